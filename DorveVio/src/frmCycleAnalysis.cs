/*
 * Holds the state of a ribbon form that compares analyzed cycles in a chart, a grid and a list of
 * defined scales. Both constructors run the same two steps in a fixed order: first
 * InitializeComponent builds the controls, then init receives either null or a
 * CycleAnalysisFileSaveDataPlus. The fields fall into groups that later code reads and writes. The
 * anl group holds the settings of the cycles currently analyzed. The old group holds the settings
 * of the last attempted analysis, the sel dates hold a selected range, and the db groups hold
 * import and connection values. Several dates start at 1 January 1700.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;

using pririVan;
using CydeTia;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmCycleAnalysis : RibbonForm
    {
        #region Class Delegates

        /// <summary>
        /// Public field, so code outside the form can assign or replace the handler directly. It
        /// holds null until someone does, and invoking it while null would throw a
        /// NullReferenceException.
        /// </summary>
        public DelegateDeviceRegistryRefreshed DeviceRegistryRefreshed;

        #endregion

        #region Private Class Members

        /// <summary>
        /// These Hashtables are not created here and stay null until assigned. Because Hashtable is
        /// untyped, every lookup returns object and must be cast by the reader.
        /// </summary>
        private Hashtable _definedScales;
        private Hashtable _dataSets;
        private Hashtable _visibleSeries;
        private AxisX _xAxis;
        /// <summary>
        /// An int field with no initializer, so it starts at 0 despite its constant-style name.
        /// </summary>
        private int SCALE_COUNT;
        private bool _autoMode;

        /// <summary>
        /// Starts as null, and targetCycle starts as null too, until an assignment sets them.
        /// </summary>
        private SecondaryAxisY targetAxis;
        private string targetCycle;

        /// <summary>
        /// Created eagerly, so dtResults is never null even before an analysis has filled it. The
        /// temp file path starts as an empty string rather than null.
        /// </summary>
        private DataTable dtResults = new DataTable();
        private string dtResultsTempFile = "";
        /// <summary>
        /// Both flags start true. _showLegend starts with the legend shown, and _splitterFirstShown
        /// stays true until code clears it.
        /// </summary>
        private bool _showLegend = true;
        private bool _splitterFirstShown = true;

        /// <summary>
        /// anlToggle starts at 0. The following position, value and unit fields start at -1, and
        /// anlSource starts at 1, so code that reads them before any analysis sees exactly these
        /// values.
        /// </summary>
        private int anlToggle;  // ANALYTICAL VARIABLES  (HOLD PROGRAM SETTINGS FOR CURRENTLY ANALYZED CYCLES)
        private int anlGroup = -1;
        private int anlPosition = -1;
        private int anlSource = 1;
        private int anlValue = -1;
        private int anlUnit = -1;
        /// <summary>
        /// Starts false, so the anl credentials below apply unless this flag is set.
        /// </summary>
        private bool anlWinAuth = false;
        /// <summary>
        /// Array of three bools, all false when the form is built; indexes 0 to 2 are the only
        /// valid ones.
        /// </summary>
        private bool[] avlModes = new bool[3];
        /// <summary>
        /// These connection strings start empty rather than null, so string calls on them are valid
        /// before an analysis sets them.
        /// </summary>
        private string anlServer = "";
        private string anlInstance = "";
        private string anlDatabase = "";
        private string anlUser = "";
        private string anlPassword = "";
        /// <summary>
        /// 1 January 1700 is the starting value for both ends of the range. Any real timestamp
        /// compares later than it. Example: anlMinDate &lt; new DateTime(2000, 1, 1) is true until
        /// a real date is stored.
        /// </summary>
        private DateTime anlMinDate = new DateTime(1700, 1, 1);
        private DateTime anlMaxDate = new DateTime(1700, 1, 1);

        /// <summary>
        /// Unlike the anl counterparts, these ints start at 0, not -1. So before any attempt,
        /// oldGroup (0) differs from anlGroup (-1), and a comparison between the two groups reports
        /// a change.
        /// </summary>
        private int oldGroup; // OLD VARIABLES  (HOLD PROGRAM SETTINGS FOR LAST ATTEMPTED ANALYSIS)
        private int oldPosition;
        private int oldValue;
        private int oldUnit;
        /// <summary>
        /// Server, instance and database start as empty strings, matching the empty starting values
        /// of the anl strings.
        /// </summary>
        private string oldServer = "";
        private string oldInstance = "";
        private string oldDatabase = "";

        /// <summary>
        /// The selected range uses the same 1700 starting date as the anl and db ranges, so all
        /// three groups compare equal before any date is set.
        /// </summary>
        private DateTime selMinDate = new DateTime(1700, 1, 1);
        private DateTime selMaxDate = new DateTime(1700, 1, 1);

        /// <summary>
        /// The title starts empty. The bool flags below start false, and _printPreview starts null
        /// until a preview form is assigned.
        /// </summary>
        private string _title = "";
        private bool _showVF;
        private bool _showGV;
        private bool _showTV;
        private bool _showTE;
        private bool _showPR;
        private bool _internal;
        private bool _skip;
        private frmPrintPreview _printPreview;

        /// <summary>
        /// The import timestamp uses the same 1700 starting date. valGroup and valPosition start at
        /// -1 and valSource at 1, matching the anl defaults.
        /// </summary>
        private DateTime dbImportTimeStamp = new DateTime(1700, 1, 1);  // DATABASE VARIABLES    Variables to be used when importing from UserPrograms database
        private int valGroup = -1;
        private int valPosition = -1;
        private int valSource = 1;
        /// <summary>
        /// An int rather than a bool, starting at 0. dbValueId starts at -1 like the other
        /// identifiers.
        /// </summary>
        private int dbTableExists = 0;
        private int dbValueId = -1;
        /// <summary>
        /// The database range starts with both ends at the 1700 date, so a real range has not yet
        /// been read.
        /// </summary>
        private DateTime dbMinDate = new DateTime(1700, 1, 1);
        private DateTime dbMaxDate = new DateTime(1700, 1, 1);
        /// <summary>
        /// Neither DataTable is created here, so both are null until assigned, unlike dtResults
        /// above.
        /// </summary>
        private DataTable uniqueGroupMembers;
        private DataTable dbImportData2;

        /// <summary>
        /// These fields have no initializers. The strings are null rather than empty, unlike the
        /// anl and old strings, and dbWinAuth is false. Calling a string method on any of them
        /// before assignment would throw.
        /// </summary>
        private string dbServer;                                        // DATABASE VARIABLES    Variables to be used only when the cycle viewer is 'Opened' and analysis settings are 'Loaded'   
        private string dbInstance;
        private string dbDatabase;
        private string dbUser;
        private string dbPassword;
        private bool dbWinAuth;

        #endregion

        #region Ranges

        /// <summary>
        /// Starts at the same 1700 date as the other ranges.
        /// </summary>
        private DateTime targetDate = new DateTime(1700, 1, 1);
        /// <summary>
        /// Starts as the left button, so code that reads it before any mouse input sees Left.
        /// </summary>
        private MouseButtons _lastMouseButton = MouseButtons.Left; 

        #endregion

        #region Designer Controls

        /// <summary>
        /// Container for designer components. The controls below are created by
        /// InitializeComponent, not by field initializers, so they are null until it has run.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpComparator;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCycles;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.BarButtonItem bbiAnalyzeCycles;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpCycles;
        private DevExpress.XtraGrid.GridControl gcCycles;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCycles;
        private DevExpress.XtraTab.XtraTabPage xtpComparison;
        private DevExpress.XtraTab.XtraTabPage xtpComparisonData;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckedListBoxControl clbcCycles;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckedListBoxControl clbcWatchedValues;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.ContextMenuStrip cmsCycles;
        private System.Windows.Forms.ToolStripMenuItem tmiCompare1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAxis;
        private DevExpress.XtraBars.BarButtonItem bbiAddAxis;
        private DevExpress.XtraBars.BarButtonItem bbiEditAxis;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveAxis;
        private DevExpress.XtraTab.XtraTabPage xtpAxis;
        private DevExpress.XtraTreeList.TreeList trlDefinedScales;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcAxisID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcAxisCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcFrom;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcTo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcOnOff;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rceCheck;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCustom;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcAxisColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit rceAxisColor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcAlignment;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcAlignmentCaption;
        private DevExpress.XtraBars.BarButtonItem bbiAddSeriesToComparison;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory rpcComparator;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveSeriesFromComparison;
        private DevExpress.Utils.ImageCollection iclLargeImages;
        private DevExpress.Utils.ImageCollection iclImages;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgLegend;
        private DevExpress.XtraBars.BarButtonItem bbiToggleLegend;
        private DevExpress.XtraBars.BarButtonItem bbiEditComparedSeries;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgComparison;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTab.XtraTabPage xtpDataSource;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton sbtStartAnalysis;
        private DevExpress.XtraEditors.LabelControl lblErrorDateRange;
        private DevExpress.XtraEditors.LabelControl lblErrorGroupPosition;
        private DevExpress.XtraEditors.LabelControl lblErrorDatabase;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblTimeSpanFromCaption;
        private DevExpress.XtraEditors.LabelControl lblTimeSpanFrom;
        private DevExpress.XtraEditors.DateEdit dteFromDate;
        private DevExpress.XtraEditors.LabelControl lblTimeSpanTo;
        private DevExpress.XtraEditors.DateEdit dteToDate;
        private DevExpress.XtraEditors.TimeEdit tedToTime;
        private DevExpress.XtraEditors.LabelControl lblTimeSpanToCaption;
        private DevExpress.XtraEditors.TimeEdit tedFromTime;
        private DevExpress.XtraEditors.LabelControl lblGroupPosition;
        private DevExpress.XtraEditors.ComboBoxEdit cbeGroupPosition;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDatabaseConnection;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.LabelControl lblErrorRowCount;
        private DevExpress.XtraEditors.LabelControl lblCycleToggleModeCaption;
        private DevExpress.XtraEditors.LabelControl lblCycleDuration;
        private DevExpress.XtraEditors.LabelControl lblCycleDurationCaption;
        private DevExpress.XtraEditors.LabelControl lblRowCountValue;
        private DevExpress.XtraEditors.LabelControl lblRowCountCaption;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton sbtAddSeriesToComparison;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton sbtRemoveSeriesFromComparison;
        private DevExpress.XtraEditors.SimpleButton sbtEditComparedSeries;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem bbiPrintPreview;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPrintExport;
        private DevExpress.XtraGrid.GridControl gcComparisonData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComparisonData;
        private DevExpress.XtraEditors.SimpleButton sbtRemoveSeriesFromComparison2;
        private DevExpress.XtraEditors.SimpleButton sbtEditComparedSeries2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnalysisSettings;
        private DevExpress.XtraBars.BarEditItem beiCustomCaption;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteCustomCaption;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeCycleToggleMode;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton sbtRefreshGroupPositionList;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCycleValue;
        private DevExpress.XtraEditors.LabelControl lblCycleValue;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkAddToExistingAnalysis;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.DropDownButton ddbShowInChart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraBars.PopupMenu pumShowInChart;
        private DevExpress.XtraEditors.SimpleButton sbtProceedWithThisRange;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblErrorRange;
        private DevExpress.XtraEditors.SimpleButton sbtSaveCycle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcTextColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit rceTextColor;

        #endregion

        #region Constructors

        /// <summary>
        /// The field initializers above have already run when this body starts. InitializeComponent
        /// comes first so that every control exists when init runs. The null argument sends init
        /// the same path as a call with no loaded file data.
        /// </summary>
        public frmCycleAnalysis()
        {
            InitializeComponent();
            init(null);
        }

        /// <summary>
        /// Same order as the parameterless constructor. The controls are built first, then init
        /// receives the loaded file data; the constructor does not check fileData for null.
        /// </summary>
        public frmCycleAnalysis(CycleAnalysisFileSaveDataPlus fileData)
        {
            InitializeComponent();
            init(fileData);
        }

        #endregion
    }
}
