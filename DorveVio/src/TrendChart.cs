/*
 * Records numeric values with a time into a locked list and draws them as a line scaled between a
 * minimum and a maximum. In live mode, which lasts while TimeStamp holds the sentinel, every Value
 * assignment adds a point at the current time. Once a real time stamp is set, Value only stores
 * the number, and each new TimeStamp adds the point. OnPaint copies the list to an array under the
 * lock and draws from that copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using pririVan;

namespace DorveVio
{
    /// <summary>
    /// Master display element that draws the course of a value between the lower and upper
    /// limit. Live values are recorded at the time they arrive; values with a time stamp
    /// (database values) are recorded when a new time stamp is set.
    /// </summary>
    public class TrendChart : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Cap on stored points; the 501st point pushes out the oldest one.
        /// </summary>
        private const int MAX_POINTS = 500;
        /// <summary>
        /// Sentinel that means live mode, so a real time stamp equal to this date would be taken as
        /// live.
        /// </summary>
        private static readonly DateTime NO_TIMESTAMP = new DateTime(2000, 1, 1);

        private List<KeyValuePair<DateTime, double>> _valueTable = new List<KeyValuePair<DateTime, double>>();
        private double _min;
        private double _max = 100;
        private string _title = "";
        private string _unit = "";
        private object _value;
        private DateTime _timeStamp = NO_TIMESTAMP;

        public TrendChart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.Size = new Size(200, 150);
        }

        public void setRange(double min, double max)
        {
            _min = min;
            _max = max;
            Invalidate();
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; Invalidate(); }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; Invalidate(); }
        }

        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // Only in live mode is the point added here; otherwise it waits for the next
                // distinct TimeStamp.
                if (_timeStamp == NO_TIMESTAMP)
                    addValue(DateTime.Now);
            }
        }

        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (value == _timeStamp) return;
                // Going over from live to time-stamped values starts a new course, so the two
                // time bases are not drawn as one line.
                if (_timeStamp == NO_TIMESTAMP)
                    lock (_valueTable) _valueTable.Clear();
                _timeStamp = value;
                // Setting the sentinel back returns to live mode without clearing or adding, so
                // later live points follow the time-stamped ones.
                if (_timeStamp != NO_TIMESTAMP)
                    addValue(_timeStamp);
            }
        }

        public void clearValueTable()
        {
            lock (_valueTable) _valueTable.Clear();
            Invalidate();
        }

        /// <summary>
        /// Values that are no number are not recorded.
        /// </summary>
        private void addValue(DateTime time)
        {
            double v;
            if (!double.TryParse(Misc.NotNull(_value), out v)) return;
            lock (_valueTable)
            {
                _valueTable.Add(new KeyValuePair<DateTime, double>(time, v));
                if (_valueTable.Count > MAX_POINTS) _valueTable.RemoveAt(0);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The plot starts one font height plus 4 pixels down, which leaves room for the title
            // row.
            int top = Font.Height + 4;
            Rectangle plot = new Rectangle(2, top, Width - 5, Height - top - 3);
            using (Brush t = new SolidBrush(ForeColor))
            {
                g.DrawString(_title + (_unit != "" ? " [" + _unit + "]" : ""), Font, t, 2, 2);
                g.DrawString(Convert.ToString(_max), Font, t, plot.Left + 2, plot.Top);
                g.DrawString(Convert.ToString(_min), Font, t, plot.Left + 2, plot.Bottom - Font.Height);
            }
            g.DrawRectangle(Pens.Gray, plot);

            KeyValuePair<DateTime, double>[] points;
            lock (_valueTable) points = _valueTable.ToArray();
            // A line needs two points, and a range with _max equal to _min would divide by zero,
            // while _max below _min would invert the scale.
            if (points.Length < 2 || _max <= _min || plot.Width < 2 || plot.Height < 2) return;

            double span = (points[points.Length - 1].Key - points[0].Key).TotalMilliseconds;
            PointF[] line = new PointF[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                // x is the share of elapsed time: points at 0, 5 and 10 s give 0, 0.5 and 1. If
                // all points share one time, they are spaced evenly by index instead.
                double x = span > 0 ? (points[i].Key - points[0].Key).TotalMilliseconds / span : (double)i / (points.Length - 1);
                // y is clamped to the plot: with a range of 0 to 100, a value of 150 gives 1.5 and
                // is drawn on the top edge.
                double y = Math.Max(0, Math.Min(1, (points[i].Value - _min) / (_max - _min)));
                line[i] = new PointF((float)(plot.Left + x * plot.Width), (float)(plot.Bottom - y * plot.Height));
            }
            using (Pen p = new Pen(Color.RoyalBlue, 2))
                g.DrawLines(p, line);
        }
    }
}
