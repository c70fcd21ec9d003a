/*
 * Ribbon and popup-menu handlers for the main MDI window. Opening the visualisation menu rebuilds
 * a submenu with one button per open chart, and each button carries its chart in Tag. Picking one
 * snapshots that chart's settings, lets the user remap its data sources in a dialog, and opens the
 * result as a new chart. Other handlers start a bundled support tool, show a random popup banner,
 * loop an embedded OGG tune on a timer, fetch frames through reflection, and tear down a monitored
 * device. The device teardown works on the shared _monitoredDevices, _configList, _displayAgents,
 * _deviceList and _central state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HazelnutLib2;
using libZPlay;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using System.IO;

namespace DorveVio {
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Signature for a parameterless callback returning a Form.
        /// </summary>
        public delegate Form GetFormDelegate();

        // *****************************************
        // pumVisualisation
        // *****************************************
        private void pumVisualisation_Popup(object sender, EventArgs e) {
            // remove all links of clone-submenu
            bsiCloneChartWithAdjustedDatasource.ClearLinks();

            // add a item for every chart into clone-submenu
            BarButtonItem buttonItem;
            // ClearLinks above runs first, so each popup shows exactly one entry per chart
            // currently in _chartList.
            foreach(frmChart3 chart in _chartList) {
                buttonItem = new BarButtonItem();
                buttonItem.Caption = chart.Text;
                buttonItem.ItemClick += new ItemClickEventHandler(bbiCloneChartItem_ItemClick);
                // The click handler reads the source chart back from Tag, so Tag must stay a
                // frmChart3.
                buttonItem.Tag = chart;

                bsiCloneChartWithAdjustedDatasource.AddItem(buttonItem);
            }
        }

        private void bbiCloneChartItem_ItemClick(object sender, ItemClickEventArgs e) {
            BarButtonItem item = (BarButtonItem)e.Item;
            frmChart3 chart = (frmChart3)item.Tag;

            // prepare dataset of base chart
            HazelnutChartProfileFileSaveDataPlus baseChart = new HazelnutChartProfileFileSaveDataPlus();
            baseChart.SoftwareVersion = Global.getApplicationVersion();

            // FocusedMinDate is MinDate shifted by the trackbar value in seconds. For example, a
            // TrackBarValue of 3600 focuses one hour after MinDate.
            baseChart.TrackBarPosition = chart.TrackBarValue;
            baseChart.FocusedMinDate = chart.MinDate.AddSeconds(chart.TrackBarValue);

            baseChart.AutoRefreshMode = chart.AutoRefreshMode;
            baseChart.StayUpToDateMode = chart.UpToDateMode;

            baseChart.ShowInvalidData = chart.ShowInvalidData;
            baseChart.ShowCommentValues = chart.ShowCommentValues;

            baseChart.TimerMode = chart.getSelectedTimeMode();
            baseChart.NavigationMode = chart.getSelectedNavigationMode();
            baseChart.NavigationModeLocked = chart.getNavigationModeLockState();

            baseChart.Comments = chart.Comments;
            // A copy, so the paths blanked below stay set in the source chart's connection.
            baseChart.CommentsDatabase = chart.CommentsDatabase == null ? null : chart.CommentsDatabase.Clone();

            // Without a source connection a fresh one is created, so the four path properties
            // below always have an object to be set on.
            if(baseChart.CommentsDatabase == null) {
                baseChart.CommentsDatabase = new HazelnutDatabaseConnectionPlus();
            }

            baseChart.CommentsDatabase.PoolValuesFile = "";
            baseChart.CommentsDatabase.UniqueGroupMembersFile = "";
            baseChart.CommentsDatabase.UniqueGroupMembers2File = "";
            baseChart.CommentsDatabase.UniqueGroupMembersChpFile = "";

            baseChart.ChartData = chart.getFileChartData();

            baseChart.Legend = chart.LegendVisible;
            baseChart.CrosshairVisible = chart.CrosshairVisible;
            baseChart.CrosshairShowCaption = chart.ShowCrosshairCaption;
            baseChart.CrosshairShowTimestamp = chart.ShowCrosshairTimestamp;
            baseChart.WindowTitle = chart.Title;

            // open dialog for configure new chart
            frmChangeChartDatasource dialog = new frmChangeChartDatasource(baseChart.ChartData.Clone());
            dialog.ShowDialog(this);

            // check if chart should be created
            if(dialog.Saved) {
                Hashtable visibleList = new Hashtable();
                ArrayList cloen_visibleList = new ArrayList();

                // Hashtable.Add throws ArgumentException on a duplicate key, so a repeated ID in
                // the visible list would abort the clone.
                foreach(String item_ID in dialog.OldChartData.VisibleDataChartSets) {
                    visibleList.Add(item_ID, item_ID);
                }

                int i = 0;
                FileDataChartSetPlus new_item;
                String original_text, adjusted_text;

                // Old and new data sets are paired by index: old set i maps to NewChartData set i.
                // Each key joins ID, Group, Position, Source, Server, Instance, Database and
                // WindowsAuthentication with "_". When old set 2's key is in the visible list, new
                // set 2's key is added, so visibility carries over to the remapped sources.
                foreach(FileDataChartSetPlus original_item in dialog.OldChartData.DataChartSets) {
                    new_item = dialog.NewChartData.DataChartSets[i];

                    original_text = original_item.ID + "_" + original_item.Group + "_" + original_item.Position + "_" + original_item.Source +
                        "_" + original_item.Server + "_" + original_item.Instance + "_" + original_item.Database + "_" + original_item.WindowsAuthentication.ToString();
                    adjusted_text = new_item.ID + "_" + new_item.Group + "_" + new_item.Position + "_" + new_item.Source +
                        "_" + new_item.Server + "_" + new_item.Instance + "_" + new_item.Database + "_" + new_item.WindowsAuthentication.ToString();

                    if(visibleList.ContainsKey(original_text)) {
                        cloen_visibleList.Add(adjusted_text);
                    }

                    i++;
                }

                // create new chart
                baseChart.ChartData = dialog.NewChartData.Clone();
                baseChart.ChartData.VisibleDataChartSets = (String[])cloen_visibleList.ToArray(typeof(String));

                frmChart3 form = new frmChart3(this, baseChart);
                // MdiParent is set before Show so the window opens inside the main form. Adding it
                // to _chartList makes it appear in the clone submenu on the next popup.
                form.MdiParent = this;
                form.FormClosing += new FormClosingEventHandler(fc_FormClosing);
                Global.addChartScreen(form);
                _chartList.Add(form);
                form.Show();
            }

            // Disposed whether or not the user saved.
            dialog.Dispose();
        }

        // *****************************************
        // pumAnalyses
        // *****************************************
        private void bbiChpPlantAnalysis2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // open New Analyser
            openChpPlantAnalysis2(null, true);
        }

        // *****************************************
        // pumHelp
        // *****************************************
        private void bbiHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // need special Rights for creating a shared Desktop
            // but Restricted Rights are enough for control or view a other shared Desktop
            // Administrator-Rights are not implemented in executable
            if(!Global.isOEM()) { 
                // The support executable is looked up in a Support folder beside the entry
                // assembly. Nothing happens for OEM builds or when the file is absent.
                FileInfo file = new FileInfo(Assembly.GetEntryAssembly().Location);

                if(File.Exists(file.Directory.FullName + "\\Support\\TeamViewerQS_de-idc2p59bjr.exe")) {
                    ProcessStartInfo processInfo = new ProcessStartInfo(file.Directory.FullName + "\\Support\\TeamViewerQS_de-idc2p59bjr.exe");

                    processInfo.Verb = "runas"; // runas == run with Administrator-Rights
                    processInfo.WindowStyle = ProcessWindowStyle.Normal;
                    Process.Start(processInfo);
                }
            }
        }

        /// <summary>
        /// NextDouble gives a value in [0, 1), so current * 100 lies in [0, 100) and _popupChance
        /// acts as a percentage per tick. With 5, roughly 5 % of ticks show the banner, and never
        /// while the tune is playing.
        /// </summary>
        private void tmrPopupTimer_Tick(object sender, EventArgs e) {
            Random rnd = new Random();
            Double current = rnd.NextDouble();

            if(((current * 100) <= _popupChance) && !_nowPlayingTheFlea) {
                Global.PopupBanner.StartPosition = FormStartPosition.Manual;
                // The banner is placed 20 px from the right and 120 px from the bottom of the
                // primary screen's full bounds.
                Global.PopupBanner.Left = Screen.PrimaryScreen.Bounds.Width - Global.PopupBanner.Width - 20;
                Global.PopupBanner.Top = Screen.PrimaryScreen.Bounds.Height - Global.PopupBanner.Height - 120;
                Global.PopupBanner.Show(this);
            }
        }

        public void PlayTheFlea() {
            try {
                // A player is only created when none exists, the NoFlea switch is off and
                // TartarosDetected is set. A later call with an existing player skips straight to
                // StartPlayback below, which is how the timer restarts it.
                if((_fleaPlayer == null) && (!Global.NoFlea) && (Global.TartarosDetected)) {
                    if((Global.SpanishFleaSong != null) && (Global.SpanishFleaSong.Length > 0)) {
                        _fleaPlayer = new ZPlay();
                        Byte[] data = Global.SpanishFleaSong;
                        Int64 fileSize = data.Length;

                        // The embedded bytes are read into a separate array, which is passed by
                        // ref to OpenStream with its length. Convert.ToUInt32 throws for a length
                        // above UInt32.MaxValue, and the catch below handles that.
                        MemoryStream ms = new MemoryStream(data, false);
                        byte[] sourceArray = null;
                        sourceArray = new byte[data.Length];
                        ms.Read(sourceArray, 0, data.Length);

                        // TStreamFormat.sfOgg because Flea-SpamishFlea.ogg
                        if(_fleaPlayer.OpenStream(true, false, ref sourceArray, Convert.ToUInt32(fileSize), TStreamFormat.sfOgg) == false) {
                            MessageBox.Show(_fleaPlayer.GetError(), String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        ms.Close();

                        TStreamTime start;
                        start.sec = 0;

                        TStreamTime end;
                        end.sec = 0;
                    }

                    // startGig is found by name through reflection at run time. A missing member
                    // throws, which the catch absorbs and which leaves _nowPlayingTheFlea false.
                    if(Global.MarchingBandManager != null) {
                        Type type = Global.MarchingBandManager.GetType();
                        type.InvokeMember("startGig",
                            BindingFlags.InvokeMethod,
                            null,
                            Global.MarchingBandManager,
                            new object[] { 380, 83 });
                    }
                }

                if(_fleaPlayer != null) {
                    _nowPlayingTheFlea = true;
                    _fleaPlayer.StartPlayback();
                    tmrFleaTimer.Start();
                }
            }
            catch(Exception ex) {
                // Any failure only clears the playing flag, so the next timer tick does nothing.
                String msg = ex.Message;
                _nowPlayingTheFlea = false;
            }
        }

        /// <summary>
        /// The timer is stopped first so a pending tick cannot restart playback. Dropping the
        /// player reference means the next PlayTheFlea creates a new one.
        /// </summary>
        public void StopPlayingTheFlea() {
            tmrFleaTimer.Stop();

            if(_fleaPlayer != null) {
                _nowPlayingTheFlea = false;
                _fleaPlayer.StopPlayback();
                _fleaPlayer = null;
            }

            if(Global.MarchingBandManager != null) {
                // music-gig stop (finished)
                Type type = Global.MarchingBandManager.GetType();
                type.InvokeMember("endGig",
                    BindingFlags.InvokeMethod,
                    null,
                    Global.MarchingBandManager,
                    null);
            }
        }

        /// <summary>
        /// Loops the tune: while the flag is set, a finished stream (fPlay false) or a missing
        /// player leads to PlayTheFlea again.
        /// </summary>
        private void tmrFleaTimer_Tick(object sender, EventArgs e) {
            if(_nowPlayingTheFlea) {
                if(_fleaPlayer != null) {
                    TStreamStatus status = new TStreamStatus();
                    _fleaPlayer.GetStatus(ref status);

                    if(!status.fPlay) {
                        PlayTheFlea();
                    }
                }
                else {
                    PlayTheFlea();
                }
            }
        }

        /// <summary>
        /// Returns a frame only when getCurrentFrame returns exactly a Bitmap. The type test is an
        /// exact match, so subclasses are rejected. Any exception or other result gives null.
        /// </summary>
        public System.Drawing.Bitmap getMarchingBand() {
            try {
                if(Global.MarchingBandManager != null) {
                    Type type = Global.MarchingBandManager.GetType();
                    Object obj = type.InvokeMember("getCurrentFrame",
                        BindingFlags.InvokeMethod,
                        null,
                        Global.MarchingBandManager,
                        null);

                    if((obj != null) && (obj.GetType() == typeof(Bitmap))) {
                        return (Bitmap)obj;
                    }
                }
            }
            catch(Exception ex) {
                String s = ex.Message;
            }

            return null;
        }


        private void frmMain_LocationChanged(object sender, EventArgs e) {
        }

        private void bsiDevice_ItemClick(object sender, ItemClickEventArgs e) {
            // These bsi handlers forward to the matching bbi handler, passing that button as
            // sender and reusing the same event args.
            bbiAddDevice_ItemClick(bbiAddDevice, e);
        }

        private void bsiDeviceChart2_ItemClick(object sender, ItemClickEventArgs e) {
            bbiDeviceChart2_ItemClick(bbiDeviceChart2, e);
        }

        private void bsiAnalyses_ItemClick(object sender, ItemClickEventArgs e) {
            bbiChpPlantAnalysis2_ItemClick(bbiChpPlantAnalysis2, e);
        }

        private void bsiMasterDisplay_ItemClick(object sender, ItemClickEventArgs e) {
            bbiMasterDisplay_ItemClick(bbiMasterDisplay, e);
        }

        private void bbiRemoveDevice2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // determine selected device
            if(e.Item != null && e.Item.Tag != null && e.Item.Tag.GetType() == typeof(frmDeviceConfig)) {
                frmDeviceConfig configToRemove = (frmDeviceConfig)e.Item.Tag;
                String deviceSerial = configToRemove.DisplayAgent.ParentMonitor.Connection.Serial;
                // Pending form creation for the serial is aborted before teardown.
                Global.abortFormCreation(deviceSerial);

                // The teardown order is: config form, display agent, virtual device, then the list
                // entries. OnDeviceListRefresh runs last so the UI rebuilds from the final state.
                if(_monitoredDevices.ContainsKey(deviceSerial)) {
                    // close existing device-configuration
                    if(_configList.ContainsKey(deviceSerial) && _configList[deviceSerial] != null) {
                        frmDeviceConfig existingConfig = (frmDeviceConfig)_configList[deviceSerial];

                        _configList.Remove(deviceSerial);
                        existingConfig.Close();
                        existingConfig.Dispose();
                        existingConfig = null;
                    }

                    // close existing display-agent
                    if(_displayAgents.ContainsKey(deviceSerial)) {
                        HazelnutDisplayAgent removeAgent = (HazelnutDisplayAgent)_displayAgents[deviceSerial];

                        removeAgent.ManualDispose(true);
                        removeAgent = null;

                        _displayAgents.Remove(deviceSerial);
                    }

                    // These steps use _selectedDevice, not the form from Tag, so they assume the
                    // selected device is the one being removed. _selectedDevice is set to null
                    // afterwards.
                    if(_selectedDevice.Virtual && _central.containsDevice(deviceSerial)) {
                        _central.removeVirtualDevice(deviceSerial);
                    }

                    // remove device from list
                    if(_deviceList.Contains(_selectedDevice)) {
                        _deviceList.Remove(_selectedDevice);
                    }

                    _monitoredDevices.Remove(deviceSerial);
                    _central.removeDevice(deviceSerial);

                    _selectedDevice = null;
                    OnDeviceListRefresh(this, new EventArgs());
                }

                // Tag is cleared even when the serial was not monitored, so a second click does
                // nothing.
                e.Item.Tag = null;
            }
        }

        private void bbiClose_ItemClick(object sender, ItemClickEventArgs e) {
            // Tag must hold a Form. Clearing it after Close makes repeat clicks no-ops.
            if(e.Item != null && e.Item.Tag != null) {
                ((Form)e.Item.Tag).Close();
                e.Item.Tag = null;
            }
        }
    }
}
