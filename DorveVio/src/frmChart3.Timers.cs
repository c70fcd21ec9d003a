/*
 * Keeps the chart form's side panels, navigation settings, refresh timers and imported data in
 * step with each other. Registry changes update nicknames in the available-data tree. Series
 * settings become tree rows, and the axis list is rebuilt from _definedScales. Time-mode
 * checkboxes map to mode codes, spans and timestamp windows. Timer ticks recompute data boundaries
 * under several guards. Imported batches pass through a worker thread and are merged into
 * _internalDataCache on the UI thread. Calls that arrive off the UI thread are re-issued through
 * Invoke with the form's delegates, and that Invoke call blocks the calling thread until the UI
 * thread has finished.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using pririVan;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChart3 : RibbonForm
    {
        #region AXIS SUPPORT

        /// <summary>
        /// Runs on the UI thread; any other thread re-dispatches through the
        /// DeviceRegistryRefreshed delegate. Only the root nodes of trlAvailableData are visited.
        /// Each one is matched to the registry by group and position, and its nickname column is
        /// overwritten when it differs.
        /// </summary>
        private void Global_DeviceRegistryRefreshed(object sender, EventArgs e)
        {
            if (!InvokeRequired)
            {
                if (trlAvailableData.Nodes.Count > 0)
                {
                    bool changed = false;
                    DeviceRegistryItem item = null;
                    foreach (TreeListNode tln in trlAvailableData.Nodes)
                    {
                        // Rows without a group or position are skipped. A non-numeric value in
                        // either column would make Convert.ToInt32 throw.
                        if (tln["tlcGroup"] != null && tln["tlcPosition"] != null)
                        {
                            item = Global.getDeviceFromRegistry(Convert.ToInt32(tln["tlcGroup"]), Convert.ToInt32(tln["tlcPosition"]));
                            if (item != null)
                            {
                                if (Convert.ToString(tln["tlcNicknameDesc"]) != item.Nickname)
                                {
                                    tln.SetValue("tlcNicknameDesc", item.Nickname);
                                    changed = true;
                                }
                            }
                        }
                    }
                    // A forced tick bypasses only the MDI focus check in doTimerTick. The
                    // _timerInterval throttle still applies, so a rename that arrives soon after
                    // the last tick does not redraw.
                    if (changed)
                    {
                        doTimerTick(true);
                    }
                }
            }
            else
            {
                this.Invoke(DeviceRegistryRefreshed, sender, e);
            }
        }

        /// <summary>
        /// Builds the cell values for one series node in the available-data tree, so the array
        /// order must match the tree's column order. Throws when bdcs.Axis has no entry in
        /// _definedScales.
        /// </summary>
        private System.Object[] BasicDataChartSetToSeriesNodeData(BasicDataChartSet bdcs, string uniqueId)
        {
            ComboBoxPair cbp;
            AxisReferenceSwiftPlot ar;
            SwiftPlotDiagramSecondaryAxisY sAx;

            //Must have an auxiliary axis
            if (_definedScales.ContainsKey(bdcs.Axis))
            {
                // The axis combo cell pairs the axis title, which is displayed, with the axis
                // name, which serves as its key.
                ar = (AxisReferenceSwiftPlot)_definedScales[bdcs.Axis];
                sAx = ar.Axis;
                cbp = new ComboBoxPair(sAx.Title.Text, sAx.Name);
            }
            else
            {
                throw new Exception("UNDEFINED AXIS");  //CANNOT HAPPEN
            }
            string source = "";
            // Source codes 0, 1 and 2 get their own localized names; any other value is shown as
            // the localized "UNKNOWN".
            if (bdcs.Source == 0) { source = Utils.getLocalizedString("RUNTIME"); }
            else if (bdcs.Source == 1) { source = Utils.getLocalizedString("BLACKBOX"); }
            else if (bdcs.Source == 2) { source = Utils.getLocalizedString("LOGBOOK"); }
            else { source = Utils.getLocalizedString("UNKNOWN"); }
            string labels = "";
            if (bdcs.ShowLabels) { labels = Utils.getLocalizedString("YES"); }
            else { labels = Utils.getLocalizedString("NO"); }
            string minmax = "";
            if (bdcs.ShowMinMaxRange) { minmax = Utils.getLocalizedString("YES"); }
            else { minmax = Utils.getLocalizedString("NO"); }
            // For example, Database "D", Server "S" and Instance "I" give "D <AT> S\I". An empty
            // Instance drops the backslash part.
            string fullDescription = bdcs.Database + " " + Utils.getLocalizedString("AT") + " " + bdcs.Server;
            if (bdcs.Instance != "") { fullDescription += @"\" + bdcs.Instance; }
            string nickname = "";
            DeviceRegistryItem item = Global.getDeviceFromRegistry(bdcs.Group, bdcs.Position);
            if (item != null) { nickname = item.Nickname; }
            // The two false values and the literal localized "NO" are fixed initial cells, and
            // bdcs itself is stored at index 15. The connection key joins server, instance,
            // database and the auth flag with underscores, e.g. "S__D_True" when Instance is
            // empty.
            return new object[] 
              { bdcs.Index, bdcs.ID, bdcs.Caption, bdcs.Group, bdcs.Position, nickname, 
                        bdcs.Source, source, bdcs.Type, cbp, bdcs.ColorARGB, false, labels, false, Utils.getLocalizedString("NO"), bdcs, 
                        bdcs.AverageThreshold, bdcs.ShowMinMaxRange, minmax, bdcs.MarkerSize, bdcs.DecimalPlaces,
                        fullDescription, bdcs.Server + "_" + bdcs.Instance + "_" + bdcs.Database + "_" + bdcs.WindowsAuthentication.ToString(), 
                        uniqueId };
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Unlike the Title setter, this also makes Global re-enumerate the chart screens. It
        /// pushes the form's Text, not _title, into an open print preview.
        /// </summary>
        public void setTitle(string title)
        {
            _title = title;
            Global.enumerateChartScreens();
            if (_printPreview != null) { _printPreview.ParentFormTitle = this.Text; }
        }

        public RibbonControl HostedRibbon
        {
            get { return ribbon; }
        }

        /// <summary>
        /// Rebuilds trlDefinedScales from _definedScales. The focused axis ID is remembered before
        /// the clear and refocused afterwards. "NO_SELECTION" matches no axis, so nothing is
        /// refocused when nothing was focused.
        /// </summary>
        private void reDrawAxisList()
        {
            reportError("Entering reDrawAxisList()");

            string axisEdited = "NO_SELECTION";
            if (trlDefinedScales.FocusedNode != null)
                axisEdited = Convert.ToString(trlDefinedScales.FocusedNode["tlcAxisID"]);
            trlDefinedScales.Nodes.Clear();

            AxisReferenceSwiftPlot ar;
            SwiftPlotDiagramSecondaryAxisY axis;
            bool isLabeled;
            bool isCustom;
            int argb;
            int titlecolor;
            bool AxisPosition;
            string AxisPositionDescription;
            
            foreach (string axisId in _definedScales.Keys)
            {
                ar = (AxisReferenceSwiftPlot)_definedScales[axisId];
                axis = ar.Axis;

                isLabeled = false;
                if (axis.CustomLabels.Count > 0)
                {
                    isLabeled = true;
                }
                isCustom = false;
                // An axis counts as custom purely because its key contains the substring "CUSTOM".
                if (axisId.Contains("CUSTOM"))
                {
                    isCustom = true;
                }
                argb = 0;
                argb = axis.Color.ToArgb();
                // An ARGB of 0 (fully transparent black, as Color.Empty gives) is shown as opaque
                // black. The same applies to the title colour below.
                if (argb == 0) { argb = Color.Black.ToArgb(); }
                titlecolor = 0;
                titlecolor = axis.Title.TextColor.ToArgb();
                if (titlecolor == 0) { titlecolor = Color.Black.ToArgb(); }
                AxisPosition = true;
                AxisPositionDescription = "";
                // Near alignment is stored as true/LEFT; every other alignment becomes
                // false/RIGHT.
                if (axis.Alignment == AxisAlignment.Near)
                {
                    AxisPosition = true;
                    AxisPositionDescription = Utils.getLocalizedString("LEFT");
                }
                else
                {
                    AxisPosition = false;
                    AxisPositionDescription = Utils.getLocalizedString("RIGHT");
                }

                // The cell order must match the tree's columns, and the parent of -1 adds each
                // axis as a root node.
                trlDefinedScales.AppendNode(new object[] { 
                    axis.Name, axis.Title.Text, ar.Min, ar.Max, isLabeled, isCustom, argb, 
                    AxisPosition, AxisPositionDescription, titlecolor }, -1);
            }
            foreach (TreeListNode tln in trlDefinedScales.Nodes)
            {
                if (Convert.ToString(tln["tlcAxisID"]) == axisEdited)
                {
                    trlDefinedScales.FocusedNode = tln;
                    break;
                }
            }

            reportError("Leaving reDrawAxisList()");
        }
        #endregion


        #region NAVIGATION SUPPORT

        /// <summary>
        /// Convert.ToInt32 turns a null _trackBarValue into 0, whereas the TrackBarValue property
        /// reports -1 for null.
        /// </summary>
        private int getTrackBarValue()
        {
            return Convert.ToInt32(_trackBarValue);
        }

        public int TrackBarValue
        {
            get
            {
                if (_trackBarValue != null)
                {
                    return Convert.ToInt32(_trackBarValue);
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// The checkboxes are tested from shortest to longest span, and the first checked one wins,
        /// giving codes 1 to 13. If none is checked, the 1-minute code 1 is returned.
        /// </summary>
        public int getSelectedTimeMode()
        {
            int timeMode = 1;
            if (cbt1m.Checked) { timeMode = 1; }
            else if (cbt5m.Checked) { timeMode = 2; }
            else if (cbt15m.Checked) { timeMode = 3; }
            else if (cbt30m.Checked) { timeMode = 4; }
            else if (cbt1h.Checked) { timeMode = 5; }
            else if (cbt3h.Checked) { timeMode = 6; }
            else if (cbt6h.Checked) { timeMode = 7; }
            else if (cbt9h.Checked) { timeMode = 8; }
            else if (cbt12h.Checked) { timeMode = 9; }
            else if (cbt1d.Checked) { timeMode = 10; }
            else if (cbt7d.Checked) { timeMode = 11; }
            else if (cbt30d.Checked) { timeMode = 12; }
            else if (cbt1y.Checked) { timeMode = 13; }

            return timeMode;
        }

        /// <summary>
        /// Maps the mode code to a span value, e.g. mode 5 (1h) gives 120 and mode 13 (1y) gives
        /// 604800. getSelectedTimeMode only yields 1–13, so the initial 0 is always replaced.
        /// </summary>
        public int getSelectedTimeModeDiff()
        {
            int timeMode = getSelectedTimeMode();
            int Diff = 0;
            if (timeMode == 1) { Diff = 5; }
            else if (timeMode == 2) { Diff = 10; }
            else if (timeMode == 3) { Diff = 30; }
            else if (timeMode == 4) { Diff = 60; }
            else if (timeMode == 5) { Diff = 120; }
            else if (timeMode == 6) { Diff = 360; }
            else if (timeMode == 7) { Diff = 720; }
            else if (timeMode == 8) { Diff = 1080; }
            else if (timeMode == 9) { Diff = 1440; }
            else if (timeMode == 10) { Diff = 2880; }
            else if (timeMode == 11) { Diff = 43200; }
            else if (timeMode == 12) { Diff = 86400; }
            else if (timeMode == 13) { Diff = 604800; }

            return Diff;
        }

        /// <summary>
        /// Reads the navigation mode code from ddbForward's Tag. A null Tag converts to an empty
        /// string; the result stays null only if the conversion throws.
        /// </summary>
        public string getSelectedNavigationMode()
        {
            string modeTag = null;
            try
            {
                modeTag = Convert.ToString(ddbForward.Tag);
            }
            catch (System.Exception)
            {
            }
            return modeTag;
        }

        /// <summary>
        /// Returns true unconditionally, whatever the current mode.
        /// </summary>
        public bool getNavigationModeLockState()
        {
            return true;
        }

        /// <summary>
        /// Replays the matching "next" button click with a synthetic ItemClickEventArgs, so the
        /// same code runs as a real click. Matching is case-sensitive: "m" is minute, "M" is month
        /// and "D" is day. "LAST" and "FIRST" both go to bbiEnd. Unknown codes behave like ".".
        /// </summary>
        public void setSelectedNavigationMode(string navMode)
        {
            switch (navMode)
            {
                case "m": bbiNextMin_ItemClick(this.bbiNextMin, new ItemClickEventArgs(this.bbiNextMin, null));
                    break;
                case "h": bbiNextHour_ItemClick(this.bbiNextHour, new ItemClickEventArgs(this.bbiNextHour, null));
                    break;
                case "D": bbiNextDay_ItemClick(this.bbiNextDay, new ItemClickEventArgs(this.bbiNextDay, null));
                    break;
                case "M": bbiNextMonth_ItemClick(this.bbiNextMonth, new ItemClickEventArgs(this.bbiNextMonth, null));
                    break;
                case "Y": bbiNextYear_ItemClick(this.bbiNextYear, new ItemClickEventArgs(this.bbiNextYear, null));
                    break;
                case "LAST":
                case "FIRST": bbiEnd_ItemClick(this.bbiEnd, new ItemClickEventArgs(this.bbiEnd, null));
                    break;
                case ".": bbiNext_ItemClick(this.bbiNext, new ItemClickEventArgs(this.bbiNext, null));
                    break;
                case "5m": bbiNext5Min_ItemClick(this.bbiNext5Min, new ItemClickEventArgs(this.bbiNext5Min, null));
                    break;
                case "15m": bbiNext15Min_ItemClick(this.bbiNext15Min, new ItemClickEventArgs(this.bbiNext15Min, null));
                    break;
                case "30m": bbiNext30Min_ItemClick(this.bbiNext30Min, new ItemClickEventArgs(this.bbiNext30Min, null));
                    break;
                case "3h": bbiNext3Hours_ItemClick(this.bbiNext3Hours, new ItemClickEventArgs(this.bbiNext3Hours, null));
                    break;
                case "6h": bbiNext6Hours_ItemClick(this.bbiNext6Hours, new ItemClickEventArgs(this.bbiNext6Hours, null));
                    break;
                case "12h": bbiNext12Hours_ItemClick(this.bbiNext12Hours, new ItemClickEventArgs(this.bbiNext12Hours, null));
                    break;
                case "7d": bbiNextWeek_ItemClick(this.bbiNextWeek, new ItemClickEventArgs(this.bbiNextWeek, null));
                    break;
                default: bbiNext_ItemClick(this.bbiNext, new ItemClickEventArgs(this.bbiNext, null));
                    break;
            }
        }

        /// <summary>
        /// Widens a timestamp to the window implied by the selected time mode. With dt 10:37:42,
        /// mode 1 returns dt twice. Modes 2–5 return 10:37:00–10:37:59, modes 6–10 return
        /// 10:00:00–10:59:59, and modes 11–13 return 00:00:00–23:59:59 of that day. Apart from mode
        /// 1, the bounds carry no milliseconds.
        /// </summary>
        public DateTime[] getDateTimeBorders(DateTime dt)
        {
            int navMode = getSelectedTimeMode();
            DateTime[] borders = new System.DateTime[2];
            if (navMode == 1) 
            {
                borders[0] = dt;
                borders[1] = dt;
            }
            else if (navMode == 2 ||
                navMode == 3 ||
                navMode == 4 ||
                navMode == 5)
            {
                borders[0] = new System.DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0);
                borders[1] = new System.DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 59);
            } 
            else if (navMode == 6 ||
                navMode == 7 ||
                navMode == 8 ||
                navMode == 9 ||
                navMode == 10)
            {
                borders[0] = new System.DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, 0, 0);
                borders[1] = new System.DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, 59, 59);
            } 
            else if (navMode == 11 ||
                navMode == 12 ||
                navMode == 13)
            {
                borders[0] = new System.DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
                borders[1] = new System.DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
            }
            else
            {
                borders[0] = dt;
                borders[1] = dt;
            }
            return borders;
        }
        #endregion

        /// <summary>
        /// Appends a timestamped row to trlLog unless the form is closing. Off the UI thread, the
        /// call is re-issued through the UpdateLog delegate. A failing Invoke is recorded in
        /// SysaTiaErrors and reportError instead of being thrown.
        /// </summary>
        private void DoUpdateLog(DateTime timestamp, string caption)
        {
            if (!_closing)
            {
                if (!trlLog.InvokeRequired)
                {
                    trlLog.AppendNode(new object[] { timestamp, caption }, -1);
                }
                else
                {
                    try
                    {
                        this.Invoke(UpdateLog, timestamp, caption);
                    }
                    catch (Exception ex)
                    {
                        string err = ex.Message;
                        SysaTiaErrors.addError(new SysaTiaError("frmChart3", "DoUpdateLog", err));
                        this.reportError("DoUpdateLog: " + err);
                    }
                }
            }
        }

        #region TIMER SECTION
        /// <summary>
        /// Ticks only while the main form reports this form as focused, and these ticks are never
        /// forced.
        /// </summary>
        private void TimerTick(object obj)
        {
            if (Global.MainForm.isFormFocused(this))
            {
                doTimerTick(false);
            }
        }

        /// <summary>
        /// Guards an update in layers: the UI thread, the refreshing flag under its lock, MDI focus
        /// (unless forced), _ticking, and the interval throttle. Only when all pass is
        /// updateDataBoundaries called.
        /// </summary>
        private void doTimerTick(bool forced)
        {
            reportError("Entering doTimerTick()");
            if (!chartControl1.InvokeRequired)
            {
                // The lock is re-entrant on the UI thread, so refreshing.value is what actually
                // stops a nested call from starting a second refresh.
                lock (refreshing)
                {
                    if (!refreshing.value)
                    {
                        refreshing.value = true;
                        try
                        {
                            XtraTabbedMdiManager mMdiManager = Global.MainForm.getMdiManager();
                            bool focused = false;
                            if (mMdiManager.SelectedPage != null)
                            {
                                if (mMdiManager.SelectedPage.MdiChild == this)
                                {
                                    focused = true;
                                }
                            }
                            if (focused || forced)
                            {
                                if (!_ticking)
                                {
                                    // Throttle: with _timerInterval 1000 and the last tick at
                                    // 12:00:00.000, a call at 12:00:00.600 does nothing and one at
                                    // 12:00:01.000 runs.
                                    if (DateTime.Now >= _timerLastTick.AddMilliseconds(_timerInterval))
                                    {
                                        _timerLastTick = DateTime.Now;
                                        _ticking = true;
                                        _update = false;
                                        try
                                        {
                                            updateDataBoundaries();
                                            // Set only when updateDataBoundaries returns without
                                            // throwing; a failure is logged and the flags are
                                            // still reset.
                                            _navigationUpdateTriggered = true;
                                        }
                                        catch (Exception ex2)
                                        {
                                            string err2 = ex2.Message;
                                            SysaTiaErrors.addError(new SysaTiaError("frmChart3", "TimerTick", err2));
                                            this.reportError("TimerTick: " + err2);
                                        }
                                        _ticking = false;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            this.reportError("TimerTick(2): " + ex.Message);
                        }
                        // Reset outside the try block so that an exception caught above cannot
                        // leave every later tick blocked.
                        refreshing.value = false;
                    }
                }
            }
            else
            {
                // When this call is marshalled, the Entering/Leaving log lines appear twice: once
                // on the calling thread and once on the UI thread.
                this.Invoke(TimerTickDLG, new object[] { forced });
            }
            reportError("Leaving doTimerTick()");
        }

        /// <summary>
        /// Runs a single import and then disposes _refreshTimer and clears the field, so that timer
        /// fires no further refresh. _refreshing makes an overlapping call return without
        /// importing.
        /// </summary>
        private void RefreshTick(object obj)
        {
            reportError("Entering RefreshTick()");
            if (!_refreshing)
            {
                _refreshing = true;
                try
                {
                    // _refreshed is set only if importData returns without throwing.
                    importData();
                    _refreshed = true;
                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                    SysaTiaErrors.addError(new SysaTiaError("frmChart3", "RefreshTick", err));
                    this.reportError("RefreshTick: " + err);
                }
                if (_refreshTimer != null)
                {
                    _refreshTimer.Dispose();
                    _refreshTimer = null;
                }
                _refreshing = false;
            }
            reportError("Leaving RefreshTick()");
        }

        #endregion

        private void sbtDataImport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The batch is stashed in the _pid fields because ThreadStart passes no arguments.
        /// _pidProcessing is set before the worker thread exists, so the worker sees it as true.
        /// The thread is handed to the modal frmWaiting, and this method returns only after that
        /// dialog closes.
        /// </summary>
        private void processImportedDataBatch(string signalId, BasicDataChartSet bdcs, DataTable dt)
        {
            frmWaiting _frmWaiting = null;
            _pidSignal = signalId;
            _pidBdcs = bdcs;
            _pidTable = dt;
            _pidProcessing = true;
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(processImportedDataInternal));
            _frmWaiting = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), "", t, 300);
            _frmWaiting.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            _frmWaiting.ShowDialog(Global.MainForm);
            _frmWaiting.Dispose();
        }

        /// <summary>
        /// Runs on the worker thread. It invokes processImportedData on the UI thread with the
        /// stashed batch, then waits until _pidProcessing has been cleared.
        /// </summary>
        private void processImportedDataInternal()
        {
            if (!_closing)
            {
                try
                {
                    // Invoke returns only after processImportedData has run. That method clears
                    // _pidProcessing for this signal, or on any exception, so the wait below
                    // normally ends at once.
                    this.Invoke(ProcessImportedData, _pidSignal, _pidBdcs, _pidTable);
            
                    while (_pidProcessing) { };
                }
                catch (Exception ex)
                {
                    string err = ex.Message;
                    SysaTiaErrors.addError(new SysaTiaError("frmChart3", "processImportedDataInternal", err));
                    this.reportError("processImportedDataInternal: " + err);
                }
            }
        }

        /// <summary>
        /// Merges a batch into _internalDataCache under the signal's key. It widens the series'
        /// oldest and newest timestamps, refreshes the chart if the series is visible, and releases
        /// a waiting worker thread.
        /// </summary>
        private void processImportedData(string signalUnique, BasicDataChartSet bdcs, DataTable dt)
        {
            reportError("Entering processImportedData()");
            try 
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (_internalDataCache != null)
                    {
                        // A signal not yet cached gets the batch table itself, renamed to the
                        // signal key. An already cached signal has the batch rows copied in with
                        // ImportRow.
                        if (!_internalDataCache.Tables.Contains(signalUnique))
                        {
                            dt.TableName = signalUnique;
                            _internalDataCache.Tables.Add(dt);
                        }
                        else
                        {
                            try
                            {
                                DataTable cachedDT = _internalDataCache.Tables[signalUnique];
                                foreach (DataRow dr in dt.Rows)
                                {
                                    cachedDT.ImportRow(dr);
                                }
                            }
                            catch (Exception exC)
                            {
                                string errC = exC.Message;
                                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "processImportedData", errC));
                                this.reportError("processImportedData: " + errC);
                            }
                        }
                        // The batch's rows with HDP_ID >= 0 set the range; the cached table is not
                        // consulted. When no row qualifies, both ends default to now.
                        DateTime oldest = System.DateTime.Now;
                        DateTime newest = System.DateTime.Now;
                        DataRow[] result = dt.Select("HDP_ID>=0", "HDP_TIMESTAMP ASC");
                        if (result.Length > 0)
                        {
                            oldest = Convert.ToDateTime(result[0]["HDP_TIMESTAMP"]);
                        }
                        result = dt.Select("HDP_ID>=0", "HDP_TIMESTAMP DESC");
                        if (result.Length > 0)
                        {
                            newest = Convert.ToDateTime(result[0]["HDP_TIMESTAMP"]);
                        }
                        // The stored range only grows. For example, a stored oldest of 10:00 and a
                        // batch from 09:30 to 10:15 give 09:30. The newest value changes only if
                        // 10:15 is later than the stored newest. A missing value is created with
                        // the ID "-1".
                        if (bdcs.OldestChartValue != null)
                        {
                            if (oldest < bdcs.OldestChartValue.TimeStamp)
                            {
                                bdcs.OldestChartValue.TimeStamp = oldest;
                            }
                        }
                        else
                        {
                            bdcs.OldestChartValue = new BasicDataChartValue(oldest, "-1");
                        }
                        if (bdcs.NewestChartValue != null)
                        {
                            if (newest > bdcs.NewestChartValue.TimeStamp)
                            {
                                bdcs.NewestChartValue.TimeStamp = newest;
                            }
                        }
                        else
                        {
                            bdcs.NewestChartValue = new BasicDataChartValue(newest, "-1");
                        }
                    }

                    if (_visibleSeriesIDs.ContainsKey(signalUnique))  //only those that need to be drawn...
                    {
                        try
                        {
                            if (!chartControl1.InvokeRequired)
                            {
                                chartControl1.RefreshData();
                            }
                            else
                            {
                                // Off the UI thread, the redraw is skipped and only logged;
                                // updateNavigation still runs.
                                reportError("chartControl1.RefreshData() in processImportedData would have required an invoke");
                            }
                        }
                        catch (Exception ex)
                        {
                            string err = ex.Message;
                            SysaTiaErrors.addError(new SysaTiaError("frmChart3", "processImportedData", err));
                            this.reportError("processImportedData(2): " + err);
                        }
                        updateNavigation();
                    }
                }
                // Clears the flag that processImportedDataInternal waits on. This happens even for
                // a null or empty batch, so the waiting thread is released.
                if (signalUnique == _pidSignal && _pidProcessing == true) 
                {
                    _pidProcessing = false;
                }
                // A batch that became the cached table has the cache as its DataSet and is kept.
                // Batches whose rows were copied, or that arrive with no cache, are cleared and
                // disposed. A null dt throws here and is caught below, where the flag is also
                // cleared.
                if (_internalDataCache == null || dt.DataSet != _internalDataCache)
                {
                    dt.Clear();
                    dt.Dispose();
                }
                dt = null;
            }
            catch (System.Exception ex)
            {
                this.reportError("processImportedData(3): " + ex.Message);
                _pidProcessing = false;
            }
            reportError("Leaving processImportedData()");
        }

        /// <summary>
        /// Forwards to the three-argument overload with false as the middle argument.
        /// </summary>
        private bool addSeriesToChart(string signalUnique, bool applyColors)
        {
            return addSeriesToChart(signalUnique, false, applyColors);
        }
    }
}
