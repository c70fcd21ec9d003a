/*
 * Holds the state of the application's ribbon main window: designer-created ribbon, docking, tree
 * list, popup and timer fields, events through which the form calls out to external handlers,
 * non-generic collections that are all created empty, reference fields that start null, and
 * handles for sound playback and two background threads. Three user32 imports let a window be
 * tested for the minimized state, shown and brought to the foreground. Dispose releases the
 * designer's component container and then hands off to the RibbonForm base.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using CydeTia;
using HazelnutLib2;
using libZPlay;
using System.ServiceProcess;
#pragma warning disable CAC001
namespace DorveVio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Designer Fields

        /// <summary>
        /// The Windows Forms designer registers non-visual components in this container, and
        /// Dispose below releases it, so anything placed in it is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpDevices;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDeviceList;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarEditItem beiDevices;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit ripDevices;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceConfig;
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSkin;
        private DevExpress.XtraBars.BarSubItem bsiVirtualDevices;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarSubItem bsiVirtualDevicesAdd;
        private DevExpress.XtraBars.BarSubItem bsiRemoveVirtualDevice;
        private DevExpress.Utils.ImageCollection imcImages;
        private DevExpress.Utils.ImageCollection iclLarge;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDeviceActions;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveDevice;
        private DevExpress.XtraBars.BarButtonItem bbiAddDevice;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVisualisation;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgProfiles;
        private DevExpress.XtraBars.BarButtonItem bbiLoadProfile;
        private DevExpress.XtraBars.BarButtonItem bbiSaveProfile;
        private DevExpress.XtraBars.Docking.DockPanel dpnProfiles;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraTreeList.TreeList trlProfiles;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcFilePath;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcTimeStamp;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcFileName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbtApplyProfile;
        private DevExpress.XtraEditors.SimpleButton sbtRemoveProfile;
        /// <summary>
        /// DevExpress component that presents MDI child windows as tabs instead of free-floating
        /// child windows.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem bbiMasterDisplay;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMasterDisplay;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory rpcMain;
        private DevExpress.XtraBars.BarButtonItem bbiLoadMDProfile;
        private DevExpress.XtraBars.BarButtonItem bbiDatabases;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDatabases;
        private DevExpress.XtraBars.BarButtonItem bbiAbout;
        private DevExpress.XtraBars.BarButtonItem bbiHelp;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread, so its handlers can touch
        /// controls directly, unlike work done on the Thread fields further down.
        /// </summary>
        private System.Windows.Forms.Timer tmrWorkspaceBackup;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceChart2;
        private DevExpress.XtraBars.BarButtonItem bbiDataGenerator;
        private DevExpress.XtraBars.BarButtonItem bbiComparator;
        private DevExpress.XtraBars.BarButtonItem bbiLoadChartProfile;
        private DevExpress.XtraBars.BarButtonItem bbiGerman;
        private DevExpress.XtraBars.BarButtonItem bbiEnglish;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgLanguage;
        private DevExpress.XtraBars.BarButtonItem bbiTimeSpanAnalysis;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnalyses;
        private DevExpress.XtraBars.BarButtonItem bbiPolish;
        private DevExpress.XtraBars.BarButtonItem bbiSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSettings;
        private DevExpress.XtraBars.PopupMenu pumFileMenu;
        private DevExpress.XtraBars.BarButtonItem bbiQuit;
        private DevExpress.XtraBars.BarStaticItem bsiSeparator1;
        /// <summary>
        /// The ribbon's application-button menu, shown as a dropdown rather than as a ribbon page.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.ApplicationMenu apmFileMenu;
        private DevExpress.XtraBars.BarButtonItem bbiE3Service;
        private DevExpress.XtraBars.BarButtonItem bbiTranslationManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraTreeList.TreeList trlDeviceList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSerial;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPicture;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit rpePicture;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rmeDescription;
        private DevExpress.XtraBars.BarButtonItem bbiDeviceRegistry;
        private DevExpress.XtraBars.BarButtonItem bbiChpPlantAnalysis;
        private DevExpress.XtraBars.BarButtonItem bbiSignalPoolParser;
        private DevExpress.XtraBars.BarStaticItem bsiDeviceOffline;
        private DevExpress.XtraBars.BarButtonItem bbiLoadChartWithAdjustedDatasource;
        private DevExpress.XtraBars.PopupMenu pumVisualisation;
        private DevExpress.XtraBars.BarSubItem bsiCloneChartWithAdjustedDatasource;
        private DevExpress.XtraBars.BarButtonItem bbiChpPlantAnalysis2;
        private System.Windows.Forms.Timer tmrPopupTimer;
        private System.Windows.Forms.Timer tmrFleaTimer;
        private DevExpress.XtraBars.BarSubItem bsiDeviceChart2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarSubItem bsiDevice;
        private DevExpress.XtraBars.BarSubItem bsiAnalyses;
        private DevExpress.XtraBars.BarSubItem bsiMasterDisplay;
        private DevExpress.XtraBars.PopupMenu pumMdiContextMenu;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveDevice2;
        private DevExpress.XtraBars.BarButtonItem bbiClose;
        private DevExpress.XtraBars.BarButtonItem bbiTimeSpanAnalysis2;

        #endregion Designer Fields

        #region Variable Declarations

        /// <summary>
        /// The delegate returns an untyped Hashtable. Raising GetGlobalDataCache with no subscriber
        /// throws NullReferenceException, so check it for null first. With several subscribers only
        /// the last handler's return value reaches the caller.
        /// </summary>
        public delegate Hashtable DelegateGetGlobalDataCache();
        public event DelegateGetGlobalDataCache GetGlobalDataCache;

        #region Delegates

        /// <summary>
        /// These events use delegate types declared outside this class. Like GetGlobalDataCache
        /// they are null until a handler is attached, so the same null check applies before raising
        /// them.
        /// </summary>
        public event DelegateDeviceCentralRefresh RefreshDeviceCentral;
        public event DelegateOpenConfigScreen OpenConfigScreen;

        public event DelegateDeviceListRefresh DeviceListRefresh;
        public event DelegateDeviceCentralNewDeviceConnected NewDeviceConnectedToDeviceCentral;
        #endregion

        private DisplayAgentCreatedEventHandler m;
        /// <summary>
        /// Starts null, so any use of _central must be guarded until something assigns it.
        /// </summary>
        private HazelnutDeviceCentral _central = null;
        /// <summary>
        /// This starts as an empty monitor, not as a null reference.
        /// </summary>
        private HazelnutDeviceMonitor _selectedDevice = new HazelnutDeviceMonitor();
        /// <summary>
        /// ArrayList and Hashtable are non-generic, so entries come back as object and must be
        /// cast. A wrong cast fails at run time with InvalidCastException, not at compile time. A
        /// missing Hashtable key yields null rather than an exception.
        /// </summary>
        private ArrayList _deviceList = new ArrayList();
        private Hashtable _monitoredDevices = new Hashtable();
        private Hashtable _galleryDevices = new Hashtable();
        private Hashtable _displayAgents = new Hashtable();
        private Hashtable _configList = new Hashtable();
        private Hashtable _logList = new Hashtable();
        private ArrayList _chartList = new ArrayList();
        private ArrayList _timeSpanAnalyses = new ArrayList();
        private ArrayList _cycleAnalyses = new ArrayList();
        private ArrayList _chpPlantAnalyses = new ArrayList();
        private ArrayList _chpPlantAnalyses2 = new ArrayList();

        /// <summary>
        /// Unlike the collections around it, _recent is not created here and stays null until it is
        /// assigned, so code that uses it must not assume a list exists.
        /// </summary>
        private ArrayList _recent = null;

        /// <summary>
        /// _initializing starts true while _prompting starts false. Code that reads either flag
        /// sees these values until something changes them.
        /// </summary>
        private bool _initializing = true;
        private bool _prompting = false;
        private ArrayList _promptQueue = new ArrayList();
        /// <summary>
        /// Each of these lists starts empty. Because they are non-generic, an item of any type can
        /// be added, and a reader must cast it back to the type it expects.
        /// </summary>
        private ArrayList _cfgScreensToOpen = new ArrayList();

        private ArrayList _masterDisplaysToOpen = new ArrayList();

        private ArrayList _chartScreensToOpen = new ArrayList();

        private ArrayList _cycleAnalysesToOpen = new ArrayList();

        private ArrayList _timeSpanAnalysesToOpen = new ArrayList();
        private ArrayList _chpPlantAnalysesToOpen = new ArrayList();
        private ArrayList _chpPlantAnalyses2ToOpen = new ArrayList();

        // remember last open window! 
        private String[] _lastOpenWindow = new String[40];

        /// <summary>
        /// These form references start null. A null value here is the only sign that no instance
        /// has been created or assigned yet.
        /// </summary>
        private frmConnectDevice connectForm = null;
        private frmDatabases databaseForm = null;
        private frmDeviceRegistry registryForm = null;
        private frmWaiting _waitFormLoggerFile = null;

        /// <summary>
        /// Left unassigned, so it is null until a SoundPlayer is created. SoundPlayer plays only
        /// WAV data.
        /// </summary>
        private System.Media.SoundPlayer _soundPlayer;

        /// <summary>
        /// _fleaPlayer defaults to null and _nowPlayingTheFlea defaults to false. The ZPlay
        /// instance must be created before any call on it.
        /// </summary>
        private ZPlay _fleaPlayer;
        private bool _nowPlayingTheFlea;
        #endregion Variable Declarations

        /// <summary>
        /// Returns true when the given window is minimized (iconic).
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// nCmdShow takes a Win32 SW_ constant such as SW_RESTORE or SW_SHOW. The return value
        /// reports whether the window was visible before the call, not whether the call succeeded.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Windows can refuse a foreground change from a process that is not allowed to take focus,
        /// and in that case the call returns false.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Code on these threads runs off the UI thread, so it must reach controls through
        /// Control.Invoke or BeginInvoke and not touch them directly.
        /// </summary>
        private System.Threading.Thread workspaceBackupThread;
        private System.Threading.Thread databaseMaintenanceThread;
        /// <summary>
        /// Both flags start false, and they are plain fields with no synchronization of their own.
        /// </summary>
        private bool databaseMaintenanceRunning = false;
        private bool skipDatabaseMaintenance = false;

        /// <summary>
        /// Dispose(true) comes from Dispose() and Dispose(false) comes from the finalizer. Only the
        /// first case releases components, because managed objects may already be finalized by
        /// then. base.Dispose runs last so the form's window handle and child controls are released
        /// after the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
