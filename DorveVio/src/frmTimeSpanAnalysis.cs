/*
 * A DevExpress ribbon form that holds the state of a time-span analysis: data and result tables,
 * two sets of database connection settings, selected dates, groups and positions, chart axis and
 * series bookkeeping, and the controls built in the designer. Both constructors first build the
 * controls with InitializeComponent and then pass any saved file data, or null, to init. Field
 * initializers run before either constructor body, so init sees empty tables, empty strings, the
 * 1700 start dates and the -1 selections until it changes them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using DevExpress.XtraTabbedMdi;
using Microsoft.Win32;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using Microsoft;
using Microsoft.WindowsAPICodePack.Dialogs;
using HazelnutLib2;
using DevExpress.XtraEditors;

namespace DorveVio {
    public partial class frmTimeSpanAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm {

      /// <summary>
      /// This is a public delegate field, not an event, so outside code can replace or invoke it
      /// directly. It is null until assigned, so invoking it needs a null check.
      /// </summary>
      public DelegateDeviceRegistryRefreshed DeviceRegistryRefreshed;
      #region public structures and constants
      /// <summary>
      /// Starts as an empty table with no columns and no rows, not as null. Code can therefore read
      /// dtResults.Rows.Count and get 0 before anything fills it, with no null check.
      /// </summary>
      DataTable dtResults = new DataTable();
      /// <summary>
      /// Starts as an empty string, not null. A test for whether a temporary file name has been set
      /// should check for empty, because a null test would pass on the untouched value.
      /// </summary>
      string dtResultsTempFile = "";

      #endregion
      #region private members
      /// <summary>
      /// Has the same empty-not-null start as dtResults: zero columns and zero rows when the form
      /// is constructed.
      /// </summary>
      DataTable dtData = new DataTable();
      /// <summary>
      /// cmpMode and cmpUnit start at 0 and cmpDiagramMode starts at 1, so the diagram setting
      /// begins on a different choice from the other two. As plain ints they accept any value, so
      /// any range check belongs to the code that reads them.
      /// </summary>
      int cmpMode = 0;
      int cmpUnit = 0;
      int cmpDiagramMode = 1;
      /// <summary>
      /// These dates start at 1 January 1700 instead of default(DateTime). A test against
      /// DateTime.MinValue will therefore not treat an unassigned field as unset.
      /// </summary>
      DateTime cmpStamp = new DateTime(1700, 01, 01);
      /// <summary>
      /// Starts empty rather than null, so string members such as Length (0 here) can be used on it
      /// at once.
      /// </summary>
      string cmpString = "";
      /// <summary>
      /// anlSource starts at 1, while anlGroup and anlPosition start at 0. Here 0 is an ordinary
      /// start value, unlike valGroup and valPosition further down, which keep -1 as their start.
      /// </summary>
      int anlSource = 1;
      int anlGroup = 0;
      int anlPosition = 0;
      /// <summary>
      /// Starts at 0, unlike the matching database-side dbValueId, which starts at -1.
      /// </summary>
      int _anlValue = 0;
      /// <summary>
      /// Four flags, all false at construction. Valid indexes are 0 to 3; anything outside that
      /// range throws IndexOutOfRangeException.
      /// </summary>
      bool[] avlModes = new bool[4];
      /// <summary>
      /// These are the analysis connection settings. They pair field for field with the db*
      /// settings further down: server, instance, database, user, password and
      /// Windows-authentication flag. Every string in both sets starts empty, so neither set names
      /// a server or database until it is assigned.
      /// </summary>
      string anlServer = "";
      string anlInstance = "";
      string anlDatabase = "";
      string anlUser = "";
      string anlPassword = "";
      /// <summary>
      /// Starts at 0, the same start value as cmpUnit.
      /// </summary>
      int anlUnit = 0;
      /// <summary>
      /// The min and max dates start equal, so anlMaxDate - anlMinDate is TimeSpan.Zero until one
      /// of them is set. selMinDate and selMaxDate below start the same way.
      /// </summary>
      DateTime anlMinDate = new DateTime(1700, 01, 01);
      DateTime anlMaxDate = new DateTime(1700, 01, 01);
      DateTime selMinDate = new DateTime(1700, 01, 01);
      DateTime selMaxDate = new DateTime(1700, 01, 01);
      /// <summary>
      /// Starts false, the same as dbWinAuth in the matching database-side set.
      /// </summary>
      bool anlWinAuth = false;
      /// <summary>
      /// Only two bool fields in this class start true: this one and _splitterFirstShown. Every
      /// other flag, including the four _show* value flags, starts false.
      /// </summary>
      bool _showLegend = true;
      /// <summary>
      /// Starts true, unlike most of the other bool flags here. Code that acts on it only once has
      /// to reset it itself, because nothing here changes it.
      /// </summary>
      bool _splitterFirstShown = true;
      /// <summary>
      /// Starts as MouseButtons.Left, so a read before any mouse input reports the left button
      /// rather than MouseButtons.None.
      /// </summary>
      MouseButtons _lastMouseButton = MouseButtons.Left;
      /// <summary>
      /// The three Hashtables are not created here and stay null until assigned. Their entries come
      /// back as object and must be cast when read.
      /// </summary>
      Hashtable _definedScales;
      Hashtable _dataSets;
      Hashtable _visibleSeries;
      /// <summary>
      /// Shares the 1700 start value with cmpStamp and the other date fields, so comparisons
      /// against it work the same way as for them.
      /// </summary>
      DateTime targetDate = new DateTime(1700, 01, 01);
      /// <summary>
      /// A reference field with no initializer, so it is null until assigned. The same holds for
      /// targetAxis and _printPreview below.
      /// </summary>
      private AxisX _xAxis;
      private string _title = "";
      /// <summary>
      /// Despite the constant-style name this is a mutable instance field, starting at 0 for each
      /// form.
      /// </summary>
      int SCALE_COUNT = 0;
      /// <summary>
      /// _maxSeries starts at 8, while SCALE_COUNT starts at 0. Both are plain mutable ints, so
      /// neither value is fixed for the life of the form.
      /// </summary>
      int _maxSeries = 8;
      /// <summary>
      /// _autoMode, _internal and _skip all start false when the form is constructed.
      /// </summary>
      bool _autoMode = false;
      bool _internal = false;
      bool _skip = false;
      /// <summary>
      /// Null until assigned. targetCycle on the next line starts empty rather than null, so the
      /// two need different unset checks.
      /// </summary>
      private DevExpress.XtraCharts.SecondaryAxisY targetAxis;
      private string targetCycle = "";
      /// <summary>
      /// These four display flags all start false, in contrast to _showLegend, which starts true.
      /// </summary>
      private bool _showTV = false;
      private bool _showMN = false;
      private bool _showMX = false;
      private bool _showCN = false;
      private frmPrintPreview _printPreview;
      /// <summary>
      /// Uses the same 1700 start value as the other date fields. Any present-day import time
      /// therefore compares as later than the untouched value.
      /// </summary>
      DateTime dbImportTimeStamp = new DateTime(1700, 01, 01);
      /// <summary>
      /// An int rather than a bool, starting at 0. A test written as nonzero would read the
      /// untouched value as false.
      /// </summary>
      int dbTableExists = 0;
      /// <summary>
      /// Unlike dtData and dtResults, these two tables start as null rather than empty, so they
      /// need a null check before use.
      /// </summary>
      DataTable uniqueGroupMembers = null;
      DataTable dbImportData2 = null;
      /// <summary>
      /// These start at -1 rather than 0, so 0 remains available as a real group or position.
      /// </summary>
      int valGroup = -1;
      int valPosition = -1;

      /// <summary>
      /// This is the second set of connection settings, mirroring the anl* fields one for one. The
      /// strings start empty and dbWinAuth starts false, so the two sets begin identical.
      /// </summary>
      string dbServer = "";
      string dbInstance = "";
      string dbDatabase = "";
      string dbUser = "";
      string dbPassword = "";
      bool dbWinAuth = false;
      /// <summary>
      /// Starts at -1 rather than 0, so 0 is not the starting value.
      /// </summary>
      int dbValueId = -1;
      /// <summary>
      /// Start equal at 1700, so dbMaxDate - dbMinDate is TimeSpan.Zero until either date is set.
      /// </summary>
      DateTime dbMinDate = new DateTime(1700, 01, 01);
      DateTime dbMaxDate = new DateTime(1700, 01, 01);
      #endregion
      #region controls
      /// <summary>
      /// These are designer-managed control fields, and each is null until InitializeComponent
      /// creates it. Nothing may touch them before that call runs in the constructor.
      /// </summary>
      private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
      private DevExpress.XtraBars.Ribbon.RibbonPage rbpComparator;
      private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnalysis;
      private DevExpress.XtraEditors.PanelControl clientPanel;
      private DevExpress.XtraBars.BarButtonItem bbiAnalyzeTimeSpan;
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
      private DevExpress.XtraEditors.CheckedListBoxControl clbcTimeSpans;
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
      private DevExpress.XtraEditors.SimpleButton sbtCompareTimeSpan;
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
      private DevExpress.XtraEditors.LabelControl lblComparedTimeSpansCaption;
      private DevExpress.XtraEditors.ListBoxControl lbcComparedTimeSpans;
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
      private DevExpress.XtraEditors.LabelControl lblTimeSpanFromCaption;
      private DevExpress.XtraEditors.LabelControl lblTimeSpanFrom;
      private DevExpress.XtraEditors.DateEdit dteFromDate;
      private DevExpress.XtraEditors.LabelControl lblTimeSpanTo;
      private DevExpress.XtraEditors.DateEdit dteToDate;
      private DevExpress.XtraEditors.TimeEdit tedToTime;
      private DevExpress.XtraEditors.LabelControl lblTimeSpanToCaption;
      private DevExpress.XtraEditors.TimeEdit tedFromTime;
      private DevExpress.XtraEditors.LabelControl labelControl7;
      private DevExpress.XtraEditors.LabelControl lblErrorDatabase;
      private DevExpress.XtraEditors.LabelControl lblErrorGroupPosition;
      private DevExpress.XtraEditors.LabelControl lblErrorDateRange;
      private DevExpress.XtraEditors.SimpleButton sbtStartAnalysis;
      private DevExpress.XtraEditors.LabelControl labelControl6;
      private DevExpress.XtraEditors.SimpleButton sbtEditComparedTimeSpan;
      private DevExpress.XtraEditors.SimpleButton sbtRemoveComparedTimeSpan;
      private DevExpress.XtraEditors.SimpleButton sbtRemoveComparedTimeSpan2;
      private DevExpress.XtraEditors.SimpleButton sbtEditComparedTimeSpan2;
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
      #region library code
      /// <summary>
      /// InitializeComponent must run before init, because init gets the designer-built controls
      /// only after they exist. The parameterless form passes null, so init has to handle a missing
      /// fileData.
      /// </summary>
      public frmTimeSpanAnalysis() {
        InitializeComponent();
        // Passing null gives init no saved file data, so the form starts from the field
        // initializers above.
        init(null);
      }
      /// <summary>
      /// fileData is passed to init unchanged. InitializeComponent runs first here too, so both
      /// constructors set up the form in the same order.
      /// </summary>
      public frmTimeSpanAnalysis(TimeSpanAnalysisFileSaveDataPlus fileData) {
        InitializeComponent();
        // If a caller passes null here, this constructor behaves the same as the parameterless
        // one, because both then run InitializeComponent followed by init(null).
        init(fileData);
      }
      #endregion
    }
}
