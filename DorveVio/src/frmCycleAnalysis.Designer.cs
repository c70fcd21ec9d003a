namespace DorveVio
{
	partial class frmCycleAnalysis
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
			this.rpgCycles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.clientPanel = new DevExpress.XtraEditors.PanelControl();
			this.bbiAnalyzeCycles = new DevExpress.XtraBars.BarButtonItem();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtpCycles = new DevExpress.XtraTab.XtraTabPage();
			this.gcCycles = new DevExpress.XtraGrid.GridControl();
			this.gvCycles = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.xtpComparison = new DevExpress.XtraTab.XtraTabPage();
			this.xtpComparisonData = new DevExpress.XtraTab.XtraTabPage();
			this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.clbcCycles = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.clbcWatchedValues = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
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
			this.bbiAddSeriesToComparison = new DevExpress.XtraBars.BarButtonItem();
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
			this.xtpDataSource = new DevExpress.XtraTab.XtraTabPage();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.sbtStartAnalysis = new DevExpress.XtraEditors.SimpleButton();
			this.lblErrorDateRange = new DevExpress.XtraEditors.LabelControl();
			this.lblErrorGroupPosition = new DevExpress.XtraEditors.LabelControl();
			this.lblErrorDatabase = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.lblTimeSpanFromCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblTimeSpanFrom = new DevExpress.XtraEditors.LabelControl();
			this.dteFromDate = new DevExpress.XtraEditors.DateEdit();
			this.lblTimeSpanTo = new DevExpress.XtraEditors.LabelControl();
			this.dteToDate = new DevExpress.XtraEditors.DateEdit();
			this.tedToTime = new DevExpress.XtraEditors.TimeEdit();
			this.lblTimeSpanToCaption = new DevExpress.XtraEditors.LabelControl();
			this.tedFromTime = new DevExpress.XtraEditors.TimeEdit();
			this.lblGroupPosition = new DevExpress.XtraEditors.LabelControl();
			this.cbeGroupPosition = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbeDatabaseConnection = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
			this.lblErrorRowCount = new DevExpress.XtraEditors.LabelControl();
			this.lblCycleToggleModeCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblCycleDuration = new DevExpress.XtraEditors.LabelControl();
			this.lblCycleDurationCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblRowCountValue = new DevExpress.XtraEditors.LabelControl();
			this.lblRowCountCaption = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.sbtAddSeriesToComparison = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.sbtRemoveSeriesFromComparison = new DevExpress.XtraEditors.SimpleButton();
			this.sbtEditComparedSeries = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.bbiPrintPreview = new DevExpress.XtraBars.BarButtonItem();
			this.rpgPrintExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.gcComparisonData = new DevExpress.XtraGrid.GridControl();
			this.gvComparisonData = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.sbtRemoveSeriesFromComparison2 = new DevExpress.XtraEditors.SimpleButton();
			this.sbtEditComparedSeries2 = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.rpgAnalysisSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.beiCustomCaption = new DevExpress.XtraBars.BarEditItem();
			this.riteCustomCaption = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.icbeCycleToggleMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.sbtRefreshGroupPositionList = new DevExpress.XtraEditors.SimpleButton();
			this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			this.cbeCycleValue = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblCycleValue = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.chkAddToExistingAnalysis = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.ddbShowInChart = new DevExpress.XtraEditors.DropDownButton();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.pumShowInChart = new DevExpress.XtraBars.PopupMenu(this.components);
			this.sbtProceedWithThisRange = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.lblErrorRange = new DevExpress.XtraEditors.LabelControl();
			this.sbtSaveCycle = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.tlcTextColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.rceTextColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCycles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCycles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clbcCycles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clbcWatchedValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trlDefinedScales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iclLargeImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iclImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcComparisonData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvComparisonData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumShowInChart)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.bbiAnalyzeCycles,
				this.bbiAddAxis,
				this.bbiEditAxis,
				this.bbiRemoveAxis,
				this.bbiAddSeriesToComparison,
				this.bbiRemoveSeriesFromComparison,
				this.bbiToggleLegend,
				this.bbiEditComparedSeries,
				this.bbiPrintPreview,
				this.beiCustomCaption});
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
				this.rpgCycles,
				this.rpgAnalysisSettings,
				this.rpgComparison,
				this.rpgAxis,
				this.rpgLegend,
				this.rpgPrintExport});
			this.rbpComparator.Name = "rbpComparator";
			this.rbpComparator.Text = "Comparator";
			// 
			// rpgCycles
			// 
			this.rpgCycles.ItemLinks.Add(this.bbiAnalyzeCycles);
			this.rpgCycles.Name = "rpgCycles";
			this.rpgCycles.Text = "Cycles";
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
			this.rpgComparison.ItemLinks.Add(this.bbiAddSeriesToComparison);
			this.rpgComparison.ItemLinks.Add(this.bbiRemoveSeriesFromComparison);
			this.rpgComparison.ItemLinks.Add(this.bbiEditComparedSeries);
			this.rpgComparison.Name = "rpgComparison";
			this.rpgComparison.Text = "Comparison";
			// 
			// rpgPrintExport
			// 
			this.rpgPrintExport.ItemLinks.Add(this.bbiPrintPreview);
			this.rpgPrintExport.Name = "rpgPrintExport";
			this.rpgPrintExport.Text = "Print Export";
			// 
			// rpgAnalysisSettings
			// 
			this.rpgAnalysisSettings.ItemLinks.Add(this.beiCustomCaption);
			this.rpgAnalysisSettings.Name = "rpgAnalysisSettings";
			this.rpgAnalysisSettings.Text = "Analysis Settings";
			// 
			// bbiAnalyzeCycles
			// 
			this.bbiAnalyzeCycles.Caption = "Analyze Cycles";
			this.bbiAnalyzeCycles.Id = 1;
			this.bbiAnalyzeCycles.Name = "bbiAnalyzeCycles";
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
			// bbiAddSeriesToComparison
			// 
			this.bbiAddSeriesToComparison.Caption = "Add Series To Comparison";
			this.bbiAddSeriesToComparison.Id = 5;
			this.bbiAddSeriesToComparison.Name = "bbiAddSeriesToComparison";
			// 
			// bbiRemoveSeriesFromComparison
			// 
			this.bbiRemoveSeriesFromComparison.Caption = "Remove Series From Comparison";
			this.bbiRemoveSeriesFromComparison.Id = 6;
			this.bbiRemoveSeriesFromComparison.Name = "bbiRemoveSeriesFromComparison";
			// 
			// bbiToggleLegend
			// 
			this.bbiToggleLegend.Caption = "Toggle Legend";
			this.bbiToggleLegend.Id = 7;
			this.bbiToggleLegend.Name = "bbiToggleLegend";
			// 
			// bbiEditComparedSeries
			// 
			this.bbiEditComparedSeries.Caption = "Edit Compared Series";
			this.bbiEditComparedSeries.Id = 8;
			this.bbiEditComparedSeries.Name = "bbiEditComparedSeries";
			// 
			// bbiPrintPreview
			// 
			this.bbiPrintPreview.Caption = "Print Preview";
			this.bbiPrintPreview.Id = 9;
			this.bbiPrintPreview.Name = "bbiPrintPreview";
			// 
			// beiCustomCaption
			// 
			this.beiCustomCaption.Caption = "Custom Caption";
			this.beiCustomCaption.Id = 10;
			this.beiCustomCaption.Name = "beiCustomCaption";
			this.beiCustomCaption.Edit = this.riteCustomCaption;
			this.beiCustomCaption.Width = 80;
			// 
			// riteCustomCaption
			// 
			this.riteCustomCaption.Name = "riteCustomCaption";
			this.ribbon.MaxItemId = 11;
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
				this.xtpCycles,
				this.xtpComparison,
				this.xtpComparisonData,
				this.xtpAxis});
			this.xtraTabControl1.SelectedTabPage = this.xtpDataSource;
			// 
			// xtpDataSource
			// 
			this.xtpDataSource.Controls.Add(this.xtraScrollableControl1);
			this.xtpDataSource.Location = new System.Drawing.Point(0, 0);
			this.xtpDataSource.Name = "xtpDataSource";
			this.xtpDataSource.Size = new System.Drawing.Size(760, 400);
			this.xtpDataSource.Text = "Data Source";
			// 
			// xtraScrollableControl1
			// 
			this.xtraScrollableControl1.Controls.Add(this.labelControl6);
			this.xtraScrollableControl1.Controls.Add(this.sbtStartAnalysis);
			this.xtraScrollableControl1.Controls.Add(this.lblErrorDateRange);
			this.xtraScrollableControl1.Controls.Add(this.lblErrorGroupPosition);
			this.xtraScrollableControl1.Controls.Add(this.lblErrorDatabase);
			this.xtraScrollableControl1.Controls.Add(this.labelControl7);
			this.xtraScrollableControl1.Controls.Add(this.lblTimeSpanFromCaption);
			this.xtraScrollableControl1.Controls.Add(this.lblTimeSpanFrom);
			this.xtraScrollableControl1.Controls.Add(this.dteFromDate);
			this.xtraScrollableControl1.Controls.Add(this.lblTimeSpanTo);
			this.xtraScrollableControl1.Controls.Add(this.dteToDate);
			this.xtraScrollableControl1.Controls.Add(this.tedToTime);
			this.xtraScrollableControl1.Controls.Add(this.lblTimeSpanToCaption);
			this.xtraScrollableControl1.Controls.Add(this.tedFromTime);
			this.xtraScrollableControl1.Controls.Add(this.lblGroupPosition);
			this.xtraScrollableControl1.Controls.Add(this.cbeGroupPosition);
			this.xtraScrollableControl1.Controls.Add(this.cbeDatabaseConnection);
			this.xtraScrollableControl1.Controls.Add(this.lblDatabase);
			this.xtraScrollableControl1.Controls.Add(this.lblErrorRowCount);
			this.xtraScrollableControl1.Controls.Add(this.lblCycleToggleModeCaption);
			this.xtraScrollableControl1.Controls.Add(this.lblCycleDuration);
			this.xtraScrollableControl1.Controls.Add(this.lblCycleDurationCaption);
			this.xtraScrollableControl1.Controls.Add(this.lblRowCountValue);
			this.xtraScrollableControl1.Controls.Add(this.lblRowCountCaption);
			this.xtraScrollableControl1.Controls.Add(this.labelControl3);
			this.xtraScrollableControl1.Controls.Add(this.icbeCycleToggleMode);
			this.xtraScrollableControl1.Controls.Add(this.sbtRefreshGroupPositionList);
			this.xtraScrollableControl1.Controls.Add(this.cbeCycleValue);
			this.xtraScrollableControl1.Controls.Add(this.lblCycleValue);
			this.xtraScrollableControl1.Controls.Add(this.labelControl4);
			this.xtraScrollableControl1.Controls.Add(this.chkAddToExistingAnalysis);
			this.xtraScrollableControl1.Controls.Add(this.labelControl8);
			this.xtraScrollableControl1.Controls.Add(this.sbtProceedWithThisRange);
			this.xtraScrollableControl1.Controls.Add(this.labelControl5);
			this.xtraScrollableControl1.Controls.Add(this.lblErrorRange);
			this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraScrollableControl1.Name = "xtraScrollableControl1";
			this.xtraScrollableControl1.Size = new System.Drawing.Size(760, 400);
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
			// sbtProceedWithThisRange
			// 
			this.sbtProceedWithThisRange.Location = new System.Drawing.Point(8, 176);
			this.sbtProceedWithThisRange.Name = "sbtProceedWithThisRange";
			this.sbtProceedWithThisRange.Size = new System.Drawing.Size(130, 20);
			this.sbtProceedWithThisRange.Text = "Proceed With This Range";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(146, 176);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(170, 20);
			this.labelControl5.Text = "";
			// 
			// lblErrorRange
			// 
			this.lblErrorRange.Location = new System.Drawing.Point(324, 176);
			this.lblErrorRange.Name = "lblErrorRange";
			this.lblErrorRange.Size = new System.Drawing.Size(170, 20);
			this.lblErrorRange.Text = "Error Range";
			this.lblErrorRange.Visible = false;
			// 
			// lblRowCountCaption
			// 
			this.lblRowCountCaption.Location = new System.Drawing.Point(8, 204);
			this.lblRowCountCaption.Name = "lblRowCountCaption";
			this.lblRowCountCaption.Size = new System.Drawing.Size(170, 20);
			this.lblRowCountCaption.Text = "Row Count Caption";
			// 
			// lblRowCountValue
			// 
			this.lblRowCountValue.Location = new System.Drawing.Point(186, 204);
			this.lblRowCountValue.Name = "lblRowCountValue";
			this.lblRowCountValue.Size = new System.Drawing.Size(170, 20);
			this.lblRowCountValue.Text = "Row Count Value";
			// 
			// lblErrorRowCount
			// 
			this.lblErrorRowCount.Location = new System.Drawing.Point(364, 204);
			this.lblErrorRowCount.Name = "lblErrorRowCount";
			this.lblErrorRowCount.Size = new System.Drawing.Size(170, 20);
			this.lblErrorRowCount.Text = "Error Row Count";
			this.lblErrorRowCount.Visible = false;
			// 
			// lblCycleValue
			// 
			this.lblCycleValue.Location = new System.Drawing.Point(8, 232);
			this.lblCycleValue.Name = "lblCycleValue";
			this.lblCycleValue.Size = new System.Drawing.Size(170, 20);
			this.lblCycleValue.Text = "Cycle Value";
			// 
			// cbeCycleValue
			// 
			this.cbeCycleValue.Location = new System.Drawing.Point(186, 232);
			this.cbeCycleValue.Name = "cbeCycleValue";
			this.cbeCycleValue.Size = new System.Drawing.Size(160, 20);
			// 
			// lblCycleToggleModeCaption
			// 
			this.lblCycleToggleModeCaption.Location = new System.Drawing.Point(8, 260);
			this.lblCycleToggleModeCaption.Name = "lblCycleToggleModeCaption";
			this.lblCycleToggleModeCaption.Size = new System.Drawing.Size(170, 20);
			this.lblCycleToggleModeCaption.Text = "Cycle Toggle Mode Caption";
			// 
			// icbeCycleToggleMode
			// 
			this.icbeCycleToggleMode.Location = new System.Drawing.Point(186, 260);
			this.icbeCycleToggleMode.Name = "icbeCycleToggleMode";
			this.icbeCycleToggleMode.Size = new System.Drawing.Size(160, 20);
			this.icbeCycleToggleMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Start / Stop", 0, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Start / Start", 2, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stop / Start", 1, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stop / Stop", 3, -1)});
			// 
			// lblCycleDurationCaption
			// 
			this.lblCycleDurationCaption.Location = new System.Drawing.Point(8, 288);
			this.lblCycleDurationCaption.Name = "lblCycleDurationCaption";
			this.lblCycleDurationCaption.Size = new System.Drawing.Size(170, 20);
			this.lblCycleDurationCaption.Text = "Cycle Duration Caption";
			// 
			// lblCycleDuration
			// 
			this.lblCycleDuration.Location = new System.Drawing.Point(186, 288);
			this.lblCycleDuration.Name = "lblCycleDuration";
			this.lblCycleDuration.Size = new System.Drawing.Size(170, 20);
			this.lblCycleDuration.Text = "Cycle Duration";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(8, 316);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(170, 20);
			this.labelControl3.Text = "";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(186, 316);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(170, 20);
			this.labelControl4.Text = "";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(364, 316);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(170, 20);
			this.labelControl8.Text = "";
			// 
			// chkAddToExistingAnalysis
			// 
			this.chkAddToExistingAnalysis.Location = new System.Drawing.Point(8, 344);
			this.chkAddToExistingAnalysis.Name = "chkAddToExistingAnalysis";
			this.chkAddToExistingAnalysis.Size = new System.Drawing.Size(130, 20);
			this.chkAddToExistingAnalysis.Text = "Add To Existing Analysis";
			// 
			// sbtStartAnalysis
			// 
			this.sbtStartAnalysis.Location = new System.Drawing.Point(146, 344);
			this.sbtStartAnalysis.Name = "sbtStartAnalysis";
			this.sbtStartAnalysis.Size = new System.Drawing.Size(130, 20);
			this.sbtStartAnalysis.Text = "Start Analysis";
			// 
			// xtpCycles
			// 
			this.xtpCycles.Controls.Add(this.gcCycles);
			this.xtpCycles.Controls.Add(this.layoutControl3);
			this.xtpCycles.Location = new System.Drawing.Point(0, 0);
			this.xtpCycles.Name = "xtpCycles";
			this.xtpCycles.Size = new System.Drawing.Size(760, 400);
			this.xtpCycles.Text = "Cycles";
			// 
			// gcCycles
			// 
			this.gcCycles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gcCycles.Location = new System.Drawing.Point(0, 0);
			this.gcCycles.Name = "gcCycles";
			this.gcCycles.Size = new System.Drawing.Size(760, 300);
			this.gcCycles.MainView = this.gvCycles;
			this.gcCycles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvCycles});
			// 
			// layoutControl3
			// 
			this.layoutControl3.Controls.Add(this.sbtAddSeriesToComparison);
			this.layoutControl3.Controls.Add(this.sbtRemoveSeriesFromComparison);
			this.layoutControl3.Controls.Add(this.sbtEditComparedSeries);
			this.layoutControl3.Controls.Add(this.ddbShowInChart);
			this.layoutControl3.Controls.Add(this.sbtSaveCycle);
			this.layoutControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.layoutControl3.Location = new System.Drawing.Point(0, 310);
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.Size = new System.Drawing.Size(760, 300);
			// 
			// sbtAddSeriesToComparison
			// 
			this.sbtAddSeriesToComparison.Location = new System.Drawing.Point(8, 8);
			this.sbtAddSeriesToComparison.Name = "sbtAddSeriesToComparison";
			this.sbtAddSeriesToComparison.Size = new System.Drawing.Size(130, 20);
			this.sbtAddSeriesToComparison.Text = "Add Series To Comparison";
			// 
			// sbtRemoveSeriesFromComparison
			// 
			this.sbtRemoveSeriesFromComparison.Location = new System.Drawing.Point(146, 8);
			this.sbtRemoveSeriesFromComparison.Name = "sbtRemoveSeriesFromComparison";
			this.sbtRemoveSeriesFromComparison.Size = new System.Drawing.Size(130, 20);
			this.sbtRemoveSeriesFromComparison.Text = "Remove Series From Comparison";
			// 
			// sbtEditComparedSeries
			// 
			this.sbtEditComparedSeries.Location = new System.Drawing.Point(284, 8);
			this.sbtEditComparedSeries.Name = "sbtEditComparedSeries";
			this.sbtEditComparedSeries.Size = new System.Drawing.Size(130, 20);
			this.sbtEditComparedSeries.Text = "Edit Compared Series";
			// 
			// ddbShowInChart
			// 
			this.ddbShowInChart.Location = new System.Drawing.Point(422, 8);
			this.ddbShowInChart.Name = "ddbShowInChart";
			this.ddbShowInChart.Size = new System.Drawing.Size(130, 20);
			this.ddbShowInChart.Text = "Show In Chart";
			this.ddbShowInChart.DropDownControl = this.pumShowInChart;
			// 
			// sbtSaveCycle
			// 
			this.sbtSaveCycle.Location = new System.Drawing.Point(560, 8);
			this.sbtSaveCycle.Name = "sbtSaveCycle";
			this.sbtSaveCycle.Size = new System.Drawing.Size(130, 20);
			this.sbtSaveCycle.Text = "Save Cycle";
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
			this.layoutControl1.Controls.Add(this.clbcCycles);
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
			// clbcCycles
			// 
			this.clbcCycles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.clbcCycles.Location = new System.Drawing.Point(0, 36);
			this.clbcCycles.Name = "clbcCycles";
			this.clbcCycles.Size = new System.Drawing.Size(190, 300);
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
			// xtpComparisonData
			// 
			this.xtpComparisonData.Controls.Add(this.gcComparisonData);
			this.xtpComparisonData.Controls.Add(this.sbtRemoveSeriesFromComparison2);
			this.xtpComparisonData.Controls.Add(this.sbtEditComparedSeries2);
			this.xtpComparisonData.Location = new System.Drawing.Point(0, 0);
			this.xtpComparisonData.Name = "xtpComparisonData";
			this.xtpComparisonData.Size = new System.Drawing.Size(760, 400);
			this.xtpComparisonData.Text = "Comparison Data";
			// 
			// sbtRemoveSeriesFromComparison2
			// 
			this.sbtRemoveSeriesFromComparison2.Location = new System.Drawing.Point(8, 8);
			this.sbtRemoveSeriesFromComparison2.Name = "sbtRemoveSeriesFromComparison2";
			this.sbtRemoveSeriesFromComparison2.Size = new System.Drawing.Size(130, 20);
			this.sbtRemoveSeriesFromComparison2.Text = "Remove Series From Comparison2";
			// 
			// sbtEditComparedSeries2
			// 
			this.sbtEditComparedSeries2.Location = new System.Drawing.Point(146, 8);
			this.sbtEditComparedSeries2.Name = "sbtEditComparedSeries2";
			this.sbtEditComparedSeries2.Size = new System.Drawing.Size(130, 20);
			this.sbtEditComparedSeries2.Text = "Edit Compared Series2";
			// 
			// gcComparisonData
			// 
			this.gcComparisonData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gcComparisonData.Location = new System.Drawing.Point(0, 36);
			this.gcComparisonData.Name = "gcComparisonData";
			this.gcComparisonData.Size = new System.Drawing.Size(760, 300);
			this.gcComparisonData.MainView = this.gvComparisonData;
			this.gcComparisonData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvComparisonData});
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
			// gvCycles
			// 
			this.gvCycles.GridControl = this.gcCycles;
			this.gvCycles.Name = "gvCycles";
			// 
			// gvComparisonData
			// 
			this.gvComparisonData.GridControl = this.gcComparisonData;
			this.gvComparisonData.Name = "gvComparisonData";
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
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.Name = "emptySpaceItem2";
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
			// layoutControlItem6
			// 
			this.layoutControlItem6.Name = "layoutControlItem6";
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Name = "layoutControlItem7";
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Name = "layoutControlItem8";
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Name = "layoutControlItem10";
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Name = "layoutControlItem9";
			// 
			// imageCollection1
			// 
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Name = "layoutControlItem12";
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Name = "layoutControlItem13";
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Name = "layoutControlItem11";
			// 
			// chartControl1 diagram
			// 
			DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
			this.chartControl1.Diagram = xyDiagram1;
			// 
			// frmCycleAnalysis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1100, 750);
			this.Controls.Add(this.clientPanel);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Name = "frmCycleAnalysis";
			this.Ribbon = this.ribbon;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "frmCycleAnalysis";
			this.bbiAnalyzeCycles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAnalyseCycles_ItemClick);
			this.gcCycles.DataSourceChanged += new System.EventHandler(this.gcCycles_DataSourceChanged);
			this.bbiAddAxis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddAxis_ItemClick);
			this.bbiEditAxis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditAxis_ItemClick);
			this.bbiAddSeriesToComparison.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddSeriesToComparison_ItemClick);
			this.gvCycles.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCycles_FocusedRowChanged);
			this.clbcCycles.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clbcCycles_ItemCheck);
			this.bbiRemoveSeriesFromComparison.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveSeriesFromComparison_ItemClick);
			this.chartControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseDown);
			this.chartControl1.ObjectSelected += new DevExpress.XtraCharts.HotTrackEventHandler(this.chartControl1_ObjectSelected);
			this.trlDefinedScales.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlDefinedScales_FocusedNodeChanged);
			this.clbcCycles.SelectedIndexChanged += new System.EventHandler(this.clbcCycles_SelectedIndexChanged);
			this.ddbShowInChart.Click += new System.EventHandler(this.ddbShowInChart_Click);
			this.bbiToggleLegend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiToggleLegend_ItemClick);
			this.bbiEditComparedSeries.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditComparedSeries_ItemClick);
			this.chartControl1.DoubleClick += new System.EventHandler(this.chartControl1_DoubleClick);
			this.clbcWatchedValues.SelectedIndexChanged += new System.EventHandler(this.clbcWatchedValues_SelectedIndexChanged);
			this.clbcWatchedValues.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.clbcWatchedValues_ItemCheck);
			this.dteFromDate.Properties.DateTimeChanged += new System.EventHandler(this.dteFromDate_Properties_DateTimeChanged);
			this.cbeDatabaseConnection.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbeDatabaseConnection_ButtonClick);
			this.cbeDatabaseConnection.SelectedIndexChanged += new System.EventHandler(this.cbeDatabaseConnection_SelectedIndexChanged);
			this.cbeGroupPosition.SelectedIndexChanged += new System.EventHandler(this.cbeGroupPosition_SelectedIndexChanged);
			this.dteFromDate.EditValueChanged += new System.EventHandler(this.dteFromDate_EditValueChanged);
			this.tedFromTime.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tedFromTime_ButtonPressed);
			this.tedFromTime.EditValueChanged += new System.EventHandler(this.tedFromTime_EditValueChanged);
			this.tedToTime.EditValueChanged += new System.EventHandler(this.tedToTime_EditValueChanged);
			this.dteToDate.EditValueChanged += new System.EventHandler(this.dteToDate_EditValueChanged);
			this.tedToTime.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tedToTime_ButtonPressed);
			this.sbtStartAnalysis.Click += new System.EventHandler(this.sbtStartAnalysis_Click);
			this.sbtAddSeriesToComparison.Click += new System.EventHandler(this.sbtAddSeriesToComparison_Click);
			this.sbtEditComparedSeries.Click += new System.EventHandler(this.sbtEditComparedSeries_Click);
			this.sbtRemoveSeriesFromComparison.Click += new System.EventHandler(this.sbtRemoveSeriesFromComparison_Click);
			this.Shown += new System.EventHandler(this.frmCycleAnalysis_Shown);
			this.splitContainerControl1.VisibleChanged += new System.EventHandler(this.splitContainerControl1_VisibleChanged);
			this.bbiPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintPreview_ItemClick);
			this.gcComparisonData.DataSourceChanged += new System.EventHandler(this.gcComparisonData_DataSourceChanged);
			this.gvCycles.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCycles_CustomDrawCell);
			this.sbtEditComparedSeries2.Click += new System.EventHandler(this.sbtEditComparedSeries2_Click);
			this.sbtRemoveSeriesFromComparison2.Click += new System.EventHandler(this.sbtRemoveSeriesFromComparison2_Click);
			this.riteCustomCaption.EditValueChanged += new System.EventHandler(this.riteCustomCaption_EditValueChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCycleAnalysis_FormClosing);
			this.trlDefinedScales.DoubleClick += new System.EventHandler(this.trlDefinedScales_DoubleClick);
			this.sbtRefreshGroupPositionList.Click += new System.EventHandler(this.sbtRefreshGroupPositionList_Click);
			this.sbtProceedWithThisRange.Click += new System.EventHandler(this.sbtProceedWithThisRange_Click);
			this.sbtSaveCycle.Click += new System.EventHandler(this.sbtSaveCycle_Click);
			((System.ComponentModel.ISupportInitialize)(this.pumShowInChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvComparisonData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcComparisonData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iclImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iclLargeImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trlDefinedScales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clbcWatchedValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clbcCycles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCycles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCycles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
