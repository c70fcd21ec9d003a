/*
 * Turns the shared results table dtResults into what the time span analysis form shows. Each row
 * of that table carries an integration unit and a timestamp. createDataSource selects the rows of
 * one unit inside a day, week, month, quarter or year window. It copies them into a new table for
 * display and numbers each row from the offset column that fits the comparison mode.
 * reDrawComboBoxes rebuilds the cascading year, quarter, month, week and day pickers from the same
 * table, narrowing each level by the period chosen above it and restoring earlier choices where
 * that period still appears. makeComboBoxSelection picks a combo item by value, and the grid
 * handler formats timestamps according to cmpUnit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using CydeTia;
using HazelnutLib2;

namespace DorveVio {
    public partial class frmTimeSpanAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <param name="mode">           Start mode day, week, month, quarter or year  </param>
        /// <param name="unit">      Integration unit hour, day, week, month, quarter year, unknown.  </param>
        private System.Data.DataTable createDataSource(DateTime startDate, int mode, int unit) {

            pririVan.Misc.getCalendarWeekStart(startDate);

            // Returns null in three cases: there is no results table, the table lacks the unit
            // column, or the filter matches no rows. Callers must therefore handle null, not an
            // empty table. Each mode builds a DataTable.Select expression from the unit plus an
            // inclusive timestamp window. The window runs from startDate to one second before the
            // period ends. Dates are written in "G" format with the table's own Locale, so the
            // quoted literals use the table's culture.
            if ((dtResults != null) && dtResults.Columns.Contains(Strings.TSA_UNIT)) {
                System.Data.DataRow[] drs;
                System.Data.DataTable dtData;
                string filter = "";

                if (mode == (int)InternalComparisonMode.ByDay) // day offset
                {
                    // Day window: a startDate at midnight gives an upper bound of 23:59:59 on the
                    // same day, because AddDays(1).AddSeconds(-1) stays inside that day.
                    filter = Strings.TSA_UNIT + "=" + unit.ToString();
                    filter += " AND " + Strings.TSA_TIMESTAMP + ">='" + startDate.ToString("G", dtResults.Locale) + "'";
                    filter += " AND " + Strings.TSA_TIMESTAMP + "<='" + startDate.AddDays(1).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                }
                else if (mode == (int)InternalComparisonMode.ByWeek) // week offset
                {
                    // Week window: seven days counted from startDate as passed in, ending one
                    // second before the eighth day begins.
                    filter = Strings.TSA_UNIT + "=" + unit.ToString();
                    filter += " AND " + Strings.TSA_TIMESTAMP + ">='" + startDate.ToString("G", dtResults.Locale) + "'";
                    filter += " AND " + Strings.TSA_TIMESTAMP + "<='" + startDate.AddDays(7).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                }
                else if (mode == (int)InternalComparisonMode.ByMonth) // month offset
                {
                    // Month window: from startDate to one second before the same instant one
                    // calendar month later.
                    filter = Strings.TSA_UNIT + "=" + unit.ToString();
                    filter += " AND " + Strings.TSA_TIMESTAMP + ">='" + startDate.ToString("G", dtResults.Locale) + "'";
                    filter += " AND " + Strings.TSA_TIMESTAMP + "<='" + startDate.AddMonths(1).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                }
                else if (mode == (int)InternalComparisonMode.ByQuarter) // quarter offset
                {
                    filter = Strings.TSA_UNIT + "=" + unit.ToString();
                    filter += " AND " + Strings.TSA_TIMESTAMP + ">='" + startDate.ToString("G", dtResults.Locale) + "'";
                    // The upper bound is one second before the value getQuarterStart returns for
                    // the date three months after startDate, not startDate plus three months
                    // directly.
                    filter += " AND " + Strings.TSA_TIMESTAMP + "<='" + pririVan.Misc.getQuarterStart(startDate.AddMonths(3)).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                }
                else if (mode == (int)InternalComparisonMode.ByYear) // year offset
                {
                    // Year window: from startDate to one second before the same instant one year
                    // later.
                    filter = Strings.TSA_UNIT + "=" + unit.ToString();
                    filter += " AND " + Strings.TSA_TIMESTAMP + ">='" + startDate.ToString("G", dtResults.Locale) + "'";
                    filter += " AND " + Strings.TSA_TIMESTAMP + "<='" + startDate.AddYears(1).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                }
                else {
                    // Any other mode, NoComparison included, filters by unit only, so every row of
                    // that unit is returned whatever its timestamp.
                    filter = Strings.TSA_UNIT + "=" + unit.ToString();
                }

                drs = dtResults.Select(filter);

                if (drs.Length > 0) {
                    // Output columns are added in the same order that the ItemArray below fills
                    // them. Changing one list without the other shifts values into the wrong
                    // columns.
                    dtData = new System.Data.DataTable();

                    dtData.Columns.Add(Strings.RES_INDEX, typeof(System.Int64));
                    dtData.Columns.Add(Strings.RES_TIMESTAMP, typeof(System.DateTime));
                    dtData.Columns.Add(Strings.RES_VOLUMETRIC_FLOW_TOTAL, typeof(System.Double));
                    dtData.Columns.Add(Strings.RES_VOLUMETRIC_FLOW_MIN, typeof(System.Double));
                    dtData.Columns.Add(Strings.RES_VOLUMETRIC_FLOW_MAX, typeof(System.Double));
                    dtData.Columns.Add(Strings.RES_VOLUMETRIC_FLOW_TOTAL2, typeof(System.Double));

                    // cnt is declared outside the loop. For a mode that matches none of the
                    // branches below, it keeps its initial 0 for every row.
                    int cnt = 0;

                    foreach (System.Data.DataRow dr in drs) {
                        System.Data.DataRow tmp = dtData.NewRow();


                        // The row index comes from the offset column that belongs to the mode; for
                        // example, ByWeek reads TSA_WEEK_OFFSET. If that column holds a value
                        // Convert.ToInt32 cannot convert, the exception leaves this method.
                        if (mode == (int)InternalComparisonMode.ByDay) {
                            cnt = Convert.ToInt32(dr[Strings.TSA_DAY_OFFSET]);
                        }
                        else if (mode == (int)InternalComparisonMode.ByWeek) {
                            cnt = Convert.ToInt32(dr[Strings.TSA_WEEK_OFFSET]);
                        }
                        else if (mode == (int)InternalComparisonMode.ByMonth) {
                            cnt = Convert.ToInt32(dr[Strings.TSA_MONTH_OFFSET]);
                        }
                        else if (mode == (int)InternalComparisonMode.ByQuarter) {
                            cnt = Convert.ToInt32(dr[Strings.TSA_QUARTER_OFFSET]);
                        }
                        else if (mode == (int)InternalComparisonMode.ByYear) {
                            cnt = Convert.ToInt32(dr[Strings.TSA_YEAR_OFFSET]);
                        }
                        else if (mode == (int)InternalComparisonMode.NoComparison) {
                            cnt = Convert.ToInt32(dr[Strings.TSA_TOTAL_OFFSET]);
                        }

                        // Source-to-output mapping: the average goes to RES_VOLUMETRIC_FLOW_TOTAL,
                        // the minimum to _MIN, the maximum to _MAX and the total to _TOTAL2. The
                        // array must have exactly one entry for each of the six columns added
                        // above.
                        tmp.ItemArray = new object[6] { cnt,
                            dr[Strings.TSA_TIMESTAMP],
                            dr[Strings.TSA_AVG_VALUE],
                            dr[Strings.TSA_MIN_VALUE],
                            dr[Strings.TSA_MAX_VALUE],
                            dr[Strings.TSA_TOTAL_VALUE] };

                        dtData.Rows.Add(tmp);
                    }

                    return dtData;
                }
                else {
                    return null;
                }
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Selects the first ComboBoxPair whose Value equals sel. If the list is null or empty, or
        /// nothing matches, the selection is left unchanged. DateTime and Int32 values are compared
        /// by value, but only when both sides have that exact type. Every other pairing uses the
        /// object == operator, which compares references: a boxed long, or an equal string held in
        /// a different instance, does not match. sel must be non-null, because GetType is called on
        /// it for every pair item.
        /// </summary>
        private void makeComboBoxSelection(ComboBoxEdit cmb, object sel) {
            if ((cmb != null) && (cmb.Properties.Items != null) && (cmb.Properties.Items.Count > 0)) {
                ComboBoxPair pair;

                foreach (object obj in cmb.Properties.Items) {
                    // Exact type test: items of any other type, including types derived from
                    // ComboBoxPair, are skipped.
                    if (obj.GetType() == typeof(ComboBoxPair)) {
                        pair = ((ComboBoxPair)obj);

                        if ((pair.Value.GetType() == typeof(DateTime)) && (sel.GetType() == typeof(DateTime))) {
                            if (Convert.ToDateTime(pair.Value) == Convert.ToDateTime(sel)) {
                                cmb.SelectedItem = pair;
                                break;
                            }
                        }
                        else if ((pair.Value.GetType() == typeof(System.Int32)) && (sel.GetType() == typeof(System.Int32))) {
                            if (Convert.ToInt32(pair.Value) == Convert.ToInt32(sel)) {
                                cmb.SelectedItem = pair;
                                break;
                            }
                        }
                        else if (pair.Value == sel) {
                            cmb.SelectedItem = pair;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the pickers from maxLevel downward. A value of 5 rebuilds year and everything
        /// below it, 4 starts at quarter, 3 at month, 2 at week, 1 rebuilds day only, and 0 or less
        /// rebuilds nothing. Levels above maxLevel are not cleared; their current selection is read
        /// and used to narrow the lists below. The _internal flag makes a call made while a rebuild
        /// is running return at once.
        /// </summary>
        private void reDrawComboBoxes(int maxLevel) {
            if (!this._internal) {
                _internal = true;

                try {
                    if ((dtResults != null) && (dtResults.Rows.Count > 0)) {
                        DateTime dtIters;
                        string fltCycle;
                        int iSel = 0;
                        int iCounter = 0;

                        // The cycle values hold the period chosen at each level and narrow the
                        // lists below it; "-1" or -1 means no choice. Every check uses ToString()
                        // == "-1", so the string and the boxed int both count as no choice.
                        object cycleYear = "-1";
                        object cycleQuarter = "-1";
                        object cycleMonth = "-1";
                        object cycleWeek = "-1";
                        // The dynSel values record the selections before any list is cleared, so
                        // the item for the same period can be selected again after the rebuild.
                        // Each starts as the int -1 and becomes a DateTime only when a real period
                        // is selected. Only a DateTime triggers reselection below.
                        object dynSelYear = -1;
                        object dynSelQuarter = -1;
                        object dynSelMonth = -1;
                        object dynSelWeek = -1;
                        object dynSelDay = -1;

                        int iIntegrationUnit = Convert.ToInt32(((ComboBoxPair)cmbIntegrationUnit.SelectedItem).Value);

                        if (cmbYear.SelectedItem != null) {
                            object tmp = ((ComboBoxPair)cmbYear.SelectedItem).Value;

                            if (tmp.ToString() != "-1") {
                                dynSelYear = Convert.ToDateTime(tmp);
                            }
                            else {
                                dynSelYear = "-1";
                            }
                        }

                        if (cmbQuarter.SelectedItem != null) {
                            object tmp = ((ComboBoxPair)cmbQuarter.SelectedItem).Value;

                            if (tmp.ToString() != "-1") {
                                dynSelQuarter = Convert.ToDateTime(tmp);
                            }
                            else {
                                dynSelQuarter = "-1";
                            }
                        }

                        if (cmbMonth.SelectedItem != null) {
                            object tmp = ((ComboBoxPair)cmbMonth.SelectedItem).Value;

                            if (tmp.ToString() != "-1") {
                                dynSelMonth = Convert.ToDateTime(tmp);
                            }
                            else {
                                dynSelMonth = "-1";
                            }
                        }

                        if (cmbWeek.SelectedItem != null) {
                            object tmp = ((ComboBoxPair)cmbWeek.SelectedItem).Value;

                            if (tmp.ToString() != "-1") {
                                dynSelWeek = Convert.ToDateTime(tmp);
                            }
                            else {
                                dynSelWeek = "-1";
                            }
                        }

                        if (cmbDay.SelectedItem != null) {
                            object tmp = ((ComboBoxPair)cmbDay.SelectedItem).Value;

                            if (tmp.ToString() != "-1") {
                                dynSelDay = Convert.ToDateTime(tmp);
                            }
                            else {
                                dynSelDay = "-1";
                            }
                        }

                        // Year level: the list is reset to the "(All)" entry with value -1, plus
                        // one entry per unit-5 row. The box is enabled only once at least one real
                        // year has been added.
                        if (maxLevel >= 5) {
                            cmbYear.Properties.Items.Clear();
                            cmbYear.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString(Strings.ALL) + ")", -1));
                            cmbYear.SelectedIndex = 0;
                            cmbYear.Enabled = false;

                            iCounter = dtResults.Select(Strings.TSA_UNIT + "=5").Length;

                            if (iCounter > 0) {
                                // iSel starts at 1 because index 0 is the "(All)" entry; it then
                                // tracks the index of the item just added. If the old year is not
                                // found, index 0 stays selected and cycleYear stays "-1", so no
                                // lower level is narrowed by year.
                                iSel = 1;

                                foreach (System.Data.DataRow dr in dtResults.Select(Strings.TSA_UNIT + "=5")) {
                                    dtIters = Convert.ToDateTime(dr[Strings.TSA_TIMESTAMP]);
                                    HazelnutDatabaseConnectionPlus dbs = (HazelnutDatabaseConnectionPlus)dr[Strings.TSA_DATABASE];

                                    string text = dtIters.Year.ToString();

                                    this.cmbYear.Properties.Items.Add(new ComboBoxPair(text, dtIters));

                                    // Years are compared by Year only, so any timestamp inside the
                                    // previously chosen year reselects it. cycleYear then holds
                                    // the earlier selection value, not this row's timestamp.
                                    if (dynSelYear.GetType() == typeof(DateTime)) {
                                        DateTime dWSel = Convert.ToDateTime(dynSelYear);

                                        if (dWSel.Year == dtIters.Year) {
                                            cmbYear.SelectedIndex = iSel;
                                            cycleYear = dynSelYear;
                                        }
                                    }

                                    iSel++;
                                }

                                if (cmbYear.Properties.Items.Count > 1) {
                                    cmbYear.Enabled = true;
                                }
                            }
                        }
                        else {
                            // When the year list is not rebuilt, its current item narrows the
                            // lower levels. If no item is selected, the cast fails and the catch
                            // below ends the whole rebuild.
                            object tmp = ((ComboBoxPair)cmbYear.SelectedItem).Value;

                            if (tmp.ToString() != "-1") {
                                cycleYear = Convert.ToDateTime(tmp);
                            }
                            else {
                                cycleYear = "-1";
                            }
                        }

                        if (maxLevel >= 4) {
                            if (cycleYear.ToString() == "-1") {
                                fltCycle = "";
                            }
                            else {
                                // Year filter: the lower bound is the stored year value itself,
                                // not forced to January 1. The upper bound is built as January 1
                                // of the following year minus one second, i.e. December 31 at
                                // 23:59:59.
                                fltCycle = " AND " + Strings.TSA_TIMESTAMP + ">='" + Convert.ToDateTime(cycleYear).ToString("G", dtResults.Locale) + "'";
                                fltCycle += " AND " + Strings.TSA_TIMESTAMP + "<='" + new DateTime(Convert.ToDateTime(cycleYear).Year + 1, 1, 1, 0, 0, 0).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }

                            cmbQuarter.Properties.Items.Clear();
                            cmbQuarter.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString(Strings.ALL) + ")", -1));
                            cmbQuarter.SelectedIndex = 0;
                            cmbQuarter.Enabled = false;

                            // Quarter level lists unit-4 rows, limited to the chosen year when one
                            // is set.
                            iCounter = dtResults.Select(Strings.TSA_UNIT + "=4" + fltCycle).Length;

                            if (iCounter > 0) {
                                iSel = 1;

                                foreach (System.Data.DataRow dr in dtResults.Select(Strings.TSA_UNIT + "=4" + fltCycle)) {
                                    dtIters = Convert.ToDateTime(dr[Strings.TSA_TIMESTAMP]);

                                    if (cycleYear.ToString() == "-1") {
                                        // Without a chosen year, quarters of several years can
                                        // appear together, so the label is "Q", the getQuarter
                                        // result, a slash and the year. With a year chosen, the
                                        // year is left out.
                                        cmbQuarter.Properties.Items.Add(new ComboBoxPair("Q" + pririVan.Misc.getQuarter(dtIters).ToString() + "/" + dtIters.Year.ToString(), dtIters));
                                    }
                                    else {
                                        cmbQuarter.Properties.Items.Add(new ComboBoxPair("Q" + pririVan.Misc.getQuarter(dtIters).ToString(), dtIters));
                                    }

                                    // A quarter is reselected when getQuarterStart returns equal
                                    // values for the old selection and for this row.
                                    if (dynSelQuarter.GetType() == typeof(DateTime) && pririVan.Misc.getQuarterStart(Convert.ToDateTime(dynSelQuarter)) == pririVan.Misc.getQuarterStart(dtIters)) {
                                        cmbQuarter.SelectedIndex = iSel;
                                        cycleQuarter = dynSelQuarter;
                                    }

                                    iSel++;
                                }

                                if (cmbQuarter.Properties.Items.Count > 1) {
                                    cmbQuarter.Enabled = true;
                                }
                            }
                        }
                        else {
                            // Unlike the year branch, no choice is stored here as the int -1; the
                            // ToString checks treat it the same as "-1".
                            object tmp = ((ComboBoxPair)cmbQuarter.SelectedItem).Value;

                            if (tmp.ToString() != "-1") {
                                cycleQuarter = Convert.ToDateTime(tmp);
                            }
                            else {
                                cycleQuarter = -1;
                            }
                        }

                        if (maxLevel >= 3) {
                            // Month level: the list is narrowed by the narrowest chosen parent.
                            // That is the quarter when one is set, otherwise the year, otherwise
                            // nothing.
                            if ((cycleQuarter.ToString() == "-1" && cycleYear.ToString() == "-1")) {
                                fltCycle = "";
                            }
                            else if (cycleQuarter.ToString() != "-1") {
                                fltCycle = " AND " + Strings.TSA_TIMESTAMP + ">='" + Convert.ToDateTime(cycleQuarter).ToString("G", dtResults.Locale) + "'";
                                // Quarter window: from the stored quarter value to one second
                                // before three months later. The stored value is used as the start
                                // without aligning it.
                                fltCycle += " AND " + Strings.TSA_TIMESTAMP + "<='" + Convert.ToDateTime(cycleQuarter).AddMonths(3).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else {
                                fltCycle = " AND " + Strings.TSA_TIMESTAMP + ">='" + Convert.ToDateTime(cycleYear).ToString("G", dtResults.Locale) + "'";
                                fltCycle += " AND " + Strings.TSA_TIMESTAMP + "<='" + new DateTime(Convert.ToDateTime(cycleYear).Year + 1, 1, 1, 0, 0, 0).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }

                            cmbMonth.Properties.Items.Clear();
                            cmbMonth.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString(Strings.ALL) + ")", -1));
                            cmbMonth.SelectedIndex = 0;
                            cmbMonth.Enabled = false;

                            iCounter = dtResults.Select(Strings.TSA_UNIT + "=3" + fltCycle).Length;

                            if (iCounter > 0) {
                                iSel = 1;

                                foreach (System.Data.DataRow dr in dtResults.Select(Strings.TSA_UNIT + "=3" + fltCycle)) {
                                    dtIters = Convert.ToDateTime(dr[Strings.TSA_TIMESTAMP]);

                                    // The year is added to the month name only when neither a year
                                    // nor a quarter is chosen, because only then can months of
                                    // different years share the list. Month names follow the
                                    // current culture.
                                    if (cycleYear.ToString() == "-1" && cycleQuarter.ToString() == "-1") {
                                        cmbMonth.Properties.Items.Add(new ComboBoxPair(dtIters.ToString("MMMM") + " " + dtIters.Year.ToString(), dtIters));
                                    }
                                    else {
                                        cmbMonth.Properties.Items.Add(new ComboBoxPair(dtIters.ToString("MMMM"), dtIters));
                                    }

                                    // A month is reselected when getMonthStart returns equal
                                    // values for the old selection and this row, and cycleMonth
                                    // then narrows the week and day lists.
                                    if (dynSelMonth.GetType() == typeof(DateTime) && pririVan.Misc.getMonthStart(Convert.ToDateTime(dynSelMonth)) == pririVan.Misc.getMonthStart(dtIters)) {
                                        cmbMonth.SelectedIndex = iSel;
                                        cycleMonth = dynSelMonth;
                                    }

                                    iSel++;
                                }

                                if (cmbMonth.Properties.Items.Count > 1) {
                                    cmbMonth.Enabled = true;
                                }
                            }
                        }
                        else {
                            object tmp = ((ComboBoxPair)cmbMonth.SelectedItem).Value;

                            if (tmp.ToString() != "-1") {
                                cycleMonth = Convert.ToDateTime(tmp);
                            }
                            else {
                                cycleMonth = -1;
                            }
                        }

                        if (maxLevel >= 2) {
                            // Week level: narrowed by the month if chosen, otherwise the quarter,
                            // otherwise the year. Month bounds run from getMonthStart of the
                            // stored value to one second before the next month.
                            if ((cycleMonth.ToString() == "-1" && cycleQuarter.ToString() == "-1" && cycleYear.ToString() == "-1")) {
                                fltCycle = "";
                            }
                            else if (cycleMonth.ToString() != "-1") {
                                fltCycle = " AND " + Strings.TSA_TIMESTAMP + ">='" + pririVan.Misc.getMonthStart(Convert.ToDateTime(cycleMonth)).ToString("G", dtResults.Locale) + "'";
                                fltCycle += " AND " + Strings.TSA_TIMESTAMP + "<='" + pririVan.Misc.getMonthStart(Convert.ToDateTime(cycleMonth)).AddMonths(1).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else if (cycleQuarter.ToString() != "-1") {
                                fltCycle = " AND " + Strings.TSA_TIMESTAMP + ">='" + Convert.ToDateTime(cycleQuarter).ToString("G", dtResults.Locale) + "'";
                                fltCycle += " AND " + Strings.TSA_TIMESTAMP + "<='" + Convert.ToDateTime(cycleQuarter).AddMonths(3).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else {
                                fltCycle = " AND " + Strings.TSA_TIMESTAMP + ">='" + Convert.ToDateTime(cycleYear).ToString("G", dtResults.Locale) + "'";
                                fltCycle += " AND " + Strings.TSA_TIMESTAMP + "<='" + new DateTime(Convert.ToDateTime(cycleYear).Year + 1, 1, 1, 0, 0, 0).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }

                            cmbWeek.Properties.Items.Clear();
                            cmbWeek.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString(Strings.ALL) + ")", -1));
                            cmbWeek.SelectedIndex = 0;
                            cmbWeek.Enabled = false;

                            iCounter = dtResults.Select(Strings.TSA_UNIT + "=2" + fltCycle).Length;

                            if (iCounter > 0) {
                                iSel = 1;

                                foreach (System.Data.DataRow dr in dtResults.Select(Strings.TSA_UNIT + "=2" + fltCycle)) {
                                    dtIters = Convert.ToDateTime(dr[Strings.TSA_TIMESTAMP]);
                                    pririVan.CalendarWeek cw = pririVan.Misc.getCalendarWeek(dtIters);

                                    // The label is the localized calendar-week abbreviation, then
                                    // the week number and the year that getCalendarWeek reports,
                                    // joined by a slash.
                                    this.cmbWeek.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString(Strings.CALENDAR_WEEK_ABR) + " " + cw.Week.ToString() + "/" + cw.Year.ToString(), dtIters));

                                    // A week is reselected when getCalendarWeekStart gives equal
                                    // values for the old selection and this row.
                                    if (dynSelWeek.GetType() == typeof(DateTime) && pririVan.Misc.getCalendarWeekStart(Convert.ToDateTime(dynSelWeek)) == pririVan.Misc.getCalendarWeekStart(dtIters)) {
                                        this.cmbWeek.SelectedIndex = iSel;
                                        cycleWeek = dynSelWeek;
                                    }

                                    iSel++;
                                }

                                if (cmbWeek.Properties.Items.Count > 1) {
                                    cmbWeek.Enabled = true;
                                }
                            }
                        }
                        else {
                            object tmp = ((ComboBoxPair)cmbWeek.SelectedItem).Value;

                            if (tmp.ToString() != "-1") {
                                cycleWeek = Convert.ToDateTime(tmp);
                            }
                            else {
                                cycleWeek = "-1";
                            }
                        }

                        if (maxLevel >= 1) {
                            // Day level: narrowed by week, then month, then quarter, then year,
                            // whichever is the narrowest chosen. The week window runs seven days
                            // from getCalendarWeekStart of the stored week value.
                            if ((cycleWeek.ToString() == "-1" && cycleMonth.ToString() == "-1" && cycleQuarter.ToString() == "-1" && cycleYear.ToString() == "-1")) {
                                fltCycle = "";
                            }
                            else if (cycleWeek.ToString() != "-1") {
                                fltCycle = " AND " + Strings.TSA_TIMESTAMP + ">='" + pririVan.Misc.getCalendarWeekStart(Convert.ToDateTime(cycleWeek)).ToString("G", dtResults.Locale) + "'";
                                fltCycle += " AND " + Strings.TSA_TIMESTAMP + "<='" + pririVan.Misc.getCalendarWeekStart(Convert.ToDateTime(cycleWeek)).AddDays(7).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else if (cycleMonth.ToString() != "-1") {
                                fltCycle = " AND " + Strings.TSA_TIMESTAMP + ">='" + pririVan.Misc.getMonthStart(Convert.ToDateTime(cycleMonth)).ToString("G", dtResults.Locale) + "'";
                                fltCycle += " AND " + Strings.TSA_TIMESTAMP + "<='" + pririVan.Misc.getMonthStart(Convert.ToDateTime(cycleMonth)).AddMonths(1).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else if (cycleQuarter.ToString() != "-1") {
                                fltCycle = " AND " + Strings.TSA_TIMESTAMP + ">='" + Convert.ToDateTime(cycleQuarter).ToString("G", dtResults.Locale) + "'";
                                fltCycle += " AND " + Strings.TSA_TIMESTAMP + "<='" + Convert.ToDateTime(cycleQuarter).AddMonths(3).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else {
                                fltCycle = " AND " + Strings.TSA_TIMESTAMP + ">='" + Convert.ToDateTime(cycleYear).ToString("G", dtResults.Locale) + "'";
                                fltCycle += " AND " + Strings.TSA_TIMESTAMP + "<='" + new DateTime(Convert.ToDateTime(cycleYear).Year + 1, 1, 1, 0, 0, 0).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }

                            cmbDay.Properties.Items.Clear();
                            cmbDay.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString(Strings.ALL) + ")", -1));
                            cmbDay.SelectedIndex = 0;
                            cmbDay.Enabled = false;

                            iCounter = dtResults.Select(Strings.TSA_UNIT + "=1" + fltCycle).Length;

                            if (iCounter > 0) {
                                iSel = 1;

                                foreach (System.Data.DataRow dr in dtResults.Select(Strings.TSA_UNIT + "=1" + fltCycle)) {
                                    dtIters = Convert.ToDateTime(dr[Strings.TSA_TIMESTAMP]);

                                    // The day label is the current culture's day name, a comma and
                                    // the short date.
                                    this.cmbDay.Properties.Items.Add(new ComboBoxPair(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(dtIters.DayOfWeek) + ", " + dtIters.ToShortDateString(), dtIters));

                                    // A matching day only restores the selection; no cycle value
                                    // is set, since no level lies below days.
                                    if (dynSelDay.GetType() == typeof(DateTime) && pririVan.Misc.getDayStart(Convert.ToDateTime(dynSelDay)) == pririVan.Misc.getDayStart(dtIters)) {
                                        this.cmbDay.SelectedIndex = iSel;
                                    }

                                    iSel++;
                                }

                                if (cmbDay.Properties.Items.Count > 1) {
                                    cmbDay.Enabled = true;
                                }
                            }
                        }
                    }
                }
                catch (Exception) {
                }

                // Reached whether or not the try threw, because the catch above takes every
                // Exception. Clearing the flag lets the next call rebuild again.
                _internal = false;
            }
        }

        /// <summary>
        /// Only the RES_TIMESTAMP column is reformatted, according to cmpUnit: 0 is hour, 1 day, 2
        /// week, 3 month, 4 quarter, and any other value year. Other columns keep their default
        /// text.
        /// </summary>
        private void gvData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            if (e.Column.FieldName == Strings.RES_TIMESTAMP) {
                if (cmpUnit == 0) { // Hour
                    DateTime d = Convert.ToDateTime(e.Value);

                    // Hour rows show an inclusive range. A value at 14:00:00 appears as its short
                    // date followed by 14:00:00 - 14:59:59, in the culture's long time format.
                    e.DisplayText = d.ToShortDateString() + " " + d.ToLongTimeString() + " - " + d.AddHours(1).AddSeconds(-1).ToLongTimeString();
                }
                else if (cmpUnit == 1) { // Day
                    DateTime d = Convert.ToDateTime(e.Value);

                    e.DisplayText = d.ToLongDateString();
                }
                else if (cmpUnit == 2) { // Week
                    DateTime d = Convert.ToDateTime(e.Value);
                    pririVan.CalendarWeek cw = pririVan.Misc.getCalendarWeek(d);

                    // Same week label format as the week picker: localized abbreviation, week
                    // number, slash, and the year from getCalendarWeek.
                    e.DisplayText = Utils.getLocalizedString(Strings.CALENDAR_WEEK_ABR) + " " + cw.Week.ToString() + "/" + cw.Year.ToString();
                }
                else if (cmpUnit == 3) { // Month
                    DateTime d = Convert.ToDateTime(e.Value);

                    e.DisplayText = d.ToString("MMMM") + " " + d.Year.ToString();
                }
                else if (cmpUnit == 4) { // Quarter
                    DateTime d = Convert.ToDateTime(e.Value);

                    // Quarter text is the getQuarter result, a slash and the year, without the "Q"
                    // prefix that the quarter picker uses.
                    e.DisplayText = pririVan.Misc.getQuarter(d) + "/" + d.Year.ToString();
                }
                else { // Year
                    DateTime d = Convert.ToDateTime(e.Value);

                    e.DisplayText = d.Year.ToString();
                }
            }
        }
    }
}
