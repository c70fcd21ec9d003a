namespace DorveVio
{
	partial class frmTimeSpanAnalysis
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Creates the controls and ribbon items of the form and binds them to its handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.rbpComparator = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rpgAnalysis = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.clientPanel = new DevExpress.XtraEditors.PanelControl();
			this.bbiAnalyzeTimeSpan = new DevExpress.XtraBars.BarButtonItem();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtpData = new DevExpress.XtraTab.XtraTabPage();
			this.gcData = new DevExpress.XtraGrid.GridControl();
			this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.xtpComparison = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.clbcTimeSpans = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.clbcWatchedValues = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.cmsCycles = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tmiCompare1 = new System.Windows.Forms.ToolStripMenuItem();
			this.rpgAxis = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.bbiAddAxis = new DevExpress.XtraBars.BarButtonItem();
			this.bbiEditAxis = new DevExpress.XtraBars.BarButtonItem();
			this.bbiRemoveAxis = new DevExpress.XtraBars.BarButtonItem();
			this.xtpAxis = new DevExpress.XtraTab.XtraTabPage();
			this.trlDefinedScales = new DevExpress.XtraTreeList.TreeList();
			this.tlcAxisID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlcAxisCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlcFrom = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlcTo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlcOnOff = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.rceCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.tlcCustom = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlcAxisColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.rceAxisColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.tlcAlignment = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.tlcAlignmentCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.rpcComparator = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
			this.bbiRemoveSeriesFromComparison = new DevExpress.XtraBars.BarButtonItem();
			this.iclLargeImages = new DevExpress.Utils.ImageCollection(this.components);
			this.iclImages = new DevExpress.Utils.ImageCollection(this.components);
			this.rpgLegend = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.bbiToggleLegend = new DevExpress.XtraBars.BarButtonItem();
			this.bbiEditComparedSeries = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.rpgComparison = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.xtpFilter = new DevExpress.XtraTab.XtraTabPage();
			this.cmbIntegrationUnit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmbQuarter = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmbYear = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblDayCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblWeekCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblMonthCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblQuarterCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblYearCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblIntegrationUnitCaption = new DevExpress.XtraEditors.LabelControl();
			this.cmbDay = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmbWeek = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblAnalyzedDataCaption = new DevExpress.XtraEditors.LabelControl();
			this.sbtCompareTimeSpan = new DevExpress.XtraEditors.SimpleButton();
			this.lblRowCountCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblLatestDateCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblEarliestDateCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblLatestDate = new DevExpress.XtraEditors.LabelControl();
			this.lblEarliestDate = new DevExpress.XtraEditors.LabelControl();
			this.lblRowCount = new DevExpress.XtraEditors.LabelControl();
			this.beiCustomCaption = new DevExpress.XtraBars.BarEditItem();
			this.riteCustomCaption = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.rpgAnalysisSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.bbiReAnalyze = new DevExpress.XtraBars.BarButtonItem();
			this.bbiReAnalyzeEdit = new DevExpress.XtraBars.BarButtonItem();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.lblComparedTimeSpansCaption = new DevExpress.XtraEditors.LabelControl();
			this.lbcComparedTimeSpans = new DevExpress.XtraEditors.ListBoxControl();
			this.lblDayWarning = new DevExpress.XtraEditors.LabelControl();
			this.lblWeekWarning = new DevExpress.XtraEditors.LabelControl();
			this.lblMonthWarning = new DevExpress.XtraEditors.LabelControl();
			this.lblQuarterWarning = new DevExpress.XtraEditors.LabelControl();
			this.lblYearWarning = new DevExpress.XtraEditors.LabelControl();
			this.lblWarningMessage = new DevExpress.XtraEditors.LabelControl();
			this.xtpDataSource = new DevExpress.XtraTab.XtraTabPage();
			this.cbeDatabaseConnection = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
			this.lblGroupPosition = new DevExpress.XtraEditors.LabelControl();
			this.cbeGroupPosition = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblTimeSpanFromCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblTimeSpanFrom = new DevExpress.XtraEditors.LabelControl();
			this.dteFromDate = new DevExpress.XtraEditors.DateEdit();
			this.lblTimeSpanTo = new DevExpress.XtraEditors.LabelControl();
			this.dteToDate = new DevExpress.XtraEditors.DateEdit();
			this.tedToTime = new DevExpress.XtraEditors.TimeEdit();
			this.lblTimeSpanToCaption = new DevExpress.XtraEditors.LabelControl();
			this.tedFromTime = new DevExpress.XtraEditors.TimeEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.lblErrorDatabase = new DevExpress.XtraEditors.LabelControl();
			this.lblErrorGroupPosition = new DevExpress.XtraEditors.LabelControl();
			this.lblErrorDateRange = new DevExpress.XtraEditors.LabelControl();
			this.sbtStartAnalysis = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.sbtEditComparedTimeSpan = new DevExpress.XtraEditors.SimpleButton();
			this.sbtRemoveComparedTimeSpan = new DevExpress.XtraEditors.SimpleButton();
			this.sbtRemoveComparedTimeSpan2 = new DevExpress.XtraEditors.SimpleButton();
			this.sbtEditComparedTimeSpan2 = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.lblComparisonModeCaption = new DevExpress.XtraEditors.LabelControl();
			this.cmbComparisonMode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.rpgPrintExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.bbiExportGridToPdf = new DevExpress.XtraBars.BarButtonItem();
			this.bbiExportDiagramToPdf = new DevExpress.XtraBars.BarButtonItem();
			this.bbiExportBothToPdf = new DevExpress.XtraBars.BarButtonItem();
			this.bbiExportGridToXls = new DevExpress.XtraBars.BarButtonItem();
			this.bbiExportDiagramToXls = new DevExpress.XtraBars.BarButtonItem();
			this.bbiExportBothToXls = new DevExpress.XtraBars.BarButtonItem();
			this.bbiPrintGrid = new DevExpress.XtraBars.BarButtonItem();
			this.bbiPrintChart = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.bbiPrintPreview = new DevExpress.XtraBars.BarButtonItem();
			this.sbtRefreshGroupPositionList = new DevExpress.XtraEditors.SimpleButton();
			this.cbeCycleValue = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblCycleValue = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.chkAddToExistingAnalysis = new DevExpress.XtraEditors.CheckEdit();
			this.ddbShowInChart = new DevExpress.XtraEditors.DropDownButton();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.pumShowInChart = new DevExpress.XtraBars.PopupMenu(this.components);
			this.tlcTextColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.rceTextColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clbcTimeSpans)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clbcWatchedValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trlDefinedScales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iclLargeImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iclImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumShowInChart)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.bbiAnalyzeTimeSpan,
				this.bbiAddAxis,
				this.bbiEditAxis,
				this.bbiRemoveAxis,
				this.bbiRemoveSeriesFromComparison,
				this.bbiToggleLegend,
				this.bbiEditComparedSeries,
				this.beiCustomCaption,
				this.bbiReAnalyze,
				this.bbiReAnalyzeEdit,
				this.barButtonItem1,
				this.bbiExportGridToPdf,
				this.bbiExportDiagramToPdf,
				this.bbiExportBothToPdf,
				this.bbiExportGridToXls,
				this.bbiExportDiagramToXls,
				this.bbiExportBothToXls,
				this.bbiPrintGrid,
				this.bbiPrintChart,
				this.barButtonItem4,
				this.bbiPrintPreview});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.Name = "ribbon";
			this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
				this.rpcComparator});
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.riteCustomCaption});
			this.ribbon.StatusBar = this.ribbonStatusBar;
			// 
			// rpcComparator
			// 
			this.rpcComparator.Name = "rpcComparator";
			this.rpcComparator.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
				this.rbpComparator});
			this.rpcComparator.Text = "Comparator";
			// 
			// rbpComparator
			// 
			this.rbpComparator.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
				this.rpgAnalysis,
				this.rpgAnalysisSettings,
				this.rpgComparison,
				this.rpgAxis,
				this.rpgLegend,
				this.rpgPrintExport});
			this.rbpComparator.Name = "rbpComparator";
			this.rbpComparator.Text = "Comparator";
			// 
			// rpgAnalysis
			// 
			this.rpgAnalysis.ItemLinks.Add(this.bbiAnalyzeTimeSpan);
			this.rpgAnalysis.ItemLinks.Add(this.bbiReAnalyze);
			this.rpgAnalysis.ItemLinks.Add(this.bbiReAnalyzeEdit);
			this.rpgAnalysis.Name = "rpgAnalysis";
			this.rpgAnalysis.Text = "Analysis";
			// 
			// rpgAxis
			// 
			this.rpgAxis.ItemLinks.Add(this.bbiAddAxis);
			this.rpgAxis.ItemLinks.Add(this.bbiEditAxis);
			this.rpgAxis.ItemLinks.Add(this.bbiRemoveAxis);
			this.rpgAxis.Name = "rpgAxis";
			this.rpgAxis.Text = "Axis";
			// 
			// rpgLegend
			// 
			this.rpgLegend.ItemLinks.Add(this.bbiToggleLegend);
			this.rpgLegend.Name = "rpgLegend";
			this.rpgLegend.Text = "Legend";
			// 
			// rpgComparison
			// 
			this.rpgComparison.ItemLinks.Add(this.bbiRemoveSeriesFromComparison);
			this.rpgComparison.ItemLinks.Add(this.bbiEditComparedSeries);
			this.rpgComparison.Name = "rpgComparison";
			this.rpgComparison.Text = "Comparison";
			// 
			// rpgAnalysisSettings
			// 
			this.rpgAnalysisSettings.ItemLinks.Add(this.beiCustomCaption);
			this.rpgAnalysisSettings.Name = "rpgAnalysisSettings";
			this.rpgAnalysisSettings.Text = "Analysis Settings";
			// 
			// rpgPrintExport
			// 
			this.rpgPrintExport.ItemLinks.Add(this.bbiPrintPreview);
			this.rpgPrintExport.ItemLinks.Add(this.bbiPrintGrid);
			this.rpgPrintExport.ItemLinks.Add(this.bbiPrintChart);
			this.rpgPrintExport.ItemLinks.Add(this.bbiExportGridToPdf);
			this.rpgPrintExport.ItemLinks.Add(this.bbiExportDiagramToPdf);
			this.rpgPrintExport.ItemLinks.Add(this.bbiExportBothToPdf);
			this.rpgPrintExport.ItemLinks.Add(this.bbiExportGridToXls);
			this.rpgPrintExport.ItemLinks.Add(this.bbiExportDiagramToXls);
			this.rpgPrintExport.ItemLinks.Add(this.bbiExportBothToXls);
			this.rpgPrintExport.ItemLinks.Add(this.barButtonItem1);
			this.rpgPrintExport.ItemLinks.Add(this.barButtonItem4);
			this.rpgPrintExport.Name = "rpgPrintExport";
			this.rpgPrintExport.Text = "Print Export";
			// 
			// bbiAnalyzeTimeSpan
			// 
			this.bbiAnalyzeTimeSpan.Caption = "Analyze Time Span";
			this.bbiAnalyzeTimeSpan.Id = 1;
			this.bbiAnalyzeTimeSpan.Name = "bbiAnalyzeTimeSpan";
			// 
			// bbiAddAxis
			// 
			this.bbiAddAxis.Caption = "Add Axis";
			this.bbiAddAxis.Id = 2;
			this.bbiAddAxis.Name = "bbiAddAxis";
			// 
			// bbiEditAxis
			// 
			this.bbiEditAxis.Caption = "Edit Axis";
			this.bbiEditAxis.Id = 3;
			this.bbiEditAxis.Name = "bbiEditAxis";
			// 
			// bbiRemoveAxis
			// 
			this.bbiRemoveAxis.Caption = "Remove Axis";
			this.bbiRemoveAxis.Id = 4;
			this.bbiRemoveAxis.Name = "bbiRemoveAxis";
			// 
			// bbiRemoveSeriesFromComparison
			// 
			this.bbiRemoveSeriesFromComparison.Caption = "Remove Series From Comparison";
			this.bbiRemoveSeriesFromComparison.Id = 5;
			this.bbiRemoveSeriesFromComparison.Name = "bbiRemoveSeriesFromComparison";
			// 
			// bbiToggleLegend
			// 
			this.bbiToggleLegend.Caption = "Toggle Legend";
			this.bbiToggleLegend.Id = 6;
			this.bbiToggleLegend.Name = "bbiToggleLegend";
			// 
			// bbiEditComparedSeries
			// 
			this.bbiEditComparedSeries.Caption = "Edit Compared Series";
			this.bbiEditComparedSeries.Id = 7;
			this.bbiEditComparedSeries.Name = "bbiEditComparedSeries";
			// 
			// beiCustomCaption
			// 
			this.beiCustomCaption.Caption = "Custom Caption";
			this.beiCustomCaption.Id = 8;
			this.beiCustomCaption.Name = "beiCustomCaption";
			this.beiCustomCaption.Edit = this.riteCustomCaption;
			this.beiCustomCaption.Width = 80;
			// 
			// bbiReAnalyze
			// 
			this.bbiReAnalyze.Caption = "Re Analyze";
			this.bbiReAnalyze.Id = 9;
			this.bbiReAnalyze.Name = "bbiReAnalyze";
			// 
			// bbiReAnalyzeEdit
			// 
			this.bbiReAnalyzeEdit.Caption = "Re Analyze Edit";
			this.bbiReAnalyzeEdit.Id = 10;
			this.bbiReAnalyzeEdit.Name = "bbiReAnalyzeEdit";
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Button Item1";
			this.barButtonItem1.Id = 11;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// bbiExportGridToPdf
			// 
			this.bbiExportGridToPdf.Caption = "Export Grid To Pdf";
			this.bbiExportGridToPdf.Id = 12;
			this.bbiExportGridToPdf.Name = "bbiExportGridToPdf";
			// 
			// bbiExportDiagramToPdf
			// 
			this.bbiExportDiagramToPdf.Caption = "Export Diagram To Pdf";
			this.bbiExportDiagramToPdf.Id = 13;
			this.bbiExportDiagramToPdf.Name = "bbiExportDiagramToPdf";
			// 
			// bbiExportBothToPdf
			// 
			this.bbiExportBothToPdf.Caption = "Export Both To Pdf";
			this.bbiExportBothToPdf.Id = 14;
			this.bbiExportBothToPdf.Name = "bbiExportBothToPdf";
			// 
			// bbiExportGridToXls
			// 
			this.bbiExportGridToXls.Caption = "Export Grid To Xls";
			this.bbiExportGridToXls.Id = 15;
			this.bbiExportGridToXls.Name = "bbiExportGridToXls";
			// 
			// bbiExportDiagramToXls
			// 
			this.bbiExportDiagramToXls.Caption = "Export Diagram To Xls";
			this.bbiExportDiagramToXls.Id = 16;
			this.bbiExportDiagramToXls.Name = "bbiExportDiagramToXls";
			// 
			// bbiExportBothToXls
			// 
			this.bbiExportBothToXls.Caption = "Export Both To Xls";
			this.bbiExportBothToXls.Id = 17;
			this.bbiExportBothToXls.Name = "bbiExportBothToXls";
			// 
			// bbiPrintGrid
			// 
			this.bbiPrintGrid.Caption = "Print Grid";
			this.bbiPrintGrid.Id = 18;
			this.bbiPrintGrid.Name = "bbiPrintGrid";
			// 
			// bbiPrintChart
			// 
			this.bbiPrintChart.Caption = "Print Chart";
			this.bbiPrintChart.Id = 19;
			this.bbiPrintChart.Name = "bbiPrintChart";
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "Button Item4";
			this.barButtonItem4.Id = 20;
			this.barButtonItem4.Name = "barButtonItem4";
			// 
			// bbiPrintPreview
			// 
			this.bbiPrintPreview.Caption = "Print Preview";
			this.bbiPrintPreview.Id = 21;
			this.bbiPrintPreview.Name = "bbiPrintPreview";
			// 
			// riteCustomCaption
			// 
			this.riteCustomCaption.Name = "riteCustomCaption";
			this.ribbon.MaxItemId = 22;
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			// 
			// pumShowInChart
			// 
			this.pumShowInChart.Name = "pumShowInChart";
			this.pumShowInChart.Ribbon = this.ribbon;
			// 
			// cmsCycles
			// 
			this.cmsCycles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tmiCompare1});
			this.cmsCycles.Name = "cmsCycles";
			// 
			// tmiCompare1
			// 
			this.tmiCompare1.Name = "tmiCompare1";
			this.tmiCompare1.Text = "Compare1";
			// 
			// clientPanel
			// 
			this.clientPanel.Controls.Add(this.xtraTabControl1);
			this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientPanel.Location = new System.Drawing.Point(0, 0);
			this.clientPanel.Name = "clientPanel";
			this.clientPanel.Size = new System.Drawing.Size(760, 400);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.Size = new System.Drawing.Size(760, 400);
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtpDataSource,
				this.xtpData,
				this.xtpFilter,
				this.xtpComparison,
				this.xtraTabPage3,
				this.xtpAxis});
			this.xtraTabControl1.SelectedTabPage = this.xtpDataSource;
			// 
			// xtpDataSource
			// 
			this.xtpDataSource.Controls.Add(this.cbeDatabaseConnection);
			this.xtpDataSource.Controls.Add(this.lblDatabase);
			this.xtpDataSource.Controls.Add(this.lblGroupPosition);
			this.xtpDataSource.Controls.Add(this.cbeGroupPosition);
			this.xtpDataSource.Controls.Add(this.lblTimeSpanFromCaption);
			this.xtpDataSource.Controls.Add(this.lblTimeSpanFrom);
			this.xtpDataSource.Controls.Add(this.dteFromDate);
			this.xtpDataSource.Controls.Add(this.lblTimeSpanTo);
			this.xtpDataSource.Controls.Add(this.dteToDate);
			this.xtpDataSource.Controls.Add(this.tedToTime);
			this.xtpDataSource.Controls.Add(this.lblTimeSpanToCaption);
			this.xtpDataSource.Controls.Add(this.tedFromTime);
			this.xtpDataSource.Controls.Add(this.labelControl7);
			this.xtpDataSource.Controls.Add(this.lblErrorDatabase);
			this.xtpDataSource.Controls.Add(this.lblErrorGroupPosition);
			this.xtpDataSource.Controls.Add(this.lblErrorDateRange);
			this.xtpDataSource.Controls.Add(this.sbtStartAnalysis);
			this.xtpDataSource.Controls.Add(this.labelControl6);
			this.xtpDataSource.Controls.Add(this.sbtRefreshGroupPositionList);
			this.xtpDataSource.Controls.Add(this.cbeCycleValue);
			this.xtpDataSource.Controls.Add(this.lblCycleValue);
			this.xtpDataSource.Controls.Add(this.labelControl8);
			this.xtpDataSource.Controls.Add(this.chkAddToExistingAnalysis);
			this.xtpDataSource.Location = new System.Drawing.Point(0, 0);
			this.xtpDataSource.Name = "xtpDataSource";
			this.xtpDataSource.Size = new System.Drawing.Size(760, 400);
			this.xtpDataSource.Text = "Data Source";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(8, 8);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(170, 20);
			this.labelControl6.Text = "";
			// 
			// lblDatabase
			// 
			this.lblDatabase.Location = new System.Drawing.Point(8, 36);
			this.lblDatabase.Name = "lblDatabase";
			this.lblDatabase.Size = new System.Drawing.Size(170, 20);
			this.lblDatabase.Text = "Database";
			// 
			// cbeDatabaseConnection
			// 
			this.cbeDatabaseConnection.Location = new System.Drawing.Point(186, 36);
			this.cbeDatabaseConnection.Name = "cbeDatabaseConnection";
			this.cbeDatabaseConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			this.cbeDatabaseConnection.Size = new System.Drawing.Size(160, 20);
			// 
			// lblErrorDatabase
			// 
			this.lblErrorDatabase.Location = new System.Drawing.Point(354, 36);
			this.lblErrorDatabase.Name = "lblErrorDatabase";
			this.lblErrorDatabase.Size = new System.Drawing.Size(170, 20);
			this.lblErrorDatabase.Text = "Error Database";
			this.lblErrorDatabase.Visible = false;
			// 
			// lblGroupPosition
			// 
			this.lblGroupPosition.Location = new System.Drawing.Point(8, 64);
			this.lblGroupPosition.Name = "lblGroupPosition";
			this.lblGroupPosition.Size = new System.Drawing.Size(170, 20);
			this.lblGroupPosition.Text = "Group Position";
			// 
			// cbeGroupPosition
			// 
			this.cbeGroupPosition.Location = new System.Drawing.Point(186, 64);
			this.cbeGroupPosition.Name = "cbeGroupPosition";
			this.cbeGroupPosition.Size = new System.Drawing.Size(160, 20);
			// 
			// sbtRefreshGroupPositionList
			// 
			this.sbtRefreshGroupPositionList.Location = new System.Drawing.Point(354, 64);
			this.sbtRefreshGroupPositionList.Name = "sbtRefreshGroupPositionList";
			this.sbtRefreshGroupPositionList.Size = new System.Drawing.Size(130, 20);
			this.sbtRefreshGroupPositionList.Text = "Refresh Group Position List";
			// 
			// lblErrorGroupPosition
			// 
			this.lblErrorGroupPosition.Location = new System.Drawing.Point(492, 64);
			this.lblErrorGroupPosition.Name = "lblErrorGroupPosition";
			this.lblErrorGroupPosition.Size = new System.Drawing.Size(170, 20);
			this.lblErrorGroupPosition.Text = "Error Group Position";
			this.lblErrorGroupPosition.Visible = false;
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(8, 92);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(170, 20);
			this.labelControl7.Text = "";
			// 
			// lblTimeSpanFromCaption
			// 
			this.lblTimeSpanFromCaption.Location = new System.Drawing.Point(8, 120);
			this.lblTimeSpanFromCaption.Name = "lblTimeSpanFromCaption";
			this.lblTimeSpanFromCaption.Size = new System.Drawing.Size(170, 20);
			this.lblTimeSpanFromCaption.Text = "Time Span From Caption";
			// 
			// dteFromDate
			// 
			this.dteFromDate.Location = new System.Drawing.Point(186, 120);
			this.dteFromDate.Name = "dteFromDate";
			this.dteFromDate.Size = new System.Drawing.Size(160, 20);
			// 
			// tedFromTime
			// 
			this.tedFromTime.Location = new System.Drawing.Point(354, 120);
			this.tedFromTime.Name = "tedFromTime";
			this.tedFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tedFromTime.Size = new System.Drawing.Size(160, 20);
			// 
			// lblTimeSpanFrom
			// 
			this.lblTimeSpanFrom.Location = new System.Drawing.Point(522, 120);
			this.lblTimeSpanFrom.Name = "lblTimeSpanFrom";
			this.lblTimeSpanFrom.Size = new System.Drawing.Size(170, 20);
			this.lblTimeSpanFrom.Text = "Time Span From";
			// 
			// lblTimeSpanToCaption
			// 
			this.lblTimeSpanToCaption.Location = new System.Drawing.Point(8, 148);
			this.lblTimeSpanToCaption.Name = "lblTimeSpanToCaption";
			this.lblTimeSpanToCaption.Size = new System.Drawing.Size(170, 20);
			this.lblTimeSpanToCaption.Text = "Time Span To Caption";
			// 
			// dteToDate
			// 
			this.dteToDate.Location = new System.Drawing.Point(186, 148);
			this.dteToDate.Name = "dteToDate";
			this.dteToDate.Size = new System.Drawing.Size(160, 20);
			// 
			// tedToTime
			// 
			this.tedToTime.Location = new System.Drawing.Point(354, 148);
			this.tedToTime.Name = "tedToTime";
			this.tedToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tedToTime.Size = new System.Drawing.Size(160, 20);
			// 
			// lblTimeSpanTo
			// 
			this.lblTimeSpanTo.Location = new System.Drawing.Point(522, 148);
			this.lblTimeSpanTo.Name = "lblTimeSpanTo";
			this.lblTimeSpanTo.Size = new System.Drawing.Size(170, 20);
			this.lblTimeSpanTo.Text = "Time Span To";
			// 
			// lblErrorDateRange
			// 
			this.lblErrorDateRange.Location = new System.Drawing.Point(700, 148);
			this.lblErrorDateRange.Name = "lblErrorDateRange";
			this.lblErrorDateRange.Size = new System.Drawing.Size(170, 20);
			this.lblErrorDateRange.Text = "Error Date Range";
			this.lblErrorDateRange.Visible = false;
			// 
			// lblCycleValue
			// 
			this.lblCycleValue.Location = new System.Drawing.Point(8, 176);
			this.lblCycleValue.Name = "lblCycleValue";
			this.lblCycleValue.Size = new System.Drawing.Size(170, 20);
			this.lblCycleValue.Text = "Cycle Value";
			// 
			// cbeCycleValue
			// 
			this.cbeCycleValue.Location = new System.Drawing.Point(186, 176);
			this.cbeCycleValue.Name = "cbeCycleValue";
			this.cbeCycleValue.Size = new System.Drawing.Size(160, 20);
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(8, 204);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(170, 20);
			this.labelControl8.Text = "";
			// 
			// chkAddToExistingAnalysis
			// 
			this.chkAddToExistingAnalysis.Location = new System.Drawing.Point(8, 232);
			this.chkAddToExistingAnalysis.Name = "chkAddToExistingAnalysis";
			this.chkAddToExistingAnalysis.Size = new System.Drawing.Size(130, 20);
			this.chkAddToExistingAnalysis.Text = "Add To Existing Analysis";
			// 
			// sbtStartAnalysis
			// 
			this.sbtStartAnalysis.Location = new System.Drawing.Point(146, 232);
			this.sbtStartAnalysis.Name = "sbtStartAnalysis";
			this.sbtStartAnalysis.Size = new System.Drawing.Size(130, 20);
			this.sbtStartAnalysis.Text = "Start Analysis";
			// 
			// xtpData
			// 
			this.xtpData.Controls.Add(this.gcData);
			this.xtpData.Location = new System.Drawing.Point(0, 0);
			this.xtpData.Name = "xtpData";
			this.xtpData.Size = new System.Drawing.Size(760, 400);
			this.xtpData.Text = "Data";
			// 
			// gcData
			// 
			this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcData.Location = new System.Drawing.Point(0, 0);
			this.gcData.Name = "gcData";
			this.gcData.Size = new System.Drawing.Size(760, 400);
			this.gcData.MainView = this.gvData;
			this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvData});
			// 
			// xtpFilter
			// 
			this.xtpFilter.Controls.Add(this.cmbIntegrationUnit);
			this.xtpFilter.Controls.Add(this.cmbMonth);
			this.xtpFilter.Controls.Add(this.cmbQuarter);
			this.xtpFilter.Controls.Add(this.cmbYear);
			this.xtpFilter.Controls.Add(this.lblDayCaption);
			this.xtpFilter.Controls.Add(this.lblWeekCaption);
			this.xtpFilter.Controls.Add(this.lblMonthCaption);
			this.xtpFilter.Controls.Add(this.lblQuarterCaption);
			this.xtpFilter.Controls.Add(this.lblYearCaption);
			this.xtpFilter.Controls.Add(this.lblIntegrationUnitCaption);
			this.xtpFilter.Controls.Add(this.cmbDay);
			this.xtpFilter.Controls.Add(this.cmbWeek);
			this.xtpFilter.Controls.Add(this.lblAnalyzedDataCaption);
			this.xtpFilter.Controls.Add(this.sbtCompareTimeSpan);
			this.xtpFilter.Controls.Add(this.lblRowCountCaption);
			this.xtpFilter.Controls.Add(this.lblLatestDateCaption);
			this.xtpFilter.Controls.Add(this.lblEarliestDateCaption);
			this.xtpFilter.Controls.Add(this.lblLatestDate);
			this.xtpFilter.Controls.Add(this.lblEarliestDate);
			this.xtpFilter.Controls.Add(this.lblRowCount);
			this.xtpFilter.Controls.Add(this.labelControl4);
			this.xtpFilter.Controls.Add(this.labelControl3);
			this.xtpFilter.Controls.Add(this.labelControl5);
			this.xtpFilter.Controls.Add(this.lblComparedTimeSpansCaption);
			this.xtpFilter.Controls.Add(this.lbcComparedTimeSpans);
			this.xtpFilter.Controls.Add(this.lblDayWarning);
			this.xtpFilter.Controls.Add(this.lblWeekWarning);
			this.xtpFilter.Controls.Add(this.lblMonthWarning);
			this.xtpFilter.Controls.Add(this.lblQuarterWarning);
			this.xtpFilter.Controls.Add(this.lblYearWarning);
			this.xtpFilter.Controls.Add(this.lblWarningMessage);
			this.xtpFilter.Controls.Add(this.sbtEditComparedTimeSpan);
			this.xtpFilter.Controls.Add(this.sbtRemoveComparedTimeSpan);
			this.xtpFilter.Controls.Add(this.lblComparisonModeCaption);
			this.xtpFilter.Controls.Add(this.cmbComparisonMode);
			this.xtpFilter.Location = new System.Drawing.Point(0, 0);
			this.xtpFilter.Name = "xtpFilter";
			this.xtpFilter.Size = new System.Drawing.Size(760, 400);
			this.xtpFilter.Text = "Filter";
			// 
			// lblIntegrationUnitCaption
			// 
			this.lblIntegrationUnitCaption.Location = new System.Drawing.Point(8, 8);
			this.lblIntegrationUnitCaption.Name = "lblIntegrationUnitCaption";
			this.lblIntegrationUnitCaption.Size = new System.Drawing.Size(170, 20);
			this.lblIntegrationUnitCaption.Text = "Integration Unit Caption";
			// 
			// cmbIntegrationUnit
			// 
			this.cmbIntegrationUnit.Location = new System.Drawing.Point(186, 8);
			this.cmbIntegrationUnit.Name = "cmbIntegrationUnit";
			this.cmbIntegrationUnit.Size = new System.Drawing.Size(160, 20);
			// 
			// lblComparisonModeCaption
			// 
			this.lblComparisonModeCaption.Location = new System.Drawing.Point(8, 36);
			this.lblComparisonModeCaption.Name = "lblComparisonModeCaption";
			this.lblComparisonModeCaption.Size = new System.Drawing.Size(170, 20);
			this.lblComparisonModeCaption.Text = "Comparison Mode Caption";
			// 
			// cmbComparisonMode
			// 
			this.cmbComparisonMode.Location = new System.Drawing.Point(186, 36);
			this.cmbComparisonMode.Name = "cmbComparisonMode";
			this.cmbComparisonMode.Size = new System.Drawing.Size(160, 20);
			// 
			// lblYearCaption
			// 
			this.lblYearCaption.Location = new System.Drawing.Point(8, 64);
			this.lblYearCaption.Name = "lblYearCaption";
			this.lblYearCaption.Size = new System.Drawing.Size(170, 20);
			this.lblYearCaption.Text = "Year Caption";
			// 
			// cmbYear
			// 
			this.cmbYear.Location = new System.Drawing.Point(186, 64);
			this.cmbYear.Name = "cmbYear";
			this.cmbYear.Size = new System.Drawing.Size(160, 20);
			// 
			// lblYearWarning
			// 
			this.lblYearWarning.Location = new System.Drawing.Point(354, 64);
			this.lblYearWarning.Name = "lblYearWarning";
			this.lblYearWarning.Size = new System.Drawing.Size(170, 20);
			this.lblYearWarning.Text = "Year Warning";
			// 
			// lblQuarterCaption
			// 
			this.lblQuarterCaption.Location = new System.Drawing.Point(8, 92);
			this.lblQuarterCaption.Name = "lblQuarterCaption";
			this.lblQuarterCaption.Size = new System.Drawing.Size(170, 20);
			this.lblQuarterCaption.Text = "Quarter Caption";
			// 
			// cmbQuarter
			// 
			this.cmbQuarter.Location = new System.Drawing.Point(186, 92);
			this.cmbQuarter.Name = "cmbQuarter";
			this.cmbQuarter.Size = new System.Drawing.Size(160, 20);
			// 
			// lblQuarterWarning
			// 
			this.lblQuarterWarning.Location = new System.Drawing.Point(354, 92);
			this.lblQuarterWarning.Name = "lblQuarterWarning";
			this.lblQuarterWarning.Size = new System.Drawing.Size(170, 20);
			this.lblQuarterWarning.Text = "Quarter Warning";
			// 
			// lblMonthCaption
			// 
			this.lblMonthCaption.Location = new System.Drawing.Point(8, 120);
			this.lblMonthCaption.Name = "lblMonthCaption";
			this.lblMonthCaption.Size = new System.Drawing.Size(170, 20);
			this.lblMonthCaption.Text = "Month Caption";
			// 
			// cmbMonth
			// 
			this.cmbMonth.Location = new System.Drawing.Point(186, 120);
			this.cmbMonth.Name = "cmbMonth";
			this.cmbMonth.Size = new System.Drawing.Size(160, 20);
			// 
			// lblMonthWarning
			// 
			this.lblMonthWarning.Location = new System.Drawing.Point(354, 120);
			this.lblMonthWarning.Name = "lblMonthWarning";
			this.lblMonthWarning.Size = new System.Drawing.Size(170, 20);
			this.lblMonthWarning.Text = "Month Warning";
			// 
			// lblWeekCaption
			// 
			this.lblWeekCaption.Location = new System.Drawing.Point(8, 148);
			this.lblWeekCaption.Name = "lblWeekCaption";
			this.lblWeekCaption.Size = new System.Drawing.Size(170, 20);
			this.lblWeekCaption.Text = "Week Caption";
			// 
			// cmbWeek
			// 
			this.cmbWeek.Location = new System.Drawing.Point(186, 148);
			this.cmbWeek.Name = "cmbWeek";
			this.cmbWeek.Size = new System.Drawing.Size(160, 20);
			// 
			// lblWeekWarning
			// 
			this.lblWeekWarning.Location = new System.Drawing.Point(354, 148);
			this.lblWeekWarning.Name = "lblWeekWarning";
			this.lblWeekWarning.Size = new System.Drawing.Size(170, 20);
			this.lblWeekWarning.Text = "Week Warning";
			// 
			// lblDayCaption
			// 
			this.lblDayCaption.Location = new System.Drawing.Point(8, 176);
			this.lblDayCaption.Name = "lblDayCaption";
			this.lblDayCaption.Size = new System.Drawing.Size(170, 20);
			this.lblDayCaption.Text = "Day Caption";
			// 
			// cmbDay
			// 
			this.cmbDay.Location = new System.Drawing.Point(186, 176);
			this.cmbDay.Name = "cmbDay";
			this.cmbDay.Size = new System.Drawing.Size(160, 20);
			// 
			// lblDayWarning
			// 
			this.lblDayWarning.Location = new System.Drawing.Point(354, 176);
			this.lblDayWarning.Name = "lblDayWarning";
			this.lblDayWarning.Size = new System.Drawing.Size(170, 20);
			this.lblDayWarning.Text = "Day Warning";
			// 
			// lblWarningMessage
			// 
			this.lblWarningMessage.Location = new System.Drawing.Point(8, 204);
			this.lblWarningMessage.Name = "lblWarningMessage";
			this.lblWarningMessage.Size = new System.Drawing.Size(170, 20);
			this.lblWarningMessage.Text = "Warning Message";
			// 
			// lblAnalyzedDataCaption
			// 
			this.lblAnalyzedDataCaption.Location = new System.Drawing.Point(8, 232);
			this.lblAnalyzedDataCaption.Name = "lblAnalyzedDataCaption";
			this.lblAnalyzedDataCaption.Size = new System.Drawing.Size(170, 20);
			this.lblAnalyzedDataCaption.Text = "Analyzed Data Caption";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(186, 232);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(170, 20);
			this.labelControl3.Text = "";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(364, 232);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(170, 20);
			this.labelControl4.Text = "";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(542, 232);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(170, 20);
			this.labelControl5.Text = "";
			// 
			// lblRowCountCaption
			// 
			this.lblRowCountCaption.Location = new System.Drawing.Point(8, 260);
			this.lblRowCountCaption.Name = "lblRowCountCaption";
			this.lblRowCountCaption.Size = new System.Drawing.Size(170, 20);
			this.lblRowCountCaption.Text = "Row Count Caption";
			// 
			// lblRowCount
			// 
			this.lblRowCount.Location = new System.Drawing.Point(186, 260);
			this.lblRowCount.Name = "lblRowCount";
			this.lblRowCount.Size = new System.Drawing.Size(170, 20);
			this.lblRowCount.Text = "Row Count";
			// 
			// lblEarliestDateCaption
			// 
			this.lblEarliestDateCaption.Location = new System.Drawing.Point(8, 288);
			this.lblEarliestDateCaption.Name = "lblEarliestDateCaption";
			this.lblEarliestDateCaption.Size = new System.Drawing.Size(170, 20);
			this.lblEarliestDateCaption.Text = "Earliest Date Caption";
			// 
			// lblEarliestDate
			// 
			this.lblEarliestDate.Location = new System.Drawing.Point(186, 288);
			this.lblEarliestDate.Name = "lblEarliestDate";
			this.lblEarliestDate.Size = new System.Drawing.Size(170, 20);
			this.lblEarliestDate.Text = "Earliest Date";
			// 
			// lblLatestDateCaption
			// 
			this.lblLatestDateCaption.Location = new System.Drawing.Point(8, 316);
			this.lblLatestDateCaption.Name = "lblLatestDateCaption";
			this.lblLatestDateCaption.Size = new System.Drawing.Size(170, 20);
			this.lblLatestDateCaption.Text = "Latest Date Caption";
			// 
			// lblLatestDate
			// 
			this.lblLatestDate.Location = new System.Drawing.Point(186, 316);
			this.lblLatestDate.Name = "lblLatestDate";
			this.lblLatestDate.Size = new System.Drawing.Size(170, 20);
			this.lblLatestDate.Text = "Latest Date";
			// 
			// sbtCompareTimeSpan
			// 
			this.sbtCompareTimeSpan.Location = new System.Drawing.Point(8, 344);
			this.sbtCompareTimeSpan.Name = "sbtCompareTimeSpan";
			this.sbtCompareTimeSpan.Size = new System.Drawing.Size(130, 20);
			this.sbtCompareTimeSpan.Text = "Compare Time Span";
			// 
			// lblComparedTimeSpansCaption
			// 
			this.lblComparedTimeSpansCaption.Location = new System.Drawing.Point(8, 372);
			this.lblComparedTimeSpansCaption.Name = "lblComparedTimeSpansCaption";
			this.lblComparedTimeSpansCaption.Size = new System.Drawing.Size(170, 20);
			this.lblComparedTimeSpansCaption.Text = "Compared Time Spans Caption";
			// 
			// sbtEditComparedTimeSpan
			// 
			this.sbtEditComparedTimeSpan.Location = new System.Drawing.Point(8, 400);
			this.sbtEditComparedTimeSpan.Name = "sbtEditComparedTimeSpan";
			this.sbtEditComparedTimeSpan.Size = new System.Drawing.Size(130, 20);
			this.sbtEditComparedTimeSpan.Text = "Edit Compared Time Span";
			// 
			// sbtRemoveComparedTimeSpan
			// 
			this.sbtRemoveComparedTimeSpan.Location = new System.Drawing.Point(146, 400);
			this.sbtRemoveComparedTimeSpan.Name = "sbtRemoveComparedTimeSpan";
			this.sbtRemoveComparedTimeSpan.Size = new System.Drawing.Size(130, 20);
			this.sbtRemoveComparedTimeSpan.Text = "Remove Compared Time Span";
			// 
			// lbcComparedTimeSpans
			// 
			this.lbcComparedTimeSpans.Location = new System.Drawing.Point(8, 428);
			this.lbcComparedTimeSpans.Name = "lbcComparedTimeSpans";
			this.lbcComparedTimeSpans.Size = new System.Drawing.Size(338, 100);
			// 
			// xtpComparison
			// 
			this.xtpComparison.Controls.Add(this.splitContainerControl1);
			this.xtpComparison.Location = new System.Drawing.Point(0, 0);
			this.xtpComparison.Name = "xtpComparison";
			this.xtpComparison.Size = new System.Drawing.Size(760, 400);
			this.xtpComparison.Text = "Comparison";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Size = new System.Drawing.Size(760, 400);
			this.splitContainerControl1.Panel1.Controls.Add(this.chartControl1);
			this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
			// 
			// chartControl1
			// 
			this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartControl1.Location = new System.Drawing.Point(0, 0);
			this.chartControl1.Name = "chartControl1";
			this.chartControl1.Size = new System.Drawing.Size(380, 400);
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Size = new System.Drawing.Size(380, 400);
			this.splitContainerControl2.Panel1.Controls.Add(this.layoutControl1);
			this.splitContainerControl2.Panel2.Controls.Add(this.layoutControl2);
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.labelControl1);
			this.layoutControl1.Controls.Add(this.clbcTimeSpans);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Size = new System.Drawing.Size(190, 400);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(8, 8);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(120, 20);
			this.labelControl1.Text = "";
			// 
			// clbcTimeSpans
			// 
			this.clbcTimeSpans.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.clbcTimeSpans.Location = new System.Drawing.Point(0, 36);
			this.clbcTimeSpans.Name = "clbcTimeSpans";
			this.clbcTimeSpans.Size = new System.Drawing.Size(190, 300);
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.clbcWatchedValues);
			this.layoutControl2.Controls.Add(this.labelControl2);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Size = new System.Drawing.Size(190, 400);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(8, 8);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(120, 20);
			this.labelControl2.Text = "";
			// 
			// clbcWatchedValues
			// 
			this.clbcWatchedValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.clbcWatchedValues.Location = new System.Drawing.Point(0, 36);
			this.clbcWatchedValues.Name = "clbcWatchedValues";
			this.clbcWatchedValues.Size = new System.Drawing.Size(190, 300);
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.layoutControl3);
			this.xtraTabPage3.Location = new System.Drawing.Point(0, 0);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(760, 400);
			this.xtraTabPage3.Text = "Tab Page3";
			// 
			// layoutControl3
			// 
			this.layoutControl3.Controls.Add(this.sbtRemoveComparedTimeSpan2);
			this.layoutControl3.Controls.Add(this.sbtEditComparedTimeSpan2);
			this.layoutControl3.Controls.Add(this.ddbShowInChart);
			this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl3.Location = new System.Drawing.Point(0, 0);
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.Size = new System.Drawing.Size(760, 400);
			// 
			// sbtRemoveComparedTimeSpan2
			// 
			this.sbtRemoveComparedTimeSpan2.Location = new System.Drawing.Point(8, 8);
			this.sbtRemoveComparedTimeSpan2.Name = "sbtRemoveComparedTimeSpan2";
			this.sbtRemoveComparedTimeSpan2.Size = new System.Drawing.Size(130, 20);
			this.sbtRemoveComparedTimeSpan2.Text = "Remove Compared Time Span2";
			// 
			// sbtEditComparedTimeSpan2
			// 
			this.sbtEditComparedTimeSpan2.Location = new System.Drawing.Point(146, 8);
			this.sbtEditComparedTimeSpan2.Name = "sbtEditComparedTimeSpan2";
			this.sbtEditComparedTimeSpan2.Size = new System.Drawing.Size(130, 20);
			this.sbtEditComparedTimeSpan2.Text = "Edit Compared Time Span2";
			// 
			// ddbShowInChart
			// 
			this.ddbShowInChart.Location = new System.Drawing.Point(284, 8);
			this.ddbShowInChart.Name = "ddbShowInChart";
			this.ddbShowInChart.Size = new System.Drawing.Size(130, 20);
			this.ddbShowInChart.Text = "Show In Chart";
			this.ddbShowInChart.DropDownControl = this.pumShowInChart;
			// 
			// xtpAxis
			// 
			this.xtpAxis.Controls.Add(this.trlDefinedScales);
			this.xtpAxis.Location = new System.Drawing.Point(0, 0);
			this.xtpAxis.Name = "xtpAxis";
			this.xtpAxis.Size = new System.Drawing.Size(760, 400);
			this.xtpAxis.Text = "Axis";
			// 
			// trlDefinedScales
			// 
			this.trlDefinedScales.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trlDefinedScales.Location = new System.Drawing.Point(0, 0);
			this.trlDefinedScales.Name = "trlDefinedScales";
			this.trlDefinedScales.Size = new System.Drawing.Size(760, 400);
			// 
			// gvData
			// 
			this.gvData.GridControl = this.gcData;
			this.gvData.Name = "gvData";
			// 
			// trlDefinedScales columns
			// 
			this.trlDefinedScales.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				this.tlcAxisID,
				this.tlcAxisCaption,
				this.tlcFrom,
				this.tlcTo,
				this.tlcOnOff,
				this.tlcCustom,
				this.tlcAxisColor,
				this.tlcAlignment,
				this.tlcAlignmentCaption,
				this.tlcTextColor});
			// 
			// tlcAxisID
			// 
			this.tlcAxisID.Caption = "Axis ID";
			this.tlcAxisID.FieldName = "Axis ID";
			this.tlcAxisID.Name = "tlcAxisID";
			this.tlcAxisID.Visible = true;
			this.tlcAxisID.VisibleIndex = 0;
			// 
			// tlcAxisCaption
			// 
			this.tlcAxisCaption.Caption = "Axis Caption";
			this.tlcAxisCaption.FieldName = "Axis Caption";
			this.tlcAxisCaption.Name = "tlcAxisCaption";
			this.tlcAxisCaption.Visible = true;
			this.tlcAxisCaption.VisibleIndex = 1;
			// 
			// tlcFrom
			// 
			this.tlcFrom.Caption = "From";
			this.tlcFrom.FieldName = "From";
			this.tlcFrom.Name = "tlcFrom";
			this.tlcFrom.Visible = true;
			this.tlcFrom.VisibleIndex = 2;
			// 
			// tlcTo
			// 
			this.tlcTo.Caption = "To";
			this.tlcTo.FieldName = "To";
			this.tlcTo.Name = "tlcTo";
			this.tlcTo.Visible = true;
			this.tlcTo.VisibleIndex = 3;
			// 
			// tlcOnOff
			// 
			this.tlcOnOff.Caption = "On Off";
			this.tlcOnOff.FieldName = "On Off";
			this.tlcOnOff.Name = "tlcOnOff";
			this.tlcOnOff.Visible = true;
			this.tlcOnOff.VisibleIndex = 4;
			// 
			// tlcCustom
			// 
			this.tlcCustom.Caption = "Custom";
			this.tlcCustom.FieldName = "Custom";
			this.tlcCustom.Name = "tlcCustom";
			this.tlcCustom.Visible = true;
			this.tlcCustom.VisibleIndex = 5;
			// 
			// tlcAxisColor
			// 
			this.tlcAxisColor.Caption = "Axis Color";
			this.tlcAxisColor.FieldName = "Axis Color";
			this.tlcAxisColor.Name = "tlcAxisColor";
			this.tlcAxisColor.Visible = true;
			this.tlcAxisColor.VisibleIndex = 6;
			// 
			// tlcAlignment
			// 
			this.tlcAlignment.Caption = "Alignment";
			this.tlcAlignment.FieldName = "Alignment";
			this.tlcAlignment.Name = "tlcAlignment";
			this.tlcAlignment.Visible = true;
			this.tlcAlignment.VisibleIndex = 7;
			// 
			// tlcAlignmentCaption
			// 
			this.tlcAlignmentCaption.Caption = "Alignment Caption";
			this.tlcAlignmentCaption.FieldName = "Alignment Caption";
			this.tlcAlignmentCaption.Name = "tlcAlignmentCaption";
			this.tlcAlignmentCaption.Visible = true;
			this.tlcAlignmentCaption.VisibleIndex = 8;
			// 
			// tlcTextColor
			// 
			this.tlcTextColor.Caption = "Text Color";
			this.tlcTextColor.FieldName = "Text Color";
			this.tlcTextColor.Name = "tlcTextColor";
			this.tlcTextColor.Visible = true;
			this.tlcTextColor.VisibleIndex = 9;
			this.tlcOnOff.ColumnEdit = this.rceCheck;
			this.trlDefinedScales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.rceCheck});
			this.rceCheck.Name = "rceCheck";
			this.tlcAxisColor.ColumnEdit = this.rceAxisColor;
			this.trlDefinedScales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.rceAxisColor});
			this.rceAxisColor.Name = "rceAxisColor";
			this.tlcTextColor.ColumnEdit = this.rceTextColor;
			this.trlDefinedScales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.rceTextColor});
			this.rceTextColor.Name = "rceTextColor";
			// 
			// dockManager1
			// 
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Name = "layoutControlItem1";
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Name = "layoutControlItem3";
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Name = "layoutControlItem2";
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Name = "layoutControlItem4";
			// 
			// iclLargeImages
			// 
			// 
			// iclImages
			// 
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Name = "layoutControlItem5";
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Name = "layoutControlItem7";
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Name = "layoutControlItem6";
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Name = "layoutControlItem8";
			// 
			// chartControl1 diagram
			// 
			DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
			this.chartControl1.Diagram = xyDiagram1;
			// 
			// frmTimeSpanAnalysis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1100, 750);
			this.Controls.Add(this.clientPanel);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Name = "frmTimeSpanAnalysis";
			this.Ribbon = this.ribbon;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "frmTimeSpanAnalysis";
			this.cbeGroupPosition.SelectedIndexChanged += new System.EventHandler(this.cbeGroupPosition_SelectedIndexChanged);
			this.dteFromDate.EditValueChanged += new System.EventHandler(this.dteFromDate_EditValueChanged);
			this.tedFromTime.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tedFromTime_ButtonPressed);
			this.tedFromTime.EditValueChanged += new System.EventHandler(this.tedFromTime_EditValueChanged);
			this.tedToTime.EditValueChanged += new System.EventHandler(this.tedToTime_EditValueChanged);
			this.dteToDate.EditValueChanged += new System.EventHandler(this.dteToDate_EditValueChanged);
			this.tedToTime.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tedToTime_ButtonPressed);
			this.sbtStartAnalysis.Click += new System.EventHandler(this.sbtStartAnalysis_Click);
			this.cbeDatabaseConnection.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbeDatabaseConnection_ButtonClick);
			this.lbcComparedTimeSpans.SelectedIndexChanged += new System.EventHandler(this.lbcComparedTimeSpans_SelectedIndexChanged);
			this.sbtEditComparedTimeSpan.Click += new System.EventHandler(this.sbtEditComparedTimeSpan_Click);
			this.sbtEditComparedTimeSpan2.Click += new System.EventHandler(this.sbtEditComparedTimeSpan2_Click);
			this.sbtRemoveComparedTimeSpan.Click += new System.EventHandler(this.sbtRemoveComparedTimeSpan_Click);
			this.sbtRemoveComparedTimeSpan2.Click += new System.EventHandler(this.sbtRemoveComparedTimeSpan2_Click);
			this.splitContainerControl1.VisibleChanged += new System.EventHandler(this.splitContainerControl1_VisibleChanged);
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			this.cmbComparisonMode.SelectedIndexChanged += new System.EventHandler(this.cmbComparisonMode_SelectedIndexChanged);
			this.bbiAnalyzeTimeSpan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAnalyseCycles_ItemClick);
			this.gcData.DataSourceChanged += new System.EventHandler(this.gcData_DataSourceChanged);
			this.bbiAddAxis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddAxis_ItemClick);
			this.bbiEditAxis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditAxis_ItemClick);
			this.clbcTimeSpans.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clbcCycles_ItemCheck);
			this.gvData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvData_CustomColumnDisplayText);
			this.sbtCompareTimeSpan.Click += new System.EventHandler(this.sbtCompareTimeSpan_Click);
			this.chartControl1.Scroll += new DevExpress.XtraCharts.ChartScrollEventHandler(this.chartControl1_Scroll);
			this.chartControl1.Zoom += new DevExpress.XtraCharts.ChartZoomEventHandler(this.chartControl1_Zoom);
			this.riteCustomCaption.EditValueChanged += new System.EventHandler(this.riteCustomCaption_EditValueChanged);
			this.bbiReAnalyze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReAnalyze_ItemClick);
			this.bbiReAnalyzeEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReAnalyzeEdit_ItemClick);
			this.Shown += new System.EventHandler(this.frmTimeSpanAnalysis_Shown);
			this.dteFromDate.Properties.DateTimeChanged += new System.EventHandler(this.dteFromDate_Properties_DateTimeChanged);
			this.dteFromDate.Properties.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.dteFromDate_Properties_ParseEditValue);
			this.cbeDatabaseConnection.SelectedIndexChanged += new System.EventHandler(this.cbeDatabaseConnection_SelectedIndexChanged);
			this.bbiPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintPreview_ItemClick);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTimeSpanAnalysis_FormClosing);
			this.sbtRefreshGroupPositionList.Click += new System.EventHandler(this.sbtRefreshGroupPositionList_Click);
			this.bbiRemoveSeriesFromComparison.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveSeriesFromComparison_ItemClick);
			this.chartControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseDown);
			this.chartControl1.ObjectSelected += new DevExpress.XtraCharts.HotTrackEventHandler(this.chartControl1_ObjectSelected);
			this.trlDefinedScales.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlDefinedScales_FocusedNodeChanged);
			this.clbcTimeSpans.SelectedIndexChanged += new System.EventHandler(this.clbcCycles_SelectedIndexChanged);
			this.ddbShowInChart.Click += new System.EventHandler(this.ddbShowInChart_Click);
			this.bbiToggleLegend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiToggleLegend_ItemClick);
			this.bbiEditComparedSeries.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditComparedSeries_ItemClick);
			this.chartControl1.DoubleClick += new System.EventHandler(this.chartControl1_DoubleClick);
			this.clbcWatchedValues.SelectedIndexChanged += new System.EventHandler(this.clbcWatchedValues_SelectedIndexChanged);
			this.clbcWatchedValues.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clbcWatchedValues_ItemCheck);
			this.cmbIntegrationUnit.SelectedIndexChanged += new System.EventHandler(this.cmbIntegrationUnit_SelectedIndexChanged);
			this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
			this.cmbQuarter.SelectedIndexChanged += new System.EventHandler(this.cmbQuarter_SelectedIndexChanged);
			this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
			this.cmbWeek.SelectedIndexChanged += new System.EventHandler(this.cmbWeek_SelectedIndexChanged);
			this.cmbDay.SelectedIndexChanged += new System.EventHandler(this.cmbDay_SelectedIndexChanged);
			((System.ComponentModel.ISupportInitialize)(this.pumShowInChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iclImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iclLargeImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trlDefinedScales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clbcWatchedValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clbcTimeSpans)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
