/*
 * Steps the chart's track bar backward or forward through the loaded time range. Each step-size
 * menu item does one of two things. If the menu was opened from the direct back or forward control
 * (as recorded in _lastMenuInvoker), it navigates at once. Otherwise it makes its step the mode of
 * both dropdown buttons by setting their icon, text and tag. Clicking a dropdown button passes the
 * tag's mode string to processBackClick or processForwardClick. Both read tbcTrack.EditValue as
 * seconds past _minDate, move that point by the chosen step, and set a new Maximum and value on
 * the bar, then write the step back into the TimeMode kept in tbcTrack.Tag. Stepping back turns
 * the up-to-date mode in _autoMode off, and a forward step that ends on the bar's Maximum turns it
 * back on.
 */
using System;

using HazelnutLib2;

using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;

namespace DorveVio
{
    public partial class frmChart3 : RibbonForm
    {
        // PREVIOUS
        private void bbiPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the other step items, the plain previous item always resets both buttons to
            // the "." mode, which steps by the current window length, and leaves their text empty
            // since no fixed amount applies. It navigates afterwards only when the menu was opened
            // from the direct back control.
            ddbForward.ImageIndex = bbiNext.ImageIndex;
            ddbForward.Text = "";
            ddbForward.Tag = ".";

            ddbBack.ImageIndex = bbiPrev.ImageIndex;
            ddbBack.Text = "";
            ddbBack.Tag = ".";

            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick(".");
            }
        }

        /// <summary>
        /// Either steps back one minute at once or makes one minute the step for both buttons, so a
        /// later click on either button moves by the same amount in its own direction.
        /// </summary>
        private void bbiPrevMin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("m");
            }
            else
            {
                ddbForward.ImageIndex = bbiNextMin.ImageIndex;
                ddbForward.Text = "1 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbForward.Tag = "m";

                ddbBack.ImageIndex = bbiPrevMin.ImageIndex;
                ddbBack.Text = "1 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbBack.Tag = "m";
            }
        }
        private void bbiPrevHour_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("h");
            }
            else
            {
                ddbForward.ImageIndex = bbiNextHour.ImageIndex;
                ddbForward.Text = "1 " + Utils.getLocalizedString("HOUR_ABR");
                ddbForward.Tag = "h";

                ddbBack.ImageIndex = bbiPrevHour.ImageIndex;
                ddbBack.Text = "1 " + Utils.getLocalizedString("HOUR_ABR");
                ddbBack.Tag = "h";
            }
        }

        private void bbiPrevDay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("D");
            }
            else
            {
                ddbForward.ImageIndex = bbiNextDay.ImageIndex;
                ddbForward.Text = "1 " + Utils.getLocalizedString("DAY_ABR");
                ddbForward.Tag = "D";

                ddbBack.ImageIndex = bbiPrevDay.ImageIndex;
                ddbBack.Text = "1 " + Utils.getLocalizedString("DAY_ABR");
                ddbBack.Tag = "D";
            }
        }

        private void bbiPrevMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("M");
            }
            else
            {
                ddbForward.ImageIndex = bbiNextMonth.ImageIndex;
                ddbForward.Text = "1 " + Utils.getLocalizedString("MONTH_ABR");
                ddbForward.Tag = "M";

                ddbBack.ImageIndex = bbiPrevMonth.ImageIndex;
                ddbBack.Text = "1 " + Utils.getLocalizedString("MONTH_ABR");
                ddbBack.Tag = "M";
            }
        }

        private void bbiPrevYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("Y");
            }
            else
            {
                ddbForward.ImageIndex = bbiNextYear.ImageIndex;
                ddbForward.Text = "1 " + Utils.getLocalizedString("YEAR_ABR");
                ddbForward.Tag = "Y";

                ddbBack.ImageIndex = bbiPrevYear.ImageIndex;
                ddbBack.Text = "1 " + Utils.getLocalizedString("YEAR_ABR");
                ddbBack.Tag = "Y";
            }
        }

        /// <summary>
        /// The beginning item pairs the buttons unevenly: back gets "FIRST" and forward gets
        /// "LAST". After picking it, the forward button jumps to the end instead of stepping.
        /// </summary>
        private void bbiBeginning_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("FIRST");
            }
            else
            {
                ddbForward.ImageIndex = bbiEnd.ImageIndex;
                ddbForward.Text = Utils.getLocalizedString("END");
                ddbForward.Tag = "LAST";

                ddbBack.ImageIndex = bbiBeginning.ImageIndex;
                ddbBack.Text = Utils.getLocalizedString("BEGINNING");
                ddbBack.Tag = "FIRST";
            }
        }
        /// <summary>
        /// Forward items mirror the back ones but navigate at once only for "sbtDirectForward". The
        /// mode keys they set are the same strings that both process methods recognise.
        /// </summary>
        private void bbiNext5Min_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectForward")
            {
                processForwardClick("5m");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext5Min.ImageIndex;
                ddbForward.Text = "5 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbForward.Tag = "5m";

                ddbBack.ImageIndex = bbiPrev5Min.ImageIndex;
                ddbBack.Text = "5 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbBack.Tag = "5m";
            }
        }

        private void bbiNext15Min_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectForward")
            {
                processForwardClick("15m");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext15Min.ImageIndex;
                ddbForward.Text = "15 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbForward.Tag = "15m";

                ddbBack.ImageIndex = bbiPrev15Min.ImageIndex;
                ddbBack.Text = "15 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbBack.Tag = "15m";
            }
        }
        private void bbiNext30Min_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectForward")
            {
                processForwardClick("30m");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext30Min.ImageIndex;
                ddbForward.Text = "30 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbForward.Tag = "30m";

                ddbBack.ImageIndex = bbiPrev30Min.ImageIndex;
                ddbBack.Text = "30 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbBack.Tag = "30m";
            }
        }

        private void bbiNext3Hours_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectForward")
            {
                processForwardClick("3h");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext3Hours.ImageIndex;
                ddbForward.Text = "3 " + Utils.getLocalizedString("HOUR_ABR");
                ddbForward.Tag = "3h";

                ddbBack.ImageIndex = bbiPrev3Hours.ImageIndex;
                ddbBack.Text = "3 " + Utils.getLocalizedString("HOUR_ABR");
                ddbBack.Tag = "3h";
            }
        }

        private void bbiNext6Hours_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectForward")
            {
                processForwardClick("6h");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext6Hours.ImageIndex;
                ddbForward.Text = "6 " + Utils.getLocalizedString("HOUR_ABR");
                ddbForward.Tag = "6h";
                ddbBack.ImageIndex = bbiPrev6Hours.ImageIndex;
                ddbBack.Text = "6 " + Utils.getLocalizedString("HOUR_ABR");
                ddbBack.Tag = "6h";
            }
        }

        private void bbiNext12Hours_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectForward")
            {
                processForwardClick("12h");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext12Hours.ImageIndex;
                ddbForward.Text = "12 " + Utils.getLocalizedString("HOUR_ABR");
                ddbForward.Tag = "12h";

                ddbBack.ImageIndex = bbiPrev12Hours.ImageIndex;
                ddbBack.Text = "12 " + Utils.getLocalizedString("HOUR_ABR");
                ddbBack.Tag = "12h";
            }
        }
        /// <summary>
        /// The week step travels as the "7d" key, which both process methods turn into 604,800
        /// seconds.
        /// </summary>
        private void bbiNextWeek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectForward")
            {
                processForwardClick("7d");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext12Hours.ImageIndex;
                ddbForward.Text = "7 " + Utils.getLocalizedString("DAYS_ABR");
                ddbForward.Tag = "7d";

                ddbBack.ImageIndex = bbiPrev12Hours.ImageIndex;
                ddbBack.Text = "7 " + Utils.getLocalizedString("DAYS_ABR");
                ddbBack.Tag = "7d";
            }
        }
        private void bbiPrev5Min_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("5m");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext5Min.ImageIndex;
                ddbForward.Text = "5 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbForward.Tag = "5m";

                ddbBack.ImageIndex = bbiPrev5Min.ImageIndex;
                ddbBack.Text = "5 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbBack.Tag = "5m";
            }
        }

        private void bbiPrev15Min_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("15m");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext15Min.ImageIndex;
                ddbForward.Text = "15 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbForward.Tag = "15m";

                ddbBack.ImageIndex = bbiPrev15Min.ImageIndex;
                ddbBack.Text = "15 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbBack.Tag = "15m";
            }
        }
        private void bbiPrev30Min_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("30m");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext30Min.ImageIndex;
                ddbForward.Text = "30 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbForward.Tag = "30m";

                ddbBack.ImageIndex = bbiPrev30Min.ImageIndex;
                ddbBack.Text = "30 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbBack.Tag = "30m";
            }
        }

        private void bbiPrev3Hours_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("3h");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext3Hours.ImageIndex;
                ddbForward.Text = "3 " + Utils.getLocalizedString("HOUR_ABR");
                ddbForward.Tag = "3h";

                ddbBack.ImageIndex = bbiPrev3Hours.ImageIndex;
                ddbBack.Text = "3 " + Utils.getLocalizedString("HOUR_ABR");
                ddbBack.Tag = "3h";
            }
        }

        private void bbiPrev6Hours_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("6h");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext6Hours.ImageIndex;
                ddbForward.Text = "6 " + Utils.getLocalizedString("HOUR_ABR");
                ddbForward.Tag = "6h";
                ddbBack.ImageIndex = bbiPrev6Hours.ImageIndex;
                ddbBack.Text = "6 " + Utils.getLocalizedString("HOUR_ABR");
                ddbBack.Tag = "6h";
            }
        }

        private void bbiPrev12Hours_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("12h");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext12Hours.ImageIndex;
                ddbForward.Text = "12 " + Utils.getLocalizedString("HOUR_ABR");
                ddbForward.Tag = "12h";

                ddbBack.ImageIndex = bbiPrev12Hours.ImageIndex;
                ddbBack.Text = "12 " + Utils.getLocalizedString("HOUR_ABR");
                ddbBack.Tag = "12h";
            }
        }
        private void bbiPrevWeek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_lastMenuInvoker == "sbtDirectBack")
            {
                processBackClick("7d");
            }
            else
            {
                ddbForward.ImageIndex = bbiNext12Hours.ImageIndex;
                ddbForward.Text = "7 " + Utils.getLocalizedString("DAYS_ABR");
                ddbForward.Tag = "7d";

                ddbBack.ImageIndex = bbiPrev12Hours.ImageIndex;
                ddbBack.Text = "7 " + Utils.getLocalizedString("DAYS_ABR");
                ddbBack.Tag = "7d";
            }
        }

        /// <summary>
        /// Recording "ddbBackButton" as the last invoker means later menu picks only change the
        /// step instead of navigating. Convert.ToString turns a null tag into an empty string,
        /// which matches no mode and so steps by the current window length.
        /// </summary>
        private void ddbBack_Click(object sender, EventArgs e)
        {
            _lastMenuInvoker = "ddbBackButton";
            string mode = Convert.ToString(ddbBack.Tag);
            processBackClick(mode);
        }



        /// <summary>
        /// Moves the viewed point back by one step and rebuilds the track bar around it. The mode
        /// picks the step length in seconds, and the bar's new value is newDT's offset from
        /// _minDate, pulled back to the bar's Minimum when it falls below it.
        /// </summary>
        private void processBackClick(string mode)
        {
            // saveHistory runs before the track bar is touched, so anything it reads from the form
            // still reflects the position being left.
            saveHistory();
            toggleHistoryButtons();
            // A TimeMode must already sit in tbcTrack.Tag; any other object there makes this cast
            // throw.
            TimeMode t = (TimeMode)tbcTrack.Tag;
            // diff1 is the whole loaded span and serves below as the base for the new Maximum.
            TimeSpan diff1 = _maxDate.Subtract(_minDate);
            double maxseconds = diff1.TotalSeconds;
            // Multiplying in decimal keeps fractional seconds: a value of 10.5 becomes 105,000,000
            // ticks, so dt lies 10.5 seconds past _minDate.
            decimal newValue = Convert.ToDecimal(tbcTrack.EditValue) * TimeSpan.TicksPerSecond;

            DateTime dt = _minDate.AddTicks((Int64)newValue);

            // determine how far back/forward to navigate
            if (t.NavSeconds < t.Seconds)
            {
                // When the previous step was shorter than the window, the value is cut to whole
                // seconds before scaling, so 10.5 gives 10 seconds instead of 10.5.
                dt = _minDate.AddTicks((Int64)(Convert.ToDecimal(tbcTrack.EditValue)) * TimeSpan.TicksPerSecond);
            }

            DateTime newDT = dt;

            double newVal = 0;
            
            // newT starts as a copy of the current window's ID and Seconds, which is what "." and
            // any unrecognised mode end up stepping by.
            TimeMode newT = new TimeMode();
            newT.ID = t.ID;
            newT.Seconds = t.Seconds;

            if (mode == ".")
            {
                newT.Seconds = t.Seconds;
            }
            else if (mode == "m")
            {
                // Each fixed mode replaces newT with a fresh TimeMode. Its first argument groups
                // the step (0 for minute steps, 1 for hour steps, 2 for a day and longer) and its
                // second gives the step in seconds.
                newT = new TimeMode(0, 60);
            }
            else if (mode == "5m")
            {
                // 5 minutes
                newT = new TimeMode(0, 60 * 5);
            }
            else if (mode == "15m")
            {
                // 15 minutes
                newT = new TimeMode(0, 60 * 15);
            }
            else if (mode == "30m")
            {
                // 30 minutes
                newT = new TimeMode(0, 60 * 30);
            }
            else if (mode == "h")
            {
                newT = new TimeMode(1, 60 * 60);
            }
            else if (mode == "3h")
            {
                newT = new TimeMode(1, 60 * 60 * 3);
            }
            else if (mode == "6h")
            {
                newT = new TimeMode(1, 60 * 60 * 6);
            }
            else if (mode == "12h")
            {
                newT = new TimeMode(1, 60 * 60 * 12);
            }
            else if (mode == "7d")
            {
                newT = new TimeMode(2, 60 * 60 * 24 * 7);
            }
            else if (mode == "D")
            {
                newT = new TimeMode(2, 60 * 60 * 24);
            }
            else if (mode == "M")
            {
                // A month is a flat 30 days (2,592,000 seconds) and a year below is a flat 365
                // days; no calendar arithmetic is done.
                newT = new TimeMode(2, 60 * 60 * 24 * 30);
            }
            else if (mode == "Y")
            {
                newT = new TimeMode(2, 60 * 60 * 24 * 365);
            }
            else if (mode == "FIRST")
            {
                // Jumping to the start keeps the current window as the step; the value itself is
                // forced to zero further down.
                newT.NavSeconds = t.Seconds;
            } 
            else if (mode == "BEGINNING")
            {
                newT.NavSeconds = t.Seconds;
            }
            // Only newT.Seconds moves the point: dt at 05:00 with mode "h" gives newDT at 04:00.
            newDT = dt.AddSeconds(newT.Seconds * -1);
            
            // Any backward step leaves up-to-date mode. The flag is cleared, the lock item shows
            // image 23 and the OFF caption, and the history buttons are refreshed again for the
            // new state.
            if (_autoMode)
            {
                _autoMode = false;
                bbiLocked.ImageIndex = 23;
                bbiLocked.LargeImageIndex = 23;
                bbiLocked.Caption = Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + Utils.getLocalizedString("OFF");

                toggleHistoryButtons();
            }

            // The range is rebuilt only while the bar is enabled. Otherwise the step still saves
            // history and can switch off up-to-date mode, but the bar keeps its value and range.
            if (tbcTrack.Enabled)
            {
                maxseconds = 0;
                newVal = 0;
                TimeSpan diff2 = _maxDate.Subtract(newDT);

                // The new Maximum is the span less one step, so the last position still leaves a
                // full step before _maxDate.
                maxseconds = diff1.TotalSeconds - new TimeSpan(0, 0, newT.Seconds).TotalSeconds;
                // This reduces to newDT's offset from _minDate. Example: _minDate 00:00, _maxDate
                // 10:00 (diff1 36000), value 18000 and mode "h" give newDT 04:00, diff2 21600,
                // maxseconds 32400, and newVal 32400 - 21600 + 3600 = 14400, which is 04:00.
                newVal = maxseconds - diff2.TotalSeconds + new TimeSpan(0, 0, newT.Seconds).TotalSeconds;

                // Both start modes ignore the computed point and put the bar at zero.
                if (mode == "FIRST" || mode == "BEGINNING")
                {
                    newVal = 0;
                }
                // Only NavSeconds takes the step while t.Seconds stays the same; writing t back to
                // the tag is what the next call compares as the previous step.
                t.NavSeconds = newT.Seconds;
                tbcTrack.Tag = t;
                // The int cast drops any fractional part of the span, so 32400.7 seconds becomes a
                // Maximum of 32400.
                tbcTrack.Properties.Maximum = (int)maxseconds;

                if (newVal <= tbcTrack.Properties.Maximum)
                {
                    tbcTrack.EditValue = newVal;
                }
                else
                {
                    tbcTrack.EditValue = tbcTrack.Properties.Maximum;
                }

                // A step reaching before _minDate gives a negative value. With value 1800 and mode
                // "h" in the example span, diff2 is 37800 and newVal is 32400 - 37800 + 3600 =
                // -1800, so this branch puts the bar on its Minimum.
                if (newVal >= tbcTrack.Properties.Minimum)
                {
                    tbcTrack.EditValue = newVal;
                }
                else
                {
                    tbcTrack.EditValue = tbcTrack.Properties.Minimum;
                }
            }
        }

        /// <summary>
        /// Mirrors the back button: recording "ddbForwardButton" means later menu picks only set
        /// the step, then the bar steps forward by the tag's mode.
        /// </summary>
        private void ddbForward_Click(object sender, EventArgs e)
        {
            _lastMenuInvoker = "ddbForwardButton";
            string mode = Convert.ToString(ddbForward.Tag);
            processForwardClick(mode);
        }

        /// <summary>
        /// Moves the viewed point forward by one step and rebuilds the track bar the same way
        /// processBackClick does. It then switches up-to-date mode on when the bar ends on its
        /// Maximum.
        /// </summary>
        private void processForwardClick(string mode)
        {
            saveHistory();
            toggleHistoryButtons();

            TimeMode t = (TimeMode)tbcTrack.Tag;
            TimeSpan diff1 = _maxDate.Subtract(_minDate);
            // Here maxseconds starts as the bar's current Maximum rather than the span. It only
            // feeds the guard below before being recomputed.
            double maxseconds = tbcTrack.Properties.Maximum;

            // Scaling is done in double here, so a fractional value such as 10.5 still places dt
            // 10.5 seconds past _minDate.
            double newValue = Convert.ToDouble(tbcTrack.EditValue) * TimeSpan.TicksPerSecond;

            DateTime dt = _minDate.AddTicks((Int64)newValue);

            DateTime newDT = dt;

            double newVal = 0;

            TimeMode newT = new TimeMode();
            newT.ID = t.ID;
            newT.Seconds = t.Seconds;

            if (mode == ".")
            {
                newT.Seconds = t.Seconds;
            }
            else if (mode == "m")
            {
                newT = new TimeMode(0, 60);
            }
            else if (mode == "5m")
            {
                // 5 minutes
                newT = new TimeMode(0, 60 * 5);
            }
            else if (mode == "15m")
            {
                // 15 minutes
                newT = new TimeMode(0, 60 * 15);
            }
            else if (mode == "30m")
            {
                // 30 minutes
                newT = new TimeMode(0, 60 * 30);
            }
            else if (mode == "h")
            {
                newT = new TimeMode(1, 60 * 60);
            }
            else if (mode == "3h")
            {
                newT = new TimeMode(1, 60 * 60 * 3);
            }
            else if (mode == "6h")
            {
                newT = new TimeMode(1, 60 * 60 * 6);
            }
            else if (mode == "12h")
            {
                newT = new TimeMode(1, 60 * 60 * 12);
            }
            else if (mode == "7d")
            {
                newT = new TimeMode(2, 60 * 60 * 24 * 7);
            }
            else if (mode == "D")
            {
                newT = new TimeMode(2, 60 * 60 * 24);
            }
            else if (mode == "M")
            {
                newT = new TimeMode(2, 60 * 60 * 24 * 30);
            }
            else if (mode == "Y")
            {
                newT = new TimeMode(2, 60 * 60 * 24 * 365);
            }
            else if (mode == "LAST")
            {
                // Jumping to the end keeps the current window as the step; the value is forced to
                // the new Maximum further down.
                newT.NavSeconds = t.Seconds;
            }
            else if (mode == "END")
            {
                newT.NavSeconds = t.Seconds;
            }


            // The step is added: value 14400 (04:00) with mode "30m" gives newDT 04:30.
            newDT = dt.AddSeconds(newT.Seconds);

            // A bar whose Maximum is 1 or less is left as it is, and only the up-to-date check at
            // the end runs.
            if (maxseconds > 1)
            {
                maxseconds = 0;
                newVal = 0;
                TimeSpan diff = _maxDate.Subtract(newDT);

                maxseconds = diff1.TotalSeconds - new TimeSpan(0, 0, newT.Seconds).TotalSeconds;
                // As when going back, this is newDT's offset from _minDate. With the ten-hour span
                // and the 04:30 example, diff is 19800, maxseconds 34200, and newVal 34200 - 19800
                // + 1800 = 16200.
                newVal = maxseconds - diff.TotalSeconds + new TimeSpan(0, 0, newT.Seconds).TotalSeconds;

                // An end jump, or a step landing exactly on _maxDate, places the bar on the new
                // Maximum. A 36000-second span with a one-hour window gives "LAST" the value
                // 32400.
                if (mode == "LAST" || mode == "END" || diff.TotalSeconds == 0)
                {
                    newVal = maxseconds;
                }

                t.NavSeconds = newT.Seconds;
                tbcTrack.Tag = t;
                tbcTrack.Properties.Maximum = (int)maxseconds;

                // Only the upper bound is checked here, so a step past the end lands on Maximum.
                if (newVal <= tbcTrack.Properties.Maximum)
                {
                    tbcTrack.EditValue = newVal;
                }
                else
                {
                    tbcTrack.EditValue = tbcTrack.Properties.Maximum;
                }
            }


            // Convert.ToInt64 rounds both sides to whole numbers, so a value of 32399.6 against a
            // Maximum of 32400 counts as the end. This check runs even when the range was not
            // rebuilt.
            if (Convert.ToInt64(tbcTrack.EditValue) == Convert.ToInt64(tbcTrack.Properties.Maximum))
            {
                // Up-to-date mode is switched on only when it is off, so repeated forward clicks
                // at the end do not refresh the lock item or the history buttons again.
                if (_autoMode == false)
                {
                    _autoMode = true;
                    bbiLocked.ImageIndex = 24;
                    bbiLocked.LargeImageIndex = 24;
                    bbiLocked.Caption = Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + Utils.getLocalizedString("ON");
                    toggleHistoryButtons();

                }
            }

        }






    }
}
