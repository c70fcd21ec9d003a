/*
 * Draws five coloured tolerance bands from the rows of _rangeTable as range-area series on
 * chartControl1, and puts copies of them into chartControl2. The remaining handlers do three
 * things: they give the reference grid readable captions, they expand or collapse its groups
 * depending on _editingRanges, and they react to the focused unit row. For a focused unit row, the
 * handler thickens that row's chart line, focuses the nearest comment and rebuilds
 * _rawDataViewTable for gcCurrentDataUnit. Chart series are found by name. Unit rows use their
 * CAPTION value; the crosshair lookup uses the short date string of the row's TIMESTAMP. Reference
 * bands share the REFERENCE_SERIES prefix, so a later rebuild can find and drop them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using System.Windows.Forms;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rebuilds the reference bands from scratch, so repeated calls replace the bands instead
        /// of stacking duplicates. Each band takes the rows of _rangeTable whose RSD_NAME matches
        /// that band. RSD_POWER is the X argument, and RSD_ETA_FROM and RSD_ETA_TO are the lower
        /// and upper edges of the area. A band with no matching rows still gets an empty series.
        /// </summary>
        private void createReferenceSeries()
        {
            //
            // remove the prior series
            //
            Hashtable col = new Hashtable();
            // Matching series are collected first and removed in a second loop, so
            // chartControl1.Series is not changed while it is being enumerated.
            foreach (Series s in chartControl1.Series)
            {
                // Any series whose name begins with this prefix counts as a reference band,
                // including the five created below.
                if (s.Name.StartsWith("REFERENCE_SERIES"))
                {
                    col.Add(s.Name, s);
                }
            }
            foreach (String k in col.Keys)
            {
                chartControl1.Series.Remove((Series)col[k]);
            }
            col.Clear();
            col = null;

            // chartControl2 is cleared completely, not by prefix, because it only holds the cloned
            // bands added by this method.
            chartControl2.Series.Clear();


            //
            // create new series
            //
            DataTable reference = _rangeTable.Copy();
            DataTable green = _rangeTable.Clone();
            DataTable yellowHigh = _rangeTable.Clone();
            DataTable yellowLow = _rangeTable.Clone();
            DataTable redHigh = _rangeTable.Clone();
            DataTable redLow = _rangeTable.Clone();

            // Reused for the result of each of the five Select calls.
            DataRow[] dr;

            //
            // create green series
            //
            dr = reference.Select("RSD_NAME='REFERENCE_GREEN'");
            // ItemArray copies the values into a new row of the band table, because a DataRow
            // object cannot belong to two tables.
            foreach (DataRow dx in dr)
            {
                green.Rows.Add(dx.ItemArray);
            }
            // The first four settings are the same on all five series: numeric axes, and value
            // labels shown as numbers with two decimals.
            Series s1 = new Series("REFERENCE_SERIES_GREEN", ViewType.RangeArea);
            s1.ArgumentScaleType = ScaleType.Numerical;
            s1.ValueScaleType = ScaleType.Numerical;
            s1.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            s1.Label.PointOptions.ValueNumericOptions.Precision = 2;
            s1.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;

            // RSD_ETA_FROM supplies the first value of each range point and RSD_ETA_TO the second,
            // so each power value gets a vertical strip between them.
            s1.DataSource = green;
            s1.ValueDataMembers[0] = "RSD_ETA_FROM";
            s1.ValueDataMembers[1] = "RSD_ETA_TO";
            s1.ArgumentDataMember = "RSD_POWER";
            // Every band is inserted at index 1, which pushes earlier bands down. The final order
            // is: the series already at index 0, red low, red high, yellow low, yellow high,
            // green. Series[1] therefore always refers to the band just inserted.
            chartControl1.Series.Insert(1, s1);
            chartControl1.Series[1].ShowInLegend = false;
            // The series view is replaced by a fresh RangeAreaSeriesView after insertion, and the
            // following lines style it through Series[1], which is s1.
            chartControl1.Series[1].View = new RangeAreaSeriesView();
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Color = Color.LightGreen;
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1).Size = 1;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1).BorderVisible = false;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2).Size = 1;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2).BorderVisible = false;

            // chartControl2 receives a clone rather than s1 itself. Inserting each clone at index
            // 0 leaves chartControl2 with the same relative band order as chartControl1.
            chartControl2.Series.Insert(0, (Series)s1.Clone());

            //
            // create yellow high series
            //
            dr = reference.Select("RSD_NAME='REFERENCE_YELLOW_HIGH'");
            foreach (DataRow dx in dr)
            {
                yellowHigh.Rows.Add(dx.ItemArray);
            }
            s1 = new Series("REFERENCE_SERIES_YELLOW_HI", ViewType.RangeArea);
            s1.ArgumentScaleType = ScaleType.Numerical;
            s1.ValueScaleType = ScaleType.Numerical;
            s1.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            s1.Label.PointOptions.ValueNumericOptions.Precision = 2;
            s1.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;

            s1.DataSource = yellowHigh;
            s1.ValueDataMembers[0] = "RSD_ETA_FROM";
            s1.ValueDataMembers[1] = "RSD_ETA_TO";
            s1.ArgumentDataMember = "RSD_POWER";
            // The yellow high band now sits at index 1, and green moves to index 2.
            chartControl1.Series.Insert(1, s1);
            chartControl1.Series[1].ShowInLegend = false;
            chartControl1.Series[1].View = new RangeAreaSeriesView();
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Color = Color.LightYellow;
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1).Size = 1;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1).BorderVisible = false;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2).Size = 1;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2).BorderVisible = false;

            chartControl2.Series.Insert(0, (Series)s1.Clone());

            //
            // create yellow low series
            //
            dr = reference.Select("RSD_NAME='REFERENCE_YELLOW_LOW'");
            foreach (DataRow dx in dr)
            {
                yellowLow.Rows.Add(dx.ItemArray);
            }
            s1 = new Series("REFERENCE_SERIES_YELLOW_LO", ViewType.RangeArea);
            s1.ArgumentScaleType = ScaleType.Numerical;
            s1.ValueScaleType = ScaleType.Numerical;
            s1.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            s1.Label.PointOptions.ValueNumericOptions.Precision = 2;
            s1.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;

            s1.DataSource = yellowLow;
            s1.ValueDataMembers[0] = "RSD_ETA_FROM";
            s1.ValueDataMembers[1] = "RSD_ETA_TO";
            s1.ArgumentDataMember = "RSD_POWER";
            // After this insert, the yellow low band is at index 1, ahead of yellow high and
            // green.
            chartControl1.Series.Insert(1, s1);
            chartControl1.Series[1].ShowInLegend = false;
            chartControl1.Series[1].View = new RangeAreaSeriesView();
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Color = Color.LightYellow;
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1).Size = 1;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1).BorderVisible = false;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2).Size = 1;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2).BorderVisible = false;

            chartControl2.Series.Insert(0, (Series)s1.Clone());

            //
            // create red high series
            //
            dr = reference.Select("RSD_NAME='REFERENCE_RED_HIGH'");
            foreach (DataRow dx in dr)
            {
                redHigh.Rows.Add(dx.ItemArray);
            }
            s1 = new Series("REFERENCE_SERIES_RED_HI", ViewType.RangeArea);
            s1.ArgumentScaleType = ScaleType.Numerical;
            s1.ValueScaleType = ScaleType.Numerical;
            s1.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            s1.Label.PointOptions.ValueNumericOptions.Precision = 2;
            s1.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;

            s1.DataSource = redHigh;
            s1.ValueDataMembers[0] = "RSD_ETA_FROM";
            s1.ValueDataMembers[1] = "RSD_ETA_TO";
            s1.ArgumentDataMember = "RSD_POWER";
            // The red high band takes index 1, and the three earlier bands shift down by one.
            chartControl1.Series.Insert(1, s1);
            chartControl1.Series[1].ShowInLegend = false;
            chartControl1.Series[1].View = new RangeAreaSeriesView();
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Color = Color.LightSalmon;
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1).Size = 1;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1).BorderVisible = false;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2).Size = 1;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2).BorderVisible = false;

            chartControl2.Series.Insert(0, (Series)s1.Clone());

            //
            // create red low series
            //
            dr = reference.Select("RSD_NAME='REFERENCE_RED_LOW'");
            foreach (DataRow dx in dr)
            {
                redLow.Rows.Add(dx.ItemArray);
            }
            s1 = new Series("REFERENCE_SERIES_RED_LO", ViewType.RangeArea);
            s1.ArgumentScaleType = ScaleType.Numerical;
            s1.ValueScaleType = ScaleType.Numerical;
            s1.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            s1.Label.PointOptions.ValueNumericOptions.Precision = 2;
            s1.CrosshairHighlightPoints = DevExpress.Utils.DefaultBoolean.True;

            s1.DataSource = redLow;
            s1.ValueDataMembers[0] = "RSD_ETA_FROM";
            s1.ValueDataMembers[1] = "RSD_ETA_TO";
            s1.ArgumentDataMember = "RSD_POWER";
            // After this insert, index 1 holds red low and index 5 holds green.
            chartControl1.Series.Insert(1, s1);
            chartControl1.Series[1].ShowInLegend = false;
            chartControl1.Series[1].View = new RangeAreaSeriesView();
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Color = Color.LightSalmon;
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2Visibility = DevExpress.Utils.DefaultBoolean.True;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1).Size = 1;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker1).BorderVisible = false;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2).Size = 1;
            ((SimpleMarker)((RangeAreaSeriesView)chartControl1.Series[1].View).Marker2).BorderVisible = false;

            // chartControl2 now contains only these five clones, starting with red low at index 0.
            chartControl2.Series.Insert(0, (Series)s1.Clone());
        }

        /// <summary>
        /// Replaces the raw band keys in the RSD_NAME column with fixed German captions. Any other
        /// value keeps its default display text. Only the displayed text changes; the cell value
        /// stays the same.
        /// </summary>
        private void gvReferenceSeries_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The column is chosen by field name, so this logic follows the field wherever the
            // column is placed in the grid.
            if (e.Column.FieldName == "RSD_NAME")
            {
                string cell = pririVan.Misc.NotNull(e.CellValue);
                if (cell == "REFERENCE_GREEN")
                    e.DisplayText = "Grüner Bereich";
                else if (cell == "REFERENCE_YELLOW_HIGH")
                    e.DisplayText = "Oberer Gelber Bereich";
                else if (cell == "REFERENCE_YELLOW_LOW")
                    e.DisplayText = "Unterer Gelber Bereich";
                else if (cell == "REFERENCE_RED_HIGH")
                    e.DisplayText = "Oberer Roter Bereich";
                else if (cell == "REFERENCE_RED_LOW")
                    e.DisplayText = "Unterer Roter Bereich";
                else if (cell == "REFERENCE_BASE")
                    e.DisplayText = "Basis Referenzkurve";
            }
            else if (e.Column.FieldName == "RSD_ETA_TO")
            {
                // The whole row is fetched because the RSD_TO cell alone does not say which band
                // it belongs to. The cast expects the grid to be bound to a DataTable or DataView.
                DataRowView drv = (DataRowView)gvReferenceSeries.GetRow(e.RowHandle);
                string cell = Convert.ToString(drv["RSD_NAME"]);

                // For the base reference curve, the upper ETA cell shows n/a whatever value is
                // stored. Band rows show their stored value.
                if (cell == "REFERENCE_BASE")
                    e.DisplayText = "n/a";
            }
        }

        /// <summary>
        /// Each time the reference grid gets a new data source, its groups are set to match the
        /// mode. They are all expanded for viewing and all collapsed while _editingRanges is set.
        /// </summary>
        private void gvReferenceSeries_DataSourceChanged(object sender, EventArgs e)
        {
            if (!_editingRanges)
                gvReferenceSeries.ExpandAllGroups();
            else
                gvReferenceSeries.CollapseAllGroups();
        }

        /// <summary>
        /// Group rows grouped by RSD_NAME get localized captions through resource keys instead of
        /// the raw band keys. Unknown keys keep the default group text.
        /// </summary>
        private void gvReferenceSeries_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo gi = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            if (gi.Column.FieldName == "RSD_NAME")
            {
                if (gi.GroupValueText == "REFERENCE_GREEN")
                    gi.GroupText = HazelnutLib2.Utils.getLocalizedString("GREEN_RANGE");
                else if (gi.GroupValueText == "REFERENCE_YELLOW_HIGH")
                    gi.GroupText = HazelnutLib2.Utils.getLocalizedString("UPPER_YELLOW_RANGE");
                else if (gi.GroupValueText == "REFERENCE_YELLOW_LOW")
                    gi.GroupText = HazelnutLib2.Utils.getLocalizedString("LOWER_YELLOW_RANGE");
                else if (gi.GroupValueText == "REFERENCE_RED_HIGH")
                    gi.GroupText = HazelnutLib2.Utils.getLocalizedString("UPPER_RED_RANGE");
                else if (gi.GroupValueText == "REFERENCE_RED_LOW")
                    gi.GroupText = HazelnutLib2.Utils.getLocalizedString("LOWER_RED_RANGE");
                else if (gi.GroupValueText == "REFERENCE_BASE")
                    gi.GroupText = HazelnutLib2.Utils.getLocalizedString("BASE_REFERENCE_SERIES");
            }
        }

        private void frmChpPlantAnalysis2_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every focus change in the unit grid and updates three things in turn: line
        /// thickness, the focused comment, and the crosshair table. Each later step has its own
        /// empty catch, so a failure there leaves the earlier updates in place. A failure in the
        /// thickness step goes to the outer catch and skips everything after it.
        /// </summary>
        private void gvUnits_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                //
                // grab the currently selected and previously selected rows
                //
                DataRow dr = gvUnits.GetDataRow(e.FocusedRowHandle);
                // On the first focus there may be no previous row, and GetDataRow can then return
                // null; both rows are null-checked below.
                DataRow drPrevious = gvUnits.GetDataRow(e.PrevFocusedRowHandle);
                string seriesName;

                //
                // modify the thickness of the chart lines
                //
                if (drPrevious != null)
                {
                    // The unit's CAPTION doubles as its chart series name. The line that lost
                    // focus goes back to thickness 2, and the newly focused one becomes 5. The
                    // cast assumes these series use a line view.
                    seriesName = Convert.ToString(drPrevious["CAPTION"]);
                    Series s = chartControl1.GetSeriesByName(seriesName);
                    if (s != null)
                        ((LineSeriesView)s.View).LineStyle.Thickness = 2;
                }
                if (dr != null)
                {
                    seriesName = Convert.ToString(dr["CAPTION"]);
                    Series s = chartControl1.GetSeriesByName(seriesName);
                    if (s != null)
                        ((LineSeriesView)s.View).LineStyle.Thickness = 5;

                    //
                    // scroll to the current comment if necessary
                    //
                    try
                    {
                        // The check is on _commentsTable, but the rows searched are those
                        // currently bound to gcComments.
                        if (_commentsTable != null)
                        {
                            DataTable comments = (DataTable)gcComments.DataSource;
                            DateTime dataRowTimestamp = Convert.ToDateTime(dr["TIMESTAMP"]);

                            // Timestamps in the year 2000 or earlier are not matched against
                            // comments.
                            if (dataRowTimestamp.Year > 2000)
                            {
                                //
                                // locate comments nearest the data row's timestamp
                                //
                                DataRow[] drAfter = comments.Select("CMT_TIMESTAMP>='" + dataRowTimestamp.ToString(comments.Locale) + "'", "CMT_TIMESTAMP ASC");
                                DataRow[] drBefore = comments.Select("CMT_TIMESTAMP<='" + dataRowTimestamp.ToString(comments.Locale) + "'", "CMT_TIMESTAMP DESC");

                                // Comments exist only on or after the row's time, so the earliest
                                // of them is focused.
                                if ((drAfter.Length > 0) && (drBefore.Length == 0))
                                {
                                    // IndexOf gives the row's position in the DataTable, and
                                    // GetRowHandle turns that into the grid's row handle, so
                                    // sorting or grouping in the comment grid does not focus the
                                    // wrong line.
                                    int handle = abgvComments.GetRowHandle(comments.Rows.IndexOf(drAfter[0]));
                                    abgvComments.FocusedRowHandle = handle;
                                }
                                else if ((drBefore.Length > 0) && (drAfter.Length == 0))
                                {
                                    // Comments exist only before the row's time, so the latest of
                                    // them is focused, which is element 0 of the descending list.
                                    int handle = abgvComments.GetRowHandle(comments.Rows.IndexOf(drBefore[0]));
                                    abgvComments.FocusedRowHandle = handle;
                                }
                                else if ((drBefore.Length > 0) && (drAfter.Length > 0))
                                {
                                    // find the closest row to the current data timestamp
                                    DateTime jumpToBefore = Convert.ToDateTime(drAfter[0]["CMT_TIMESTAMP"]);
                                    DateTime jumpToAfter = Convert.ToDateTime(drBefore[0]["CMT_TIMESTAMP"]);

                                    TimeSpan tsBefore = jumpToBefore.Subtract(dataRowTimestamp);
                                    TimeSpan tsAfter = dataRowTimestamp.Subtract(jumpToAfter);

                                    // The earlier comment wins only when it is strictly closer.
                                    // Example: row at 10:00, earlier comment at 9:50, later
                                    // comment at 10:30. tsBefore is 1800 s and tsAfter is 600 s,
                                    // so drBefore[0] (9:50) is focused. When the gaps are equal,
                                    // the later comment is chosen.
                                    if (tsBefore.TotalSeconds > tsAfter.TotalSeconds)
                                    {
                                        int handle = abgvComments.GetRowHandle(comments.Rows.IndexOf(drBefore[0]));
                                        abgvComments.FocusedRowHandle = handle;
                                    }
                                    else
                                    {
                                        int handle = abgvComments.GetRowHandle(comments.Rows.IndexOf(drAfter[0]));
                                        abgvComments.FocusedRowHandle = handle;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    //
                    // get the crosshair data for this point
                    //
                    try
                    {
                        // The crosshair table is rebuilt as a new object on every focus change.
                        // Its seven columns hold one row per point of the focused day's series.
                        DateTime currentTimestamp = Convert.ToDateTime(dr["TIMESTAMP"]);
                        _rawDataViewTable = new DataTable("CROSSHAIR");
                        _rawDataViewTable.Columns.Add("CRS_COLOR", typeof(int));
                        _rawDataViewTable.Columns.Add("CRS_TIMESTAMP", typeof(DateTime));
                        _rawDataViewTable.Columns.Add("CRS_POWER", typeof(double));
                        _rawDataViewTable.Columns.Add("CRS_RANGE", typeof(double));
                        _rawDataViewTable.Columns.Add("CRS_ETA", typeof(double));
                        _rawDataViewTable.Columns.Add("CRS_POINTS", typeof(int));
                        _rawDataViewTable.Columns.Add("CRS_PERCENTAGE", typeof(double));

                        if (currentTimestamp.Year > 2000)
                        {
                            // The day series is looked up by the short date string of the
                            // timestamp, not by CAPTION. If no such series exists, the table stays
                            // empty.
                            Series s1 = this.chartControl1.GetSeriesByName(currentTimestamp.ToShortDateString());
                            if (s1 != null)
                            {
                                LineSeriesView theView = (LineSeriesView)s1.View;
                                // The series' DataSource must be a DataTable with the CD_ columns
                                // read below.
                                DataTable dt = (DataTable)s1.DataSource;
                                DataRow drNew;
                                int totalPoints = 0;

                                foreach (DataRow drData in dt.Rows)
                                {
                                    drNew = _rawDataViewTable.NewRow();
                                    // The line colour is stored as an ARGB integer on every row so
                                    // the grid can show which series the values come from.
                                    drNew["CRS_COLOR"] = theView.Color.ToArgb();
                                    drNew["CRS_TIMESTAMP"] = drData["CD_TIMESTAMP"];
                                    drNew["CRS_POWER"] = drData["CD_POWER_AVG"];
                                    drNew["CRS_RANGE"] = drData["CD_POWER"];
                                    drNew["CRS_ETA"] = drData["CD_ETA"];
                                    drNew["CRS_POINTS"] = drData["CD_COUNT"];
                                    totalPoints += Convert.ToInt32(drData["CD_COUNT"]);
                                    // -1 is a placeholder, because the percentage needs
                                    // totalPoints, which is only known after this loop ends.
                                    drNew["CRS_PERCENTAGE"] = -1;
                                    _rawDataViewTable.Rows.Add(drNew);
                                }
                                foreach (DataRow x in _rawDataViewTable.Rows)
                                {
                                    // Each row's share of all counted points. Example: CD_COUNT
                                    // values 3 and 1 give totalPoints 4, so the percentages are 75
                                    // and 25.
                                    x["CRS_PERCENTAGE"] = Convert.ToDouble(x["CRS_POINTS"]) / (double)totalPoints * 100.0;
                                }
                            }
                        }
                        // The grid is rebound even when no series was found, so it shows an empty
                        // table instead of the previous day's values.
                        gcCurrentDataUnit.DataSource = _rawDataViewTable;

                    }
                    catch (Exception)
                    {
                    }
                }
                //
                // update the graph
                //
                chartControl1.Invalidate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows or hides point markers on line series to match the check item's state. The
        /// range-area reference bands are left alone.
        /// </summary>
        private void bciShowPoints_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                foreach (Series s in chartControl1.Series)
                {
                    // The exact type comparison matches only series whose view is precisely
                    // LineSeriesView; a derived view type would not match.
                    if (s.View.GetType() == typeof(LineSeriesView))
                    {
                        LineSeriesView line = (LineSeriesView)s.View;

                        // When the item is checked, the markers of all line series are shown;
                        // when unchecked, they are hidden.
                        if (bciShowPoints.Checked)
                        {
                            line.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                        }
                        else
                        {
                            line.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
