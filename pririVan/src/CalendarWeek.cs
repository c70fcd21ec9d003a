using System;

namespace pririVan
{
    /// <summary>
    /// A calendar week and the year it belongs to, as Misc.getCalendarWeek works it out.
    /// </summary>
    public class CalendarWeek
    {
        #region Members

        private int _year;
        private int _week;

        #endregion

        #region Constructors

        public CalendarWeek(int year, int week)
        {
            _year = year;
            _week = week;
        }

        #endregion

        #region Properties

        public int Year
        {
            get { return _year; }
        }

        public int Week
        {
            get { return _week; }
        }

        #endregion
    }
}
