/*
 * Keeps the chart's navigation trackbar in step with the loaded data and the chosen time unit.
 * updateNavigation builds a date window from the oldest and newest values of every visible series
 * that has a data set, snaps it to time-unit boundaries with getNormalizedDateTime, and turns it
 * into a trackbar range in seconds. The thumb then goes to the end of that range in auto mode, or
 * otherwise to the offset of the chart start (or targetDate) from the window start. The time-unit
 * ribbon buttons share one click handler that builds a TimeMode, hands it to setTimeMode and then
 * recomputes the trackbar. Errors are logged through SysaTiaErrors and reportError instead of
 * being thrown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using HazelnutLib2;
using DevExpress.XtraCharts;
using CydeTia;

namespace DorveVio
{
    public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void updateNavigation()
        {
            reportError("Entering updateNavigation");
            // Runs only on the chart's own thread and only while the left mouse button is up. In
            // every other case the trackbar is left as it is, and the else branch logs the same
            // invoke message for both causes.
            if (!chartControl1.InvokeRequired && MouseButtons != System.Windows.Forms.MouseButtons.Left)
            {
                SwiftPlotDiagram spd;
                TimeMode tm;
                SwiftPlotDiagramAxisX axisX;  
                DateTime startDate;

                try
                {
                    // A diagram of another type throws here and lands in the outer catch. A null
                    // diagram passes the cast and reaches the branch that disables the trackbar.
                    spd = (SwiftPlotDiagram)chartControl1.Diagram;
                    tm = (TimeMode)rpgChartTimeUnit.Tag;

                    if (spd != null)
                    {
                        axisX = spd.AxisX;
                        startDate = Convert.ToDateTime(axisX.WholeRange.MinValue);
                        // A targetDate in year 1700 means no override. Any other year replaces the
                        // start taken from the X axis.
                        if (targetDate.Year != 1700) startDate = targetDate; //targetDate overrides
                       
                        // These are start values that any real timestamp replaces: _minDate can
                        // only move down from year 3000, and _maxDate can only move up from year
                        // 1.
                        _minDate = new DateTime(3000, 12, 30);
                        _maxDate = new DateTime(1, 12, 30);
                        foreach (string KEY in _visibleSeriesIDs.Keys)
                        {
                            if (_dataSets.ContainsKey(KEY))
                            {
                                HazelnutLib2.BasicDataChartSet bdcs = (HazelnutLib2.BasicDataChartSet)_dataSets[KEY];
                                try
                                {
                                    // The test uses the raw timestamp but stores the floored one.
                                    // The newest value is floored and then pushed one unit
                                    // forward, so _maxDate marks the end of its bucket.
                                    if (bdcs.OldestChartValue.TimeStamp < _minDate) _minDate = getNormalizedDateTime(bdcs.OldestChartValue.TimeStamp, tm);
                                    if (bdcs.NewestChartValue.TimeStamp > _maxDate) _maxDate = getNormalizedDateTime(bdcs.NewestChartValue.TimeStamp, tm).AddSeconds(tm.Seconds);
                                }
                                catch (Exception ex)
                                {
                                    // A series that fails here is logged and skipped, and the loop
                                    // goes on with the rest.
                                    String msg = ex.Message;
                                    SysaTiaErrors.addError(new SysaTiaError("frmChart3", "updateNavigation", msg));
                                    reportError("updateNavigation: " + msg);
                                }
                            }

                        }
                        TimeSpan ts = _maxDate.Subtract(_minDate);
                        
                        double usableNavigationSeconds = 0;
                        // One time unit is taken off the span. For example, with hourly mode,
                        // oldest 10:20 and newest 14:45, the window is 10:00 to 15:00. That gives
                        // 18000 s, so the trackbar maximum is 14400.
                        usableNavigationSeconds =(ts.TotalSeconds-(new TimeSpan(0,0,tm.Seconds).TotalSeconds));
                        // A span of one second or less disables the trackbar at zero. This
                        // includes the negative span left when no visible series had a data set.
                        if (usableNavigationSeconds > 1d)
                        {
                            tbcTrack.Enabled = true;
                            tbcTrack.Properties.Maximum =(int)(usableNavigationSeconds);
                        }else{
                            tbcTrack.EditValue = 0;
                            tbcTrack.Enabled = false;
                        }
                        _lastTrackValue = -1;

                        if (!_autoMode)
                        {

                            TimeSpan missingSpan;

                            // The two half-unit offsets cancel, so this checks whether one full
                            // unit after startDate still ends at or before _maxDate. If it does,
                            // the raw start is used; if not, the start floored to its unit is
                            // used.
                            if(startDate.AddSeconds(((tm.Seconds / 2)*-1)+(tm.Seconds / 2)).AddSeconds(tm.Seconds) <= _maxDate)
                            {
                                missingSpan = startDate.AddSeconds(((tm.Seconds / 2) * -1) + (tm.Seconds / 2)).Subtract(_minDate);
                            }
                            else
                            {
                                missingSpan = getNormalizedDateTime(startDate, tm).Subtract(_minDate);
                            }
                            // The offset is capped at the trackbar maximum, so a start past the
                            // window puts the thumb at the end.
                            if(missingSpan.TotalSeconds <= usableNavigationSeconds)
                            {
                                tbcTrack.EditValue = missingSpan.TotalSeconds;
                            }else{
                                tbcTrack.EditValue = usableNavigationSeconds;
                            }
                        }
                        else
                        {
                            // Auto mode always pins the thumb to the end of the range, the newest
                            // data.
                            tbcTrack.EditValue = usableNavigationSeconds;
                        }
                    }
                    else
                    {
                        // With no diagram there is nothing to navigate, so the trackbar is zeroed
                        // and disabled.
                        tbcTrack.EditValue = 0;
                        tbcTrack.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures from the diagram cast, the Tag cast and the axis date
                    // conversion. The trackbar keeps whatever state it had before the failure.
                    String msg = ex.Message;
                    SysaTiaErrors.addError(new SysaTiaError("frmChart3", "updateNavigation", msg));
                    reportError("updateNavigation(2): " + msg);
                }
            }
            else
            {
                reportError("updateNavigation would have required an invoke");
            }
            reportError("Leaving updateNavigation");
        }

        /// <summary>
        /// Floors a timestamp to the start of its bucket for the bucket size in tm.Seconds. The
        /// integer division does the flooring. For example, 10:47 with 900 gives 47/15 = 3, so
        /// 10:45:00. Seconds are dropped in every listed case.
        /// </summary>
        private DateTime getNormalizedDateTime(DateTime rawDateTime, TimeMode tm)
        {
            double cnt_current;
            switch (tm.Seconds)
            {
                case 60://minute 
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, rawDateTime.Day, rawDateTime.Hour, rawDateTime.Minute, 0);
                case 300:
                    cnt_current = Math.Truncate(Convert.ToDouble(rawDateTime.Minute / 5));
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, rawDateTime.Day, rawDateTime.Hour, Convert.ToInt32(cnt_current * 5), 0);
                case 900:
                    cnt_current = Math.Truncate(Convert.ToDouble(rawDateTime.Minute / 15));
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, rawDateTime.Day, rawDateTime.Hour, Convert.ToInt32(cnt_current * 15), 0);
                case 1800://30 minutes
                    cnt_current = Math.Truncate(Convert.ToDouble(rawDateTime.Minute / 30));
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, rawDateTime.Day, rawDateTime.Hour, Convert.ToInt32(cnt_current * 30), 0);                
                case 3600://hour 
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, rawDateTime.Day, rawDateTime.Hour, 0, 0);
                case 10800://3hours
                    cnt_current = Math.Truncate(Convert.ToDouble(rawDateTime.Hour / 3));
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, rawDateTime.Day, Convert.ToInt32(cnt_current * 3), 0, 0);                
                case 21600://6 hours
                    cnt_current = Math.Truncate(Convert.ToDouble(rawDateTime.Hour / 6));
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, rawDateTime.Day, Convert.ToInt32(cnt_current * 6), 0, 0);                
                case 32400://9hours
                    cnt_current = Math.Truncate(Convert.ToDouble(rawDateTime.Hour / 9));
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, rawDateTime.Day, Convert.ToInt32(cnt_current * 9), 0, 0);
                case 43200://12 hours
                    cnt_current  = Math.Truncate(Convert.ToDouble(rawDateTime.Hour / 12));
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, rawDateTime.Day, Convert.ToInt32(cnt_current * 12), 0, 0);
                case 86400://day
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, rawDateTime.Day, 0, 0, 0);
                case 604800://week 
                    cnt_current = Math.Truncate(Convert.ToDouble(rawDateTime.Day / 7));
                    // Days 1 to 6 floor to day 0, which DateTime rejects, so they are clamped to
                    // day 1. Day 15 gives 14, and day 28 gives 28.
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, (Convert.ToInt32(cnt_current * 7) > 0 ? Convert.ToInt32(cnt_current * 7) : 1), 0, 0, 0);
                // This value maps to the first of the calendar month, whatever the month's length.
                case 2592000://month 
                    return new DateTime(rawDateTime.Year, rawDateTime.Month, 1, 0, 0, 0);
                case 31536000://year
                    return new DateTime(rawDateTime.Year,1, 1, 0, 0, 0);
                     
            }
            // Bucket sizes not listed above return the timestamp unchanged, with its minutes and
            // seconds intact.
            return rawDateTime;
        }

        /// <summary>
        /// Shared by the time-unit ribbon buttons. The unit comes from the item name and the count
        /// from the item Tag. While _internal is set, the click is ignored entirely.
        /// </summary>
        private void bbiTimeUnitChartAny_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!_internal)
            {
                // Names are checked in the order Minute, Hour, Day, and the first match wins. A
                // name with none of them skips setTimeMode but still refreshes the trackbar.
                if (e.Item.Name.Contains("Minute"))
                {
                    setTimeMode(new TimeMode( TimeUnits.Minutes, Convert.ToInt32(e.Item.Tag)));
                }
                else if (e.Item.Name.Contains("Hour"))
                {
                    setTimeMode(new TimeMode(TimeUnits.Hours, Convert.ToInt32(e.Item.Tag)));
                }
                else if (e.Item.Name.Contains("Day"))
                {
                    setTimeMode(new TimeMode(TimeUnits.Days, Convert.ToInt32(e.Item.Tag)));
                }
                updateNavigation();
            }
        }



    }
}
