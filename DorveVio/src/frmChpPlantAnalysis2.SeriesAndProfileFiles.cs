/*
 * Draws daily efficiency-over-power curves on a chart and saves or loads whole analyses as profile
 * files. addSeries builds one line series per day and either adds it as a temporary hover series,
 * tracked in _hoverSeries and named with the HOVER_SERIES prefix, or rebuilds the chart's series
 * in the order of the ID column of _gridTable. The date navigator mouse handlers clear the hover
 * series and add new ones for a month, part of a week or a single day. saveAnalysis has
 * doSaveDataSet write _rawData to a .db file next to the profile, then writes the settings text,
 * which records that data file's path. bbiLoadProfile_ItemClick reads the settings back, and
 * initializeFileData then reloads the data set, rebinds the grids, rebuilds the series and
 * restores the control values.
 */
#pragma warning disable 612
#pragma warning disable 1591

namespace DorveVio {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Calendar;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using HazelnutLib2;

    public partial class frmChpPlantAnalysis2 : RibbonForm {
        #region Private Methods

        /// <summary>
        /// Builds a line series for one day from getSeriesDataSource, named and labelled with the
        /// day's short date string. Hover series get the HOVER_SERIES_ name prefix and are inserted
        /// right after the leading DUMMY and REFERENCE series. Any other series triggers a full
        /// rebuild of the chart's day series in grid order. The new series object is always
        /// returned, even when the rebuild puts an existing series with the same name on the chart
        /// instead.
        /// </summary>
        private Series addSeries(DateTime timeStamp, Color color, int thickness, bool isHoverSeries, bool replaceExistingHoverSeries) {
            var series = new Series();
            series.Name = (timeStamp.ToShortDateString());
            series.LegendText = (timeStamp.ToShortDateString());
            series.ArgumentScaleType = (ScaleType.Numerical);
            series.ValueScaleType = (ScaleType.Numerical);
            series.Label.PointOptions.ValueNumericOptions.Format = (NumericFormat.Number);
            series.Label.PointOptions.ValueNumericOptions.Precision = (2);

            if (!isHoverSeries) {
                series.DataSource = (getSeriesDataSource(timeStamp));
            }
            else {
                // The plain date name is kept in Tag before the prefix is added, so a hover series
                // can still be matched to its day.
                series.Tag = (series.Name);
                series.Name =  ("HOVER_SERIES_" + timeStamp.ToShortDateString());
                series.DataSource = (getSeriesDataSource(timeStamp));
            }

            // Y values come from CD_ETA and X values from CD_POWER, both on the numerical scales
            // set above.
            series.ValueDataMembers[0] = ("CD_ETA");
            series.ArgumentDataMember = ("CD_POWER");

            var lineSeriesView1 = new LineSeriesView();
            lineSeriesView1.Color = (color);
            lineSeriesView1.LineStyle.Thickness = (thickness);
            series.View = (lineSeriesView1);

            // Marker visibility is taken from the show-points toggle only at creation; series
            // already on the chart keep their setting.
            if (bciShowPoints.Checked) {
                lineSeriesView1.MarkerVisibility = (DevExpress.Utils.DefaultBoolean.True);
            }
            else {
                lineSeriesView1.MarkerVisibility = (DevExpress.Utils.DefaultBoolean.False);
            }

            if (isHoverSeries) {
                // With no tracked hover series, or when replacement is requested, the array
                // restarts with just this series. The chart's existing HOVER_SERIES entries are
                // not touched in that case, so callers remove them first
                // (dtnDateNavigator_MouseMove does).
                if (_hoverSeries == null || _hoverSeries.Length == 0 || replaceExistingHoverSeries) {
                    _hoverSeries = (new Series[] { series });
                }
                else {
                    if (replaceExistingHoverSeries) {
                        var removeMeList = new ArrayList();
                        foreach (Series s in chartControl1.Series) {
                            if (s.Name.StartsWith("HOVER_SERIES")) {
                                removeMeList.Add(s);
                            }
                        }

                        foreach (Series s in removeMeList) {
                            chartControl1.Series.Remove(s);
                        }
                    }

                    // Appends by copying into an ArrayList, so three tracked hover series become
                    // four.
                    var newHoverSeries = new ArrayList();
                    newHoverSeries.AddRange(_hoverSeries);
                    newHoverSeries.Add(series);
                    _hoverSeries = (Series[])newHoverSeries.ToArray(typeof(Series));
                }

                // Counts the leading run of series named DUMMY or starting with REFERENCE and
                // stops at the first other one. For example, with DUMMY, REFERENCE_SERIES_1 and a
                // day series on the chart, the index is 2 and the hover series goes before the day
                // series.
                int insertIndex = 0;
                foreach (Series s in chartControl1.Series) {
                    if (s.Name != ("DUMMY") && !s.Name.StartsWith("REFERENCE")) {
                        break;
                    }

                    insertIndex++;
                }

                chartControl1.Series.Insert(insertIndex, series);
            }
            else {
                // this is the entire refresh
                var existingSeries = new Hashtable();
                // Collects every series except DUMMY and hover series, keyed by name, and adds the
                // new series only if no series with that name is already on the chart.
                for (int i = 0; i < chartControl1.Series.Count; i++) {
                    if (chartControl1.Series[i].Name != ("DUMMY") && !chartControl1.Series[i].Name.StartsWith("HOVER_SERIES") && _gridTable != null) {
                        existingSeries.Add(chartControl1.Series[i].Name, chartControl1.Series[i]);
                    }
                }

                if (!existingSeries.ContainsKey(series.Name)) {
                    existingSeries.Add(series.Name, series);
                }

                // All collected series are pulled off the chart so that they can be re-added in
                // the grid's ID order below.
                foreach (string key in existingSeries.Keys) {
                    chartControl1.Series.Remove((Series)existingSeries[key]);
                }

                // Only rows with ID >= 0 are used, in ascending ID order, and only timestamps with
                // a year after 2000 get their series back. A collected series with no matching row
                // stays off the chart, unless it is a reference series.
                DataRow[] tPoints = _gridTable.Select("ID>=0", "ID ASC");
                foreach (DataRow dataRow in tPoints) {
                    DateTime timestamp = Convert.ToDateTime(dataRow["TIMESTAMP"]);
                    if (timestamp.Year > 2000) {
                        if (existingSeries.ContainsKey(timestamp.ToShortDateString())) {
                            chartControl1.Series.Add((Series)existingSeries[timestamp.ToShortDateString()]);

                            // While the form is hidden, a re-added series that matches the focused
                            // grid row replays the focused-row handler with a previous handle of
                            // -1. Any exception from reading that row is ignored.
                            if (!Visible) {
                                try {
                                    var ts = Convert.ToDateTime(((DataRowView)gvUnits.GetRow(gvUnits.FocusedRowHandle))["TIMESTAMP"]);
                                    if (ts.Ticks == timestamp.Ticks) {

                                        gvUnits_FocusedRowChanged(gvUnits, new FocusedRowChangedEventArgs(-1, gvUnits.FocusedRowHandle));
                                    }
                                }
                                catch (Exception) {
                                }
                            }
                        }
                    }
                }

                // Series whose names start with REFERENCE_SERIES are each inserted at index 0, so
                // they sit in front of all day series. Their order among themselves follows the
                // hashtable's enumeration.
                foreach (String skey in existingSeries.Keys) {
                    if (skey.StartsWith("REFERENCE_SERIES")) {
                        chartControl1.Series.Insert(0, (Series)existingSeries[skey]);
                    }
                }
            }

            return series;
        }
        /// <summary>
        /// Handles three hover cases on the date navigator: a navigation button shows the whole
        /// displayed month, the week-number area shows the week up to the hovered day, and a day
        /// cell shows that single day in a thicker line. The grid and annotations are refreshed
        /// after every move.
        /// </summary>
        private void dtnDateNavigator_MouseMove(object sender, MouseEventArgs e) {
            CalendarHitInfo hi = dtnDateNavigator.GetHitInfo(e);
            if (hi.InfoType == CalendarHitInfoType.NavigationButton) {
                // remove hover series;
                DateTime targetDate = dtnDateNavigator.DateTime;
                // The range runs from day 1 to the day before the first of the next month, so a
                // 30-day month gives 30 thin black hover series.
                DateTime first = new DateTime(targetDate.Year, dtnDateNavigator.DateTime.Month, 1);
                DateTime last = first.AddMonths(1).AddDays(-1);
                var dateList = new ArrayList();
                for (DateTime dt = new DateTime(first.Ticks); dt <= last; dt = dt.AddDays(1)) {
                    dateList.Add(dt);
                }

                // Old hover series are removed and the array is reset. The first addSeries call
                // below then starts a new array and the rest append to it, because replace is
                // false.
                if (_hoverSeries != null) {
                    var removeMeList = new ArrayList();
                    foreach (Series s in chartControl1.Series) {
                        if (s.Name.StartsWith("HOVER_SERIES")) {
                            removeMeList.Add(s);
                        }
                    }

                    foreach (Series s in removeMeList) {
                        chartControl1.Series.Remove(s);
                    }

                    _hoverSeries = (null);
                }

                // add new series
                foreach (DateTime dt in dateList) {
                    Series s = addSeries(dt, Color.Black, 2, true, false);
                }
            }

            // The week and day cases react only when a day-number cell is hit and the consolidated
            // data has been loaded.
            if (hi.HitObject != null && hi.HitObject.GetType() == typeof(DevExpress.XtraScheduler.Drawing.DateNavigatorDayNumberCellInfo)) {
                if (_consolidatedDataTable != null) {
                    if (hi.InfoType == CalendarHitInfoType.WeekNumberArea) {
                        var hitDateDayOfWeek = hi.HitDate.DayOfWeek;
                        // This is the hovered day's offset from the culture's first weekday. A
                        // Wednesday (3) with Monday (1) first gives 2, and a Sunday (0) with
                        // Monday first gives -1, which wraps to 6.
                        int dayIndex = (int)hitDateDayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

                        if (dayIndex < 0) {
                            dayIndex = (7 + dayIndex);
                        }

                        // Steps back to the start of the week, then moves forward one day at a
                        // time while its month number is below the navigator's month. A week that
                        // begins in the previous month is therefore cut to the first of the
                        // displayed month.
                        var referenceFloor = hi.HitDate.AddDays(-dayIndex);
                        for (; referenceFloor.Month < dtnDateNavigator.DateTime.Month; referenceFloor = referenceFloor.AddDays(1)) ;
                        var dateList = new ArrayList();
                        // The range includes the hovered date itself, so hovering Wednesday in a
                        // Monday-first culture adds three series.
                        for (DateTime dt = new DateTime(referenceFloor.Ticks); dt <= hi.HitDate; dt = dt.AddDays(1)) {
                            dateList.Add(dt);
                        }

                        if (_hoverSeries != null) {
                            var removeMeList = new ArrayList();
                            foreach (Series s in chartControl1.Series) {
                                if (s.Name.StartsWith("HOVER_SERIES")) {
                                    removeMeList.Add(s);
                                }
                            }

                            foreach (Series s in removeMeList) {
                                chartControl1.Series.Remove(s);
                            }

                            _hoverSeries = (null);
                        }

                        // add new series
                        foreach (DateTime dt in dateList) {
                            Series s = addSeries(dt, Color.Black, 2, true, false);
                        }
                    }
                    else {
                        var targetDate = dtnDateNavigator.DateTime;
                        // Only days in the navigator's current month react. The navigator is moved
                        // to the hovered day, and a single hover series of thickness 5 replaces
                        // any tracked ones.
                        if (targetDate.Month == hi.HitDate.Month) {
                            if (_hoverSeries != null) {
                                var removeMeList = new ArrayList();
                                foreach (Series s in chartControl1.Series) {
                                    if (s.Name.StartsWith("HOVER_SERIES")) {
                                        removeMeList.Add(s);
                                    }
                                }

                                foreach (Series s in removeMeList) {
                                    chartControl1.Series.Remove(s);
                                }

                                _hoverSeries = (null);
                            }

                            dtnDateNavigator.DateTime = (hi.HitDate);
                            addSeries(hi.HitDate, Color.Black, 5, true, true);
                        }
                    }
                }
            }

            gvUnits.Invalidate();
            putAnnotations();
        }
        /// <summary>
        /// Leaving the navigator removes every HOVER_SERIES entry from the chart and clears the
        /// tracking array.
        /// </summary>
        private void dtnDateNavigator_MouseLeave(object sender, EventArgs e ) {
            var removeMeList = new ArrayList();
            foreach (Series s in chartControl1.Series) {
                if (s.Name.StartsWith("HOVER_SERIES")) {
                    removeMeList.Add(s);
                }
            }

            foreach (Series s in removeMeList) {
                chartControl1.Series.Remove(s);
            }

            _hoverSeries = (null);
        }
        /// <summary>
        /// Puts the current working tables into _rawData under their fixed names and
        /// binary-serializes the set to targetFile. Returns false when _rawData is null or when any
        /// step throws, for example on a null grid table.
        /// </summary>
        public bool doSaveDataSet(string targetFile) {
            try {
                if (_rawData != null) {
                    // add range table
                    if (!_rawData.Tables.Contains("REFERENCE_SERIES_DATA")) {
                        // A DataTable can belong to only one DataSet, so the range table's current
                        // set has all of its tables cleared before the table is added here.
                        if (_rangeTable != null) {
                            if (_rangeTable.DataSet != null) {
                                _rangeTable.DataSet.Tables.Clear();
                            }

                            _rawData.Tables.Add(_rangeTable);
                        }
                    }
                    else {
                        // replace existing with current datatable
                        _rawData.Tables.Remove("REFERENCE_SERIES_DATA");
                        if (_rangeTable != null) {
                            _rawData.Tables.Add(_rangeTable);
                        }
                    }

                    // gridtable
                    if (!_rawData.Tables.Contains("GRIDTABLE")) {
                        // _gridTable and _gridTable2 are used without a null check. A null table
                        // throws, and the method then returns false.
                        if (_gridTable.DataSet != null) {
                            _gridTable.DataSet.Tables.Clear();
                        }

                        _rawData.Tables.Add(_gridTable);
                    }
                    else {
                        _rawData.Tables.Remove("GRIDTABLE");
                        _rawData.Tables.Add(_gridTable);
                    }

                    //grid table 2
                    if (!_rawData.Tables.Contains("GRIDTABLE2")) {
                        if (_gridTable2.DataSet != null) {
                            _gridTable2.DataSet.Tables.Clear();
                        }

                        _rawData.Tables.Add(_gridTable2);
                    }
                    else {
                        _rawData.Tables.Remove("GRIDTABLE2");
                        _rawData.Tables.Add(_gridTable2);
                    }

                    // time unit table
                    if (_timeUnitTable != null) {
                        if (!_rawData.Tables.Contains("TIME_UNITS")) {
                            _rawData.Tables.Add(_timeUnitTable);
                        }
                        else {
                            _rawData.Tables.Remove("TIME_UNITS");
                            _rawData.Tables.Add(_timeUnitTable);
                        }
                    }

                    // remove bar sources
                    if (_rawData.Tables.Contains("BAR_SOURCES")) {
                        // BAR_SOURCES is always dropped first and re-added only when _barSources
                        // exists, so a stale table never survives.
                        _rawData.Tables.Remove("BAR_SOURCES");
                    }

                    // bar sources
                    if (_barSources != null) {
                        _rawData.Tables.Add(_barSources);
                    }

                    // metadata table
                    // you can use this to store things like serialized
                    // GridControl Layout, etc
                    if (_rawData.Tables.Contains("METADATA")) { _rawData.Tables.Remove("METADATA"); }
                    // METADATA is rebuilt on every save. The raw-data grid layout is written to a
                    // memory stream and rewound before being read back as text, because saving
                    // leaves the position at the end. The text is stored under the key FILTER.
                    if (!_rawData.Tables.Contains("METADATA")) {
                        var table = new DataTable("METADATA");
                        table.Columns.Add("KEY", typeof(String));
                        table.Columns.Add("VALUE", typeof(Object));
                        var ms = new System.IO.MemoryStream();
                        gvRawData.SaveLayoutToStream(ms);
                        var sr = new System.IO.StreamReader(ms);
                        ms.Position = (0);
                        var tableLayout = sr.ReadToEnd();
                        var dtLayoutRow = table.NewRow();
                        dtLayoutRow["KEY"] = ("FILTER");
                        dtLayoutRow["VALUE"] = (tableLayout);
                        table.Rows.Add(dtLayoutRow);

                        _rawData.Tables.Add(table);
                    }

                    // FileMode.Create overwrites an existing file. Binary RemotingFormat makes the
                    // DataSet serialize its contents in binary form.
                    using (var fs = new FileStream(targetFile, FileMode.Create)) {
                        _rawData.RemotingFormat = (SerializationFormat.Binary);
                        var binaryFormatter = new BinaryFormatter();
                        binaryFormatter.Serialize(fs, _rawData);
                        fs.Flush();
                    }

                    // METADATA exists only for the duration of the write. If serialization throws
                    // first, the table stays in _rawData.
                    if (_rawData.Tables.Contains("METADATA")) {
                        _rawData.Tables.Remove("METADATA");
                    }

                    return true;
                }

                return false;
            }
            catch (Exception) {
                return false;
            }
        }
        /// <summary>
        /// Suggests a name made of the form text, when that is not blank, followed by
        /// year_month_day_hour_minute, a dot and the profile suffix. For example, "Plant
        /// A_YYYY_MM_DD_HH_mm.&lt;title&gt;_ChpPlantAnalysis2Profile.xml". Any exception is
        /// ignored.
        /// </summary>
        private void bbiSaveProfile_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                string profileName = (Global.getApplicationTitle()) + "_ChpPlantAnalysis2Profile.xml";
                var dlg = new SaveFileDialog();
                dlg.SupportMultiDottedExtensions = (true);
                dlg.InitialDirectory = (Global.LastPath) + "\\";
                dlg.AddExtension = true;
                string fileName = ( (((this.Text.Trim() != "" ) ? (this.Text) + "_" : "")) + (DateTime.Now.Year.ToString("0000")) + "_" + (DateTime.Now.Month.ToString("00")) + "_" + (DateTime.Now.Day.ToString("00")) + "_" + (DateTime.Now.Hour.ToString("00")) + "_" + (DateTime.Now.Minute.ToString("00")) + "." + (profileName));
                dlg.FileName = (pririVan.Misc.MakeValidFileName( fileName));
                dlg.Filter = (Global.getApplicationTitle())
                                   + " ChpPlantAnalysis2 Profiles (*." + (profileName) + ")|*." + (profileName);
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.OK) {
                    saveAnalysis(new FileInfo(dlg.FileName));
                }
                dlg.Dispose();
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// Writes the data set first and the settings file second, so the settings always point at
        /// a data file that has just been written.
        /// </summary>
        private void saveAnalysis(FileInfo targetTile) {
            try {
                // write serialized dataset
                string file = (targetTile.Directory) + "\\" + (targetTile.Name) + ".db";
                string tmpFile = file + ".tmp";
                // A failed write raises an IOException whose message is shown. The previous .db
                // file is then still in place, because it is replaced only after a successful
                // write.
                if (!doSaveDataSet(tmpFile)) {
                    throw new IOException("Data set could not be saved: " + file);
                }

                // File.Move fails when the destination exists, so the old data file is deleted
                // first.
                if (File.Exists(file)) {
                    File.Delete(file);
                }

                File.Move(tmpFile, file);

                // serialized file settings
                ChpPlantAnalysis2FileSaveDataPlus serializeData = this.getSerializedData();
                serializeData.DataFile = (file);

                // File.OpenWrite does not truncate an existing file, so an old, longer profile
                // would leave trailing bytes if it were not deleted first.
                if (File.Exists(targetTile.FullName)) {
                    File.Delete(targetTile.FullName);
                }

                FileStream fs1 = File.OpenWrite(targetTile.FullName);
                var sw = new StreamWriter(fs1);
                sw.Write(serializeData.Serialize());
                sw.Flush();
                sw.Close();
                fs1.Close();
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads the chosen profile as one string, deserializes it into _fsd and applies it. The
        /// filter also allows all files, and the chosen folder becomes Global.LastPath. Errors are
        /// ignored silently.
        /// </summary>
        private void bbiLoadProfile_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                string profileName = (Global.getApplicationTitle()) + "_ChpPlantAnalysis2Profile.xml";
                var dlg = new OpenFileDialog();
                dlg.InitialDirectory = (Global.LastPath) + "\\";
                dlg.AddExtension = true;
                dlg.Filter = (Global.getApplicationTitle())
                                   + " ChpPlantAnalysis2 Profiles (*." + (profileName) + ")|*." + (profileName)
                                    + "|" + (Utils.getLocalizedString("ALL_FILES")) + " (*.*)|*.*";
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.OK) {
                    Global.LastPath = pririVan.Misc.extractFilePath(dlg.FileName);
                    // read serialized file
                    var fileInfo = new FileInfo(dlg.FileName);
                    FileStream fs1 = File.OpenRead(fileInfo.FullName);
                    var sr = new StreamReader(fs1);
                    string sz = sr.ReadToEnd();
                    sr.Close();
                    _fsd = pririVan.Serialization.SerializationBase<ChpPlantAnalysis2FileSaveDataPlus>.Deserialize(sz);
                    this.initializeFileData(_fsd);
                }

                dlg.Dispose();
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// Reloads the data set named in the settings and rebinds each known table to its field,
        /// grid and series. It then copies the stored settings into the controls and fields. An
        /// exception stops the remaining steps silently, so a failure partway leaves a partly
        /// applied state.
        /// </summary>
        private void initializeFileData(ChpPlantAnalysis2FileSaveDataPlus fileData) {
            try {
                if (fileData != null) {
                    _fsd = fileData;

                    if (_fsd.DataFile != null && _fsd.DataFile.Trim() != "") {
                        if (File.Exists(_fsd.DataFile)) {
                            using (var fs = new FileStream(_fsd.DataFile, FileMode.Open)) {
                                // The deserialized set replaces this instance. DataTableBinder is
                                // set as the formatter's type binder for the read.
                                if (_rawData == null) {
                                    _rawData = new DataSet();
                                }

                                _rawData.RemotingFormat = SerializationFormat.Binary;
                                var binaryFormatter = new BinaryFormatter();
                                binaryFormatter.Binder = new DataTableBinder();
                                _rawData = (DataSet)binaryFormatter.Deserialize(fs);
                                fs.Close();
                            }
                        }
                        else {
                            // When the data file is missing, an empty set makes every Contains
                            // check below false, so the working tables keep their previous values.
                            _rawData = new DataSet("EMPTY");
                        }

                        // Reference series are created before the grid series, which rely on
                        // REFERENCE-named series when placing themselves.
                        if (_rawData.Tables.Contains("REFERENCE_SERIES_DATA")) {
                            _rangeTable = _rawData.Tables["REFERENCE_SERIES_DATA"];
                            gcReferenceSeries.DataSource = (_rangeTable);
                            createReferenceSeries();
                        }

                        if (_rawData.Tables.Contains("RAW_DATA")) {
                            _rawDataTable = _rawData.Tables["RAW_DATA"];
                            gcRawData.DataSource = (_rawDataTable);
                        }

                        // apply grid layout
                        if (_rawData.Tables.Contains("METADATA")) {
                            // The layout is restored only when exactly one FILTER row holds
                            // non-empty text. That text is turned back into bytes as ASCII.
                            DataRow[] drs = _rawData.Tables["METADATA"].Select("KEY='FILTER'");
                            if (drs.Length == 1 && drs[0]["VALUE"] != null && drs[0]["VALUE"] != DBNull.Value) {
                                string tableLayout = Convert.ToString(drs[0]["VALUE"]);
                                if (tableLayout.Length > 0) {
                                    byte[] modelXMLBytes = System.Text.Encoding.ASCII.GetBytes(tableLayout);
                                    var ms = new System.IO.MemoryStream(modelXMLBytes);
                                    gvRawData.RestoreLayoutFromStream(ms);
                                    ms.Close();
                                    ms.Dispose();
                                }
                            }
                        }

                        if (_rawData.Tables.Contains("FILTERED_DATA")) {
                            _filteredDataTable = _rawData.Tables["FILTERED_DATA"];
                        }

                        if (_rawData.Tables.Contains("CONSOLIDATED_DATA")) {
                            _consolidatedDataTable = _rawData.Tables["CONSOLIDATED_DATA"];
                        }

                        if (_rawData.Tables.Contains("COMMENTS")) {
                            _commentsTable = _rawData.Tables["COMMENTS"];
                            refreshCommentTable();
                        }

                        // Every grid row with a year after 2000 gets a series in its stored ARGB
                        // colour and is hidden if VISIBLE is false. Each addSeries call here also
                        // reorders the chart.
                        if (_rawData.Tables.Contains("GRIDTABLE")) {
                            _gridTable = _rawData.Tables["GRIDTABLE"];
                            gcUnits.DataSource = (_gridTable);
                            foreach (DataRow dr in _gridTable.Rows) {
                                if (Convert.ToDateTime(dr["TIMESTAMP"]).Year > 2000) {
                                    Series s = addSeries(Convert.ToDateTime(dr["TIMESTAMP"]), Color.FromArgb(Convert.ToInt32(dr["COLOR"])), 2, false, false);
                                    if ( !Convert.ToBoolean(dr["VISIBLE"])) {
                                        s.Visible = false;
                                    }
                                }
                            }
                        }

                        // BAR_SOURCES is read before GRIDTABLE2 because the bar series built next
                        // filter it.
                        if (_rawData.Tables.Contains("BAR_SOURCES")) {
                            _barSources = _rawData.Tables["BAR_SOURCES"];
                        }

                        if (_rawData.Tables.Contains("GRIDTABLE2")) {
                            _gridTable2 = _rawData.Tables["GRIDTABLE2"];
                            gcUnits2.DataSource = (_gridTable2);
                            foreach (DataRow dr in _gridTable2.Rows) {
                                // Rows with MODE >= 0 get bar series built from a copy of the
                                // bar-source rows whose TP_INDEX equals the row ID. For example,
                                // ID 3 selects "TP_INDEX=3". Both returned series are hidden when
                                // VISIBLE is false.
                                if (Convert.ToInt32(dr["MODE"]) >= 0 && _barSources != null) {
                                    DataTable barSourceClone = _barSources.Clone();
                                    DataRow[] barRows = _barSources.Select("TP_INDEX=" + (Convert.ToInt32(dr["ID"]).ToString()));
                                    foreach (DataRow barDr in barRows) {
                                        barSourceClone.Rows.Add(barDr.ItemArray);
                                    }

                                    Series[] barSeries = addBarSeries(Convert.ToInt32(dr["ID"]), Convert.ToInt32(dr["COLOR"]), barSourceClone);
                                    if (!Convert.ToBoolean(dr["VISIBLE"])) {
                                        barSeries[0].Visible = false;
                                        barSeries[1].Visible = false;
                                    }
                                }
                            }
                        }

                        if (_rawData.Tables.Contains("TIME_UNITS")) {
                            _timeUnitTable = _rawData.Tables["TIME_UNITS"];
                        }
                    }

                    // end of if datafile is not null
                    if (_fsd.ModeSelection >= 0) {
                        foreach (ComboBoxPair cbx in cbeTimeUnitSelection.Properties.Items) {
                            if (Convert.ToInt32(cbx.Value) == _fsd.ModeSelection) {
                                cbeTimeUnitSelection.SelectedItem = (cbx);
                                if (_fsd.UnitSelection < 0) {
                                    break;
                                }

                                cbeTimeUnit.SelectedIndex = (_fsd.UnitSelection);
                                break;
                            }
                        }
                    }
                    else {
                        cbeTimeUnitSelection.SelectedIndex = (0);
                    }

                    bciEfficiencyAutoScale.Checked = _fsd.EfficiencyIsAutoScale;
                    beiEfficiencyLower.EditValue = (_fsd.EfficiencyMinValue);
                    beiEfficiencyUpper.EditValue = (_fsd.EfficiencyMaxValue);
                    bciPowerAutoScale.Checked = _fsd.PowerIsAutoScale;
                    beiPowerLower.EditValue = (_fsd.PowerMinValue);
                    beiPowerUpper.EditValue = (_fsd.PowerMaxValue);
                    beiLimitThreshold.EditValue = (_fsd.LimitThreshold);
                    beiThreshold.EditValue = (_fsd.Threshold);
                    beiAnalysisTitle.EditValue = (_fsd.Title);
                    Title = _fsd.Title;
                    CrosshairVisible = _fsd.CrosshairVisible;
                    bciShowAnnotations.Checked = _fsd.ShowAnnotations;
                    bciLimitAnnotations.Checked = _fsd.UseAnnotationThreshold;
                    beiAnnotationThreshold.EditValue = (_fsd.AnnotationThreshold);

                    // date range limiter
                    dtnDateNavigator.MinimumDate = _fsd.MinimumDate;
                    dtnDateNavigator.MaximumDate = _fsd.MaximumDate;
                    dtnDateNavigator.DateTime = _fsd.SelectedDate;

                    dteTimeUnit.Properties.MinValue = _fsd.MinimumDate;
                    dteTimeUnit.Properties.MaxValue = _fsd.MaximumDate;
                    dteTimeUnit.EditValue = _fsd.MinimumDate;
                    dteTimeSpanFrom.Properties.MinValue = _fsd.MinimumDate;
                    dteTimeSpanFrom.Properties.MaxValue = _fsd.MaximumDate;
                    dteTimeSpanFrom.EditValue = _fsd.MinimumDate;
                    dteTimeSpanTo.Properties.MinValue = _fsd.MinimumDate;
                    dteTimeSpanTo.Properties.MaxValue = _fsd.MaximumDate;
                    dteTimeSpanTo.EditValue = _fsd.MaximumDate;

                    // Power thresholds go into the fields and then into the spin editors. A
                    // non-null caption ticks its custom-caption box, and a null caption leaves
                    // that box as it was.
                    _powerMax = _fsd.PowerMaximum;
                    _powerHigh = _fsd.PowerHigh;
                    _powerMedium = _fsd.PowerMedium;
                    _powerLow = _fsd.PowerLow;
                    _powerNo = _fsd.PowerNo;

                    if (_fsd.PowerMaximumCaption != null) {
                        chkMaxPowerRangeCustomCaption.Checked=true;
                        txtMaxPowerRange.Text = _fsd.PowerMaximumCaption;
                    }

                    if (_fsd.PowerHighCaption != null) {
                        chkHighPowerRangeCustomCaption.Checked = true;
                        txtHighPowerRange.Text = _fsd.PowerHighCaption;
                    }

                    if (_fsd.PowerMediumCaption != null) {
                        chkMediumPowerRangeCustomCaption.Checked = true;
                        txtMediumPowerRange.Text = _fsd.PowerMediumCaption;
                    }

                    if (_fsd.PowerLowCaption != null) {
                        chkLowPowerRangeCustomCaption.Checked = true;
                        txtLowPowerRange.Text = _fsd.PowerLowCaption;
                    }

                    if (_fsd.PowerNoCaption != null) {
                        chkNoPowerRangeCustomCaption.Checked = true;
                        txtNoPowerRange.Text = _fsd.PowerNoCaption;
                    }

                    speMaxPower.EditValue = _powerMax;
                    speHighPower.EditValue = _powerHigh;
                    speMediumPower.EditValue = _powerMedium;
                    speLowPower.EditValue = _powerLow;
                    speNoPower.EditValue = _powerNo;

                    speRedUpper.EditValue = (_fsd.UpperRedPercentage);
                    speYellowUpper.EditValue = (_fsd.UpperYellowPercentage);
                    speGreenUpper.EditValue = (_fsd.UpperGreenPercentage);
                    speGreenLower.EditValue = (_fsd.LowerGreenPercentage);
                    speYellowLower.EditValue = (_fsd.LowerYellowPercentage);
                    speRedLower.EditValue = (_fsd.LowerRedPercentage);
                    // _groupingMode is set before the grouping editor, and _internal is true only
                    // while the editor's value is assigned.
                    _internal = true;
                    _groupingMode = _fsd.GroupingMode;
                    rgpGrouping.EditValue = (_fsd.GroupingMode);
                    _internal = false;
                    // The stored eta axis values are put into the fields and editors and then
                    // applied by calling the apply handler directly. The second grid's focused-row
                    // handler is then replayed with a previous handle of -1.
                    _appliedEtaAxisAutoScale = _fsd.EtaAxisIsAutoScale;
                    _appliedEtaAxisMin = _fsd.EtaAxisMinValue;
                    _appliedEtaAxisMax = _fsd.EtaAxisMaxValue;

                    chkEtaAxisAuto.Checked = _appliedEtaAxisAutoScale;
                    speEtaAxisFrom.EditValue = _appliedEtaAxisMin;
                    speEtaAxisTo.EditValue = _appliedEtaAxisMax;
                    sbtApplyEtaAxisProperties_Click(sbtApplyEtaAxisProperties, new EventArgs());
                    gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(-1, gvUnits2.FocusedRowHandle));
                }
            }
            catch (Exception) {
            }
        } 
        #endregion
    }
}
