/*
 * Declares the state and the controls of a DevExpress ribbon form, and the two constructors that
 * set it up. The fields fall into groups for analysis data, comparison settings, axis and scale
 * settings, comparison display flags, export and database settings, and the controls and
 * components that the designer assigns. Both constructors follow the same order:
 * InitializeComponent first, then a shared init method. The parameterless constructor passes null
 * to init, and the other passes a ChpPlantAnalysisFileSaveDataPlus object. Every field keeps the
 * start value shown here until other code changes it.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using HazelnutLib2;
using DevExpress.XtraCharts;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Declarations

        #region AnalysisData Variables Declaration
        /// <summary>
        /// dtResults and dtData start as empty DataTable instances, not null, so reading their Rows
        /// or Columns before anything is loaded gives zero entries instead of throwing a
        /// NullReferenceException.
        /// </summary>
        private DataTable dtResults = new DataTable();
        /// <summary>
        /// This path field starts as an empty string, not null, so string members can be called on
        /// it safely.
        /// </summary>
        private string dtResultsTempFile = "";
        private DataTable dtData = new DataTable();
        #endregion

        #region Common Data Declarations
        /// <summary>
        /// This is a public delegate field, not an event, so any code holding the form can assign,
        /// replace or invoke it. It is null until something assigns it, and invoking it while null
        /// throws a NullReferenceException, so each call site must check it first.
        /// </summary>
        public DelegateDeviceRegistryRefreshed DeviceRegistryRefreshed;
        /// <summary>
        /// cmpMode, cmpUnit, anlGroup, anlPosition, _anlValue and anlUnit all take the int default
        /// of 0; cmpDiagramMode alone starts at 1.
        /// </summary>
        private int cmpMode;
        private int cmpDiagramMode = 1;
        private int cmpUnit;
        private int anlGroup;
        private int anlPosition;
        private int _anlValue;
        private int anlUnit;
        /// <summary>
        /// Date fields in this class start at 1 January 1700 instead of DateTime.MinValue, so a
        /// field that has not been set compares as earlier than any real timestamp after that day.
        /// </summary>
        private DateTime cmpStamp = new DateTime(1700, 1, 1);
        private String cmpString = "";
        /// <summary>
        /// Starts false by default.
        /// </summary>
        private bool anlWinAuth;
        #endregion
        #region Axis Tab Declarations
        /// <summary>
        /// anlSource starts at 1, while the other int fields in this group start at 0.
        /// </summary>
        private int anlSource = 1;
        /// <summary>
        /// Holds four flags, all false after construction; the valid indexes are 0 to 3, and any
        /// other index throws IndexOutOfRangeException.
        /// </summary>
        private bool[] avlModes = new bool[4];
        /// <summary>
        /// Each connection string field in this group starts as "", so concatenating them or
        /// calling Length on them never meets null.
        /// </summary>
        private String anlServer = "";
        private String anlInstance = "";
        private String anlDatabase = "";
        private String anlUser = "";
        private String anlPassword = "";
        /// <summary>
        /// All four date bounds start at 1 January 1700. With these start values a min/max pair is
        /// equal, not ordered, until real dates are stored.
        /// </summary>
        private DateTime anlMinDate = new DateTime(1700, 1, 1);
        private DateTime anlMaxDate = new DateTime(1700, 1, 1);
        private DateTime selMinDate = new DateTime(1700, 1, 1);
        private DateTime selMaxDate = new DateTime(1700, 1, 1);
        /// <summary>
        /// The three Hashtable fields and _xAxis are declared without an instance, so they stay
        /// null until assigned. Hashtable stores its keys and values as object, so every read needs
        /// a cast back to the stored type.
        /// </summary>
        private Hashtable _definedScales;
        private Hashtable _dataSets;
        private Hashtable _visibleSeries;
        private AxisX _xAxis;
        /// <summary>
        /// SCALE_COUNT is an ordinary mutable instance field, not a const, despite its naming
        /// style; it starts at 0.
        /// </summary>
        private int SCALE_COUNT;
        /// <summary>
        /// _autoMode, _internal and _skip all start false.
        /// </summary>
        private bool _autoMode;
        private bool _internal;
        private bool _skip;
        #endregion
        #region Comparison Tab Declarations
        /// <summary>
        /// _showLegend and _splitterFirstShown are the only flags in this group that start true;
        /// the eight _show flags below start false.
        /// </summary>
        private bool _showLegend = true;
        private bool _splitterFirstShown = true;
        /// <summary>
        /// Stays null until assigned, so any member access before then throws.
        /// </summary>
        private SecondaryAxisY targetAxis;
        private DateTime targetDate = new DateTime(1700, 1, 1);
        /// <summary>
        /// targetCycle starts null, unlike _title and the anl strings, which start as "".
        /// </summary>
        private String targetCycle;
        /// <summary>
        /// Left is set explicitly because the default MouseButtons value would be None, which is 0;
        /// Left is a different flag value.
        /// </summary>
        private MouseButtons _lastMouseButton = MouseButtons.Left;
        private bool _showEE;
        private bool _showIO;
        private bool _showES;
        private bool _showEP;
        private bool _showTV;
        private bool _showMN;
        private bool _showMX;
        private bool _showCN;
        private String _title = "";
        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        private frmPrintPreview _printPreview;
        /// <summary>
        /// _maxSeries starts at 8.
        /// </summary>
        private int _maxSeries = 8;
        #endregion
        #region Export Declarations
        /// <summary>
        /// dbTableExists is an int, not a bool, and starts at 0.
        /// </summary>
        private int dbTableExists;
        /// <summary>
        /// uniqueGroupMembers and dbImportData2 start null, unlike dtResults and dtData, which are
        /// created empty when the form is constructed.
        /// </summary>
        private DataTable uniqueGroupMembers;
        private DataTable dbImportData2;
        private DateTime dbImportTimeStamp = new DateTime(1700, 1, 1);
        /// <summary>
        /// The db connection strings start null, unlike their anl counterparts, which start as "".
        /// Null-safe handling is needed here until they are set.
        /// </summary>
        private String dbServer;
        private String dbInstance;
        private String dbDatabase;
        private String dbUser;
        private String dbPassword;
        /// <summary>
        /// Starts false by default.
        /// </summary>
        private bool dbWinAuth;
        /// <summary>
        /// valGroup, valPosition and dbValueId start at -1 rather than the int default of 0, so 0
        /// stays distinct from the start value.
        /// </summary>
        private int valGroup = -1;
        private int valPosition = -1;
        private int dbValueId = -1;
        /// <summary>
        /// Same 1 January 1700 start value as the other date bounds.
        /// </summary>
        private DateTime dbMinDate = new DateTime(1700, 1, 1);
        private DateTime dbMaxDate = new DateTime(1700, 1, 1);
        #endregion
        #region Designer code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// In the WinForms designer pattern, InitializeComponent creates these control and
        /// component fields. Each one is null before that call, so no constructor code may touch
        /// them earlier.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpComparator;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnalysis;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.BarButtonItem bbiAnalyzeChpPlantData;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpData;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraTab.XtraTabPage xtpComparison;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.CheckedListBoxControl clbcChpPlantData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckedListBoxControl clbcWatchedValues;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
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
        private DevExpress.XtraTab.XtraTabPage xtpFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIntegrationUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.ComboBoxEdit cmbQuarter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private DevExpress.XtraEditors.LabelControl lblDayCaption;
        private DevExpress.XtraEditors.LabelControl lblWeekCaption;
        private DevExpress.XtraEditors.LabelControl lblMonthCaption;
        private DevExpress.XtraEditors.LabelControl lblQuarterCaption;
        private DevExpress.XtraEditors.LabelControl lblYearCaption;
        private DevExpress.XtraEditors.LabelControl lblIntegrationUnitCaption;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDay;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWeek;
        private DevExpress.XtraEditors.LabelControl lblAnalyzedDataCaption;
        private DevExpress.XtraEditors.SimpleButton sbtCompareChpPlantData;
        private DevExpress.XtraEditors.LabelControl lblRowCountCaption;
        private DevExpress.XtraEditors.LabelControl lblLatestDateCaption;
        private DevExpress.XtraEditors.LabelControl lblEarliestDateCaption;
        private DevExpress.XtraEditors.LabelControl lblLatestDate;
        private DevExpress.XtraEditors.LabelControl lblEarliestDate;
        private DevExpress.XtraEditors.LabelControl lblRowCount;
        private DevExpress.XtraBars.BarEditItem beiCustomCaption;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteCustomCaption;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnalysisSettings;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarButtonItem bbiReAnalyze;
        private DevExpress.XtraBars.BarButtonItem bbiReAnalyzeEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblComparedChpPlantDataCaption;
        private DevExpress.XtraEditors.ListBoxControl lbcComparedChpPlantData;
        private DevExpress.XtraEditors.LabelControl lblDayWarning;
        private DevExpress.XtraEditors.LabelControl lblWeekWarning;
        private DevExpress.XtraEditors.LabelControl lblMonthWarning;
        private DevExpress.XtraEditors.LabelControl lblQuarterWarning;
        private DevExpress.XtraEditors.LabelControl lblYearWarning;
        private DevExpress.XtraEditors.LabelControl lblWarningMessage;
        private DevExpress.XtraTab.XtraTabPage xtpDataSource;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDatabaseConnection;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.LabelControl lblGroupPosition;
        private DevExpress.XtraEditors.ComboBoxEdit cbeGroupPosition;
        private DevExpress.XtraEditors.LabelControl lblChpPlantDataFromCaption;
        private DevExpress.XtraEditors.LabelControl lblChpPlantDataFrom;
        private DevExpress.XtraEditors.DateEdit dteFromDate;
        private DevExpress.XtraEditors.LabelControl lblChpPlantDataTo;
        private DevExpress.XtraEditors.DateEdit dteToDate;
        private DevExpress.XtraEditors.TimeEdit tedToTime;
        private DevExpress.XtraEditors.LabelControl lblChpPlantDataToCaption;
        private DevExpress.XtraEditors.TimeEdit tedFromTime;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblErrorDatabase;
        private DevExpress.XtraEditors.LabelControl lblErrorGroupPosition;
        private DevExpress.XtraEditors.LabelControl lblErrorDateRange;
        private DevExpress.XtraEditors.SimpleButton sbtStartAnalysis;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton sbtEditComparedChpPlantData;
        private DevExpress.XtraEditors.SimpleButton sbtRemoveComparedChpPlantData;
        private DevExpress.XtraEditors.SimpleButton sbtRemoveComparedChpPlantData2;
        private DevExpress.XtraEditors.SimpleButton sbtEditComparedChpPlantData2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.LabelControl lblComparisonModeCaption;
        private DevExpress.XtraEditors.ComboBoxEdit cmbComparisonMode;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPrintExport;
        private DevExpress.XtraBars.BarButtonItem bbiExportGridToPdf;
        private DevExpress.XtraBars.BarButtonItem bbiExportDiagramToPdf;
        private DevExpress.XtraBars.BarButtonItem bbiExportBothToPdf;
        private DevExpress.XtraBars.BarButtonItem bbiExportGridToXls;
        private DevExpress.XtraBars.BarButtonItem bbiExportDiagramToXls;
        private DevExpress.XtraBars.BarButtonItem bbiExportBothToXls;
        private DevExpress.XtraBars.BarButtonItem bbiPrintGrid;
        private DevExpress.XtraBars.BarButtonItem bbiPrintChart;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem bbiPrintPreview;
        private DevExpress.XtraEditors.SimpleButton sbtRefreshGroupPositionList;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCycleValue;
        private DevExpress.XtraEditors.LabelControl lblCycleValue;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit chkAddToExistingAnalysis;
        private DevExpress.XtraEditors.DropDownButton ddbShowInChart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.PopupMenu pumShowInChart;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcTextColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit rceTextColor;
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the form without file data; init receives null.
        /// </summary>
        public frmChpPlantAnalysis()
        {
            // Runs first so that the designer-created controls exist before init executes.
            InitializeComponent();
            init(null);
        }

        /// <summary>
        /// Creates the form from a ChpPlantAnalysisFileSaveDataPlus object, passing it unchanged to
        /// the same init method that the parameterless constructor uses.
        /// </summary>
        public frmChpPlantAnalysis(ChpPlantAnalysisFileSaveDataPlus fileData)
        {
            // Same order as the other constructor: controls first, then init.
            InitializeComponent();
            init(fileData);
        }
        #endregion
    }
}
