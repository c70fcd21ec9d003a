using System;
using System.Drawing;
using System.Windows.Forms;
using pririVan;

namespace DorveVio
{
    /// <summary>
    /// Master display element for a state: a lamp that is lit (green) for a value other than 0,
    /// dark (grey) for 0 and empty for a value that is no number, with the title beside it and
    /// the time stamp below when one is set.
    /// </summary>
    public class CustomStateIndicator : DevExpress.XtraEditors.XtraUserControl
    {
        private string _title = "";
        private object _value;
        private DateTime _timeStamp = new DateTime(2000, 1, 1);

        public CustomStateIndicator()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.Size = new Size(100, 40);
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; Invalidate(); }
        }

        public object Value
        {
            get { return _value; }
            set { _value = value; Invalidate(); }
        }

        /// <summary>
        /// 2000-01-01 means no time stamp, which is then not shown.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int d = Math.Min(Height - 4, 24);
            Rectangle lamp = new Rectangle(2, (Height - d) / 2, d, d);
            double v;
            if (double.TryParse(Misc.NotNull(_value), out v))
            {
                using (Brush b = new SolidBrush(v != 0 ? Color.LimeGreen : Color.Gray))
                    e.Graphics.FillEllipse(b, lamp);
            }
            e.Graphics.DrawEllipse(Pens.Black, lamp);
            using (Brush t = new SolidBrush(ForeColor))
            {
                string text = _title;
                if (_timeStamp != new DateTime(2000, 1, 1))
                    text = text + "\n" + _timeStamp.ToString();
                e.Graphics.DrawString(text, Font, t, new RectangleF(d + 6, 0, Width - d - 6, Height),
                    new StringFormat { LineAlignment = StringAlignment.Center });
            }
        }
    }
}
