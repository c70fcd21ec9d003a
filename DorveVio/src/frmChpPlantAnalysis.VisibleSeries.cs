/*
 * Rebuilds the plant analysis chart and its data grid from the data sets whose keys are in
 * _visibleSeries. For each key it takes the set from _dataSets and builds one table with
 * createDataSource. It binds that table to the four chart series named after the key with _EE,
 * _IO, _ES and _EP appended, shows or hides them and their secondary axes by the _showEE, _showIO,
 * _showES and _showEP flags, and copies the rows into a combined table for gcData. While looping
 * it keeps the smallest integration unit and mode, the earliest timestamp, the highest index and
 * the highest engine-start count. These then size the engine-starts axis and decide how _xAxis is
 * ranged and labelled. The chart must already hold those named series and diagram axes, and
 * _definedScales must hold SCALE_ENGINE_STARTS.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;
using System.Globalization;
using HazelnutLib2;
using pririVan;

namespace DorveVio
{
	public partial class frmChpPlantAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
	{

        #region "Visibility Operations"

        /// <summary>
        /// Does nothing when _visibleSeries is null. Otherwise each call starts from fresh local
        /// tables, so calling it again after a flag or the visible keys change rebuilds grid data,
        /// axis visibility and x-axis labels. Chart series themselves are only rebound and toggled,
        /// and they are cleared only when no key is visible.
        /// </summary>
        private void refreshVisibleSeries()
        {
            // A null collection skips everything, including the clearing of series at the end.
            if (_visibleSeries != null)
            {
                // Names of the secondary Y axes switched on so far in this call. The sweep at the
                // end of each loop pass hides every secondary axis not listed here.
                System.Collections.Hashtable visibleScales = new System.Collections.Hashtable();

                // Becomes one past the highest RES_INDEX of any set with rows. It sets the x-axis
                // length and the period count in the open-ended branches below, and stays 0 when
                // no set has rows.
                int maxIndex = 0;
                // -1 marks a value not yet seen. Keeping the lowest unit and mode across all sets
                // means that sets with units 2 and 1 together are labelled by the unit 1 branch.
                int IntegrationUnit = -1, IntegrationMode = -1;
                // Year 1700 marks that no timestamp has been seen yet. The x-axis labelling
                // further down runs only once this has been replaced.
                DateTime startTimeStamp = new DateTime(1700, 1, 1);
                // Collects the rows of all visible sets for the grid. The second column is a
                // string and receives each set's Caption instead of a value from the set's table,
                // so every grid row shows which set it came from.
                System.Data.DataTable resultData = new System.Data.DataTable();
                resultData.Columns.Add("RES_INDEX", typeof(System.Int64));
                resultData.Columns.Add("RES_TIMESPAN", typeof(System.String));
                resultData.Columns.Add("RES_TIMESTAMP", typeof(System.DateTime));
                resultData.Columns.Add("RES_ELECTRICAL_EFFICIENCY", typeof(System.Double));
                resultData.Columns.Add("RES_IGNITION_OIL", typeof(System.Double));
                resultData.Columns.Add("RES_ENGINE_STARTS", typeof(System.Double));
                resultData.Columns.Add("RES_ENGINE_PERCENTAGE", typeof(System.Double));

                // Survives across loop passes so the engine-starts axis only grows. After two sets
                // with peaks 12 and 30 it holds 30, and the axis top becomes 50.
                int maxEngineStarts = 0;
                foreach (string cs in _visibleSeries.Keys)
                {
                    // The cast throws if the entry under this key is not a BasicChpPlantDataSet.
                    BasicChpPlantDataSet data = (BasicChpPlantDataSet)_dataSets[cs];

                    // Running minimum of the integration unit over all visible sets.
                    if (IntegrationUnit == -1)
                    {
                        IntegrationUnit = data.IntegrationUnit;
                    }
                    else if (data.IntegrationUnit < IntegrationUnit)
                    {
                        IntegrationUnit = data.IntegrationUnit;
                    }

                    // unterster integrationsmode bestimmen
                    //      damit die xachse richtig gezeichnet wird
                    if (IntegrationMode == -1)
                    {
                        IntegrationMode = data.IntegrationMode;
                    }
                    else if (data.IntegrationMode < IntegrationMode)
                    {
                        IntegrationMode = data.IntegrationMode;
                    }

                    // unterster startdatummode bestimmen
                    //      damit die xachse richtig gezeichnet wird
                    if (startTimeStamp.Year == 1700)
                    {
                        // The first set replaces the 1700 marker, and later sets can only move it
                        // earlier.
                        startTimeStamp = data.TimeStamp;
                    }
                    else if (data.TimeStamp < startTimeStamp)
                    {
                        startTimeStamp = data.TimeStamp;
                    }

                    // Carries the maximum of engine starts over all sets seen so far, so the axis
                    // set during the last set in the loop covers every visible set.
                    int MAX_ES = maxEngineStarts;  // anlaufzähler maximum, für die Achsenformatierung


                    #region data assinging


                    // Series are found by key plus a fixed suffix, so each visible key needs four
                    // matching series in chartControl1.
                    DevExpress.XtraCharts.Series serieEE = this.chartControl1.GetSeriesByName(cs + "_EE");
                    // One table per set, built from the set's own timestamp, mode and unit. The
                    // same instance feeds all four series and the grid copy, so it must carry
                    // every column from RES_INDEX to RES_ENGINE_PERCENTAGE.
                    System.Data.DataTable dt = createDataSource(data.TimeStamp, data.IntegrationMode, data.IntegrationUnit);
                    // The series is given this table even when it is null or empty, and its
                    // visibility below depends only on the flag, not on whether rows exist.
                    serieEE.DataSource = dt;
                    // visibility
                    if (_showEE)
                    {
                        serieEE.Visible = true;
                    }
                    else
                    {
                        serieEE.Visible = false;
                    }

                    // Rows are copied and the axis switched on only for a non-empty table. A set
                    // without rows leaves its axis as it was in this pass.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // ergebnistabelle dieser Serie anlegen
                        foreach (System.Data.DataRow row in dt.Rows)
                        {
                            System.Data.DataRow rh = resultData.NewRow();
                            // The values must follow the column order of resultData, with Caption
                            // in the RES_TIMESPAN slot.
                            rh.ItemArray = new object[] {row["RES_INDEX"], 
                                                             data.Caption,
                                                             row["RES_TIMESTAMP"], 
                                                             row["RES_ELECTRICAL_EFFICIENCY"], 
                                                             row["RES_IGNITION_OIL"],
                                                             row["RES_ENGINE_STARTS"],
                                                             row["RES_ENGINE_PERCENTAGE"]
                                                            };
                            resultData.Rows.Add(rh);

                            // Convert.ToInt32 on a double rounds to the nearest integer with
                            // halves to even, so 12.5 counts as 12 and 13.5 as 14 when compared
                            // with the running maximum.
                            if (row["RES_ENGINE_STARTS"] != null && Convert.ToInt32(row["RES_ENGINE_STARTS"]) > MAX_ES)
                            {
                                MAX_ES = Convert.ToInt32(row["RES_ENGINE_STARTS"]);
                            }

                        }



                        //// eine Serie ist visible
                        if (this.chartControl1.Diagram != null)
                        {
                            // The cast assumes an XY diagram, and any other diagram type throws
                            // here.
                            DevExpress.XtraCharts.XYDiagram dX = (DevExpress.XtraCharts.XYDiagram)this.chartControl1.Diagram;
                            // Only the axis with this exact name is changed. Other secondary axes
                            // are handled by their own blocks or by the closing sweep.
                            foreach (DevExpress.XtraCharts.SecondaryAxisY seY in dX.SecondaryAxesY)
                            {
                                if (seY.Name == "SCALE_ELECTRICAL_EFFICIENCY")
                                {
                                    if (_showEE)
                                    {
                                        seY.Visible = true;
                                        // Hashtable.Add throws on a duplicate key, and several
                                        // visible sets share one axis, so the key is checked
                                        // first.
                                        if (!visibleScales.ContainsKey("SCALE_ELECTRICAL_EFFICIENCY"))
                                        {
                                            visibleScales.Add("SCALE_ELECTRICAL_EFFICIENCY", "SCALE_ELECTRICAL_EFFICIENCY");
                                        }
                                    }
                                    else
                                    {
                                        seY.Visible = false;
                                    }
                                }
                            }
                        }
                    }



                    // The IO series is bound to the same table dt as the EE series.
                    DevExpress.XtraCharts.Series serieIO = this.chartControl1.GetSeriesByName(cs + "_IO");
                    serieIO.DataSource = dt;
                    // visibility
                    if (_showIO)
                    {
                        serieIO.Visible = true;
                    }
                    else
                    {
                        serieIO.Visible = false;
                    }
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Takes the last row's RES_INDEX plus one, so it relies on that row
                        // carrying the largest index; a last index of 23 gives 24. The >= test
                        // keeps the largest value over all sets.
                        int mxInd = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["RES_INDEX"]) + 1;
                        if (mxInd >= maxIndex)
                        {
                            maxIndex = mxInd;
                        }
                        // eine Serie ist visible
                        if (this.chartControl1.Diagram != null)
                        {
                            DevExpress.XtraCharts.XYDiagram dX = (DevExpress.XtraCharts.XYDiagram)this.chartControl1.Diagram;
                            foreach (DevExpress.XtraCharts.SecondaryAxisY seY in dX.SecondaryAxesY)
                            {
                                if (seY.Name == "SCALE_IGNITION_OIL")
                                {
                                    if (_showIO)
                                    {
                                        seY.Visible = true;
                                        if (!visibleScales.ContainsKey("SCALE_IGNITION_OIL"))
                                        {
                                            visibleScales.Add("SCALE_IGNITION_OIL", "SCALE_IGNITION_OIL");
                                        }
                                    }
                                    else
                                    {
                                        seY.Visible = false;
                                    }
                                }
                            }
                        }
                    }



                    // The ES series also shares dt. Its axis range is set after the four series
                    // blocks, from MAX_ES.
                    DevExpress.XtraCharts.Series serieES = this.chartControl1.GetSeriesByName(cs + "_ES");
                    serieES.DataSource = dt;
                    // visibility
                    if (_showES)
                    {
                        serieES.Visible = true;
                    }
                    else
                    {
                        serieES.Visible = false;
                    }
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Same update as in the IO block. With the same table and condition it
                        // gives the same value, so maxIndex does not depend on which flags are on.
                        int mxInd = Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["RES_INDEX"]) + 1;
                        if (mxInd >= maxIndex)
                        {
                            maxIndex = mxInd;
                        }
                        // eine Serie ist visible
                        if (this.chartControl1.Diagram != null)
                        {
                            DevExpress.XtraCharts.XYDiagram dX = (DevExpress.XtraCharts.XYDiagram)this.chartControl1.Diagram;
                            foreach (DevExpress.XtraCharts.SecondaryAxisY seY in dX.SecondaryAxesY)
                            {
                                if (seY.Name == "SCALE_ENGINE_STARTS")
                                {
                                    if (_showES)
                                    {
                                        seY.Visible = true;
                                        if (!visibleScales.ContainsKey("SCALE_ENGINE_STARTS"))
                                        {
                                            visibleScales.Add("SCALE_ENGINE_STARTS", "SCALE_ENGINE_STARTS");
                                        }
                                    }
                                    else
                                    {
                                        seY.Visible = false;
                                    }
                                }
                            }
                        }
                    }




                    // The EP block leaves maxIndex alone, because the IO and ES blocks already
                    // took it from this same table.
                    DevExpress.XtraCharts.Series serieEP = this.chartControl1.GetSeriesByName(cs + "_EP");
                    serieEP.DataSource = dt;
                    // visibility
                    if (_showEP)
                    {
                        serieEP.Visible = true;
                    }
                    else
                    {
                        serieEP.Visible = false;
                    }
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // eine Serie ist visible
                        if (this.chartControl1.Diagram != null)
                        {
                            DevExpress.XtraCharts.XYDiagram dX = (DevExpress.XtraCharts.XYDiagram)this.chartControl1.Diagram;
                            foreach (DevExpress.XtraCharts.SecondaryAxisY seY in dX.SecondaryAxesY)
                            {
                                if (seY.Name == "SCALE_ENGINE_PERCENTAGE")
                                {
                                    if (_showEP)
                                    {
                                        seY.Visible = true;
                                        if (!visibleScales.ContainsKey("SCALE_ENGINE_PERCENTAGE"))
                                        {
                                            visibleScales.Add("SCALE_ENGINE_PERCENTAGE", "SCALE_ENGINE_PERCENTAGE");
                                        }
                                    }
                                    else
                                    {
                                        seY.Visible = false;
                                    }
                                }
                            }
                        }
                    }




                    // Picks a rounded maximum for the engine-starts axis from the highest count of
                    // the sets so far. The checks rise in order, so the last one that matches wins.
                    // Examples: 8 gives 10, 15 gives 25, 30 gives 50, 60 gives 100, 120 gives 200,
                    // 300 gives 500, and 450 gives 1000. Above 1000 the top stays at 1000.
                    maxEngineStarts = MAX_ES;
                    int tmp = 10;
                    if (MAX_ES > 10)
                    {
                        tmp = 25;
                    }
                    if (MAX_ES > 20)
                    {
                        tmp = 50;
                    }
                    if (MAX_ES > 40)
                    {
                        tmp = 100;
                    }
                    if (MAX_ES > 85)
                    {
                        tmp = 200;
                    }
                    if (MAX_ES > 150)
                    {
                        tmp = 500;
                    }
                    if (MAX_ES > 400)
                    {
                        tmp = 1000;
                    }

                    // The chart axis and the AxisReference kept in _definedScales get the same
                    // bounds, so code reading Min and Max from the reference sees what the axis
                    // shows.
                    AxisReference axisReferenceES = (AxisReference)(_definedScales["SCALE_ENGINE_STARTS"]);
                    SecondaryAxisY axisES = axisReferenceES.Axis;

                    // This runs on every loop pass. Only the last pass's value remains, and
                    // through maxEngineStarts it already includes every earlier set.
                    axisES.WholeRange.SetMinMaxValues(0, tmp);
                    axisReferenceES.Min = 0;
                    axisReferenceES.Max = tmp;
                    reDrawAxisList();


                    // The sweep also runs on every pass. Because visibleScales only grows, an axis
                    // turned on for an earlier set is never hidden by a later one.
                    if (this.chartControl1.Diagram != null)
                    {
                        DevExpress.XtraCharts.XYDiagram dX = (DevExpress.XtraCharts.XYDiagram)this.chartControl1.Diagram;
                        foreach (DevExpress.XtraCharts.SecondaryAxisY seY in dX.SecondaryAxesY)
                        {
                            if (!visibleScales.ContainsKey(seY.Name))
                            {
                                seY.Visible = false;
                            }
                        }
                    }




                    #endregion
                }
                // The grid gets the combined table even when it holds no rows.
                this.gcData.DataSource = resultData;
                // With no rows at all the x axis still spans -0.5 to 1.5 instead of collapsing.
                if (maxIndex == 0)
                {
                    maxIndex = 1;
                }

                // The default range pads half a position on each side so points at 0 and maxIndex
                // do not sit on the edge. Most branches below overwrite it.
                _xAxis.WholeRange.MinValue = -0.5;
                _xAxis.WholeRange.MaxValue = maxIndex + 0.5;
                // Labels are rebuilt from empty so none from an earlier view survives.
                _xAxis.CustomLabels.Clear();

                #region x-axis description

                // False when no set was processed. Then, and for unit values outside 0 to 5, the
                // default range stays and no custom labels are added.
                if (IntegrationUnit != -1 && startTimeStamp.Year != 1700)
                {

                    // In this branch positions count hours from startTimeStamp, as the AddHours
                    // arithmetic below shows.
                    if (IntegrationUnit == 0)
                    {
                        // Mode 0 gives a fixed 24-hour axis with a label every six hours,
                        // independent of maxIndex.
                        if (IntegrationMode == 0)
                        {
                            _xAxis.WholeRange.MinValue = -1;
                            _xAxis.WholeRange.MaxValue = maxIndex + 1;
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(startTimeStamp.ToShortTimeString(), 0));
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(startTimeStamp.AddHours(6).ToShortTimeString(), 6));
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(startTimeStamp.AddHours(12).ToShortTimeString(), 12));
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(startTimeStamp.AddHours(18).ToShortTimeString(), 18));
                            // The last label is moved back one minute so it shows the end of the
                            // day. From a 00:00 start the labels read 00:00, 06:00, 12:00, 18:00
                            // and 23:59 in the current short time format.
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(startTimeStamp.AddHours(24).AddMinutes(-1).ToShortTimeString(), 24));
                        }
                        else
                        {
                            // endDate is the end of the span and tmpm its length in hours. tmpm
                            // keeps maxIndex for modes not handled below.
                            DateTime startDate = startTimeStamp;
                            DateTime endDate = new DateTime(3000, 1, 1);
                            int tmpm = maxIndex;

                            if (IntegrationMode == 1)
                            {
                                // The span ends one second before the week start that
                                // Misc.getCalendarWeekStart returns for the date eight days later.
                                endDate = Misc.getCalendarWeekStart(startTimeStamp.AddDays(8)).AddSeconds(-1);
                                // endDate stops one second short of a whole hour, so TotalHours is
                                // just under an integer and Convert.ToInt32 rounds it up; a
                                // 168-hour span reads 167.9997 and gives 168.
                                tmpm = Convert.ToInt32(endDate.Subtract(startDate).TotalHours);
                                _xAxis.WholeRange.MinValue = -1;
                                _xAxis.WholeRange.MaxValue = tmpm+0.5;
                            }
                            else if (IntegrationMode == 2)
                            {
                                // One calendar month minus a second. From the first of a 31-day
                                // month this is 743.9997 hours, so tmpm is 744.
                                endDate = startTimeStamp.AddMonths(1).AddSeconds(-1);
                                tmpm = Convert.ToInt32(endDate.Subtract(startDate).TotalHours);
                                _xAxis.WholeRange.MinValue = -1;
                                _xAxis.WholeRange.MaxValue = tmpm + 0.5;
                            }
                            else if (IntegrationMode == 3)
                            {
                                // The span ends one second before the quarter start returned for
                                // the date 100 days ahead.
                                endDate = Misc.getQuarterStart(startTimeStamp.AddDays(100)).AddSeconds(-1);
                                tmpm = Convert.ToInt32(endDate.Subtract(startDate).TotalHours);
                                _xAxis.WholeRange.MinValue = -1;
                                _xAxis.WholeRange.MaxValue = tmpm + 0.5;
                            }
                            else if (IntegrationMode == 4)
                            {
                                // One year minus a second, giving tmpm 8760 or 8784.
                                endDate = startTimeStamp.AddYears(1).AddSeconds(-1);
                                tmpm = Convert.ToInt32(endDate.Subtract(startDate).TotalHours);
                                _xAxis.WholeRange.MinValue = -1;
                                _xAxis.WholeRange.MaxValue = tmpm + 0.5;
                            }
                            else
                            {
                                // An open-ended span of maxIndex hours. The maximum keeps maxIndex
                                // + 0.5 from the default range, and only the minimum moves to -1.
                                endDate = startDate.AddHours(maxIndex);
                                _xAxis.WholeRange.MinValue = -1;
                                tmpm = Convert.ToInt32(endDate.Subtract(startDate).TotalHours);
                            }

                            // The step between labels is about a fifth of the span and at least 1,
                            // so the loop always advances. With tmpm 744 the step is 148, and
                            // labels fall at 0, 148, 296, 444, 592 and 740.
                            int mods = tmpm / 5;
                            if (mods == 0)
                            {
                                mods = 1;
                            }
                            int mod = 0;
                            while (mod <= tmpm)
                            {
                                DateTime ax = startTimeStamp.AddHours(mod);
                                // Skips positions that would lie after endDate.
                                if (ax <= endDate)
                                {
                                    TimeSpan ts = ax.Subtract(startTimeStamp);

                                    // The label shows the one-based day count from the start plus
                                    // the clock time. Position 148 from a 00:00 start is 6 days
                                    // and 4 hours later, so it reads as day 7, 04:00.
                                    _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((ts.Days + 1) + ". " + Utils.getLocalizedString("DAY") + ", " + ax.ToShortTimeString(), mod));
                                }
                                mod = mod + mods;
                            }
                            // A blank label marks the end of the span at tmpm.
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("", tmpm));
                        }

                        // Reapplies, in one call, the min and max the chosen mode left in
                        // WholeRange.
                        _xAxis.WholeRange.SetMinMaxValues(_xAxis.WholeRange.MinValue, _xAxis.WholeRange.MaxValue);

                    }
                    else if (IntegrationUnit == 1)
                    {
                        // In this branch positions count days.
                        if (IntegrationMode == 0)
                        {
                            // A single period gets one label at 0 with the long date, centred in
                            // the range -2 to 2.
                            _xAxis.WholeRange.MinValue = -2;
                            _xAxis.WholeRange.MaxValue = 2;
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(startTimeStamp.ToLongDateString(), 0));
                        }
                        else if (IntegrationMode == 1)
                        {
                            // Seven fixed positions are labelled with the current culture's
                            // abbreviated day names. Position 0 always gets Monday, whatever
                            // weekday startTimeStamp falls on.
                            _xAxis.WholeRange.SetMinMaxValues(-0.5, 6.5);
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Monday), 0));
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Tuesday), 1));
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Wednesday), 2));
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Thursday), 3));
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Friday), 4));
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Saturday), 5));
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Sunday), 6));
                        }
                        else if (IntegrationMode == 2)
                        {
                            // One position per day of the start month. The walk runs up to and
                            // including the same day one month later, so it visits dim + 1 days.
                            int dim = DateTime.DaysInMonth(startTimeStamp.Year, startTimeStamp.Month);
                            int mnr = 0;
                            _xAxis.WholeRange.MinValue = -0.5;
                            _xAxis.WholeRange.MaxValue = dim + 0.5;
                            for (DateTime tmpd = startTimeStamp; tmpd <= startTimeStamp.AddMonths(1); tmpd = tmpd.AddDays(1))
                            {
                                // Only Mondays get a label. It sits at the day's position and is
                                // numbered by Misc.CalculateWeekDifference from startTimeStamp,
                                // plus one.
                                if (tmpd.DayOfWeek == DayOfWeek.Monday)
                                {
                                    int wkd = Misc.CalculateWeekDifference(startTimeStamp, tmpd);
                                    _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((wkd + 1) + ". " + Utils.getLocalizedString("WEEK"), mnr));
                                }
                                mnr++;
                            }
                        }
                        else if (IntegrationMode == 3)
                        {
                            // Day positions run from startTimeStamp to one second before the
                            // quarter start found for the date 100 days later. noWeeks holds that
                            // day count.
                            DateTime startDate = startTimeStamp;
                            DateTime endDate = Misc.getQuarterStart(startDate.AddDays(100)).AddSeconds(-1);
                            int noWeeks = Convert.ToInt32(endDate.Subtract(startDate).TotalDays);
                            int m = 0;
                            _xAxis.WholeRange.MinValue = -0.5;
                            _xAxis.WholeRange.MaxValue = noWeeks + 0.5;

                            int mnr = 0;
                            for (DateTime dx = startTimeStamp; dx <= endDate; dx = dx.AddDays(1))
                            {
                                // Position 0 never counts, even on a Monday. mnr numbers the later
                                // Mondays from 1, and only odd numbers (1, 3, 5 and so on) get a
                                // label at their day position, so week labels appear every other
                                // week.
                                if (m != 0 && dx.DayOfWeek == DayOfWeek.Monday)
                                {
                                    mnr++;
                                    if (((mnr - 1) % 2) == 0)
                                    {
                                        Int64 wk = (Int64)Misc.CalculateWeekDifference(startTimeStamp, dx);
                                        _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((wk + 1) + ". " + Utils.getLocalizedString("WEEK"), m));
                                    }
                                }
                                m++;
                            }
                        }
                        else if (IntegrationMode == 4)
                        {
                            // Day positions span one year from startTimeStamp. noMonths is that
                            // day count, 365 or 366, and it becomes the axis maximum with no
                            // padding.
                            DateTime startDate = startTimeStamp;
                            DateTime endDate = startTimeStamp.AddYears(1).AddSeconds(-1);

                            int noMonths = Convert.ToInt32(endDate.Subtract(startDate).TotalDays);
                            int m = 0;
                            _xAxis.WholeRange.MinValue = -0.5;
                            _xAxis.WholeRange.MaxValue = noMonths;

                            DateTime dd = startDate;
                            // pd starts one month earlier, so the first day always differs in
                            // month and gets a label.
                            DateTime pd = startDate.AddMonths(-1);
                            while (dd <= endDate)
                            {
                                // A label goes on the first day of each new calendar month, in two
                                // lines. The first is the month number from
                                // Misc.CalculateMonthDifference plus one, with -1 raised to 0, and
                                // the second is the one-based day number; from the first of a
                                // year, the first of the second month is at position 31 and reads
                                // day 32.
                                if (dd.Month != pd.Month)
                                {
                                    int monthNr = Misc.CalculateMonthDifference(startTimeStamp, dd);
                                    if (monthNr == -1)
                                    {
                                        monthNr = 0;
                                    }
                                    int dayNr = Convert.ToInt32(dd.Subtract(startTimeStamp).TotalDays);
                                    _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((monthNr + 1) + ". " + Utils.getLocalizedString("MONTH") + "\r\n" + (dayNr + 1) + ". " + Utils.getLocalizedString("DAY"), m));
                                }
                                pd = dd;
                                dd = dd.AddDays(1);
                                m++;
                            }
                            // A blank label sits at m, one past the last day position.
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("", m));
                        }
                        else if (IntegrationMode == 5)
                        {
                            // An open-ended span of maxIndex days from the start of
                            // startTimeStamp's day. maxDay is that day count, raised to at least
                            // 1.
                            DateTime dxs = Misc.getDayStart(startTimeStamp);
                            DateTime dxn = dxs.AddDays(maxIndex);
                            int maxDay = Convert.ToInt32(dxn.Subtract(dxs).TotalDays);
                            dxn = dxn.AddSeconds(-1);

                            if (maxDay == 0)
                            {
                                maxDay = 1;
                            }
                            // Gives at most eight labelled steps: nrOfMods is maxDay divided by
                            // the smaller of 8 and maxDay. With 20 days and a midnight start the
                            // step is 2, so labels fall at 0, 2 and so on up to 18; 20 lies past
                            // dxn and only gets the blank end label. With 5 days the step is 1.
                            int maxList = 8;
                            if (maxDay < maxList)
                            {
                                maxList = maxDay;
                            }
                            int nrOfMods = maxDay / maxList;
                            DateTime dy = startTimeStamp;
                            // A one-day span gets a single label centred in the range -2 to 2.
                            if (maxDay == 1)
                            {
                                _xAxis.WholeRange.MinValue = -2;
                                _xAxis.WholeRange.MaxValue = 2;
                                _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("1. " + Utils.getLocalizedString("DAY"), 0));
                            }
                            else
                            {
                                _xAxis.WholeRange.MinValue = -0.5;
                                _xAxis.WholeRange.MaxValue = maxDay + 0.5;


                                int i = 0;
                                while (i <= maxDay)
                                {
                                    dy = startTimeStamp.AddDays(i);
                                    if (dy <= dxn)
                                    {
                                        // The number is the whole days from the start plus one,
                                        // which equals i + 1.
                                        int wk = Convert.ToInt32(dy.Subtract(startTimeStamp).TotalDays) + 1;
                                        _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(wk + ". " + Utils.getLocalizedString("DAY"),
                                                    i));
                                    }
                                    i = i + nrOfMods;
                                }
                                _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("", maxDay));
                            }

                        }

                    }
                    else if (IntegrationUnit == 2)
                    {
                        // In this branch positions count calendar weeks. Mode 0 adds no labels and
                        // keeps the default range.
                        if (IntegrationMode > 0)
                        {
                            // Both values start from the month start of startTimeStamp. endDate is
                            // one second before the next month, and the wider modes replace it.
                            DateTime initTimeStamp = Misc.getMonthStart(startTimeStamp);
                            DateTime endDate = Misc.getMonthStart(startTimeStamp).AddMonths(1).AddSeconds(-1);
                            if (IntegrationMode == 1)
                            {
                                _xAxis.WholeRange.MinValue = -2;
                                _xAxis.WholeRange.MaxValue = 2;
                                // A single week gets one label centred in the range -2 to 2.
                                _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("1. " + Utils.getLocalizedString("CALENDAR_WEEK_ABR"), 0));
                            }
                            else if (IntegrationMode == 2)
                            {
                                // Days are walked from startTimeStamp to the month end. Each
                                // change of calendar week number between consecutive days adds the
                                // next sequential label at position mn, and a blank label follows
                                // at noWeeks.
                                int noWeeks = Misc.CalculateWeekDifference(initTimeStamp, endDate);
                                int mn = 0;
                                _xAxis.WholeRange.MinValue = -0.5;
                                _xAxis.WholeRange.MaxValue = noWeeks + 0.5;
                                DateTime dx = startTimeStamp;
                                // Starting seven days back makes the first day compare against an
                                // earlier week, so it gets a label.
                                DateTime dz = startTimeStamp.AddDays(-7);
                                Misc.getCalendarWeek(dz);
                                for (; dx <= endDate; dx = dx.AddDays(1))
                                {
                                    if (Misc.getCalendarWeek(dx).Week != Misc.getCalendarWeek(dz).Week)
                                    {
                                        _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((mn + 1) + ". " + Utils.getLocalizedString("CALENDAR_WEEK_ABR"),
                                                                            mn));
                                        mn++;
                                    }
                                    dz = dx;
                                }
                                _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("", noWeeks));
                            }
                            else if (IntegrationMode == 3)
                            {

                                // The span ends one second before the quarter start returned for
                                // four months ahead. mn counts the Mondays passed since the month
                                // start.
                                endDate = Misc.getQuarterStart(startTimeStamp.AddMonths(4)).AddSeconds(-1);
                                int noWeeks = Misc.CalculateWeekDifference(initTimeStamp, endDate);
                                int mn = 0;
                                _xAxis.WholeRange.MinValue = -0.5;
                                _xAxis.WholeRange.MaxValue = noWeeks + 0.5;

                                DateTime dx = initTimeStamp;
                                for (; dx <= endDate; dx = dx.AddDays(1))
                                {
                                    if (dx.DayOfWeek == DayOfWeek.Monday)
                                    {
                                        mn++;
                                    }
                                    // The check runs for every day of the walk and adds a label at
                                    // position mn whenever the Monday count is even, so positions
                                    // 0, 2, 4 and so on carry labels.
                                    if (mn % 2 == 0)
                                    {
                                        _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((mn + 1) + ". " + Utils.getLocalizedString("CALENDAR_WEEK_ABR"), mn));
                                    }
                                }
                                _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("", mn));

                            }
                            else if (IntegrationMode == 4)
                            {
                                // A full year of weeks from the month start, with one week of
                                // padding on each side of the range.
                                endDate = Misc.getMonthStart(startTimeStamp).AddYears(1).AddSeconds(-1);
                                int noWeeks = Misc.CalculateWeekDifference(initTimeStamp, endDate);
                                _xAxis.WholeRange.MinValue = -1;
                                _xAxis.WholeRange.MaxValue = noWeeks + 1;

                                int mx = 0;
                                DateTime dx = initTimeStamp;
                                // The 1700 marker makes the first day fall in a different quarter,
                                // so it gets the first label.
                                DateTime weekChange = new DateTime(1700, 1, 1);
                                while (dx < endDate)
                                {
                                    // A label is written on the first day of each new quarter at
                                    // the current week count mx. mx grows whenever consecutive
                                    // days have different week starts according to
                                    // Misc.getCalendarWeekStart.
                                    if ((Misc.getQuarterStart(dx) != Misc.getQuarterStart(weekChange))
                                        || (dx == endDate))
                                    {
                                        _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((mx + 1) + ". " + Utils.getLocalizedString("CALENDAR_WEEK_ABR"), mx));
                                    }

                                    weekChange = dx;
                                    dx = dx.AddDays(1);
                                    if (Misc.getCalendarWeekStart(weekChange) != Misc.getCalendarWeekStart(dx))
                                    {
                                        mx++;
                                    }
                                }
                                // One more label is added at the final week count.
                                _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((mx + 1) + ". " + Utils.getLocalizedString("CALENDAR_WEEK_ABR"), mx));

                            }
                            else if (IntegrationMode == 5)
                            {
                                // An open-ended span of maxIndex weeks from the week start of
                                // startTimeStamp. It ends one second before the week start found
                                // maxIndex * 7 days later, and noWeeks is raised to at least 1.
                                initTimeStamp = Misc.getCalendarWeekStart(startTimeStamp);
                                endDate = Misc.getCalendarWeekStart(initTimeStamp.AddDays(maxIndex * 7)).AddSeconds(-1);
                                int noWeeks = Misc.CalculateWeekDifference(initTimeStamp, endDate);
                                if (noWeeks == 0) noWeeks = noWeeks + 1;
                                _xAxis.WholeRange.MinValue = -1;
                                _xAxis.WholeRange.MaxValue = noWeeks + 1;
                                // Uses the same at-most-eight step as the open-ended day case, so
                                // with 20 weeks labels come every 2 weeks. Unlike the other
                                // open-ended branches, no blank end label is added.
                                int maxList = 8;
                                if (noWeeks < maxList) maxList = noWeeks;
                                int nrOfMods = noWeeks / maxList;

                                DateTime dx = startTimeStamp;
                                if (noWeeks == 1)
                                {
                                    _xAxis.WholeRange.MinValue = -2;
                                    _xAxis.WholeRange.MaxValue = 2;
                                    _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("1. " + Utils.getLocalizedString("CALENDAR_WEEK_ABR"), 0));
                                }
                                else
                                {
                                    int i = 0;
                                    while (i <= noWeeks)
                                    {
                                        // Each label sits at week position i, measured in whole
                                        // weeks from startTimeStamp. It is skipped once that date
                                        // passes endDate.
                                        dx = startTimeStamp.AddDays(i * 7);
                                        if (dx <= endDate)
                                        {
                                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((i + 1) + ". " + Utils.getLocalizedString("CALENDAR_WEEK_ABR"), i));
                                        }
                                        i = i + nrOfMods;
                                    }
                                }
                            }
                        }

                    }
                    else if (IntegrationUnit == 3)
                    {
                        // In this branch positions count months. Modes other than 2 to 5 add no
                        // labels.
                        if (IntegrationMode == 2)
                        {
                            _xAxis.WholeRange.MinValue = -2;
                            _xAxis.WholeRange.MaxValue = 2;
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("1. " + Utils.getLocalizedString("MONTH"), 0));
                        }
                        else if (IntegrationMode == 3)
                        {
                            DateTime startDate = startTimeStamp;
                            // endDate is one second before three months after the month start.
                            // noWeeks holds the month difference from
                            // Misc.CalculateMonthDifference.
                            DateTime endDate = Misc.getMonthStart(startTimeStamp).AddMonths(3).AddSeconds(-1);
                            int noWeeks = Misc.CalculateMonthDifference(startDate, endDate);
                            int p = 0;
                            _xAxis.WholeRange.MinValue = -0.5;
                            _xAxis.WholeRange.MaxValue = noWeeks + 0.5;
                            DateTime dx = startDate;
                            // pd is the day before the start, so the first day always opens a new
                            // month and gets label 1. Each later change of month adds the next
                            // number.
                            DateTime pd = dx.AddDays(-1);
                            for (; dx < endDate; dx = dx.AddDays(1))
                            {
                                if (dx.Month != pd.Month)
                                {
                                    _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((p + 1) + ". " + Utils.getLocalizedString("MONTH"), p));
                                    p++;
                                }
                                pd = dx;
                            }
                        }
                        else if (IntegrationMode == 4)
                        {
                            DateTime startDate = startTimeStamp;
                            DateTime endDate = Misc.getMonthStart(startTimeStamp).AddYears(1).AddSeconds(-1);
                            int noWeeks = Misc.CalculateMonthDifference(startDate, endDate);
                            int p = 0;
                            _xAxis.WholeRange.MinValue = -0.5;
                            _xAxis.WholeRange.MaxValue = noWeeks + 0.5;

                            DateTime dx = startDate;
                            DateTime pd = dx.AddDays(-1);
                            for (; dx < endDate; dx = dx.AddDays(1))
                            {
                                if (dx.Month != pd.Month)
                                {
                                    // Every change of month advances p, but only odd calendar
                                    // months (1, 3 and so on up to 11) get a label. Starting in
                                    // the first month, labels sit at 0, 2, 4, 6, 8 and 10;
                                    // starting in the second month, the first label is 2. MONTH at
                                    // position 1.
                                    if ((dx.Month == 1) || (((dx.Month - 1) % 2) == 0))
                                    {
                                        _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((p + 1) + ". " + Utils.getLocalizedString("MONTH"), p));
                                    }
                                    p++;
                                }
                                pd = dx;
                            }
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("", noWeeks));
                        }
                        else if (IntegrationMode == 5)
                        {
                            // An open-ended span of maxIndex months from the month start. It uses
                            // the same at-most-eight step, skips a label once startTimeStamp plus
                            // i months passes endDate, and ends with a blank label at noWeeks.
                            DateTime startDate = Misc.getMonthStart(startTimeStamp);
                            DateTime endDate = startDate.AddMonths(maxIndex);
                            int noWeeks = Misc.CalculateMonthDifference(startDate, endDate);
                            endDate = endDate.AddSeconds(-1);
                            if (noWeeks == 0)
                            {
                                noWeeks = 1;
                            }
                            int maxList = 8;
                            if (noWeeks < maxList) maxList = noWeeks;
                            int nrOfMods = noWeeks / maxList;

                            DateTime dx = startTimeStamp;

                            if (noWeeks == 1)
                            {
                                _xAxis.WholeRange.MinValue = -2;
                                _xAxis.WholeRange.MaxValue = 2;
                                _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("1. " + Utils.getLocalizedString("MONTH"), 0));
                            }
                            else
                            {
                                _xAxis.WholeRange.MinValue = -0.5;
                                _xAxis.WholeRange.MaxValue = noWeeks + 0.5;

                                int i = 0;
                                while (i <= noWeeks)
                                {
                                    dx = startTimeStamp.AddMonths(i);
                                    if (dx <= endDate)
                                    {
                                        _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((i + 1) + ". " + Utils.getLocalizedString("MONTH"), i));
                                    }
                                    i = i + nrOfMods;
                                }
                                _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("", noWeeks));
                            }
                        }
                    }
                    else if (IntegrationUnit == 4)
                    {
                        // In this branch positions count quarters. Every mode other than 3 and 4
                        // falls into the last part.
                        if (IntegrationMode == 3)
                        {
                            _xAxis.WholeRange.MinValue = -2;
                            _xAxis.WholeRange.MaxValue = 2;
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("1. " + Utils.getLocalizedString("QUARTER"), 0));
                        }
                        else if (IntegrationMode == 4)
                        {
                            // Quarters run from startTimeStamp to the end of its year. Each change
                            // of quarter start between consecutive days adds the next sequential
                            // label.
                            DateTime startDate = startTimeStamp;
                            DateTime endDate = Misc.getYearStart(startTimeStamp).AddYears(1).AddSeconds(-1);
                            int noWeeks = Misc.CalculateQuarterDifference(startDate, endDate);
                            int p = 0;
                            _xAxis.WholeRange.MinValue = -0.5;
                            _xAxis.WholeRange.MaxValue = noWeeks + 0.5;

                            DateTime dx = startDate;
                            DateTime pd = dx.AddDays(-1);
                            for (; dx < endDate; dx = dx.AddDays(1))
                            {
                                if (Misc.getQuarterStart(dx) != Misc.getQuarterStart(pd))
                                {
                                    _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((p + 1) + ". " + Utils.getLocalizedString("QUARTER"), p));
                                    p++;
                                }
                                pd = dx;
                            }
                        }
                        else
                        {
                            // Covers maxIndex quarters from the quarter start. The axis maximum is
                            // maxIndex, and a blank label is placed at that maximum after it is
                            // read back as a double.
                            DateTime startDate = Misc.getQuarterStart(startTimeStamp);
                            DateTime endDate = startDate.AddMonths(maxIndex * 3);
                            endDate = endDate.AddSeconds(-1);

                            int i = 0;
                            _xAxis.WholeRange.MinValue = -0.5;
                            _xAxis.WholeRange.MaxValue = maxIndex;
                            DateTime dx = startDate;
                            DateTime pd = dx.AddDays(-1);
                            for (; dx <= endDate; dx = dx.AddDays(1))
                            {
                                if (Misc.getQuarterStart(dx) != Misc.getQuarterStart(pd))
                                {
                                    _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((i + 1) + ". " + Utils.getLocalizedString("QUARTER"), i));
                                    i++;
                                }
                                pd = dx;
                            }
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("", Convert.ToDouble(_xAxis.WholeRange.MaxValue)));

                        }
                    }
                    else if (IntegrationUnit == 5)
                    {
                        // In this branch positions count years.
                        if (IntegrationMode == 4)
                        {
                            _xAxis.WholeRange.MinValue = -2;
                            _xAxis.WholeRange.MaxValue = 2;
                            _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel("1. " + Utils.getLocalizedString("YEAR"), 0));
                        }
                        else
                        {
                            // endDate is an exact year start maxIndex years on, and the walk
                            // includes it, so position maxIndex gets a label too. With maxIndex 2,
                            // labels land at 0, 1 and 2 while the range ends at 2.
                            DateTime startDate = Misc.getYearStart(startTimeStamp);
                            DateTime endDate = startDate.AddYears(maxIndex);
                            DateTime dx;
                            _xAxis.WholeRange.MinValue = -0.5;
                            _xAxis.WholeRange.MaxValue = maxIndex;

                            int p = 0;
                            dx = startDate;
                            DateTime pd = dx.AddDays(-1);
                            for (; dx <= endDate; dx = dx.AddDays(1))
                            {
                                if (Misc.getYearStart(dx) != Misc.getYearStart(pd))
                                {
                                    _xAxis.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel((p + 1) + ". " + Utils.getLocalizedString("YEAR"), p));
                                    p++;
                                }
                                pd = dx;
                            }
                        }
                    }
                }
                #endregion
                // With no visible keys every series is removed from the chart. Otherwise series
                // stay and were only rebound and toggled above.
                if (_visibleSeries.Count == 0)
                {
                    this.chartControl1.Series.Clear();
                }

            }
        }



        #endregion

    }

}
