/*
 * Builds the main ribbon window and brings the application up from its workspace folder. The
 * constructor shows a splash screen and wires the cross-thread delegates. It then restores a
 * backed-up workspace if the main one is missing, loads the binary signal pool table and the user
 * profile, and falls back to a default language, skin and a fresh device central when loading
 * fails. initializeDeviceCentral creates the shared HazelnutDeviceCentral, publishes it through
 * Global and subscribes the refresh and new-device handlers. Those handlers move themselves onto
 * the UI thread with Invoke. They then either redraw connection dots and notify open config
 * windows, or queue newly detected devices and prompt for them one at a time.
 */
using System;
using System.IO;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Media;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using pririVan;

using HazelnutLib2;

using Microsoft.WindowsAPICodePack.Dialogs;

using CydeTia;

namespace DorveVio {  
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm {
        #region Events

        public event DisplayAgentCreatedEventHandler DisplayAgentCreated; 

        #endregion

        #region private/public fields
        private int MAX_RECENT_ITEMS = 25;

        private string _newLanguage = "";
        private string _newSkin = "";
        /// <summary>
        /// Set to "Seven Classic" by every fallback path in the constructor, whenever the profile
        /// is not loaded.
        /// </summary>
        private string _restoredSkin = "";

        private string _sdCardDump = "";

        private double _popupChance = 2;
        #endregion

        #region Constructor and Destructor

        #region Constructor
        public frmMain() {
            _promptQueue = new ArrayList();
            // While _initializing is true, _central_NewDeviceConnected only queues incoming
            // devices and shows no prompt, so nothing pops up during startup.
            _initializing = true;
            _prompting = false;
            // Debug levels are zeroed before the splash screen and the device central start, so
            // none of that startup work logs at a debug level.
            ApplicationLog.ApplicationDebug = (byte)0;
            ApplicationLog.UsbDebug = (byte)0;
            ApplicationLog.EthernetDebug = (byte)0;
            
            frmSplash.ShowSplashScreen();
            if (frmSplash.isActive()) {
                // The status text is set only when the splash screen reports itself active.
                frmSplash.setText(Utils.getLocalizedString("STARTING_APPLICATION") + "...");
            }
            InitializeComponent();
            // With KeyPreview on, the form receives key events before the focused control does.
            this.KeyPreview = true;
            Global.MainForm = this;
            Global.Skin = CommonSkins.GetSkin(UserLookAndFeel.Default);
            // These four delegates must exist before init and initializeDeviceCentral run. The
            // central's event handlers pass them to Invoke when they are raised off the UI thread.
            this.OpenConfigScreen = new DelegateOpenConfigScreen(openConfigScreen);
            this.RefreshDeviceCentral = new DelegateDeviceCentralRefresh(OnDeviceCentralRefresh);
            this.DeviceListRefresh = new DelegateDeviceListRefresh(OnDeviceListRefresh);
            this.NewDeviceConnectedToDeviceCentral = new DelegateDeviceCentralNewDeviceConnected(_central_NewDeviceConnected);
            init();
            
            try {
                // Recovery step: if the main workspace file is gone but a backup exists, the
                // backup pair replaces the current data folder and the workspace file.
                if (!File.Exists(Global.WorkspacePath + "workspace") && File.Exists(Global.WorkspacePath + "workspace_backup")) {
                    // "workspace_Data" is deleted only if present, since Directory.Delete throws
                    // DirectoryNotFoundException when it is absent.
                    if (Directory.Exists(Global.WorkspacePath + "workspace_Data")) {
                        // Deleted recursively, so every file in the old data folder is lost before
                        // the backup folder takes its place.
                        Directory.Delete(Global.WorkspacePath + "workspace_Data", true);
                    }
                    File.Delete(Global.WorkspacePath + "workspace");
                    // Both moves need free destinations, because Directory.Move and File.Move fail
                    // when the target already exists. This check confirms that both are gone.
                    if (!File.Exists(Global.WorkspacePath + "workspace") && !Directory.Exists(Global.WorkspacePath + "workspace_Data")) {
                        Directory.Move(Global.WorkspacePath + "workspace_Data_backup", Global.WorkspacePath + "workspace_Data");
                        File.Move(Global.WorkspacePath + "workspace_backup", Global.WorkspacePath + "workspace");
                    }
                }
               
                // this is in the main workspace folder
                // always load signal pools
                if (Directory.Exists(Global.WorkspacePath + "Signals") && File.Exists(Global.WorkspacePath + "Signals\\SignalPool.dt")) {
                    FileInfo fi = new FileInfo(Global.WorkspacePath + "Signals\\SignalPool.dt");
                    // A zero-length pool file is skipped, and Global.SignalPoolTable keeps
                    // whatever value it already had.
                    if (fi.Length > 0) {
                        try {
                            using (FileStream s = new FileStream(Global.WorkspacePath + "Signals\\SignalPool.dt", FileMode.Open)) {
                                Global.SignalPoolTable = new DataTable();
                                Global.SignalPoolTable.RemotingFormat = SerializationFormat.Binary;
                                BinaryFormatter b = new BinaryFormatter();
                                // The DataTableBinder is assigned before Deserialize, so it takes
                                // part in type resolution for the stored table.
                                b.Binder = new DataTableBinder();
                                Global.SignalPoolTable = (DataTable)b.Deserialize(s);
                                s.Close();
                                s.Dispose();
                            }
                        } catch (Exception) {
                            // Any read or deserialization failure leaves the pool table null
                            // rather than half-loaded; later code has to accept a null table.
                            Global.SignalPoolTable = null;
                        } 
                    }
                }
                // check whether user profile exists
                if (File.Exists(Global.WorkspacePath + "workspace")) {
                    // try to load user profile, restoring devices and their surrounding configuration
                    // delete user profile if it is corrupt
                    try {
                        FileInfo fiw = new FileInfo(Global.WorkspacePath + "workspace");
                        // An empty workspace file counts as corrupt. The file is deleted, and the
                        // thrown exception sends control into the catch below.
                        if (fiw.Length == 0) {
                            File.Delete(Global.WorkspacePath + "workspace");
                            throw new Exception("workspace corrupt");
                        } else {
                            doLoadProfile(Global.WorkspacePath + "workspace", true, true);
                            // The last write time is read after doLoadProfile returns and is kept
                            // in UTC.
                            Global.LastRunDate = fiw.LastWriteTimeUtc;
                        }
                    } catch (Exception e) {
                        // move user profile to a different name (append date)
                        // continue to normal protocol


                        SysaTiaErrors.addError(new SysaTiaError("frmMain", "Constructor", e.Message));

                        // The target name appends the current year as four digits and the month,
                        // day, hour and minute as two digits each, all joined by underscores.
                        Directory.Move(Global.WorkspacePath + "workspace", Global.WorkspacePath + "_corrupt_workspace_" + DateTime.Now.Year.ToString("0000") +
                                        "_" + DateTime.Now.Month.ToString("00") + "_" + DateTime.Now.Day.ToString("00") + "_" + DateTime.Now.Hour.ToString("00") + "_" +
                                        DateTime.Now.Minute.ToString("00"));
                        // This block, the else branch below and the outer catch set the same
                        // defaults: language, skin, broadcast listening off, a fresh device
                        // central and the UTC offset. Keep all three in step when changing one.
                        initLanguage(Global.getApplicationLanguage());
                        _restoredSkin = "Seven Classic";
                        Global.EthernetBroadcastListen = false;
                        initializeDeviceCentral();
                        // The offset is stored in minutes. Local time two hours ahead of UTC gives
                        // TotalHours 2, which becomes 120; an offset of five and a half hours
                        // becomes 330. Convert.ToInt32 rounds to the nearest minute, which absorbs
                        // the tiny gap between the two DateTime.Now reads.
                        Global.UtcDifference = Convert.ToInt32((DateTime.Now - DateTime.Now.ToUniversalTime()).TotalHours * 60);
                        // HazelnutDataTypeUtils keeps its own copy, so it is assigned right after
                        // Global each time.
                        HazelnutDataTypeUtils.UtcDifference = Global.UtcDifference;
                    }
                } else {
                    // No workspace file exists, so the application starts with defaults and an
                    // empty device central.
                    initLanguage(Global.getApplicationLanguage());
                    _restoredSkin = "Seven Classic";
                    Global.EthernetBroadcastListen = false;
                    initializeDeviceCentral();
                    Global.UtcDifference = Convert.ToInt32((DateTime.Now - DateTime.Now.ToUniversalTime()).TotalHours * 60);
                    HazelnutDataTypeUtils.UtcDifference = Global.UtcDifference;
                }
                                
                // load signal overwrite list, if any
                string overwriteFileName = Global.WorkspacePath + "SignalOverwrites.xml";
                // The overwrite list is optional. On a load failure the exception is swallowed and
                // Utils.SignalPropertyOverwrites keeps its previous value, because it is assigned
                // only after a successful load.
                if (File.Exists(overwriteFileName)) {
                    try {
                        FileInfo fi = new FileInfo(overwriteFileName);
                        HazelnutSignalProperties tmp = Utils.doLoadSignalOverwriteFile(overwriteFileName);
                        Utils.SignalPropertyOverwrites = tmp;
                    } catch (Exception) {
                    }
                }
            } catch (Exception e) {
                // Catches failures from the backup restore, the signal pool checks, the
                // corrupt-profile handling itself and the overwrite step, and falls back to the
                // same defaults.
                SysaTiaErrors.addError(new SysaTiaError("frmMain", "Constructor", e.Message));
                
                initLanguage(Global.getApplicationLanguage());
                _restoredSkin = "Seven Classic";
                Global.EthernetBroadcastListen = false;
                initializeDeviceCentral();
                Global.UtcDifference = Convert.ToInt32((DateTime.Now - DateTime.Now.ToUniversalTime()).TotalHours * 60);
                HazelnutDataTypeUtils.UtcDifference = Global.UtcDifference;
            }
            // Runs after every path above, so the recent list is drawn whether or not the profile
            // loaded.
            reDrawRecentList();
            this.Activate();
            frmSplash.CloseForm();
            // The backup timer starts last, once the workspace and the device central are in
            // place.
            tmrWorkspaceBackup.Start();
        }
        #endregion

        #region Destructor
        /// <summary>
        /// As a finalizer this runs on the garbage collector's finalizer thread at no fixed time.
        /// It closes both listeners only if a device central was created.
        /// </summary>
        ~frmMain() {
            if (_central != null) {
                // release ethernet listener port
                _central.CloseBroadcastListener();
                _central.CloseUsbListener();
            }
        }
        #endregion

        #region public Form getMdiParent();
        /// <summary>
        /// Returns the form itself, so callers get this window as the MDI parent.
        /// </summary>
        public Form getMdiParentLocal() {
            return this;
        }
        #endregion
        #region public XtraTabbedMdiManager getMdiManager();
        /// <summary>
        /// Exposes the tabbed MDI manager so other code can reach the documents hosted in this
        /// window.
        /// </summary>
        public DevExpress.XtraTabbedMdi.XtraTabbedMdiManager getMdiManager() {
            return xtraTabbedMdiManager1;
        }
        #endregion

        #region private void init()
        private void init() {
            SkinManager.EnableFormSkins();
            LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
            // Child-window ribbons merge into the main ribbon only while the child is maximized.
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            // The Devices page is selected at startup.
            this.ribbon.SelectedPage = this.rbpDevices;
        }
        #endregion
        #region private void initializeDeviceCentral()
        /// <summary>
        /// Replaces every device, window and analysis collection with a new empty one. Calling it
        /// again drops all earlier entries and creates a second HazelnutDeviceCentral. _promptQueue
        /// is not reset here.
        /// </summary>
        private void initializeDeviceCentral() {
            _deviceList = new ArrayList();
            _configList = new Hashtable();
            _logList = new Hashtable();
            _chartList = new ArrayList();
            _timeSpanAnalyses = new ArrayList();
            _cycleAnalyses = new ArrayList();
            _chpPlantAnalyses = new ArrayList();
            _chpPlantAnalyses2 = new ArrayList();
            _displayAgents = new Hashtable();
            _monitoredDevices = new Hashtable();
            _galleryDevices = new Hashtable();
            _recent = new ArrayList();
            _cfgScreensToOpen = new ArrayList();
            _masterDisplaysToOpen = new ArrayList();
            _chartScreensToOpen = new ArrayList();
            _cycleAnalysesToOpen = new ArrayList();
            _timeSpanAnalysesToOpen = new ArrayList();
            _chpPlantAnalysesToOpen = new ArrayList();
            _chpPlantAnalyses2ToOpen = new ArrayList();
            // Global.DeviceCentral points at the same instance, so other code reaches the central
            // this form manages.
            _central = new HazelnutDeviceCentral(false, Global.NoUsbHandling);
            Global.DeviceCentral = _central;
            // Refresh runs before the handlers are attached. OnDeviceListRefresh is therefore
            // called directly at the end to fill the list from the central's initial state.
            _central.Refresh();
            _central.DeviceCentralRefresh += new EventHandler(OnDeviceCentralRefresh);
            _central.DeviceReconnected += new HazelnutConnectionEstablishedEventHandler(HazelnutDeviceCentral_DeviceReconnected);
            _central.NewDeviceConnected += new HazelnutConnectionEstablishedEventHandler(_central_NewDeviceConnected);
            OnDeviceListRefresh(null, new System.EventArgs());
        }
        #endregion
        #region private void _central_NewDeviceConnected(object sender, HazelnutConnectionEstablishedEventArgs e)
        /// <summary>
        /// Handles a device reported by the central. Off the UI thread it re-invokes itself. On the
        /// UI thread it queues the event, and unless a prompt loop is already running it works
        /// through the queue front to back.
        /// </summary>
        private void _central_NewDeviceConnected(object sender, HazelnutConnectionEstablishedEventArgs e) {
            // Modal message boxes pump messages, so another detection can reach this handler while
            // a prompt is open. _prompting makes such nested calls only enqueue, and the running
            // while loop picks them up.
            if (!InvokeRequired) {
                // for thread safety reasons, adding dialogs and handling other devices - simultaneously with
                // add device dialogue - would throw exceptions and crash the program
                if (!_initializing) {
                    if (!_prompting) {
                        // trigger prompting mode
                        _prompting = true;
                        // add device to list of candidates
                        if (!_promptQueue.Contains(e)) {
                            // Contains stops the same event-args object from being queued twice.
                            _promptQueue.Add(e);
                        }
                        // loop as necessary
                        while (_promptQueue.Count > 0) {
                            // Entries are taken from the front and removed only after handling, so
                            // the queue is worked in arrival order.
                            HazelnutConnectionEstablishedEventArgs cArgs = (HazelnutConnectionEstablishedEventArgs)_promptQueue[0];
                            // prompt
                            if (!_configList.ContainsKey(cArgs.Serial)) {
                                //prompt to add device to list
                                string eMsg = Utils.getLocalizedString("MSGBOX_UNMANAGED_CONNECTED_DEVICE") + " " + cArgs.Serial;
                                // The nickname is added to the message only when it is not blank
                                // after trimming.
                                if (cArgs.Nickname.Trim() != "") {
                                    eMsg += " [" + cArgs.Nickname + "]";
                                }
                                eMsg += "\r\n" + Utils.getLocalizedString("ADD_DEVICE") + "?";
                                // dr1 starts as Yes, so a medium other than USB or ETH adds the
                                // device without a prompt. With AutoAddNewUsbDevices set, USB and
                                // Ethernet devices are also added silently.
                                DialogResult dr1 = DialogResult.Yes;
                                if ((cArgs.Medium == "USB") || (cArgs.Medium == "ETH")) {
                                    if (Global.AutoAddNewUsbDevices) {
                                        dr1 = DialogResult.Yes;
                                    } else {
                                        if (cArgs.Medium == "USB") {
                                            dr1 = XtraMessageBox.Show(eMsg, Utils.getLocalizedString("NEW_DEVICE_DETECTED_USB"), MessageBoxButtons.YesNo);
                                        } else if (cArgs.Medium == "ETH") {
                                            // For Ethernet the title shows ConnectionArgs[0] and
                                            // ConnectionArgs[1] joined by a colon; the same two
                                            // values are used below as address and port.
                                            dr1 = XtraMessageBox.Show(eMsg, Utils.getLocalizedString("NEW_DEVICE_DETECTED_ETHERNET") + " (" + cArgs.ConnectionArgs[0] + ":" + cArgs.ConnectionArgs[1] + ")", MessageBoxButtons.YesNo);
                                        }
                                    }
                                }

                                if (dr1 == DialogResult.Yes) {
                                    // prompt for firmware warning
                                    DialogResult dr = DialogResult.Yes;
                                    try {
                                        // If the firmware lookup throws, dr stays Yes and the
                                        // device is added without a warning.
                                        if (cArgs.Connection.Firmware > Global.getHighestSupportedFirmwareVersion()) {
                                            // Replace turns the literal backslash-r-backslash-n
                                            // sequences in the localized text into real line
                                            // breaks.
                                            dr = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_UNSUPPORTED_FIRMWARE_VERSION").Replace(@"\r\n","\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
                                        }
                                    } catch (Exception) {
                                    }
                                    // The ContainsKey guard keeps Hashtable.Add below from
                                    // throwing on a serial that is already monitored.
                                    if ((dr == DialogResult.Yes) && (!_monitoredDevices.ContainsKey(cArgs.Serial))) {
                                        HazelnutDeviceMonitor d = null;
                                        if (cArgs.Medium == "USB") {
                                            d = _central.getDeviceMonitor(cArgs.Serial);
                                        } else if (cArgs.Medium == "ETH") {
                                            try {
                                                // addEthernetDevice returns an object array whose
                                                // second element is cast to the monitor. Any failure
                                                // leaves d null, and that null is still stored under
                                                // the serial.
                                                d = (HazelnutDeviceMonitor)((object[])_central.addEthernetDevice(cArgs.ConnectionArgs[0], Convert.ToInt32(cArgs.ConnectionArgs[1])))[1];
                                            } catch (Exception) {
                                                d = null;
                                            }
                                        }
                                        _monitoredDevices.Add(cArgs.Serial, d);
                                        OnDeviceListRefresh(this, new EventArgs());
                                        // The device-added handler runs only after the monitor is
                                        // recorded and the list is refreshed.
                                        this.connectForm_DeviceAdded(sender, new DeviceAddedEventArgs(cArgs.Serial, false));
                                        // With AutoOpenConfigWindows off, the user is asked before
                                        // the config window opens; otherwise it opens straight
                                        // away.
                                        if (!Global.AutoOpenConfigWindows) {
                                            // prompt whether to open config window for this device
                                            DialogResult dr2 = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_OPEN_CONFIG_WINDOW"), Utils.getLocalizedString("MSGBOX_OPEN_CONFIG_WINDOW"), MessageBoxButtons.YesNo);
                                            if (dr2 == DialogResult.Yes) {
                                                openConfigScreen(cArgs.Serial);
                                            }
                                        } else {
                                            openConfigScreen(cArgs.Serial);
                                        }
                                    }
                                } else if (cArgs.Medium == "USB" && cArgs.Medium != "ETH") {
                                    // A declined USB device is removed from the central. A
                                    // declined Ethernet device is left in it.
                                    _central.removeDevice(cArgs.Serial);
                                }
                            }
                            // remove candidate from list
                            _promptQueue.RemoveAt(0);
                        }
                        // free prompting mode
                        _prompting = false;
                    } else {
                        // A loop is already running further up the stack, so this event is only
                        // queued for it.
                        if (!_promptQueue.Contains(e)) {
                            _promptQueue.Add(e);
                        }
                    }
                } else {
                    // During startup, detections are queued without prompting. They are handled by
                    // the loop above on a later call after _initializing is cleared.
                    if (!_promptQueue.Contains(e)) {
                        _promptQueue.Add(e);
                    }
                }
            } else {
                // Invoker required
                try {
                    // Runs this handler again on the UI thread through the delegate set in the
                    // constructor. Any exception from Invoke is discarded.
                    this.Invoke(NewDeviceConnectedToDeviceCentral, new object[] { sender, e });
                } catch (Exception) {
                }
            }
        }
        #endregion
        #region private void initLanguage(string Language)
        /// <summary>
        /// Sends the language to HazelnutDataTypeUtils, Utils and Global first, because every
        /// getLocalizedString call below reads it.
        /// </summary>
        private void initLanguage(string Language) {
            HazelnutDataTypeUtils.Language = Language;
            Utils.Language = Language;
            Global.setApplicationLanguage(Language);
            this.Text = Global.getApplicationTitle() + " " + Global.getApplicationVersion();
            rbpDevices.Text = Utils.getLocalizedString("GENERAL");
            rpgDeviceList.Text = Utils.getLocalizedString("DEVICES");
            bbiAddDevice.Caption = Utils.getLocalizedString("ADD");
            // Each button gets a new SuperToolTip, so switching language replaces the old title
            // and text instead of adding to them.
            SuperToolTip ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("ADD"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_ADD_DEVICE"));
            bbiAddDevice.SuperTip = ttAdd;
            bbiRemoveDevice.Caption = Utils.getLocalizedString("REMOVE");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("REMOVE"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_REMOVE_DEVICE"));
            bbiRemoveDevice.SuperTip = ttAdd;
            rpgDeviceActions.Text = Utils.getLocalizedString("ACTIONS");
            rpgVisualisation.Text = Utils.getLocalizedString("VISUALISATION");
            bbiDeviceChart2.Caption = Utils.getLocalizedString("VISUALISATION");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("VISUALISATION"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_CHART"));
            bbiDeviceChart2.SuperTip = ttAdd;
            bbiLoadChartProfile.Caption = Utils.getLocalizedString("LOAD");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("LOAD"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_LOAD_CHART"));
            bbiLoadChartProfile.SuperTip = ttAdd;
            rpgMasterDisplay.Text = Utils.getLocalizedString("MASTER_DISPLAY");
            bbiMasterDisplay.Caption = Utils.getLocalizedString("MASTER_DISPLAY");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("MASTER_DISPLAY"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_OPEN_MASTER_DISPLAY"));
            bbiMasterDisplay.SuperTip = ttAdd;
            rbpSettings.Text = Utils.getLocalizedString("SETTINGS");
            rpcMain.Text = "";
            bbiAbout.Caption = Utils.getLocalizedString("ABOUT");
            bbiHelp.Caption = Utils.getLocalizedString("HELP");
            rpgProfiles.Text = Utils.getLocalizedString("PROFILES");
            sbtApplyProfile.Text = Utils.getLocalizedString("APPLY2");
            sbtRemoveProfile.Text = Utils.getLocalizedString("REMOVE");
            bbiLoadProfile.Caption = Utils.getLocalizedString("LOAD_PROFILE");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("LOAD_PROFILE"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_LOAD_WORKSPACE"));
            bbiLoadProfile.SuperTip = ttAdd;
            bbiSaveProfile.Caption = Utils.getLocalizedString("SAVE_PROFILE");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("SAVE_PROFILE"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_SAVE_WORKSPACE"));
            bbiSaveProfile.SuperTip = ttAdd;
            bbiDeviceConfig.Caption = Utils.getLocalizedString("CONFIGURATION");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("CONFIGURATION"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_DEVICE_CONFIG"));
            bbiDeviceConfig.SuperTip = ttAdd;
            bbiLoadMDProfile.Caption = Utils.getLocalizedString("LOAD");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("LOAD"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_LOAD_MASTER_DISPLAY"));
            bbiLoadMDProfile.SuperTip = ttAdd;
            rpgDatabases.Text = Utils.getLocalizedString("DATABASES");
            bbiDatabases.Caption = Utils.getLocalizedString("DATABASES");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("DATABASES"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_DATABASES"));
            bbiDatabases.SuperTip = ttAdd;
            bbiDataGenerator.Caption = Utils.getLocalizedString("DATA_GENERATOR");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("DATA_GENERATOR"));
            ttAdd.Items.Add(Utils.getLocalizedString("TOOLTIP_DATA_GENERATOR"));
            bbiDataGenerator.SuperTip = ttAdd;
            // The service caption is built from Global's service title followed by the localized
            // word for configuration.
            bbiE3Service.Caption = Global.getServiceTitle() + " " + Utils.getLocalizedString("CONFIGURATION");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Global.getServiceTitle() + " " + Utils.getLocalizedString("CONFIGURATION"));
            bbiE3Service.SuperTip = ttAdd;
            // The service button is made visible every time the language is applied.
            bbiE3Service.Visibility = BarItemVisibility.Always;
            
            bbiDeviceRegistry.Caption = Utils.getLocalizedString("DEVICE_REGISTRY");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("DEVICE_REGISTRY"));
            bbiDeviceRegistry.SuperTip = ttAdd;
            
            rpgAnalyses.Text = Utils.getLocalizedString("CONSUMPTION_ANALYSES");
            bbiComparator.Caption = Utils.getLocalizedString("CYCLES");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("CYCLE_ANALYSIS"));
            bbiComparator.SuperTip = ttAdd;
            bbiTimeSpanAnalysis.Caption = Utils.getLocalizedString("TIMESPAN");
            ttAdd = new SuperToolTip();
            ttAdd.Items.AddTitle(Utils.getLocalizedString("TIMESPAN_ANALYSIS"));
            bbiTimeSpanAnalysis.SuperTip = ttAdd;
            bbiChpPlantAnalysis.Caption = Utils.getLocalizedString("CHP_PLANT_ANALYSIS");
            bbiChpPlantAnalysis2.Caption = Utils.getLocalizedString("CHP_PLANT_ANALYSIS");
            
            rpgSettings.Text = Utils.getLocalizedString("SETTINGS");
            bbiSettings.Caption = Utils.getLocalizedString("SETTINGS");
            ribbon.ApplicationButtonText = Utils.getLocalizedString("FILE");
            bbiTranslationManager.Caption = Utils.getLocalizedString("MANAGE_TRANSLATIONS");
            bbiQuit.Caption = Utils.getLocalizedString("QUIT");
            bsiDeviceOffline.Caption = Utils.getLocalizedString("NO_CONNECTION");
            bbiLoadChartWithAdjustedDatasource.Caption = Utils.getLocalizedString("LOAD_CHART_CHANGE_DATASOURCE");
            bsiCloneChartWithAdjustedDatasource.Caption = Utils.getLocalizedString("COPY_CHART_CHANGE_DATASOURCE");
            bsiAnalyses.Caption = Utils.getLocalizedString("ANALYSES");
            bsiDevice.Caption = Utils.getLocalizedString("DEVICES");
            bsiMasterDisplay.Caption = Utils.getLocalizedString("MASTER_DISPLAY");
            bsiDeviceChart2.Caption = Utils.getLocalizedString("VISUALISATION");
            bbiClose.Caption = Utils.getLocalizedString("CLOSE");
            
            bbiTimeSpanAnalysis2.Caption = Utils.getLocalizedString("TIMESPAN_ANALYSIS");
            // Copies the caption set above for bbiRemoveDevice, so this line must stay after that
            // assignment.
            bbiRemoveDevice2.Caption = bbiRemoveDevice.Caption;
        }
        #endregion
        #endregion

        #region Event handlers

        #region void OnDeviceCentralRefresh(object sender, EventArgs e)
        /// <summary>
        /// Runs when the central raises its refresh event. It redraws the connection dot of each
        /// active monitored device in the device tree and tells the device's config window when the
        /// connection drops or comes back.
        /// </summary>
        private void OnDeviceCentralRefresh(object sender, EventArgs e) {
            if (!InvokeRequired) {
                try {
                    ///
                    /// update connection status on selected device
                    /// 
                    ArrayList devMons = _central.getActiveDeviceMonitors(false);
                    // The dot is drawn only for serials that are both monitored and shown in the
                    // device tree.
                    if (devMons.Count > 0) {
                        foreach (HazelnutDeviceMonitor_LANVORIA DevMon in devMons) {
                            
                            /// check each monitored device for config settings window
                            if (_monitoredDevices.ContainsKey(DevMon.Serial) && _galleryDevices.ContainsKey(DevMon.Serial)) {
                                // Connected?
                                TreeListNode n = ((TreeListNode)_galleryDevices[DevMon.Serial]);
                                // The dot is painted straight onto the node's image object in
                                // column 1, so the tree's image changes in place without being
                                // replaced.
                                Image img = (Image)n.GetValue(1);
                                Graphics g = Graphics.FromImage(img);

                                bool conn = false;

                                // Connected means the connection is both open and valid; any other
                                // state draws the red dot.
                                if (DevMon.Connection.isOpen && DevMon.Connection.isValid) {
                                    // A 7 by 7 pixel dot in the top-left corner of the image.
                                    g.FillEllipse(Brushes.Green, new Rectangle(0, 0, 7, 7));
                                    conn = true;
                                } else {
                                    g.FillEllipse(Brushes.Red, new Rectangle(0, 0, 7, 7));
                                    conn = false;
                                }
                                if (_selectedDevice.Serial == DevMon.Serial) {
                                    // avoid covering underlying image next time
                                    beiDevices.EditValue = null;
                                    // Setting null first makes the bar editor see a change even
                                    // though the same image object is assigned again.
                                    beiDevices.EditValue = img;
                                    beiDevices.Refresh();
                                }
                                if (_configList.ContainsKey(DevMon.Serial)) {
                                    //refresh click-state
                                    frmDeviceConfig cfg = (frmDeviceConfig)_configList[DevMon.Serial];
                                    if (cfg != null && !conn) {
                                        // Each config window is notified only on a change:
                                        // ConnectionLost when it still thinks it is connected,
                                        // ConnectionRestored when it thinks it is not. Repeated
                                        // refreshes in the same state call neither.
                                        if (cfg.Connected) {
                                            cfg.ConnectionLost();
                                        }
                                    } else if (cfg != null) {
                                        if (conn && !cfg.Connected) {
                                            cfg.ConnectionRestored();
                                        }
                                    }
                                }
                            }
                        }
                    }
                } catch (Exception) {
                }

            } else {
                // Invoker required
                try {
                    // Runs this handler again on the UI thread through the RefreshDeviceCentral
                    // delegate. Any exception from Invoke is discarded.
                    this.Invoke(RefreshDeviceCentral, new object[] { sender, e });
                } catch (Exception) {
                }
            }
        }
        #endregion
        #endregion
    }
}
