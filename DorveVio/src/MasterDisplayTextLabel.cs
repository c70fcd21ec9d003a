using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorveVio
{
    /// <summary>
    /// Master display text field: shows its caption in TextColor over BackColor. The back colour
    /// carries its own alpha; Opacity (0-100) is the same alpha in percent.
    /// </summary>
    public class MasterDisplayTextLabel : DevExpress.XtraEditors.XtraUserControl
    {
        private string _caption = "";
        private int _opacity = 100;
        private Color _textColor = Color.Black;

        public MasterDisplayTextLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.BackColor = Color.Transparent;
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Invalidate(); }
        }

        public int Opacity
        {
            get { return _opacity; }
            set { _opacity = value; Invalidate(); }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush t = new SolidBrush(_textColor))
                e.Graphics.DrawString(_caption, Font, t, ClientRectangle, new StringFormat { LineAlignment = StringAlignment.Center });
        }
    }
}
