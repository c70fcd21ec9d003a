/*
 * Turns timestamped power readings into a per-unit breakdown of operating time and average
 * efficiency across five power levels, then shows it in a bar chart and a grid.
 * runTimeVsPowerAnalysis reads its parameters from _tempDataIn, takes the readings of one time
 * window from the filtered or raw table, groups them by level and leaves the result table in
 * _tempDataOut. addBarSeries puts such a table on chartControl3 as two bar series per unit, named
 * after the unit id and tagged with it. The crosshair and grid handlers use that id to look up
 * unit captions, and they show level codes 0 to 4 with the texts of the five range text boxes. The
 * focus handler filters _barSources for the focused unit and switches the action buttons on or off
 * from the form's state flags.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Base;


namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        

        /// <summary>
        /// Returns the run-time series in slot 0 and the efficiency series in slot 1 for unit idx.
        /// Each series is looked up by name first and only built when missing, so repeated calls
        /// for the same idx reuse the existing series and only swap its data. The same color is
        /// used for both bars so the two series of one unit match.
        /// </summary>
        private DevExpress.XtraCharts.Series[] addBarSeries(int idx, int color, DataTable dataSource)
        {
            // Always exactly two entries: index 0 for hours per level and index 1 for average
            // efficiency per level.
            DevExpress.XtraCharts.Series[] retVal = new DevExpress.XtraCharts.Series[2];

            //======================================
            //BarSeries für % sbar

            DevExpress.XtraCharts.Series series = this.chartControl3.GetSeriesByName("BAR_SERIES_" + idx.ToString());

            if (series == null)
            {
                series = new DevExpress.XtraCharts.Series();
                series.Name = "BAR_SERIES_" + idx.ToString();
                series.LegendText = "BAR_SERIES_" + idx.ToString();
                series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                series.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.FixedPoint;
                series.Label.PointOptions.ValueNumericOptions.Precision = 2;
                // The crosshair handler reads this tag back and selects the unit row with "ID="
                // tag to get the caption it shows.
                series.Tag = idx; //store unit id in series tag


                // Bars take their height from TP_MINUTES and their position from TP_POWER, the
                // level code 0 to 4 that runTimeVsPowerAnalysis writes.
                series.ValueDataMembers[0] = "TP_MINUTES";
                series.ArgumentDataMember = "TP_POWER";

                DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
                
                sideBySideBarSeriesView1.Color = Color.FromArgb(color);
                sideBySideBarSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                series.View = sideBySideBarSeriesView1;

                this.chartControl3.Series.Add(series);

                // The count is 1 only when this is the first series on an empty chart, so the
                // shared X and Y axes are set up once and not again for each later unit.
                if (this.chartControl3.Series.Count == 1)
                {
                    DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)this.chartControl3.Diagram;
                    diagram.AxisX.Title.Text = HazelnutLib2.Utils.getLocalizedString("ELECTRICAL_POWER2");
                    // The range -1 to 5 leaves half a slot of space on each side of the five level
                    // positions 0 to 4.
                    diagram.AxisX.WholeRange.SetMinMaxValues(-1, 5);
                    diagram.AxisX.VisualRange.SetMinMaxValues(-1, 5);

                    // Numeric labels are replaced by the user's range names, so position 0 shows
                    // the no-power text, 1 the low-power text and so on up to 4.
                    diagram.AxisX.CustomLabels.Clear();
                    diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(this.txtNoPowerRange.Text, 0));
                    diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(this.txtLowPowerRange.Text, 1));
                    diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(this.txtMediumPowerRange.Text, 2));
                    diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(this.txtHighPowerRange.Text, 3));
                    diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(this.txtMaxPowerRange.Text, 4));

                    diagram.AxisX.Title.Visible = true;

                    diagram.AxisY.Title.Text = HazelnutLib2.Utils.getLocalizedString("HOURS");
                    diagram.AxisY.Title.Visible = true;
                }
            }
        
            // A copy is bound, so later changes to the caller's table do not reach the chart, and
            // each series holds its own table.
            series.DataSource = dataSource.Copy();
            retVal[0] = series;

            //======================================
            //BarSeries für ETA-Werte

            series = this.chartControl3.GetSeriesByName("BAR_SERIES_ETA_" + idx.ToString());

            if (series == null)
            {
                series = new DevExpress.XtraCharts.Series();
                series.Name = "BAR_SERIES_ETA_" + idx.ToString();
                series.LegendText = "BAR_SERIES_ETA_" + idx.ToString();
                series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                series.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.FixedPoint;
                series.Label.PointOptions.ValueNumericOptions.Precision = 2;
                series.Tag = idx; //store unit id in series tag


                // Same level argument as the run-time bars, but the height is the rounded mean of
                // RD_ETA for that level.
                series.ValueDataMembers[0] = "TP_ETA_AVG";
                series.ArgumentDataMember = "TP_POWER";

                DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
                
                sideBySideBarSeriesView1.Color = Color.FromArgb(color);

                DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)this.chartControl3.Diagram;

                // These are indexed without checks, so the diagram must already have at least one
                // entry in Panes and in SecondaryAxesY, or this line throws.
                sideBySideBarSeriesView1.Pane = diagram.Panes[0];
                // Efficiency is plotted against the secondary Y axis, so its percent scale stays
                // apart from the hours scale of the run-time bars.
                sideBySideBarSeriesView1.AxisY = diagram.SecondaryAxesY[0]; 
                
                sideBySideBarSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                
                series.View = sideBySideBarSeriesView1;
                
                this.chartControl3.Series.Add(series);

                // After the first unit's two series have been added the count is 2, so the
                // efficiency axis title is set once, at the same moment the X axis is set up
                // again.
                if (this.chartControl3.Series.Count == 2)
                {
                    DevExpress.XtraCharts.XYDiagram etaDiagram = (DevExpress.XtraCharts.XYDiagram)this.chartControl3.Diagram;
                    etaDiagram.AxisX.Title.Text = HazelnutLib2.Utils.getLocalizedString("ELECTRICAL_POWER2");
                    etaDiagram.AxisX.WholeRange.SetMinMaxValues(-1, 5);
                    etaDiagram.AxisX.VisualRange.SetMinMaxValues(-1, 5);

                    etaDiagram.AxisX.CustomLabels.Clear();
                    etaDiagram.AxisX.CustomLabels.Add(new CustomAxisLabel(this.txtNoPowerRange.Text, 0));
                    etaDiagram.AxisX.CustomLabels.Add(new CustomAxisLabel(this.txtLowPowerRange.Text, 1));
                    etaDiagram.AxisX.CustomLabels.Add(new CustomAxisLabel(this.txtMediumPowerRange.Text, 2));
                    etaDiagram.AxisX.CustomLabels.Add(new CustomAxisLabel(this.txtHighPowerRange.Text, 3));
                    etaDiagram.AxisX.CustomLabels.Add(new CustomAxisLabel(this.txtMaxPowerRange.Text, 4));

                    etaDiagram.AxisX.Title.Visible = true;

                    etaDiagram.SecondaryAxesY[0].Title.Text = HazelnutLib2.Utils.getLocalizedString("ELECTRICAL_EFFICIENCY");
                    etaDiagram.SecondaryAxesY[0].Title.Visible = true;
                }
            }

            // As with the run-time series, an existing series keeps its settings and only gets a
            // fresh copy of the data.
            series.DataSource = dataSource.Copy();
            retVal[1] = series;

            return retVal;
        }


        /// <summary>
        /// Expects _tempDataIn to be an object array with the time unit at 0, the start date at 1,
        /// the end date at 2 (read only for time unit 5), the unit index at 4 and the five
        /// ascending power thresholds at 5. Any exception is caught, and _tempDataOut is then not
        /// assigned by this call.
        /// </summary>
        private void runTimeVsPowerAnalysis()
        {
            try
            {
                object[] arr = (object[])this._tempDataIn;
                int tsUnit = Convert.ToInt32(arr[0]);
                int ppm = Convert.ToInt32(arr[3]);
                int tpi = Convert.ToInt32(arr[4]);
                // The thresholds are upper bounds that include their own value, for levels 0 to 4
                // in that order, so this array needs at least five entries.
                double[] powerRanges = (double[])arr[5];

                DataTable iniTable = this._rawDataTable;
                // Holds one row per power level found in the window: TP_POWER is the level code,
                // TP_MINUTES the count of readings (hours once finished), TP_PERCENTAGE the share,
                // TP_ETA_AVG the mean efficiency and TP_INDEX the unit index.
                DataTable resTable = new DataTable("BAR_SOURCES");
                DataColumn col = new DataColumn("TP_ID", System.Type.GetType("System.Int32"));
                col.AutoIncrement = true;
                col.AutoIncrementStep = 1;
                resTable.Columns.Add(col);
                col = new DataColumn("TP_POWER", System.Type.GetType("System.Double"));
                resTable.Columns.Add(col);
                col = new DataColumn("TP_MINUTES", System.Type.GetType("System.Double"));
                resTable.Columns.Add(col);
                col = new DataColumn("TP_PERCENTAGE", System.Type.GetType("System.Double"));
                resTable.Columns.Add(col);
                col = new DataColumn("TP_ETA_AVG", System.Type.GetType("System.Double"));
                resTable.Columns.Add(col);
                col = new DataColumn("TP_INDEX", System.Type.GetType("System.Int32"));
                resTable.Columns.Add(col);


                if (this._filteredDataTable != null)
                {
                    // A filtered table, when one is set, takes the place of the raw readings as
                    // the source.
                    iniTable = this._filteredDataTable;
                }


                DateTime dta = Convert.ToDateTime(arr[1]);

                DataRow[] foundRows = new DataRow[0];
                // Starting at double.MinValue ensures the first classified row never matches the
                // current level, so it always opens a new run.
                double currVal = double.MinValue;
                double powerMinutes = double.MinValue;
                double power = double.MinValue;
                int minutes = 1;
                // Starts at 1 and is raised once for every row that falls into a level, and later
                // serves as the divisor for TP_PERCENTAGE.
                int intervalLength = 1;
                double sumEta = 0;


                // Each branch moves the date back to the start of its period and selects the
                // half-open window from that start up to but not including the next start. The
                // rows are sorted by ascending power, which the grouping below relies on. A time
                // unit outside 0 to 5 leaves foundRows empty, so the result table stays empty.
                if (tsUnit == 0)
                {
                    dta = pririVan.Misc.getDayStart(dta);
                    // The date literals are formatted with the table's own Locale.
                    foundRows = iniTable.Select("RD_TIMESTAMP>='" + dta.ToString(iniTable.Locale) + "' AND RD_TIMESTAMP<'" + dta.AddDays(1).ToString(iniTable.Locale) + "'", "RD_POWER ASC");
                }
                else if (tsUnit == 1)
                {
                    dta = pririVan.Misc.getCalendarWeekStart(dta);
                    foundRows = iniTable.Select("RD_TIMESTAMP>='" + dta.ToString(iniTable.Locale) + "' AND RD_TIMESTAMP<'" + dta.AddDays(7).ToString(iniTable.Locale) + "'", "RD_POWER ASC");
                }
                else if (tsUnit == 2)
                {
                    dta = pririVan.Misc.getMonthStart(dta);
                    foundRows = iniTable.Select("RD_TIMESTAMP>='" + dta.ToString(iniTable.Locale) + "' AND RD_TIMESTAMP<'" + dta.AddMonths(1).ToString(iniTable.Locale) + "'", "RD_POWER ASC");
                }
                else if (tsUnit == 3)
                {
                    dta = pririVan.Misc.getQuarterStart(dta);
                    foundRows = iniTable.Select("RD_TIMESTAMP>='" + dta.ToString(iniTable.Locale) + "' AND RD_TIMESTAMP<'" + dta.AddMonths(3).ToString(iniTable.Locale) + "'", "RD_POWER ASC");
                }
                else if (tsUnit == 4)
                {
                    dta = pririVan.Misc.getYearStart(dta);
                    foundRows = iniTable.Select("RD_TIMESTAMP>='" + dta.ToString(iniTable.Locale) + "' AND RD_TIMESTAMP<'" + dta.AddYears(1).ToString(iniTable.Locale) + "'", "RD_POWER ASC");
                }
                else if (tsUnit == 5)
                {
                    dta = pririVan.Misc.getDayStart(dta);
                    // The end day counts in full: with a start of the 3rd and an end of the 5th,
                    // the window runs from the 3rd to the start of the 6th.
                    DateTime dtaTo = pririVan.Misc.getDayStart(Convert.ToDateTime(arr[2]));
                    foundRows = iniTable.Select("RD_TIMESTAMP>='" + dta.ToString(iniTable.Locale) + "' AND RD_TIMESTAMP<'" + dtaTo.AddDays(1).ToString(iniTable.Locale) + "'", "RD_POWER ASC");
                }


                // Because the rows come sorted by power, all rows of one level lie next to each
                // other. Counting the length of each run therefore gives one result row per level.
                // Rows above the highest threshold can only appear at the end of the list.
                foreach (DataRow row in foundRows)
                {
                    bool stored = false;

                    power = Convert.ToDouble(row["RD_POWER"]);

                    // Example with thresholds 0.5, 10, 20, 30 and 40: power 0.5 gives level 0,
                    // 10.1 gives level 2, and 45 is above every threshold and gets -1.
                    if (power <= powerRanges[0])
                    {
                        powerMinutes = 0; //no power
                    }
                    else if (power <= powerRanges[1])
                    {
                        powerMinutes = 1; //low power
                    }
                    else if (power <= powerRanges[2])
                    {
                        powerMinutes = 2; //medium power
                    }
                    else if (power <= powerRanges[3])
                    {
                        powerMinutes = 3; //high power
                    }
                    else if (power <= powerRanges[4])
                    {
                        powerMinutes = 4; //max power
                    }
                    else
                    {
                        powerMinutes = -1; //unknown
                    }


                    if (powerMinutes != -1)
                    {
                        intervalLength++;

                        // Still the same level, so the run grows and its efficiency is added to
                        // the running sum.
                        if (powerMinutes == currVal)
                        {
                            sumEta += Convert.ToDouble(row["RD_ETA"]);
                            minutes++;
                        }
                        else
                        {
                            // A change of level closes the previous run, except on the very first
                            // row, where no run is open yet.
                            if (row != foundRows[0])
                            {
                                DataRow resRow = resTable.NewRow();
                                resRow["TP_POWER"] = currVal;
                                resRow["TP_MINUTES"] = minutes;
                                resRow["TP_INDEX"] = tpi;
                                // The mean efficiency of the run, rounded to one decimal: 85 and
                                // 86 over two readings give 85.5.
                                resRow["TP_ETA_AVG"] = Math.Round(sumEta / Convert.ToDouble(minutes), 1);
                                resTable.Rows.Add(resRow);
                                stored = true;
                            }

                            currVal = powerMinutes;
                            minutes = 1;
                            sumEta = Convert.ToDouble(row["RD_ETA"]);
                        }
                    }

                    // The last row has no later row that could close its run, so the open run is
                    // written here, unless a row was already stored in this same pass.
                    if ((row == foundRows[foundRows.Length - 1]) && !stored)
                    {
                        DataRow resRow = resTable.NewRow();
                        resRow["TP_POWER"] = currVal;
                        resRow["TP_MINUTES"] = minutes;
                        resRow["TP_INDEX"] = tpi;
                        resRow["TP_ETA_AVG"] = Math.Round(sumEta / Convert.ToDouble(minutes), 1);
                        resTable.Rows.Add(resRow);
                    }
                }

                //percentages
                foreach (DataRow row in resTable.Rows)
                {
                    // The share is worked out before TP_MINUTES is turned into hours on the next
                    // line, so both use the raw reading count. Example: 3 readings with
                    // intervalLength 6 give 50.
                    row["TP_PERCENTAGE"] = Convert.ToDouble(row["TP_MINUTES"]) / Convert.ToDouble(intervalLength) * 100;
                    // Divides by 60 and rounds to one decimal: 90 readings become 1.5.
                    row["TP_MINUTES"] = Math.Round(Convert.ToDouble(row["TP_MINUTES"]) / 60, 1);
                }

                // The caller collects the result from this field.
                this._tempDataOut = resTable;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Each change of focus first disables every action and resets the chart color, then
        /// enables again only what the current state allows.
        /// </summary>
        private void gvUnits2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.sbtApplyParameters.Enabled = false;
            this.sbtApplyParametersOverwrite.Enabled = false;
            this.sbtApplyRanges.Enabled = false;
            this.lblApplyRangesWarning.Visible = false;

            this.chartControl3.BackColor = Color.White;
            this.cbePreset.Enabled = false;
            this.sbtApplyPreset.Enabled = false;

            // FocusedRowHandle is negative when no data row has focus, so in that case the bar
            // grid keeps its previous data source.
            if (this.gvUnits2.FocusedRowHandle >= 0)
            {
                DataRowView row = (DataRowView)this.gvUnits2.GetRow(this.gvUnits2.FocusedRowHandle);

                if (this._barSources != null)
                {
                    // Clone copies only the columns, so the copied ItemArray values fill a
                    // separate table that holds just the focused unit's levels.
                    DataTable resTable = this._barSources.Clone();
                    // Bar source rows are tied to units through TP_INDEX, which takes the same
                    // value as the unit grid's ID column.
                    DataRow[] resRow = this._barSources.Select("TP_INDEX=" + Convert.ToInt32(row["ID"]).ToString());
                    foreach (DataRow r in resRow)
                    {
                        resTable.Rows.Add(r.ItemArray);
                    }
                    this.gcBarRawData.DataSource = resTable;
                }
            }

            
            // Parameter and preset actions need valid and applied power ranges and a valid day
            // selection.
            if (this._powerRangesValid && this._powerRangesApplied && this._selectedDayValid)
            {
                //check "enable apply Parameters" (only if a unit still has empty data with year 2000)
                if (this.gcUnits2.DataSource != null && this.gcUnits2.DataSource.GetType() == typeof(DataTable))
                {
                    bool no2000 = false;
                    // Stops at the first unit whose TIMESTAMP falls in the year 2000, and only
                    // then is the plain apply button enabled.
                    foreach (DataRow r in ((DataTable)this.gcUnits2.DataSource).Rows)
                    {
                        if (Convert.ToDateTime(r["TIMESTAMP"]).Year == 2000)
                        {
                            no2000 = true;
                            break;
                        }
                    }

                    if (no2000 && this._rawDataTable != null && this._rawDataTable.Rows.Count > 0)
                    {
                        this.sbtApplyParameters.Enabled = true;
                    }
                }

                if (this.gvUnits2.FocusedRowHandle >= 0)
                {
                    if (this._rawDataTable != null && this._rawDataTable.Rows.Count > 0)
                    {
                        this.sbtApplyParametersOverwrite.Enabled = true;
                    }
                }
                else
                {
                    this.sbtApplyParametersOverwrite.Enabled = false;
                }


                //check "enable combo" (parameters for single unit and consolidated must be set to display preset)
                if (this._rawDataTable != null && this._rawDataTable.Rows.Count > 0)
                {
                    // A consolidated table that exists but is empty blocks the preset controls,
                    // while a missing one does not.
                    if (this._consolidatedDataTable != null)
                    {
                        if (this._consolidatedDataTable.Rows.Count > 0)
                        {
                            this.cbePreset.Enabled = true;
                            this.sbtApplyPreset.Enabled = true;
                        }
                    }
                    else
                    {
                        this.cbePreset.Enabled = true;
                        this.sbtApplyPreset.Enabled = true;
                    }
                }
            }
            else if (this._powerRangesValid && !this._powerRangesApplied)
            {
                this.sbtApplyRanges.Enabled = true;
                this.lblApplyRangesWarning.Visible = true;
                this.chartControl3.BackColor = Color.LightCoral;
            }

            // Focus moves to the time unit selector only when none of the five power editors is
            // being edited, so typing in a threshold is not cut off.
            if (this.cbeTimeUnitSelection.Enabled && !this.speMaxPower.IsEditorActive && !this.speHighPower.IsEditorActive && !this.speMediumPower.IsEditorActive && !this.speLowPower.IsEditorActive && !this.speNoPower.IsEditorActive)
            {
                this.cbeTimeUnitSelection.Focus();
            }
        }

        private void gvUnits2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Both the focused row and every selected row get the same highlight color.
            int[] selected = this.gvUnits2.GetSelectedRows();
            if (e.RowHandle == this.gvUnits2.FocusedRowHandle || Array.IndexOf<int>(selected, e.RowHandle)!=-1)
            {
                e.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            }

            // Mode codes 0 to 5 are shown as single letters, and any other code as an empty cell.
            if (e.Column == this.gclTU_Mode)
            {
                int cellValue = Convert.ToInt32(e.CellValue);
                string DisplayText = "";

                if (cellValue == 0)
                {
                    DisplayText = "D";
                }
                else if (cellValue == 1)
                {
                    DisplayText = "W";
                }
                else if (cellValue == 2)
                {
                    DisplayText = "M";
                }
                else if (cellValue == 3)
                {
                    DisplayText = "Q";
                }
                else if (cellValue == 4)
                {
                    DisplayText = "Y";
                }
                else if (cellValue == 5)
                {
                    DisplayText = "T";
                }
                else
                {
                    DisplayText = "";
                }

                e.DisplayText = DisplayText;
            }
            else if (e.Column == this.gclTU_Consolidation)
            {
                int cellValue = Convert.ToInt32(e.CellValue);

                if (cellValue == 0)
                {
                    e.DisplayText = "G";
                }
                else if (cellValue == 1)
                {
                    e.DisplayText = "D";
                }
                else
                {
                    e.DisplayText = "";
                }
            }
        }

        private void chartControl3_CustomDrawCrosshair(object sender, DevExpress.XtraCharts.CustomDrawCrosshairEventArgs e)
        {
            //set crosshair options
            bool tf = true;
            e.CrosshairLineElement.Visible = tf;

            //set axis labels options
            DateTime dt = new DateTime(1700, 1, 1);
            // Each axis label shows the plain axis value instead of a formatted one.
            foreach (CrosshairAxisLabelElement crosshairLabel in e.CrosshairAxisLabelElements)
            {
                crosshairLabel.Visible = tf; 
                crosshairLabel.Text = Convert.ToString(crosshairLabel.AxisValue); 
            } 

            //set crosshair group header options
            foreach (CrosshairGroupHeaderElement groupHeader in e.CrosshairGroupHeaderElements) 
            {
                groupHeader.Visible = false; 
            } 

            //set crosshair axis label options
            foreach (CrosshairAxisLabelElement axisLabel in e.CrosshairAxisLabelElements) 
            {
                axisLabel.BackColor = Color.Yellow; 
                axisLabel.TextColor = Color.Black; 
            }

            //set crosshair series options
            foreach (CrosshairElement crosshairElement in e.CrosshairElements)
            {
                // Each element has its own try block, so an element that fails keeps whatever
                // label it had reached while the others are still drawn.
                try
                {
                    bool isEta = false;
                    
                    // The exact type is compared, so a subclass of SideBySideBarSeriesView is
                    // never treated as an efficiency series.
                    if (crosshairElement.Series != null && crosshairElement.Series.View != null && crosshairElement.Series.View.GetType() == typeof(SideBySideBarSeriesView))
                    {
                        DevExpress.XtraCharts.SideBySideBarSeriesView sv = (DevExpress.XtraCharts.SideBySideBarSeriesView)crosshairElement.Series.View;
                        // Only a bar series in a pane named "EtaPane" counts as efficiency, which
                        // changes the unit text added below.
                        if (sv.Pane != null && sv.Pane.Name == "EtaPane")
                        {
                            isEta = true;
                        }
                    }

                    //get description from bar source table
                    string bText = "";
                    if (this.gcUnits2.DataSource != null)
                    {
                        // The cast assumes the unit grid is bound to a DataTable. Any other source
                        // throws and leaves this element's label unchanged.
                        DataTable resTable = (DataTable)this.gcUnits2.DataSource;
                        // The series tag set in addBarSeries holds the unit id, which is matched
                        // against the ID column here.
                        DataRow[] resRows = resTable.Select("ID=" + Convert.ToInt32(crosshairElement.Series.Tag).ToString());
                        if (resRows != null && resRows.Length > 0)
                        {
                            bText = Convert.ToString(resRows[0]["CAPTION"]);
                        }

                    }
                    crosshairElement.LabelElement.Text = bText;

                    //get power value
                    double powerVal = Convert.ToDouble(crosshairElement.SeriesPoint.Argument);
                    string powerText = HazelnutLib2.Utils.getLocalizedString("LEVEL") + " " + powerVal.ToString("0");
                    
                    // Levels 0 to 4 show the texts of the range boxes that also label the X axis,
                    // and any other argument shows question marks.
                    if (powerVal == 0)
                    {
                        powerText = this.txtNoPowerRange.Text;
                    }
                    else if (powerVal == 1)
                    {
                        powerText = this.txtLowPowerRange.Text;
                    }
                    else if (powerVal == 2)
                    {
                        powerText = this.txtMediumPowerRange.Text;
                    }
                    else if (powerVal == 3)
                    {
                        powerText = this.txtHighPowerRange.Text;
                    }
                    else if (powerVal == 4)
                    {
                        powerText = this.txtMaxPowerRange.Text;
                    }
                    else
                    {
                        powerText = "?????";
                    }


                    if (!isEta)
                    {
                        // The value is formatted with one decimal and padded on the left to ten
                        // characters, so the numbers of several units line up: hours get "Std",
                        // efficiency gets "%".
                        crosshairElement.LabelElement.Text += ": " + powerText + " / " + Convert.ToDouble(crosshairElement.SeriesPoint.Values[0]).ToString("0.0").PadLeft(10, Convert.ToChar(" ")) + " Std";
                    }
                    else
                    {
                        crosshairElement.LabelElement.Text += ": " + powerText + " / " + Convert.ToDouble(crosshairElement.SeriesPoint.Values[0]).ToString("0.0").PadLeft(10, Convert.ToChar(" ")) + " %";
                    }

                    //hide crosshair if not needed
                    if (!this._crosshairVisible)
                    {
                        crosshairElement.Visible = false;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Turns the raw codes in the bar grid into readable text or a color swatch. Errors are
        /// swallowed, so a failing cell falls back to the grid's default drawing.
        /// </summary>
        private void gvBarRawData_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column == this.gclTP_Index)
                {
                    // TP_INDEX holds the unit id, and the caption is looked up by it in
                    // _gridTable2.
                    int UnitId = Convert.ToInt32(e.CellValue);

                    if (this._gridTable2 != null)
                    {
                        DataRow[] foundRow = this._gridTable2.Select("ID=" + UnitId.ToString());
                        if (foundRow != null && foundRow.Length > 0)
                        {
                            e.DisplayText = Convert.ToString(foundRow[0]["CAPTION"]);
                        }
                    }
                }
                else if (e.Column == this.gclTP_Color)
                {
                    System.Data.DataRowView row = (System.Data.DataRowView)this.gvBarRawData.GetRow(e.RowHandle);
                    // The color cell has no value of its own, so the color is taken from the unit
                    // row found through this row's TP_INDEX.
                    int colId = Convert.ToInt32(row["TP_INDEX"]);

                    if (this._gridTable2 != null)
                    {
                        DataRow[] foundRow = this._gridTable2.Select("ID=" + colId.ToString());
                        if (foundRow != null && foundRow.Length > 0)
                        {
                            // A black 25 by 10 rectangle with the 23 by 8 color fill drawn one
                            // pixel inside it leaves a one-pixel black border. Handled stops the
                            // grid from drawing over the swatch.
                            e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.Black), new Rectangle(e.Bounds.X + 3, e.Bounds.Y + 3, 25, 10));
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(Convert.ToInt32(foundRow[0]["COLOR"]))), new Rectangle(e.Bounds.X + 4, e.Bounds.Y + 4, 23, 8));
                            e.Handled = true;
                        }
                    }
                }
                else if (e.Column == this.gclTP_Percentage) {
                    // Only the displayed text is rounded, so 33.333 shows as 33.3 while the stored
                    // value stays exact.
                    e.DisplayText = Math.Round(Convert.ToDouble(e.CellValue), 1).ToString();
                }
                else if (e.Column == this.gclTP_Power)
                {
                    // Level codes 0 to 4 get the range texts, and any other code shows the
                    // localized unknown text with the code in brackets, e.g. -1 shows "(-1)".
                    int tpPower = Convert.ToInt32(e.CellValue);
                    if (tpPower == 0)
                    {
                        e.DisplayText = this.txtNoPowerRange.Text;
                    }
                    else if (tpPower == 1)
                    {
                        e.DisplayText = this.txtLowPowerRange.Text;
                    }
                    else if (tpPower == 2)
                    {
                        e.DisplayText = this.txtMediumPowerRange.Text;
                    }
                    else if (tpPower == 3)
                    {
                        e.DisplayText = this.txtHighPowerRange.Text;
                    }
                    else if (tpPower == 4)
                    {
                        e.DisplayText = this.txtMaxPowerRange.Text;
                    }
                    else
                    {
                        e.DisplayText = HazelnutLib2.Utils.getLocalizedString("UNKNOWN") + " (" + tpPower.ToString() + ")";
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void gvCurrentDataUnit_EndSorting(object sender, EventArgs e)
        {
            // After every sort the first row of the sorted view gets focus.
            this.gvCurrentDataUnit.FocusedRowHandle = 0;
        }
    }

}
