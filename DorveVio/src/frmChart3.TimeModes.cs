/*
 * Handles the chart's double-click and mouse-down events and the switching between time modes:
 * thirteen time spans, from one minute to 365 days, each backed by a range check button and a
 * ribbon menu button whose Tag holds the span in seconds. MouseDown records the button and the
 * diagram date under the pointer. DoubleClick then edits a legend series, edits a comment on a
 * selected line, or zooms by one time mode around the clicked date. getTimeModeFromId and
 * getIdFromTimeMode convert between numeric ids and TimeMode values. setTimeMode syncs the check
 * buttons, ribbon buttons and track bar Tags, then refreshes navigation and data; _internal stops
 * the CheckedChanged handler from re-entering while it does so.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChart3 : RibbonForm
    {
        /// <summary>
        /// A double-click has three outcomes: on the legend it edits the series; on a comment line
        /// it edits that comment; on an empty spot it moves one time mode in or out. Any pending
        /// axis edit runs afterwards.
        /// </summary>
        private void chartControl1_DoubleClick(object sender, EventArgs e)
        {
            if (targetInLegend)
            {
                if (targetSeries != null)
                {
                    doEditSeries();
                }
            }
            else
            {
                // This stays true when no line is selected, and also when the selected line's
                // timestamp has no matching comment row, so both cases fall through to the zoom
                // logic.
                bool isBlankArea = true;
                if (selectedLine != null)
                {
                    isBlankArea = false;
                    bool refreshCommentTables = false;
                    if (_commentTable != null && _commentTable.Rows.Count > 0)
                    {
                        // The line's axis value is its timestamp, and comment rows are looked up
                        // by that same value.
                        DateTime commentTimeStamp = Convert.ToDateTime(selectedLine.AxisValue);

                        // Comments are matched on the timestamp, given as an invariant-culture
                        // date literal.
                        DataRow[] rows = _commentTable.Select("CMT_TIMESTAMP=#" + commentTimeStamp.ToString(System.Globalization.CultureInfo.InvariantCulture) + "#");
                        if (rows.Length > 0)
                        {
                            // Only an exact single match opens the editor.
                            if (rows.Length == 1)
                            {
                                DataRow dr = rows[0];
                                // Each comment row carries the connection object for the database
                                // it came from, so the edit is written back to that database.
                                HazelnutDatabaseConnectionPlus dcp = (HazelnutDatabaseConnectionPlus)dr["CMT_DATABASE_OBJECT"];
                                frmAddEditComment mf = new frmAddEditComment(Convert.ToInt64(dr["CMT_ID"]), _minDate, _maxDate, commentTimeStamp, dr["CMT_TITLE"].ToString(), dr["CMT_COMMENT"].ToString(), Convert.ToInt32(dr["CMT_COLOR"]), dr["CMT_CATEGORY"].ToString(), dr["CMT_SEVERITY"].ToString(), dr["CMT_USER"].ToString(), (HazelnutDatabaseConnectionPlus)dr["CMT_DATABASE_OBJECT"], true);
                                mf.StartPosition = FormStartPosition.CenterParent;
                                mf.ShowDialog();
                                // Nothing is written unless the dialog reports Saved, so
                                // cancelling leaves the database and the tables unchanged.
                                if (mf.Saved == true)
                                {
                                    refreshCommentTables = true;

                                    // A data source is built from the stored connection's server,
                                    // instance, database, credentials and authentication mode, and
                                    // it is opened only for the duration of this edit.
                                    HazelnutLib2.eeDataSourceConfig mdsc = new HazelnutLib2.eeDataSourceConfig(Tools.ConnectionStringWizard(dcp.DatabaseServer, dcp.DatabaseInstance, dcp.Database, dcp.DatabaseUser, dcp.getPassword(), dcp.WindowsAuthentication));
                                    HazelnutLib2.eeDataSource mds = new HazelnutLib2.eeDataSource(mdsc, mdsc);
                                    mds.open();
                                    mds.ShowInvalidData = _showInvalidData;
                                    // The row's own timer mode is passed through, so the edit does
                                    // not take the chart's current time mode.
                                    mds.editComment(mf.ID, mf.NewCommentDate, mf.NewCommentTitle, mf.NewCommentText, mf.NewCommentColor, Convert.ToInt32(dr["CMT_TIMER_MODE"]), "x", mf.NewCategory, mf.NewSeverity, mf.NewUser);
                                    mds.close();
                                    updateCommentsTable();
                                }
                                // The dialog is disposed whether or not it was saved.
                                mf.Dispose();
                            }
                            else
                                throw new Exception();
                        }
                        else
                        {
                            // A selected line whose timestamp has no comment is treated as a click
                            // on empty chart space.
                            isBlankArea = true;
                        }
                        // Both comment tables are rebuilt and TimerTick is run straight away, but
                        // only after a saved edit.
                        if (refreshCommentTables == true)
                        {
                            refreshCommentTable();
                            TimerTick(null);
                        }
                    }
                }

                if (isBlankArea)
                {
                    // The screen cursor position is converted to chart client coordinates, and
                    // only for a SwiftPlotDiagram, because only that diagram type supports the
                    // date lookup.
                    Point mp;
                    Point mpp = System.Windows.Forms.Cursor.Position;
                    mp = new Point(mpp.X, Cursor.Position.Y);
                    if (chartControl1.Diagram != null && chartControl1.Diagram.GetType() == typeof(SwiftPlotDiagram))
                    {
                        mp = chartControl1.PointToClient(mp);
                        DiagramCoordinates pd = ((XYDiagram2D)(SwiftPlotDiagram)chartControl1.Diagram).PointToDiagram(new Point(mp.X, mp.Y));
                        DateTime dt = pd.DateTimeArgument;
                        // 1700-01-01 is the "no target" sentinel. targetDate is replaced only by a
                        // real diagram date later than year 1700.
                        if (pd.DateTimeArgument.Year > 1700)
                            targetDate = pd.DateTimeArgument;
                    }

                    // With a known date, a left double-click moves to a lower mode id (a shorter
                    // span) and any other button moves to a higher id (a longer span), then
                    // re-centres on the date. Nothing happens at the track bar's Minimum or
                    // Maximum.
                    if (targetDate.Year != 1700)
                    {
                        int tM = Convert.ToInt32(this.tbcTimeMode.EditValue);
                        if (_lastMouseButton == MouseButtons.Left)
                        {
                            if (tM > this.tbcTimeMode.Properties.Minimum)
                            {
                                setTimeMode(tM - 1);
                                jumpToTargetDate(targetDate, false);
                            }
                        }
                        else
                        {
                            if (tM < this.tbcTimeMode.Properties.Maximum)
                            {
                                setTimeMode(tM + 1);
                                jumpToTargetDate(targetDate, false);
                            }
                        }
                    }
                    else
                    {
                        // Without a date, only zooming out is possible, and no jump is made.
                        if (_lastMouseButton == MouseButtons.Right)
                        {
                            int tM = Convert.ToInt32(this.tbcTimeMode.EditValue);
                            if (tM < this.tbcTimeMode.Properties.Maximum)
                            {
                                setTimeMode(tM + 1);
                            }
                        }
                    }
                }
            }
            // The sentinel is restored on every double-click, so a date from one click never
            // carries over to the next.
            targetDate = new DateTime(1700, 1, 1);
            if (targetAxis != null)
            {
                doEditAxis();
                targetAxis = null;
            }
        }

        /// <summary>
        /// Stores the button that DoubleClick later reads to choose the zoom direction, and the
        /// pointer's diagram date in _mouseOverTooltipArgument.
        /// </summary>
        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            _lastMouseButton = e.Button;
            _lastMouseEventArgs = e;

            // Chart calls are made only on the control's own thread.
            if (chartControl1.InvokeRequired == false)
            {
                if (chartControl1.Diagram != null && chartControl1.Diagram.GetType() == typeof(SwiftPlotDiagram))
                {
                    SwiftPlotDiagram xyDiagram = (SwiftPlotDiagram)chartControl1.Diagram;

                    ChartHitInfo hitInfo = chartControl1.CalcHitInfo(new Point(_lastMouseEventArgs.X, _lastMouseEventArgs.Y));
                    // Legend clicks leave _mouseOverTooltipArgument unchanged.
                    if (hitInfo.InLegend == false)
                    {
                        DiagramCoordinates pd = ((XYDiagram2D)(SwiftPlotDiagram)chartControl1.Diagram).PointToDiagram(new Point(e.X, e.Y));
                        if (pd != null)
                        {
                            DateTime dt = pd.DateTimeArgument;
                            // Year 1 means DateTime.MinValue, i.e. no usable date, so such a
                            // result is ignored.
                            if (pd.DateTimeArgument.Year > 1)
                                _mouseOverTooltipArgument = pd.DateTimeArgument;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only for user clicks; setTimeMode sets _internal while it toggles the buttons
        /// itself.
        /// </summary>
        private void anyCbt_CheckedChanged(object sender, EventArgs e)
        {
            if (_internal == false)
            {
                saveHistory();
                toggleHistoryButtons();
                CheckButton cb = (CheckButton)sender;
                if (this.cursorLine != null)
                {
                    // The target is the cursor line's time minus half the new span, using integer
                    // division. For example, Seconds 3600 moves the target back 1800 seconds, and
                    // Seconds 61 moves it back 30.
                    targetDate = Convert.ToDateTime(this.cursorLine.AxisValue).AddSeconds(this.getTimeModeFromId(Convert.ToInt32(cb.Tag)).Seconds / 2 * -1);
                }
                else
                {
                    // With no cursor line, the sentinel means setTimeMode runs without jumping to
                    // a date.
                    targetDate = new DateTime(1700, 1, 1);
                }

                setTimeMode(Convert.ToInt32(cb.Tag));
            }
        }

        /// <summary>
        /// Ids 1-13 map to the minute (0), hour (1) and day (2) groups. The span in seconds is read
        /// from the matching ribbon button's Tag.
        /// </summary>
        private TimeMode getTimeModeFromId(int timeModeId)
        {
            if (timeModeId == 1)
            {
                return new TimeMode(0, Convert.ToInt32(this.bbiTimeModeMinute1.Tag));
            }
            else if (timeModeId == 2)
            {
                return new TimeMode(0, Convert.ToInt32(this.bbiTimeModeMinute5.Tag));
            }
            else if (timeModeId == 3)
            {
                return new TimeMode(0, Convert.ToInt32(this.bbiTimeModeMinute15.Tag));
            }
            else if (timeModeId == 4)
            {
                return new TimeMode(0, Convert.ToInt32(this.bbiTimeModeMinute30.Tag));
            }
            else if (timeModeId == 5)
            {
                return new TimeMode(1, Convert.ToInt32(this.bbiTimeModeHour1.Tag));
            }
            else if (timeModeId == 6)
            {
                return new TimeMode(1, Convert.ToInt32(this.bbiTimeModeHour3.Tag));
            }
            else if (timeModeId == 7)
            {
                return new TimeMode(1, Convert.ToInt32(this.bbiTimeModeHour6.Tag));
            }
            else if (timeModeId == 8)
            {
                return new TimeMode(1, Convert.ToInt32(this.bbiTimeModeHour9.Tag));
            }
            else if (timeModeId == 9)
            {
                return new TimeMode(1, Convert.ToInt32(this.bbiTimeModeHour12.Tag));
            }
            else if (timeModeId == 10)
            {
                return new TimeMode(2, Convert.ToInt32(this.bbiTimeModeDay1.Tag));
            }
            else if (timeModeId == 11)
            {
                return new TimeMode(2, Convert.ToInt32(this.bbiTimeModeDay7.Tag));
            }
            else if (timeModeId == 12)
            {
                return new TimeMode(2, Convert.ToInt32(this.bbiTimeModeDay30.Tag));
            }
            else if (timeModeId == 13)
            {
                return new TimeMode(2, Convert.ToInt32(this.bbiTimeModeDay365.Tag));
            }

            // Ids outside 1-13, including 0, resolve to the first minute mode.
            return new TimeMode(0, Convert.ToInt32(this.bbiTimeModeMinute1.Tag)); // if no match default to first button
        }

        /// <summary>
        /// Matching uses Seconds only and takes the first button whose Tag is equal, checked from
        /// the shortest span upward.
        /// </summary>
        private int getIdFromTimeMode(TimeMode timeMode)
        {
            if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeMinute1.Tag))
            {
                return 1;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeMinute5.Tag))
            {
                return 2;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeMinute15.Tag))
            {
                return 3;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeMinute30.Tag))
            {
                return 4;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeHour1.Tag))
            {
                return 5;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeHour3.Tag))
            {
                return 6;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeHour6.Tag))
            {
                return 7;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeHour9.Tag))
            {
                return 8;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeHour12.Tag))
            {
                return 9;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeDay1.Tag))
            {
                return 10;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeDay7.Tag))
            {
                return 11;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeDay30.Tag))
            {
                return 12;
            }
            else if (timeMode.Seconds == Convert.ToInt32(this.bbiTimeModeDay365.Tag))
            {
                return 13;
            }

            // A result of 0 makes setTimeMode fall back to the first minute mode, while no range
            // button with Tag 0 gets checked.
            return 0; // if no match return 0
        }

        /// <summary>
        /// Lets a stored TimeMode be applied through its seconds value.
        /// </summary>
        private void setTimeMode(TimeMode timeMode)
        {
            setTimeMode(getIdFromTimeMode(timeMode));
        }

        private void setTimeMode(int timeModeId)
        {
            // _internal suppresses anyCbt_CheckedChanged while buttons are checked below. Auto
            // mode is switched off for the update and restored afterwards.
            _internal = true;
            bool autoModeInUse = _autoMode;
            _autoMode = false;


            TimeMode tm = getTimeModeFromId(timeModeId);
            // The previous mode is read from tbcTrack.Tag. On the first call there is none, so
            // tmOld copies the new mode.
            TimeMode tmOld = new TimeMode(0, 60); // default to 1 minute

            if (this.tbcTrack.Tag != null)
            {
                tmOld = (TimeMode)this.tbcTrack.Tag;
            }
            else
            {
                tmOld.ID = tm.ID;
                tmOld.NavSeconds = tm.NavSeconds;
                tmOld.Seconds = tm.Seconds;
            }

            // NavSeconds carries over from the previous mode, so changing the span keeps the
            // navigation step.
            tm.NavSeconds = tmOld.NavSeconds;

            // Exactly the range buttons whose Tag equals the id are checked; all the others are
            // cleared.
            foreach (CheckButton cb in this._rangeButtons)
            {
                if (Convert.ToInt32(cb.Tag) != timeModeId)
                {
                    cb.Checked = false;
                }
                else
                {
                    cb.Checked = true;
                }
            }

            // Walks ribbon group, then submenu, then buttons. The button whose Tag equals the span
            // is pressed, and the top item's caption becomes "submenu caption (button caption)".
            foreach (BarSubItemLink sil in rpgChartTimeUnit.ItemLinks)
            {
                if (sil.Item.ItemLinks.Count > 0)
                {
                    foreach (BarSubItemLink sil2 in sil.Item.ItemLinks)
                    {
                        foreach (BarButtonItemLink bb in sil2.Item.ItemLinks)
                        {
                            if (Convert.ToInt32(bb.Item.Tag) != tm.Seconds)
                            {
                                ((BarButtonItem)bb.Item).Down = false;
                            }
                            else
                            {
                                ((BarButtonItem)bb.Item).Down = true;

                                ((BarItem)sil.Item).Caption = ((BarItem)sil2.Item).Caption + " (" + bb.Item.Caption + ")";
                            }
                        }
                    }

                }
            }


            // The next setTimeMode call reads tbcTrack.Tag as the previous mode.
            this.rpgChartTimeUnit.Tag = tm;
            this.tbcTrack.Tag = tm;
            this.tbcTimeMode.EditValue = timeModeId;

            // Both flags are restored before updateNavigation and refreshData run.
            _autoMode = autoModeInUse;
            _internal = false;

            updateNavigation();
            refreshData();

            // Resets the last track value, and resyncs _trackBarValue to the track bar's value
            // when it holds a differing Int32.
            _lastTrackValue = -1;
            if (_trackBarValue != null && _trackBarValue.GetType() == typeof(Int32))
            {
                if (Convert.ToInt32(_trackBarValue) != Convert.ToInt32(this.tbcTrack.EditValue))
                {
                    _trackBarValue = Convert.ToInt32(this.tbcTrack.EditValue);
                }
            }

        }

    }
}
