/*
 * Builds the data behind a CHP plant analysis form from the shared result table dtResults, whose
 * rows carry an aggregation level in CHP_UNIT, a period start in CHP_TIMESTAMP and one offset
 * column per comparison mode. createDataSource picks the rows of one level inside one time window
 * and copies them into a new table with RES_ columns. That is the shape the grid's display-text
 * handler formats by the cmpUnit field. reDrawComboBoxes rebuilds the year, quarter, month, week
 * and day selectors from top to bottom, so each one is narrowed by the nearest selection above it
 * and keeps its previous choice where that period still exists. The shared _internal flag stops a
 * nested rebuild while the selectors are being changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Ribbon;
using pririVan;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis : RibbonForm
    {
        /// <summary>
        /// Erstellung des Datasource
        /// </summary>
        /// <param name="startDate">Gesamte Startdatum der Analyse</param>
        /// <param name="mode">Vergleichsmodus: 0=Day vs. Day; 1=Week vs. Week; 2=Month vs. Month; 3=Quarter vs. Quarter; 4=Year vs. Year; 5=Total vs. Total</param>
        /// <param name="unit">Analyse-Level: 0=Hour, 1=Day, 2=Week, 3=Month, 4=Quarter, 5=Year</param>
        private DataTable createDataSource(DateTime startDate, int mode, int unit)
        {
            DateTime startDateWeek = Misc.getCalendarWeekStart(startDate);
            string filter = "";
            // Without a result table or its CHP_UNIT column there is nothing to filter, so the
            // method falls through to return null.
            if (dtResults != null && dtResults.Columns.Contains("CHP_UNIT"))
            {
                // Each window starts at startDate itself and ends one second before the next
                // period, used with <= so a row stamped exactly at the next period's start is left
                // out. Dates are written with the table's own Locale and the "G" pattern, so the
                // literal in the Select expression uses the table's culture. Example: a startDate
                // at 00:00:00 gives an upper bound of 23:59:59 on the same day.
                if (mode == 0) // Day vs. Day
                {
                    filter = "CHP_UNIT=" + unit.ToString();
                    filter += " AND CHP_TIMESTAMP>='" + startDate.ToString("G", dtResults.Locale) + "'";
                    filter += " AND CHP_TIMESTAMP<='" + startDate.AddDays(1).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                }
                else if (mode == 1) // Week vs. Week
                {
                    // startDate is used as given and not moved to a week start; a start at
                    // 00:00:00 ends at 23:59:59 six days later.
                    filter = "CHP_UNIT=" + unit.ToString();
                    filter += " AND CHP_TIMESTAMP>='" + startDate.ToString("G", dtResults.Locale) + "'";
                    filter += " AND CHP_TIMESTAMP<='" + startDate.AddDays(7).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                }
                else if (mode == 2) // Month vs. Month
                {
                    // AddMonths keeps the day of month, so a start on the first at 00:00:00 ends
                    // at the last second of that same month.
                    filter = "CHP_UNIT=" + unit.ToString();
                    filter += " AND CHP_TIMESTAMP>='" + startDate.ToString("G", dtResults.Locale) + "'";
                    filter += " AND CHP_TIMESTAMP<='" + startDate.AddMonths(1).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                }
                else if (mode == 3) // Qarter vs. Quarter
                {
                    // The upper bound is one second before Misc.getQuarterStart of the date three
                    // months on, not simply three months after startDate, so it depends on what
                    // that helper returns.
                    filter = "CHP_UNIT=" + unit.ToString();
                    filter += " AND CHP_TIMESTAMP>='" + startDate.ToString("G", dtResults.Locale) + "'";
                    filter += " AND CHP_TIMESTAMP<='" + Misc.getQuarterStart(startDate.AddMonths(3)).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                }
                else if (mode == 4) // Year vs. Year
                {
                    filter = "CHP_UNIT=" + unit.ToString();
                    filter += " AND CHP_TIMESTAMP>='" + startDate.ToString("G", dtResults.Locale) + "'";
                    filter += " AND CHP_TIMESTAMP<='" + startDate.AddYears(1).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                }
                else // Total vs. Total
                {
                    // Every mode other than 0 to 4, including 5, keeps only the unit condition, so
                    // all rows of that level in the whole table are used.
                    filter = "CHP_UNIT=" + unit.ToString();
                }
                // When no row matches, the method returns null rather than an empty table, so
                // callers must handle null in both cases.
                DataRow[] rows = dtResults.Select(filter); ;
                if (rows.Length > 0)
                {
                    // The column order here must match the order of the ItemArray built below,
                    // because values are placed by position.
                    DataTable dt = new DataTable(); ;
                    dt.Columns.Add("RES_INDEX", typeof(Int64));
                    dt.Columns.Add("RES_TIMESTAMP", typeof(DateTime));
                    dt.Columns.Add("RES_ELECTRICAL_EFFICIENCY", typeof(Double));
                    dt.Columns.Add("RES_IGNITION_OIL", typeof(Double));
                    dt.Columns.Add("RES_ENGINE_STARTS", typeof(Double));
                    dt.Columns.Add("RES_ENGINE_PERCENTAGE", typeof(Double));

                    // Declared outside the loop and set only for modes 0 to 5, so for any other
                    // mode every row gets RES_INDEX 0.
                    int recordDataIndex = 0;
                    foreach (DataRow row in rows)
                    {
                        DataRow newRow = dt.NewRow();
                        // The offset copied into RES_INDEX follows the comparison mode, not the
                        // analysis unit; Convert.ToInt32 throws on a DBNull offset.
                        if (mode == 0)
                            recordDataIndex = Convert.ToInt32(row["CHP_DAY_OFFSET"]);
                        else if (mode == 1)
                            recordDataIndex = Convert.ToInt32(row["CHP_WEEK_OFFSET"]);
                        else if (mode == 2)
                            recordDataIndex = Convert.ToInt32(row["CHP_MONTH_OFFSET"]);
                        else if (mode == 3)
                            recordDataIndex = Convert.ToInt32(row["CHP_QUARTER_OFFSET"]);
                        else if (mode == 4)
                            recordDataIndex = Convert.ToInt32(row["CHP_YEAR_OFFSET"]);
                        else if (mode == 5)
                            recordDataIndex = Convert.ToInt32(row["CHP_TOTAL_OFFSET"]);
                        // Positions match the six columns above; the source column
                        // CHP_AVG_IGNITION_OIL lands in RES_IGNITION_OIL.
                        newRow.ItemArray = new object[] { recordDataIndex, row["CHP_TIMESTAMP"], row["CHP_ELECTRICAL_EFFICIENCY"], row["CHP_AVG_IGNITION_OIL"], row["CHP_ENGINE_STARTS"], row["CHP_ENGINE_PERCENTAGE"] };
                        dt.Rows.Add(newRow);
                    }
                    return dt;
                }
            }
            return null;
        }

        /// <summary>
        /// Selects the first ComboBoxPair whose Value equals sel and stops there; if nothing
        /// matches, the current selection stays as it was.
        /// </summary>
        private void makeComboBoxSelection(DevExpress.XtraEditors.ComboBoxEdit cmb, object sel)
        {
            // A null editor or an empty item list leaves the method without any change.
            if (cmb != null && cmb.Properties.Items != null && cmb.Properties.Items.Count > 0)
            {
                foreach (object obj in cmb.Properties.Items)
                {
                    // The exact type check skips items of any other type, subclasses of
                    // ComboBoxPair included.
                    if(obj.GetType() == typeof(ComboBoxPair))
                    {
                        ComboBoxPair cbp = (ComboBoxPair)obj;
                        // DateTime and int values are compared by content only when item and sel
                        // have the same one of these types.
                        if (cbp.Value.GetType() == typeof(DateTime) && sel.GetType() == typeof(DateTime))
                        {
                            if (Convert.ToDateTime(cbp.Value) == Convert.ToDateTime(sel))
                            {
                                cmb.SelectedItem = cbp;
                                return;
                            }
                        }
                        else if (cbp.Value.GetType() == typeof(int) && sel.GetType() == typeof(int))
                        {
                            if (Convert.ToInt32(cbp.Value) == Convert.ToInt32(sel))
                            {
                                cmb.SelectedItem = cbp;
                                return;
                            }
                        }
                        else if (cbp.Value == sel)
                        {
                            // Any other pairing, such as an int value against a string sel, falls
                            // to ==, which with both operands typed object compares references, so
                            // equal content in separate instances does not match.
                            cmb.SelectedItem = cbp;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Levels are rebuilt only from maxLevel down to the day level; levels above maxLevel keep
        /// their selection and serve only as filters. Example: maxLevel 3 leaves year and quarter
        /// alone and rebuilds month, week and day.
        /// </summary>
        private void reDrawComboBoxes(int maxLevel) // maxLevel: 0=Hour, 1=Day, 2=Week, 3=Month, 4=Quarter, 5=Year
        {
            // The flag is held for the whole rebuild, so a nested call, such as one reached while
            // the SelectedIndex assignments below run, returns at once instead of rebuilding
            // again.
            if(!_internal)
            {
                _internal = true;
                try
                {
                    // With an empty result table the selectors are left unchanged.
                    if (dtResults != null && dtResults.Rows.Count > 0)
                    {
                        DateTime timestamp;
                        
                        // "ALL" is marked as -1, sometimes the string "-1" and sometimes the int
                        // -1; every check goes through ToString(), so both forms count as "ALL".
                        object yearSelVal = "-1"; // -1 = ALLE
                        object quarterSelVal = "-1";
                        object monthSelVal = "-1";
                        object weekSelVal = "-1";
                        object daySelVal = "-1";

                        int rowCounter;
                        int foundCounter;
                        // Requires cmbIntegrationUnit to have an item selected; otherwise .Value
                        // throws and the catch below ends the rebuild before any selector is
                        // touched.
                        int selectedUnit = Convert.ToInt32(((ComboBoxPair)cmbIntegrationUnit.SelectedItem).Value); // 0=Hour, 1=Day, 2=Week, 3=Month, 4=Quarter, 5=Year

                        // An int -1 here means nothing was selected; only a DateTime value can
                        // bring back an earlier choice further down.
                        object lastYearSelVal = -1;
                        object lastQuarterSelVal = -1;
                        object lastMonthSelVal = -1;
                        object lastWeekSelVal = -1;
                        object lastDaySelVal = -1;

                        // The current choices must be read before the Items.Clear calls below,
                        // which drop each selection.
                        if (cmbYear.SelectedItem != null)
                        {
                            object value = ((ComboBoxPair)cmbYear.SelectedItem).Value;
                            if (value.ToString() != "-1")
                                lastYearSelVal = Convert.ToDateTime(value);
                            else
                                lastYearSelVal = "-1";
                        }
                        if (cmbQuarter.SelectedItem != null)
                        {
                            object value = ((ComboBoxPair)cmbQuarter.SelectedItem).Value;
                            if (value.ToString() != "-1")
                                lastQuarterSelVal = Convert.ToDateTime(value);
                            else
                                lastQuarterSelVal = "-1";
                        }
                        if (cmbMonth.SelectedItem != null)
                        {
                            object value = ((ComboBoxPair)cmbMonth.SelectedItem).Value;
                            if (value.ToString() != "-1")
                                lastMonthSelVal = Convert.ToDateTime(value);
                            else
                                lastMonthSelVal = "-1";
                        }
                        if (cmbWeek.SelectedItem != null)
                        {
                            object value = ((ComboBoxPair)cmbWeek.SelectedItem).Value;
                            if (value.ToString() != "-1")
                                lastWeekSelVal = Convert.ToDateTime(value);
                            else
                                lastWeekSelVal = "-1";
                        }
                        if (cmbDay.SelectedItem != null)
                        {
                            object value = ((ComboBoxPair)cmbDay.SelectedItem).Value;
                            if (value.ToString() != "-1")
                                lastDaySelVal = Convert.ToDateTime(value);
                            else
                                lastDaySelVal = "-1";
                        }

                        rowCounter = 0;
                        foundCounter = 0;
                        // The year level is rebuilt only when maxLevel reaches 5.
                        if (maxLevel >= 5)
                        {
                            cmbYear.Properties.Items.Clear();
                            // Each rebuilt selector starts with the "ALL" entry at index 0,
                            // selected and disabled, and is enabled only if real entries follow.
                            cmbYear.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("ALL") + ")", -1));
                            cmbYear.SelectedIndex = 0;
                            cmbYear.Enabled = false;
                            foundCounter = dtResults.Select("CHP_UNIT=5").Length; // Year
                            if (foundCounter > 0)
                            {
                                // Index 0 holds "ALL", so rowCounter starts at 1 and always equals
                                // the index of the item being added.
                                rowCounter = 1;
                                foreach (DataRow row in dtResults.Select("CHP_UNIT=5"))
                                {
                                    timestamp = Convert.ToDateTime(row["CHP_TIMESTAMP"]);
                                    HazelnutDatabaseConnectionPlus conn = (HazelnutDatabaseConnectionPlus)row["CHP_DATABASE"];
                                    string txtItem = timestamp.Year.ToString();

                                    cmbYear.Properties.Items.Add(new ComboBoxPair(txtItem, timestamp));

                                    // Years match by year number; if several rows match, the last
                                    // one wins. yearSelVal then narrows every lower level.
                                    if (lastYearSelVal.GetType() == typeof(DateTime) && Convert.ToDateTime(lastYearSelVal).Year == timestamp.Year)
                                    {
                                        cmbYear.SelectedIndex = rowCounter;
                                        yearSelVal = lastYearSelVal;
                                    }

                                    rowCounter++;
                                }
                                // One item means only "ALL" exists, so the selector stays
                                // disabled.
                                if (cmbYear.Properties.Items.Count > 1)
                                    cmbYear.Enabled = true;
                            }
                        }
                        else
                        {
                            // A level that is not rebuilt still needs a selected item; its value
                            // becomes the filter input for the levels below.
                            object value = ((ComboBoxPair)cmbYear.SelectedItem).Value;
                            if (value.ToString() != "-1")
                                yearSelVal = Convert.ToDateTime(value);
                            else
                                yearSelVal = "-1";
                        }

                        rowCounter = 0;
                        foundCounter = 0;
                        if (maxLevel >= 4)
                        {
                            string filter = "";
                            // The window runs from the stored year timestamp to the last second of
                            // that year: a timestamp in year Y gives an upper bound of 31 December
                            // Y at 23:59:59.
                            if (yearSelVal.ToString() != "-1")
                            {
                                filter = " AND CHP_TIMESTAMP>='" + Convert.ToDateTime(yearSelVal).ToString("G", dtResults.Locale) + "'";
                                filter += " AND CHP_TIMESTAMP<='" + new DateTime(Convert.ToDateTime(yearSelVal).Year + 1, 1, 1, 0, 0, 0).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }

                            cmbQuarter.Properties.Items.Clear();
                            cmbQuarter.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("ALL") + ")", -1));
                            cmbQuarter.SelectedIndex = 0;
                            cmbQuarter.Enabled = false;
                            // The filter starts with " AND" so it appends to the level condition;
                            // an empty filter lists every quarter row.
                            foundCounter = dtResults.Select("CHP_UNIT=4" + filter).Length; // Quarter
                            if(foundCounter > 0)
                            {
                                rowCounter = 1;
                                foreach (DataRow row in dtResults.Select("CHP_UNIT=4" + filter))
                                {
                                    timestamp = Convert.ToDateTime(row["CHP_TIMESTAMP"]);

                                    // The year is added to the label only when no year is chosen,
                                    // because otherwise the year selector already shows it.
                                    if (yearSelVal.ToString() == "-1")
                                        cmbQuarter.Properties.Items.Add(new ComboBoxPair("Q" + Misc.getQuarter(timestamp).ToString() + "/" + timestamp.Year.ToString(), timestamp));
                                    else
                                        cmbQuarter.Properties.Items.Add(new ComboBoxPair("Q" + Misc.getQuarter(timestamp).ToString(), timestamp));

                                    // Quarters match when Misc.getQuarterStart gives the same
                                    // result for both timestamps.
                                    if (lastQuarterSelVal.GetType() == typeof(DateTime) && Misc.getQuarterStart(Convert.ToDateTime(lastQuarterSelVal)) == Misc.getQuarterStart(Convert.ToDateTime(timestamp)))
                                    {
                                        cmbQuarter.SelectedIndex = rowCounter;
                                        quarterSelVal = lastQuarterSelVal;
                                    }

                                    rowCounter++;
                                }
                                if (cmbQuarter.Properties.Items.Count > 1)
                                    cmbQuarter.Enabled = true;
                            }
                        }
                        else
                        {
                            // Here "ALL" is stored as the int -1; the ToString() checks below
                            // still treat it as "ALL".
                            object value = ((ComboBoxPair)cmbQuarter.SelectedItem).Value;
                            if (value.ToString() != "-1")
                                quarterSelVal = Convert.ToDateTime(value);
                            else
                                quarterSelVal = -1;
                        }

                        rowCounter = 0;
                        foundCounter = 0;
                        if (maxLevel >= 3)
                        {
                            string filter = "";
                            // The narrowest chosen parent sets the window: a chosen quarter wins
                            // over a chosen year, and with neither the months of every year are
                            // listed.
                            if (quarterSelVal.ToString() == "-1" && yearSelVal.ToString() == "-1")
                                filter = "";
                            else if (quarterSelVal.ToString() != "-1")
                            {
                                // The lower bound is the stored quarter timestamp itself, and the
                                // upper bound is three months later minus one second.
                                filter = " AND CHP_TIMESTAMP>='" + Convert.ToDateTime(quarterSelVal).ToString("G", dtResults.Locale) + "'";
                                filter += " AND CHP_TIMESTAMP<='" + Convert.ToDateTime(quarterSelVal).AddMonths(3).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else
                            {
                                filter = " AND CHP_TIMESTAMP>='" + Convert.ToDateTime(yearSelVal).ToString("G", dtResults.Locale) + "'";
                                filter += " AND CHP_TIMESTAMP<='" + new DateTime(Convert.ToDateTime(yearSelVal).Year + 1, 1, 1, 0, 0, 0).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }

                            cmbMonth.Properties.Items.Clear();
                            cmbMonth.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("ALL") + ")", -1));
                            cmbMonth.SelectedIndex = 0;
                            cmbMonth.Enabled = false;
                            foundCounter = dtResults.Select("CHP_UNIT=3" + filter).Length; // Month
                            if (foundCounter > 0)
                            {
                                rowCounter = 1;
                                foreach (DataRow row in dtResults.Select("CHP_UNIT=3" + filter))
                                {
                                    timestamp = Convert.ToDateTime(row["CHP_TIMESTAMP"]);

                                    // The year is shown only when neither year nor quarter narrows
                                    // the list, because otherwise the year is already implied.
                                    if (yearSelVal.ToString() == "-1" && quarterSelVal.ToString() == "-1")
                                        cmbMonth.Properties.Items.Add(new ComboBoxPair(timestamp.ToString("MMMM") + " " + timestamp.Year.ToString(), timestamp));
                                    else
                                        cmbMonth.Properties.Items.Add(new ComboBoxPair(timestamp.ToString("MMMM"), timestamp));

                                    // Months match when Misc.getMonthStart gives the same result
                                    // for the old and the new timestamp.
                                    if (lastMonthSelVal.GetType() == typeof(DateTime) && Misc.getMonthStart(Convert.ToDateTime(lastMonthSelVal)) == Misc.getMonthStart(timestamp))
                                    {
                                        cmbMonth.SelectedIndex = rowCounter;
                                        monthSelVal = lastMonthSelVal;
                                    }

                                    rowCounter++;
                                }
                                if (cmbMonth.Properties.Items.Count > 1)
                                    cmbMonth.Enabled = true;
                            }
                        }
                        else
                        {
                            object value = ((ComboBoxPair)cmbMonth.SelectedItem).Value;
                            if (value.ToString() != "-1")
                                monthSelVal = Convert.ToDateTime(value);
                            else
                                monthSelVal = -1;
                        }

                        rowCounter = 0;
                        foundCounter = 0;
                        if (maxLevel >= 2)
                        {
                            string filter = "";
                            // Precedence is month, then quarter, then year; with all three at
                            // "ALL" every week row is listed.
                            if (monthSelVal.ToString() == "-1" && quarterSelVal.ToString() == "-1" && yearSelVal.ToString() == "-1")
                                filter = "";
                            else if (monthSelVal.ToString() != "-1")
                            {
                                // The month window is built from Misc.getMonthStart, so a stored
                                // month timestamp that is not at the start still covers the whole
                                // month.
                                filter = " AND CHP_TIMESTAMP>='" + Misc.getMonthStart(Convert.ToDateTime(monthSelVal)).ToString("G", dtResults.Locale) + "'";
                                filter += " AND CHP_TIMESTAMP<='" + Misc.getMonthStart(Convert.ToDateTime(monthSelVal)).AddMonths(1).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else if (quarterSelVal.ToString() != "-1")
                            {
                                filter = " AND CHP_TIMESTAMP>='" + Convert.ToDateTime(quarterSelVal).ToString("G", dtResults.Locale) + "'";
                                filter += " AND CHP_TIMESTAMP<='" + Convert.ToDateTime(quarterSelVal).AddMonths(3).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else
                            {
                                filter = " AND CHP_TIMESTAMP>='" + Convert.ToDateTime(yearSelVal).ToString("G", dtResults.Locale) + "'";
                                filter += " AND CHP_TIMESTAMP<='" + new DateTime(Convert.ToDateTime(yearSelVal).Year + 1, 1, 1, 0, 0, 0).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }

                            cmbWeek.Properties.Items.Clear();
                            cmbWeek.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("ALL") + ")", -1));
                            cmbWeek.SelectedIndex = 0;
                            cmbWeek.Enabled = false;
                            foundCounter = dtResults.Select("CHP_UNIT=2" + filter).Length; // Week
                            if (foundCounter > 0)
                            {
                                rowCounter = 1;
                                foreach (DataRow row in dtResults.Select("CHP_UNIT=2" + filter))
                                {
                                    timestamp = Convert.ToDateTime(row["CHP_TIMESTAMP"]);
                                    // The week label always shows the week and year from
                                    // Misc.getCalendarWeek, whatever the parent selections are.
                                    CalendarWeek cwk = Misc.getCalendarWeek(timestamp);

                                    cmbWeek.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("CALENDAR_WEEK_ABR") + " " + cwk.Week.ToString() + "/" + cwk.Year.ToString(), timestamp));

                                    // Weeks match when Misc.getCalendarWeekStart gives the same
                                    // result for both timestamps.
                                    if (lastWeekSelVal.GetType() == typeof(DateTime) && Misc.getCalendarWeekStart(Convert.ToDateTime(lastWeekSelVal)) == Misc.getCalendarWeekStart(timestamp))
                                    {
                                        cmbWeek.SelectedIndex = rowCounter;
                                        weekSelVal = lastWeekSelVal;
                                    }

                                    rowCounter++;
                                }
                                if (cmbWeek.Properties.Items.Count > 1)
                                    cmbWeek.Enabled = true;
                            }
                        }
                        else
                        {
                            object value = ((ComboBoxPair)cmbWeek.SelectedItem).Value;
                            if (value.ToString() != "-1")
                                weekSelVal = Convert.ToDateTime(value);
                            else
                                weekSelVal = "-1";
                        }

                        rowCounter = 0;
                        foundCounter = 0;
                        if (maxLevel >= 1)
                        {
                            string filter = "";
                            // Precedence is week, then month, then quarter, then year; the week
                            // window covers seven days from Misc.getCalendarWeekStart of the
                            // chosen week.
                            if (weekSelVal.ToString() == "-1" && monthSelVal.ToString() == "-1" && quarterSelVal.ToString() == "-1" && yearSelVal.ToString() == "-1")
                                filter = "";
                            else if (weekSelVal.ToString() != "-1")
                            {
                                filter = " AND CHP_TIMESTAMP>='" + Misc.getCalendarWeekStart(Convert.ToDateTime(weekSelVal)).ToString("G", dtResults.Locale) + "'";
                                filter += " AND CHP_TIMESTAMP<='" + Misc.getCalendarWeekStart(Convert.ToDateTime(weekSelVal)).AddDays(7).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else if (monthSelVal.ToString() != "-1")
                            {
                                filter = " AND CHP_TIMESTAMP>='" + Misc.getMonthStart(Convert.ToDateTime(monthSelVal)).ToString("G", dtResults.Locale) + "'";
                                filter += " AND CHP_TIMESTAMP<='" + Misc.getMonthStart(Convert.ToDateTime(monthSelVal)).AddMonths(1).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else if (quarterSelVal.ToString() != "-1")
                            {
                                filter = " AND CHP_TIMESTAMP>='" + Convert.ToDateTime(quarterSelVal).ToString("G", dtResults.Locale) + "'";
                                filter += " AND CHP_TIMESTAMP<='" + Convert.ToDateTime(quarterSelVal).AddMonths(3).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }
                            else
                            {
                                filter = " AND CHP_TIMESTAMP>='" + Convert.ToDateTime(yearSelVal).ToString("G", dtResults.Locale) + "'";
                                filter += " AND CHP_TIMESTAMP<='" + new DateTime(Convert.ToDateTime(yearSelVal).Year + 1, 1, 1, 0, 0, 0).AddSeconds(-1).ToString("G", dtResults.Locale) + "'";
                            }

                            cmbDay.Properties.Items.Clear();
                            cmbDay.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("ALL") + ")", -1));
                            cmbDay.SelectedIndex = 0;
                            cmbDay.Enabled = false;
                            foundCounter = dtResults.Select("CHP_UNIT=1" + filter).Length; // Day
                            if(foundCounter > 0)
                            {
                                rowCounter = 1;
                                foreach (DataRow row in dtResults.Select("CHP_UNIT=1" + filter))
                                {
                                    timestamp = Convert.ToDateTime(row["CHP_TIMESTAMP"]);

                                    // The label is the weekday name and short date in the current
                                    // culture, not in dtResults.Locale.
                                    cmbDay.Properties.Items.Add(new ComboBoxPair(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(timestamp.DayOfWeek) + ", " + timestamp.ToShortDateString(), timestamp));

                                    // The day is the lowest level, so a restored day only sets the
                                    // index and feeds no further filter.
                                    if (lastDaySelVal.GetType() == typeof(DateTime) && Misc.getDayStart(Convert.ToDateTime(lastDaySelVal)) == Misc.getDayStart(timestamp))
                                    {
                                        cmbDay.SelectedIndex = rowCounter;
                                    }

                                    rowCounter++;
                                }
                                if (cmbDay.Properties.Items.Count > 1)
                                    cmbDay.Enabled = true;
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Any exception ends the rebuild and is swallowed; only its message is kept,
                    // in a local variable. Selectors already cleared stay in whatever state they
                    // had reached.
                    string s = ex.Message;
                }
                // Reached after both the try and the catch, so the flag is cleared again and later
                // calls can rebuild.
                _internal = false;
            }
        }

        /// <summary>
        /// Wert wird noch im Klartext umgerechnet
        /// </summary>
        private void gvData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only RES_TIMESTAMP is reformatted; other columns keep their default text. The format
            // follows the cmpUnit field, not the row.
            if (e.Column.FieldName == "RES_TIMESTAMP")
            {
                if (cmpUnit == 0) // Hour
                {
                    DateTime tsp = Convert.ToDateTime(e.Value);
                    // Shows the hour as a range ending one second before the next hour: a value at
                    // 14:00:00 ends at 14:59:59, with both times in the current culture's long
                    // time format.
                    e.DisplayText = tsp.ToShortDateString() + " " + tsp.ToLongTimeString() + " - " + tsp.AddHours(1).AddSeconds(-1).ToLongTimeString();
                }
                else if (cmpUnit == 1) // Day
                {
                    DateTime tsp = Convert.ToDateTime(e.Value);
                    e.DisplayText = tsp.ToLongDateString();
                }
                else if (cmpUnit == 2) // Week
                {
                    DateTime tsp = Convert.ToDateTime(e.Value);
                    // Uses the week number and year from Misc.getCalendarWeek, matching the label
                    // in the week selector.
                    CalendarWeek cw = Misc.getCalendarWeek(tsp);
                    e.DisplayText = Utils.getLocalizedString("CALENDAR_WEEK_ABR") + " " + cw.Week.ToString() + "/" + cw.Year.ToString();
                }
                else if (cmpUnit == 3) // Month
                {
                    DateTime tsp = Convert.ToDateTime(e.Value);
                    e.DisplayText = tsp.ToString("MMMM") + " " + tsp.Year.ToString();
                }
                else if (cmpUnit == 4) // Quarter
                {
                    DateTime tsp = Convert.ToDateTime(e.Value);
                    // Shows the number from Misc.getQuarter, a slash and the calendar year,
                    // without the "Q" prefix used in the quarter selector.
                    e.DisplayText = Misc.getQuarter(tsp) + "/" + tsp.Year.ToString();
                }
                else // Year
                {
                    // Every cmpUnit value other than 0 to 4 is shown as the year alone.
                    DateTime tsp = Convert.ToDateTime(e.Value);
                    e.DisplayText = tsp.Year.ToString();
                }
            }
        }
    }
}
