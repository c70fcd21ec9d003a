/*
 * Declares the instance state of a DevExpress RibbonForm. That state is two user32 keybd_event
 * imports with their flag constants, the DataTables, Hashtables and chart series the form works
 * on, default analysis parameters, and the designer-declared ribbon, tab, grid, chart, editor and
 * popup controls. Both public constructors hand control to one init method, passing either null or
 * a HazelnutLib2.ChpPlantAnalysis2FileSaveDataPlus, so construction-time setup lives in that
 * single place. All fields are per-instance, so two open copies of the form never share data
 * tables, flags or controls.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Collections;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using DevExpress.Data;

using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraScheduler;
using DevExpress.Utils.Menu;


using System.Runtime.InteropServices;

namespace DorveVio {
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm {

        /// <summary>
        /// Win32 keybd_event synthesizes one keyboard event. bVk is the virtual-key code, bScan the
        /// hardware scan code, dwFlags a combination of the KEYEVENTF_ constants below, and
        /// dwExtraInfo an extra value carried with the event. It returns void, so a caller can't
        /// learn from this signature whether the event was delivered. This public overload takes
        /// dwExtraInfo as uint, and C# overload resolution picks it whenever the last argument is a
        /// uint or an int constant such as 0, because int constants convert implicitly to uint but
        /// not to UIntPtr.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        /// <summary>
        /// Private overload of the same native function that differs only in dwExtraInfo being
        /// UIntPtr, whose width follows the process pointer size (32 or 64 bits). It is chosen only
        /// when the caller passes a UIntPtr, for example UIntPtr.Zero. Being private, it is
        /// reachable only from this class, while the uint overload above is also callable from
        /// other classes.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        /// <summary>
        /// dwFlags bit that makes keybd_event report the key as released; without it the event is a
        /// press. A complete keystroke therefore takes two calls, the first without this bit and
        /// the second with it, or the key stays logically held down for the rest of the session.
        /// </summary>
        private const uint KEYEVENTF_KEYUP = 0x0002;
        /// <summary>
        /// dwFlags bit marking the key as an extended key. It combines with KEYEVENTF_KEYUP by
        /// bitwise OR, so 0x0001 | 0x0002 gives 0x0003 for releasing an extended key. A press and
        /// release of the same extended key both need this bit, or the two events describe
        /// different keys.
        /// </summary>
        private const uint KEYEVENTF_EXTENDEDKEY = 0x0001;

        /// <summary>
        /// Instances of this program's frmPrintPreview and frmWaiting forms. Both start null, so
        /// any use must create the form or check for null first.
        /// </summary>
        private frmPrintPreview _printPreview;
        private frmWaiting _waitForm;
        /// <summary>
        /// These three flags start true, unlike the form's other bool fields (_internal,
        /// _editingRanges, _showCrosshair, _crosshairVisible), which C# zero-initializes to false
        /// because they have no initializer.
        /// </summary>
        private bool _powerRangesValid = true;
        private bool _powerRangesApplied = true;
        private bool _selectedDayValid = true;
        private bool _internal;

        private bool _showCrosshair;

        /// <summary>
        /// Non-generic Hashtables, null until assigned. Keys and values are typed object, so every
        /// read needs a cast. Reading an absent key through the indexer yields null rather than
        /// throwing, while Add with a key already present throws ArgumentException and the indexer
        /// setter silently overwrites.
        /// </summary>
        private Hashtable _seriesRepository;
        private Hashtable _visibleSeries;

        /// <summary>
        /// A DataSet is a container of DataTables. If _rawDataTable is ever set to a table taken
        /// from _rawData.Tables, both fields refer to the same object, since the Tables collection
        /// hands out references; edits made through one are then visible through the other.
        /// </summary>
        private DataSet _rawData;
        /// <summary>
        /// This field and the eleven after it, through _rawDataViewTable, are DataTables that start
        /// null. Each must be assigned before its Rows or Columns are touched, or the access throws
        /// NullReferenceException.
        /// </summary>
        private DataTable _rawDataTable;
        private DataTable _filteredDataTable;
        private DataTable _commentsTable;
        private DataTable _consolidatedDataTable;
        private DataTable _gridTable;
        private DataTable _gridTable2;
        private DataTable _rangeTable;
        private DataTable _timeUnitTable;
        private DataTable _barSources;
        private DataTable _crosshairTable;
        private DataTable _crosshairTable2;
        private DataTable _rawDataViewTable;
        
        private string _dtResultsTempFile = "";
        private bool _editingRanges;

        private string _title = "";

        /// <summary>
        /// Starts at 0, the C# default for an int field with no initializer.
        /// </summary>
        private int _powerNo;
        private bool _groupedByPower = true;
        /// <summary>
        /// Default power thresholds, declared in one statement in strictly descending order: 500
        /// &gt; 450 &gt; 400 &gt; 300. Four cut points split the number line into five intervals,
        /// matching the five power spin edits speMaxPower through speNoPower declared further down.
        /// Code that tests a value against them from the top down relies on this order; with these
        /// defaults, 420 is below 450 and not below 400, so it falls between the third and fourth
        /// thresholds. Whether a value equal to a threshold counts as above or below it depends on
        /// the comparison operator used.
        /// </summary>
        private int _powerMax = 500,
                    _powerHigh = 450,
                    _powerMedium = 400,
                    _powerLow = 300;
        private int _groupingMode = 3;

        /// <summary>
        /// Applied eta-axis settings: auto scaling on and a manual range from 0 to 100. The
        /// defaults keep the minimum below the maximum, as an axis range needs. The eta-axis popup
        /// declared further down has an auto checkbox and from/to spin edits that correspond
        /// one-to-one to these three values.
        /// </summary>
        private bool _appliedEtaAxisAutoScale = true;
        private double _appliedEtaAxisMax = 100D;

        private double _appliedEtaAxisMin = 0D;
        /// <summary>
        /// Chart series references, all null until assigned: one single _dummySeries and two
        /// arrays, _hoverSeries and _rangeSeries. An array's length is fixed when it is allocated,
        /// so holding more series means allocating a new array and copying over.
        /// </summary>
        private DevExpress.XtraCharts.Series _dummySeries;
        private DevExpress.XtraCharts.Series[] _hoverSeries;
        private DevExpress.XtraCharts.Series[] _rangeSeries;

        private int _splitterPosition1 = 75;
        private int _splitterPosition2 = 50;
        /// <summary>
        /// _fsd has the same HazelnutLib2.ChpPlantAnalysis2FileSaveDataPlus type that the second
        /// constructor accepts, and it starts null.
        /// </summary>
        private HazelnutLib2.ChpPlantAnalysis2FileSaveDataPlus _fsd;
        private bool _crosshairVisible;
        /// <summary>
        /// _lastColumn, _lastInfo and _lastRowHandle remember a grid column, a ToolTipControlInfo
        /// and a row handle together. _lastRowHandle starts at -1, so its initial value can never
        /// match a data row, whose handles in DevExpress grid views are zero or greater.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn _lastColumn;
        private DevExpress.Utils.ToolTipControlInfo _lastInfo;
        private int _lastRowHandle = -1;
        /// <summary>
        /// Typed object, so these fields accept any value. Reading a boxed value type back needs an
        /// unboxing cast to its exact type; unboxing a boxed int as a double, for example, throws
        /// InvalidCastException.
        /// </summary>
        private object _tempDataIn;
        private object _tempDataOut;

        /// <summary>
        /// components follows the Windows Forms designer convention of a container for non-control
        /// components. Every field from here down is a ribbon, tab, grid, chart, editor or popup
        /// control and stays null until created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The ribbon and its status bar sit above three RibbonPage fields: rbpChpPlantAnalysis2
        /// here, plus rbpChpPlantAnalysis2Data and rbpChpAnalysis2Classic further down. Each
        /// RibbonPageGroup field places its items on one of those pages.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpChpPlantAnalysis2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgOptions;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// DevExpress ImageCollections. Bar items and editors usually refer to their images by
        /// index into such a collection, so inserting or removing an image shifts every index after
        /// it.
        /// </summary>
        private DevExpress.Utils.ImageCollection iclImages;
        private DevExpress.Utils.ImageCollection iclLargeImages;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory rpcChpPlantAnalysis2;
        private DevExpress.XtraBars.BarButtonItem bbiImportRawData;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgData;
        private DevExpress.XtraBars.BarButtonItem bbiSaveProfile;
        private DevExpress.XtraBars.BarButtonItem bbiLoadProfile;
        private DevExpress.XtraBars.BarStaticItem bsiAnalysisTitleCaption;
        /// <summary>
        /// A BarEditItem keeps its value in EditValue, while the paired repository item,
        /// riteAnalysisTitle here, supplies the in-place editor. The same item-plus-repository
        /// pairing recurs for the efficiency, power, threshold and annotation spin and check items
        /// below.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem beiAnalysisTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteAnalysisTitle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgProfile;
        private DevExpress.XtraTab.XtraTabControl xtcTabs;
        private DevExpress.XtraTab.XtraTabPage xtpPowerVsEfficiencyChart;
        private DevExpress.XtraTab.XtraTabPage xtpFilter;
        /// <summary>
        /// gcRawData hosts the gvRawData view with six columns, gcRdId through gcRdPercentage. In
        /// DevExpress a GridControl displays views, and each GridColumn shows the data field named
        /// by its FieldName.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcRawData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRawData;
        private DevExpress.XtraGrid.Columns.GridColumn gcRdId;
        private DevExpress.XtraGrid.Columns.GridColumn gcRdTimestamp;
        private DevExpress.XtraGrid.Columns.GridColumn gcRdEta;
        private DevExpress.XtraGrid.Columns.GridColumn gcRdPower;
        private DevExpress.XtraGrid.Columns.GridColumn gcRdStarts;
        private DevExpress.XtraGrid.Columns.GridColumn gcRdPercentage;
        private DevExpress.XtraEditors.SimpleButton sbtEvaluate;
        private DevExpress.XtraBars.BarEditItem beiEfficiencyLower;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riseEfficiencyLower;
        private DevExpress.XtraBars.BarEditItem beiEfficiencyUpper;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riseEfficiencyUpper;
        private DevExpress.XtraBars.BarEditItem beiPowerLower;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risePowerLower;
        private DevExpress.XtraBars.BarEditItem beiPowerUpper;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit risePowerUpper;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEfficiency;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPower;
        private DevExpress.XtraBars.BarButtonItem bbiPaEFitToVisible;
        private DevExpress.XtraBars.BarButtonItem bbiPaEDefault;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPowerAndEfficiency;
        /// <summary>
        /// First of three ChartControl fields; chartControl2 and chartControl3 are declared further
        /// down.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraGrid.GridControl gcUnits;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnits;
        private DevExpress.XtraGrid.Columns.GridColumn gclID;
        private DevExpress.XtraGrid.Columns.GridColumn gclCaption;
        private DevExpress.XtraGrid.Columns.GridColumn gclColor;
        private DevExpress.XtraGrid.Columns.GridColumn gclVisible;
        private DevExpress.XtraGrid.Columns.GridColumn gclTimeStamp;
        private ModifiedDateNavigator dtnDateNavigator;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarEditItem beiLimitThreshold;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceLimitThreshold;
        private DevExpress.XtraBars.BarEditItem beiThreshold;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riseThreshold;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgThreshold;
        private DevExpress.XtraGrid.Columns.GridColumn gclShowInChart;
        private DevExpress.XtraBars.PopupMenu pumShowInChart;
        private DevExpress.XtraBars.BarButtonItem bbiRefreshComments;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgComments;
        private DevExpress.XtraBars.BarButtonItem bbiShiftSim;
        /// <summary>
        /// BarCheckItems keep an on/off state in Checked. Unlike BarButtonItems, a click toggles
        /// that state before the item's handlers run.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem bciEfficiencyAutoScale;
        private DevExpress.XtraBars.BarCheckItem bciPowerAutoScale;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTabletCrutch;
        private DevExpress.XtraGrid.Columns.GridColumn gclNowViewing;
        private DevExpress.XtraEditors.SimpleButton sbtClearSelected;
        private DevExpress.XtraEditors.SimpleButton sbtHideSelected;
        private DevExpress.XtraBars.BarCheckItem bciShowPoints;
        private DevExpress.XtraBars.BarCheckItem bciShowAnnotations;
        private DevExpress.XtraBars.BarCheckItem bciLimitAnnotations;
        private DevExpress.XtraBars.BarEditItem beiAnnotationThreshold;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit riseAnnotationThreshold;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAnnotationThreshold;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPoints;
        private DevExpress.XtraBars.PopupMenu pumCalendarContextMenu;
        private DevExpress.XtraBars.BarButtonItem bbiReplaceSelection;
        private DevExpress.XtraBars.BarSubItem bsiShowInChart;
        private DevExpress.XtraBars.BarButtonItem bbiAddSelection;
        private DevExpress.XtraTab.XtraTabPage xtpReferenceSeries;
        private DevExpress.XtraBars.BarButtonItem bbiUseAsReference;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgReference;
        private DevExpress.XtraGrid.GridControl gcReferenceSeries;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReferenceSeries;
        private DevExpress.XtraGrid.Columns.GridColumn gclRsdId;
        private DevExpress.XtraGrid.Columns.GridColumn gclRsdName;
        private DevExpress.XtraGrid.Columns.GridColumn gclRsdEtaFrom;
        private DevExpress.XtraGrid.Columns.GridColumn gclRsdEtaTo;
        private DevExpress.XtraGrid.Columns.GridColumn gclRsdPower;
        private DevExpress.XtraEditors.SimpleButton sbtApplyRsdChanges;
        private DevExpress.XtraEditors.SimpleButton sbtInsertRsdPoint;
        private DevExpress.XtraEditors.SimpleButton sbtRemoveRsdPoint;
        private DevExpress.XtraEditors.SimpleButton sbtAddRsdPoint;
        private DevExpress.XtraGrid.GridControl gcComments;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Repository items are editor templates that grid columns reference. One instance can
        /// serve several columns, so changing its properties changes the editor of every column
        /// that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeCaption;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit riceColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceVisible;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeShowInChart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbtShowSelected;
        private DevExpress.XtraBars.BarCheckItem bciShowCommentTable;
        /// <summary>
        /// In an AdvBandedGridView, columns sit inside bands (here grbMainBand) and can span
        /// several rows within a band. The ten BandedGridColumns gclCmtId through gclCmtUser make
        /// up the comments view.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView abgvComments;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gclCmtId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gclCmtTimestamp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gclCmtTitle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gclCmtComment;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gclCmtColor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gclCmtTimeMode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gclCmtJumpTo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gclCmtCategory;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gclCmtSeverity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gclCmtUser;
        private DevExpress.XtraBars.BarButtonItem bbiClearUnit;
        private DevExpress.XtraBars.BarCheckItem bciSelectedOnly;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Two current-data grids are declared: gvCurrentData has six columns, and
        /// gvCurrentDataUnit further down has the same six plus gclCrsPercentage2. Each has its own
        /// RepositoryItemColorEdit, riclCrsColor and riclCrsColor2, so restyling one grid's color
        /// editor leaves the other alone.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcCurrentData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCurrentData;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit riclCrsColor;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsTimestamp;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsPower;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsEta;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsPoints;
        /// <summary>
        /// Six captions and six SpinEdits in mirrored order: red, yellow, green for the lower side,
        /// then green, yellow, red for the upper side. The label and editor declarations follow the
        /// same order.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblRedLowerCaption;
        private DevExpress.XtraEditors.LabelControl lblYellowLowerCaption;
        private DevExpress.XtraEditors.LabelControl lblGreenLowerCaption;
        private DevExpress.XtraEditors.LabelControl lblGreenUpperCaption;
        private DevExpress.XtraEditors.LabelControl lblYellowUpperCaption;
        private DevExpress.XtraEditors.LabelControl lblRedUpperCaption;
        private DevExpress.XtraEditors.SpinEdit speRedLower;
        private DevExpress.XtraEditors.SpinEdit speYellowLower;
        private DevExpress.XtraEditors.SpinEdit speGreenLower;
        private DevExpress.XtraEditors.SpinEdit speGreenUpper;
        private DevExpress.XtraEditors.SpinEdit speYellowUpper;
        private DevExpress.XtraEditors.SpinEdit speRedUpper;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraBars.BarButtonItem bbiShowData;
        private DevExpress.XtraBars.PopupMenu pumUnitsContextMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit riceCmtColor;
        /// <summary>
        /// A CheckEdit holds a bool in Checked; toggling it raises CheckedChanged on every change,
        /// including changes made from code.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkAutoApply;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpChpPlantAnalysis2Data;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grbMainBand;
        /// <summary>
        /// A tab control with two pages, xtpCurrentDataFocus and xtpCurrentDataUnit. Only the
        /// selected page's contents are shown; the other page's controls still exist and keep their
        /// data.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcCurrentData;
        private DevExpress.XtraTab.XtraTabPage xtpCurrentDataFocus;
        private DevExpress.XtraTab.XtraTabPage xtpCurrentDataUnit;
        private DevExpress.XtraGrid.GridControl gcCurrentDataUnit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCurrentDataUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsColor2;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit riclCrsColor2;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsTimestamp2;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsPower2;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsEta2;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsPoints2;
        private DevExpress.XtraBars.BarCheckItem bciShowCrosshairLabel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCrosshair;
        /// <summary>
        /// A ToolTipController shows tooltips for the controls assigned to it. A
        /// ToolTipControlInfo, the type of _lastInfo, describes one tooltip's object, text and hot
        /// region.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraTab.XtraTabPage xtpTimeVsPowerChart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraCharts.ChartControl chartControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.SimpleButton sbtHideSelected2;
        private DevExpress.XtraGrid.GridControl gcUnits2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnits2;
        private DevExpress.XtraGrid.Columns.GridColumn gclTU_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gclTU_NowViewing;
        private DevExpress.XtraGrid.Columns.GridColumn gclTU_Caption;
        private DevExpress.XtraGrid.Columns.GridColumn gclTU_Color;
        private DevExpress.XtraGrid.Columns.GridColumn gclTU_Visible;
        private DevExpress.XtraGrid.Columns.GridColumn gclTU_TimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn gclTU_ShowInChart;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton sbtShowSelected2;
        private DevExpress.XtraEditors.SimpleButton sbtClearSelected2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// gvBarRawData has seven columns: gclTP_Id, Power, Minutes, Index, Color, Percentage and
        /// EtaAverage. Their declarations are split between here and further down, while the view
        /// lists them in its own column order.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcBarRawData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBarRawData;
        private DevExpress.XtraGrid.Columns.GridColumn gclTP_Id;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gclTP_Power;
        private DevExpress.XtraGrid.Columns.GridColumn gclTP_Minutes;
        private DevExpress.XtraGrid.Columns.GridColumn gclTP_Index;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.LabelControl lblTimeUnitSelectionCaption;
        /// <summary>
        /// ComboBoxEdit fields keep the chosen entry in EditValue/SelectedIndex; SelectedIndex is
        /// -1 when nothing from the item list is chosen.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbeTimeUnitSelection;
        private DevExpress.XtraEditors.LabelControl lblTimeUnitCaption;
        private DevExpress.XtraEditors.LabelControl lblTimeSpanFromCaption;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTimeUnit;
        private DevExpress.XtraEditors.LabelControl lblTimeSpanToCaption;
        /// <summary>
        /// DateEdits hold a DateTime in DateTime and an object in EditValue, which is null when the
        /// editor is cleared.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dteTimeSpanFrom;
        private DevExpress.XtraEditors.DateEdit dteTimeSpanTo;
        private DevExpress.XtraEditors.CheckEdit chkCondenseResults;
        private DevExpress.XtraEditors.ComboBoxEdit cbeResultCondensationMode;
        private DevExpress.XtraEditors.SimpleButton sbtApplyParameters;
        private DevExpress.XtraGrid.Columns.GridColumn gclTU_TimeStamp2;
        private DevExpress.XtraGrid.Columns.GridColumn gclTU_Mode;
        private DevExpress.XtraGrid.Columns.GridColumn gclTU_Consolidation;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsPercentage2;
        private DevExpress.XtraEditors.LabelControl lblMaxPowerCaption;
        private DevExpress.XtraEditors.LabelControl lblHighPowerCaption;
        private DevExpress.XtraEditors.LabelControl lblMediumPowerCaption;
        private DevExpress.XtraEditors.LabelControl lblLowPowerCaption;
        private DevExpress.XtraEditors.LabelControl lblNoPowerCaption;
        /// <summary>
        /// Five power-level spin edits, from speMaxPower down to speNoPower, each with a caption
        /// label, a custom-caption CheckEdit and a TextEdit declared further down in the same
        /// order.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit speMaxPower;
        private DevExpress.XtraEditors.SpinEdit speHighPower;
        private DevExpress.XtraEditors.SpinEdit speMediumPower;
        private DevExpress.XtraEditors.SpinEdit speLowPower;
        private DevExpress.XtraEditors.SpinEdit speNoPower;
        private DevExpress.XtraGrid.Columns.GridColumn gclTP_Color;
        private DevExpress.XtraGrid.Columns.GridColumn gclTP_Percentage;
        private DevExpress.XtraEditors.SimpleButton sbtApplyParametersOverwrite;
        private DevExpress.XtraEditors.CheckEdit chkExpertMode;
        private DevExpress.XtraGrid.Columns.GridColumn gclTP_EtaAverage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        /// <summary>
        /// CheckButtons stay pressed after a click and report it in Checked. Two of them share a
        /// GroupIndex when only one may be down at a time; whether these two do is set where the
        /// controls are configured.
        /// </summary>
        private DevExpress.XtraEditors.CheckButton ckbGroupByPower;
        private DevExpress.XtraEditors.CheckButton ckbGroupByUnit;
        private DevExpress.XtraEditors.SimpleButton sbtApplyRanges;
        private DevExpress.XtraEditors.LabelControl lblApplyRangesWarning;
        private DevExpress.XtraEditors.SimpleButton sbtApplyPreset;
        private DevExpress.XtraEditors.ComboBoxEdit cbePreset;
        private DevExpress.XtraEditors.LabelControl lblPresetCaption;
        private DevExpress.XtraEditors.DateEdit dteTimeUnit;
        private DevExpress.XtraBars.BarButtonItem bbiSavePowerLevelsProfile;
        private DevExpress.XtraBars.BarButtonItem bbiLoadPowerLevelsProfile;
        private DevExpress.XtraBars.BarButtonItem bbiSaveReferenceSeriesProfile;
        private DevExpress.XtraBars.BarButtonItem bbiLoadReferenceSeriesProfile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPowerLevelsProfile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgReferenceSeriesProfile;
        private DevExpress.XtraEditors.SimpleButton sbtDeleteReferenceSeries;
        /// <summary>
        /// A PopupControlContainer is a panel that a bar item or control opens as a dropdown. This
        /// one carries an auto checkbox, from/to spin edits and apply/cancel buttons, and
        /// pccPowerAxisProperties further down repeats that layout for the power axis.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer pccEtaAxisProperties;
        private DevExpress.XtraEditors.LabelControl lblEtaAxisPropertiesCaption;
        private DevExpress.XtraEditors.CheckEdit chkEtaAxisAuto;
        private DevExpress.XtraEditors.SimpleButton sbtCancelEtaAxisProperties;
        private DevExpress.XtraEditors.SimpleButton sbtApplyEtaAxisProperties;
        private DevExpress.XtraEditors.LabelControl lblEtaAxisToCaption;
        private DevExpress.XtraEditors.LabelControl lblEtaAxisFromCaption;
        private DevExpress.XtraEditors.SpinEdit speEtaAxisTo;
        private DevExpress.XtraEditors.SpinEdit speEtaAxisFrom;
        private DevExpress.XtraEditors.SimpleButton sbtLoadPowerLevelsProfile;
        private DevExpress.XtraEditors.SimpleButton sbtSavePowerLevelsProfile;
        /// <summary>
        /// A RadioGroup stores the chosen item's value in EditValue and its position in
        /// SelectedIndex, with -1 meaning no item is selected.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgpGrouping;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsPowerRange2;
        private DevExpress.XtraGrid.Columns.GridColumn gclCrsPowerRange;
        private DevExpress.XtraBars.BarButtonItem bbiPrintPreview;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPrint;
        /// <summary>
        /// Database popup controls: server, instance and database TextEdits with captions, plus a
        /// close button inside pccDatabaseProperties.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblDatabasePropertiesCaption;
        private DevExpress.XtraEditors.TextEdit txtDatabase;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.TextEdit txtInstance;
        private DevExpress.XtraEditors.LabelControl lblInstance;
        private DevExpress.XtraEditors.TextEdit txtServer;
        private DevExpress.XtraEditors.LabelControl lblServer;
        private DevExpress.XtraBars.PopupControlContainer pccDatabaseProperties;
        private DevExpress.XtraEditors.SimpleButton sbtCloseDatabaseProperties;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblGroupByPowerLevelsCaption;
        private DevExpress.XtraEditors.CheckEdit chkMaxPowerRangeCustomCaption;
        private DevExpress.XtraEditors.CheckEdit chkHighPowerRangeCustomCaption;
        private DevExpress.XtraEditors.CheckEdit chkMediumPowerRangeCustomCaption;
        private DevExpress.XtraEditors.CheckEdit chkLowPowerRangeCustomCaption;
        private DevExpress.XtraEditors.CheckEdit chkNoPowerRangeCustomCaption;
        private DevExpress.XtraEditors.TextEdit txtMaxPowerRange;
        private DevExpress.XtraEditors.TextEdit txtHighPowerRange;
        private DevExpress.XtraEditors.TextEdit txtMediumPowerRange;
        private DevExpress.XtraEditors.TextEdit txtLowPowerRange;
        private DevExpress.XtraEditors.TextEdit txtNoPowerRange;
        private DevExpress.XtraBars.BarButtonItem bbiEfficiencyPopup;
        private DevExpress.XtraBars.BarButtonItem bbiPowerPopup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEfficiency2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPower2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAxis;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpChpAnalysis2Classic;
        /// <summary>
        /// PopupMenus open only when shown from code, for example with ShowPopup at a screen point,
        /// or when attached as a dropdown to a bar item.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu pumEfficiency;
        private DevExpress.XtraBars.PopupMenu pumPower;
        private DevExpress.XtraBars.BarButtonItem bbiAxisPopup;
        private DevExpress.XtraBars.BarSubItem bsiPointLimit;
        private DevExpress.XtraBars.BarSubItem bsiAdditionalInfo;
        private DevExpress.XtraBars.BarSubItem bsiAnnotationThreshold;
        private DevExpress.XtraBars.BarButtonItem bbiCrosshairPopup;
        private DevExpress.XtraBars.BarSubItem bsiOptions;
        private DevExpress.XtraBars.BarSubItem bsiData;
        private DevExpress.XtraBars.BarSubItem bsiProfile;
        private DevExpress.XtraBars.BarSubItem bsiPowerLevelsProfile;
        private DevExpress.XtraBars.BarSubItem bsiReferenceSeriesProfile;
        private DevExpress.XtraBars.BarButtonItem bbiDataPopup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgData2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCrosshairOld;
        private DevExpress.XtraBars.PopupMenu pumAxis;
        private DevExpress.XtraBars.PopupMenu pumCrosshair;
        private DevExpress.XtraBars.PopupMenu pumData;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgComments2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgReferenceClassic;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPrint2;
        private DevExpress.XtraBars.PopupControlContainer pccPowerAxisProperties;
        private DevExpress.XtraEditors.SimpleButton sbtCancelPowerAxisProperties;
        private DevExpress.XtraEditors.SimpleButton sbtApplyPowerAxisProperties;
        private DevExpress.XtraEditors.LabelControl lblPowerAxisToCaption;
        private DevExpress.XtraEditors.LabelControl lblPowerAxisFromCaption;
        private DevExpress.XtraEditors.SpinEdit spePowerAxisTo;
        private DevExpress.XtraEditors.SpinEdit spePowerAxisFrom;
        private DevExpress.XtraEditors.CheckEdit chkPowerAxisAuto;
        private DevExpress.XtraEditors.LabelControl lblPowerAxisPropertiesCaption;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTitle;

        /// <summary>
        /// Parameterless constructor. It passes null to init, so any code in init that reads
        /// fileData has to handle null.
        /// </summary>
        public frmChpPlantAnalysis2() {
            init(null);
        }
        /// <summary>
        /// Passes fileData to the same init as the parameterless constructor, so both ways of
        /// constructing the form run identical setup and differ only in this argument.
        /// </summary>
        public frmChpPlantAnalysis2(HazelnutLib2.ChpPlantAnalysis2FileSaveDataPlus fileData) {
            init(fileData);
        }
    }
}
