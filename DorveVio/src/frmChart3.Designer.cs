using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;

namespace DorveVio {
  public partial class frmChart3 : RibbonForm {
    /// <summary>
    /// Builds every control of the chart window; the sample series are placeholder points, and
    /// time-mode Tags hold window lengths in seconds, e.g. "3600" for one hour.
    /// </summary>
    private void InitializeComponent() {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(frmChart3));
      SwiftPlotDiagram swiftPlotDiagram1 = new SwiftPlotDiagram();
      Series series1 = new Series();
      SeriesPoint seriesPoint1 = new SeriesPoint(new DateTime(2010, 12, 10, 0, 0, 0, 0), new object[] { 7D });
      SeriesPoint seriesPoint2 = new SeriesPoint(new DateTime(2010, 12, 11, 0, 0, 0, 0), new object[] { 5D });
      SeriesPoint seriesPoint3 = new SeriesPoint(new DateTime(2010, 12, 12, 0, 0, 0, 0), new object[] { 7D });
      SeriesPoint seriesPoint4 = new SeriesPoint(new DateTime(2010, 12, 13, 0, 0, 0, 0), new object[] { 8D });
      SwiftPlotSeriesView swiftPlotSeriesView1 = new SwiftPlotSeriesView();
      Series series2 = new Series();
      SeriesPoint seriesPoint5 = new SeriesPoint(new DateTime(2010, 12, 10, 0, 0, 0, 0), new object[] { 7D });
      SeriesPoint seriesPoint6 = new SeriesPoint(new DateTime(2010, 12, 11, 0, 0, 0, 0), new object[] { 5D });
      SeriesPoint seriesPoint7 = new SeriesPoint(new DateTime(2010, 12, 12, 0, 0, 0, 0), new object[] { 8D });
      SeriesPoint seriesPoint8 = new SeriesPoint(new DateTime(2010, 12, 13, 0, 0, 0, 0), new object[] { 5D });
      SwiftPlotSeriesView swiftPlotSeriesView2 = new SwiftPlotSeriesView();
      SwiftPlotSeriesView swiftPlotSeriesView3 = new SwiftPlotSeriesView();
      SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
      SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
      ribbon = new RibbonControl();
      iclImages = new ImageCollection(components);
      bbiRefresh = new BarButtonItem();
      bsiTimeMode = new BarSubItem();
      bsiTimeModeMinute = new BarSubItem();
      bbiTimeModeMinute1 = new BarButtonItem();
      bbiTimeModeMinute5 = new BarButtonItem();
      bbiTimeModeMinute15 = new BarButtonItem();
      bbiTimeModeMinute30 = new BarButtonItem();
      bsiTimeModeHour = new BarSubItem();
      bbiTimeModeHour1 = new BarButtonItem();
      bbiTimeModeHour3 = new BarButtonItem();
      bbiTimeModeHour6 = new BarButtonItem();
      bbiTimeModeHour9 = new BarButtonItem();
      bbiTimeModeHour12 = new BarButtonItem();
      bsiTimeModeDay = new BarSubItem();
      bbiTimeModeDay1 = new BarButtonItem();
      bbiTimeModeDay7 = new BarButtonItem();
      bbiTimeModeDay30 = new BarButtonItem();
      bbiTimeModeDay365 = new BarButtonItem();
      bbiAddAxis = new BarButtonItem();
      bbiEditAxis = new BarButtonItem();
      bbiRemoveAxis = new BarButtonItem();
      bbiAddSeries = new BarButtonItem();
      bbiRemoveSeries = new BarButtonItem();
      bbiAutoRefresh = new BarButtonItem();
      bbiLocked = new BarButtonItem();
      bbiEditSeries = new BarButtonItem();
      bbiSeriesVisible = new BarButtonItem();
      bbiShowValueFlags = new BarButtonItem();
      bbiToggleLegend = new BarButtonItem();
      bbiNext = new BarButtonItem();
      bbiNextMin = new BarButtonItem();
      bbiNextHour = new BarButtonItem();
      bbiNextDay = new BarButtonItem();
      bbiNextMonth = new BarButtonItem();
      bbiNextYear = new BarButtonItem();
      bbiEnd = new BarButtonItem();
      bbiPrev = new BarButtonItem();
      bbiPrevMin = new BarButtonItem();
      bbiPrevHour = new BarButtonItem();
      bbiPrevDay = new BarButtonItem();
      bbiPrevMonth = new BarButtonItem();
      bbiPrevYear = new BarButtonItem();
      bbiBeginning = new BarButtonItem();
      bbiSaveVisualisation = new BarButtonItem();
      bbiNext5Min = new BarButtonItem();
      bbiNext15Min = new BarButtonItem();
      bbiNext30Min = new BarButtonItem();
      bbiNext3Hours = new BarButtonItem();
      bbiNext6Hours = new BarButtonItem();
      bbiNext12Hours = new BarButtonItem();
      bbiPrev5Min = new BarButtonItem();
      bbiPrev15Min = new BarButtonItem();
      bbiPrev30Min = new BarButtonItem();
      bbiPrev3Hours = new BarButtonItem();
      bbiPrev6Hours = new BarButtonItem();
      bbiPrev12Hours = new BarButtonItem();
      bbiShowMinMaxRange = new BarButtonItem();
      beiChartTitle = new BarEditItem();
      riteChartTitle = new RepositoryItemTextEdit();
      bbiPrintPreview = new BarButtonItem();
      bbiJumpToDate = new BarButtonItem();
      bbiJumpToDate2 = new BarButtonItem();
      bbiZoomIn = new BarButtonItem();
      bbiZoomOut = new BarButtonItem();
      bbiNextWeek = new BarButtonItem();
      bbiPrevWeek = new BarButtonItem();
      bbiAddComment = new BarButtonItem();
      bbiEditComment = new BarButtonItem();
      bbiRemoveComment = new BarButtonItem();
      bsiSetAllSeriesCaption = new BarStaticItem();
      beiToggleAverageThresholds = new BarEditItem();
      riceToggleAverageThresholds = new RepositoryItemComboBox();
      beiSetAverageThresholds = new BarEditItem();
      riceSetAverageThresholds = new RepositoryItemComboBox();
      bbiHistoryBack = new BarButtonItem();
      bbiHistoryForward = new BarButtonItem();
      bbiShowInvalidData = new BarButtonItem();
      bbiShowCommentValues = new BarButtonItem();
      bbiSendCommentAsEmail = new BarButtonItem();
      bbiShowCrosshair = new BarButtonItem();
      bbiCrosshairTimestamp = new BarButtonItem();
      bbiCrosshairCaption = new BarButtonItem();
      bbiExportData = new BarButtonItem();
      bbiChangeDatasource = new BarButtonItem();
      beiTimerInterval = new BarEditItem();
      ricbTimerInterval = new RepositoryItemComboBox();
      bsiTimerInterval = new BarStaticItem();
      bsiChartTitleCaption = new BarStaticItem();
      bbiReSaveVisualisation = new BarButtonItem();
      bsiMoveSeries = new BarSubItem();
      bbiMoveSeriesToNewChart = new BarButtonItem();
      bsiCopySeries = new BarSubItem();
      bbiCopySeriesToNewChart = new BarButtonItem();
      iclLargeImages = new ImageCollection(components);
      rpcChart = new RibbonPageCategory();
      rbpChart = new RibbonPage();
      rpgHistory = new RibbonPageGroup();
      rpgZoom = new RibbonPageGroup();
      rpgData = new RibbonPageGroup();
      rpgComments = new RibbonPageGroup();
      rpgChartTimeUnit = new RibbonPageGroup();
      rpgCrosshair = new RibbonPageGroup();
      rpgLegend = new RibbonPageGroup();
      rbpChart2 = new RibbonPage();
      rpgSeries = new RibbonPageGroup();
      rpgAxis = new RibbonPageGroup();
      rpgValidity = new RibbonPageGroup();
      rpgVisualisation = new RibbonPageGroup();
      rpgPrintExport = new RibbonPageGroup();
      ribbonStatusBar = new RibbonStatusBar();
      clientPanel = new PanelControl();
      xtraTabControl1 = new XtraTabControl();
      xtpChart = new XtraTabPage();
      tableLayoutPanel3 = new TableLayoutPanel();
      ddbBack = new DropDownButton();
      pumBackward = new PopupMenu(components);
      chartControl1 = new ChartControl();
      cmsChartMenu = new ContextMenuStrip(components);
      tmiJumpToDate = new ToolStripMenuItem();
      tmiJumpToData = new ToolStripMenuItem();
      tmiIncreaseResolution = new ToolStripMenuItem();
      tmiDecreaseResolution = new ToolStripMenuItem();
      tmiComments = new ToolStripMenuItem();
      tmiAddComment = new ToolStripMenuItem();
      tmiEditComment = new ToolStripMenuItem();
      tmiEditComments = new ToolStripMenuItem();
      tmiDeleteComment = new ToolStripMenuItem();
      tmiDeleteComments = new ToolStripMenuItem();
      ddbForward = new DropDownButton();
      pumForward = new PopupMenu(components);
      tbcTrack = new TrackBarControl();
      cbt1m = new CheckButton();
      cbt5m = new CheckButton();
      cbt15m = new CheckButton();
      cbt30m = new CheckButton();
      cbt1h = new CheckButton();
      cbt3h = new CheckButton();
      cbt6h = new CheckButton();
      cbt9h = new CheckButton();
      cbt12h = new CheckButton();
      cbt1d = new CheckButton();
      cbt7d = new CheckButton();
      cbt30d = new CheckButton();
      cbt1y = new CheckButton();
      sbtDirectBack = new SimpleButton();
      sbtDirectForward = new SimpleButton();
      xtpRawData = new XtraTabPage();
      splitContainerControl1 = new SplitContainerControl();
      gctRawData = new GridControl();
      cmsRawDataMenu = new ContextMenuStrip(components);
      tmiJumpToChart = new ToolStripMenuItem();
      gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      tableLayoutPanel1 = new TableLayoutPanel();
      lstRawDataValueList = new ListBoxControl();
      lblValueCountCaption = new LabelControl();
      xtpAxis = new XtraTabPage();
      trlDefinedScales = new DevExpress.XtraTreeList.TreeList();
      tlcAxisID = new TreeListColumn();
      tlcAxisCaption = new TreeListColumn();
      tlcFrom = new TreeListColumn();
      tlcTo = new TreeListColumn();
      tlcOnOff = new TreeListColumn();
      rceCheck = new RepositoryItemCheckEdit();
      tlcCustom = new TreeListColumn();
      tlcAxisColor = new TreeListColumn();
      rceAxisColor = new RepositoryItemColorEdit();
      tlcAlignment = new TreeListColumn();
      tlcAlignmentCaption = new TreeListColumn();
      tlcTextColor = new TreeListColumn();
      rceTextColor = new RepositoryItemColorEdit();
      xtpSeries = new XtraTabPage();
      tableLayoutPanel2 = new TableLayoutPanel();
      trlAvailableData = new DevExpress.XtraTreeList.TreeList();
      tlcIndex = new TreeListColumn();
      ribeIndex = new RepositoryItemButtonEdit();
      tlcSignalId = new TreeListColumn();
      tlcSignalCaption = new TreeListColumn();
      tlcGroup = new TreeListColumn();
      tlcPosition = new TreeListColumn();
      tlcNicknameDesc = new TreeListColumn();
      tlcSource = new TreeListColumn();
      tlcSourceDesc = new TreeListColumn();
      tlcType = new TreeListColumn();
      tlcAxis = new TreeListColumn();
      tlcColor = new TreeListColumn();
      rCeColor = new RepositoryItemColorEdit();
      tlcShowLabels = new TreeListColumn();
      tlcShowLabelsDesc = new TreeListColumn();
      tlcVisible = new TreeListColumn();
      tlcVisibleDesc = new TreeListColumn();
      tlcSeriesObject = new TreeListColumn();
      tlcAverageThreshold = new TreeListColumn();
      tlcShowMinMaxRange = new TreeListColumn();
      tlcShowMinMaxRangeDesc = new TreeListColumn();
      tlcMarkerSize = new TreeListColumn();
      tlcDecimalPlaces = new TreeListColumn();
      tlcDatabase = new TreeListColumn();
      tlcDatabaseIdString = new TreeListColumn();
      tlcUniqueIdentifier = new TreeListColumn();
      rceVisible = new RepositoryItemCheckEdit();
      rcbAxisSelection = new RepositoryItemComboBox();
      rceShowLabels = new RepositoryItemCheckEdit();
      xtpComments = new XtraTabPage();
      gctComments = new GridControl();
      cmsCommentDatabase = new ContextMenuStrip(components);
      tmiEditCommentInTable = new ToolStripMenuItem();
      tmiDeleteCommentFromTable = new ToolStripMenuItem();
      grvComments = new DevExpress.XtraGrid.Views.Grid.GridView();
      gcId = new GridColumn();
      gcCommentTimestamp = new GridColumn();
      gcCommentTitle = new GridColumn();
      gcCommentText = new GridColumn();
      gcCommentColor = new GridColumn();
      riceColorEdit = new RepositoryItemColorEdit();
      gcCommentTimerMode = new GridColumn();
      gcCategory = new GridColumn();
      gcSeverity = new GridColumn();
      gcUser = new GridColumn();
      gcDatabase = new GridColumn();
      gcDatabaseObject = new GridColumn();
      gcJumpToDate = new GridColumn();
      ribeJumpTo = new RepositoryItemButtonEdit();
      xtpLog = new XtraTabPage();
      layoutControl1 = new LayoutControl();
      sbtResetChartControl = new SimpleButton();
      gcLog = new GridControl();
      gvLog = new DevExpress.XtraGrid.Views.Grid.GridView();
      layoutControlGroup1 = new LayoutControlGroup();
      layoutControlItem1 = new LayoutControlItem();
      layoutControlItem2 = new LayoutControlItem();
      trlLog = new DevExpress.XtraTreeList.TreeList();
      tlcTimestamp = new TreeListColumn();
      tlcEvent = new TreeListColumn();
      xtpStuff = new XtraTabPage();
      tbcTimeMode = new TrackBarControl();
      cmsTimeMode = new ContextMenuStrip(components);
      tmiTimeModeShowValueFlags = new ToolStripMenuItem();
      ribbonPageGroup1 = new RibbonPageGroup();
      refreshTimer = new System.Windows.Forms.Timer(components);
      bbiZoomMode = new BarButtonItem();
      pumSetAllSeries = new PopupMenu(components);
      pumCommentDatabase = new PopupMenu(components);
      backstageViewItemSeparator1 = new BackstageViewItemSeparator();
      backstageViewButtonItem1 = new BackstageViewButtonItem();
      backstageViewTabItem1 = new BackstageViewTabItem();
      backstageViewTabItem2 = new BackstageViewTabItem();
      backstageViewTabItem3 = new BackstageViewTabItem();
      pumSeriesActions = new PopupMenu(components);
      ((ISupportInitialize)ribbon).BeginInit();
      ((ISupportInitialize)iclImages).BeginInit();
      ((ISupportInitialize)riteChartTitle).BeginInit();
      ((ISupportInitialize)riceToggleAverageThresholds).BeginInit();
      ((ISupportInitialize)riceSetAverageThresholds).BeginInit();
      ((ISupportInitialize)ricbTimerInterval).BeginInit();
      ((ISupportInitialize)iclLargeImages).BeginInit();
      ((ISupportInitialize)clientPanel).BeginInit();
      clientPanel.SuspendLayout();
      ((ISupportInitialize)xtraTabControl1).BeginInit();
      xtraTabControl1.SuspendLayout();
      xtpChart.SuspendLayout();
      tableLayoutPanel3.SuspendLayout();
      ((ISupportInitialize)pumBackward).BeginInit();
      ((ISupportInitialize)chartControl1).BeginInit();
      ((ISupportInitialize)swiftPlotDiagram1).BeginInit();
      ((ISupportInitialize)series1).BeginInit();
      ((ISupportInitialize)swiftPlotSeriesView1).BeginInit();
      ((ISupportInitialize)series2).BeginInit();
      ((ISupportInitialize)swiftPlotSeriesView2).BeginInit();
      ((ISupportInitialize)swiftPlotSeriesView3).BeginInit();
      cmsChartMenu.SuspendLayout();
      ((ISupportInitialize)pumForward).BeginInit();
      ((ISupportInitialize)tbcTrack).BeginInit();
      ((ISupportInitialize)tbcTrack.Properties).BeginInit();
      xtpRawData.SuspendLayout();
      ((ISupportInitialize)splitContainerControl1).BeginInit();
      splitContainerControl1.SuspendLayout();
      ((ISupportInitialize)gctRawData).BeginInit();
      cmsRawDataMenu.SuspendLayout();
      ((ISupportInitialize)gridView1).BeginInit();
      tableLayoutPanel1.SuspendLayout();
      ((ISupportInitialize)lstRawDataValueList).BeginInit();
      xtpAxis.SuspendLayout();
      ((ISupportInitialize)trlDefinedScales).BeginInit();
      ((ISupportInitialize)rceCheck).BeginInit();
      ((ISupportInitialize)rceAxisColor).BeginInit();
      ((ISupportInitialize)rceTextColor).BeginInit();
      xtpSeries.SuspendLayout();
      tableLayoutPanel2.SuspendLayout();
      ((ISupportInitialize)trlAvailableData).BeginInit();
      ((ISupportInitialize)ribeIndex).BeginInit();
      ((ISupportInitialize)rCeColor).BeginInit();
      ((ISupportInitialize)rceVisible).BeginInit();
      ((ISupportInitialize)rcbAxisSelection).BeginInit();
      ((ISupportInitialize)rceShowLabels).BeginInit();
      xtpComments.SuspendLayout();
      ((ISupportInitialize)gctComments).BeginInit();
      cmsCommentDatabase.SuspendLayout();
      ((ISupportInitialize)grvComments).BeginInit();
      ((ISupportInitialize)riceColorEdit).BeginInit();
      ((ISupportInitialize)ribeJumpTo).BeginInit();
      xtpLog.SuspendLayout();
      ((ISupportInitialize)layoutControl1).BeginInit();
      layoutControl1.SuspendLayout();
      ((ISupportInitialize)gcLog).BeginInit();
      ((ISupportInitialize)gvLog).BeginInit();
      ((ISupportInitialize)layoutControlGroup1).BeginInit();
      ((ISupportInitialize)layoutControlItem1).BeginInit();
      ((ISupportInitialize)layoutControlItem2).BeginInit();
      ((ISupportInitialize)trlLog).BeginInit();
      xtpStuff.SuspendLayout();
      ((ISupportInitialize)tbcTimeMode).BeginInit();
      ((ISupportInitialize)tbcTimeMode.Properties).BeginInit();
      cmsTimeMode.SuspendLayout();
      ((ISupportInitialize)pumSetAllSeries).BeginInit();
      ((ISupportInitialize)pumCommentDatabase).BeginInit();
      ((ISupportInitialize)pumSeriesActions).BeginInit();
      SuspendLayout();
      //
      // ribbon
      //
      ribbon.ApplicationButtonText = null;
      ribbon.ApplicationIcon = (Bitmap)resources.GetObject("ribbon.ApplicationIcon");
      ribbon.ExpandCollapseItem.Id = 0;
      ribbon.Images = iclImages;
      ribbon.Items.AddRange(new BarItem[] {
        ribbon.ExpandCollapseItem, bbiRefresh, bsiTimeMode, bsiTimeModeMinute, bsiTimeModeHour, bsiTimeModeDay,
        bbiTimeModeMinute1, bbiTimeModeMinute5, bbiTimeModeMinute15, bbiTimeModeMinute30,
        bbiTimeModeHour1, bbiTimeModeHour3, bbiTimeModeHour6, bbiTimeModeHour9, bbiTimeModeHour12,
        bbiTimeModeDay1, bbiTimeModeDay7, bbiTimeModeDay30,
        bbiAddAxis, bbiEditAxis, bbiRemoveAxis, bbiAddSeries, bbiRemoveSeries, bbiAutoRefresh, bbiLocked,
        bbiEditSeries, bbiSeriesVisible, bbiShowValueFlags, bbiTimeModeDay365, bbiToggleLegend,
        bbiNext, bbiNextMin, bbiNextHour, bbiNextDay, bbiNextMonth, bbiNextYear, bbiEnd,
        bbiPrev, bbiPrevMin, bbiPrevHour, bbiPrevDay, bbiPrevMonth, bbiPrevYear, bbiBeginning,
        bbiSaveVisualisation, bbiNext5Min, bbiNext15Min, bbiNext30Min, bbiNext3Hours, bbiNext6Hours, bbiNext12Hours,
        bbiPrev5Min, bbiPrev15Min, bbiPrev30Min, bbiPrev3Hours, bbiPrev6Hours, bbiPrev12Hours,
        bbiShowMinMaxRange, beiChartTitle, bbiPrintPreview, bbiJumpToDate, bbiJumpToDate2, bbiZoomIn, bbiZoomOut,
        bbiNextWeek, bbiPrevWeek, bbiAddComment, bbiEditComment, bbiRemoveComment, bsiSetAllSeriesCaption,
        beiToggleAverageThresholds, beiSetAverageThresholds, bbiHistoryBack, bbiHistoryForward, bbiShowInvalidData,
        bbiShowCommentValues, bbiSendCommentAsEmail, bbiShowCrosshair, bbiCrosshairTimestamp, bbiCrosshairCaption,
        bbiExportData, bbiChangeDatasource, beiTimerInterval, bsiTimerInterval, bsiChartTitleCaption,
        bbiReSaveVisualisation, bsiMoveSeries, bbiMoveSeriesToNewChart, bsiCopySeries, bbiCopySeriesToNewChart
      });
      ribbon.LargeImages = iclLargeImages;
      ribbon.Location = new Point(0, 0);
      ribbon.MaxItemId = 287;
      ribbon.Name = "ribbon";
      ribbon.PageCategories.AddRange(new RibbonPageCategory[] { rpcChart });
      ribbon.RepositoryItems.AddRange(new RepositoryItem[] {
        riteChartTitle, riceSetAverageThresholds, riceToggleAverageThresholds, ricbTimerInterval
      });
      ribbon.Size = new Size(1591, 144);
      ribbon.StatusBar = ribbonStatusBar;
      //
      // iclImages
      //
      iclImages.ImageStream = (ImageCollectionStreamer)resources.GetObject("iclImages.ImageStream");
      iclImages.Images.SetKeyName(8, "recycleC_preferences_off16.png");
      iclImages.Images.SetKeyName(20, "selection16.png");
      iclImages.Images.SetKeyName(21, "selection_view16.png");
      iclImages.Images.SetKeyName(22, "saveChartData16.gif");
      iclImages.Images.SetKeyName(23, "gearsC_stop16.png");
      iclImages.Images.SetKeyName(24, "gearsC_run16.png");
      iclImages.Images.SetKeyName(25, "view16.png");
      iclImages.Images.SetKeyName(26, "printer16.png");
      iclImages.Images.SetKeyName(27, "zoom_in16.png");
      iclImages.Images.SetKeyName(28, "zoom_out16.png");
      iclImages.Images.SetKeyName(29, "note_add16.png");
      iclImages.Images.SetKeyName(30, "note_delete16.png");
      iclImages.Images.SetKeyName(31, "note_edit16.png");
      iclImages.Images.SetKeyName(32, "nav_left_green16.png");
      iclImages.Images.SetKeyName(33, "nav_right_green16.png");
      iclImages.Images.SetKeyName(34, "note_view16.png");
      iclImages.Images.SetKeyName(35, "note16.png");
      iclImages.Images.SetKeyName(36, "link16.png");
      iclImages.Images.SetKeyName(37, "data_copy16.png");
      iclImages.Images.SetKeyName(38, "index_copy16.png");
      iclImages.Images.SetKeyName(39, "index_move16.png");
      //
      // bbiRefresh
      //
      bbiRefresh.Caption = "bbiRefresh";
      bbiRefresh.Id = 0;
      bbiRefresh.ImageIndex = 6;
      bbiRefresh.LargeImageIndex = 6;
      bbiRefresh.Name = "bbiRefresh";
      bbiRefresh.RibbonStyle = RibbonItemStyles.Large;
      bbiRefresh.ItemClick += barButtonItem1_ItemClick;
      //
      // bsiTimeMode
      //
      bsiTimeMode.Caption = "bsiTimeMode";
      bsiTimeMode.Id = 1;
      bsiTimeMode.ImageIndex = 0;
      bsiTimeMode.LargeImageIndex = 0;
      bsiTimeMode.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(bsiTimeModeMinute),
        new LinkPersistInfo(bsiTimeModeHour),
        new LinkPersistInfo(bsiTimeModeDay)
      });
      bsiTimeMode.Name = "bsiTimeMode";
      //
      // bsiTimeModeMinute
      //
      bsiTimeModeMinute.Caption = "bsiTimeModeMinute";
      bsiTimeModeMinute.Id = 2;
      bsiTimeModeMinute.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(bbiTimeModeMinute1),
        new LinkPersistInfo(bbiTimeModeMinute5),
        new LinkPersistInfo(bbiTimeModeMinute15),
        new LinkPersistInfo(bbiTimeModeMinute30)
      });
      bsiTimeModeMinute.Name = "bsiTimeModeMinute";
      //
      // bbiTimeModeMinute1
      //
      bbiTimeModeMinute1.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeMinute1.Caption = "bbiTimeModeMinute1";
      bbiTimeModeMinute1.Down = true;
      bbiTimeModeMinute1.Id = 5;
      bbiTimeModeMinute1.Name = "bbiTimeModeMinute1";
      bbiTimeModeMinute1.Tag = "60";
      //
      // bbiTimeModeMinute5
      //
      bbiTimeModeMinute5.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeMinute5.Caption = "bbiTimeModeMinute5";
      bbiTimeModeMinute5.Id = 6;
      bbiTimeModeMinute5.Name = "bbiTimeModeMinute5";
      bbiTimeModeMinute5.Tag = "300";
      //
      // bbiTimeModeMinute15
      //
      bbiTimeModeMinute15.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeMinute15.Caption = "bbiTimeModeMinute15";
      bbiTimeModeMinute15.Id = 7;
      bbiTimeModeMinute15.Name = "bbiTimeModeMinute15";
      bbiTimeModeMinute15.Tag = "900";
      //
      // bbiTimeModeMinute30
      //
      bbiTimeModeMinute30.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeMinute30.Caption = "bbiTimeModeMinute30";
      bbiTimeModeMinute30.Id = 8;
      bbiTimeModeMinute30.Name = "bbiTimeModeMinute30";
      bbiTimeModeMinute30.Tag = "1800";
      //
      // bsiTimeModeHour
      //
      bsiTimeModeHour.Caption = "bsiTimeModeHour";
      bsiTimeModeHour.Id = 3;
      bsiTimeModeHour.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(bbiTimeModeHour1),
        new LinkPersistInfo(bbiTimeModeHour3),
        new LinkPersistInfo(bbiTimeModeHour6),
        new LinkPersistInfo(bbiTimeModeHour9),
        new LinkPersistInfo(bbiTimeModeHour12)
      });
      bsiTimeModeHour.Name = "bsiTimeModeHour";
      //
      // bbiTimeModeHour1
      //
      bbiTimeModeHour1.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeHour1.Caption = "bbiTimeModeHour1";
      bbiTimeModeHour1.Id = 9;
      bbiTimeModeHour1.Name = "bbiTimeModeHour1";
      bbiTimeModeHour1.Tag = "3600";
      //
      // bbiTimeModeHour3
      //
      bbiTimeModeHour3.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeHour3.Caption = "bbiTimeModeHour3";
      bbiTimeModeHour3.Id = 10;
      bbiTimeModeHour3.Name = "bbiTimeModeHour3";
      bbiTimeModeHour3.Tag = "10800";
      //
      // bbiTimeModeHour6
      //
      bbiTimeModeHour6.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeHour6.Caption = "bbiTimeModeHour6";
      bbiTimeModeHour6.Id = 11;
      bbiTimeModeHour6.Name = "bbiTimeModeHour6";
      bbiTimeModeHour6.Tag = "21600";
      //
      // bbiTimeModeHour9
      //
      bbiTimeModeHour9.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeHour9.Caption = "bbiTimeModeHour9";
      bbiTimeModeHour9.Id = 12;
      bbiTimeModeHour9.Name = "bbiTimeModeHour9";
      bbiTimeModeHour9.Tag = "32400";
      //
      // bbiTimeModeHour12
      //
      bbiTimeModeHour12.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeHour12.Caption = "bbiTimeModeHour12";
      bbiTimeModeHour12.Id = 13;
      bbiTimeModeHour12.Name = "bbiTimeModeHour12";
      bbiTimeModeHour12.Tag = "43200";
      //
      // bsiTimeModeDay
      //
      bsiTimeModeDay.Caption = "bsiTimeModeDay";
      bsiTimeModeDay.Id = 4;
      bsiTimeModeDay.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(bbiTimeModeDay1),
        new LinkPersistInfo(bbiTimeModeDay7),
        new LinkPersistInfo(bbiTimeModeDay30),
        new LinkPersistInfo(bbiTimeModeDay365)
      });
      bsiTimeModeDay.Name = "bsiTimeModeDay";
      //
      // bbiTimeModeDay1
      //
      bbiTimeModeDay1.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeDay1.Caption = "bbiTimeModeDay1";
      bbiTimeModeDay1.Id = 14;
      bbiTimeModeDay1.Name = "bbiTimeModeDay1";
      bbiTimeModeDay1.Tag = "86400";
      //
      // bbiTimeModeDay7
      //
      bbiTimeModeDay7.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeDay7.Caption = "bbiTimeModeDay7";
      bbiTimeModeDay7.Id = 15;
      bbiTimeModeDay7.Name = "bbiTimeModeDay7";
      bbiTimeModeDay7.Tag = "604800";
      //
      // bbiTimeModeDay30
      //
      bbiTimeModeDay30.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeDay30.Caption = "bbiTimeModeDay30";
      bbiTimeModeDay30.Id = 16;
      bbiTimeModeDay30.Name = "bbiTimeModeDay30";
      bbiTimeModeDay30.Tag = "2592000";
      //
      // bbiTimeModeDay365
      //
      bbiTimeModeDay365.ButtonStyle = BarButtonStyle.Check;
      bbiTimeModeDay365.Caption = "bbiTimeModeDay365";
      bbiTimeModeDay365.Id = 31;
      bbiTimeModeDay365.Name = "bbiTimeModeDay365";
      bbiTimeModeDay365.Tag = "31536000";
      //
      // bbiAddAxis
      //
      bbiAddAxis.Caption = "bbiAddAxis";
      bbiAddAxis.Id = 17;
      bbiAddAxis.ImageIndex = 3;
      bbiAddAxis.LargeImageIndex = 3;
      bbiAddAxis.Name = "bbiAddAxis";
      bbiAddAxis.RibbonStyle = RibbonItemStyles.Large;
      bbiAddAxis.ItemClick += bbiAddAxis_ItemClick;
      //
      // bbiEditAxis
      //
      bbiEditAxis.Caption = "bbiEditAxis";
      bbiEditAxis.Id = 18;
      bbiEditAxis.ImageIndex = 5;
      bbiEditAxis.LargeImageIndex = 5;
      bbiEditAxis.Name = "bbiEditAxis";
      bbiEditAxis.RibbonStyle = RibbonItemStyles.Large;
      bbiEditAxis.ItemClick += bbiEditAxis_ItemClick;
      //
      // bbiRemoveAxis
      //
      bbiRemoveAxis.Caption = "bbiRemoveAxis";
      bbiRemoveAxis.Id = 19;
      bbiRemoveAxis.ImageIndex = 4;
      bbiRemoveAxis.LargeImageIndex = 4;
      bbiRemoveAxis.Name = "bbiRemoveAxis";
      bbiRemoveAxis.RibbonStyle = RibbonItemStyles.Large;
      bbiRemoveAxis.ItemClick += bbiRemoveAxis_ItemClick;
      //
      // bbiAddSeries
      //
      bbiAddSeries.Caption = "bbiAddSeries";
      bbiAddSeries.Id = 20;
      bbiAddSeries.ImageIndex = 1;
      bbiAddSeries.LargeImageIndex = 1;
      bbiAddSeries.Name = "bbiAddSeries";
      bbiAddSeries.RibbonStyle = RibbonItemStyles.Large;
      bbiAddSeries.ItemClick += bbiAddSeries_ItemClick;
      //
      // bbiRemoveSeries
      //
      bbiRemoveSeries.Caption = "bbiRemoveSeries";
      bbiRemoveSeries.Enabled = false;
      bbiRemoveSeries.Id = 22;
      bbiRemoveSeries.ImageIndex = 2;
      bbiRemoveSeries.LargeImageIndex = 2;
      bbiRemoveSeries.Name = "bbiRemoveSeries";
      bbiRemoveSeries.RibbonStyle = RibbonItemStyles.Large;
      bbiRemoveSeries.ItemClick += bbiRemoveSeries_ItemClick;
      //
      // bbiAutoRefresh
      //
      bbiAutoRefresh.Caption = "bbiAutoRefresh";
      bbiAutoRefresh.Id = 24;
      bbiAutoRefresh.ImageIndex = 8;
      bbiAutoRefresh.LargeImageIndex = 8;
      bbiAutoRefresh.Name = "bbiAutoRefresh";
      bbiAutoRefresh.RibbonStyle = RibbonItemStyles.Large;
      bbiAutoRefresh.ItemClick += bbiAutoRefresh_ItemClick;
      //
      // bbiLocked
      //
      bbiLocked.Caption = "bbiLocked";
      bbiLocked.Id = 25;
      bbiLocked.ImageIndex = 23;
      bbiLocked.LargeImageIndex = 23;
      bbiLocked.Name = "bbiLocked";
      bbiLocked.RibbonStyle = RibbonItemStyles.Large;
      bbiLocked.ItemClick += bbiLocked_ItemClick;
      //
      // bbiEditSeries
      //
      bbiEditSeries.Caption = "bbiEditSeries";
      bbiEditSeries.Enabled = false;
      bbiEditSeries.Id = 27;
      bbiEditSeries.ImageIndex = 11;
      bbiEditSeries.LargeImageIndex = 11;
      bbiEditSeries.Name = "bbiEditSeries";
      bbiEditSeries.RibbonStyle = RibbonItemStyles.Large;
      bbiEditSeries.ItemClick += bbiEditSeries_ItemClick;
      //
      // bbiSeriesVisible
      //
      bbiSeriesVisible.Caption = "bbiSeriesVisible";
      bbiSeriesVisible.Enabled = false;
      bbiSeriesVisible.Id = 28;
      bbiSeriesVisible.ImageIndex = 12;
      bbiSeriesVisible.LargeImageIndex = 12;
      bbiSeriesVisible.Name = "bbiSeriesVisible";
      bbiSeriesVisible.RibbonStyle = RibbonItemStyles.Large;
      bbiSeriesVisible.ItemClick += bbiSeriesVisible_ItemClick;
      //
      // bbiShowValueFlags
      //
      bbiShowValueFlags.Caption = "bbiShowValueFlags";
      bbiShowValueFlags.Enabled = false;
      bbiShowValueFlags.Id = 29;
      bbiShowValueFlags.ImageIndex = 12;
      bbiShowValueFlags.LargeImageIndex = 12;
      bbiShowValueFlags.Name = "bbiShowValueFlags";
      bbiShowValueFlags.RibbonStyle = RibbonItemStyles.Large;
      bbiShowValueFlags.Visibility = BarItemVisibility.Never;
      bbiShowValueFlags.ItemClick += bbiShowValueFlags_ItemClick;
      //
      // bbiToggleLegend
      //
      bbiToggleLegend.Caption = "bbiToggleLegend";
      bbiToggleLegend.Id = 32;
      bbiToggleLegend.Name = "bbiToggleLegend";
      bbiToggleLegend.RibbonStyle = RibbonItemStyles.Large;
      bbiToggleLegend.ItemClick += bbiToggleLegend_ItemClick;
      //
      // bbiNext
      //
      bbiNext.Caption = "bbiNext";
      bbiNext.Id = 33;
      bbiNext.ImageIndex = 17;
      bbiNext.Name = "bbiNext";
      bbiNext.ItemClick += bbiNext_ItemClick;
      //
      // bbiNextMin
      //
      bbiNextMin.Caption = "bbiNextMin";
      bbiNextMin.Id = 34;
      bbiNextMin.ImageIndex = 18;
      bbiNextMin.Name = "bbiNextMin";
      bbiNextMin.ItemClick += bbiNextMin_ItemClick;
      //
      // bbiNextHour
      //
      bbiNextHour.Caption = "bbiNextHour";
      bbiNextHour.Id = 35;
      bbiNextHour.ImageIndex = 18;
      bbiNextHour.Name = "bbiNextHour";
      bbiNextHour.ItemClick += bbiNextHour_ItemClick;
      //
      // bbiNextDay
      //
      bbiNextDay.Caption = "bbiNextDay";
      bbiNextDay.Id = 36;
      bbiNextDay.ImageIndex = 18;
      bbiNextDay.Name = "bbiNextDay";
      bbiNextDay.ItemClick += bbiNextDay_ItemClick;
      //
      // bbiNextMonth
      //
      bbiNextMonth.Caption = "bbiNextMonth";
      bbiNextMonth.Id = 37;
      bbiNextMonth.ImageIndex = 18;
      bbiNextMonth.Name = "bbiNextMonth";
      bbiNextMonth.ItemClick += bbiNextMonth_ItemClick;
      //
      // bbiNextYear
      //
      bbiNextYear.Caption = "bbiNextYear";
      bbiNextYear.Id = 38;
      bbiNextYear.ImageIndex = 18;
      bbiNextYear.Name = "bbiNextYear";
      bbiNextYear.ItemClick += bbiNextYear_ItemClick;
      //
      // bbiEnd
      //
      bbiEnd.Caption = "bbiEnd";
      bbiEnd.Id = 39;
      bbiEnd.ImageIndex = 19;
      bbiEnd.Name = "bbiEnd";
      bbiEnd.ItemClick += bbiEnd_ItemClick;
      //
      // bbiPrev
      //
      bbiPrev.Caption = "bbiPrev";
      bbiPrev.Id = 40;
      bbiPrev.ImageIndex = 16;
      bbiPrev.Name = "bbiPrev";
      bbiPrev.ItemClick += bbiPrev_ItemClick;
      //
      // bbiPrevMin
      //
      bbiPrevMin.Caption = "bbiPrevMin";
      bbiPrevMin.Id = 41;
      bbiPrevMin.ImageIndex = 15;
      bbiPrevMin.Name = "bbiPrevMin";
      bbiPrevMin.ItemClick += bbiPrevMin_ItemClick;
      //
      // bbiPrevHour
      //
      bbiPrevHour.Caption = "bbiPrevHour";
      bbiPrevHour.Id = 42;
      bbiPrevHour.ImageIndex = 15;
      bbiPrevHour.Name = "bbiPrevHour";
      bbiPrevHour.ItemClick += bbiPrevHour_ItemClick;
      //
      // bbiPrevDay
      //
      bbiPrevDay.Caption = "bbiPrevDay";
      bbiPrevDay.Id = 43;
      bbiPrevDay.ImageIndex = 15;
      bbiPrevDay.Name = "bbiPrevDay";
      bbiPrevDay.ItemClick += bbiPrevDay_ItemClick;
      //
      // bbiPrevMonth
      //
      bbiPrevMonth.Caption = "bbiPrevMonth";
      bbiPrevMonth.Id = 44;
      bbiPrevMonth.ImageIndex = 15;
      bbiPrevMonth.Name = "bbiPrevMonth";
      bbiPrevMonth.ItemClick += bbiPrevMonth_ItemClick;
      //
      // bbiPrevYear
      //
      bbiPrevYear.Caption = "bbiPrevYear";
      bbiPrevYear.Id = 45;
      bbiPrevYear.ImageIndex = 15;
      bbiPrevYear.Name = "bbiPrevYear";
      bbiPrevYear.ItemClick += bbiPrevYear_ItemClick;
      //
      // bbiBeginning
      //
      bbiBeginning.Caption = "bbiBeginning";
      bbiBeginning.Id = 46;
      bbiBeginning.ImageIndex = 14;
      bbiBeginning.Name = "bbiBeginning";
      bbiBeginning.ItemClick += bbiBeginning_ItemClick;
      //
      // bbiSaveVisualisation
      //
      bbiSaveVisualisation.Caption = "bbiSaveVisualisation";
      bbiSaveVisualisation.Id = 50;
      bbiSaveVisualisation.ImageIndex = 22;
      bbiSaveVisualisation.LargeImageIndex = 22;
      bbiSaveVisualisation.Name = "bbiSaveVisualisation";
      bbiSaveVisualisation.RibbonStyle = RibbonItemStyles.Large;
      bbiSaveVisualisation.ItemClick += bbiSaveVisualtisation_ItemClick;
      //
      // bbiNext5Min
      //
      bbiNext5Min.Caption = "bbiNext5Min";
      bbiNext5Min.Id = 51;
      bbiNext5Min.ImageIndex = 18;
      bbiNext5Min.Name = "bbiNext5Min";
      bbiNext5Min.ItemClick += bbiNext5Min_ItemClick;
      //
      // bbiNext15Min
      //
      bbiNext15Min.Caption = "bbiNext15Min";
      bbiNext15Min.Id = 52;
      bbiNext15Min.ImageIndex = 18;
      bbiNext15Min.Name = "bbiNext15Min";
      bbiNext15Min.ItemClick += bbiNext15Min_ItemClick;
      //
      // bbiNext30Min
      //
      bbiNext30Min.Caption = "bbiNext30Min";
      bbiNext30Min.Id = 53;
      bbiNext30Min.ImageIndex = 18;
      bbiNext30Min.Name = "bbiNext30Min";
      bbiNext30Min.ItemClick += bbiNext30Min_ItemClick;
      //
      // bbiNext3Hours
      //
      bbiNext3Hours.Caption = "bbiNext3Hours";
      bbiNext3Hours.Id = 54;
      bbiNext3Hours.ImageIndex = 18;
      bbiNext3Hours.Name = "bbiNext3Hours";
      bbiNext3Hours.ItemClick += bbiNext3Hours_ItemClick;
      //
      // bbiNext6Hours
      //
      bbiNext6Hours.Caption = "bbiNext6Hours";
      bbiNext6Hours.Id = 55;
      bbiNext6Hours.ImageIndex = 18;
      bbiNext6Hours.Name = "bbiNext6Hours";
      bbiNext6Hours.ItemClick += bbiNext6Hours_ItemClick;
      //
      // bbiNext12Hours
      //
      bbiNext12Hours.Caption = "bbiNext12Hours";
      bbiNext12Hours.Id = 56;
      bbiNext12Hours.ImageIndex = 18;
      bbiNext12Hours.Name = "bbiNext12Hours";
      bbiNext12Hours.ItemClick += bbiNext12Hours_ItemClick;
      //
      // bbiPrev5Min
      //
      bbiPrev5Min.Caption = "bbiPrev5Min";
      bbiPrev5Min.Id = 57;
      bbiPrev5Min.ImageIndex = 15;
      bbiPrev5Min.Name = "bbiPrev5Min";
      bbiPrev5Min.ItemClick += bbiPrev5Min_ItemClick;
      //
      // bbiPrev15Min
      //
      bbiPrev15Min.Caption = "bbiPrev15Min";
      bbiPrev15Min.Id = 58;
      bbiPrev15Min.ImageIndex = 15;
      bbiPrev15Min.Name = "bbiPrev15Min";
      bbiPrev15Min.ItemClick += bbiPrev15Min_ItemClick;
      //
      // bbiPrev30Min
      //
      bbiPrev30Min.Caption = "bbiPrev30Min";
      bbiPrev30Min.Id = 59;
      bbiPrev30Min.ImageIndex = 15;
      bbiPrev30Min.Name = "bbiPrev30Min";
      bbiPrev30Min.ItemClick += bbiPrev30Min_ItemClick;
      //
      // bbiPrev3Hours
      //
      bbiPrev3Hours.Caption = "bbiPrev3Hours";
      bbiPrev3Hours.Id = 60;
      bbiPrev3Hours.ImageIndex = 15;
      bbiPrev3Hours.Name = "bbiPrev3Hours";
      bbiPrev3Hours.ItemClick += bbiPrev3Hours_ItemClick;
      //
      // bbiPrev6Hours
      //
      bbiPrev6Hours.Caption = "bbiPrev6Hours";
      bbiPrev6Hours.Id = 61;
      bbiPrev6Hours.ImageIndex = 15;
      bbiPrev6Hours.Name = "bbiPrev6Hours";
      bbiPrev6Hours.ItemClick += bbiPrev6Hours_ItemClick;
      //
      // bbiPrev12Hours
      //
      bbiPrev12Hours.Caption = "bbiPrev12Hours";
      bbiPrev12Hours.Id = 62;
      bbiPrev12Hours.ImageIndex = 15;
      bbiPrev12Hours.Name = "bbiPrev12Hours";
      bbiPrev12Hours.ItemClick += bbiPrev12Hours_ItemClick;
      //
      // bbiShowMinMaxRange
      //
      bbiShowMinMaxRange.Caption = "bbiShowMinMaxRange";
      bbiShowMinMaxRange.Enabled = false;
      bbiShowMinMaxRange.Id = 63;
      bbiShowMinMaxRange.ImageIndex = 12;
      bbiShowMinMaxRange.LargeImageIndex = 12;
      bbiShowMinMaxRange.Name = "bbiShowMinMaxRange";
      bbiShowMinMaxRange.RibbonStyle = RibbonItemStyles.Large;
      bbiShowMinMaxRange.ItemClick += bbiShowMinMaxRange_ItemClick;
      //
      // beiChartTitle
      //
      beiChartTitle.Caption = "beiChartTitle";
      beiChartTitle.Edit = riteChartTitle;
      beiChartTitle.Id = 67;
      beiChartTitle.Name = "beiChartTitle";
      beiChartTitle.Width = 150;
      beiChartTitle.EditValueChanged += beiChartTitle_EditValueChanged;
      //
      // riteChartTitle
      //
      riteChartTitle.AutoHeight = false;
      riteChartTitle.MaxLength = 16;
      riteChartTitle.Name = "riteChartTitle";
      riteChartTitle.EditValueChanged += riteChartTitle_EditValueChanged;
      //
      // bbiPrintPreview
      //
      bbiPrintPreview.Caption = "bbiPrintPreview";
      bbiPrintPreview.Id = 70;
      bbiPrintPreview.ImageIndex = 26;
      bbiPrintPreview.LargeImageIndex = 26;
      bbiPrintPreview.Name = "bbiPrintPreview";
      bbiPrintPreview.RibbonStyle = RibbonItemStyles.Large;
      bbiPrintPreview.ItemClick += bbiPrintPreview_ItemClick;
      //
      // bbiJumpToDate
      //
      bbiJumpToDate.Caption = "bbiJumpToDate";
      bbiJumpToDate.Id = 95;
      bbiJumpToDate.ImageIndex = 17;
      bbiJumpToDate.LargeImageIndex = 17;
      bbiJumpToDate.Name = "bbiJumpToDate";
      bbiJumpToDate.ItemClick += bbiJumpToDate_ItemClick;
      //
      // bbiJumpToDate2
      //
      bbiJumpToDate2.Caption = "bbiJumpToDate2";
      bbiJumpToDate2.Id = 96;
      bbiJumpToDate2.ImageIndex = 16;
      bbiJumpToDate2.LargeImageIndex = 16;
      bbiJumpToDate2.Name = "bbiJumpToDate2";
      bbiJumpToDate2.ItemClick += bbiJumpToDate2_ItemClick;
      //
      // bbiZoomIn
      //
      bbiZoomIn.Caption = "bbiZoomIn";
      bbiZoomIn.Id = 97;
      bbiZoomIn.ImageIndex = 27;
      bbiZoomIn.LargeImageIndex = 27;
      bbiZoomIn.Name = "bbiZoomIn";
      bbiZoomIn.RibbonStyle = RibbonItemStyles.Large;
      bbiZoomIn.ItemClick += bbiZoomIn_ItemClick;
      //
      // bbiZoomOut
      //
      bbiZoomOut.Caption = "bbiZoomOut";
      bbiZoomOut.Id = 98;
      bbiZoomOut.ImageIndex = 28;
      bbiZoomOut.LargeImageIndex = 28;
      bbiZoomOut.Name = "bbiZoomOut";
      bbiZoomOut.RibbonStyle = RibbonItemStyles.Large;
      bbiZoomOut.ItemClick += bbiZoomOut_ItemClick;
      //
      // bbiNextWeek
      //
      bbiNextWeek.Caption = "bbiNextWeek";
      bbiNextWeek.Id = 99;
      bbiNextWeek.ImageIndex = 18;
      bbiNextWeek.LargeImageIndex = 18;
      bbiNextWeek.Name = "bbiNextWeek";
      bbiNextWeek.ItemClick += bbiNextWeek_ItemClick;
      //
      // bbiPrevWeek
      //
      bbiPrevWeek.Caption = "bbiPrevWeek";
      bbiPrevWeek.Id = 100;
      bbiPrevWeek.ImageIndex = 15;
      bbiPrevWeek.LargeImageIndex = 15;
      bbiPrevWeek.Name = "bbiPrevWeek";
      bbiPrevWeek.ItemClick += bbiPrevWeek_ItemClick;
      //
      // bbiAddComment
      //
      bbiAddComment.Caption = "bbiAddComment";
      bbiAddComment.Enabled = false;
      bbiAddComment.Id = 101;
      bbiAddComment.ImageIndex = 29;
      bbiAddComment.LargeImageIndex = 29;
      bbiAddComment.Name = "bbiAddComment";
      bbiAddComment.RibbonStyle = RibbonItemStyles.SmallWithText;
      bbiAddComment.ItemClick += bbiAddComment_ItemClick;
      //
      // bbiEditComment
      //
      bbiEditComment.Caption = "bbiEditComment";
      bbiEditComment.Enabled = false;
      bbiEditComment.Id = 103;
      bbiEditComment.ImageIndex = 31;
      bbiEditComment.LargeImageIndex = 31;
      bbiEditComment.Name = "bbiEditComment";
      bbiEditComment.RibbonStyle = RibbonItemStyles.SmallWithText;
      bbiEditComment.ItemClick += bbiEditComment_ItemClick;
      //
      // bbiRemoveComment
      //
      bbiRemoveComment.Caption = "bbiRemoveComment";
      bbiRemoveComment.Enabled = false;
      bbiRemoveComment.Id = 104;
      bbiRemoveComment.ImageIndex = 30;
      bbiRemoveComment.LargeImageIndex = 30;
      bbiRemoveComment.Name = "bbiRemoveComment";
      bbiRemoveComment.RibbonStyle = RibbonItemStyles.SmallWithText;
      bbiRemoveComment.ItemClick += bbiRemoveComment_ItemClick;
      //
      // bsiSetAllSeriesCaption
      //
      bsiSetAllSeriesCaption.Caption = "bsiSetAllSeriesCaption";
      bsiSetAllSeriesCaption.Id = 106;
      bsiSetAllSeriesCaption.ItemAppearance.Normal.Font = new Font("Tahoma", 8.25F, FontStyle.Underline);
      bsiSetAllSeriesCaption.ItemAppearance.Normal.Options.UseFont = true;
      bsiSetAllSeriesCaption.Name = "bsiSetAllSeriesCaption";
      bsiSetAllSeriesCaption.TextAlignment = StringAlignment.Near;
      //
      // beiToggleAverageThresholds
      //
      beiToggleAverageThresholds.Caption = " beiToggleAverageThresholds";
      beiToggleAverageThresholds.Edit = riceToggleAverageThresholds;
      beiToggleAverageThresholds.Id = 109;
      beiToggleAverageThresholds.Name = "beiToggleAverageThresholds";
      beiToggleAverageThresholds.EditValueChanged += beiToggleAverageThresholds_EditValueChanged;
      //
      // riceToggleAverageThresholds
      //
      riceToggleAverageThresholds.AutoHeight = false;
      riceToggleAverageThresholds.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      riceToggleAverageThresholds.Name = "riceToggleAverageThresholds";
      riceToggleAverageThresholds.TextEditStyle = TextEditStyles.DisableTextEditor;
      //
      // beiSetAverageThresholds
      //
      beiSetAverageThresholds.Caption = "beiSetAverageThresholds";
      beiSetAverageThresholds.Edit = riceSetAverageThresholds;
      beiSetAverageThresholds.Id = 110;
      beiSetAverageThresholds.Name = "beiSetAverageThresholds";
      beiSetAverageThresholds.EditValueChanged += beiSetAverageThresholds_EditValueChanged;
      //
      // riceSetAverageThresholds
      //
      riceSetAverageThresholds.AutoHeight = false;
      riceSetAverageThresholds.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      riceSetAverageThresholds.Name = "riceSetAverageThresholds";
      riceSetAverageThresholds.TextEditStyle = TextEditStyles.DisableTextEditor;
      riceSetAverageThresholds.SelectedValueChanged += riceSetAverageThresholds_SelectedValueChanged;
      //
      // bbiHistoryBack
      //
      bbiHistoryBack.Caption = "bbiHistoryBack";
      bbiHistoryBack.Id = 112;
      bbiHistoryBack.ImageIndex = 32;
      bbiHistoryBack.LargeImageIndex = 32;
      bbiHistoryBack.Name = "bbiHistoryBack";
      bbiHistoryBack.RibbonStyle = RibbonItemStyles.Large;
      bbiHistoryBack.ItemClick += bbiHistoryBack_ItemClick;
      //
      // bbiHistoryForward
      //
      bbiHistoryForward.Caption = "bbiHistoryForward";
      bbiHistoryForward.Id = 119;
      bbiHistoryForward.ImageIndex = 33;
      bbiHistoryForward.LargeImageIndex = 33;
      bbiHistoryForward.Name = "bbiHistoryForward";
      bbiHistoryForward.RibbonStyle = RibbonItemStyles.Large;
      bbiHistoryForward.ItemClick += bbiHistoryForward_ItemClick;
      //
      // bbiShowInvalidData
      //
      bbiShowInvalidData.Caption = "bbiShowInvalidData";
      bbiShowInvalidData.Id = 158;
      bbiShowInvalidData.ImageIndex = 20;
      bbiShowInvalidData.LargeImageIndex = 20;
      bbiShowInvalidData.Name = "bbiShowInvalidData";
      bbiShowInvalidData.ItemClick += bbiShowInvalidData_ItemClick;
      //
      // bbiShowCommentValues
      //
      bbiShowCommentValues.Caption = "bbiShowCommentValues";
      bbiShowCommentValues.Id = 178;
      bbiShowCommentValues.ImageIndex = 35;
      bbiShowCommentValues.LargeImageIndex = 35;
      bbiShowCommentValues.Name = "bbiShowCommentValues";
      bbiShowCommentValues.ItemClick += bbiShowCommentValues_ItemClick;
      //
      // bbiSendCommentAsEmail
      //
      bbiSendCommentAsEmail.Caption = "bbiSendCommentAsEmail";
      bbiSendCommentAsEmail.Enabled = false;
      bbiSendCommentAsEmail.Id = 209;
      bbiSendCommentAsEmail.ImageIndex = 36;
      bbiSendCommentAsEmail.LargeImageIndex = 36;
      bbiSendCommentAsEmail.Name = "bbiSendCommentAsEmail";
      bbiSendCommentAsEmail.ItemClick += bbiSendCommentAsEmail_ItemClick;
      //
      // bbiShowCrosshair
      //
      bbiShowCrosshair.Caption = "bbiShowCrosshair";
      bbiShowCrosshair.Id = 219;
      bbiShowCrosshair.Name = "bbiShowCrosshair";
      bbiShowCrosshair.RibbonStyle = RibbonItemStyles.Large;
      bbiShowCrosshair.ItemClick += bbiShowCrosshair_ItemClick;
      //
      // bbiCrosshairTimestamp
      //
      bbiCrosshairTimestamp.Caption = "bbiCrosshairTimestamp";
      bbiCrosshairTimestamp.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      bbiCrosshairTimestamp.Id = 233;
      bbiCrosshairTimestamp.Name = "bbiCrosshairTimestamp";
      bbiCrosshairTimestamp.RibbonStyle = RibbonItemStyles.Large;
      bbiCrosshairTimestamp.ItemClick += bbiCrosshairTimestamp_ItemClick;
      //
      // bbiCrosshairCaption
      //
      bbiCrosshairCaption.Caption = "bbiCrosshairCaption";
      bbiCrosshairCaption.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      bbiCrosshairCaption.Id = 234;
      bbiCrosshairCaption.Name = "bbiCrosshairCaption";
      bbiCrosshairCaption.RibbonStyle = RibbonItemStyles.Large;
      bbiCrosshairCaption.ItemClick += bbiCrosshairCaption_ItemClick;
      //
      // bbiExportData
      //
      bbiExportData.Caption = "bbiExportData";
      bbiExportData.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      bbiExportData.Id = 257;
      bbiExportData.ImageIndex = 37;
      bbiExportData.LargeImageIndex = 37;
      bbiExportData.Name = "bbiExportData";
      bbiExportData.RibbonStyle = RibbonItemStyles.Large;
      bbiExportData.ItemClick += bbiExportData_ItemClick;
      //
      // bbiChangeDatasource
      //
      bbiChangeDatasource.Caption = "bbiChangeDatasource";
      bbiChangeDatasource.Id = 262;
      bbiChangeDatasource.Name = "bbiChangeDatasource";
      bbiChangeDatasource.ItemClick += bbiChangeDatasource_ItemClick;
      //
      // beiTimerInterval
      //
      beiTimerInterval.Caption = "beiTimerInterval";
      beiTimerInterval.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      beiTimerInterval.Edit = ricbTimerInterval;
      beiTimerInterval.Id = 266;
      beiTimerInterval.Name = "beiTimerInterval";
      beiTimerInterval.RibbonStyle = RibbonItemStyles.Large;
      beiTimerInterval.Width = 100;
      beiTimerInterval.EditValueChanged += beiTimerInterval_EditValueChanged;
      //
      // ricbTimerInterval
      //
      ricbTimerInterval.AutoHeight = false;
      ricbTimerInterval.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      ricbTimerInterval.Name = "ricbTimerInterval";
      ricbTimerInterval.TextEditStyle = TextEditStyles.DisableTextEditor;
      //
      // bsiTimerInterval
      //
      bsiTimerInterval.Caption = "bsiTimerInterval";
      bsiTimerInterval.Id = 274;
      bsiTimerInterval.Name = "bsiTimerInterval";
      bsiTimerInterval.TextAlignment = StringAlignment.Near;
      //
      // bsiChartTitleCaption
      //
      bsiChartTitleCaption.Caption = "bsiChartTitleCaption";
      bsiChartTitleCaption.Id = 276;
      bsiChartTitleCaption.Name = "bsiChartTitleCaption";
      bsiChartTitleCaption.TextAlignment = StringAlignment.Near;
      //
      // bbiReSaveVisualisation
      //
      bbiReSaveVisualisation.Caption = "bbiReSaveVisualisation";
      bbiReSaveVisualisation.Enabled = false;
      bbiReSaveVisualisation.Id = 277;
      bbiReSaveVisualisation.ImageIndex = 22;
      bbiReSaveVisualisation.LargeImageIndex = 22;
      bbiReSaveVisualisation.Name = "bbiReSaveVisualisation";
      bbiReSaveVisualisation.RibbonStyle = RibbonItemStyles.Large;
      bbiReSaveVisualisation.Visibility = BarItemVisibility.Never;
      bbiReSaveVisualisation.ItemClick += bbiReSaveVisualisation_ItemClick;
      //
      // bsiMoveSeries
      //
      bsiMoveSeries.Caption = "bsiMoveSeries";
      bsiMoveSeries.Id = 283;
      bsiMoveSeries.ImageIndex = 39;
      bsiMoveSeries.LargeImageIndex = 39;
      bsiMoveSeries.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(bbiMoveSeriesToNewChart) });
      bsiMoveSeries.Name = "bsiMoveSeries";
      //
      // bbiMoveSeriesToNewChart
      //
      bbiMoveSeriesToNewChart.Caption = "bbiMoveSeriesToNewChart";
      bbiMoveSeriesToNewChart.Id = 284;
      bbiMoveSeriesToNewChart.Name = "bbiMoveSeriesToNewChart";
      bbiMoveSeriesToNewChart.ItemClick += bbiMoveSeriesToChart_ItemClick;
      //
      // bsiCopySeries
      //
      bsiCopySeries.Caption = "bsiCopySeries";
      bsiCopySeries.Id = 285;
      bsiCopySeries.ImageIndex = 38;
      bsiCopySeries.LargeImageIndex = 38;
      bsiCopySeries.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(bbiCopySeriesToNewChart) });
      bsiCopySeries.Name = "bsiCopySeries";
      //
      // bbiCopySeriesToNewChart
      //
      bbiCopySeriesToNewChart.Caption = "bbiCopySeriesToNewChart";
      bbiCopySeriesToNewChart.Id = 286;
      bbiCopySeriesToNewChart.Name = "bbiCopySeriesToNewChart";
      bbiCopySeriesToNewChart.ItemClick += bbiCopySeriesToChart_ItemClick;
      //
      // iclLargeImages
      //
      iclLargeImages.ImageSize = new Size(32, 32);
      iclLargeImages.ImageStream = (ImageCollectionStreamer)resources.GetObject("iclLargeImages.ImageStream");
      iclLargeImages.Images.SetKeyName(8, "recycleC_preferences_off32.png");
      iclLargeImages.Images.SetKeyName(20, "selection32.png");
      iclLargeImages.Images.SetKeyName(21, "selection_view32.png");
      iclLargeImages.Images.SetKeyName(22, "saveChartData32.gif");
      iclLargeImages.Images.SetKeyName(23, "gearsC_stop32.png");
      iclLargeImages.Images.SetKeyName(24, "gearsC_run32.png");
      iclLargeImages.Images.SetKeyName(25, "view32.png");
      iclLargeImages.Images.SetKeyName(26, "printer32.png");
      iclLargeImages.Images.SetKeyName(27, "zoom_in32.png");
      iclLargeImages.Images.SetKeyName(28, "zoom_out32.png");
      iclLargeImages.Images.SetKeyName(29, "note_add32.png");
      iclLargeImages.Images.SetKeyName(30, "note_delete32.png");
      iclLargeImages.Images.SetKeyName(31, "note_edit32.png");
      iclLargeImages.Images.SetKeyName(32, "nav_left_green32.png");
      iclLargeImages.Images.SetKeyName(33, "nav_right_green32.png");
      iclLargeImages.Images.SetKeyName(34, "note_view32.png");
      iclLargeImages.Images.SetKeyName(35, "note32.png");
      iclLargeImages.Images.SetKeyName(36, "link32.png");
      iclLargeImages.Images.SetKeyName(37, "data_copy32.png");
      iclLargeImages.Images.SetKeyName(38, "index_copy32.png");
      iclLargeImages.Images.SetKeyName(39, "index_move32.png");
      //
      // rpcChart
      //
      rpcChart.Color = Color.Empty;
      rpcChart.Name = "rpcChart";
      rpcChart.Pages.AddRange(new RibbonPage[] { rbpChart, rbpChart2 });
      rpcChart.Text = "rpcChart";
      //
      // rbpChart
      //
      rbpChart.Groups.AddRange(new RibbonPageGroup[] {
        rpgHistory, rpgZoom, rpgData, rpgComments, rpgChartTimeUnit, rpgCrosshair, rpgLegend
      });
      rbpChart.Name = "rbpChart";
      rbpChart.Text = "rbpChart";
      //
      // rpgHistory
      //
      rpgHistory.ItemLinks.Add(bbiHistoryBack);
      rpgHistory.ItemLinks.Add(bbiHistoryForward);
      rpgHistory.Name = "rpgHistory";
      rpgHistory.ShowCaptionButton = false;
      rpgHistory.Text = "rpgHistory";
      //
      // rpgZoom
      //
      rpgZoom.ItemLinks.Add(bbiZoomIn);
      rpgZoom.ItemLinks.Add(bbiZoomOut);
      rpgZoom.Name = "rpgZoom";
      rpgZoom.ShowCaptionButton = false;
      rpgZoom.Text = "rpgZoom";
      //
      // rpgData
      //
      rpgData.AllowMinimize = false;
      rpgData.ItemLinks.Add(bbiRefresh);
      rpgData.ItemLinks.Add(bbiAutoRefresh);
      rpgData.ItemLinks.Add(bbiLocked);
      rpgData.ItemLinks.Add(bsiTimerInterval);
      rpgData.ItemLinks.Add(beiTimerInterval);
      rpgData.Name = "rpgData";
      rpgData.ShowCaptionButton = false;
      rpgData.Text = "rpgData";
      //
      // rpgComments
      //
      rpgComments.ItemLinks.Add(bbiAddComment);
      rpgComments.ItemLinks.Add(bbiEditComment);
      rpgComments.ItemLinks.Add(bbiRemoveComment);
      rpgComments.ItemLinks.Add(bbiShowCommentValues);
      rpgComments.ItemLinks.Add(bbiSendCommentAsEmail);
      rpgComments.Name = "rpgComments";
      rpgComments.Text = "rpgComments";
      rpgComments.CaptionButtonClick += rpgComments_CaptionButtonClick;
      //
      // rpgChartTimeUnit
      //
      rpgChartTimeUnit.AllowMinimize = false;
      rpgChartTimeUnit.AllowTextClipping = false;
      rpgChartTimeUnit.ItemLinks.Add(bsiTimeMode);
      rpgChartTimeUnit.Name = "rpgChartTimeUnit";
      rpgChartTimeUnit.ShowCaptionButton = false;
      rpgChartTimeUnit.Text = "rpgChartTimeUnit";
      rpgChartTimeUnit.Visible = false;
      //
      // rpgCrosshair
      //
      rpgCrosshair.AllowMinimize = false;
      rpgCrosshair.ItemLinks.Add(bbiShowCrosshair);
      rpgCrosshair.ItemLinks.Add(bbiCrosshairTimestamp);
      rpgCrosshair.ItemLinks.Add(bbiCrosshairCaption);
      rpgCrosshair.Name = "rpgCrosshair";
      rpgCrosshair.ShowCaptionButton = false;
      rpgCrosshair.Text = "rpgCrosshair";
      //
      // rpgLegend
      //
      rpgLegend.AllowMinimize = false;
      rpgLegend.ItemLinks.Add(bbiToggleLegend);
      rpgLegend.Name = "rpgLegend";
      rpgLegend.ShowCaptionButton = false;
      rpgLegend.Text = "rpgLegend";
      //
      // rbpChart2
      //
      rbpChart2.Groups.AddRange(new RibbonPageGroup[] {
        rpgSeries, rpgAxis, rpgValidity, rpgVisualisation, rpgPrintExport
      });
      rbpChart2.Name = "rbpChart2";
      rbpChart2.Text = "rbpChart2";
      //
      // rpgSeries
      //
      rpgSeries.AllowMinimize = false;
      rpgSeries.ItemLinks.Add(bbiAddSeries);
      rpgSeries.ItemLinks.Add(bbiEditSeries);
      rpgSeries.ItemLinks.Add(bbiRemoveSeries);
      rpgSeries.ItemLinks.Add(bbiSeriesVisible);
      rpgSeries.ItemLinks.Add(bbiShowValueFlags);
      rpgSeries.ItemLinks.Add(bbiShowMinMaxRange);
      rpgSeries.Name = "rpgSeries";
      rpgSeries.Text = "rpgSeries";
      rpgSeries.CaptionButtonClick += rpgSeries_CaptionButtonClick;
      //
      // rpgAxis
      //
      rpgAxis.AllowTextClipping = false;
      rpgAxis.ItemLinks.Add(bbiAddAxis);
      rpgAxis.ItemLinks.Add(bbiEditAxis);
      rpgAxis.ItemLinks.Add(bbiRemoveAxis);
      rpgAxis.Name = "rpgAxis";
      rpgAxis.ShowCaptionButton = false;
      rpgAxis.Text = "rpgAxis";
      //
      // rpgValidity
      //
      rpgValidity.ItemLinks.Add(bbiShowInvalidData);
      rpgValidity.Name = "rpgValidity";
      rpgValidity.ShowCaptionButton = false;
      rpgValidity.Text = "rpgValidity";
      rpgValidity.Visible = false;
      //
      // rpgVisualisation
      //
      rpgVisualisation.ItemLinks.Add(bbiSaveVisualisation);
      rpgVisualisation.ItemLinks.Add(bbiReSaveVisualisation);
      rpgVisualisation.ItemLinks.Add(bsiChartTitleCaption);
      rpgVisualisation.ItemLinks.Add(beiChartTitle);
      rpgVisualisation.Name = "rpgVisualisation";
      rpgVisualisation.ShowCaptionButton = false;
      rpgVisualisation.Text = "rpgVisualisation";
      //
      // rpgPrintExport
      //
      rpgPrintExport.AllowTextClipping = false;
      rpgPrintExport.ItemLinks.Add(bbiPrintPreview);
      rpgPrintExport.ItemLinks.Add(bbiExportData);
      rpgPrintExport.Name = "rpgPrintExport";
      rpgPrintExport.ShowCaptionButton = false;
      rpgPrintExport.Text = "rpgPrintExport";
      //
      // ribbonStatusBar
      //
      ribbonStatusBar.Location = new Point(0, 643);
      ribbonStatusBar.Name = "ribbonStatusBar";
      ribbonStatusBar.Ribbon = ribbon;
      ribbonStatusBar.Size = new Size(1591, 31);
      ribbonStatusBar.Visible = false;
      //
      // clientPanel
      //
      clientPanel.BorderStyle = BorderStyles.NoBorder;
      clientPanel.Controls.Add(xtraTabControl1);
      clientPanel.Dock = DockStyle.Fill;
      clientPanel.Location = new Point(0, 144);
      clientPanel.Name = "clientPanel";
      clientPanel.Size = new Size(1591, 499);
      clientPanel.TabIndex = 2;
      //
      // xtraTabControl1
      //
      xtraTabControl1.Dock = DockStyle.Fill;
      xtraTabControl1.Location = new Point(0, 0);
      xtraTabControl1.Name = "xtraTabControl1";
      xtraTabControl1.SelectedTabPage = xtpChart;
      xtraTabControl1.Size = new Size(1591, 499);
      xtraTabControl1.TabIndex = 0;
      xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
        xtpChart, xtpRawData, xtpAxis, xtpSeries, xtpComments, xtpLog, xtpStuff
      });
      xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
      //
      // xtpChart
      //
      xtpChart.Controls.Add(tableLayoutPanel3);
      xtpChart.Name = "xtpChart";
      xtpChart.Size = new Size(1585, 471);
      xtpChart.Text = "xtpChart";
      //
      // tableLayoutPanel3
      //
      tableLayoutPanel3.ColumnCount = 19;
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 562F));
      tableLayoutPanel3.Controls.Add(ddbBack, 0, 1);
      tableLayoutPanel3.Controls.Add(chartControl1, 0, 0);
      tableLayoutPanel3.Controls.Add(ddbForward, 17, 1);
      tableLayoutPanel3.Controls.Add(tbcTrack, 3, 1);
      tableLayoutPanel3.Controls.Add(cbt1m, 3, 2);
      tableLayoutPanel3.Controls.Add(cbt5m, 4, 2);
      tableLayoutPanel3.Controls.Add(cbt15m, 5, 2);
      tableLayoutPanel3.Controls.Add(cbt30m, 6, 2);
      tableLayoutPanel3.Controls.Add(cbt1h, 7, 2);
      tableLayoutPanel3.Controls.Add(cbt3h, 8, 2);
      tableLayoutPanel3.Controls.Add(cbt6h, 9, 2);
      tableLayoutPanel3.Controls.Add(cbt9h, 10, 2);
      tableLayoutPanel3.Controls.Add(cbt12h, 11, 2);
      tableLayoutPanel3.Controls.Add(cbt1d, 12, 2);
      tableLayoutPanel3.Controls.Add(cbt7d, 13, 2);
      tableLayoutPanel3.Controls.Add(cbt30d, 14, 2);
      tableLayoutPanel3.Controls.Add(cbt1y, 15, 2);
      tableLayoutPanel3.Controls.Add(sbtDirectBack, 2, 1);
      tableLayoutPanel3.Controls.Add(sbtDirectForward, 16, 1);
      tableLayoutPanel3.Dock = DockStyle.Fill;
      tableLayoutPanel3.Location = new Point(0, 0);
      tableLayoutPanel3.Name = "tableLayoutPanel3";
      tableLayoutPanel3.RowCount = 3;
      tableLayoutPanel3.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      tableLayoutPanel3.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      tableLayoutPanel3.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      tableLayoutPanel3.Size = new Size(1585, 471);
      tableLayoutPanel3.TabIndex = 1;
      //
      // ddbBack
      //
      ddbBack.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
      ddbBack.Appearance.Options.UseFont = true;
      tableLayoutPanel3.SetColumnSpan(ddbBack, 2);
      ddbBack.Dock = DockStyle.Fill;
      ddbBack.DropDownControl = pumBackward;
      ddbBack.ImageList = iclImages;
      ddbBack.Location = new Point(0, 421);
      ddbBack.Margin = new System.Windows.Forms.Padding(0);
      ddbBack.Name = "ddbBack";
      tableLayoutPanel3.SetRowSpan(ddbBack, 2);
      ddbBack.Size = new Size(120, 50);
      ddbBack.TabIndex = 5;
      ddbBack.Text = "ddbBack";
      ddbBack.ShowDropDownControl += ddbBack_ShowDropDownControl;
      ddbBack.Click += ddbBack_Click;
      //
      // pumBackward
      //
      pumBackward.ItemLinks.Add(bbiPrev);
      pumBackward.ItemLinks.Add(bbiPrevMin);
      pumBackward.ItemLinks.Add(bbiPrev5Min);
      pumBackward.ItemLinks.Add(bbiPrev15Min);
      pumBackward.ItemLinks.Add(bbiPrev30Min);
      pumBackward.ItemLinks.Add(bbiPrevHour);
      pumBackward.ItemLinks.Add(bbiPrev3Hours);
      pumBackward.ItemLinks.Add(bbiPrev6Hours);
      pumBackward.ItemLinks.Add(bbiPrev12Hours);
      pumBackward.ItemLinks.Add(bbiPrevDay);
      pumBackward.ItemLinks.Add(bbiPrevWeek);
      pumBackward.ItemLinks.Add(bbiPrevMonth);
      pumBackward.ItemLinks.Add(bbiPrevYear);
      pumBackward.ItemLinks.Add(bbiBeginning);
      pumBackward.ItemLinks.Add(bbiJumpToDate2);
      pumBackward.Name = "pumBackward";
      pumBackward.Ribbon = ribbon;
      //
      // chartControl1
      //
      tableLayoutPanel3.SetColumnSpan(chartControl1, 20);
      chartControl1.ContextMenuStrip = cmsChartMenu;
      chartControl1.CrosshairOptions.ShowArgumentLabels = true;
      swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
      swiftPlotDiagram1.AxisX.WholeRange.AutoSideMargins = true;
      swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
      swiftPlotDiagram1.AxisY.WholeRange.AutoSideMargins = true;
      chartControl1.Diagram = swiftPlotDiagram1;
      chartControl1.Dock = DockStyle.Fill;
      chartControl1.Location = new Point(3, 3);
      chartControl1.Name = "chartControl1";
      series1.ArgumentScaleType = ScaleType.DateTime;
      series1.Name = "Series 1";
      series1.Points.AddRange(new SeriesPoint[] { seriesPoint1, seriesPoint2, seriesPoint3, seriesPoint4 });
      swiftPlotSeriesView1.LineStyle.Thickness = 2;
      series1.View = swiftPlotSeriesView1;
      series2.ArgumentScaleType = ScaleType.DateTime;
      series2.Name = "Series 2";
      series2.Points.AddRange(new SeriesPoint[] { seriesPoint5, seriesPoint6, seriesPoint7, seriesPoint8 });
      series2.View = swiftPlotSeriesView2;
      chartControl1.SeriesSerializable = new Series[] { series1, series2 };
      swiftPlotSeriesView3.LineStyle.Thickness = 2;
      chartControl1.SeriesTemplate.View = swiftPlotSeriesView3;
      chartControl1.Size = new Size(1579, 415);
      chartControl1.TabIndex = 0;
      chartControl1.ObjectSelected += chartControl1_ObjectSelected;
      chartControl1.CustomDrawSeries += chartControl1_CustomDrawSeries;
      chartControl1.CustomDrawCrosshair += chartControl1_CustomDrawCrosshair;
      chartControl1.Click += chartControl1_Click;
      chartControl1.DoubleClick += chartControl1_DoubleClick;
      chartControl1.KeyUp += chartControl1_KeyUp;
      chartControl1.Leave += chartControl1_Leave;
      chartControl1.MouseDown += chartControl1_MouseDown;
      chartControl1.MouseMove += chartControl1_MouseMove;
      chartControl1.MouseUp += chartControl1_MouseUp;
      //
      // cmsChartMenu
      //
      cmsChartMenu.Items.AddRange(new ToolStripItem[] {
        tmiJumpToDate, tmiJumpToData, tmiIncreaseResolution, tmiDecreaseResolution, tmiComments
      });
      cmsChartMenu.Name = "contextMenuStrip1";
      cmsChartMenu.Size = new Size(196, 114);
      cmsChartMenu.Opening += cmsChartMenu_Opening;
      //
      // tmiJumpToDate
      //
      tmiJumpToDate.Name = "tmiJumpToDate";
      tmiJumpToDate.Size = new Size(195, 22);
      tmiJumpToDate.Text = "tmiJumpToDate";
      tmiJumpToDate.Click += tmiJumpToDate_Click;
      //
      // tmiJumpToData
      //
      tmiJumpToData.Name = "tmiJumpToData";
      tmiJumpToData.Size = new Size(195, 22);
      tmiJumpToData.Text = "tmiJumpToData";
      tmiJumpToData.Click += tmiJumpToDataToolStripMenuItem_Click;
      //
      // tmiIncreaseResolution
      //
      tmiIncreaseResolution.Name = "tmiIncreaseResolution";
      tmiIncreaseResolution.Size = new Size(195, 22);
      tmiIncreaseResolution.Text = "tmiIncreaseResolution";
      tmiIncreaseResolution.Click += tmiIncreaseResolution_Click;
      //
      // tmiDecreaseResolution
      //
      tmiDecreaseResolution.Name = "tmiDecreaseResolution";
      tmiDecreaseResolution.Size = new Size(195, 22);
      tmiDecreaseResolution.Text = "tmiDecreaseResolution";
      tmiDecreaseResolution.Click += tmiDecreaseResolution_Click;
      //
      // tmiComments
      //
      tmiComments.DropDownItems.AddRange(new ToolStripItem[] {
        tmiAddComment, tmiEditComment, tmiEditComments, tmiDeleteComment, tmiDeleteComments
      });
      tmiComments.Name = "tmiComments";
      tmiComments.Size = new Size(195, 22);
      tmiComments.Text = "tmiComments";
      tmiComments.DropDownOpening += tmiComments_DropDownOpening;
      //
      // tmiAddComment
      //
      tmiAddComment.Name = "tmiAddComment";
      tmiAddComment.Size = new Size(184, 22);
      tmiAddComment.Text = "tmiAddComment";
      tmiAddComment.Click += tmiAddComment_Click;
      //
      // tmiEditComment
      //
      tmiEditComment.Name = "tmiEditComment";
      tmiEditComment.Size = new Size(184, 22);
      tmiEditComment.Text = "tmiEditComment";
      tmiEditComment.Click += tmiEditComment_Click;
      //
      // tmiEditComments
      //
      tmiEditComments.Name = "tmiEditComments";
      tmiEditComments.Size = new Size(184, 22);
      tmiEditComments.Text = "tmiEditComments";
      //
      // tmiDeleteComment
      //
      tmiDeleteComment.Name = "tmiDeleteComment";
      tmiDeleteComment.Size = new Size(184, 22);
      tmiDeleteComment.Text = "tmiDeleteComment";
      tmiDeleteComment.Click += tmiDeleteComment_Click;
      //
      // tmiDeleteComments
      //
      tmiDeleteComments.Name = "tmiDeleteComments";
      tmiDeleteComments.Size = new Size(184, 22);
      tmiDeleteComments.Text = "tmiDeleteComments";
      //
      // ddbForward
      //
      ddbForward.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
      ddbForward.Appearance.Options.UseFont = true;
      tableLayoutPanel3.SetColumnSpan(ddbForward, 2);
      ddbForward.Dock = DockStyle.Fill;
      ddbForward.DropDownControl = pumForward;
      ddbForward.ImageList = iclImages;
      ddbForward.Location = new Point(981, 421);
      ddbForward.Margin = new System.Windows.Forms.Padding(0);
      ddbForward.Name = "ddbForward";
      tableLayoutPanel3.SetRowSpan(ddbForward, 2);
      ddbForward.Size = new Size(604, 50);
      ddbForward.TabIndex = 13;
      ddbForward.Text = "ddbForward";
      ddbForward.ShowDropDownControl += ddbForward_ShowDropDownControl;
      ddbForward.Click += ddbForward_Click;
      //
      // pumForward
      //
      pumForward.ItemLinks.Add(bbiNext);
      pumForward.ItemLinks.Add(bbiNextMin);
      pumForward.ItemLinks.Add(bbiNext5Min);
      pumForward.ItemLinks.Add(bbiNext15Min);
      pumForward.ItemLinks.Add(bbiNext30Min);
      pumForward.ItemLinks.Add(bbiNextHour);
      pumForward.ItemLinks.Add(bbiNext3Hours);
      pumForward.ItemLinks.Add(bbiNext6Hours);
      pumForward.ItemLinks.Add(bbiNext12Hours);
      pumForward.ItemLinks.Add(bbiNextDay);
      pumForward.ItemLinks.Add(bbiNextWeek);
      pumForward.ItemLinks.Add(bbiNextMonth);
      pumForward.ItemLinks.Add(bbiNextYear);
      pumForward.ItemLinks.Add(bbiEnd);
      pumForward.ItemLinks.Add(bbiJumpToDate);
      pumForward.Name = "pumForward";
      pumForward.Ribbon = ribbon;
      //
      // tbcTrack
      //
      tableLayoutPanel3.SetColumnSpan(tbcTrack, 13);
      tbcTrack.Dock = DockStyle.Fill;
      tbcTrack.EditValue = null;
      tbcTrack.Location = new Point(153, 424);
      tbcTrack.Name = "tbcTrack";
      tbcTrack.Properties.LabelAppearance.Options.UseTextOptions = true;
      tbcTrack.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
      tbcTrack.Properties.TickFrequency = 10;
      tbcTrack.Size = new Size(795, 19);
      tbcTrack.TabIndex = 14;
      tbcTrack.EditValueChanged += tbcTrack_EditValueChanged;
      tbcTrack.MouseDown += tbcTrack_MouseDown;
      tbcTrack.MouseLeave += tbcTrack_MouseLeave;
      tbcTrack.MouseUp += tbcTrack_MouseUp;
      //
      // cbt1m
      //
      cbt1m.Appearance.Font = new Font("Tahoma", 7F);
      cbt1m.Appearance.Options.UseFont = true;
      cbt1m.Checked = true;
      cbt1m.Dock = DockStyle.Fill;
      cbt1m.Location = new Point(150, 446);
      cbt1m.Margin = new System.Windows.Forms.Padding(0);
      cbt1m.Name = "cbt1m";
      cbt1m.Size = new Size(61, 25);
      cbt1m.TabIndex = 29;
      cbt1m.Tag = "1";
      cbt1m.Text = "cbt1m";
      cbt1m.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt5m
      //
      cbt5m.Appearance.Font = new Font("Tahoma", 7F);
      cbt5m.Appearance.Options.UseFont = true;
      cbt5m.Dock = DockStyle.Fill;
      cbt5m.Location = new Point(211, 446);
      cbt5m.Margin = new System.Windows.Forms.Padding(0);
      cbt5m.Name = "cbt5m";
      cbt5m.Size = new Size(61, 25);
      cbt5m.TabIndex = 30;
      cbt5m.Tag = "2";
      cbt5m.Text = "cbt5m";
      cbt5m.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt15m
      //
      cbt15m.Appearance.Font = new Font("Tahoma", 7F);
      cbt15m.Appearance.Options.UseFont = true;
      cbt15m.Dock = DockStyle.Fill;
      cbt15m.Location = new Point(272, 446);
      cbt15m.Margin = new System.Windows.Forms.Padding(0);
      cbt15m.Name = "cbt15m";
      cbt15m.Size = new Size(61, 25);
      cbt15m.TabIndex = 31;
      cbt15m.Tag = "3";
      cbt15m.Text = "cbt15m";
      cbt15m.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt30m
      //
      cbt30m.Appearance.Font = new Font("Tahoma", 7F);
      cbt30m.Appearance.Options.UseFont = true;
      cbt30m.Dock = DockStyle.Fill;
      cbt30m.Location = new Point(333, 446);
      cbt30m.Margin = new System.Windows.Forms.Padding(0);
      cbt30m.Name = "cbt30m";
      cbt30m.Size = new Size(61, 25);
      cbt30m.TabIndex = 32;
      cbt30m.Tag = "4";
      cbt30m.Text = "cbt30m";
      cbt30m.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt1h
      //
      cbt1h.Appearance.Font = new Font("Tahoma", 7F);
      cbt1h.Appearance.Options.UseFont = true;
      cbt1h.Dock = DockStyle.Fill;
      cbt1h.Location = new Point(394, 446);
      cbt1h.Margin = new System.Windows.Forms.Padding(0);
      cbt1h.Name = "cbt1h";
      cbt1h.Size = new Size(61, 25);
      cbt1h.TabIndex = 33;
      cbt1h.Tag = "5";
      cbt1h.Text = "cbt1h";
      cbt1h.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt3h
      //
      cbt3h.Appearance.Font = new Font("Tahoma", 7F);
      cbt3h.Appearance.Options.UseFont = true;
      cbt3h.Dock = DockStyle.Fill;
      cbt3h.Location = new Point(455, 446);
      cbt3h.Margin = new System.Windows.Forms.Padding(0);
      cbt3h.Name = "cbt3h";
      cbt3h.Size = new Size(61, 25);
      cbt3h.TabIndex = 34;
      cbt3h.Tag = "6";
      cbt3h.Text = "cbt3h";
      cbt3h.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt6h
      //
      cbt6h.Appearance.Font = new Font("Tahoma", 7F);
      cbt6h.Appearance.Options.UseFont = true;
      cbt6h.Dock = DockStyle.Fill;
      cbt6h.Location = new Point(516, 446);
      cbt6h.Margin = new System.Windows.Forms.Padding(0);
      cbt6h.Name = "cbt6h";
      cbt6h.Size = new Size(69, 25);
      cbt6h.TabIndex = 35;
      cbt6h.Tag = "7";
      cbt6h.Text = "cbt6h";
      cbt6h.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt9h
      //
      cbt9h.Appearance.Font = new Font("Tahoma", 7F);
      cbt9h.Appearance.Options.UseFont = true;
      cbt9h.Dock = DockStyle.Fill;
      cbt9h.Location = new Point(585, 446);
      cbt9h.Margin = new System.Windows.Forms.Padding(0);
      cbt9h.Name = "cbt9h";
      cbt9h.Size = new Size(61, 25);
      cbt9h.TabIndex = 36;
      cbt9h.Tag = "8";
      cbt9h.Text = "cbt9h";
      cbt9h.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt12h
      //
      cbt12h.Appearance.Font = new Font("Tahoma", 7F);
      cbt12h.Appearance.Options.UseFont = true;
      cbt12h.Dock = DockStyle.Fill;
      cbt12h.Location = new Point(646, 446);
      cbt12h.Margin = new System.Windows.Forms.Padding(0);
      cbt12h.Name = "cbt12h";
      cbt12h.Size = new Size(61, 25);
      cbt12h.TabIndex = 37;
      cbt12h.Tag = "9";
      cbt12h.Text = "cbt12h";
      cbt12h.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt1d
      //
      cbt1d.Appearance.Font = new Font("Tahoma", 7F);
      cbt1d.Appearance.Options.UseFont = true;
      cbt1d.Dock = DockStyle.Fill;
      cbt1d.Location = new Point(707, 446);
      cbt1d.Margin = new System.Windows.Forms.Padding(0);
      cbt1d.Name = "cbt1d";
      cbt1d.Size = new Size(61, 25);
      cbt1d.TabIndex = 38;
      cbt1d.Tag = "10";
      cbt1d.Text = "cbt1d";
      cbt1d.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt7d
      //
      cbt7d.Appearance.Font = new Font("Tahoma", 7F);
      cbt7d.Appearance.Options.UseFont = true;
      cbt7d.Dock = DockStyle.Fill;
      cbt7d.Location = new Point(768, 446);
      cbt7d.Margin = new System.Windows.Forms.Padding(0);
      cbt7d.Name = "cbt7d";
      cbt7d.Size = new Size(61, 25);
      cbt7d.TabIndex = 39;
      cbt7d.Tag = "11";
      cbt7d.Text = "cbt7d";
      cbt7d.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt30d
      //
      cbt30d.Appearance.Font = new Font("Tahoma", 7F);
      cbt30d.Appearance.Options.UseFont = true;
      cbt30d.Dock = DockStyle.Fill;
      cbt30d.Location = new Point(829, 446);
      cbt30d.Margin = new System.Windows.Forms.Padding(0);
      cbt30d.Name = "cbt30d";
      cbt30d.Size = new Size(61, 25);
      cbt30d.TabIndex = 40;
      cbt30d.Tag = "12";
      cbt30d.Text = "cbt30d";
      cbt30d.CheckedChanged += anyCbt_CheckedChanged;
      //
      // cbt1y
      //
      cbt1y.Appearance.Font = new Font("Tahoma", 7F);
      cbt1y.Appearance.Options.UseFont = true;
      cbt1y.Dock = DockStyle.Fill;
      cbt1y.Location = new Point(890, 446);
      cbt1y.Margin = new System.Windows.Forms.Padding(0);
      cbt1y.Name = "cbt1y";
      cbt1y.Size = new Size(61, 25);
      cbt1y.TabIndex = 41;
      cbt1y.Tag = "13";
      cbt1y.Text = "cbt1y";
      cbt1y.CheckedChanged += anyCbt_CheckedChanged;
      //
      // sbtDirectBack
      //
      sbtDirectBack.Dock = DockStyle.Fill;
      sbtDirectBack.ImageIndex = 16;
      sbtDirectBack.ImageList = iclImages;
      sbtDirectBack.Location = new Point(120, 421);
      sbtDirectBack.Margin = new System.Windows.Forms.Padding(0);
      sbtDirectBack.Name = "sbtDirectBack";
      tableLayoutPanel3.SetRowSpan(sbtDirectBack, 2);
      sbtDirectBack.Size = new Size(30, 50);
      sbtDirectBack.TabIndex = 42;
      sbtDirectBack.Click += sbtDirectBack_Click;
      //
      // sbtDirectForward
      //
      sbtDirectForward.Dock = DockStyle.Fill;
      sbtDirectForward.ImageIndex = 17;
      sbtDirectForward.ImageList = iclImages;
      sbtDirectForward.Location = new Point(951, 421);
      sbtDirectForward.Margin = new System.Windows.Forms.Padding(0);
      sbtDirectForward.Name = "sbtDirectForward";
      tableLayoutPanel3.SetRowSpan(sbtDirectForward, 2);
      sbtDirectForward.Size = new Size(30, 50);
      sbtDirectForward.TabIndex = 43;
      sbtDirectForward.Click += sbtDirectForward_Click;
      //
      // xtpRawData
      //
      xtpRawData.Controls.Add(splitContainerControl1);
      xtpRawData.Name = "xtpRawData";
      xtpRawData.Size = new Size(1585, 471);
      xtpRawData.Text = "xtpRawData";
      //
      // splitContainerControl1
      //
      splitContainerControl1.Dock = DockStyle.Fill;
      splitContainerControl1.Location = new Point(0, 0);
      splitContainerControl1.Name = "splitContainerControl1";
      splitContainerControl1.Panel1.Controls.Add(gctRawData);
      splitContainerControl1.Panel1.Text = "Panel1";
      splitContainerControl1.Panel2.Controls.Add(tableLayoutPanel1);
      splitContainerControl1.Panel2.Text = "Panel2";
      splitContainerControl1.Size = new Size(1585, 471);
      splitContainerControl1.SplitterPosition = 1368;
      splitContainerControl1.TabIndex = 1;
      splitContainerControl1.Text = "splitContainerControl1";
      //
      // gctRawData
      //
      gctRawData.ContextMenuStrip = cmsRawDataMenu;
      gctRawData.Dock = DockStyle.Fill;
      gctRawData.Location = new Point(0, 0);
      gctRawData.MainView = gridView1;
      gctRawData.MenuManager = ribbon;
      gctRawData.Name = "gctRawData";
      gctRawData.Size = new Size(1368, 471);
      gctRawData.TabIndex = 0;
      gctRawData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
      //
      // cmsRawDataMenu
      //
      cmsRawDataMenu.Items.AddRange(new ToolStripItem[] { tmiJumpToChart });
      cmsRawDataMenu.Name = "cmsRawDataMenu";
      cmsRawDataMenu.Size = new Size(165, 26);
      cmsRawDataMenu.Opening += cmsRawDataMenu_Opening;
      //
      // tmiJumpToChart
      //
      tmiJumpToChart.Name = "tmiJumpToChart";
      tmiJumpToChart.Size = new Size(164, 22);
      tmiJumpToChart.Text = "tmiJumpToChart";
      tmiJumpToChart.Click += tmiJumpToChart_Click;
      //
      // gridView1
      //
      gridView1.GridControl = gctRawData;
      gridView1.GroupSummary.AddRange(new GridSummaryItem[] {
        new GridGroupSummaryItem(SummaryItemType.Count, "gsiSignalCount", null, "")
      });
      gridView1.Name = "gridView1";
      gridView1.CustomDrawGroupRow += gridView1_CustomDrawGroupRow;
      gridView1.ShowFilterPopupListBox += gridView1_ShowFilterPopupListBox;
      gridView1.CustomDrawFilterPanel += gridView1_CustomDrawFilterPanel;
      gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
      gridView1.KeyDown += gridView1_KeyDown;
      gridView1.KeyUp += gridView1_KeyUp;
      gridView1.DataSourceChanged += gridView1_DataSourceChanged;
      //
      // tableLayoutPanel1
      //
      tableLayoutPanel1.ColumnCount = 1;
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      tableLayoutPanel1.Controls.Add(lstRawDataValueList, 0, 1);
      tableLayoutPanel1.Controls.Add(lblValueCountCaption, 0, 0);
      tableLayoutPanel1.Dock = DockStyle.Fill;
      tableLayoutPanel1.Location = new Point(0, 0);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 2;
      tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      tableLayoutPanel1.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      tableLayoutPanel1.Size = new Size(212, 471);
      tableLayoutPanel1.TabIndex = 1;
      //
      // lstRawDataValueList
      //
      lstRawDataValueList.Dock = DockStyle.Fill;
      lstRawDataValueList.Location = new Point(3, 28);
      lstRawDataValueList.Name = "lstRawDataValueList";
      lstRawDataValueList.Size = new Size(206, 440);
      lstRawDataValueList.TabIndex = 0;
      //
      // lblValueCountCaption
      //
      lblValueCountCaption.Location = new Point(3, 3);
      lblValueCountCaption.Name = "lblValueCountCaption";
      lblValueCountCaption.Size = new Size(102, 13);
      lblValueCountCaption.TabIndex = 1;
      lblValueCountCaption.Text = "lblValueCountCaption";
      //
      // xtpAxis
      //
      xtpAxis.Controls.Add(trlDefinedScales);
      xtpAxis.Name = "xtpAxis";
      xtpAxis.Size = new Size(1585, 471);
      xtpAxis.Text = "xtpAxis";
      //
      // trlDefinedScales
      //
      trlDefinedScales.Columns.AddRange(new TreeListColumn[] {
        tlcAxisID, tlcAxisCaption, tlcFrom, tlcTo, tlcOnOff, tlcCustom, tlcAxisColor, tlcAlignment, tlcAlignmentCaption, tlcTextColor
      });
      trlDefinedScales.Dock = DockStyle.Fill;
      trlDefinedScales.Location = new Point(0, 0);
      trlDefinedScales.Name = "trlDefinedScales";
      trlDefinedScales.OptionsSelection.EnableAppearanceFocusedCell = false;
      trlDefinedScales.OptionsView.ShowHorzLines = false;
      trlDefinedScales.OptionsView.ShowRoot = false;
      trlDefinedScales.OptionsView.ShowVertLines = false;
      trlDefinedScales.RepositoryItems.AddRange(new RepositoryItem[] { rceCheck, rceAxisColor, rceTextColor });
      trlDefinedScales.Size = new Size(1585, 471);
      trlDefinedScales.TabIndex = 0;
      trlDefinedScales.FocusedNodeChanged += trlDefinedScales_FocusedNodeChanged;
      trlDefinedScales.DoubleClick += trlDefinedScales_DoubleClick;
      //
      // tlcAxisID
      //
      tlcAxisID.Caption = "tlcAxisID";
      tlcAxisID.FieldName = "tlcAxisID";
      tlcAxisID.Name = "tlcAxisID";
      tlcAxisID.OptionsColumn.AllowEdit = false;
      tlcAxisID.OptionsColumn.AllowFocus = false;
      tlcAxisID.OptionsColumn.ReadOnly = true;
      //
      // tlcAxisCaption
      //
      tlcAxisCaption.Caption = "tlcAxisCaption";
      tlcAxisCaption.FieldName = "tlcAxisCaption";
      tlcAxisCaption.Name = "tlcAxisCaption";
      tlcAxisCaption.OptionsColumn.AllowEdit = false;
      tlcAxisCaption.OptionsColumn.AllowFocus = false;
      tlcAxisCaption.OptionsColumn.ReadOnly = true;
      tlcAxisCaption.Visible = true;
      tlcAxisCaption.VisibleIndex = 0;
      tlcAxisCaption.Width = 309;
      //
      // tlcFrom
      //
      tlcFrom.Caption = "tlcFrom";
      tlcFrom.FieldName = "tlcFrom";
      tlcFrom.Name = "tlcFrom";
      tlcFrom.OptionsColumn.AllowEdit = false;
      tlcFrom.OptionsColumn.AllowFocus = false;
      tlcFrom.OptionsColumn.ReadOnly = true;
      tlcFrom.Visible = true;
      tlcFrom.VisibleIndex = 1;
      tlcFrom.Width = 69;
      //
      // tlcTo
      //
      tlcTo.Caption = "tlcTo";
      tlcTo.FieldName = "tlcTo";
      tlcTo.Name = "tlcTo";
      tlcTo.OptionsColumn.AllowEdit = false;
      tlcTo.OptionsColumn.AllowFocus = false;
      tlcTo.OptionsColumn.ReadOnly = true;
      tlcTo.Visible = true;
      tlcTo.VisibleIndex = 2;
      tlcTo.Width = 79;
      //
      // tlcOnOff
      //
      tlcOnOff.Caption = "tlcOnOff";
      tlcOnOff.ColumnEdit = rceCheck;
      tlcOnOff.FieldName = "tlcOnOff";
      tlcOnOff.Name = "tlcOnOff";
      tlcOnOff.OptionsColumn.AllowEdit = false;
      tlcOnOff.OptionsColumn.AllowFocus = false;
      tlcOnOff.OptionsColumn.ReadOnly = true;
      tlcOnOff.Visible = true;
      tlcOnOff.VisibleIndex = 3;
      tlcOnOff.Width = 104;
      //
      // rceCheck
      //
      rceCheck.AutoHeight = false;
      rceCheck.Caption = "Check";
      rceCheck.Name = "rceCheck";
      //
      // tlcCustom
      //
      tlcCustom.Caption = "tlcCustom";
      tlcCustom.ColumnEdit = rceCheck;
      tlcCustom.FieldName = "tlcCustom";
      tlcCustom.Name = "tlcCustom";
      tlcCustom.OptionsColumn.AllowEdit = false;
      tlcCustom.OptionsColumn.AllowFocus = false;
      tlcCustom.OptionsColumn.ReadOnly = true;
      tlcCustom.Visible = true;
      tlcCustom.VisibleIndex = 4;
      tlcCustom.Width = 103;
      //
      // tlcAxisColor
      //
      tlcAxisColor.Caption = "tlcAxisColor";
      tlcAxisColor.ColumnEdit = rceAxisColor;
      tlcAxisColor.FieldName = "tlcAxisColor";
      tlcAxisColor.Name = "tlcAxisColor";
      tlcAxisColor.OptionsColumn.AllowEdit = false;
      tlcAxisColor.OptionsColumn.AllowFocus = false;
      tlcAxisColor.Visible = true;
      tlcAxisColor.VisibleIndex = 5;
      tlcAxisColor.Width = 63;
      //
      // rceAxisColor
      //
      rceAxisColor.AutoHeight = false;
      rceAxisColor.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      rceAxisColor.Name = "rceAxisColor";
      //
      // tlcAlignment
      //
      tlcAlignment.Caption = "tlcAlignment";
      tlcAlignment.FieldName = "tlcAlignment";
      tlcAlignment.Name = "tlcAlignment";
      tlcAlignment.OptionsColumn.AllowEdit = false;
      tlcAlignment.Width = 63;
      //
      // tlcAlignmentCaption
      //
      tlcAlignmentCaption.Caption = "tlcAlignmentCaption";
      tlcAlignmentCaption.FieldName = "tlcAlignmentCaption";
      tlcAlignmentCaption.Name = "tlcAlignmentCaption";
      tlcAlignmentCaption.OptionsColumn.AllowEdit = false;
      tlcAlignmentCaption.OptionsColumn.AllowFocus = false;
      tlcAlignmentCaption.Visible = true;
      tlcAlignmentCaption.VisibleIndex = 6;
      //
      // tlcTextColor
      //
      tlcTextColor.Caption = "tlcTextColor";
      tlcTextColor.ColumnEdit = rceTextColor;
      tlcTextColor.FieldName = "tlcTextColor";
      tlcTextColor.Name = "tlcTextColor";
      tlcTextColor.OptionsColumn.AllowEdit = false;
      tlcTextColor.OptionsColumn.AllowFocus = false;
      tlcTextColor.Visible = true;
      tlcTextColor.VisibleIndex = 7;
      //
      // rceTextColor
      //
      rceTextColor.AutoHeight = false;
      rceTextColor.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      rceTextColor.Name = "rceTextColor";
      //
      // xtpSeries
      //
      xtpSeries.Controls.Add(tableLayoutPanel2);
      xtpSeries.Name = "xtpSeries";
      xtpSeries.Size = new Size(1585, 471);
      xtpSeries.Text = "xtpSeries";
      //
      // tableLayoutPanel2
      //
      tableLayoutPanel2.ColumnCount = 2;
      tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      tableLayoutPanel2.Controls.Add(trlAvailableData, 0, 0);
      tableLayoutPanel2.Dock = DockStyle.Fill;
      tableLayoutPanel2.Location = new Point(0, 0);
      tableLayoutPanel2.Name = "tableLayoutPanel2";
      tableLayoutPanel2.RowCount = 1;
      tableLayoutPanel2.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 93.62745F));
      tableLayoutPanel2.Size = new Size(1585, 471);
      tableLayoutPanel2.TabIndex = 1;
      //
      // trlAvailableData
      //
      trlAvailableData.Columns.AddRange(new TreeListColumn[] {
        tlcIndex, tlcSignalId, tlcSignalCaption, tlcGroup, tlcPosition, tlcNicknameDesc, tlcSource, tlcSourceDesc,
        tlcType, tlcAxis, tlcColor, tlcShowLabels, tlcShowLabelsDesc, tlcVisible, tlcVisibleDesc, tlcSeriesObject,
        tlcAverageThreshold, tlcShowMinMaxRange, tlcShowMinMaxRangeDesc, tlcMarkerSize, tlcDecimalPlaces,
        tlcDatabase, tlcDatabaseIdString, tlcUniqueIdentifier
      });
      tableLayoutPanel2.SetColumnSpan(trlAvailableData, 2);
      trlAvailableData.Dock = DockStyle.Fill;
      trlAvailableData.Location = new Point(3, 3);
      trlAvailableData.Name = "trlAvailableData";
      trlAvailableData.OptionsSelection.EnableAppearanceFocusedCell = false;
      trlAvailableData.OptionsSelection.MultiSelect = true;
      trlAvailableData.OptionsSelection.UseIndicatorForSelection = true;
      trlAvailableData.OptionsView.ShowFocusedFrame = false;
      trlAvailableData.OptionsView.ShowHorzLines = false;
      trlAvailableData.OptionsView.ShowRoot = false;
      trlAvailableData.OptionsView.ShowVertLines = false;
      trlAvailableData.RepositoryItems.AddRange(new RepositoryItem[] {
        rceVisible, rCeColor, rcbAxisSelection, rceShowLabels, ribeIndex
      });
      trlAvailableData.Size = new Size(1579, 465);
      trlAvailableData.TabIndex = 0;
      trlAvailableData.FocusedNodeChanged += trlAvailableData_FocusedNodeChanged;
      trlAvailableData.SelectionChanged += trlAvailableData_SelectionChanged;
      trlAvailableData.DoubleClick += trlAvailableData_DoubleClick;
      trlAvailableData.MouseUp += trlAvailableData_MouseUp;
      //
      // tlcIndex
      //
      tlcIndex.Caption = "tlcIndex";
      tlcIndex.ColumnEdit = ribeIndex;
      tlcIndex.FieldName = "tlcIndex";
      tlcIndex.Name = "tlcIndex";
      tlcIndex.SortOrder = SortOrder.Ascending;
      tlcIndex.Visible = true;
      tlcIndex.VisibleIndex = 0;
      tlcIndex.Width = 91;
      //
      // ribeIndex
      //
      ribeIndex.AutoHeight = false;
      ribeIndex.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.SpinUp),
        new EditorButton(ButtonPredefines.SpinDown, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null,
                         new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)
      });
      ribeIndex.Name = "ribeIndex";
      ribeIndex.TextEditStyle = TextEditStyles.DisableTextEditor;
      ribeIndex.ButtonClick += ribeIndex_ButtonClick;
      //
      // tlcSignalId
      //
      tlcSignalId.Caption = "tlcSignalId";
      tlcSignalId.FieldName = "tlcSignalId";
      tlcSignalId.Name = "tlcSignalId";
      tlcSignalId.OptionsColumn.AllowEdit = false;
      tlcSignalId.OptionsColumn.AllowMoveToCustomizationForm = false;
      tlcSignalId.OptionsColumn.ShowInCustomizationForm = false;
      //
      // tlcSignalCaption
      //
      tlcSignalCaption.Caption = "tlcSignalCaption";
      tlcSignalCaption.FieldName = "tlcSignalCaption";
      tlcSignalCaption.Name = "tlcSignalCaption";
      tlcSignalCaption.OptionsColumn.AllowEdit = false;
      tlcSignalCaption.OptionsColumn.AllowFocus = false;
      tlcSignalCaption.OptionsColumn.ReadOnly = true;
      tlcSignalCaption.Visible = true;
      tlcSignalCaption.VisibleIndex = 1;
      tlcSignalCaption.Width = 132;
      //
      // tlcGroup
      //
      tlcGroup.Caption = "tlcGroup";
      tlcGroup.FieldName = "tlcGroup";
      tlcGroup.Name = "tlcGroup";
      tlcGroup.OptionsColumn.AllowEdit = false;
      tlcGroup.OptionsColumn.AllowFocus = false;
      tlcGroup.OptionsColumn.ReadOnly = true;
      tlcGroup.Visible = true;
      tlcGroup.VisibleIndex = 2;
      tlcGroup.Width = 132;
      //
      // tlcPosition
      //
      tlcPosition.Caption = "tlcPosition";
      tlcPosition.FieldName = "tlcPosition";
      tlcPosition.Name = "tlcPosition";
      tlcPosition.OptionsColumn.AllowEdit = false;
      tlcPosition.OptionsColumn.AllowFocus = false;
      tlcPosition.OptionsColumn.ReadOnly = true;
      tlcPosition.Visible = true;
      tlcPosition.VisibleIndex = 3;
      tlcPosition.Width = 131;
      //
      // tlcNicknameDesc
      //
      tlcNicknameDesc.Caption = "tlcNicknameDesc";
      tlcNicknameDesc.FieldName = "tlcNicknameDesc";
      tlcNicknameDesc.Name = "tlcNicknameDesc";
      tlcNicknameDesc.OptionsColumn.AllowEdit = false;
      tlcNicknameDesc.OptionsColumn.AllowFocus = false;
      tlcNicknameDesc.OptionsColumn.ReadOnly = true;
      tlcNicknameDesc.Visible = true;
      tlcNicknameDesc.VisibleIndex = 4;
      //
      // tlcSource
      //
      tlcSource.Caption = "tlcSource";
      tlcSource.FieldName = "tlcSource";
      tlcSource.Name = "tlcSource";
      tlcSource.OptionsColumn.AllowEdit = false;
      tlcSource.OptionsColumn.AllowFocus = false;
      tlcSource.OptionsColumn.AllowMoveToCustomizationForm = false;
      tlcSource.OptionsColumn.ReadOnly = true;
      tlcSource.OptionsColumn.ShowInCustomizationForm = false;
      tlcSource.Width = 131;
      //
      // tlcSourceDesc
      //
      tlcSourceDesc.Caption = "tlcSourceDesc";
      tlcSourceDesc.FieldName = "tlcSourceDesc";
      tlcSourceDesc.Name = "tlcSourceDesc";
      tlcSourceDesc.OptionsColumn.AllowEdit = false;
      tlcSourceDesc.Visible = true;
      tlcSourceDesc.VisibleIndex = 6;
      //
      // tlcType
      //
      tlcType.Caption = "tlcType";
      tlcType.FieldName = "tlcType";
      tlcType.Name = "tlcType";
      tlcType.OptionsColumn.AllowMoveToCustomizationForm = false;
      tlcType.OptionsColumn.ShowInCustomizationForm = false;
      //
      // tlcAxis
      //
      tlcAxis.Caption = "tlcAxis";
      tlcAxis.FieldName = "tlcAxis";
      tlcAxis.Name = "tlcAxis";
      tlcAxis.OptionsColumn.AllowEdit = false;
      tlcAxis.Visible = true;
      tlcAxis.VisibleIndex = 5;
      tlcAxis.Width = 131;
      //
      // tlcColor
      //
      tlcColor.Caption = "tlcColor";
      tlcColor.ColumnEdit = rCeColor;
      tlcColor.FieldName = "tlcColor";
      tlcColor.Name = "tlcColor";
      tlcColor.OptionsColumn.AllowEdit = false;
      tlcColor.OptionsColumn.AllowFocus = false;
      tlcColor.Visible = true;
      tlcColor.VisibleIndex = 7;
      tlcColor.Width = 147;
      //
      // rCeColor
      //
      rCeColor.AutoHeight = false;
      rCeColor.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      rCeColor.Name = "rCeColor";
      rCeColor.EditValueChanged += rCeColor_EditValueChanged;
      rCeColor.EditValueChanging += rCeColor_EditValueChanging;
      //
      // tlcShowLabels
      //
      tlcShowLabels.Caption = "tlcShowLabels";
      tlcShowLabels.FieldName = "tlcShowLabels";
      tlcShowLabels.Name = "tlcShowLabels";
      tlcShowLabels.OptionsColumn.AllowEdit = false;
      tlcShowLabels.OptionsColumn.AllowMoveToCustomizationForm = false;
      tlcShowLabels.OptionsColumn.ShowInCustomizationForm = false;
      //
      // tlcShowLabelsDesc
      //
      tlcShowLabelsDesc.Caption = "tlcShowLabelsDesc";
      tlcShowLabelsDesc.FieldName = "tlcShowLabelsDesc";
      tlcShowLabelsDesc.Name = "tlcShowLabelsDesc";
      tlcShowLabelsDesc.OptionsColumn.AllowEdit = false;
      tlcShowLabelsDesc.Visible = true;
      tlcShowLabelsDesc.VisibleIndex = 8;
      //
      // tlcVisible
      //
      tlcVisible.Caption = "tlcVisible";
      tlcVisible.FieldName = "tlcVisible";
      tlcVisible.Name = "tlcVisible";
      tlcVisible.OptionsColumn.AllowEdit = false;
      tlcVisible.OptionsColumn.AllowMoveToCustomizationForm = false;
      tlcVisible.OptionsColumn.ShowInCustomizationForm = false;
      //
      // tlcVisibleDesc
      //
      tlcVisibleDesc.Caption = "tlcVisibleDesc";
      tlcVisibleDesc.FieldName = "tlcVisibleDesc";
      tlcVisibleDesc.Name = "tlcVisibleDesc";
      tlcVisibleDesc.OptionsColumn.AllowEdit = false;
      tlcVisibleDesc.Visible = true;
      tlcVisibleDesc.VisibleIndex = 9;
      //
      // tlcSeriesObject
      //
      tlcSeriesObject.Caption = "tlcSeriesObject";
      tlcSeriesObject.FieldName = "tlcSeriesObject";
      tlcSeriesObject.Name = "tlcSeriesObject";
      tlcSeriesObject.OptionsColumn.AllowMoveToCustomizationForm = false;
      tlcSeriesObject.OptionsColumn.ShowInCustomizationForm = false;
      //
      // tlcAverageThreshold
      //
      tlcAverageThreshold.Caption = "tlcAverageThreshold";
      tlcAverageThreshold.FieldName = "tlcAverageThreshold";
      tlcAverageThreshold.Name = "tlcAverageThreshold";
      tlcAverageThreshold.OptionsColumn.AllowEdit = false;
      tlcAverageThreshold.Visible = true;
      tlcAverageThreshold.VisibleIndex = 10;
      //
      // tlcShowMinMaxRange
      //
      tlcShowMinMaxRange.Caption = "tlcShowMinMaxRange";
      tlcShowMinMaxRange.FieldName = "tlcShowMinMaxRange";
      tlcShowMinMaxRange.Name = "tlcShowMinMaxRange";
      tlcShowMinMaxRange.OptionsColumn.AllowMoveToCustomizationForm = false;
      tlcShowMinMaxRange.OptionsColumn.ShowInCustomizationForm = false;
      //
      // tlcShowMinMaxRangeDesc
      //
      tlcShowMinMaxRangeDesc.Caption = "tlcShowMinMaxRangeDesc";
      tlcShowMinMaxRangeDesc.FieldName = "tlcShowMinMaxRangeDesc";
      tlcShowMinMaxRangeDesc.Name = "tlcShowMinMaxRangeDesc";
      tlcShowMinMaxRangeDesc.OptionsColumn.AllowEdit = false;
      tlcShowMinMaxRangeDesc.Visible = true;
      tlcShowMinMaxRangeDesc.VisibleIndex = 11;
      //
      // tlcMarkerSize
      //
      tlcMarkerSize.Caption = "tlcMarkerSize";
      tlcMarkerSize.FieldName = "tlcMarkerSize";
      tlcMarkerSize.Name = "tlcMarkerSize";
      tlcMarkerSize.OptionsColumn.AllowEdit = false;
      tlcMarkerSize.Visible = true;
      tlcMarkerSize.VisibleIndex = 12;
      //
      // tlcDecimalPlaces
      //
      tlcDecimalPlaces.Caption = "tlcDecimalPlaces";
      tlcDecimalPlaces.FieldName = "tlcDecimalPlaces";
      tlcDecimalPlaces.Name = "tlcDecimalPlaces";
      tlcDecimalPlaces.OptionsColumn.AllowEdit = false;
      tlcDecimalPlaces.Visible = true;
      tlcDecimalPlaces.VisibleIndex = 13;
      //
      // tlcDatabase
      //
      tlcDatabase.Caption = "tlcDatabase";
      tlcDatabase.FieldName = "tlcDatabase";
      tlcDatabase.Name = "tlcDatabase";
      tlcDatabase.OptionsColumn.AllowEdit = false;
      tlcDatabase.Visible = true;
      tlcDatabase.VisibleIndex = 14;
      //
      // tlcDatabaseIdString
      //
      tlcDatabaseIdString.Caption = "treeListColumn1";
      tlcDatabaseIdString.FieldName = "tlcDatabaseIdString";
      tlcDatabaseIdString.Name = "tlcDatabaseIdString";
      tlcDatabaseIdString.OptionsColumn.AllowMoveToCustomizationForm = false;
      tlcDatabaseIdString.OptionsColumn.ShowInCustomizationForm = false;
      //
      // tlcUniqueIdentifier
      //
      tlcUniqueIdentifier.Caption = "treeListColumn1";
      tlcUniqueIdentifier.FieldName = "tlcUniqueIdentifier";
      tlcUniqueIdentifier.Name = "tlcUniqueIdentifier";
      tlcUniqueIdentifier.OptionsColumn.AllowEdit = false;
      tlcUniqueIdentifier.OptionsColumn.AllowMoveToCustomizationForm = false;
      tlcUniqueIdentifier.OptionsColumn.ShowInCustomizationForm = false;
      //
      // rceVisible
      //
      rceVisible.AutoHeight = false;
      rceVisible.Caption = "Check";
      rceVisible.Name = "rceVisible";
      rceVisible.CheckedChanged += rceVisible_CheckedChanged;
      //
      // rcbAxisSelection
      //
      rcbAxisSelection.AutoHeight = false;
      rcbAxisSelection.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      rcbAxisSelection.Name = "rcbAxisSelection";
      rcbAxisSelection.TextEditStyle = TextEditStyles.DisableTextEditor;
      rcbAxisSelection.EditValueChanged += rcbAxisSelection_EditValueChanged;
      rcbAxisSelection.EditValueChanging += rcbAxisSelection_EditValueChanging;
      //
      // rceShowLabels
      //
      rceShowLabels.AutoHeight = false;
      rceShowLabels.Caption = "Check";
      rceShowLabels.Name = "rceShowLabels";
      rceShowLabels.CheckedChanged += rceShowLabels_CheckedChanged;
      rceShowLabels.EditValueChanging += rceShowLabels_EditValueChanging;
      //
      // xtpComments
      //
      xtpComments.Controls.Add(gctComments);
      xtpComments.Name = "xtpComments";
      xtpComments.Size = new Size(1585, 471);
      xtpComments.Text = "xtpComments";
      //
      // gctComments
      //
      gctComments.ContextMenuStrip = cmsCommentDatabase;
      gctComments.Dock = DockStyle.Fill;
      gctComments.Location = new Point(0, 0);
      gctComments.MainView = grvComments;
      gctComments.MenuManager = ribbon;
      gctComments.Name = "gctComments";
      gctComments.RepositoryItems.AddRange(new RepositoryItem[] { riceColorEdit, ribeJumpTo });
      gctComments.Size = new Size(1585, 471);
      gctComments.TabIndex = 0;
      gctComments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvComments });
      gctComments.MouseDoubleClick += gctComments_MouseDoubleClick;
      //
      // cmsCommentDatabase
      //
      cmsCommentDatabase.Items.AddRange(new ToolStripItem[] { tmiEditCommentInTable, tmiDeleteCommentFromTable });
      cmsCommentDatabase.Name = "cmsCommentDatabase";
      cmsCommentDatabase.Size = new Size(237, 48);
      //
      // tmiEditCommentInTable
      //
      tmiEditCommentInTable.Name = "tmiEditCommentInTable";
      tmiEditCommentInTable.Size = new Size(236, 22);
      tmiEditCommentInTable.Text = "tmiEditCommentInTable";
      tmiEditCommentInTable.Click += tmiEditCommentInTable_Click;
      //
      // tmiDeleteCommentFromTable
      //
      tmiDeleteCommentFromTable.Name = "tmiDeleteCommentFromTable";
      tmiDeleteCommentFromTable.Size = new Size(236, 22);
      tmiDeleteCommentFromTable.Text = "tmiDeleteCommentFromTable";
      tmiDeleteCommentFromTable.Click += tmiDeleteCommentFromTable_Click;
      //
      // grvComments
      //
      grvComments.Columns.AddRange(new GridColumn[] {
        gcId, gcCommentTimestamp, gcCommentTitle, gcCommentText, gcCommentColor, gcCommentTimerMode,
        gcCategory, gcSeverity, gcUser, gcDatabase, gcDatabaseObject, gcJumpToDate
      });
      grvComments.GridControl = gctComments;
      grvComments.Name = "grvComments";
      grvComments.OptionsSelection.EnableAppearanceFocusedCell = false;
      grvComments.CustomDrawCell += grvComments_CustomDrawCell;
      grvComments.FocusedRowChanged += grvComments_FocusedRowChanged;
      grvComments.ColumnFilterChanged += grvComments_ColumnFilterChanged;
      grvComments.DataSourceChanged += grvComments_DataSourceChanged;
      //
      // gcId
      //
      gcId.Caption = "gcId";
      gcId.FieldName = "CMT_ID";
      gcId.Name = "gcId";
      //
      // gcCommentTimestamp
      //
      gcCommentTimestamp.Caption = "gcCommentTimestamp";
      gcCommentTimestamp.DisplayFormat.FormatString = "d";
      gcCommentTimestamp.DisplayFormat.FormatType = FormatType.DateTime;
      gcCommentTimestamp.FieldName = "CMT_TIMESTAMP";
      gcCommentTimestamp.Name = "gcCommentTimestamp";
      gcCommentTimestamp.OptionsColumn.AllowEdit = false;
      gcCommentTimestamp.Visible = true;
      gcCommentTimestamp.VisibleIndex = 0;
      //
      // gcCommentTitle
      //
      gcCommentTitle.Caption = "gcCommentTitle";
      gcCommentTitle.FieldName = "CMT_TITLE";
      gcCommentTitle.Name = "gcCommentTitle";
      gcCommentTitle.OptionsColumn.AllowEdit = false;
      gcCommentTitle.Visible = true;
      gcCommentTitle.VisibleIndex = 1;
      //
      // gcCommentText
      //
      gcCommentText.Caption = "gcCommentText";
      gcCommentText.FieldName = "CMT_COMMENT";
      gcCommentText.Name = "gcCommentText";
      gcCommentText.OptionsColumn.AllowEdit = false;
      gcCommentText.Visible = true;
      gcCommentText.VisibleIndex = 2;
      //
      // gcCommentColor
      //
      gcCommentColor.Caption = "gcCommentColor";
      gcCommentColor.ColumnEdit = riceColorEdit;
      gcCommentColor.FieldName = "CMT_COLOR";
      gcCommentColor.Name = "gcCommentColor";
      gcCommentColor.OptionsColumn.AllowEdit = false;
      gcCommentColor.Visible = true;
      gcCommentColor.VisibleIndex = 3;
      //
      // riceColorEdit
      //
      riceColorEdit.AutoHeight = false;
      riceColorEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      riceColorEdit.Name = "riceColorEdit";
      //
      // gcCommentTimerMode
      //
      gcCommentTimerMode.Caption = "gcCommentTimerMode";
      gcCommentTimerMode.FieldName = "CMT_TIMER_MODE";
      gcCommentTimerMode.Name = "gcCommentTimerMode";
      gcCommentTimerMode.OptionsColumn.AllowEdit = false;
      //
      // gcCategory
      //
      gcCategory.Caption = "gcCategory";
      gcCategory.FieldName = "CMT_CATEGORY";
      gcCategory.Name = "gcCategory";
      gcCategory.OptionsColumn.AllowEdit = false;
      gcCategory.Visible = true;
      gcCategory.VisibleIndex = 4;
      //
      // gcSeverity
      //
      gcSeverity.Caption = "gcSeverity";
      gcSeverity.FieldName = "CMT_SEVERITY";
      gcSeverity.Name = "gcSeverity";
      gcSeverity.OptionsColumn.AllowEdit = false;
      gcSeverity.Visible = true;
      gcSeverity.VisibleIndex = 5;
      //
      // gcUser
      //
      gcUser.Caption = "gcUser";
      gcUser.FieldName = "CMT_USER";
      gcUser.Name = "gcUser";
      gcUser.OptionsColumn.AllowEdit = false;
      gcUser.Visible = true;
      gcUser.VisibleIndex = 6;
      //
      // gcDatabase
      //
      gcDatabase.Caption = "gcDatabase";
      gcDatabase.FieldName = "CMT_DATABASE";
      gcDatabase.Name = "gcDatabase";
      gcDatabase.OptionsColumn.AllowEdit = false;
      gcDatabase.Visible = true;
      gcDatabase.VisibleIndex = 7;
      //
      // gcDatabaseObject
      //
      gcDatabaseObject.Caption = "gcDatabaseObject";
      gcDatabaseObject.Name = "gcDatabaseObject";
      //
      // gcJumpToDate
      //
      gcJumpToDate.Caption = "gcJumpToDate";
      gcJumpToDate.ColumnEdit = ribeJumpTo;
      gcJumpToDate.FieldName = "CMT_JUMPTO";
      gcJumpToDate.Name = "gcJumpToDate";
      gcJumpToDate.OptionsColumn.AllowGroup = DefaultBoolean.False;
      gcJumpToDate.OptionsColumn.AllowShowHide = false;
      gcJumpToDate.OptionsColumn.ShowCaption = false;
      gcJumpToDate.OptionsColumn.ShowInCustomizationForm = false;
      gcJumpToDate.OptionsFilter.AllowAutoFilter = false;
      gcJumpToDate.OptionsFilter.AllowFilter = false;
      gcJumpToDate.Visible = true;
      gcJumpToDate.VisibleIndex = 8;
      //
      // ribeJumpTo
      //
      ribeJumpTo.AutoHeight = false;
      ribeJumpTo.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Glyph, "TEST", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null,
                         new KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)
      });
      ribeJumpTo.Name = "ribeJumpTo";
      ribeJumpTo.TextEditStyle = TextEditStyles.HideTextEditor;
      ribeJumpTo.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
      //
      // xtpLog
      //
      xtpLog.Controls.Add(layoutControl1);
      xtpLog.Controls.Add(trlLog);
      xtpLog.Name = "xtpLog";
      xtpLog.Size = new Size(1585, 471);
      xtpLog.Text = "xtpLog";
      //
      // layoutControl1
      //
      layoutControl1.Controls.Add(sbtResetChartControl);
      layoutControl1.Controls.Add(gcLog);
      layoutControl1.Dock = DockStyle.Fill;
      layoutControl1.Location = new Point(0, 0);
      layoutControl1.Name = "layoutControl1";
      layoutControl1.Root = layoutControlGroup1;
      layoutControl1.Size = new Size(1585, 471);
      layoutControl1.TabIndex = 2;
      layoutControl1.Text = "layoutControl1";
      //
      // sbtResetChartControl
      //
      sbtResetChartControl.Location = new Point(12, 437);
      sbtResetChartControl.Name = "sbtResetChartControl";
      sbtResetChartControl.Size = new Size(1561, 22);
      sbtResetChartControl.StyleController = layoutControl1;
      sbtResetChartControl.TabIndex = 4;
      sbtResetChartControl.Text = "sbtResetChartControl";
      sbtResetChartControl.Click += sbtResetChartControl_Click;
      //
      // gcLog
      //
      gcLog.Location = new Point(12, 12);
      gcLog.MainView = gvLog;
      gcLog.MenuManager = ribbon;
      gcLog.Name = "gcLog";
      gcLog.Size = new Size(1561, 421);
      gcLog.TabIndex = 1;
      gcLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvLog });
      //
      // gvLog
      //
      gvLog.GridControl = gcLog;
      gvLog.Name = "gvLog";
      gvLog.PopupMenuShowing += gvLog_PopupMenuShowing;
      gvLog.DataSourceChanged += gvErrors_DataSourceChanged;
      //
      // layoutControlGroup1
      //
      layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
      layoutControlGroup1.Location = new Point(0, 0);
      layoutControlGroup1.Name = "layoutControlGroup1";
      layoutControlGroup1.Size = new Size(1585, 471);
      layoutControlGroup1.Text = "layoutControlGroup1";
      layoutControlGroup1.TextVisible = false;
      //
      // layoutControlItem1
      //
      layoutControlItem1.Control = gcLog;
      layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      layoutControlItem1.Location = new Point(0, 0);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new Size(1565, 425);
      layoutControlItem1.Text = "layoutControlItem1";
      layoutControlItem1.TextSize = new Size(0, 0);
      layoutControlItem1.TextToControlDistance = 0;
      layoutControlItem1.TextVisible = false;
      //
      // layoutControlItem2
      //
      layoutControlItem2.Control = sbtResetChartControl;
      layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      layoutControlItem2.Location = new Point(0, 425);
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.Size = new Size(1565, 26);
      layoutControlItem2.Text = "layoutControlItem2";
      layoutControlItem2.TextSize = new Size(0, 0);
      layoutControlItem2.TextToControlDistance = 0;
      layoutControlItem2.TextVisible = false;
      //
      // trlLog
      //
      trlLog.Columns.AddRange(new TreeListColumn[] { tlcTimestamp, tlcEvent });
      trlLog.Dock = DockStyle.Fill;
      trlLog.Location = new Point(0, 0);
      trlLog.Name = "trlLog";
      trlLog.OptionsView.AutoWidth = false;
      trlLog.OptionsView.ShowColumns = false;
      trlLog.OptionsView.ShowHorzLines = false;
      trlLog.OptionsView.ShowRoot = false;
      trlLog.OptionsView.ShowVertLines = false;
      trlLog.Size = new Size(1585, 471);
      trlLog.TabIndex = 0;
      trlLog.Visible = false;
      //
      // tlcTimestamp
      //
      tlcTimestamp.Caption = "tlcTimestamp";
      tlcTimestamp.FieldName = "tlcTimestamp";
      tlcTimestamp.Name = "tlcTimestamp";
      tlcTimestamp.OptionsColumn.AllowEdit = false;
      tlcTimestamp.Visible = true;
      tlcTimestamp.VisibleIndex = 0;
      tlcTimestamp.Width = 158;
      //
      // tlcEvent
      //
      tlcEvent.Caption = "tlcEvent";
      tlcEvent.FieldName = "tlcEvent";
      tlcEvent.Name = "tlcEvent";
      tlcEvent.OptionsColumn.AllowEdit = false;
      tlcEvent.Visible = true;
      tlcEvent.VisibleIndex = 1;
      tlcEvent.Width = 636;
      //
      // xtpStuff
      //
      xtpStuff.Controls.Add(tbcTimeMode);
      xtpStuff.Name = "xtpStuff";
      xtpStuff.Size = new Size(1585, 471);
      xtpStuff.Text = "xtpStuff";
      //
      // tbcTimeMode
      //
      tbcTimeMode.EditValue = 1;
      tbcTimeMode.Location = new Point(9, 3);
      tbcTimeMode.Name = "tbcTimeMode";
      tbcTimeMode.Properties.LabelAppearance.Options.UseTextOptions = true;
      tbcTimeMode.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
      tbcTimeMode.Properties.LargeChange = 1;
      tbcTimeMode.Properties.Maximum = 13;
      tbcTimeMode.Properties.Minimum = 1;
      tbcTimeMode.Size = new Size(168, 45);
      tbcTimeMode.TabIndex = 15;
      tbcTimeMode.Value = 1;
      tbcTimeMode.Visible = false;
      //
      // cmsTimeMode
      //
      cmsTimeMode.Items.AddRange(new ToolStripItem[] { tmiTimeModeShowValueFlags });
      cmsTimeMode.Name = "cmsTimeMode";
      cmsTimeMode.Size = new Size(236, 26);
      //
      // tmiTimeModeShowValueFlags
      //
      tmiTimeModeShowValueFlags.CheckOnClick = true;
      tmiTimeModeShowValueFlags.Name = "tmiTimeModeShowValueFlags";
      tmiTimeModeShowValueFlags.Size = new Size(235, 22);
      tmiTimeModeShowValueFlags.Text = "tmiTimeModeShowValueFlags";
      //
      // ribbonPageGroup1
      //
      ribbonPageGroup1.ItemLinks.Add(bbiRefresh);
      ribbonPageGroup1.Name = "ribbonPageGroup1";
      ribbonPageGroup1.ShowCaptionButton = false;
      ribbonPageGroup1.Text = "ribbonPageGroup1";
      //
      // refreshTimer
      //
      refreshTimer.Tick += refreshTimer_Tick;
      //
      // bbiZoomMode
      //
      bbiZoomMode.ButtonStyle = BarButtonStyle.Check;
      bbiZoomMode.Caption = "bbiZoomMode";
      bbiZoomMode.Id = 64;
      bbiZoomMode.ImageIndex = 25;
      bbiZoomMode.LargeImageIndex = 25;
      bbiZoomMode.Name = "bbiZoomMode";
      bbiZoomMode.RibbonStyle = RibbonItemStyles.SmallWithText;
      bbiZoomMode.Visibility = BarItemVisibility.Never;
      //
      // pumSetAllSeries
      //
      pumSetAllSeries.ItemLinks.Add(bsiSetAllSeriesCaption);
      pumSetAllSeries.ItemLinks.Add(beiSetAverageThresholds);
      pumSetAllSeries.ItemLinks.Add(beiToggleAverageThresholds);
      pumSetAllSeries.Name = "pumSetAllSeries";
      pumSetAllSeries.Ribbon = ribbon;
      pumSetAllSeries.BeforePopup += pumSetAllSeries_BeforePopup;
      //
      // pumCommentDatabase
      //
      pumCommentDatabase.Name = "pumCommentDatabase";
      pumCommentDatabase.Ribbon = ribbon;
      pumCommentDatabase.BeforePopup += pumCommentDatabase_BeforePopup;
      //
      // backstageViewItemSeparator1
      //
      backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
      //
      // backstageViewButtonItem1
      //
      backstageViewButtonItem1.Caption = "backstageViewButtonItem1";
      backstageViewButtonItem1.Name = "backstageViewButtonItem1";
      //
      // backstageViewTabItem1
      //
      backstageViewTabItem1.Caption = "backstageViewTabItem1";
      backstageViewTabItem1.Name = "backstageViewTabItem1";
      backstageViewTabItem1.Selected = false;
      //
      // backstageViewTabItem2
      //
      backstageViewTabItem2.Caption = "backstageViewTabItem2";
      backstageViewTabItem2.Name = "backstageViewTabItem2";
      backstageViewTabItem2.Selected = false;
      //
      // backstageViewTabItem3
      //
      backstageViewTabItem3.Caption = "backstageViewTabItem3";
      backstageViewTabItem3.Name = "backstageViewTabItem3";
      backstageViewTabItem3.Selected = false;
      //
      // pumSeriesActions
      //
      pumSeriesActions.ItemLinks.Add(bbiAddSeries);
      pumSeriesActions.ItemLinks.Add(bbiEditSeries);
      pumSeriesActions.ItemLinks.Add(bbiRemoveSeries);
      pumSeriesActions.ItemLinks.Add(bsiCopySeries);
      pumSeriesActions.ItemLinks.Add(bsiMoveSeries);
      pumSeriesActions.ItemLinks.Add(bbiSeriesVisible);
      pumSeriesActions.ItemLinks.Add(bbiShowValueFlags);
      pumSeriesActions.ItemLinks.Add(bbiShowMinMaxRange);
      pumSeriesActions.Name = "pumSeriesActions";
      pumSeriesActions.Ribbon = ribbon;
      pumSeriesActions.BeforePopup += pumSeriesActions_BeforePopup;
      //
      // frmChart3
      //
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(1591, 674);
      Controls.Add(clientPanel);
      Controls.Add(ribbonStatusBar);
      Controls.Add(ribbon);
      Icon = (Icon)resources.GetObject("$this.Icon");
      KeyPreview = true;
      Name = "frmChart3";
      Ribbon = ribbon;
      StatusBar = ribbonStatusBar;
      Text = "frmChart";
      FormClosing += frmChart_FormClosing;
      ((ISupportInitialize)ribbon).EndInit();
      ((ISupportInitialize)iclImages).EndInit();
      ((ISupportInitialize)riteChartTitle).EndInit();
      ((ISupportInitialize)riceToggleAverageThresholds).EndInit();
      ((ISupportInitialize)riceSetAverageThresholds).EndInit();
      ((ISupportInitialize)ricbTimerInterval).EndInit();
      ((ISupportInitialize)iclLargeImages).EndInit();
      ((ISupportInitialize)clientPanel).EndInit();
      clientPanel.ResumeLayout(false);
      ((ISupportInitialize)xtraTabControl1).EndInit();
      xtraTabControl1.ResumeLayout(false);
      xtpChart.ResumeLayout(false);
      tableLayoutPanel3.ResumeLayout(false);
      tableLayoutPanel3.PerformLayout();
      ((ISupportInitialize)pumBackward).EndInit();
      ((ISupportInitialize)swiftPlotDiagram1).EndInit();
      ((ISupportInitialize)swiftPlotSeriesView1).EndInit();
      ((ISupportInitialize)series1).EndInit();
      ((ISupportInitialize)swiftPlotSeriesView2).EndInit();
      ((ISupportInitialize)series2).EndInit();
      ((ISupportInitialize)swiftPlotSeriesView3).EndInit();
      ((ISupportInitialize)chartControl1).EndInit();
      cmsChartMenu.ResumeLayout(false);
      ((ISupportInitialize)pumForward).EndInit();
      ((ISupportInitialize)tbcTrack.Properties).EndInit();
      ((ISupportInitialize)tbcTrack).EndInit();
      xtpRawData.ResumeLayout(false);
      ((ISupportInitialize)splitContainerControl1).EndInit();
      splitContainerControl1.ResumeLayout(false);
      ((ISupportInitialize)gctRawData).EndInit();
      cmsRawDataMenu.ResumeLayout(false);
      ((ISupportInitialize)gridView1).EndInit();
      tableLayoutPanel1.ResumeLayout(false);
      tableLayoutPanel1.PerformLayout();
      ((ISupportInitialize)lstRawDataValueList).EndInit();
      xtpAxis.ResumeLayout(false);
      ((ISupportInitialize)trlDefinedScales).EndInit();
      ((ISupportInitialize)rceCheck).EndInit();
      ((ISupportInitialize)rceAxisColor).EndInit();
      ((ISupportInitialize)rceTextColor).EndInit();
      xtpSeries.ResumeLayout(false);
      tableLayoutPanel2.ResumeLayout(false);
      ((ISupportInitialize)trlAvailableData).EndInit();
      ((ISupportInitialize)ribeIndex).EndInit();
      ((ISupportInitialize)rCeColor).EndInit();
      ((ISupportInitialize)rceVisible).EndInit();
      ((ISupportInitialize)rcbAxisSelection).EndInit();
      ((ISupportInitialize)rceShowLabels).EndInit();
      xtpComments.ResumeLayout(false);
      ((ISupportInitialize)gctComments).EndInit();
      cmsCommentDatabase.ResumeLayout(false);
      ((ISupportInitialize)grvComments).EndInit();
      ((ISupportInitialize)riceColorEdit).EndInit();
      ((ISupportInitialize)ribeJumpTo).EndInit();
      xtpLog.ResumeLayout(false);
      ((ISupportInitialize)layoutControl1).EndInit();
      layoutControl1.ResumeLayout(false);
      ((ISupportInitialize)gcLog).EndInit();
      ((ISupportInitialize)gvLog).EndInit();
      ((ISupportInitialize)layoutControlGroup1).EndInit();
      ((ISupportInitialize)layoutControlItem1).EndInit();
      ((ISupportInitialize)layoutControlItem2).EndInit();
      ((ISupportInitialize)trlLog).EndInit();
      xtpStuff.ResumeLayout(false);
      xtpStuff.PerformLayout();
      ((ISupportInitialize)tbcTimeMode.Properties).EndInit();
      ((ISupportInitialize)tbcTimeMode).EndInit();
      cmsTimeMode.ResumeLayout(false);
      ((ISupportInitialize)pumSetAllSeries).EndInit();
      ((ISupportInitialize)pumCommentDatabase).EndInit();
      ((ISupportInitialize)pumSeriesActions).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
