/*
 * Lets the user pick a time unit (mode 0 steps by day, 1 by 7-day week, 2 by month, 3 by quarter,
 * 4 by year, 5 is a free from/to span) and then runs a time-versus-power analysis for a row of the
 * gvUnits2 grid. Choosing a mode runs determineAvailableTimeUnits on a thread behind a modal
 * frmWaiting dialog. It lists only the periods that contain data and caches them in
 * _timeUnitTable. The apply buttons go through applyParameters2, which turns the editors into
 * timestamps and a caption, and then through applyParameters, which runs runTimeVsPowerAnalysis
 * the same way and merges its table into _barSources and the chart. Each worker gets its input in
 * _tempDataIn and returns its result in _tempDataOut. So _tempDataIn is set and _tempDataOut
 * cleared before each dialog opens, and _tempDataOut is read only after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using HazelnutLib2;
using pririVan;


namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    
    {
      
    //-------------------------Event Handlers+General Methods------------------------------
    #region eventhandler




#endregion





        private void cbeTimeUnitSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _selectedDayValid = true;
                int mode = -1;
                // The mode is the Value of the selected ComboBoxPair. Modes 0–4 need a scan of the
                // data for available periods, and mode 5 only enables the span editors.
                mode = Convert.ToInt32(((ComboBoxPair)this.cbeTimeUnitSelection.SelectedItem).Value);
                // Hands the mode to the worker thread. _tempDataOut is cleared so that a table
                // left over from an earlier run is not taken as this run's result.
                this._tempDataIn = mode;
                this._tempDataOut = null;
                // All time editors start disabled and are enabled again below only for the chosen
                // mode.
                this.cbeTimeUnit.Enabled = false;
                this.dteTimeSpanFrom.Enabled = false;
                this.dteTimeSpanTo.Enabled = false;
                this.dteTimeUnit.Enabled = false;
                // Resets the layout. The date editor is parked hidden at row 0, column 3, and the
                // period combo takes the visible cell at row 1, column 2. Mode 0 swaps the two
                // further down.
                this.tableLayoutPanel7.SetRow(this.dteTimeUnit, 0);
                this.tableLayoutPanel7.SetColumn(this.dteTimeUnit, 3);
                this.dteTimeUnit.Visible = false;
                this.dteTimeUnit.Dock = DockStyle.Fill;
                this.tableLayoutPanel7.SetRow(this.cbeTimeUnit, 1);
                this.tableLayoutPanel7.SetColumn(this.cbeTimeUnit, 2);
                this.cbeTimeUnit.Visible = true;
                if (mode >= 0 && mode < 5)
                {
                    // The scan runs as the wait form's thread. This handler reads _tempDataOut
                    // right after the modal ShowDialog returns, so the result has to be in place
                    // by the time the dialog closes.
                    this._waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("PERFORMING_OPERATION"), new Thread(new ThreadStart(determineAvailableTimeUnits)));
                    this._waitForm.toggleAbortButton();
                    this._waitForm.StartPosition = FormStartPosition.CenterParent;
                    this._waitForm.ShowDialog(Global.MainForm);
                    this._waitForm.Dispose();
                    // _tempDataOut stays null when the worker found no periods for the mode or
                    // failed before storing a result.
                    if (this._tempDataOut != null)
                    {
                        this.cbeTimeUnit.Properties.Items.Clear();
                        DataTable timeUnitTable = (DataTable)this._tempDataOut;
                        // Sorting by period start makes the list run oldest first, whatever order
                        // the rows have in the table.
                        DataRow[] rows = timeUnitTable.Select("", "MTU_TIMESTAMP ASC");
                        foreach (DataRow row in rows)
                        {
                            // The caption is shown to the user. The Value holds the period start
                            // as a DateTime, which applyParameters2 later reads back as the
                            // analysis timestamp.
                            this.cbeTimeUnit.Properties.Items.Add(new ComboBoxPair(Convert.ToString(row["MTU_CAPTION"]), Convert.ToDateTime(row["MTU_TIMESTAMP"])));
                        }
                        if (this.cbeTimeUnit.Properties.Items.Count > 0)
                        {
                            this.cbeTimeUnit.Enabled = true;
                            // Preselects the oldest period.
                            this.cbeTimeUnit.SelectedIndex = 0;
                            // For single days, the filled but hidden combo gives way to the date
                            // editor, which moves into row 1, column 2 so the user can type or
                            // pick a day directly.
                            if (mode == 0)
                            {
                                this.tableLayoutPanel7.SetRow(this.cbeTimeUnit, 0);
                                this.tableLayoutPanel7.SetColumn(this.cbeTimeUnit, 4);
                                this.cbeTimeUnit.Visible = false;
                                this.tableLayoutPanel7.SetRow(this.dteTimeUnit, 1);
                                this.tableLayoutPanel7.SetColumn(this.dteTimeUnit, 2);
                                this.dteTimeUnit.Visible = true;
                                this.dteTimeUnit.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        // With no periods found, both apply buttons are disabled. This handler
                        // does not enable them again.
                        this.sbtApplyParameters.Enabled = false;
                        this.sbtApplyParametersOverwrite.Enabled = false;
                    }
                }
                else if (mode == 5)
                {
                    // The free span needs no scan, so only the from/to editors are enabled.
                    this.dteTimeSpanFrom.Enabled = true;
                    this.dteTimeSpanTo.Enabled = true;
                }
                // Calls the grid's focused-row handler directly, with -1 as the previous handle,
                // so that dependent controls are re-evaluated for the current row.
                this.gvUnits2_FocusedRowChanged(this.gvUnits2, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, this.gvUnits2.FocusedRowHandle));
            }
            catch (Exception) { DateTime now = DateTime.Now; }
        }

        /// <summary>
        /// Runs on the wait form's thread. It builds or reuses the list of periods for the mode in
        /// _tempDataIn and puts a table holding only that mode's rows into _tempDataOut.
        /// </summary>
        private void determineAvailableTimeUnits()
        {
            try
            {
                int mode = Convert.ToInt32(this._tempDataIn);
                DataTable availableTimeUnits;
                // _timeUnitTable caches rows for every mode scanned so far. Working on a copy
                // keeps the cache untouched until the scan finishes.
                if (this._timeUnitTable != null)
                {
                    availableTimeUnits = this._timeUnitTable.Copy();
                }
                else
                {
                    // First use builds the schema: caption text, period start, and the mode the
                    // row belongs to.
                    availableTimeUnits = new DataTable("TIME_UNITS");
                    DataColumn newColumn = new DataColumn("MTU_CAPTION", typeof(System.String));
                    availableTimeUnits.Columns.Add(newColumn);
                    newColumn = new DataColumn("MTU_TIMESTAMP", typeof(System.DateTime));
                    availableTimeUnits.Columns.Add(newColumn);
                    newColumn = new DataColumn("MTU_MODE", typeof(System.Int32));
                    availableTimeUnits.Columns.Add(newColumn);
                }
                // A filter such as "MTU_MODE=2" finds the cached rows for this mode. The data is
                // scanned only when none exist yet.
                DataRow[] rows = availableTimeUnits.Select("MTU_MODE=" + mode.ToString());
                if (rows == null || rows.Length <= 0)
                {
                    // The scan uses the filtered data when a filter is active and otherwise the
                    // raw data.
                    DataTable sourceTable = this._rawDataTable;
                    if (this._filteredDataTable != null)
                    {
                        sourceTable = this._filteredDataTable;
                    }
                    // The end bound is the start of the day after MaximumDate, so readings on the
                    // last day are still inside the range. For example, a maximum at 14:00 gives
                    // an end at midnight at the start of the next day.
                    DateTime startStamp = new DateTime(Misc.getDayStart((DateTime)this._fsd.MinimumDate).Ticks);
                    DateTime endStamp = new DateTime(Misc.getDayStart(((DateTime)this._fsd.MaximumDate).AddDays(1.0)).Ticks);
                    if (mode == 0)
                    {
                        // Day mode begins at MinimumDate itself and steps one day per pass until
                        // the end bound.
                        startStamp = new DateTime(((DateTime)this._fsd.MinimumDate).Ticks);
                        while (startStamp.Ticks < endStamp.Ticks)
                        {
                            if (this._waitForm != null)
                            {
                                // Shows the day being processed in the wait form while the scan
                                // runs.
                                this._waitForm.setDescText(Utils.getLocalizedString("PROCESSING_DATA") + " " + startStamp.ToShortDateString());
                            }
                            // Counts source rows in the half-open window from startStamp up to,
                            // but not including, startStamp plus one day. Both bounds are
                            // formatted with the table's Locale so that Select parses them in the
                            // same culture as the table.
                            DataRow[] dayRows = sourceTable.Select(string.Concat(new string[]
					{
						"RD_TIMESTAMP>='",
						startStamp.ToString(sourceTable.Locale),
						"' AND RD_TIMESTAMP<'",
						startStamp.AddDays(1.0).ToString(sourceTable.Locale),
						"'"
					}));
                            // Only periods containing at least one reading become selectable
                            // entries, so gaps in the data produce no entries.
                            if (dayRows.Length > 0)
                            {
                                DataRow newRow = availableTimeUnits.NewRow();
                                newRow["MTU_CAPTION"] = startStamp.ToShortDateString();
                                newRow["MTU_TIMESTAMP"] = startStamp;
                                newRow["MTU_MODE"] = mode;
                                availableTimeUnits.Rows.Add(newRow);
                            }
                            startStamp = startStamp.AddDays(1.0);
                        }
                    }
                    else if (mode == 1)
                    {
                        // Week mode aligns the start to the calendar week containing MinimumDate
                        // and steps 7 days, with captions built from Misc.getCalendarWeek.
                        startStamp = new DateTime(Misc.getCalendarWeekStart((DateTime)this._fsd.MinimumDate).Ticks);
                        while (startStamp.Ticks < endStamp.Ticks)
                        {
                            if (this._waitForm != null)
                            {
                                CalendarWeek calendarWeek = Misc.getCalendarWeek(startStamp);
                                this._waitForm.setDescText(Utils.getLocalizedString("PROCESSING_DATA") + " " + Utils.getLocalizedString("CALENDAR_WEEK_ABR") + " " + calendarWeek.Week + "/" + calendarWeek.Year);
                            }
                            DataRow[] weekRows = sourceTable.Select(string.Concat(new string[]
					{
						"RD_TIMESTAMP>='",
						startStamp.ToString(sourceTable.Locale),
						"' AND RD_TIMESTAMP<'",
						startStamp.AddDays(7.0).ToString(sourceTable.Locale),
						"'"
					}));
                            if (weekRows.Length > 0)
                            {
                                CalendarWeek calendarWeek = Misc.getCalendarWeek(startStamp);
                                DataRow newRow = availableTimeUnits.NewRow();
                                newRow["MTU_CAPTION"] = Utils.getLocalizedString("CALENDAR_WEEK_ABR") + " " + calendarWeek.Week + "/" + calendarWeek.Year;
                                newRow["MTU_TIMESTAMP"] = startStamp;
                                newRow["MTU_MODE"] = mode;
                                availableTimeUnits.Rows.Add(newRow);
                            }
                            startStamp = startStamp.AddDays(7.0);
                        }
                    }
                    else if (mode == 2)
                    {
                        // Month mode aligns to the first of the month and steps with AddMonths(1).
                        // The caption uses the month name of the current thread culture.
                        startStamp = new DateTime(Misc.getMonthStart((DateTime)this._fsd.MinimumDate).Ticks);
                        while (startStamp.Ticks < endStamp.Ticks)
                        {
                            if (this._waitForm != null)
                            {
                                this._waitForm.setDescText(Utils.getLocalizedString("PROCESSING_DATA") + " " + DateTimeFormatInfo.CurrentInfo.GetMonthName(startStamp.Month) + " " + startStamp.Year);
                            }
                            DataRow[] monthRows = sourceTable.Select(string.Concat(new string[]
					{
						"RD_TIMESTAMP>='",
						startStamp.ToString(sourceTable.Locale),
						"' AND RD_TIMESTAMP<'",
						startStamp.AddMonths(1).ToString(sourceTable.Locale),
						"'"
					}));
                            if (monthRows.Length > 0)
                            {
                                CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;
                                DataRow newRow = availableTimeUnits.NewRow();
                                newRow["MTU_CAPTION"] = cultureInfo.DateTimeFormat.GetMonthName(startStamp.Month) + " " + startStamp.Year.ToString();
                                newRow["MTU_TIMESTAMP"] = startStamp;
                                newRow["MTU_MODE"] = mode;
                                availableTimeUnits.Rows.Add(newRow);
                            }
                            startStamp = startStamp.AddMonths(1);
                        }
                    }
                    else if (mode == 3)
                    {
                        // Quarter mode aligns to the quarter start and steps three months, with
                        // captions such as "Q2/" followed by the year.
                        startStamp = new DateTime(Misc.getQuarterStart((DateTime)this._fsd.MinimumDate).Ticks);
                        while (startStamp.Ticks < endStamp.Ticks)
                        {
                            if (this._waitForm != null)
                            {
                                this._waitForm.setDescText(Utils.getLocalizedString("PROCESSING_DATA") + Utils.getLocalizedString("QUARTER_ABR") + Misc.getQuarter(startStamp) + "/" + startStamp.Year);
                            }
                            DataRow[] quarterRows = sourceTable.Select(string.Concat(new string[]
					{
						"RD_TIMESTAMP>='",
						startStamp.ToString(sourceTable.Locale),
						"' AND RD_TIMESTAMP<'",
						startStamp.AddMonths(3).ToString(sourceTable.Locale),
						"'"
					}));
                            if (quarterRows.Length > 0)
                            {
                                DataRow newRow = availableTimeUnits.NewRow();
                                newRow["MTU_CAPTION"] = "Q" + Misc.getQuarter(startStamp) + "/" + startStamp.Year.ToString();
                                newRow["MTU_TIMESTAMP"] = startStamp;
                                newRow["MTU_MODE"] = mode;
                                availableTimeUnits.Rows.Add(newRow);
                            }
                            startStamp = startStamp.AddMonths(3);
                        }
                    }
                    else if (mode == 4)
                    {
                        // Year mode aligns to the year start and steps one year, and the caption
                        // is the year alone.
                        startStamp = new DateTime(Misc.getYearStart((DateTime)this._fsd.MinimumDate).Ticks);
                        while (startStamp.Ticks < endStamp.Ticks)
                        {
                            if (this._waitForm != null)
                            {
                                this._waitForm.setDescText(Utils.getLocalizedString("PROCESSING_DATA") + " " + startStamp.Year);
                            }
                            DataRow[] yearRows = sourceTable.Select(string.Concat(new string[]
					{
						"RD_TIMESTAMP>='",
						startStamp.ToString(sourceTable.Locale),
						"' AND RD_TIMESTAMP<'",
						startStamp.AddYears(1).ToString(sourceTable.Locale),
						"'"
					}));
                            if (yearRows.Length > 0)
                            {
                                DataRow newRow = availableTimeUnits.NewRow();
                                newRow["MTU_CAPTION"] = startStamp.Year.ToString();
                                newRow["MTU_TIMESTAMP"] = startStamp;
                                newRow["MTU_MODE"] = mode;
                                availableTimeUnits.Rows.Add(newRow);
                            }
                            startStamp = startStamp.AddYears(1);
                        }
                    }
                }
                // The cache takes the whole table, including rows of other modes and any rows just
                // added, so the next selection of this mode skips the scan.
                this._timeUnitTable = availableTimeUnits.Copy();
                rows = availableTimeUnits.Select("MTU_MODE=" + mode.ToString());
                // Clone copies only the schema. Rows are copied in by ItemArray because a DataRow
                // cannot belong to two tables.
                DataTable tempTable = availableTimeUnits.Clone();
                if (rows != null && rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                    {
                        tempTable.Rows.Add(row.ItemArray);
                    }
                    // The result is set only when the mode has rows. Otherwise it stays null, and
                    // the caller disables the apply buttons.
                    this._tempDataOut = tempTable;
                }
            }
            catch (Exception)
            {
                DateTime now = DateTime.Now;
            }
        }

        /// <summary>
        /// Applies the current settings to the focused row only. Negative handles, which are not
        /// data rows, are skipped.
        /// </summary>
        private void sbtApplyParametersOverwrite_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gvUnits2.FocusedRowHandle >= 0)
                {
                    this.applyParameters2(this.gvUnits2.FocusedRowHandle);
                }
                this.gvUnits2_FocusedRowChanged(this.gvUnits2, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, this.gvUnits2.FocusedRowHandle));
            }
            catch (Exception)
            {
                DateTime now = DateTime.Now;
            }
        }

        

        

        



        private void cbeTimeUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The condensation combo is enabled only while condensing is checked, which matches
        /// applyParameters2 reading it only in that case.
        /// </summary>
        private void chkCondenseResults_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkCondenseResults.Checked)
            {
                this.cbeResultCondensationMode.Enabled = true;
            }
            else
            {
                this.cbeResultCondensationMode.Enabled = false;
            }
        }

        /// <summary>
        /// Looks for the first grid row whose TIMESTAMP has year 2000, applies the settings to that
        /// row, and stops at that first match.
        /// </summary>
        private void sbtApplyParameters_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gcUnits2.DataSource != null && ((DataTable)this.gcUnits2.DataSource).Rows.Count > 0)
                {
                    foreach (DataRow row in ((DataTable)this.gcUnits2.DataSource).Rows)
                    {
                        if (Convert.ToDateTime(row["TIMESTAMP"]).Year == 2000)
                        {
                            // Converts the DataTable index into a grid row handle, because the
                            // grid view's sorting or filtering can differ from table order.
                            this.applyParameters2(this.gvUnits2.GetRowHandle(((DataTable)this.gcUnits2.DataSource).Rows.IndexOf(row)));
                            break;
                        }
                    }
                }
                this.gvUnits2_FocusedRowChanged(this.gvUnits2, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, this.gvUnits2.FocusedRowHandle));
            }
            catch (Exception) { DateTime now = DateTime.Now; }
        }

        /// <summary>
        /// Turns the editors into the arguments for applyParameters. A condensation mode of -1
        /// means condensing is off.
        /// </summary>
        private void applyParameters2(int rowId)
        {
            
            
            int calcMode = Convert.ToInt32(((ComboBoxPair)this.cbeTimeUnitSelection.SelectedItem).Value);
            DateTime ts1 = default(DateTime);
            DateTime ts2 = default(DateTime);
            int condensationMode = -1;
            if (this.chkCondenseResults.Checked)
            {
                condensationMode = Convert.ToInt32(((ComboBoxPair)this.cbeResultCondensationMode.SelectedItem).Value);
            }
            if (calcMode >= 0 && calcMode < 5)
            {
                // For modes 0–4 both timestamps are the same period start, for example the picked
                // day or the first day of the chosen month. Mode 5 uses the two span editors. Any
                // other mode leaves both at default(DateTime).
                if (calcMode == 0)
                {
                    ts1 = Convert.ToDateTime(this.dteTimeUnit.EditValue);
                    ts2 = new DateTime(ts1.Ticks);
                }
                else
                {
                    ts1 = Convert.ToDateTime(((ComboBoxPair)this.cbeTimeUnit.SelectedItem).Value);
                    ts2 = new DateTime(ts1.Ticks);
                }
            }
            else if (calcMode == 5)
            {
                ts1 = Convert.ToDateTime(this.dteTimeSpanFrom.EditValue);
                ts2 = Convert.ToDateTime(this.dteTimeSpanTo.EditValue);
            }
            // The caption is the mode text, followed by the day text or the period caption for
            // modes 0–4. Mode 5 gets the mode text alone.
            string resultCaption = ((ComboBoxPair)this.cbeTimeUnitSelection.SelectedItem).Text;
            if (calcMode == 0)
            {
                resultCaption = resultCaption + " " + this.dteTimeUnit.Text;
            }
            else if (calcMode >= 1 && calcMode < 5)
            {
                resultCaption = resultCaption + " " + ((ComboBoxPair)this.cbeTimeUnit.SelectedItem).Text;
            }
            this.applyParameters(rowId, resultCaption, ts1, ts2, calcMode, condensationMode, false);
        }

        /// <summary>
        /// Runs the analysis for the grid row at rowId. On success it stores the parameters in that
        /// row, replaces the row's bars in _barSources and adds the chart series.
        /// </summary>
        private void applyParameters(int rowId, string caption, DateTime stamp1, DateTime stamp2, int mode, int conMode, bool skipDiscrepancyCheck)
        {
            try
            {
                // ID and COLOR come from the target row: ID keys the bar rows, and COLOR is the
                // series color.
                DataRowView unitsRow = (DataRowView)this.gvUnits2.GetRow(rowId);
                int id = Convert.ToInt32(unitsRow["ID"]);
                int colorRGB = Convert.ToInt32(unitsRow["COLOR"]);
                bool doIt = true;
                // All rows in the grid share one time mode. A row with MODE >= 0 and a different
                // mode triggers a prompt, while rows with a negative MODE are ignored by this
                // check.
                if (!skipDiscrepancyCheck)
                {
                    DataTable rows = (DataTable)this.gcUnits2.DataSource;
                    foreach (DataRow row in rows.Rows)
                    {
                        if (Convert.ToInt32(row["MODE"]) >= 0 && Convert.ToInt32(row["MODE"]) != mode)
                        {
                            DialogResult dialogResult = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_CHANGE_TIME_UNIT"), Utils.getLocalizedString("ATTENTION"), MessageBoxButtons.YesNo);
                            // Yes removes every row's results through removeRowFromUnitGrid2 and
                            // retargets the analysis to the first table row. No cancels the whole
                            // apply.
                            if (dialogResult == DialogResult.Yes)
                            {
                                foreach (DataRow row2 in rows.Rows)
                                {
                                    this.removeRowFromUnitGrid2(Convert.ToInt32(row2["ID"]));
                                }
                                id = Convert.ToInt32(rows.Rows[0]["ID"]);
                                unitsRow = (DataRowView)this.gvUnits2.GetRow(this.gvUnits2.GetRowHandle(rows.Rows.IndexOf(rows.Rows[0])));
                                colorRGB = Convert.ToInt32(unitsRow["COLOR"]);
                                doIt = true;
                                break;
                            }
                            else
                            {
                                doIt = false;
                                break;
                            }
                        }
                    }
                }
                if (doIt)
                {
                    // The power thresholds are converted to doubles and ordered from no power up
                    // to maximum power for the analysis.
                    double powerMax = Convert.ToDouble(this._powerMax);
                    double powerHigh = Convert.ToDouble(this._powerHigh);
                    double powerMedium = Convert.ToDouble(this._powerMedium);
                    double powerLow = Convert.ToDouble(this._powerLow);
                    double powerNo = Convert.ToDouble(this._powerNo);
                    double[] powerBoundaries = new double[]
			{
				powerNo,
				powerLow,
				powerMedium,
				powerHigh,
				powerMax
			};
                    // The worker receives its input through _tempDataIn packed in this order:
                    // mode, both timestamps, condensation mode, unit id and the boundary array.
                    this._tempDataIn = new object[]
			{
				mode,
				stamp1,
				stamp2,
				conMode,
				id,
				powerBoundaries
			};
                    this._tempDataOut = null;
                    this._waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("PERFORMING_OPERATION"), new Thread(new ThreadStart(runTimeVsPowerAnalysis)));
                    this._waitForm.toggleAbortButton();
                    this._waitForm.StartPosition = FormStartPosition.CenterParent;
                    this._waitForm.ShowDialog(Global.MainForm);
                    this._waitForm.Dispose();
                    // The row is updated only when the analysis returned a table, so a failed or
                    // aborted run leaves the row and chart as they were.
                    if (this._tempDataOut != null)
                    {
                        unitsRow["CAPTION"] = caption;
                        unitsRow["MODE"] = mode;
                        unitsRow["CONSOLIDATION"] = conMode;
                        unitsRow["TIMESTAMP"] = stamp1;
                        unitsRow["TIMESTAMP2"] = stamp2;
                        DataTable newBarSource = (DataTable)this._tempDataOut;
                        // The first result becomes _barSources itself. Later results first drop
                        // the existing rows with the same TP_INDEX and then Merge the new ones in,
                        // so a re-run of unit 3 replaces its old bars instead of adding a second
                        // set.
                        if (this._barSources == null || this._barSources.Columns.Count == 0)
                        {
                            this._barSources = newBarSource;
                        }
                        else
                        {
                            DataRow[] currRows = this._barSources.Select("TP_INDEX=" + id.ToString());
                            if (currRows != null && currRows.Length > 0)
                            {
                                DataRow[] array = currRows;
                                for (int i = 0; i < array.Length; i++)
                                {
                                    DataRow row3 = array[i];
                                    this._barSources.Rows.Remove(row3);
                                }
                            }
                            this._barSources.Merge(newBarSource);
                        }
                        // Draws the new bars in the unit's color and refreshes the grid so the
                        // updated caption, mode and timestamps are shown.
                        this.addBarSeries(id, colorRGB, newBarSource);
                        this.gvUnits2.RefreshData();
                    }
                }
            }
            catch (Exception)
            {
                DateTime now = DateTime.Now;
            }
        }
    }
}
