/*
 * Loads the data behind each visible chart series for the time window set by the track bar, and
 * drives the form's ribbon toggles and bottom navigation. importData works out a padded "base"
 * window and an exact "calc" window from the current TimeMode. For each configured series it
 * counts the rows in the base window, then fetches either raw values or values grouped by minute,
 * hour, day or month. Each result is kept in _internalDataCacheVisible, and a copy is published
 * through _updatedDataSources. Track bar changes either show a time hint while dragging or record
 * the new value and show "refreshing" placeholders. The toggle properties keep their backing field
 * and ribbon button in step, and the navigation menu items either set up the forward/back
 * drop-down buttons or step at once, depending on _lastMenuInvoker.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using HazelnutLib2;

namespace DorveVio
{

    public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// This method base on imported configurations imports the data from the databases.
        /// </summary>
        private void importData() {

            // The steps run in order: read the time mode, compute the two windows, then query each
            // series on its own connection and publish the results at the end. An exception in any
            // step ends the loop, so series after the failing one are not refreshed in this call.
            reportError("Entering importData()");

            try {
                // tbcTrack.Tag must hold a TimeMode, otherwise the cast throws and the catch below
                // handles it. TimeMode.Seconds is used throughout as the width of the window to
                // load.
                TimeMode tempTimeMode = (TimeMode)tbcTrack.Tag;           
                
                // These defaults apply only when _minDate is in year 3000 or later. In that case
                // the calc window has zero length at the current time, and the base window spans a
                // tenth of Seconds either side of now.
                DateTime tbc_minDateCalc = DateTime.Now;
                DateTime tbc_maxDateCalc = DateTime.Now;
                DateTime tbc_minDateBase = DateTime.Now.AddSeconds(Convert.ToDouble(Convert.ToInt32(tempTimeMode.Seconds / 10)) * -1);
                DateTime tbc_maxDateBase = DateTime.Now.AddSeconds(Convert.ToDouble(Convert.ToInt32(tempTimeMode.Seconds / 10)));

                // With a usable _minDate, the window starts at _minDate plus _trackValue seconds.
                // Each branch comparing Seconds with NavSeconds assigns the same four bounds.
                if (_minDate.Year < 3000) {
                    if (tempTimeMode.Seconds < tempTimeMode.NavSeconds) {
                        tbc_minDateCalc = _minDate.AddSeconds(_trackValue);
                        tbc_maxDateCalc = tbc_minDateCalc.AddSeconds(tempTimeMode.Seconds);
                        // Example: with Seconds 3600 and start T, the calc window runs from T to
                        // T+3600 s. The base window adds 360 s on each side, from T-360 s to
                        // T+3960 s.
                        tbc_minDateBase = _minDate.AddSeconds(_trackValue).AddSeconds(Convert.ToDouble(Convert.ToInt32(tempTimeMode.Seconds / 10)) * -1);
                        tbc_maxDateBase = tbc_minDateCalc.AddSeconds(tempTimeMode.Seconds).AddSeconds(Convert.ToDouble(Convert.ToInt32(tempTimeMode.Seconds / 10)));
                    }
                    else if (tempTimeMode.Seconds > tempTimeMode.NavSeconds) {
                        tbc_minDateCalc = _minDate.AddSeconds(_trackValue);
                        tbc_maxDateCalc = tbc_minDateCalc.AddSeconds(tempTimeMode.Seconds);
                        tbc_minDateBase = _minDate.AddSeconds(_trackValue).AddSeconds(Convert.ToDouble(Convert.ToInt32(tempTimeMode.Seconds / 10)) * -1);
                        tbc_maxDateBase = tbc_minDateCalc.AddSeconds(tempTimeMode.Seconds).AddSeconds(Convert.ToDouble(Convert.ToInt32(tempTimeMode.Seconds / 10)));
                    }
                    else {
                        tbc_minDateCalc = _minDate.AddSeconds(_trackValue);
                        tbc_maxDateCalc = tbc_minDateCalc.AddSeconds(tempTimeMode.Seconds);
                        tbc_minDateBase = _minDate.AddSeconds(_trackValue).AddSeconds(Convert.ToDouble(Convert.ToInt32(tempTimeMode.Seconds / 10)) * -1);
                        tbc_maxDateBase = tbc_minDateCalc.AddSeconds(tempTimeMode.Seconds).AddSeconds(Convert.ToDouble(Convert.ToInt32(tempTimeMode.Seconds / 10)));
                    }
                }

                // The loop enumerates a clone, so changes made to _visibleSeriesIDs while series
                // are loading cannot invalidate the enumerator.
                Hashtable _currentDataSets = (Hashtable)_visibleSeriesIDs.Clone();

                Hashtable newUpdatedDataSources = new Hashtable();
                foreach (String seriesID in _currentDataSets.Keys) {
                    // IDs ending in _HI or _LO are skipped entirely: they get no cache table, no
                    // visible table and no entry in the new update map.
                    if (!seriesID.EndsWith("_HI") && !seriesID.EndsWith("_LO")) {
                        DataTable dataTableFromID = null;
                        // This guarantees a table named after the series exists in
                        // _internalDataCache; a missing one is added empty.
                        if (_internalDataCache.Tables.Contains(seriesID)) {
                            dataTableFromID = _internalDataCache.Tables[seriesID];
                        }
                        else {
                            dataTableFromID = new DataTable();
                            dataTableFromID.TableName = seriesID;
                            _internalDataCache.Tables.Add(dataTableFromID);
                        }

                        if (dataTableFromID != null) {
                            // The old visible table is dropped before querying. If the query then
                            // throws, the series has no visible table until a later import
                            // succeeds.
                            if (_internalDataCacheVisible.Tables.Contains(seriesID)) {
                                _internalDataCacheVisible.Tables.Remove(seriesID);
                            }
                            
                            // Only IDs with a BasicDataChartSet in _dataSets are loaded. A visible
                            // ID without one loses its visible table and gets no update entry.
                            if (_dataSets.ContainsKey(seriesID)) {
                                BasicDataChartSet tempDataSet = (BasicDataChartSet)_dataSets[seriesID];
                                // A new connection is built and opened for every series from that
                                // series' own server, instance, database and login settings. It is
                                // closed after the queries.
                                eeDataSourceConfig myconf = new eeDataSourceConfig(Tools.ConnectionStringWizard(tempDataSet.Server, tempDataSet.Instance,
                                    tempDataSet.Database, tempDataSet.User, tempDataSet.Password, tempDataSet.WindowsAuthentication));
                                eeDataSource myds = new eeDataSource(myconf, myconf);
                                myds.open();

                                // Set before the count and every query, so both honour the current
                                // invalid-data setting.
                                myds.ShowInvalidData = _showInvalidData;

                                // These defaults hold for the raw path and for the 60-second
                                // averaged case: the raw value column name and colSize 1. The
                                // grouped branches below overwrite both.
                                DataTable valueTable = null;
                                String signalValue = "HDP_SIGNAL_VALUE";
                                int colSize = 1;

                                // The row count is taken over the padded base window, and it alone
                                // decides between raw and averaged loading below.
                                int valueCount = myds.getRowCount(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID,
                                    tempDataSet.Source, tbc_minDateBase, tbc_maxDateBase, Global.UtcDifference);

                                String deviceNickName = "";
                                // deviceNickName stays empty when the registry has no device for
                                // this group and position.
                                DeviceRegistryItem myDevice = Global.getDeviceFromRegistry(tempDataSet.Group, tempDataSet.Position);
                                if (myDevice != null) {
                                    deviceNickName = myDevice.Nickname;
                                }

                                // Raw loading is used when the count is at or below
                                // AverageThreshold, or for any SYSTEM_EVENTS series whatever its
                                // count. Example: with threshold 5000, a count of 4200 loads raw
                                // values, while 6000 switches to averaged mode.
                                if ((valueCount <= tempDataSet.AverageThreshold) || (seriesID.StartsWith("SYSTEM_EVENTS"))) {
                                    tempDataSet.IsInAverageMode = false;

                                    if (_visibleSeriesIDs.ContainsKey(seriesID)) {
                                        // The legend is only updated if the ID is still in the
                                        // live _visibleSeriesIDs, which may differ from the
                                        // snapshot being looped over.
                                        setLegendText(seriesID, tempDataSet.getCaption(true));
                                    }

                                    // Whether or not the ID starts with UNKNOWN, the same
                                    // getAverages call with -1 runs over the padded base window,
                                    // with the caption as the series name.
                                    if (!tempDataSet.ID.StartsWith("UNKNOWN")) {
                                        valueTable = myds.getAverages(-1, tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateBase, tbc_maxDateBase, 
                                            tempDataSet.getCaption(true), deviceNickName, null, Global.UtcDifference);
                                    }
                                    else {
                                        valueTable = myds.getAverages(-1, tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateBase, tbc_maxDateBase, 
                                            tempDataSet.getCaption(true), deviceNickName, null, Global.UtcDifference);
                                    }
                                }
                                else {
                                    // Averaged mode queries the unpadded calc window. The grouping
                                    // level is picked by an exact match on Seconds.
                                    tempDataSet.IsInAverageMode = true;

                                    if (_visibleSeriesIDs.ContainsKey(seriesID)) {
                                        setLegendText(seriesID, tempDataSet.getCaption(true));
                                    }
                                    String deviceName = tempDataSet.getCaption(true);
                                    
                                    // At 60 seconds the same getAverages(-1) call as raw mode is
                                    // used, only over the calc window, so the raw column name and
                                    // colSize 1 remain.
                                    if (tempTimeMode.Seconds == 60) {
                                        valueTable = myds.getAverages(-1, tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID,
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc,
                                            deviceName, deviceNickName, null, Global.UtcDifference);
                                    }
                                    else if (tempTimeMode.Seconds == 300) {
                                        // Seconds 300, 900, 1800 and 3600 use per-minute averages
                                        // with the end pushed out by one minute. They set colSize
                                        // to 5, 10, 25 and 40 respectively.
                                        valueTable = myds.getMinutelyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddMinutes(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        // Grouped results are read from the HDP_SIGNAL_VALUE_AVG
                                        // column instead of the raw value column.
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 5;
                                    }
                                    else if (tempTimeMode.Seconds == 900) {
                                        valueTable = myds.getMinutelyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddMinutes(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 10; 
                                    }
                                    else if (tempTimeMode.Seconds == 1800) {
                                        valueTable = myds.getMinutelyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddMinutes(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 25;
                                    }
                                    else if (tempTimeMode.Seconds == 3600) {
                                        valueTable = myds.getMinutelyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddMinutes(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 40;
                                    }
                                    else if (tempTimeMode.Seconds == 10800) {
                                        // Seconds 10800, 21600, 32400, 43200 and 86400 use hourly
                                        // averages with the end extended by one hour. Their
                                        // colSize grows from 100 to 800.
                                        valueTable = myds.getHourlyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddHours(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 100;
                                    }
                                    else if (tempTimeMode.Seconds == 21600) {
                                        valueTable = myds.getHourlyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddHours(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 200;
                                    }
                                    else if (tempTimeMode.Seconds == 32400) {
                                        valueTable = myds.getHourlyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID,
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddHours(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 300;
                                    }
                                    else if (tempTimeMode.Seconds == 43200) {
                                        valueTable = myds.getHourlyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddHours(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 400;
                                    }
                                    else if (tempTimeMode.Seconds == 86400) {
                                        valueTable = myds.getHourlyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddHours(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 800;
                                    }
                                    else if (tempTimeMode.Seconds == 604800) {
                                        // Seconds 604800 and 2592000 use daily averages with the
                                        // end extended by one day, with colSize 5600 and 24000.
                                        valueTable = myds.getDailyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddDays(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 5600;
                                    }
                                    else if (tempTimeMode.Seconds == 2592000) {
                                        valueTable = myds.getDailyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddDays(1),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 24000;
                                    }
                                    else if (tempTimeMode.Seconds == 31536000) {
                                        // Seconds 31536000 uses monthly averages with the end
                                        // extended by 30 days. A Seconds value matching none of
                                        // these branches leaves valueTable null.
                                        valueTable = myds.getMonthlyAverages(tempDataSet.Group, tempDataSet.Position, tempDataSet.IntID, 
                                            tempDataSet.Source, tempDataSet.Type, tbc_minDateCalc, tbc_maxDateCalc.AddDays(30),
                                            deviceName, deviceNickName, Global.UtcDifference);
                                        signalValue = "HDP_SIGNAL_VALUE_AVG";
                                        colSize = 146000;
                                    }
                                }
                                // Reached only when the count and query succeeded; an exception
                                // skips straight to the catch.
                                myds.close();

                                // The table is renamed to the series ID so it can be found by name
                                // in the visible cache. A null result becomes an empty table of
                                // that name, so every configured series still gets a visible table
                                // and an update entry.
                                if (valueTable != null) {
                                    valueTable.TableName = seriesID;
                                }
                                else {
                                    valueTable = new DataTable();
                                    valueTable.TableName = seriesID;
                                }

                                // Table names in a DataSet must be unique, so any same-named table
                                // is removed first to keep Add from throwing
                                // DuplicateNameException.
                                if (_internalDataCacheVisible.Tables.Contains(valueTable.TableName)) {
                                    _internalDataCacheVisible.Tables.Remove(valueTable.TableName);
                                }
                                _internalDataCacheVisible.Tables.Add(valueTable);
                                
                                if (!newUpdatedDataSources.ContainsKey(seriesID)) {
                                    // Each entry is an object array of {table copy, value column
                                    // name, colSize}. The copy is independent of the table held in
                                    // _internalDataCacheVisible, so readers of _updatedDataSources
                                    // do not share it with the cache.
                                    newUpdatedDataSources.Add(seriesID, new Object[] { valueTable.Copy(), signalValue, colSize });
                                }
                            }
                        }
                    }
                }

                // The whole map is swapped in at once, and only after every series has been
                // processed. After a failure the previously published map stays in place.
                _updatedDataSources = newUpdatedDataSources;
                reportError("importData marker 8 " + System.DateTime.Now.ToLongTimeString());
            }
            catch (Exception ex) {
                String msg = ex.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "importData", msg));
                reportError("importData: " + msg);
                // On failure the message is recorded in SysaTiaErrors and the log, and
                // _lastTrackValue is reset to -1.
                _lastTrackValue = -1;
            }
            // Logged on both the success and the failure path.
            reportError("Leaving importData()");
        }
        #region trackbar

        private void bbiToggleLegend_ItemClick(object sender, ItemClickEventArgs e) {
            // Toggling through the property, not the field, makes the setter's side effects apply.
            LegendVisible = !LegendVisible;
        }

        /// <summary>
        ///  Returns if the charts Legend is visible or not.
        /// </summary>
        public bool LegendVisible {
            get { return _showLegend; }
            // The setter keeps the chart legend, the button's images and its localized caption in
            // step with the stored flag.
            set {
                _showLegend = value;
                this.chartControl1.Legend.Visible = _showLegend;

                if (_showLegend == true) {
                    bbiToggleLegend.ImageIndex = 21;
                    bbiToggleLegend.LargeImageIndex = 21;

                    bbiToggleLegend.Caption = Utils.getLocalizedString("VISIBLE");
                }
                else {
                    bbiToggleLegend.ImageIndex = 20;
                    bbiToggleLegend.LargeImageIndex = 20;

                    bbiToggleLegend.Caption = Utils.getLocalizedString("HIDDEN");
                }
            }
        }

        /// <summary>
        /// Returns last export location.
        /// </summary>
        public String LastExportLocation {
            get { return _lastExportLocation; }
            set { _lastExportLocation = value;
                // Re-saving is enabled only for a non-null path with some non-whitespace text.
                // Null, "" or "   " all disable it.
                if (_lastExportLocation != null && _lastExportLocation.Trim() != "") {
                    bbiReSaveVisualisation.Enabled = true;
                }
                else {
                    bbiReSaveVisualisation.Enabled = false;
                }
            }
        }

        private void bbiShowCrosshair_ItemClick(object sender, ItemClickEventArgs e) {
            CrosshairVisible = !_showCrosshair;
        }

        public bool CrosshairVisible {
            get { return _showCrosshair; }
            // The setter changes only the field and the button images. The caption is the same
            // localized text in both states, so only the image shows the state.
            set {
                _showCrosshair = value;
                if (_showCrosshair == true) {
                    bbiShowCrosshair.ImageIndex = 21;
                    bbiShowCrosshair.LargeImageIndex = 21;

                    bbiShowCrosshair.Caption = Utils.getLocalizedString("CROSSHAIR");
                }
                else {
                    bbiShowCrosshair.ImageIndex = 20;
                    bbiShowCrosshair.LargeImageIndex = 20;

                    bbiShowCrosshair.Caption = Utils.getLocalizedString("CROSSHAIR");
                }
            }
        }

        private void bbiCrosshairTimestamp_ItemClick(object sender, ItemClickEventArgs e) {
            ShowCrosshairTimestamp = !_showCrosshairTimestamp;
        }

        /// <summary>
        /// Returns if the charts crosshair timestamp is visible
        /// </summary>
        public bool ShowCrosshairTimestamp {
            get { return _showCrosshairTimestamp; }
            // Like CrosshairVisible, only the image distinguishes the two states; the caption text
            // is identical.
            set {
                _showCrosshairTimestamp = value;
                if (_showCrosshairTimestamp == true) {
                    bbiCrosshairTimestamp.ImageIndex = 21;
                    bbiCrosshairTimestamp.LargeImageIndex = 21;

                    bbiCrosshairTimestamp.Caption = Utils.getLocalizedString("TIMESTAMP");
                }
                else {
                    bbiCrosshairTimestamp.ImageIndex = 20;
                    bbiCrosshairTimestamp.LargeImageIndex = 20;

                    bbiCrosshairTimestamp.Caption = Utils.getLocalizedString("TIMESTAMP");
                }
            }
        }

        private void bbiCrosshairCaption_ItemClick(object sender, ItemClickEventArgs e) {
            ShowCrosshairCaption = !_showCrosshairCaption;
        }

        /// <summary>
        /// Returns if the charts crosshair caption is visible 
        /// </summary>
        public bool ShowCrosshairCaption {
            get { return _showCrosshairCaption; }
            // Same pattern as the other crosshair toggles: the image shows the state and the
            // caption never changes.
            set {
                _showCrosshairCaption = value;
                if (_showCrosshairCaption == true) {
                    bbiCrosshairCaption.ImageIndex = 21;
                    bbiCrosshairCaption.LargeImageIndex = 21;

                    bbiCrosshairCaption.Caption = Utils.getLocalizedString("CAPTION");
                }
                else {
                    bbiCrosshairCaption.ImageIndex = 20;
                    bbiCrosshairCaption.LargeImageIndex = 20;

                    bbiCrosshairCaption.Caption = Utils.getLocalizedString("CAPTION");
                }
            }
        }

        /// <summary>
        /// Returns if the comment values are visible or not.
        /// </summary>
        public bool ShowCommentValues {

            get { return _showCommentValues; }
            // This toggle uses its own image pair and calls updateParentRibbon after the image
            // change in either state.
            set {
                _showCommentValues = value;
                if (_showCommentValues) {
                    bbiShowCommentValues.ImageIndex = 34;
                    bbiShowCommentValues.LargeImageIndex = 34;
                    updateParentRibbon();
                }
                else {
                    bbiShowCommentValues.ImageIndex = 35;
                    bbiShowCommentValues.LargeImageIndex = 35;
                    updateParentRibbon();
                }

            }
        }

        /// <summary>
        /// Returns the chart comments
        /// </summary>
        public DataTable Comments {
            get { return _commentTable; }
        }

        /// <summary>
        /// Returns the database comments
        /// </summary>
        public HazelnutDatabaseConnectionPlus CommentsDatabase {
            get { return _commentDatabase; }
        }

        /// <summary>
        /// Returns if the current graph is in AutoRefreshMode. Is false for charts represenetig older data.
        /// </summary>
        public bool AutoRefreshMode {
            // Reads _autoRefreshMode, a different field from the _autoMode returned by
            // UpToDateMode.
            get { return _autoRefreshMode; }
        }

        /// <summary>
        /// returns if the current chart is in UpToDate mode
        /// </summary>
        public bool UpToDateMode {
            get { return _autoMode; }
        }

        /// <summary>
        /// Returns if the invalid alrams are shown or not.
        /// </summary>
        public bool ShowInvalidData {
            // Read-only here. importData copies this value onto every data source it opens.
            get { return _showInvalidData; }
        }

        private void refreshData() {

        }

        #endregion trackbar

        #region bottomNavigation

        private void tbcTrack_EditValueChanged(object sender, EventArgs e) {

            // While the left button is held without Shift, only a time hint is shown and nothing
            // is reloaded. Shift with the left button, or no button at all (release or keyboard),
            // processes the change. Right or middle button changes are ignored.
            if (MouseButtons == MouseButtons.Left)
            {
                if (Control.ModifierKeys != Keys.Shift)
                {
                    // Any failure while converting EditValue or showing the hint is swallowed, so
                    // dragging never raises an error.
                    try
                    {
                        DateTime myTime = new DateTime((long)Convert.ToDecimal(tbcTrack.EditValue));
                        // The hint shows _minDate plus EditValue seconds. For example, EditValue
                        // 5400 shows the time 1.5 hours after _minDate. The value passes through
                        // decimal and is truncated by the long cast.
                        DateTime test = _minDate.AddSeconds((long)Convert.ToDecimal(tbcTrack.EditValue));

                        // A single ToolTipController is created on first use and reused for every
                        // later hint.
                        if (ttc == null) {
                            ttc = new ToolTipController();
                        }

                        ToolTipControllerShowEventArgs myEventArg = new ToolTipControllerShowEventArgs();
                        SuperToolTip hint = new SuperToolTip();
                        ToolTipItem item2 = new ToolTipItem();
                        item2.Text = test.ToString();
                        hint.Items.Add(item2);
                        myEventArg.SuperTip = hint;
                        myEventArg.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;

                        ttc.ShowHint(myEventArg, Control.MousePosition);
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    processTrackBarValueChange(sender);
                }
            }
            else
            {
                if (MouseButtons == MouseButtons.None)
                {
                    processTrackBarValueChange(sender);
                }
            }
            
        }

        private void processTrackBarValueChange(object sender) {
            // Work is done only on the chart's own thread. Otherwise the call is just logged and
            // _trackBarValue keeps its old value.
            if (!this.chartControl1.InvokeRequired) {
                // A change from tbcTrack stores its EditValue as is. Any other sender stores the
                // negated integer, so 120 becomes -120.
                if (sender == tbcTrack) {
                    _trackBarValue = tbcTrack.EditValue;
                }
                else {
                    _trackBarValue = (Convert.ToInt32(tbcTrack.EditValue) * -1);
                }

                try {
                    // This method only records the value and shows placeholders; it loads no data
                    // itself. The wait annotation is added only when the diagram's type is exactly
                    // SwiftPlotDiagram, so derived diagram types get none.
                    if (chartControl1.Series.Count > 0) {
                        if (chartControl1.Diagram != null && chartControl1.Diagram.GetType() == typeof(SwiftPlotDiagram)) {
                            SwiftPlotDiagram _mydiag = (SwiftPlotDiagram)chartControl1.Diagram;
                            TextAnnotation myAnnotation = new TextAnnotation();
                            myAnnotation.AnchorPoint = new PaneAnchorPoint();
                            ChartAnchorPoint cp = new ChartAnchorPoint();

                            // The anchor is the chart's centre in pixels, using integer division.
                            // An 800×600 chart gives (400, 300).
                            cp.X = this.chartControl1.Width / 2;
                            cp.Y = this.chartControl1.Height / 2;

                            myAnnotation = chartControl1.Annotations.AddTextAnnotation();
                            myAnnotation.AnchorPoint = cp;
                            myAnnotation.ShapePosition = new RelativePosition();
                            myAnnotation.ShapeKind = ShapeKind.Rectangle;
                            ((RelativePosition)myAnnotation.ShapePosition).ConnectorLength = 0;
                            myAnnotation.ZOrder = 1;
                            myAnnotation.LabelMode = true;

                            myAnnotation.Text = Utils.getLocalizedString("PLEASE_WAIT_REFRESHING_SERIES");
                            myAnnotation.Font = new Font(
                                myAnnotation.Font.FontFamily,
                                18,
                                FontStyle.Bold);
                        }

                        foreach (Series serie in chartControl1.Series) {
                            if (serie.Visible) {
                                // Only visible series get the refreshing legend text; hidden
                                // series keep theirs.
                                serie.LegendText = Utils.getLocalizedString("REFRESHING_SERIES1");
                            }
                        }
                    }
                    else {
                        // Existing titles are cleared first, so repeated calls leave a single "no
                        // series" title rather than a stack of them.
                        if (chartControl1.Titles.Count > 0) {
                            chartControl1.Titles.Clear();
                        }
                        ChartTitle mytitle = new ChartTitle();
                        mytitle.Antialiasing = false;
                        mytitle.Font = new Font(mytitle.Font.FontFamily, 18);
                        mytitle.Dock = ChartTitleDockStyle.Top;

                        mytitle.Text = "...";
                        mytitle.Text = Utils.getLocalizedString("NO_SERIES_IN_CHART");

                        mytitle.TextColor = Color.Black;

                        chartControl1.Titles.Add(mytitle);
                    }
                }
                catch (Exception ex) {
                    // Errors are recorded under the event handler's name, not this method's.
                    SysaTiaErrors.addError(new SysaTiaError("frmChart3", "tbcTrack_EditValueChanged", ex.Message));
                }
            }
            else {
                reportError("tbcTrack_EditValueChanged would have required an invoke");
            }
            // Logged on both the UI-thread path and the skipped path.
            reportError("Leaving tbcTrack_EditValueChanged");
        }

        /// <summary>
        /// Resets the exception state of the chart, checking it up to six times.
        /// </summary>
        public void triggerExceptionStateReset() {

            // The loop checks the state up to six times, sleeping 100 ms before every check except
            // the first, and stops at the first false. Example: true, reset, then false after 100
            // ms ends it after two checks. At worst it blocks the calling thread for 500 ms, and a
            // reset made on the last pass is not re-checked.
            bool state = true;
            for (int i = 5; i >= 0 && state != false; i--) {
                if (i < 5) {
                    Thread.Sleep(100);
                }

                // Reflection calls the non-public GetState of the control with the flag shown and
                // casts the result to bool. InvokeMember throws if no such method is found.
                state = (bool)chartControl1.GetType().InvokeMember("GetState",
                   System.Reflection.BindingFlags.Instance |
                   System.Reflection.BindingFlags.NonPublic |
                   System.Reflection.BindingFlags.InvokeMethod,
                   null,
                   chartControl1,
                   new Object[] { 0x00400000 });
                if (state) {
                    resetExceptionState(chartControl1);
                }
            }
        }

        /// <summary>
        /// resetting the exception state, to prevent null exceptions for recreation of the chart
        /// </summary>
        /// <param name="control">control containing the state</param>
        private void resetExceptionState(Control control) {
            // SetState is looked up on System.Windows.Forms.Control and invoked on the given
            // control; passing false clears the same flag that GetState reads.
            typeof(Control).InvokeMember(
                   "SetState",
                   System.Reflection.BindingFlags.Instance |
                   System.Reflection.BindingFlags.NonPublic |
                   System.Reflection.BindingFlags.InvokeMethod,
                   null,
                   control,
                   new Object[] { 0x00400000, false });
        }

        private void bbiNext_ItemClick(object sender, ItemClickEventArgs e) {
            // Unless the last menu invoker was "sbtDirectForward", picking an item only sets up
            // both drop-down buttons with a matching image, label and Tag code, so forward and
            // back step by the same unit. With that invoker, processForwardClick runs at once with
            // the code. "." carries no unit label.
            if (_lastMenuInvoker != "sbtDirectForward")
            {
                ddbForward.ImageIndex = bbiNext.ImageIndex;
                ddbForward.Text = "";
                ddbForward.Tag = ".";
                ddbBack.ImageIndex = bbiPrev.ImageIndex;
                ddbBack.Text = "";
                ddbBack.Tag = ".";
            }
            else {
                processForwardClick(".");
            }
        }

        private void bbiNextMin_ItemClick(object sender, ItemClickEventArgs e) {
            // Same pattern with code "m", which both buttons label as one minute.
            if (_lastMenuInvoker != "sbtDirectForward")
            {
                ddbForward.ImageIndex = bbiNextMin.ImageIndex;
                ddbForward.Text = "1 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbForward.Tag = "m";
                ddbBack.ImageIndex = bbiPrevMin.ImageIndex;
                ddbBack.Text = "1 " + Utils.getLocalizedString("MINUTE_ABR");
                ddbBack.Tag = "m";
            }
            else {
                processForwardClick("m");
            }
        }

        private void bbiNextHour_ItemClick(object sender, ItemClickEventArgs e) {
            // Same pattern with code "h", labelled as one hour on both buttons.
            if (_lastMenuInvoker != "sbtDirectForward")
            {
                ddbForward.ImageIndex = bbiNextHour.ImageIndex;
                ddbForward.Text = "1 " + Utils.getLocalizedString("HOUR_ABR");
                ddbForward.Tag = "h";
                ddbBack.ImageIndex = bbiPrevHour.ImageIndex;
                ddbBack.Text = "1 " + Utils.getLocalizedString("HOUR_ABR");
                ddbBack.Tag = "h";
            }
            else {
                processForwardClick("h");
            }
        }

        private void bbiNextDay_ItemClick(object sender, ItemClickEventArgs e) {
            // Same pattern with code "D" for one day; note the case differs from "M" for month.
            if (_lastMenuInvoker != "sbtDirectForward")
            {
                ddbForward.ImageIndex = bbiNextDay.ImageIndex;
                ddbForward.Text = "1 " + Utils.getLocalizedString("DAY_ABR");
                ddbForward.Tag = "D";
                ddbBack.ImageIndex = bbiPrevDay.ImageIndex;
                ddbBack.Text = "1 " + Utils.getLocalizedString("DAY_ABR");
                ddbBack.Tag = "D";
            }
            else {
                processForwardClick("D");
            }
        }

        private void bbiNextMonth_ItemClick(object sender, ItemClickEventArgs e) {
            // Same pattern with code "M", labelled as one month on both buttons.
            if (_lastMenuInvoker != "sbtDirectForward")
            {
                ddbForward.ImageIndex = bbiNextMonth.ImageIndex;
                ddbForward.Text = "1 " + Utils.getLocalizedString("MONTH_ABR");
                ddbForward.Tag = "M";
                ddbBack.ImageIndex = bbiPrevMonth.ImageIndex;
                ddbBack.Text = "1 " + Utils.getLocalizedString("MONTH_ABR");
                ddbBack.Tag = "M";
            }
            else {
                processForwardClick("M");
            }
        }

        private void bbiNextYear_ItemClick(object sender, ItemClickEventArgs e) {
            // Same pattern with code "Y", labelled as one year on both buttons.
            if (_lastMenuInvoker != "sbtDirectForward")
            {
                ddbForward.ImageIndex = bbiNextYear.ImageIndex;
                ddbForward.Text = "1 " + Utils.getLocalizedString("YEAR_ABR");
                ddbForward.Tag = "Y";
                ddbBack.ImageIndex = bbiPrevYear.ImageIndex;
                ddbBack.Text = "1 " + Utils.getLocalizedString("YEAR_ABR");
                ddbBack.Tag = "Y";
            }
            else {
                processForwardClick("Y");
            }
        }

        private void bbiEnd_ItemClick(object sender, ItemClickEventArgs e) {
            // Here the two buttons differ: forward gets Tag "LAST" with the end label, and back
            // gets Tag "FIRST" with the beginning label. The direct path passes "END", a different
            // string from the "LAST" Tag.
            if (_lastMenuInvoker != "sbtDirectForward")
            {
                ddbForward.ImageIndex = bbiEnd.ImageIndex;
                ddbForward.Text = Utils.getLocalizedString("END");
                ddbForward.Tag = "LAST";
                ddbBack.ImageIndex = bbiBeginning.ImageIndex;
                ddbBack.Text = Utils.getLocalizedString("BEGINNING");
                ddbBack.Tag = "FIRST";
            }
            else {
                processForwardClick("END");
            }
        }
        #endregion bottomNavigation

    }
}
