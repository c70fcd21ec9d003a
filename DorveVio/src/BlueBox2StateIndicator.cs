using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorveVio
{
    /// <summary>
    /// Shows the state of one BlueBox2 input or output as a lamp: off (0), on (1) or no value
    /// (-1, and any other value).
    /// </summary>
    public class BlueBox2StateIndicator : XtraUserControl
    {
        private short _status = -1;

        // Set by the designer while the control is dragged on a form.
        public bool drag = false;

        public BlueBox2StateIndicator()
        {
            this.DoubleBuffered = true;
        }

        public short Status
        {
            get { return _status; }
            set { _status = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color lamp = _status == 1 ? Color.LimeGreen : _status == 0 ? Color.DarkGray : Color.White;
            int d = Math.Min(this.ClientSize.Width, this.ClientSize.Height) - 2;
            if (d <= 0) return;
            using (Brush b = new SolidBrush(lamp))
            {
                e.Graphics.FillEllipse(b, 1, 1, d, d);
            }
            e.Graphics.DrawEllipse(drag ? Pens.Blue : Pens.Black, 1, 1, d, d);
        }
    }
}
