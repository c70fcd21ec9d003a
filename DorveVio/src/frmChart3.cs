/*
 * Declares the state of the frmChart3 RibbonForm: designer-created ribbon items, tree lists,
 * grids, tab pages and a DevExpress ChartControl; public delegate fields that other code can
 * assign or invoke; and private working state such as hashtables, data sets, date bounds, flags,
 * timers and a history list. It also imports the user32 keybd_event function and overrides
 * Dispose. Every field keeps its default value until assigned, so references start null, bools
 * false, numbers zero and DateTime fields DateTime.MinValue. Dispose frees the components
 * container only on explicit disposal, then always hands off to the base form.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;

using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraReports.UI;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using HazelnutLib2;

namespace DorveVio
{
	public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
	{
        #region Private Components
        /// <summary>
        /// Container for non-visual components that take it in their constructor; Dispose below
        /// releases everything registered here, so a component created without it must be released
        /// some other way.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpChart;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpChart;
        private DevExpress.XtraTab.XtraTabPage xtpAxis;
        private DevExpress.XtraTreeList.TreeList trlDefinedScales;
        private DevExpress.XtraTab.XtraTabPage xtpSeries;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraTreeList.TreeList trlAvailableData;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcAxisID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcAxisCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcFrom;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcTo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcOnOff;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSignalCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPosition;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcAxis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcColor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSignalId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcVisible;
        /// <summary>
        /// Repository items such as this one are shared editor definitions: one instance can serve
        /// a whole tree list column, so changing its properties affects every cell that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rceVisible;
        private BarButtonItem bbiRefresh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RibbonPageGroup rpgChartTimeUnit;
        private BarSubItem bsiTimeMode;
        private BarSubItem bsiTimeModeMinute;
        private BarSubItem bsiTimeModeHour;
        private BarSubItem bsiTimeModeDay;
        private BarButtonItem bbiTimeModeMinute1;
        private BarButtonItem bbiTimeModeMinute5;
        private BarButtonItem bbiTimeModeMinute15;
        private BarButtonItem bbiTimeModeMinute30;
        private BarButtonItem bbiTimeModeHour1;
        private BarButtonItem bbiTimeModeHour3;
        private BarButtonItem bbiTimeModeHour6;
        private BarButtonItem bbiTimeModeHour9;
        private BarButtonItem bbiTimeModeHour12;
        private BarButtonItem bbiTimeModeDay1;
        private BarButtonItem bbiTimeModeDay7;
        private BarButtonItem bbiTimeModeDay30;
        /// <summary>
        /// Two separate image collections, one for small and one for large glyphs; an image index
        /// is only meaningful within the collection an item is bound to.
        /// </summary>
        private DevExpress.Utils.ImageCollection iclImages;
        private DevExpress.Utils.ImageCollection iclLargeImages;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rceCheck;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCustom;
        private BarButtonItem bbiAddAxis;
        private BarButtonItem bbiEditAxis;
        private BarButtonItem bbiRemoveAxis;
        private RibbonPageGroup rpgAxis;
        /// <summary>
        /// The spelling differs from rceColor-style names elsewhere, but it is a distinct field
        /// from rceAxisColor and rceTextColor, so each color column can be configured on its own.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit rCeColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcbAxisSelection;
        private BarButtonItem bbiAddSeries;
        private BarButtonItem bbiRemoveSeries;
        private RibbonPageGroup rpgSeries;
        private BarButtonItem bbiAutoRefresh;
        private RibbonPageGroup rpgData;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem bbiLocked;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory rpcChart;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcShowLabels;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rceShowLabels;
        private BarButtonItem bbiEditSeries;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSeriesObject;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSourceDesc;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcShowLabelsDesc;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcVisibleDesc;
        private BarButtonItem bbiSeriesVisible;
        private XtraTabPage xtpLog;
        private TreeList trlLog;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcTimestamp;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcEvent;
        private BarButtonItem bbiShowValueFlags;
        private BarButtonItem bbiTimeModeDay365;
        private BarButtonItem bbiToggleLegend;
        private RibbonPageGroup rpgLegend;
        private DropDownButton ddbForward;
        private PopupMenu pumForward;
        private BarButtonItem bbiNext;
        private BarButtonItem bbiNextMin;
        private BarButtonItem bbiNextHour;
        private BarButtonItem bbiNextDay;
        private BarButtonItem bbiNextMonth;
        private BarButtonItem bbiNextYear;
        private BarButtonItem bbiEnd;
        private BarButtonItem bbiPrev;
        private BarButtonItem bbiPrevMin;
        private BarButtonItem bbiPrevHour;
        private BarButtonItem bbiPrevDay;
        private BarButtonItem bbiPrevMonth;
        private DropDownButton ddbBack;
        private PopupMenu pumBackward;
        private BarButtonItem bbiPrevYear;
        private BarButtonItem bbiBeginning;
        private TrackBarControl tbcTrack;
        private XtraTabPage xtpStuff;
        /// <summary>
        /// Thirteen separate CheckButton fields rather than an array, covering 1m through 1y; any
        /// logic that treats them as a group has to list them, which _rangeButtons, as an untyped
        /// ArrayList, can hold.
        /// </summary>
        private CheckButton cbt1m;
        private CheckButton cbt5m;
        private CheckButton cbt15m;
        private CheckButton cbt30m;
        private CheckButton cbt1h;
        private CheckButton cbt3h;
        private CheckButton cbt6h;
        private CheckButton cbt9h;
        private CheckButton cbt12h;
        private CheckButton cbt1d;
        private CheckButton cbt7d;
        private CheckButton cbt30d;
        private CheckButton cbt1y;
        private TrackBarControl tbcTimeMode;
        /// <summary>
        /// A Windows Forms timer: its Tick event is raised on the UI thread, unlike the
        /// System.Threading timers declared further down.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        private TreeListColumn tlcAxisColor;
        private RepositoryItemColorEdit rceAxisColor;
        private TreeListColumn tlcAlignment;
        private TreeListColumn tlcAlignmentCaption;
        private TreeListColumn tlcAverageThreshold;
        private BarButtonItem bbiSaveVisualisation;
        private RibbonPageGroup rpgVisualisation;
        private BarButtonItem bbiNext5Min;
        private BarButtonItem bbiNext15Min;
        private BarButtonItem bbiNext30Min;
        private BarButtonItem bbiNext3Hours;
        private BarButtonItem bbiNext12Hours;
        private BarButtonItem bbiPrev5Min;
        private BarButtonItem bbiPrev15Min;
        private BarButtonItem bbiPrev30Min;
        private BarButtonItem bbiPrev3Hours;
        private BarButtonItem bbiPrev6Hours;
        private BarButtonItem bbiPrev12Hours;
        private BarButtonItem bbiNext6Hours;
        private TreeListColumn tlcShowMinMaxRange;
        private TreeListColumn tlcShowMinMaxRangeDesc;
        private BarButtonItem bbiShowMinMaxRange;
        private TreeListColumn tlcMarkerSize;
        private TreeListColumn tlcDecimalPlaces;
        private XtraTabPage xtpRawData;
        private GridControl gctRawData;
        private GridView gridView1;
        private System.Windows.Forms.ContextMenuStrip cmsTimeMode;
        private System.Windows.Forms.ToolStripMenuItem tmiTimeModeShowValueFlags;
        private BarEditItem beiChartTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteChartTitle;
        private System.Windows.Forms.ContextMenuStrip cmsChartMenu;
        private RibbonPageGroup rpgPrintExport;
        private BarButtonItem bbiPrintPreview;
        /// <summary>
        /// The single chart control on the form; the crosshair fields below refer to objects that
        /// belong to a chart of this kind.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private BarButtonItem bbiJumpToDate;
        private BarButtonItem bbiJumpToDate2;
        private TreeListColumn tlcDatabase;
        private System.Windows.Forms.ToolStripMenuItem tmiJumpToDate;
        private TreeListColumn tlcDatabaseIdString;
        private RibbonPageGroup rpgZoom;
        private BarButtonItem bbiZoomIn;
        private BarButtonItem bbiZoomOut;
        private TreeListColumn tlcType;
        private BarButtonItem bbiZoomMode;
        private System.Windows.Forms.ToolStripMenuItem tmiIncreaseResolution;
        private System.Windows.Forms.ToolStripMenuItem tmiDecreaseResolution;
        private System.Windows.Forms.ToolStripMenuItem tmiJumpToData;
        private BarButtonItem bbiNextWeek;
        private BarButtonItem bbiPrevWeek;
        private System.Windows.Forms.ToolStripMenuItem tmiComments;
        private System.Windows.Forms.ToolStripMenuItem tmiAddComment;
        private System.Windows.Forms.ToolStripMenuItem tmiEditComment;
        private System.Windows.Forms.ToolStripMenuItem tmiDeleteComment;
        private System.Windows.Forms.ToolStripMenuItem tmiEditComments;
        private System.Windows.Forms.ToolStripMenuItem tmiDeleteComments;
        private TreeListColumn tlcNicknameDesc;
        private XtraTabPage xtpComments;
        private GridControl gctComments;
        private GridView grvComments;
        private DevExpress.XtraGrid.Columns.GridColumn gcCommentTimestamp;
        private DevExpress.XtraGrid.Columns.GridColumn gcCommentText;
        private DevExpress.XtraGrid.Columns.GridColumn gcCommentColor;
        private RepositoryItemColorEdit riceColorEdit;
        private BarButtonItem bbiAddComment;
        private BarButtonItem bbiEditComment;
        private BarButtonItem bbiRemoveComment;
        private RibbonPageGroup rpgComments;
        private RepositoryItemComboBox riceSetAverageThresholds;
        private BarStaticItem bsiSetAllSeriesCaption;
        private PopupMenu pumSetAllSeries;
        private BarEditItem beiToggleAverageThresholds;
        private BarEditItem beiSetAverageThresholds;
        private RepositoryItemComboBox riceToggleAverageThresholds;
        private DevExpress.XtraGrid.Columns.GridColumn gcCommentTimerMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcJumpToDate;
        private RepositoryItemButtonEdit ribeJumpTo;
        private BarButtonItem bbiHistoryBack;
        private BarButtonItem bbiHistoryForward;
        private RibbonPageGroup rpgHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gcCommentTitle;
        private System.Windows.Forms.ContextMenuStrip cmsRawDataMenu;
        private System.Windows.Forms.ToolStripMenuItem tmiJumpToChart;
        private PopupMenu pumCommentDatabase;
        private DevExpress.XtraGrid.Columns.GridColumn gcSeverity;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcDatabase;
        private DevExpress.XtraGrid.Columns.GridColumn gcCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcDatabaseObject;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        private System.Windows.Forms.ContextMenuStrip cmsCommentDatabase;
        private System.Windows.Forms.ToolStripMenuItem tmiEditCommentInTable;
        private System.Windows.Forms.ToolStripMenuItem tmiDeleteCommentFromTable;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgValidity;
        private DevExpress.XtraBars.BarButtonItem bbiShowInvalidData;
        private DevExpress.XtraBars.BarButtonItem bbiShowCommentValues;
        private DevExpress.XtraGrid.GridControl gcLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLog;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton sbtResetChartControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private BarButtonItem bbiSendCommentAsEmail;
        private BarButtonItem bbiShowCrosshair;
        private RibbonPageGroup rpgCrosshair;
        private BarButtonItem bbiCrosshairTimestamp;
        private BarButtonItem bbiCrosshairCaption;
        private BarButtonItem bbiExportData;
        private SimpleButton sbtDirectBack;
        private SimpleButton sbtDirectForward;
        private BarButtonItem bbiChangeDatasource;
        private BarEditItem beiTimerInterval;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbTimerInterval;
        private RibbonPage rbpChart2;
        private BarStaticItem bsiTimerInterval;
        private BarStaticItem bsiChartTitleCaption;
        private BarButtonItem bbiReSaveVisualisation;
        private TreeListColumn tlcTextColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit rceTextColor;
        private SplitContainerControl splitContainerControl1;
        private ListBoxControl lstRawDataValueList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelControl lblValueCountCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcUniqueIdentifier;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeIndex;
        private PopupMenu pumSeriesActions;
        private BarSubItem bsiMoveSeries;
        private BarButtonItem bbiMoveSeriesToNewChart;
        private BarSubItem bsiCopySeries;
        private BarButtonItem bbiCopySeriesToNewChart;
        private DevExpress.Utils.Menu.DXMenuItem dmiExportExcel;
        /// <summary>
        /// Delegates are exposed as public fields rather than events, so any outside code can
        /// overwrite or invoke them directly; each is null until assigned, and invoking a null
        /// delegate throws NullReferenceException.
        /// </summary>
        public DelegateProcessImportedData ProcessImportedData;
        public DelegateUpdateLog UpdateLog;
        public DelegateUpdateNavigation UpdateNavigation;
        public DelegateRefreshData RefreshData;
        public DelegateTimerTick TimerTickDLG;
        /// <summary>
        /// Returns an int through the delegate type; callers must check for null first, as with the
        /// other delegate fields.
        /// </summary>
        public DelegateGetInt GetTrackBarValue;
        public DelegateDeviceRegistryRefreshed DeviceRegistryRefreshed;
        public DelegateReportError ReportError;
        public DelegateSetText dlgSetLegendText;
        #endregion

        #region Private Members
        

        /// <summary>
        /// Untyped list: elements come back as object and must be cast, and a wrong cast fails only
        /// at run time with InvalidCastException.
        /// </summary>
        private ArrayList _rangeButtons;
        private frmMain _mainForm;

        /// <summary>
        /// Non-generic Hashtables store keys and values as object; reading a missing key through
        /// the indexer returns null instead of throwing, so lookups need a null check, and adding a
        /// duplicate key with Add throws ArgumentException.
        /// </summary>
        private Hashtable _definedScales;
        private Hashtable _dataSets;
        private Hashtable _dataSetNodes;
        private Hashtable _updatedDataSources;

        /// <summary>
        /// Two independent DataSet instances; nothing here links them, so tables in one are not
        /// automatically mirrored in the other.
        /// </summary>
        private DataSet _internalDataCache;
        private DataSet _internalDataCacheVisible;

        /// <summary>
        /// Both tables start null; they must be created before any Add, Contains or indexer call,
        /// or a NullReferenceException follows.
        /// </summary>
        private Hashtable _visibleSeries;
        private Hashtable _visibleSeriesIDs;

        /// <summary>
        /// Both bounds default to DateTime.MinValue until assigned, so a comparison made before
        /// they are set treats the range as starting and ending at that minimum.
        /// </summary>
        private DateTime _minDate;
        private DateTime _maxDate;

        /// <summary>
        /// The explicit false initializers match the bool default; they make the starting state
        /// visible but change nothing.
        /// </summary>
        private bool _internal = false;
        private bool _autoMode = false;
        private bool _autoRefreshMode = false;
        private bool _showCommentValues = false;
        private bool _showInvalidData = false;

        /// <summary>
        /// Plain bool flag; it is not volatile or locked, so if a thread-pool timer callback and
        /// the UI thread both touch it, reads and writes are not synchronized.
        /// </summary>
        private bool _navigationUpdateTriggered = false;

        /// <summary>
        /// The _pid fields are four loosely coupled pieces of state: a string, a chart set from
        /// HazelnutLib2, a DataTable and a bool, all null or false until assigned.
        /// </summary>
        private string _pidSignal;
        private HazelnutLib2.BasicDataChartSet _pidBdcs;
        private DataTable _pidTable;
        private bool _pidProcessing;

        /// <summary>
        /// No access modifier, so private by default, like the other unmarked fields in this class.
        /// </summary>
        DevExpress.Utils.ToolTipController ttc;

        /// <summary>
        /// Default false; being a field, it keeps its value for the lifetime of the form instance.
        /// </summary>
        bool _closing = false;
        private bool _update = false;
        /// <summary>
        /// Private int that starts at 0; despite the constant-style name it is an ordinary mutable
        /// field, not const or readonly.
        /// </summary>
        int SCALE_COUNT;

        /// <summary>
        /// System.Threading.Timer callbacks run on thread-pool threads, so code they call must
        /// marshal any control access to the UI thread with Invoke or BeginInvoke; a field
        /// reference also keeps the timer from being collected while it is meant to run.
        /// </summary>
        System.Threading.Timer _timer;
        System.Threading.Timer _refreshTimer;
        /// <summary>
        /// These bools are ordinary fields shared between timer callbacks and UI code; nothing here
        /// synchronizes them.
        /// </summary>
        private bool _ticking = false;
        private bool _refreshing = false;
        private bool _refreshed = false;
        bool _handleCommentValueToggle = false;
        /// <summary>
        /// Stored as a double, starting at 0.0, separate from the object-typed _trackBarValue
        /// below.
        /// </summary>
        private double _trackValue = 0.0;

        /// <summary>
        /// Three DataTable references, all null until created; binding a grid to a null table shows
        /// no rows.
        /// </summary>
        DataTable _gridData;
        private DataTable _commentTable;
        private DataTable _errorTable;
        private frmPrintPreview _printPreview;
        private frmWaiting _waitForm;

        #region Crosshair
        // crosshair
        private DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY targetAxis;
        /// <summary>
        /// Crosshair references start null; code that reads them must allow for no axis, series or
        /// constant line being targeted yet.
        /// </summary>
        private DevExpress.XtraCharts.Series targetSeries;
        private DevExpress.XtraCharts.ConstantLine targetComment;

        /// <summary>
        /// Two separate ConstantLine references; one can be set while the other stays null.
        /// </summary>
        private DevExpress.XtraCharts.ConstantLine cursorLine;
        private DevExpress.XtraCharts.ConstantLine selectedLine;
        /// <summary>
        /// Set explicitly to false, the same as the default.
        /// </summary>
        private bool targetInLegend = false;
        #endregion

    
        #region History
        /// <summary>
        /// History entries are stored untyped, so readers must cast each element back to the type
        /// that was added.
        /// </summary>
        private ArrayList _history;
        /// <summary>
        /// Starts at 0; as an index into _history it is valid only from 0 to Count minus 1, so an
        /// empty or null list has no valid position.
        /// </summary>
        private int _historyPosition;
        #endregion

        /// <summary>
        /// Held as object, so a value type stored here is boxed and must be unboxed to its exact
        /// type when read.
        /// </summary>
        private object _trackBarValue;
        private HazelnutLib2.HazelnutDatabaseConnectionPlus _commentDatabase;
        /// <summary>
        /// Default false until some code sets it.
        /// </summary>
        private bool _userInput;
        #endregion







        #region DllImports
        // Windows API
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern void keybd_event(
            byte bVk, 
            byte bScan,
            uint dwFlags,
            UIntPtr dwExtraInfo
            );
        #endregion

        #region Dispose
      
        /// <summary>
        /// Standard Dispose(bool) override: disposing is true for an explicit Dispose call and
        /// false when called from a finalizer, where other managed objects may already be
        /// finalized.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on explicit disposal; touching them from the
            // finalizer path could reach objects that are already finalized.
            if( disposing )
            {
                // components is null if the designer never created a container, so the check
                // avoids a NullReferenceException.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Always called, in both paths, so the base form can release its window handle and
            // child controls; skipping it would leak those resources.
            base.Dispose( disposing );
        }

        #endregion



    }
}
