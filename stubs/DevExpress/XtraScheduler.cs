// Stand-in for the date navigator of DevExpress.XtraScheduler (+ .Drawing) and DevExpress.XtraEditors.Calendar of the
// DevExpress WinForms libraries (not served by any registry). Written from the calls of DorveVio only.
// The navigator draws one month of day cells itself, so that CustomDrawDayNumberCell can color each day.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler;

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>What lies under a point of a calendar: a day cell (HitObject) and its date, or nothing.</summary>
    public class CalendarHitInfo
    {
        public object HitObject { get; set; }
        public DateTime HitDate { get; set; }
        public Point HitPoint { get; set; }
        public CalendarHitInfoType InfoType { get; set; }
    }

    public enum CalendarHitInfoType { Unknown, Number, NavigationButton, WeekNumberArea, Caption }

    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(Graphics g, DateTime date, Rectangle bounds, AppearanceObject style, bool selected, bool inactive)
        {
            Graphics = g; Date = date; Bounds = bounds; Style = style; Appearance = style; Selected = selected; Inactive = inactive;
        }
        public Graphics Graphics { get; private set; }
        public DateTime Date { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Style { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Selected { get; private set; }
        public bool Inactive { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);

}

namespace DevExpress.XtraScheduler.Drawing
{
    public class DateNavigatorDayNumberCellInfo
    {
        public DateNavigatorDayNumberCellInfo(DateTime date, Rectangle bounds) { Date = date; Bounds = bounds; }
        public DateTime Date { get; private set; }
        public Rectangle Bounds { get; private set; }
    }
}

namespace DevExpress.XtraScheduler
{
    /// <summary>A month calendar: a header with the month and arrows over the day cells; a click selects a day.</summary>
    public class DateNavigator : Control, ISupportInitialize
    {
        /// <summary>
        /// Both calls do nothing in this stub, so each change made between them takes effect at
        /// once. In DevExpress, BeginInit and EndInit hold back the control's layout and redrawing
        /// until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        private DateTime _dateTime = DateTime.Today;
        private DateTime _month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private const int HeaderHeight = 22;

        public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;
        public event EventHandler EditDateModified;
        public event EventHandler DateTimeChanged;

        public DateNavigator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            Size = new Size(180, 160);
        }

        public DateTime MinimumDate { get; set; } = DateTime.MinValue;
        public DateTime MaximumDate { get; set; } = DateTime.MaxValue;
        public AppearanceObject AppearanceCalendar { get; } = new AppearanceObject();
        public DayOfWeek FirstDayOfWeek { get; set; } = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

        public DateTime DateTime
        {
            get { return _dateTime; }
            set
            {
                if (_dateTime == value) return;
                _dateTime = value;
                _month = new DateTime(value.Year, value.Month, 1);
                Invalidate();
                DateTimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private DateTime FirstShownDay
        {
            get
            {
                int shift = ((int)_month.DayOfWeek - (int)FirstDayOfWeek + 7) % 7;
                return _month.AddDays(-shift);
            }
        }

        private Rectangle CellBounds(int index)
        {
            int w = Math.Max(1, ClientSize.Width / 7), h = Math.Max(1, (ClientSize.Height - 2 * HeaderHeight) / 6);
            return new Rectangle((index % 7) * w, 2 * HeaderHeight + (index / 7) * h, w, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Font font = AppearanceCalendar.Font ?? Font;
            Rectangle header = new Rectangle(0, 0, ClientSize.Width, HeaderHeight);
            g.FillRectangle(SystemBrushes.Control, header);
            StringFormat center = new StringFormat(StringFormatFlags.NoWrap) { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            g.DrawString("<", font, SystemBrushes.ControlText, new Rectangle(0, 0, 20, HeaderHeight), center);
            g.DrawString(">", font, SystemBrushes.ControlText, new Rectangle(ClientSize.Width - 20, 0, 20, HeaderHeight), center);
            g.DrawString(_month.ToString("MMMM yyyy"), font, SystemBrushes.ControlText, header, center);
            string[] names = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
            for (int i = 0; i < 7; i++)
            {
                Rectangle r = CellBounds(i);
                g.DrawString(names[((int)FirstDayOfWeek + i) % 7], font, SystemBrushes.GrayText, new Rectangle(r.X, HeaderHeight, r.Width, HeaderHeight), center);
            }
            DateTime day = FirstShownDay;
            for (int i = 0; i < 42; i++, day = day.AddDays(1))
            {
                Rectangle r = CellBounds(i);
                bool selected = day == _dateTime.Date, inactive = day.Month != _month.Month;
                AppearanceObject style = new AppearanceObject();
                style.Font = font;
                if (selected) style.BackColor = SystemColors.Highlight;
                CustomDrawDayNumberCellEventArgs ce = new CustomDrawDayNumberCellEventArgs(g, day, r, style, selected, inactive);
                CustomDrawDayNumberCell?.Invoke(this, ce);
                if (ce.Handled) continue;
                if (!style.BackColor.IsEmpty) using (Brush b = new SolidBrush(style.BackColor)) g.FillRectangle(b, r);
                Color fore = !style.ForeColor.IsEmpty ? style.ForeColor : selected ? SystemColors.HighlightText : inactive ? SystemColors.GrayText : SystemColors.WindowText;
                using (Brush b = new SolidBrush(fore)) g.DrawString(day.Day.ToString(), style.Font ?? font, b, r, center);
            }
        }

        public CalendarHitInfo GetHitInfo(MouseEventArgs e) { return GetHitInfo(new Point(e.X, e.Y)); }

        public CalendarHitInfo GetHitInfo(Point pt)
        {
            CalendarHitInfo hi = new CalendarHitInfo { HitPoint = pt };
            DateTime day = FirstShownDay;
            for (int i = 0; i < 42; i++, day = day.AddDays(1))
            {
                Rectangle r = CellBounds(i);
                if (r.Contains(pt)) { hi.HitDate = day; hi.HitObject = new DateNavigatorDayNumberCellInfo(day, r); hi.InfoType = CalendarHitInfoType.Number; }
            }
            if (pt.Y < HeaderHeight && (pt.X < 20 || pt.X > ClientSize.Width - 20)) hi.InfoType = CalendarHitInfoType.NavigationButton;
            return hi;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            if (e.Y < HeaderHeight)
            {
                if (e.X < 20) { _month = _month.AddMonths(-1); Invalidate(); }
                else if (e.X > ClientSize.Width - 20) { _month = _month.AddMonths(1); Invalidate(); }
                return;
            }
            CalendarHitInfo hi = GetHitInfo(e);
            if (hi.HitObject != null && hi.HitDate >= MinimumDate.Date && hi.HitDate <= MaximumDate)
            {
                DateTime = hi.HitDate;
                EditDateModified?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
