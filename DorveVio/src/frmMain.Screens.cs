/*
 * This part of the main ribbon form runs the MDI workspace. Its device buttons add and remove
 * monitored devices, and the Shown handler finishes startup. doOpenScreens reopens saved screens
 * in order, and the handlers create master displays and charts and save or load session profiles.
 * Ribbon merging follows the selected tab. Device state lives in hashtables keyed by device
 * serial: _monitoredDevices, _configList and _displayAgents. A remove must clear all three
 * together with _deviceList and the central. Loading a profile calls doLoadProfile and then
 * doOpenScreens, which empties the pending screen lists once it has opened them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using System.Security.Principal;

using Microsoft.Win32;


using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Drawing;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.Skins;

using System.Drawing.Imaging;
using HazelnutLib2;
using System.ServiceProcess;
using DevExpress.XtraTabbedMdi;

using System.Text.RegularExpressions;

namespace DorveVio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region properties
        /// <summary>
        /// Exposes the table of display agents, keyed by device serial as the lookups in this class
        /// show. The setter swaps the whole table and does not touch the agents already in it.
        /// </summary>
        public Hashtable DisplayAgents
        {
            get { return _displayAgents; }
            set { _displayAgents = value; }
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Tears a device down in a fixed order: pending form creation, its config form, its
        /// display agent, its central entry, and then the list and monitored table. The refresh
        /// event comes last. If no device is selected, nothing happens. If the serial is not
        /// monitored, only abortFormCreation runs.
        /// </summary>
        private void bbiRemoveDevice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this._selectedDevice != null)
            {
                string serial = this._selectedDevice.Serial;
                // This runs before the monitored check, so pending form creation is aborted for
                // any selected device, even one not in _monitoredDevices.
                Global.abortFormCreation(serial);
                if (_monitoredDevices.ContainsKey(serial))
                {
                    // close related config screens.
                    if (_configList.ContainsKey(serial) && (frmDeviceConfig)_configList[serial] != null)
                    {
                        frmDeviceConfig fdc = (frmDeviceConfig)_configList[serial];
                        // The entry leaves _configList before Close and Dispose, so the table no
                        // longer refers to the form while it shuts down.
                        _configList.Remove(serial);
                        fdc.Close();
                        fdc.Dispose();
                        fdc = null;
                    }

                    if (_displayAgents.ContainsKey(serial))
                    {
                        HazelnutDisplayAgent hda = (HazelnutDisplayAgent)_displayAgents[serial];

                        // The agent is disposed by hand before its table entry is dropped, because
                        // once removed nothing here can reach it again.
                        hda.ManualDispose(true);
                        hda = null;

                        _displayAgents.Remove(serial);
                    }


                    // Virtual devices get an extra removeVirtualDevice call. Every device, virtual
                    // or not, still reaches removeDevice below.
                    if (this._selectedDevice.Virtual && this._central.containsDevice(serial))
                    {
                        // remove from device central as well
                        this._central.removeVirtualDevice(serial);
                    }

                    if (this._deviceList.Contains(this._selectedDevice))
                    {
                        this._deviceList.Remove(this._selectedDevice);
                    }
                    // The serial must leave _monitoredDevices before OnDeviceListRefresh is
                    // raised, or the rebuilt list would still show the device.
                    this._monitoredDevices.Remove(serial);
                    this._central.removeDevice(serial);

                    // _selectedDevice is cleared after its last use, since the calls above read
                    // its Serial, Virtual flag and identity.
                    this._selectedDevice = null;

                    this.OnDeviceListRefresh(this, new EventArgs());
                    // The device list's popup (opened by the device's icon) lists it no more.
                    popupContainerControl1.Hide();
                }
            }
        }

        /// <summary>
        /// Keeps a single connect form. It is created lazily with its DeviceAdded,
        /// ConfigScreenRequested and FormClosed handlers attached once. Later clicks only make the
        /// same instance visible again at 10,10.
        /// </summary>
        private void bbiAddDevice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (connectForm == null)
            {
                connectForm = new frmConnectDevice(this._central, this._monitoredDevices);
                connectForm.Left = 10;
                connectForm.Top = 10;
                connectForm.MdiParent = this;
                connectForm.DeviceAdded += new DeviceAddedEventHandler(connectForm_DeviceAdded);
                connectForm.ConfigScreenRequested += new DeviceAddedEventHandler(connectForm_ConfigScreenRequested);
                connectForm.FormClosed += new FormClosedEventHandler(connectForm_FormClosed);
                connectForm.Show();
            }
            else
            {
                if (!connectForm.Visible)
                {
                    connectForm.Left = 10;
                    connectForm.Top = 10;
                    connectForm.Visible = true;
                }
            }
            // Pages[connectForm] finds the tab page that hosts the connect form. The page is
            // selected only when it is not already selected, so one click both opens the form and
            // brings its tab forward.
            if (xtraTabbedMdiManager1.SelectedPage != xtraTabbedMdiManager1.Pages[connectForm])
            {
                xtraTabbedMdiManager1.SelectedPage = xtraTabbedMdiManager1.Pages[connectForm];
            }
        }

        /// <summary>
        /// Add and Remove are blocked while openConfigScreen runs, so the device set cannot change
        /// during the build. Afterwards the earlier states are restored rather than set to true, so
        /// a button that was disabled before stays disabled.
        /// </summary>
        void connectForm_ConfigScreenRequested(object sender, DeviceAddedEventArgs e)
        {
            bool enableAddState = bbiAddDevice.Enabled;
            bool enableRemoveState = bbiRemoveDevice.Enabled;

            bbiAddDevice.Enabled = false;
            bbiRemoveDevice.Enabled = false;

            openConfigScreen(e.Serial);

            bbiAddDevice.Enabled = enableAddState;
            bbiRemoveDevice.Enabled = enableRemoveState;
        }

        /// <summary>
        /// A config screen is opened only when the event asks for one. writeConfig is set to true
        /// just above, so the inner branch runs whenever OpenConfigWindow is set.
        /// </summary>
        void connectForm_DeviceAdded(object sender, DeviceAddedEventArgs e)
        {
            bool writeConfig = true;

            if (e.OpenConfigWindow)
            {
                if (writeConfig)
                {
                    // This is the same save, disable and restore pattern as
                    // connectForm_ConfigScreenRequested.
                    bool enableAddState = bbiAddDevice.Enabled;
                    bool enableRemoveState = bbiRemoveDevice.Enabled;

                    bbiAddDevice.Enabled = false;
                    bbiRemoveDevice.Enabled = false;

                    {
                        openConfigScreen(e.Serial);
                    }

                    bbiAddDevice.Enabled = enableAddState;
                    bbiRemoveDevice.Enabled = enableRemoveState;
                }
            }
        }

        void connectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion

        #region frameEvents
        /// <summary>
        /// Startup runs in steps: apply the saved skin, reopen saved screens, bring the window to
        /// the front, end initialization, then work through the queued connection prompt, any E3DM
        /// message, the daylight-saving check and the popup banner.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The restored skin is applied once and then cleared, so the value is not reused.
            if (this._restoredSkin != "")
            {
                this.switchSkin(this._restoredSkin);
                this._restoredSkin = "";
            }

            // Add and Remove stay disabled while doOpenScreens rebuilds the saved screens. They
            // are switched on unconditionally further down once the window is up.
            bbiAddDevice.Enabled = false;
            bbiRemoveDevice.Enabled = false;

            doOpenScreens();
            //
            // windows fix
            //
            FormWindowState lastWindowState = this.WindowState;


            // Processes are matched by the application title. Only the first match is used to find
            // a window handle.
            Process[] processes = Process.GetProcessesByName( Global.getApplicationTitle() );
            IntPtr windowHandle;

            if (processes.Length > 0)
            {
                // This process's main window is this form (Mono gives no process a main window handle).
                windowHandle = processes[0].Id == Process.GetCurrentProcess().Id ? this.Handle : Process.GetProcessById(processes[0].Id).MainWindowHandle;
                // If the chosen route gave no handle, the handle is read from the process object
                // as a fallback. A zero handle at the end skips both window calls.
                if (windowHandle.Equals(IntPtr.Zero))
                {
                    windowHandle = Process.GetProcessById(processes[0].Id).MainWindowHandle;
                }

                if (!windowHandle.Equals(IntPtr.Zero))
                {
                    // The handle is shown and then made the foreground window.
                    ShowWindow(windowHandle, 5);
                    SetForegroundWindow(windowHandle);
                }
            }

            //
            // Set next time window shows, the last one will be used
            //
            this.WindowState = lastWindowState;
            

            // Setting TopMost on and then off at once lifts the form above other windows one time
            // without keeping it always on top.
            this.TopMost = true;
            this.TopMost = false;
            this.Select();            
            
            bbiAddDevice.Enabled = true;
            bbiRemoveDevice.Enabled = true;

            // _initializing is cleared before the queued prompt is handled, so the handler called
            // next runs as it does outside startup.
            _initializing =  false;

            // Only the first queued prompt is passed on here. The rest of the queue is left to
            // NewDeviceConnectedToDeviceCentral.
            if (_promptQueue != null && _promptQueue.Count > 0)
            {
                NewDeviceConnectedToDeviceCentral(this, (HazelnutConnectionEstablishedEventArgs)_promptQueue[0]);
            }

            if (Global.E3DM_Message != null && Global.E3DM_Message != "")
            {
                this.processE3DMMessage(Global.E3DM_Message);
            }

            // Check for DST switch in span of time since last run
            DateTime newUtcDate = DateTime.UtcNow;
            DateTime oldUtcDate = Global.LastRunDate;

            if (pririVan.Misc.timeSpanContainsDaylightSavingSwitch(oldUtcDate, newUtcDate, TimeZoneInfo.Local))
            {
                DialogResult dr;

                // Each difference is the local offset from UTC in minutes at that moment. For a
                // zone at UTC+1 in winter and UTC+2 in summer, a run across the switch gives
                // lastDifference 60 and currentDifference 120.
                DateTime oldLocal = oldUtcDate.ToLocalTime();
                double lastDifference = oldLocal.Subtract(oldUtcDate).TotalMinutes;
                double currentDifference = newUtcDate.ToLocalTime().Subtract(newUtcDate).TotalMinutes;

                // The user is asked only when the stored UtcDifference still equals the old offset
                // (60 in the example). A value set to anything else is left alone. Answering Yes
                // stores the new offset, 120.
                if (Convert.ToDouble(Global.UtcDifference) == lastDifference)
                {
                    // The localized text holds literal \r\n sequences, which are turned into real
                    // line breaks before display.
                    dr = DevExpress.XtraEditors.XtraMessageBox.Show(HazelnutLib2.Utils.getLocalizedString("MSGBOX_UTC_DIFFERENCE_DETECTED").Replace("\\r\\n", "\r\n"), HazelnutLib2.Utils.getLocalizedString("ATTENTION"), MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        Global.UtcDifference = Convert.ToInt32(currentDifference);
                    }
                }
            }

            // The popup timer starts only when a banner is set.
            if(Global.PopupBanner != null)
            {
                tmrPopupTimer.Start();
            }

        }

        /// <summary>
        /// Every pending saved screen goes into one SortedList keyed by its Index as a string, and
        /// each screen is opened in key order. On duplicate indices the first entry wins, in this
        /// order: config, master display, chart, cycle, time span, CHP, CHP 2. The keys sort as
        /// strings, so indices 2 and 10 open "10" first.
        /// </summary>
        private void doOpenScreens()
        {            
            SortedList sl = new SortedList();

            foreach (HazelnutFileSaveDataPlus hdm in _cfgScreensToOpen)
            {
                if (hdm.ConfigScreen != null)
                {
                    if (!sl.ContainsKey(hdm.ConfigScreen.Index.ToString()))
                    {
                        // A config screen is stored as its serial string. That is how the dispatch
                        // loop below tells it apart from the profile objects stored for the other
                        // screen kinds.
                        sl.Add(hdm.ConfigScreen.Index.ToString(), hdm.Serial);
                    }
                }
            }
            foreach (HazelnutMasterDisplayFileSaveDataPlus hdm in _masterDisplaysToOpen)
            {
                if (!sl.ContainsKey(hdm.Index.ToString()))
                {
                    sl.Add(hdm.Index.ToString(), hdm);
                }
            }
            foreach (HazelnutChartProfileFileSaveDataPlus hdm in _chartScreensToOpen)
            {
                if (!sl.ContainsKey(hdm.Index.ToString()))
                {
                    sl.Add(hdm.Index.ToString(), hdm);
                }
            }
            foreach (HazelnutLib2.CycleAnalysisFileSaveDataPlus caf in _cycleAnalysesToOpen)
            {
                if (!sl.ContainsKey(caf.Index.ToString()))
                {
                    sl.Add(caf.Index.ToString(), caf);
                }
            }
            foreach (HazelnutLib2.TimeSpanAnalysisFileSaveDataPlus caf in _timeSpanAnalysesToOpen)
            {
                if (!sl.ContainsKey(caf.Index.ToString()))
                {
                    sl.Add(caf.Index.ToString(), caf);
                }
            }
            foreach (HazelnutLib2.ChpPlantAnalysisFileSaveDataPlus caf in _chpPlantAnalysesToOpen)
            {
                if (!sl.ContainsKey(caf.Index.ToString()))
                {
                    sl.Add(caf.Index.ToString(), caf);
                }
            }
            foreach (HazelnutLib2.ChpPlantAnalysis2FileSaveDataPlus caf in _chpPlantAnalyses2ToOpen)
            {
                if (!sl.ContainsKey(caf.Index.ToString()))
                {
                    sl.Add(caf.Index.ToString(), caf);
                }
            }

            foreach (string key in sl.Keys)
            {
                // Dispatch compares exact runtime types. An entry of a type not listed here is
                // skipped without notice.
                if (sl[key].GetType() == typeof(string))
                {
                    openConfigScreen(sl[key].ToString());
                }
                else if (sl[key].GetType() == typeof(HazelnutMasterDisplayFileSaveDataPlus))
                {
                    openMasterDisplay((HazelnutMasterDisplayFileSaveDataPlus)sl[key]);
                }
                else if (sl[key].GetType() == typeof(HazelnutChartProfileFileSaveDataPlus))
                {
                    openChartScreen((HazelnutChartProfileFileSaveDataPlus)sl[key]);
                }
                else if (sl[key].GetType() == typeof(CycleAnalysisFileSaveDataPlus))
                {
                    openCycleAnalysis((CycleAnalysisFileSaveDataPlus)sl[key]);
                }
                else if (sl[key].GetType() == typeof(TimeSpanAnalysisFileSaveDataPlus))
                {
                    openTimeSpanAnalysis((TimeSpanAnalysisFileSaveDataPlus)sl[key]);
                }
                else if (sl[key].GetType() == typeof(ChpPlantAnalysisFileSaveDataPlus))
                {
                    openChpPlantAnalysis((ChpPlantAnalysisFileSaveDataPlus)sl[key]);
                }
                else if (sl[key].GetType() == typeof(ChpPlantAnalysis2FileSaveDataPlus))
                {
                    this.openChpPlantAnalysis2((ChpPlantAnalysis2FileSaveDataPlus)sl[key], false);
                }
            }

            // DatabaseMonitoring is set only after every screen is open, and only on config forms
            // that _configList holds by serial. A serial with no open form is skipped.
            foreach (HazelnutFileSaveDataPlus hfd in _cfgScreensToOpen)
            {
                if(_configList.ContainsKey(hfd.Serial))
                {
                    frmDeviceConfig fdc = (frmDeviceConfig)_configList[hfd.Serial];
                    if (fdc != null)
                    {
                        fdc.DatabaseMonitoring = hfd.DatabaseMonitoring;
                    }
                }
            }



            // The lists are cleared here, so the next load opens only its own screens.
            _cfgScreensToOpen = new ArrayList();
            // The other pending lists are emptied in place, while _cfgScreensToOpen gets a new
            // list.
            _masterDisplaysToOpen.Clear();
            _chartScreensToOpen.Clear();
            _cycleAnalysesToOpen.Clear();
            _timeSpanAnalysesToOpen.Clear();
            _chpPlantAnalysesToOpen.Clear();
            _chpPlantAnalyses2ToOpen.Clear();

            // _lastOpenWindow holds the window caption at [0] and the form's type name at [1]. The
            // first tab whose child matches both is selected. Any exception while selecting is
            // swallowed, so a failure here does not stop the load.
            if(_lastOpenWindow != null)
            {
                try
                {
                    foreach(XtraMdiTabPage page in this.xtraTabbedMdiManager1.Pages)
                    {
                        if(page.MdiChild != null && page.MdiChild.Text == _lastOpenWindow[0] && page.MdiChild.GetType().Name == _lastOpenWindow[1])
                        {
                            this.xtraTabbedMdiManager1.SelectedPage = page;
                            break;
                        }
                    }
                }
                catch(Exception)
                {
                }
            }
        }
        #endregion

        #region dynamic_screens

        /// <summary>
        /// Public entry point that gives other code the same build path as profile loading.
        /// </summary>
        public frmMasterDisplay OpenMasterDisplay(HazelnutMasterDisplayFileSaveDataPlus md)
        {
            return openMasterDisplay(md);
        }

        /// <summary>
        /// Builds a master display from a saved profile. A null profile gives an empty display that
        /// is still registered and shown. Each saved watchlist container is rebuilt by its serial:
        /// a serial with a display agent is bound to a live value monitor, while DATABASE and
        /// UNBOUND get containers with no monitor. Any other serial, or a value the agent cannot
        /// find, is skipped.
        /// </summary>
        private frmMasterDisplay openMasterDisplay(HazelnutMasterDisplayFileSaveDataPlus md)
        {
            frmMasterDisplay fmd = new frmMasterDisplay();
            fmd.MdiParent = this;
            

            #region handle_passed_in_profile_data
            if (md != null)
            {
                fmd.Title = md.WindowTitle;
            }

            if (md != null)
            {
                // The wallpaper is given the saved panel size and the crop and stretch settings
                // along with the image.
                fmd.setCachedWallpaper(md.BackgroundImage, md.Width, md.Height, md.BackgroundImageCrop, md.BackgroundImageStretch);
            }

            if (md != null)
            {
                fmd.PanelWidth = md.Width;
                fmd.PanelHeight = md.Height;
            }

            if (md != null)
            {
                if (md.WatchlistItems != null)
                {
                    foreach (WatchlistItemContainerSave wlic in md.WatchlistItems)
                    {
                        if (this._displayAgents.ContainsKey(wlic.Serial))
                        {
                            HazelnutDisplayAgent hda = (HazelnutDisplayAgent)this._displayAgents[wlic.Serial];
                            // The value is looked up first under the PROCESS_DATA_A_ prefix. For
                            // ValueId 7 that is the key PROCESS_DATA_A_7, and only if it is
                            // missing is a plain 7 tried.
                            HazelnutValueMonitor hvm = (HazelnutValueMonitor)hda.getSingleValue("PROCESS_DATA_A_" + wlic.ValueId);

                            

                            if (hvm == null)
                            {
                                hvm = (HazelnutValueMonitor)hda.getSingleValue(wlic.ValueId);
                            }

                            if (hvm != null)
                            {
                                // Clone() is called only when a connection is saved. A null
                                // connection passes through as null.
                                WatchlistItemContainer wlip = fmd.addWatchListItem(wlic.Serial, wlic.ValueId, wlic.CaptionId, wlic.Multiplier, hvm.ID, wlic.DecimalPlaces, wlic.DatabaseConnection != null? wlic.DatabaseConnection.Clone() : null, wlic.Group, wlic.Position, wlic.SignalSource);
                                // The new watcher links the monitor to the container with the
                                // container's multiplier and the saved decimal places, so the
                                // container gets that monitor's values.
                                hvm.addWatcher(new HazelnutValueMonitorControl(wlip, null, null, wlip.Multiplier, false, wlic.DecimalPlaces, 0));

                                if (wlic.Items != null)
                                {
                                    foreach (WatchlistItemSave wlii in wlic.Items)
                                    {
                                        wlip.addGaugeControl(new WatchlistItem(wlii.ControlType,
                                                                               wlii.CustomCaption,
                                                                               wlii.CustomUnitCaption,
                                                                               wlii.LowerLimit,
                                                                               wlii.UpperLimit,
                                                                               wlii.Zoom,
                                                                               wlii.X,
                                                                               wlii.Y,
                                                                               wlii.ShowTimeStamp,
                                                                               wlii.BackgroundColorARGB,
                                                                               wlii.AlphaCorrection,
                                                                               wlii.TextColorARGB));
                                    }
                                }

                                // createControls runs after all gauges are added, so it sees the
                                // container's full gauge list.
                                fmd.createControls(wlip);
                            }
                        }
                        else if (wlic.Serial == "DATABASE")
                        {
                            // With no monitor to supply an ID, CaptionId is passed in the ID slot,
                            // and no watcher is attached.
                            WatchlistItemContainer wlip = fmd.addWatchListItem(wlic.Serial, wlic.ValueId, wlic.CaptionId, wlic.Multiplier, wlic.CaptionId, wlic.DecimalPlaces, wlic.DatabaseConnection != null ? wlic.DatabaseConnection.Clone() : null, wlic.Group, wlic.Position, wlic.SignalSource);

                            if (wlic.Items != null)
                            {
                                foreach (WatchlistItemSave wlii in wlic.Items)
                                {
                                    wlip.addGaugeControl(new WatchlistItem(wlii.ControlType,
                                                                           wlii.CustomCaption,
                                                                           wlii.CustomUnitCaption,
                                                                           wlii.LowerLimit,
                                                                           wlii.UpperLimit,
                                                                           wlii.Zoom,
                                                                           wlii.X,
                                                                           wlii.Y,
                                                                           wlii.ShowTimeStamp,
                                                                           wlii.BackgroundColorARGB,
                                                                           wlii.AlphaCorrection,
                                                                           wlii.TextColorARGB));
                                }
                            }

                            fmd.createControls(wlip);
                        }
                        else if (wlic.Serial == "UNBOUND")
                        {
                            WatchlistItemContainer wlip = fmd.addWatchListItem(wlic.Serial, wlic.ValueId, wlic.CaptionId, wlic.Multiplier, wlic.CaptionId, wlic.DecimalPlaces, wlic.DatabaseConnection != null ? wlic.DatabaseConnection.Clone() : null, wlic.Group, wlic.Position, wlic.SignalSource);

                            if (wlic.Items != null)
                            {
                                foreach (WatchlistItemSave wlii in wlic.Items)
                                {
                                    wlip.addGaugeControl(new WatchlistItem(wlii.ControlType,
                                                                           wlii.CustomCaption,
                                                                           wlii.CustomUnitCaption,
                                                                           wlii.LowerLimit,
                                                                           wlii.UpperLimit,
                                                                           wlii.Zoom,
                                                                           wlii.X,
                                                                           wlii.Y,
                                                                           wlii.ShowTimeStamp,
                                                                           wlii.BackgroundColorARGB,
                                                                           wlii.AlphaCorrection,
                                                                           wlii.TextColorARGB));
                                }
                            }

                            fmd.createControls(wlip);
                        }
                    }
                }
            }

            #endregion

            // The close handler is attached and the display registered in Global before Show, so
            // the registry entry is removed when the form closes.
            fmd.FormClosed += new FormClosedEventHandler(MasterDisplayClosed);
            Global.addMasterDisplay(fmd);
            
            fmd.Show();

            return fmd;
        }

        /// <summary>
        /// Public entry point for the same chart build path.
        /// </summary>
        public frmChart3 OpenChartScreen(HazelnutChartProfileFileSaveDataPlus cs)
        {
            return openChartScreen(cs);
        }

        /// <summary>
        /// The chart gets this form and the profile, is registered in Global, is shown, and is then
        /// tracked in _chartList. fc_FormClosing undoes both registrations.
        /// </summary>
        private frmChart3 openChartScreen(HazelnutChartProfileFileSaveDataPlus cs)
        {
            frmChart3 fc = new frmChart3(this, cs);
            fc.MdiParent = this;
            fc.FormClosing += new FormClosingEventHandler(fc_FormClosing);
            Global.addChartScreen(fc);

            fc.Show();

            _chartList.Add(fc);

            return fc;
        }

        /// <summary>
        /// Entries are removed only when the user closes the chart. A close for any other reason
        /// leaves the chart in Global and _chartList.
        /// </summary>
        private void fc_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && sender.GetType() == typeof(frmChart3))
            {
                Global.removeChartScreen((frmChart3)sender);
                _chartList.Remove((frmChart3)sender);
            }
        }
        #endregion

        /// <summary>
        /// Pumps pending window messages so a long-running caller keeps the UI responsive. Event
        /// handlers can run during this call.
        /// </summary>
        public void keepAlive()
        {
            Application.DoEvents();
        }

        private void fco_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// Column 0 of the node holds the serial, and column 1 is shown in beiDevices. Hashtable
        /// returns null for a serial it lacks, so the selection then becomes null. An open config
        /// form for the device is activated.
        /// </summary>
        private void trlDeviceList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                string serial = e.Node[0].ToString();
                this.beiDevices.EditValue = e.Node[1];

                HazelnutDeviceMonitor hdm = (HazelnutDeviceMonitor)this._monitoredDevices[serial];
                this._selectedDevice = hdm;
                updateDeviceSelection();

                if (_configList.ContainsKey(serial))
                {
                    frmDeviceConfig fc = (frmDeviceConfig)_configList[serial];
                    if (fc != null)
                    {
                        fc.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// GetThumbnailImage needs an abort callback. Returning false means the thumbnail is never
        /// cancelled.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Saves the session to a file chosen by the user. The recent list is updated before the
        /// save, so the entry appears even if doSaveProfile reports a failure. Exceptions are
        /// logged to SysaTiaErrors instead of being shown.
        /// </summary>
        private void bbiSaveProfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string ext = Global.getApplicationTitle() + "_SessionProfile.xml";

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.SupportMultiDottedExtensions = true;
                sfd.InitialDirectory = Global.LastPath + "\\";
                sfd.AddExtension = true;
                // The default name is the time stamp as YYYY_MM_DD_hh_mm, padded by the 0000 and
                // 00 formats (month 3 becomes 03), then a dot and the profile extension. Each part
                // reads DateTime.Now separately.
                sfd.FileName = DateTime.Now.Year.ToString("0000") + "_" + DateTime.Now.Month.ToString("00") + "_" + DateTime.Now.Day.ToString("00") + "_" + DateTime.Now.Hour.ToString("00") + "_" + DateTime.Now.Minute.ToString("00") + "." + ext;
                sfd.Filter = Global.getApplicationTitle() + " Session Profiles (*." + ext + ")|*." + ext;
                DialogResult dr = sfd.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    #region save_file
                    FileInfo fi = new FileInfo(sfd.FileName);
                    this.addToRecentList(fi.Name, sfd.FileName, DateTime.Now);
                    reDrawRecentList();

                    bool res = this.doSaveProfile(sfd.FileName, false, true, false);
                    if (!res)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(HazelnutLib2.Utils.getLocalizedString("MSGBOX_SAVE_PROFILE_FAILED"), HazelnutLib2.Utils.getLocalizedString("ERROR"));
                    }

                    Global.LastPath = fi.DirectoryName;

                    #endregion
                }

                sfd.Dispose();
               
            }
            catch (Exception ex)
            {
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "bbiSaveProfile_ItemClick", ex.Message));
            }
        }

        /// <summary>
        /// Loads a profile chosen by the user. Add and Remove are blocked during the load and
        /// restored to their earlier states afterwards. doOpenScreens must follow doLoadProfile,
        /// since it opens whatever the pending lists hold after the load and then empties them.
        /// </summary>
        private void bbiLoadProfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string ext = Global.getApplicationTitle() + "_SessionProfile.xml";

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Global.LastPath + "\\";
            ofd.AddExtension = true;
            ofd.Filter = Global.getApplicationTitle() + " Profiles (*." + ext + ")|*." + ext + "|" + HazelnutLib2.Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";
            DialogResult dr = ofd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                #region load_profile
                // LastPath is taken from the chosen file even when the load that follows fails.
                Global.LastPath = pririVan.Misc.extractFilePath(ofd.FileName);

                bool enableAddState = bbiAddDevice.Enabled;
                bool enableRemoveState = bbiRemoveDevice.Enabled;

                bbiAddDevice.Enabled = false;
                bbiRemoveDevice.Enabled = false;

                FileInfo fi = new FileInfo(ofd.FileName);
                this.addToRecentList(fi.Name, ofd.FileName, DateTime.Now);
                reDrawRecentList();

                this.doLoadProfile(ofd.FileName, false, false);
                this.doOpenScreens();

                bbiAddDevice.Enabled = enableAddState;
                bbiRemoveDevice.Enabled = enableRemoveState;
                #endregion
            }

            ofd.Dispose();
        }

        private void repositoryItemPictureEdit1_MouseHover(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Draws the whole form into a bitmap of its own size and writes that bitmap and a 64 by 32
        /// thumbnail to fixed files on drive C.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Bitmap screenVirtual = new Bitmap(this.Width, this.Height);
            this.DrawToBitmap(screenVirtual, new Rectangle(0, 0, this.Width, this.Height));
            Image.GetThumbnailImageAbort imageAbortCallback = new Image.GetThumbnailImageAbort(this.ThumbnailCallback);
            
            Image thumbnailImage = screenVirtual.GetThumbnailImage(64, 32, imageAbortCallback, IntPtr.Zero);
            thumbnailImage.Save("C:\\testThumb.bmp");
            screenVirtual.Save("C:\\test.bmp");
        }

        /// <summary>
        /// Apply and Remove are enabled only while at least one profile node is selected.
        /// </summary>
        private void trlProfiles_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if(trlProfiles.Selection.Count > 0)
            {
                this.sbtApplyProfile.Enabled = true;
                this.sbtRemoveProfile.Enabled = true;
            }
            else
            {
                this.sbtApplyProfile.Enabled = false;
                this.sbtRemoveProfile.Enabled = false;
            }
        }

        /// <summary>
        /// Column 1 of the selected node holds the profile's file path. A missing file only shows a
        /// warning. Unlike bbiLoadProfile_ItemClick, this path keeps LastPath and the Add and
        /// Remove buttons as they are.
        /// </summary>
        private void sbtApplyProfile_Click(object sender, EventArgs e)
        {
            if (trlProfiles.Selection.Count > 0)
            {
                TreeListNode tln = trlProfiles.Selection[0];
                string filename = tln[1].ToString();

                if (System.IO.File.Exists(filename))
                {
                    #region load_profile
                    FileInfo fi = new FileInfo(filename);
                    this.addToRecentList(fi.Name, filename, DateTime.Now);
                    reDrawRecentList();

                    this.doLoadProfile(filename, false, false);
                    this.doOpenScreens();
                    #endregion
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(HazelnutLib2.Utils.getLocalizedString("FILE_NOT_FOUND"), HazelnutLib2.Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Drops the selected profile from the recent list by its path and redraws the list.
        /// </summary>
        private void sbtRemoveProfile_Click(object sender, EventArgs e)
        {
            if (trlProfiles.Selection.Count > 0)
            {
                TreeListNode tln = trlProfiles.Selection[0];
                string filename = tln[1].ToString();

                this.removeFromRecentList(filename);
                reDrawRecentList();
            }
        }

        /// <summary>
        /// On each tab change, merges the hosted ribbon of the selected child, matched by exact
        /// type. Some kinds also get a refresh or focus check. A device config tab also moves the
        /// device selection to that form's device, if it is monitored. Child types not listed here
        /// merge no ribbon.
        /// </summary>
        private void xtraTabbedMdiManager1_SelectedPageChanged(object sender, EventArgs e)
        {
            if (this.xtraTabbedMdiManager1.SelectedPage != null)
            {
                Form testForm = this.xtraTabbedMdiManager1.SelectedPage.MdiChild;

                if (testForm.GetType() == typeof(frmDeviceConfig))
                {
                    ribbon.MergeRibbon(((frmDeviceConfig)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).HostedRibbon);

                    #region device_serial
                    string devSerial = ((frmDeviceConfig)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).DisplayAgent.ParentMonitor.Serial;
                    if (this._monitoredDevices.ContainsKey(devSerial))
                    {
                        this._selectedDevice = (HazelnutDeviceMonitor)this._monitoredDevices[devSerial];
                        updateDeviceSelection();
                    }
                    #endregion
                }
                else if (testForm.GetType() == typeof(frmChart3))
                {
                    ribbon.MergeRibbon(((frmChart3)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).HostedRibbon);
                    ((frmChart3)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).TriggerChartRefresh();
                }
                else if (testForm.GetType() == typeof(frmMasterDisplay))
                {
                    ribbon.MergeRibbon(((frmMasterDisplay)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).HostedRibbon);

                    frmMasterDisplay fmd = (frmMasterDisplay)testForm;
                    fmd.triggerPasteAvailability();
                }
                else if (testForm.GetType() == typeof(frmDatabases))
                {
                    ribbon.MergeRibbon(((frmDatabases)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).HostedRibbon);
                }
                else if (testForm.GetType() == typeof(frmConfigurationOverview))
                {
                    ribbon.MergeRibbon(((frmConfigurationOverview)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).HostedRibbon);
                }
                else if (testForm.GetType() == typeof(frmDataGenerator))
                {
                    ribbon.MergeRibbon(((frmDataGenerator)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).HostedRibbon);
                }
                else if (testForm.GetType() == typeof(frmTimeSpanAnalysis))
                {
                    ribbon.MergeRibbon(((frmTimeSpanAnalysis)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).HostedRibbon);
                    ((frmTimeSpanAnalysis)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).triggerTimeSpanFocusCheck();
                }
                else if (testForm.GetType() == typeof(frmChpPlantAnalysis2))
                {
                    ribbon.MergeRibbon(((frmChpPlantAnalysis2)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).HostedRibbon);
                }
                else if (testForm.GetType() == typeof(frmCycleAnalysis))
                {
                    ribbon.MergeRibbon(((frmCycleAnalysis)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).HostedRibbon);
                    ((frmCycleAnalysis)this.xtraTabbedMdiManager1.SelectedPage.MdiChild).triggerCycleFocusCheck();
                }

                // The first page of the first merged category is selected, so the child's tools
                // come forward after every switch.
                if (this.ribbon.MergedCategories.Count > 0)
                {
                    this.ribbon.SelectedPage = this.ribbon.MergedCategories[0].Pages[0];
                }
            }
        }

        /// <summary>
        /// Toggles the device-list popup. It opens at the fixed point 5,145 with its current size
        /// and is brought to the front so other controls do not cover it.
        /// </summary>
        private void rpgDeviceList_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
        {
            if (!popupContainerControl1.Visible)
            {
                Point pt = new Point(5, 145);

                popupContainerControl1.SetBounds(pt.X, pt.Y, popupContainerControl1.Width, popupContainerControl1.Height);
                popupContainerControl1.BringToFront();
                popupContainerControl1.Show();

            }
            else
            {
                popupContainerControl1.Hide();
            }
        }

        /// <summary>
        /// Opens an empty master display. This bypasses openMasterDisplay but registers the form
        /// and attaches the same close handler.
        /// </summary>
        private void bbiMasterDisplay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmMasterDisplay fmd = new frmMasterDisplay();
            fmd.FormClosed += new FormClosedEventHandler(MasterDisplayClosed);
            fmd.MdiParent = this;
            Global.addMasterDisplay(fmd);
            fmd.Show();
        }

        /// <summary>
        /// Every form this handler is attached to is a frmMasterDisplay, so the cast holds and the
        /// form leaves Global's registry.
        /// </summary>
        private void MasterDisplayClosed(object sender, FormClosedEventArgs e)
        {
            Global.removeMasterDisplay((frmMasterDisplay)sender);
        }
    }
}
