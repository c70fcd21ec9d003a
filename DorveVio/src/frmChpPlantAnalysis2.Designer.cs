namespace DorveVio
{
	partial class frmChpPlantAnalysis2
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Creates the controls and ribbon items of the form and binds them to its handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.rbpChpPlantAnalysis2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.rpgOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.iclImages = new DevExpress.Utils.ImageCollection(this.components);
			this.iclLargeImages = new DevExpress.Utils.ImageCollection(this.components);
			this.rpcChpPlantAnalysis2 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
			this.bbiImportRawData = new DevExpress.XtraBars.BarButtonItem();
			this.rpgData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.bbiSaveProfile = new DevExpress.XtraBars.BarButtonItem();
			this.bbiLoadProfile = new DevExpress.XtraBars.BarButtonItem();
			this.bsiAnalysisTitleCaption = new DevExpress.XtraBars.BarStaticItem();
			this.beiAnalysisTitle = new DevExpress.XtraBars.BarEditItem();
			this.rpgProfile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.xtcTabs = new DevExpress.XtraTab.XtraTabControl();
			this.xtpPowerVsEfficiencyChart = new DevExpress.XtraTab.XtraTabPage();
			this.xtpFilter = new DevExpress.XtraTab.XtraTabPage();
			this.gcRawData = new DevExpress.XtraGrid.GridControl();
			this.gvRawData = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcRdId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcRdTimestamp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcRdEta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcRdPower = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcRdStarts = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcRdPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.sbtEvaluate = new DevExpress.XtraEditors.SimpleButton();
			this.beiEfficiencyLower = new DevExpress.XtraBars.BarEditItem();
			this.beiEfficiencyUpper = new DevExpress.XtraBars.BarEditItem();
			this.beiPowerLower = new DevExpress.XtraBars.BarEditItem();
			this.beiPowerUpper = new DevExpress.XtraBars.BarEditItem();
			this.rpgEfficiency = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgPower = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.bbiPaEFitToVisible = new DevExpress.XtraBars.BarButtonItem();
			this.bbiPaEDefault = new DevExpress.XtraBars.BarButtonItem();
			this.rpgPowerAndEfficiency = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
			this.gcUnits = new DevExpress.XtraGrid.GridControl();
			this.gvUnits = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gclID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclCaption = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclColor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclVisible = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dtnDateNavigator = new ModifiedDateNavigator();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.beiLimitThreshold = new DevExpress.XtraBars.BarEditItem();
			this.beiThreshold = new DevExpress.XtraBars.BarEditItem();
			this.rpgThreshold = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.gclShowInChart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pumShowInChart = new DevExpress.XtraBars.PopupMenu(this.components);
			this.bbiRefreshComments = new DevExpress.XtraBars.BarButtonItem();
			this.rpgComments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.bbiShiftSim = new DevExpress.XtraBars.BarButtonItem();
			this.bciEfficiencyAutoScale = new DevExpress.XtraBars.BarCheckItem();
			this.bciPowerAutoScale = new DevExpress.XtraBars.BarCheckItem();
			this.rpgTabletCrutch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.gclNowViewing = new DevExpress.XtraGrid.Columns.GridColumn();
			this.sbtClearSelected = new DevExpress.XtraEditors.SimpleButton();
			this.sbtHideSelected = new DevExpress.XtraEditors.SimpleButton();
			this.bciShowPoints = new DevExpress.XtraBars.BarCheckItem();
			this.bciShowAnnotations = new DevExpress.XtraBars.BarCheckItem();
			this.bciLimitAnnotations = new DevExpress.XtraBars.BarCheckItem();
			this.beiAnnotationThreshold = new DevExpress.XtraBars.BarEditItem();
			this.riseAnnotationThreshold = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.rpgAnnotationThreshold = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgPoints = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.pumCalendarContextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.bbiReplaceSelection = new DevExpress.XtraBars.BarButtonItem();
			this.bsiShowInChart = new DevExpress.XtraBars.BarSubItem();
			this.bbiAddSelection = new DevExpress.XtraBars.BarButtonItem();
			this.xtpReferenceSeries = new DevExpress.XtraTab.XtraTabPage();
			this.bbiUseAsReference = new DevExpress.XtraBars.BarButtonItem();
			this.rpgReference = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.gcReferenceSeries = new DevExpress.XtraGrid.GridControl();
			this.gvReferenceSeries = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gclRsdId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclRsdName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclRsdEtaFrom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclRsdEtaTo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclRsdPower = new DevExpress.XtraGrid.Columns.GridColumn();
			this.sbtApplyRsdChanges = new DevExpress.XtraEditors.SimpleButton();
			this.sbtInsertRsdPoint = new DevExpress.XtraEditors.SimpleButton();
			this.sbtRemoveRsdPoint = new DevExpress.XtraEditors.SimpleButton();
			this.sbtAddRsdPoint = new DevExpress.XtraEditors.SimpleButton();
			this.gcComments = new DevExpress.XtraGrid.GridControl();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.ribeCaption = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.riceColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.riceVisible = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.ribeShowInChart = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.sbtShowSelected = new DevExpress.XtraEditors.SimpleButton();
			this.bciShowCommentTable = new DevExpress.XtraBars.BarCheckItem();
			this.abgvComments = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			this.gclCmtId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gclCmtTimestamp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gclCmtTitle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gclCmtComment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gclCmtColor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gclCmtTimeMode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gclCmtJumpTo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gclCmtCategory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gclCmtSeverity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gclCmtUser = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bbiClearUnit = new DevExpress.XtraBars.BarButtonItem();
			this.bciSelectedOnly = new DevExpress.XtraBars.BarCheckItem();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.gcCurrentData = new DevExpress.XtraGrid.GridControl();
			this.gvCurrentData = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gclCrsColor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riclCrsColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.gclCrsTimestamp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclCrsPower = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclCrsEta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclCrsPoints = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lblRedLowerCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblYellowLowerCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblGreenLowerCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblGreenUpperCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblYellowUpperCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblRedUpperCaption = new DevExpress.XtraEditors.LabelControl();
			this.speRedLower = new DevExpress.XtraEditors.SpinEdit();
			this.speYellowLower = new DevExpress.XtraEditors.SpinEdit();
			this.speGreenLower = new DevExpress.XtraEditors.SpinEdit();
			this.speGreenUpper = new DevExpress.XtraEditors.SpinEdit();
			this.speYellowUpper = new DevExpress.XtraEditors.SpinEdit();
			this.speRedUpper = new DevExpress.XtraEditors.SpinEdit();
			this.chartControl2 = new DevExpress.XtraCharts.ChartControl();
			this.bbiShowData = new DevExpress.XtraBars.BarButtonItem();
			this.pumUnitsContextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.riceCmtColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.chkAutoApply = new DevExpress.XtraEditors.CheckEdit();
			this.rbpChpPlantAnalysis2Data = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.grbMainBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.xtcCurrentData = new DevExpress.XtraTab.XtraTabControl();
			this.xtpCurrentDataFocus = new DevExpress.XtraTab.XtraTabPage();
			this.xtpCurrentDataUnit = new DevExpress.XtraTab.XtraTabPage();
			this.gcCurrentDataUnit = new DevExpress.XtraGrid.GridControl();
			this.gvCurrentDataUnit = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gclCrsColor2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riclCrsColor2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.gclCrsTimestamp2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclCrsPower2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclCrsEta2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclCrsPoints2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bciShowCrosshairLabel = new DevExpress.XtraBars.BarCheckItem();
			this.rpgCrosshair = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.xtpTimeVsPowerChart = new DevExpress.XtraTab.XtraTabPage();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.chartControl3 = new DevExpress.XtraCharts.ChartControl();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.sbtHideSelected2 = new DevExpress.XtraEditors.SimpleButton();
			this.gcUnits2 = new DevExpress.XtraGrid.GridControl();
			this.gvUnits2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gclTU_ID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTU_NowViewing = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTU_Caption = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTU_Color = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTU_Visible = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTU_TimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTU_ShowInChart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.sbtShowSelected2 = new DevExpress.XtraEditors.SimpleButton();
			this.sbtClearSelected2 = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.gridControl3 = new DevExpress.XtraGrid.GridControl();
			this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.gcBarRawData = new DevExpress.XtraGrid.GridControl();
			this.gvBarRawData = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gclTP_Id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemColorEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
			this.gclTP_Power = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTP_Minutes = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTP_Index = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.lblTimeUnitSelectionCaption = new DevExpress.XtraEditors.LabelControl();
			this.cbeTimeUnitSelection = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblTimeUnitCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblTimeSpanFromCaption = new DevExpress.XtraEditors.LabelControl();
			this.cbeTimeUnit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblTimeSpanToCaption = new DevExpress.XtraEditors.LabelControl();
			this.dteTimeSpanFrom = new DevExpress.XtraEditors.DateEdit();
			this.dteTimeSpanTo = new DevExpress.XtraEditors.DateEdit();
			this.chkCondenseResults = new DevExpress.XtraEditors.CheckEdit();
			this.cbeResultCondensationMode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.sbtApplyParameters = new DevExpress.XtraEditors.SimpleButton();
			this.gclTU_TimeStamp2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTU_Mode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTU_Consolidation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclCrsPercentage2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lblMaxPowerCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblHighPowerCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblMediumPowerCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblLowPowerCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblNoPowerCaption = new DevExpress.XtraEditors.LabelControl();
			this.speMaxPower = new DevExpress.XtraEditors.SpinEdit();
			this.speHighPower = new DevExpress.XtraEditors.SpinEdit();
			this.speMediumPower = new DevExpress.XtraEditors.SpinEdit();
			this.speLowPower = new DevExpress.XtraEditors.SpinEdit();
			this.speNoPower = new DevExpress.XtraEditors.SpinEdit();
			this.gclTP_Color = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclTP_Percentage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.sbtApplyParametersOverwrite = new DevExpress.XtraEditors.SimpleButton();
			this.chkExpertMode = new DevExpress.XtraEditors.CheckEdit();
			this.gclTP_EtaAverage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.ckbGroupByPower = new DevExpress.XtraEditors.CheckButton();
			this.ckbGroupByUnit = new DevExpress.XtraEditors.CheckButton();
			this.sbtApplyRanges = new DevExpress.XtraEditors.SimpleButton();
			this.lblApplyRangesWarning = new DevExpress.XtraEditors.LabelControl();
			this.sbtApplyPreset = new DevExpress.XtraEditors.SimpleButton();
			this.cbePreset = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblPresetCaption = new DevExpress.XtraEditors.LabelControl();
			this.dteTimeUnit = new DevExpress.XtraEditors.DateEdit();
			this.bbiSavePowerLevelsProfile = new DevExpress.XtraBars.BarButtonItem();
			this.bbiLoadPowerLevelsProfile = new DevExpress.XtraBars.BarButtonItem();
			this.bbiSaveReferenceSeriesProfile = new DevExpress.XtraBars.BarButtonItem();
			this.bbiLoadReferenceSeriesProfile = new DevExpress.XtraBars.BarButtonItem();
			this.rpgPowerLevelsProfile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgReferenceSeriesProfile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.sbtDeleteReferenceSeries = new DevExpress.XtraEditors.SimpleButton();
			this.pccEtaAxisProperties = new DevExpress.XtraBars.PopupControlContainer();
			this.lblEtaAxisPropertiesCaption = new DevExpress.XtraEditors.LabelControl();
			this.chkEtaAxisAuto = new DevExpress.XtraEditors.CheckEdit();
			this.sbtCancelEtaAxisProperties = new DevExpress.XtraEditors.SimpleButton();
			this.sbtApplyEtaAxisProperties = new DevExpress.XtraEditors.SimpleButton();
			this.lblEtaAxisToCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblEtaAxisFromCaption = new DevExpress.XtraEditors.LabelControl();
			this.speEtaAxisTo = new DevExpress.XtraEditors.SpinEdit();
			this.speEtaAxisFrom = new DevExpress.XtraEditors.SpinEdit();
			this.sbtLoadPowerLevelsProfile = new DevExpress.XtraEditors.SimpleButton();
			this.sbtSavePowerLevelsProfile = new DevExpress.XtraEditors.SimpleButton();
			this.rgpGrouping = new DevExpress.XtraEditors.RadioGroup();
			this.gclCrsPowerRange2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gclCrsPowerRange = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bbiPrintPreview = new DevExpress.XtraBars.BarButtonItem();
			this.rpgPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.lblDatabasePropertiesCaption = new DevExpress.XtraEditors.LabelControl();
			this.txtDatabase = new DevExpress.XtraEditors.TextEdit();
			this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
			this.txtInstance = new DevExpress.XtraEditors.TextEdit();
			this.lblInstance = new DevExpress.XtraEditors.LabelControl();
			this.txtServer = new DevExpress.XtraEditors.TextEdit();
			this.lblServer = new DevExpress.XtraEditors.LabelControl();
			this.pccDatabaseProperties = new DevExpress.XtraBars.PopupControlContainer();
			this.sbtCloseDatabaseProperties = new DevExpress.XtraEditors.SimpleButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblGroupByPowerLevelsCaption = new DevExpress.XtraEditors.LabelControl();
			this.chkMaxPowerRangeCustomCaption = new DevExpress.XtraEditors.CheckEdit();
			this.chkHighPowerRangeCustomCaption = new DevExpress.XtraEditors.CheckEdit();
			this.chkMediumPowerRangeCustomCaption = new DevExpress.XtraEditors.CheckEdit();
			this.chkLowPowerRangeCustomCaption = new DevExpress.XtraEditors.CheckEdit();
			this.chkNoPowerRangeCustomCaption = new DevExpress.XtraEditors.CheckEdit();
			this.txtMaxPowerRange = new DevExpress.XtraEditors.TextEdit();
			this.txtHighPowerRange = new DevExpress.XtraEditors.TextEdit();
			this.txtMediumPowerRange = new DevExpress.XtraEditors.TextEdit();
			this.txtLowPowerRange = new DevExpress.XtraEditors.TextEdit();
			this.txtNoPowerRange = new DevExpress.XtraEditors.TextEdit();
			this.bbiEfficiencyPopup = new DevExpress.XtraBars.BarButtonItem();
			this.bbiPowerPopup = new DevExpress.XtraBars.BarButtonItem();
			this.rpgEfficiency2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgPower2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgAxis = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rbpChpAnalysis2Classic = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.pumEfficiency = new DevExpress.XtraBars.PopupMenu(this.components);
			this.pumPower = new DevExpress.XtraBars.PopupMenu(this.components);
			this.bbiAxisPopup = new DevExpress.XtraBars.BarButtonItem();
			this.bsiPointLimit = new DevExpress.XtraBars.BarSubItem();
			this.bsiAdditionalInfo = new DevExpress.XtraBars.BarSubItem();
			this.bsiAnnotationThreshold = new DevExpress.XtraBars.BarSubItem();
			this.bbiCrosshairPopup = new DevExpress.XtraBars.BarButtonItem();
			this.bsiOptions = new DevExpress.XtraBars.BarSubItem();
			this.bsiData = new DevExpress.XtraBars.BarSubItem();
			this.bsiProfile = new DevExpress.XtraBars.BarSubItem();
			this.bsiPowerLevelsProfile = new DevExpress.XtraBars.BarSubItem();
			this.bsiReferenceSeriesProfile = new DevExpress.XtraBars.BarSubItem();
			this.bbiDataPopup = new DevExpress.XtraBars.BarButtonItem();
			this.rpgData2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgCrosshairOld = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.pumAxis = new DevExpress.XtraBars.PopupMenu(this.components);
			this.pumCrosshair = new DevExpress.XtraBars.PopupMenu(this.components);
			this.pumData = new DevExpress.XtraBars.PopupMenu(this.components);
			this.rpgComments2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgReferenceClassic = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rpgPrint2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.pccPowerAxisProperties = new DevExpress.XtraBars.PopupControlContainer();
			this.sbtCancelPowerAxisProperties = new DevExpress.XtraEditors.SimpleButton();
			this.sbtApplyPowerAxisProperties = new DevExpress.XtraEditors.SimpleButton();
			this.lblPowerAxisToCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblPowerAxisFromCaption = new DevExpress.XtraEditors.LabelControl();
			this.spePowerAxisTo = new DevExpress.XtraEditors.SpinEdit();
			this.spePowerAxisFrom = new DevExpress.XtraEditors.SpinEdit();
			this.chkPowerAxisAuto = new DevExpress.XtraEditors.CheckEdit();
			this.lblPowerAxisPropertiesCaption = new DevExpress.XtraEditors.LabelControl();
			this.rpgTitle = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iclImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.iclLargeImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtcTabs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcRawData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvRawData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcUnits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvUnits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumShowInChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumCalendarContextMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcReferenceSeries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvReferenceSeries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcComments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCurrentData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCurrentData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumUnitsContextMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtcCurrentData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCurrentDataUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCurrentDataUnit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcUnits2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvUnits2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcBarRawData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBarRawData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumEfficiency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumPower)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumAxis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumCrosshair)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pumData)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.bbiImportRawData,
				this.bbiSaveProfile,
				this.bbiLoadProfile,
				this.bsiAnalysisTitleCaption,
				this.beiAnalysisTitle,
				this.beiEfficiencyLower,
				this.beiEfficiencyUpper,
				this.beiPowerLower,
				this.beiPowerUpper,
				this.bbiPaEFitToVisible,
				this.bbiPaEDefault,
				this.beiLimitThreshold,
				this.beiThreshold,
				this.bbiRefreshComments,
				this.bbiShiftSim,
				this.bciEfficiencyAutoScale,
				this.bciPowerAutoScale,
				this.bciShowPoints,
				this.bciShowAnnotations,
				this.bciLimitAnnotations,
				this.beiAnnotationThreshold,
				this.bbiReplaceSelection,
				this.bsiShowInChart,
				this.bbiAddSelection,
				this.bbiUseAsReference,
				this.bciShowCommentTable,
				this.bbiClearUnit,
				this.bciSelectedOnly,
				this.bbiShowData,
				this.bciShowCrosshairLabel,
				this.bbiSavePowerLevelsProfile,
				this.bbiLoadPowerLevelsProfile,
				this.bbiSaveReferenceSeriesProfile,
				this.bbiLoadReferenceSeriesProfile,
				this.bbiPrintPreview,
				this.bbiEfficiencyPopup,
				this.bbiPowerPopup,
				this.bbiAxisPopup,
				this.bsiPointLimit,
				this.bsiAdditionalInfo,
				this.bsiAnnotationThreshold,
				this.bbiCrosshairPopup,
				this.bsiOptions,
				this.bsiData,
				this.bsiProfile,
				this.bsiPowerLevelsProfile,
				this.bsiReferenceSeriesProfile,
				this.bbiDataPopup});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.Name = "ribbon";
			this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
				this.rpcChpPlantAnalysis2});
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.riseAnnotationThreshold});
			this.ribbon.StatusBar = this.ribbonStatusBar;
			// 
			// rpcChpPlantAnalysis2
			// 
			this.rpcChpPlantAnalysis2.Name = "rpcChpPlantAnalysis2";
			this.rpcChpPlantAnalysis2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
				this.rbpChpPlantAnalysis2,
				this.rbpChpPlantAnalysis2Data,
				this.rbpChpAnalysis2Classic});
			this.rpcChpPlantAnalysis2.Text = "Chp Plant Analysis2";
			// 
			// rbpChpPlantAnalysis2
			// 
			this.rbpChpPlantAnalysis2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
				this.rpgData2,
				this.rpgTitle,
				this.rpgAxis,
				this.rpgEfficiency2,
				this.rpgPower2,
				this.rpgCrosshair,
				this.rpgComments2,
				this.rpgReference,
				this.rpgPrint});
			this.rbpChpPlantAnalysis2.Name = "rbpChpPlantAnalysis2";
			this.rbpChpPlantAnalysis2.Text = "Chp Plant Analysis2";
			// 
			// rbpChpPlantAnalysis2Data
			// 
			this.rbpChpPlantAnalysis2Data.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
				this.rpgData,
				this.rpgProfile,
				this.rpgPowerLevelsProfile,
				this.rpgReferenceSeriesProfile,
				this.rpgOptions});
			this.rbpChpPlantAnalysis2Data.Name = "rbpChpPlantAnalysis2Data";
			this.rbpChpPlantAnalysis2Data.Text = "Chp Plant Analysis2 Data";
			// 
			// rbpChpAnalysis2Classic
			// 
			this.rbpChpAnalysis2Classic.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
				this.rpgEfficiency,
				this.rpgPower,
				this.rpgPowerAndEfficiency,
				this.rpgThreshold,
				this.rpgAnnotationThreshold,
				this.rpgPoints,
				this.rpgTabletCrutch,
				this.rpgCrosshairOld,
				this.rpgComments,
				this.rpgReferenceClassic,
				this.rpgPrint2});
			this.rbpChpAnalysis2Classic.Name = "rbpChpAnalysis2Classic";
			this.rbpChpAnalysis2Classic.Text = "Chp Analysis2 Classic";
			// 
			// rpgOptions
			// 
			this.rpgOptions.ItemLinks.Add(this.bsiOptions);
			this.rpgOptions.ItemLinks.Add(this.bciSelectedOnly);
			this.rpgOptions.Name = "rpgOptions";
			this.rpgOptions.Text = "Options";
			// 
			// rpgData
			// 
			this.rpgData.ItemLinks.Add(this.bbiImportRawData);
			this.rpgData.ItemLinks.Add(this.bbiShowData);
			this.rpgData.ItemLinks.Add(this.bbiClearUnit);
			this.rpgData.Name = "rpgData";
			this.rpgData.Text = "Data";
			// 
			// rpgProfile
			// 
			this.rpgProfile.ItemLinks.Add(this.bbiSaveProfile);
			this.rpgProfile.ItemLinks.Add(this.bbiLoadProfile);
			this.rpgProfile.Name = "rpgProfile";
			this.rpgProfile.Text = "Profile";
			// 
			// rpgEfficiency
			// 
			this.rpgEfficiency.ItemLinks.Add(this.bciEfficiencyAutoScale);
			this.rpgEfficiency.ItemLinks.Add(this.beiEfficiencyLower);
			this.rpgEfficiency.ItemLinks.Add(this.beiEfficiencyUpper);
			this.rpgEfficiency.Name = "rpgEfficiency";
			this.rpgEfficiency.Text = "Efficiency";
			// 
			// rpgPower
			// 
			this.rpgPower.ItemLinks.Add(this.bciPowerAutoScale);
			this.rpgPower.ItemLinks.Add(this.beiPowerLower);
			this.rpgPower.ItemLinks.Add(this.beiPowerUpper);
			this.rpgPower.Name = "rpgPower";
			this.rpgPower.Text = "Power";
			// 
			// rpgPowerAndEfficiency
			// 
			this.rpgPowerAndEfficiency.ItemLinks.Add(this.bbiPaEFitToVisible);
			this.rpgPowerAndEfficiency.ItemLinks.Add(this.bbiPaEDefault);
			this.rpgPowerAndEfficiency.Name = "rpgPowerAndEfficiency";
			this.rpgPowerAndEfficiency.Text = "Power And Efficiency";
			// 
			// rpgThreshold
			// 
			this.rpgThreshold.ItemLinks.Add(this.beiLimitThreshold);
			this.rpgThreshold.ItemLinks.Add(this.beiThreshold);
			this.rpgThreshold.Name = "rpgThreshold";
			this.rpgThreshold.Text = "Threshold";
			// 
			// rpgComments
			// 
			this.rpgComments.Name = "rpgComments";
			this.rpgComments.Text = "Comments";
			// 
			// rpgTabletCrutch
			// 
			this.rpgTabletCrutch.ItemLinks.Add(this.bbiShiftSim);
			this.rpgTabletCrutch.Name = "rpgTabletCrutch";
			this.rpgTabletCrutch.Text = "Tablet Crutch";
			// 
			// rpgAnnotationThreshold
			// 
			this.rpgAnnotationThreshold.ItemLinks.Add(this.bciShowAnnotations);
			this.rpgAnnotationThreshold.ItemLinks.Add(this.bciLimitAnnotations);
			this.rpgAnnotationThreshold.ItemLinks.Add(this.beiAnnotationThreshold);
			this.rpgAnnotationThreshold.Name = "rpgAnnotationThreshold";
			this.rpgAnnotationThreshold.Text = "Annotation Threshold";
			// 
			// rpgPoints
			// 
			this.rpgPoints.ItemLinks.Add(this.bciShowPoints);
			this.rpgPoints.ItemLinks.Add(this.bsiPointLimit);
			this.rpgPoints.ItemLinks.Add(this.bsiAdditionalInfo);
			this.rpgPoints.ItemLinks.Add(this.bsiAnnotationThreshold);
			this.rpgPoints.Name = "rpgPoints";
			this.rpgPoints.Text = "Points";
			// 
			// rpgReference
			// 
			this.rpgReference.ItemLinks.Add(this.bbiUseAsReference);
			this.rpgReference.Name = "rpgReference";
			this.rpgReference.Text = "Reference";
			// 
			// rpgCrosshair
			// 
			this.rpgCrosshair.ItemLinks.Add(this.bbiCrosshairPopup);
			this.rpgCrosshair.ItemLinks.Add(this.bciShowCrosshairLabel);
			this.rpgCrosshair.Name = "rpgCrosshair";
			this.rpgCrosshair.Text = "Crosshair";
			// 
			// rpgPowerLevelsProfile
			// 
			this.rpgPowerLevelsProfile.ItemLinks.Add(this.bbiSavePowerLevelsProfile);
			this.rpgPowerLevelsProfile.ItemLinks.Add(this.bbiLoadPowerLevelsProfile);
			this.rpgPowerLevelsProfile.Name = "rpgPowerLevelsProfile";
			this.rpgPowerLevelsProfile.Text = "Power Levels Profile";
			// 
			// rpgReferenceSeriesProfile
			// 
			this.rpgReferenceSeriesProfile.ItemLinks.Add(this.bbiSaveReferenceSeriesProfile);
			this.rpgReferenceSeriesProfile.ItemLinks.Add(this.bbiLoadReferenceSeriesProfile);
			this.rpgReferenceSeriesProfile.Name = "rpgReferenceSeriesProfile";
			this.rpgReferenceSeriesProfile.Text = "Reference Series Profile";
			// 
			// rpgPrint
			// 
			this.rpgPrint.ItemLinks.Add(this.bbiPrintPreview);
			this.rpgPrint.Name = "rpgPrint";
			this.rpgPrint.Text = "Print";
			// 
			// rpgEfficiency2
			// 
			this.rpgEfficiency2.ItemLinks.Add(this.bbiEfficiencyPopup);
			this.rpgEfficiency2.Name = "rpgEfficiency2";
			this.rpgEfficiency2.Text = "Efficiency2";
			// 
			// rpgPower2
			// 
			this.rpgPower2.ItemLinks.Add(this.bbiPowerPopup);
			this.rpgPower2.Name = "rpgPower2";
			this.rpgPower2.Text = "Power2";
			// 
			// rpgAxis
			// 
			this.rpgAxis.ItemLinks.Add(this.bbiAxisPopup);
			this.rpgAxis.Name = "rpgAxis";
			this.rpgAxis.Text = "Axis";
			// 
			// rpgData2
			// 
			this.rpgData2.ItemLinks.Add(this.bbiDataPopup);
			this.rpgData2.Name = "rpgData2";
			this.rpgData2.Text = "Data2";
			// 
			// rpgCrosshairOld
			// 
			this.rpgCrosshairOld.Name = "rpgCrosshairOld";
			this.rpgCrosshairOld.Text = "Crosshair Old";
			// 
			// rpgComments2
			// 
			this.rpgComments2.ItemLinks.Add(this.bbiRefreshComments);
			this.rpgComments2.ItemLinks.Add(this.bciShowCommentTable);
			this.rpgComments2.Name = "rpgComments2";
			this.rpgComments2.Text = "Comments2";
			// 
			// rpgReferenceClassic
			// 
			this.rpgReferenceClassic.Name = "rpgReferenceClassic";
			this.rpgReferenceClassic.Text = "Reference Classic";
			// 
			// rpgPrint2
			// 
			this.rpgPrint2.Name = "rpgPrint2";
			this.rpgPrint2.Text = "Print2";
			// 
			// rpgTitle
			// 
			this.rpgTitle.ItemLinks.Add(this.bsiAnalysisTitleCaption);
			this.rpgTitle.ItemLinks.Add(this.beiAnalysisTitle);
			this.rpgTitle.Name = "rpgTitle";
			this.rpgTitle.Text = "Title";
			// 
			// bbiImportRawData
			// 
			this.bbiImportRawData.Caption = "Import Raw Data";
			this.bbiImportRawData.Id = 1;
			this.bbiImportRawData.Name = "bbiImportRawData";
			// 
			// bbiSaveProfile
			// 
			this.bbiSaveProfile.Caption = "Save Profile";
			this.bbiSaveProfile.Id = 2;
			this.bbiSaveProfile.Name = "bbiSaveProfile";
			// 
			// bbiLoadProfile
			// 
			this.bbiLoadProfile.Caption = "Load Profile";
			this.bbiLoadProfile.Id = 3;
			this.bbiLoadProfile.Name = "bbiLoadProfile";
			// 
			// bsiAnalysisTitleCaption
			// 
			this.bsiAnalysisTitleCaption.Caption = "Analysis Title Caption";
			this.bsiAnalysisTitleCaption.Id = 4;
			this.bsiAnalysisTitleCaption.Name = "bsiAnalysisTitleCaption";
			// 
			// beiAnalysisTitle
			// 
			this.beiAnalysisTitle.Caption = "Analysis Title";
			this.beiAnalysisTitle.Id = 5;
			this.beiAnalysisTitle.Name = "beiAnalysisTitle";
			// 
			// beiEfficiencyLower
			// 
			this.beiEfficiencyLower.Caption = "Efficiency Lower";
			this.beiEfficiencyLower.Id = 6;
			this.beiEfficiencyLower.Name = "beiEfficiencyLower";
			// 
			// beiEfficiencyUpper
			// 
			this.beiEfficiencyUpper.Caption = "Efficiency Upper";
			this.beiEfficiencyUpper.Id = 7;
			this.beiEfficiencyUpper.Name = "beiEfficiencyUpper";
			// 
			// beiPowerLower
			// 
			this.beiPowerLower.Caption = "Power Lower";
			this.beiPowerLower.Id = 8;
			this.beiPowerLower.Name = "beiPowerLower";
			// 
			// beiPowerUpper
			// 
			this.beiPowerUpper.Caption = "Power Upper";
			this.beiPowerUpper.Id = 9;
			this.beiPowerUpper.Name = "beiPowerUpper";
			// 
			// bbiPaEFitToVisible
			// 
			this.bbiPaEFitToVisible.Caption = "Pa EFit To Visible";
			this.bbiPaEFitToVisible.Id = 10;
			this.bbiPaEFitToVisible.Name = "bbiPaEFitToVisible";
			// 
			// bbiPaEDefault
			// 
			this.bbiPaEDefault.Caption = "Pa EDefault";
			this.bbiPaEDefault.Id = 11;
			this.bbiPaEDefault.Name = "bbiPaEDefault";
			// 
			// beiLimitThreshold
			// 
			this.beiLimitThreshold.Caption = "Limit Threshold";
			this.beiLimitThreshold.Id = 12;
			this.beiLimitThreshold.Name = "beiLimitThreshold";
			// 
			// beiThreshold
			// 
			this.beiThreshold.Caption = "Threshold";
			this.beiThreshold.Id = 13;
			this.beiThreshold.Name = "beiThreshold";
			// 
			// bbiRefreshComments
			// 
			this.bbiRefreshComments.Caption = "Refresh Comments";
			this.bbiRefreshComments.Id = 14;
			this.bbiRefreshComments.Name = "bbiRefreshComments";
			// 
			// bbiShiftSim
			// 
			this.bbiShiftSim.Caption = "Shift Sim";
			this.bbiShiftSim.Id = 15;
			this.bbiShiftSim.Name = "bbiShiftSim";
			// 
			// bciEfficiencyAutoScale
			// 
			this.bciEfficiencyAutoScale.Caption = "Efficiency Auto Scale";
			this.bciEfficiencyAutoScale.Id = 16;
			this.bciEfficiencyAutoScale.Name = "bciEfficiencyAutoScale";
			// 
			// bciPowerAutoScale
			// 
			this.bciPowerAutoScale.Caption = "Power Auto Scale";
			this.bciPowerAutoScale.Id = 17;
			this.bciPowerAutoScale.Name = "bciPowerAutoScale";
			// 
			// bciShowPoints
			// 
			this.bciShowPoints.Caption = "Show Points";
			this.bciShowPoints.Id = 18;
			this.bciShowPoints.Name = "bciShowPoints";
			// 
			// bciShowAnnotations
			// 
			this.bciShowAnnotations.Caption = "Show Annotations";
			this.bciShowAnnotations.Id = 19;
			this.bciShowAnnotations.Name = "bciShowAnnotations";
			// 
			// bciLimitAnnotations
			// 
			this.bciLimitAnnotations.Caption = "Limit Annotations";
			this.bciLimitAnnotations.Id = 20;
			this.bciLimitAnnotations.Name = "bciLimitAnnotations";
			// 
			// beiAnnotationThreshold
			// 
			this.beiAnnotationThreshold.Caption = "Annotation Threshold";
			this.beiAnnotationThreshold.Id = 21;
			this.beiAnnotationThreshold.Name = "beiAnnotationThreshold";
			this.beiAnnotationThreshold.Edit = this.riseAnnotationThreshold;
			this.beiAnnotationThreshold.Width = 80;
			// 
			// bbiReplaceSelection
			// 
			this.bbiReplaceSelection.Caption = "Replace Selection";
			this.bbiReplaceSelection.Id = 22;
			this.bbiReplaceSelection.Name = "bbiReplaceSelection";
			// 
			// bsiShowInChart
			// 
			this.bsiShowInChart.Caption = "Show In Chart";
			this.bsiShowInChart.Id = 23;
			this.bsiShowInChart.Name = "bsiShowInChart";
			// 
			// bbiAddSelection
			// 
			this.bbiAddSelection.Caption = "Add Selection";
			this.bbiAddSelection.Id = 24;
			this.bbiAddSelection.Name = "bbiAddSelection";
			// 
			// bbiUseAsReference
			// 
			this.bbiUseAsReference.Caption = "Use As Reference";
			this.bbiUseAsReference.Id = 25;
			this.bbiUseAsReference.Name = "bbiUseAsReference";
			// 
			// bciShowCommentTable
			// 
			this.bciShowCommentTable.Caption = "Show Comment Table";
			this.bciShowCommentTable.Id = 26;
			this.bciShowCommentTable.Name = "bciShowCommentTable";
			// 
			// bbiClearUnit
			// 
			this.bbiClearUnit.Caption = "Clear Unit";
			this.bbiClearUnit.Id = 27;
			this.bbiClearUnit.Name = "bbiClearUnit";
			// 
			// bciSelectedOnly
			// 
			this.bciSelectedOnly.Caption = "Selected Only";
			this.bciSelectedOnly.Id = 28;
			this.bciSelectedOnly.Name = "bciSelectedOnly";
			// 
			// bbiShowData
			// 
			this.bbiShowData.Caption = "Show Data";
			this.bbiShowData.Id = 29;
			this.bbiShowData.Name = "bbiShowData";
			// 
			// bciShowCrosshairLabel
			// 
			this.bciShowCrosshairLabel.Caption = "Show Crosshair Label";
			this.bciShowCrosshairLabel.Id = 30;
			this.bciShowCrosshairLabel.Name = "bciShowCrosshairLabel";
			// 
			// bbiSavePowerLevelsProfile
			// 
			this.bbiSavePowerLevelsProfile.Caption = "Save Power Levels Profile";
			this.bbiSavePowerLevelsProfile.Id = 31;
			this.bbiSavePowerLevelsProfile.Name = "bbiSavePowerLevelsProfile";
			// 
			// bbiLoadPowerLevelsProfile
			// 
			this.bbiLoadPowerLevelsProfile.Caption = "Load Power Levels Profile";
			this.bbiLoadPowerLevelsProfile.Id = 32;
			this.bbiLoadPowerLevelsProfile.Name = "bbiLoadPowerLevelsProfile";
			// 
			// bbiSaveReferenceSeriesProfile
			// 
			this.bbiSaveReferenceSeriesProfile.Caption = "Save Reference Series Profile";
			this.bbiSaveReferenceSeriesProfile.Id = 33;
			this.bbiSaveReferenceSeriesProfile.Name = "bbiSaveReferenceSeriesProfile";
			// 
			// bbiLoadReferenceSeriesProfile
			// 
			this.bbiLoadReferenceSeriesProfile.Caption = "Load Reference Series Profile";
			this.bbiLoadReferenceSeriesProfile.Id = 34;
			this.bbiLoadReferenceSeriesProfile.Name = "bbiLoadReferenceSeriesProfile";
			// 
			// bbiPrintPreview
			// 
			this.bbiPrintPreview.Caption = "Print Preview";
			this.bbiPrintPreview.Id = 35;
			this.bbiPrintPreview.Name = "bbiPrintPreview";
			// 
			// bbiEfficiencyPopup
			// 
			this.bbiEfficiencyPopup.Caption = "Efficiency Popup";
			this.bbiEfficiencyPopup.Id = 36;
			this.bbiEfficiencyPopup.Name = "bbiEfficiencyPopup";
			// 
			// bbiPowerPopup
			// 
			this.bbiPowerPopup.Caption = "Power Popup";
			this.bbiPowerPopup.Id = 37;
			this.bbiPowerPopup.Name = "bbiPowerPopup";
			// 
			// bbiAxisPopup
			// 
			this.bbiAxisPopup.Caption = "Axis Popup";
			this.bbiAxisPopup.Id = 38;
			this.bbiAxisPopup.Name = "bbiAxisPopup";
			// 
			// bsiPointLimit
			// 
			this.bsiPointLimit.Caption = "Point Limit";
			this.bsiPointLimit.Id = 39;
			this.bsiPointLimit.Name = "bsiPointLimit";
			// 
			// bsiAdditionalInfo
			// 
			this.bsiAdditionalInfo.Caption = "Additional Info";
			this.bsiAdditionalInfo.Id = 40;
			this.bsiAdditionalInfo.Name = "bsiAdditionalInfo";
			// 
			// bsiAnnotationThreshold
			// 
			this.bsiAnnotationThreshold.Caption = "Annotation Threshold";
			this.bsiAnnotationThreshold.Id = 41;
			this.bsiAnnotationThreshold.Name = "bsiAnnotationThreshold";
			// 
			// bbiCrosshairPopup
			// 
			this.bbiCrosshairPopup.Caption = "Crosshair Popup";
			this.bbiCrosshairPopup.Id = 42;
			this.bbiCrosshairPopup.Name = "bbiCrosshairPopup";
			// 
			// bsiOptions
			// 
			this.bsiOptions.Caption = "Options";
			this.bsiOptions.Id = 43;
			this.bsiOptions.Name = "bsiOptions";
			this.bsiOptions.ItemLinks.Add(this.bciShowPoints);
			this.bsiOptions.ItemLinks.Add(this.bciShowAnnotations);
			this.bsiOptions.ItemLinks.Add(this.bciLimitAnnotations);
			// 
			// bsiData
			// 
			this.bsiData.Caption = "Data";
			this.bsiData.Id = 44;
			this.bsiData.Name = "bsiData";
			this.bsiData.ItemLinks.Add(this.bbiImportRawData);
			this.bsiData.ItemLinks.Add(this.bbiShowData);
			// 
			// bsiProfile
			// 
			this.bsiProfile.Caption = "Profile";
			this.bsiProfile.Id = 45;
			this.bsiProfile.Name = "bsiProfile";
			this.bsiProfile.ItemLinks.Add(this.bbiSaveProfile);
			this.bsiProfile.ItemLinks.Add(this.bbiLoadProfile);
			// 
			// bsiPowerLevelsProfile
			// 
			this.bsiPowerLevelsProfile.Caption = "Power Levels Profile";
			this.bsiPowerLevelsProfile.Id = 46;
			this.bsiPowerLevelsProfile.Name = "bsiPowerLevelsProfile";
			this.bsiPowerLevelsProfile.ItemLinks.Add(this.bbiSavePowerLevelsProfile);
			this.bsiPowerLevelsProfile.ItemLinks.Add(this.bbiLoadPowerLevelsProfile);
			// 
			// bsiReferenceSeriesProfile
			// 
			this.bsiReferenceSeriesProfile.Caption = "Reference Series Profile";
			this.bsiReferenceSeriesProfile.Id = 47;
			this.bsiReferenceSeriesProfile.Name = "bsiReferenceSeriesProfile";
			this.bsiReferenceSeriesProfile.ItemLinks.Add(this.bbiSaveReferenceSeriesProfile);
			this.bsiReferenceSeriesProfile.ItemLinks.Add(this.bbiLoadReferenceSeriesProfile);
			// 
			// bbiDataPopup
			// 
			this.bbiDataPopup.Caption = "Data Popup";
			this.bbiDataPopup.Id = 48;
			this.bbiDataPopup.Name = "bbiDataPopup";
			// 
			// riseAnnotationThreshold
			// 
			this.riseAnnotationThreshold.Name = "riseAnnotationThreshold";
			this.ribbon.MaxItemId = 49;
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			// 
			// pumAxis
			// 
			this.pumAxis.ItemLinks.Add(this.bciEfficiencyAutoScale);
			this.pumAxis.ItemLinks.Add(this.beiEfficiencyLower);
			this.pumAxis.ItemLinks.Add(this.beiEfficiencyUpper);
			this.pumAxis.ItemLinks.Add(this.bciPowerAutoScale);
			this.pumAxis.ItemLinks.Add(this.beiPowerLower);
			this.pumAxis.ItemLinks.Add(this.beiPowerUpper);
			this.pumAxis.ItemLinks.Add(this.bbiPaEFitToVisible);
			this.pumAxis.ItemLinks.Add(this.bbiPaEDefault);
			this.pumAxis.Name = "pumAxis";
			this.pumAxis.Ribbon = this.ribbon;
			// 
			// pumData
			// 
			this.pumData.ItemLinks.Add(this.bsiData);
			this.pumData.ItemLinks.Add(this.bsiProfile);
			this.pumData.ItemLinks.Add(this.bsiPowerLevelsProfile);
			this.pumData.ItemLinks.Add(this.bsiReferenceSeriesProfile);
			this.pumData.Name = "pumData";
			this.pumData.Ribbon = this.ribbon;
			// 
			// pumEfficiency
			// 
			this.pumEfficiency.ItemLinks.Add(this.bciEfficiencyAutoScale);
			this.pumEfficiency.ItemLinks.Add(this.beiEfficiencyLower);
			this.pumEfficiency.ItemLinks.Add(this.beiEfficiencyUpper);
			this.pumEfficiency.Name = "pumEfficiency";
			this.pumEfficiency.Ribbon = this.ribbon;
			// 
			// pumPower
			// 
			this.pumPower.ItemLinks.Add(this.bciPowerAutoScale);
			this.pumPower.ItemLinks.Add(this.beiPowerLower);
			this.pumPower.ItemLinks.Add(this.beiPowerUpper);
			this.pumPower.Name = "pumPower";
			this.pumPower.Ribbon = this.ribbon;
			// 
			// pumCrosshair
			// 
			this.pumCrosshair.ItemLinks.Add(this.bciShowCrosshairLabel);
			this.pumCrosshair.Name = "pumCrosshair";
			this.pumCrosshair.Ribbon = this.ribbon;
			// 
			// pumCalendarContextMenu
			// 
			this.pumCalendarContextMenu.ItemLinks.Add(this.bbiReplaceSelection);
			this.pumCalendarContextMenu.ItemLinks.Add(this.bbiAddSelection);
			this.pumCalendarContextMenu.ItemLinks.Add(this.bsiShowInChart);
			this.pumCalendarContextMenu.Name = "pumCalendarContextMenu";
			this.pumCalendarContextMenu.Ribbon = this.ribbon;
			// 
			// pumUnitsContextMenu
			// 
			this.pumUnitsContextMenu.ItemLinks.Add(this.bbiClearUnit);
			this.pumUnitsContextMenu.ItemLinks.Add(this.bbiUseAsReference);
			this.pumUnitsContextMenu.Name = "pumUnitsContextMenu";
			this.pumUnitsContextMenu.Ribbon = this.ribbon;
			// 
			// pumShowInChart
			// 
			this.pumShowInChart.Name = "pumShowInChart";
			this.pumShowInChart.Ribbon = this.ribbon;
			// 
			// xtcTabs
			// 
			this.xtcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtcTabs.Location = new System.Drawing.Point(0, 0);
			this.xtcTabs.Name = "xtcTabs";
			this.xtcTabs.Size = new System.Drawing.Size(760, 400);
			this.xtcTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtpFilter,
				this.xtpPowerVsEfficiencyChart,
				this.xtpTimeVsPowerChart,
				this.xtpReferenceSeries});
			this.xtcTabs.SelectedTabPage = this.xtpFilter;
			// 
			// xtpFilter
			// 
			this.xtpFilter.Controls.Add(this.gcRawData);
			this.xtpFilter.Controls.Add(this.tableLayoutPanel6);
			this.xtpFilter.Controls.Add(this.tableLayoutPanel7);
			this.xtpFilter.Location = new System.Drawing.Point(0, 0);
			this.xtpFilter.Name = "xtpFilter";
			this.xtpFilter.Size = new System.Drawing.Size(760, 400);
			this.xtpFilter.Text = "Filter";
			// 
			// gcRawData
			// 
			this.gcRawData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gcRawData.Location = new System.Drawing.Point(0, 0);
			this.gcRawData.Name = "gcRawData";
			this.gcRawData.Size = new System.Drawing.Size(760, 300);
			this.gcRawData.MainView = this.gvRawData;
			this.gcRawData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvRawData});
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.ColumnCount = 4;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.RowCount = 12;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.Controls.Add(this.lblMaxPowerCaption, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.lblHighPowerCaption, 1, 0);
			this.tableLayoutPanel6.Controls.Add(this.lblMediumPowerCaption, 2, 0);
			this.tableLayoutPanel6.Controls.Add(this.lblLowPowerCaption, 3, 0);
			this.tableLayoutPanel6.Controls.Add(this.lblNoPowerCaption, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.speMaxPower, 1, 1);
			this.tableLayoutPanel6.Controls.Add(this.speHighPower, 2, 1);
			this.tableLayoutPanel6.Controls.Add(this.speMediumPower, 3, 1);
			this.tableLayoutPanel6.Controls.Add(this.speLowPower, 0, 2);
			this.tableLayoutPanel6.Controls.Add(this.speNoPower, 1, 2);
			this.tableLayoutPanel6.Controls.Add(this.chkExpertMode, 2, 2);
			this.tableLayoutPanel6.Controls.Add(this.sbtApplyPreset, 3, 2);
			this.tableLayoutPanel6.Controls.Add(this.cbePreset, 0, 3);
			this.tableLayoutPanel6.Controls.Add(this.lblPresetCaption, 1, 3);
			this.tableLayoutPanel6.Controls.Add(this.sbtLoadPowerLevelsProfile, 2, 3);
			this.tableLayoutPanel6.Controls.Add(this.sbtSavePowerLevelsProfile, 3, 3);
			this.tableLayoutPanel6.Controls.Add(this.rgpGrouping, 0, 4);
			this.tableLayoutPanel6.Controls.Add(this.lblGroupByPowerLevelsCaption, 1, 4);
			this.tableLayoutPanel6.Controls.Add(this.chkMaxPowerRangeCustomCaption, 2, 4);
			this.tableLayoutPanel6.Controls.Add(this.chkHighPowerRangeCustomCaption, 3, 4);
			this.tableLayoutPanel6.Controls.Add(this.chkMediumPowerRangeCustomCaption, 0, 5);
			this.tableLayoutPanel6.Controls.Add(this.chkLowPowerRangeCustomCaption, 1, 5);
			this.tableLayoutPanel6.Controls.Add(this.chkNoPowerRangeCustomCaption, 2, 5);
			this.tableLayoutPanel6.Controls.Add(this.txtMaxPowerRange, 3, 5);
			this.tableLayoutPanel6.Controls.Add(this.txtHighPowerRange, 0, 6);
			this.tableLayoutPanel6.Controls.Add(this.txtMediumPowerRange, 1, 6);
			this.tableLayoutPanel6.Controls.Add(this.txtLowPowerRange, 2, 6);
			this.tableLayoutPanel6.Controls.Add(this.txtNoPowerRange, 3, 6);
			this.tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 310);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.Size = new System.Drawing.Size(760, 300);
			// 
			// lblMaxPowerCaption
			// 
			this.lblMaxPowerCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMaxPowerCaption.Location = new System.Drawing.Point(0, 0);
			this.lblMaxPowerCaption.Name = "lblMaxPowerCaption";
			this.lblMaxPowerCaption.Size = new System.Drawing.Size(200, 24);
			this.lblMaxPowerCaption.Text = "Max Power Caption";
			// 
			// lblHighPowerCaption
			// 
			this.lblHighPowerCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHighPowerCaption.Location = new System.Drawing.Point(0, 0);
			this.lblHighPowerCaption.Name = "lblHighPowerCaption";
			this.lblHighPowerCaption.Size = new System.Drawing.Size(200, 24);
			this.lblHighPowerCaption.Text = "High Power Caption";
			// 
			// lblMediumPowerCaption
			// 
			this.lblMediumPowerCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMediumPowerCaption.Location = new System.Drawing.Point(0, 0);
			this.lblMediumPowerCaption.Name = "lblMediumPowerCaption";
			this.lblMediumPowerCaption.Size = new System.Drawing.Size(200, 24);
			this.lblMediumPowerCaption.Text = "Medium Power Caption";
			// 
			// lblLowPowerCaption
			// 
			this.lblLowPowerCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblLowPowerCaption.Location = new System.Drawing.Point(0, 0);
			this.lblLowPowerCaption.Name = "lblLowPowerCaption";
			this.lblLowPowerCaption.Size = new System.Drawing.Size(200, 24);
			this.lblLowPowerCaption.Text = "Low Power Caption";
			// 
			// lblNoPowerCaption
			// 
			this.lblNoPowerCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNoPowerCaption.Location = new System.Drawing.Point(0, 0);
			this.lblNoPowerCaption.Name = "lblNoPowerCaption";
			this.lblNoPowerCaption.Size = new System.Drawing.Size(200, 24);
			this.lblNoPowerCaption.Text = "No Power Caption";
			// 
			// speMaxPower
			// 
			this.speMaxPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.speMaxPower.Location = new System.Drawing.Point(0, 0);
			this.speMaxPower.Name = "speMaxPower";
			this.speMaxPower.Size = new System.Drawing.Size(200, 24);
			// 
			// speHighPower
			// 
			this.speHighPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.speHighPower.Location = new System.Drawing.Point(0, 0);
			this.speHighPower.Name = "speHighPower";
			this.speHighPower.Size = new System.Drawing.Size(200, 24);
			// 
			// speMediumPower
			// 
			this.speMediumPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.speMediumPower.Location = new System.Drawing.Point(0, 0);
			this.speMediumPower.Name = "speMediumPower";
			this.speMediumPower.Size = new System.Drawing.Size(200, 24);
			// 
			// speLowPower
			// 
			this.speLowPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.speLowPower.Location = new System.Drawing.Point(0, 0);
			this.speLowPower.Name = "speLowPower";
			this.speLowPower.Size = new System.Drawing.Size(200, 24);
			// 
			// speNoPower
			// 
			this.speNoPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.speNoPower.Location = new System.Drawing.Point(0, 0);
			this.speNoPower.Name = "speNoPower";
			this.speNoPower.Size = new System.Drawing.Size(200, 24);
			// 
			// chkExpertMode
			// 
			this.chkExpertMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkExpertMode.Location = new System.Drawing.Point(0, 0);
			this.chkExpertMode.Name = "chkExpertMode";
			this.chkExpertMode.Size = new System.Drawing.Size(200, 24);
			this.chkExpertMode.Text = "Expert Mode";
			// 
			// sbtApplyPreset
			// 
			this.sbtApplyPreset.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtApplyPreset.Location = new System.Drawing.Point(0, 0);
			this.sbtApplyPreset.Name = "sbtApplyPreset";
			this.sbtApplyPreset.Size = new System.Drawing.Size(200, 24);
			this.sbtApplyPreset.Text = "Apply Preset";
			// 
			// cbePreset
			// 
			this.cbePreset.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbePreset.Location = new System.Drawing.Point(0, 0);
			this.cbePreset.Name = "cbePreset";
			this.cbePreset.Size = new System.Drawing.Size(200, 24);
			// 
			// lblPresetCaption
			// 
			this.lblPresetCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblPresetCaption.Location = new System.Drawing.Point(0, 0);
			this.lblPresetCaption.Name = "lblPresetCaption";
			this.lblPresetCaption.Size = new System.Drawing.Size(200, 24);
			this.lblPresetCaption.Text = "Preset Caption";
			// 
			// sbtLoadPowerLevelsProfile
			// 
			this.sbtLoadPowerLevelsProfile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtLoadPowerLevelsProfile.Location = new System.Drawing.Point(0, 0);
			this.sbtLoadPowerLevelsProfile.Name = "sbtLoadPowerLevelsProfile";
			this.sbtLoadPowerLevelsProfile.Size = new System.Drawing.Size(200, 24);
			this.sbtLoadPowerLevelsProfile.Text = "Load Power Levels Profile";
			// 
			// sbtSavePowerLevelsProfile
			// 
			this.sbtSavePowerLevelsProfile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtSavePowerLevelsProfile.Location = new System.Drawing.Point(0, 0);
			this.sbtSavePowerLevelsProfile.Name = "sbtSavePowerLevelsProfile";
			this.sbtSavePowerLevelsProfile.Size = new System.Drawing.Size(200, 24);
			this.sbtSavePowerLevelsProfile.Text = "Save Power Levels Profile";
			// 
			// rgpGrouping
			// 
			this.rgpGrouping.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rgpGrouping.Location = new System.Drawing.Point(0, 0);
			this.rgpGrouping.Name = "rgpGrouping";
			this.rgpGrouping.Size = new System.Drawing.Size(200, 24);
			this.rgpGrouping.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Off"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "1 kW"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "5 kW"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "10 kW")});
			this.rgpGrouping.EditValue = 3;
			// 
			// lblGroupByPowerLevelsCaption
			// 
			this.lblGroupByPowerLevelsCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGroupByPowerLevelsCaption.Location = new System.Drawing.Point(0, 0);
			this.lblGroupByPowerLevelsCaption.Name = "lblGroupByPowerLevelsCaption";
			this.lblGroupByPowerLevelsCaption.Size = new System.Drawing.Size(200, 24);
			this.lblGroupByPowerLevelsCaption.Text = "Group By Power Levels Caption";
			// 
			// chkMaxPowerRangeCustomCaption
			// 
			this.chkMaxPowerRangeCustomCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkMaxPowerRangeCustomCaption.Location = new System.Drawing.Point(0, 0);
			this.chkMaxPowerRangeCustomCaption.Name = "chkMaxPowerRangeCustomCaption";
			this.chkMaxPowerRangeCustomCaption.Size = new System.Drawing.Size(200, 24);
			this.chkMaxPowerRangeCustomCaption.Text = "Max Power Range Custom Caption";
			// 
			// chkHighPowerRangeCustomCaption
			// 
			this.chkHighPowerRangeCustomCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkHighPowerRangeCustomCaption.Location = new System.Drawing.Point(0, 0);
			this.chkHighPowerRangeCustomCaption.Name = "chkHighPowerRangeCustomCaption";
			this.chkHighPowerRangeCustomCaption.Size = new System.Drawing.Size(200, 24);
			this.chkHighPowerRangeCustomCaption.Text = "High Power Range Custom Caption";
			// 
			// chkMediumPowerRangeCustomCaption
			// 
			this.chkMediumPowerRangeCustomCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkMediumPowerRangeCustomCaption.Location = new System.Drawing.Point(0, 0);
			this.chkMediumPowerRangeCustomCaption.Name = "chkMediumPowerRangeCustomCaption";
			this.chkMediumPowerRangeCustomCaption.Size = new System.Drawing.Size(200, 24);
			this.chkMediumPowerRangeCustomCaption.Text = "Medium Power Range Custom Caption";
			// 
			// chkLowPowerRangeCustomCaption
			// 
			this.chkLowPowerRangeCustomCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkLowPowerRangeCustomCaption.Location = new System.Drawing.Point(0, 0);
			this.chkLowPowerRangeCustomCaption.Name = "chkLowPowerRangeCustomCaption";
			this.chkLowPowerRangeCustomCaption.Size = new System.Drawing.Size(200, 24);
			this.chkLowPowerRangeCustomCaption.Text = "Low Power Range Custom Caption";
			// 
			// chkNoPowerRangeCustomCaption
			// 
			this.chkNoPowerRangeCustomCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkNoPowerRangeCustomCaption.Location = new System.Drawing.Point(0, 0);
			this.chkNoPowerRangeCustomCaption.Name = "chkNoPowerRangeCustomCaption";
			this.chkNoPowerRangeCustomCaption.Size = new System.Drawing.Size(200, 24);
			this.chkNoPowerRangeCustomCaption.Text = "No Power Range Custom Caption";
			// 
			// txtMaxPowerRange
			// 
			this.txtMaxPowerRange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtMaxPowerRange.Location = new System.Drawing.Point(0, 0);
			this.txtMaxPowerRange.Name = "txtMaxPowerRange";
			this.txtMaxPowerRange.Size = new System.Drawing.Size(200, 24);
			// 
			// txtHighPowerRange
			// 
			this.txtHighPowerRange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtHighPowerRange.Location = new System.Drawing.Point(0, 0);
			this.txtHighPowerRange.Name = "txtHighPowerRange";
			this.txtHighPowerRange.Size = new System.Drawing.Size(200, 24);
			// 
			// txtMediumPowerRange
			// 
			this.txtMediumPowerRange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtMediumPowerRange.Location = new System.Drawing.Point(0, 0);
			this.txtMediumPowerRange.Name = "txtMediumPowerRange";
			this.txtMediumPowerRange.Size = new System.Drawing.Size(200, 24);
			// 
			// txtLowPowerRange
			// 
			this.txtLowPowerRange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLowPowerRange.Location = new System.Drawing.Point(0, 0);
			this.txtLowPowerRange.Name = "txtLowPowerRange";
			this.txtLowPowerRange.Size = new System.Drawing.Size(200, 24);
			// 
			// txtNoPowerRange
			// 
			this.txtNoPowerRange.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtNoPowerRange.Location = new System.Drawing.Point(0, 0);
			this.txtNoPowerRange.Name = "txtNoPowerRange";
			this.txtNoPowerRange.Size = new System.Drawing.Size(200, 24);
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.ColumnCount = 6;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.RowCount = 3;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Controls.Add(this.lblTimeUnitSelectionCaption, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.cbeTimeUnitSelection, 1, 0);
			this.tableLayoutPanel7.Controls.Add(this.lblTimeUnitCaption, 2, 0);
			this.tableLayoutPanel7.Controls.Add(this.cbeTimeUnit, 3, 0);
			this.tableLayoutPanel7.Controls.Add(this.dteTimeUnit, 4, 0);
			this.tableLayoutPanel7.Controls.Add(this.chkCondenseResults, 5, 0);
			this.tableLayoutPanel7.Controls.Add(this.lblTimeSpanFromCaption, 0, 1);
			this.tableLayoutPanel7.Controls.Add(this.dteTimeSpanFrom, 1, 1);
			this.tableLayoutPanel7.Controls.Add(this.lblTimeSpanToCaption, 2, 1);
			this.tableLayoutPanel7.Controls.Add(this.dteTimeSpanTo, 3, 1);
			this.tableLayoutPanel7.Controls.Add(this.cbeResultCondensationMode, 4, 1);
			this.tableLayoutPanel7.Controls.Add(this.sbtApplyParameters, 5, 1);
			this.tableLayoutPanel7.Controls.Add(this.sbtEvaluate, 0, 2);
			this.tableLayoutPanel7.Controls.Add(this.sbtApplyParametersOverwrite, 1, 2);
			this.tableLayoutPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 620);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.Size = new System.Drawing.Size(760, 300);
			// 
			// lblTimeUnitSelectionCaption
			// 
			this.lblTimeUnitSelectionCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTimeUnitSelectionCaption.Location = new System.Drawing.Point(0, 0);
			this.lblTimeUnitSelectionCaption.Name = "lblTimeUnitSelectionCaption";
			this.lblTimeUnitSelectionCaption.Size = new System.Drawing.Size(200, 24);
			this.lblTimeUnitSelectionCaption.Text = "Time Unit Selection Caption";
			// 
			// cbeTimeUnitSelection
			// 
			this.cbeTimeUnitSelection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbeTimeUnitSelection.Location = new System.Drawing.Point(0, 0);
			this.cbeTimeUnitSelection.Name = "cbeTimeUnitSelection";
			this.cbeTimeUnitSelection.Size = new System.Drawing.Size(200, 24);
			// 
			// lblTimeUnitCaption
			// 
			this.lblTimeUnitCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTimeUnitCaption.Location = new System.Drawing.Point(0, 0);
			this.lblTimeUnitCaption.Name = "lblTimeUnitCaption";
			this.lblTimeUnitCaption.Size = new System.Drawing.Size(200, 24);
			this.lblTimeUnitCaption.Text = "Time Unit Caption";
			// 
			// cbeTimeUnit
			// 
			this.cbeTimeUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbeTimeUnit.Location = new System.Drawing.Point(0, 0);
			this.cbeTimeUnit.Name = "cbeTimeUnit";
			this.cbeTimeUnit.Size = new System.Drawing.Size(200, 24);
			// 
			// dteTimeUnit
			// 
			this.dteTimeUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dteTimeUnit.Location = new System.Drawing.Point(0, 0);
			this.dteTimeUnit.Name = "dteTimeUnit";
			this.dteTimeUnit.Size = new System.Drawing.Size(200, 24);
			// 
			// chkCondenseResults
			// 
			this.chkCondenseResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkCondenseResults.Location = new System.Drawing.Point(0, 0);
			this.chkCondenseResults.Name = "chkCondenseResults";
			this.chkCondenseResults.Size = new System.Drawing.Size(200, 24);
			this.chkCondenseResults.Text = "Condense Results";
			// 
			// lblTimeSpanFromCaption
			// 
			this.lblTimeSpanFromCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTimeSpanFromCaption.Location = new System.Drawing.Point(0, 0);
			this.lblTimeSpanFromCaption.Name = "lblTimeSpanFromCaption";
			this.lblTimeSpanFromCaption.Size = new System.Drawing.Size(200, 24);
			this.lblTimeSpanFromCaption.Text = "Time Span From Caption";
			// 
			// dteTimeSpanFrom
			// 
			this.dteTimeSpanFrom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dteTimeSpanFrom.Location = new System.Drawing.Point(0, 0);
			this.dteTimeSpanFrom.Name = "dteTimeSpanFrom";
			this.dteTimeSpanFrom.Size = new System.Drawing.Size(200, 24);
			// 
			// lblTimeSpanToCaption
			// 
			this.lblTimeSpanToCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTimeSpanToCaption.Location = new System.Drawing.Point(0, 0);
			this.lblTimeSpanToCaption.Name = "lblTimeSpanToCaption";
			this.lblTimeSpanToCaption.Size = new System.Drawing.Size(200, 24);
			this.lblTimeSpanToCaption.Text = "Time Span To Caption";
			// 
			// dteTimeSpanTo
			// 
			this.dteTimeSpanTo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dteTimeSpanTo.Location = new System.Drawing.Point(0, 0);
			this.dteTimeSpanTo.Name = "dteTimeSpanTo";
			this.dteTimeSpanTo.Size = new System.Drawing.Size(200, 24);
			// 
			// cbeResultCondensationMode
			// 
			this.cbeResultCondensationMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbeResultCondensationMode.Location = new System.Drawing.Point(0, 0);
			this.cbeResultCondensationMode.Name = "cbeResultCondensationMode";
			this.cbeResultCondensationMode.Size = new System.Drawing.Size(200, 24);
			// 
			// sbtApplyParameters
			// 
			this.sbtApplyParameters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtApplyParameters.Location = new System.Drawing.Point(0, 0);
			this.sbtApplyParameters.Name = "sbtApplyParameters";
			this.sbtApplyParameters.Size = new System.Drawing.Size(200, 24);
			this.sbtApplyParameters.Text = "Apply Parameters";
			// 
			// sbtEvaluate
			// 
			this.sbtEvaluate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtEvaluate.Location = new System.Drawing.Point(0, 0);
			this.sbtEvaluate.Name = "sbtEvaluate";
			this.sbtEvaluate.Size = new System.Drawing.Size(200, 24);
			this.sbtEvaluate.Text = "Evaluate";
			// 
			// sbtApplyParametersOverwrite
			// 
			this.sbtApplyParametersOverwrite.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtApplyParametersOverwrite.Location = new System.Drawing.Point(0, 0);
			this.sbtApplyParametersOverwrite.Name = "sbtApplyParametersOverwrite";
			this.sbtApplyParametersOverwrite.Size = new System.Drawing.Size(200, 24);
			this.sbtApplyParametersOverwrite.Text = "Apply Parameters Overwrite";
			// 
			// xtpPowerVsEfficiencyChart
			// 
			this.xtpPowerVsEfficiencyChart.Controls.Add(this.tableLayoutPanel1);
			this.xtpPowerVsEfficiencyChart.Location = new System.Drawing.Point(0, 0);
			this.xtpPowerVsEfficiencyChart.Name = "xtpPowerVsEfficiencyChart";
			this.xtpPowerVsEfficiencyChart.Size = new System.Drawing.Size(760, 400);
			this.xtpPowerVsEfficiencyChart.Text = "Power Vs Efficiency Chart";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.chartControl1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.Size = new System.Drawing.Size(760, 400);
			// 
			// chartControl1
			// 
			this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartControl1.Location = new System.Drawing.Point(0, 0);
			this.chartControl1.Name = "chartControl1";
			this.chartControl1.Size = new System.Drawing.Size(200, 300);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.RowCount = 6;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.gcUnits, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.dtnDateNavigator, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.sbtClearSelected, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.sbtHideSelected, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.gcComments, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.sbtShowSelected, 0, 5);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 300);
			// 
			// gcUnits
			// 
			this.gcUnits.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcUnits.Location = new System.Drawing.Point(0, 0);
			this.gcUnits.Name = "gcUnits";
			this.gcUnits.Size = new System.Drawing.Size(200, 300);
			this.gcUnits.MainView = this.gvUnits;
			this.gcUnits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvUnits});
			// 
			// dtnDateNavigator
			// 
			this.dtnDateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtnDateNavigator.Location = new System.Drawing.Point(0, 0);
			this.dtnDateNavigator.Name = "dtnDateNavigator";
			this.dtnDateNavigator.Size = new System.Drawing.Size(200, 300);
			// 
			// sbtClearSelected
			// 
			this.sbtClearSelected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtClearSelected.Location = new System.Drawing.Point(0, 0);
			this.sbtClearSelected.Name = "sbtClearSelected";
			this.sbtClearSelected.Size = new System.Drawing.Size(200, 24);
			this.sbtClearSelected.Text = "Clear Selected";
			// 
			// sbtHideSelected
			// 
			this.sbtHideSelected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtHideSelected.Location = new System.Drawing.Point(0, 0);
			this.sbtHideSelected.Name = "sbtHideSelected";
			this.sbtHideSelected.Size = new System.Drawing.Size(200, 24);
			this.sbtHideSelected.Text = "Hide Selected";
			// 
			// gcComments
			// 
			this.gcComments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcComments.Location = new System.Drawing.Point(0, 0);
			this.gcComments.Name = "gcComments";
			this.gcComments.Size = new System.Drawing.Size(200, 300);
			this.gcComments.MainView = this.abgvComments;
			this.gcComments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.abgvComments});
			// 
			// sbtShowSelected
			// 
			this.sbtShowSelected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtShowSelected.Location = new System.Drawing.Point(0, 0);
			this.sbtShowSelected.Name = "sbtShowSelected";
			this.sbtShowSelected.Size = new System.Drawing.Size(200, 24);
			this.sbtShowSelected.Text = "Show Selected";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.RowCount = 3;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.chartControl2, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.xtcCurrentData, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 2);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 300);
			// 
			// chartControl2
			// 
			this.chartControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartControl2.Location = new System.Drawing.Point(0, 0);
			this.chartControl2.Name = "chartControl2";
			this.chartControl2.Size = new System.Drawing.Size(200, 300);
			// 
			// xtcCurrentData
			// 
			this.xtcCurrentData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtcCurrentData.Location = new System.Drawing.Point(0, 0);
			this.xtcCurrentData.Name = "xtcCurrentData";
			this.xtcCurrentData.Size = new System.Drawing.Size(200, 300);
			this.xtcCurrentData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtpCurrentDataFocus,
				this.xtpCurrentDataUnit});
			this.xtcCurrentData.SelectedTabPage = this.xtpCurrentDataFocus;
			// 
			// xtpCurrentDataFocus
			// 
			this.xtpCurrentDataFocus.Controls.Add(this.gcCurrentData);
			this.xtpCurrentDataFocus.Location = new System.Drawing.Point(0, 0);
			this.xtpCurrentDataFocus.Name = "xtpCurrentDataFocus";
			this.xtpCurrentDataFocus.Size = new System.Drawing.Size(300, 400);
			this.xtpCurrentDataFocus.Text = "Current Data Focus";
			// 
			// gcCurrentData
			// 
			this.gcCurrentData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcCurrentData.Location = new System.Drawing.Point(0, 0);
			this.gcCurrentData.Name = "gcCurrentData";
			this.gcCurrentData.Size = new System.Drawing.Size(300, 400);
			this.gcCurrentData.MainView = this.gvCurrentData;
			this.gcCurrentData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvCurrentData});
			// 
			// xtpCurrentDataUnit
			// 
			this.xtpCurrentDataUnit.Controls.Add(this.gcCurrentDataUnit);
			this.xtpCurrentDataUnit.Location = new System.Drawing.Point(0, 0);
			this.xtpCurrentDataUnit.Name = "xtpCurrentDataUnit";
			this.xtpCurrentDataUnit.Size = new System.Drawing.Size(300, 400);
			this.xtpCurrentDataUnit.Text = "Current Data Unit";
			// 
			// gcCurrentDataUnit
			// 
			this.gcCurrentDataUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcCurrentDataUnit.Location = new System.Drawing.Point(0, 0);
			this.gcCurrentDataUnit.Name = "gcCurrentDataUnit";
			this.gcCurrentDataUnit.Size = new System.Drawing.Size(300, 400);
			this.gcCurrentDataUnit.MainView = this.gvCurrentDataUnit;
			this.gcCurrentDataUnit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvCurrentDataUnit});
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblRedLowerCaption);
			this.panel1.Controls.Add(this.lblYellowLowerCaption);
			this.panel1.Controls.Add(this.lblGreenLowerCaption);
			this.panel1.Controls.Add(this.lblGreenUpperCaption);
			this.panel1.Controls.Add(this.lblYellowUpperCaption);
			this.panel1.Controls.Add(this.lblRedUpperCaption);
			this.panel1.Controls.Add(this.speRedLower);
			this.panel1.Controls.Add(this.speYellowLower);
			this.panel1.Controls.Add(this.speGreenLower);
			this.panel1.Controls.Add(this.speGreenUpper);
			this.panel1.Controls.Add(this.speYellowUpper);
			this.panel1.Controls.Add(this.speRedUpper);
			this.panel1.Controls.Add(this.chkAutoApply);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(200, 300);
			// 
			// lblRedLowerCaption
			// 
			this.lblRedLowerCaption.Location = new System.Drawing.Point(8, 8);
			this.lblRedLowerCaption.Name = "lblRedLowerCaption";
			this.lblRedLowerCaption.Size = new System.Drawing.Size(120, 20);
			this.lblRedLowerCaption.Text = "Red Lower Caption";
			// 
			// lblYellowLowerCaption
			// 
			this.lblYellowLowerCaption.Location = new System.Drawing.Point(136, 8);
			this.lblYellowLowerCaption.Name = "lblYellowLowerCaption";
			this.lblYellowLowerCaption.Size = new System.Drawing.Size(120, 20);
			this.lblYellowLowerCaption.Text = "Yellow Lower Caption";
			// 
			// lblGreenLowerCaption
			// 
			this.lblGreenLowerCaption.Location = new System.Drawing.Point(8, 34);
			this.lblGreenLowerCaption.Name = "lblGreenLowerCaption";
			this.lblGreenLowerCaption.Size = new System.Drawing.Size(120, 20);
			this.lblGreenLowerCaption.Text = "Green Lower Caption";
			// 
			// lblGreenUpperCaption
			// 
			this.lblGreenUpperCaption.Location = new System.Drawing.Point(136, 34);
			this.lblGreenUpperCaption.Name = "lblGreenUpperCaption";
			this.lblGreenUpperCaption.Size = new System.Drawing.Size(120, 20);
			this.lblGreenUpperCaption.Text = "Green Upper Caption";
			// 
			// lblYellowUpperCaption
			// 
			this.lblYellowUpperCaption.Location = new System.Drawing.Point(8, 60);
			this.lblYellowUpperCaption.Name = "lblYellowUpperCaption";
			this.lblYellowUpperCaption.Size = new System.Drawing.Size(120, 20);
			this.lblYellowUpperCaption.Text = "Yellow Upper Caption";
			// 
			// lblRedUpperCaption
			// 
			this.lblRedUpperCaption.Location = new System.Drawing.Point(136, 60);
			this.lblRedUpperCaption.Name = "lblRedUpperCaption";
			this.lblRedUpperCaption.Size = new System.Drawing.Size(120, 20);
			this.lblRedUpperCaption.Text = "Red Upper Caption";
			// 
			// speRedLower
			// 
			this.speRedLower.Location = new System.Drawing.Point(8, 86);
			this.speRedLower.Name = "speRedLower";
			this.speRedLower.Size = new System.Drawing.Size(160, 20);
			// 
			// speYellowLower
			// 
			this.speYellowLower.Location = new System.Drawing.Point(8, 112);
			this.speYellowLower.Name = "speYellowLower";
			this.speYellowLower.Size = new System.Drawing.Size(160, 20);
			// 
			// speGreenLower
			// 
			this.speGreenLower.Location = new System.Drawing.Point(8, 138);
			this.speGreenLower.Name = "speGreenLower";
			this.speGreenLower.Size = new System.Drawing.Size(160, 20);
			// 
			// speGreenUpper
			// 
			this.speGreenUpper.Location = new System.Drawing.Point(8, 164);
			this.speGreenUpper.Name = "speGreenUpper";
			this.speGreenUpper.Size = new System.Drawing.Size(160, 20);
			// 
			// speYellowUpper
			// 
			this.speYellowUpper.Location = new System.Drawing.Point(8, 190);
			this.speYellowUpper.Name = "speYellowUpper";
			this.speYellowUpper.Size = new System.Drawing.Size(160, 20);
			// 
			// speRedUpper
			// 
			this.speRedUpper.Location = new System.Drawing.Point(8, 216);
			this.speRedUpper.Name = "speRedUpper";
			this.speRedUpper.Size = new System.Drawing.Size(160, 20);
			// 
			// chkAutoApply
			// 
			this.chkAutoApply.Location = new System.Drawing.Point(8, 242);
			this.chkAutoApply.Name = "chkAutoApply";
			this.chkAutoApply.Size = new System.Drawing.Size(130, 20);
			this.chkAutoApply.Text = "Auto Apply";
			// 
			// xtpTimeVsPowerChart
			// 
			this.xtpTimeVsPowerChart.Controls.Add(this.tableLayoutPanel4);
			this.xtpTimeVsPowerChart.Location = new System.Drawing.Point(0, 0);
			this.xtpTimeVsPowerChart.Name = "xtpTimeVsPowerChart";
			this.xtpTimeVsPowerChart.Size = new System.Drawing.Size(760, 400);
			this.xtpTimeVsPowerChart.Text = "Time Vs Power Chart";
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 3;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.tableLayoutPanel4.RowCount = 2;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Controls.Add(this.chartControl3, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.xtraTabControl1, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel8, 2, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.Size = new System.Drawing.Size(760, 400);
			this.tableLayoutPanel4.SetRowSpan(this.chartControl3, 2);
			// 
			// chartControl3
			// 
			this.chartControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartControl3.Location = new System.Drawing.Point(0, 0);
			this.chartControl3.Name = "chartControl3";
			this.chartControl3.Size = new System.Drawing.Size(200, 300);
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 1;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.RowCount = 4;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Controls.Add(this.sbtHideSelected2, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.gcUnits2, 0, 1);
			this.tableLayoutPanel5.Controls.Add(this.sbtShowSelected2, 0, 2);
			this.tableLayoutPanel5.Controls.Add(this.sbtClearSelected2, 0, 3);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.Size = new System.Drawing.Size(200, 300);
			// 
			// sbtHideSelected2
			// 
			this.sbtHideSelected2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtHideSelected2.Location = new System.Drawing.Point(0, 0);
			this.sbtHideSelected2.Name = "sbtHideSelected2";
			this.sbtHideSelected2.Size = new System.Drawing.Size(200, 24);
			this.sbtHideSelected2.Text = "Hide Selected2";
			// 
			// gcUnits2
			// 
			this.gcUnits2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcUnits2.Location = new System.Drawing.Point(0, 0);
			this.gcUnits2.Name = "gcUnits2";
			this.gcUnits2.Size = new System.Drawing.Size(200, 300);
			this.gcUnits2.MainView = this.gvUnits2;
			this.gcUnits2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvUnits2});
			// 
			// sbtShowSelected2
			// 
			this.sbtShowSelected2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtShowSelected2.Location = new System.Drawing.Point(0, 0);
			this.sbtShowSelected2.Name = "sbtShowSelected2";
			this.sbtShowSelected2.Size = new System.Drawing.Size(200, 24);
			this.sbtShowSelected2.Text = "Show Selected2";
			// 
			// sbtClearSelected2
			// 
			this.sbtClearSelected2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtClearSelected2.Location = new System.Drawing.Point(0, 0);
			this.sbtClearSelected2.Name = "sbtClearSelected2";
			this.sbtClearSelected2.Size = new System.Drawing.Size(200, 24);
			this.sbtClearSelected2.Text = "Clear Selected2";
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.Size = new System.Drawing.Size(200, 300);
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.xtraTabPage1,
				this.xtraTabPage2});
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.gridControl3);
			this.xtraTabPage1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(300, 400);
			this.xtraTabPage1.Text = "Tab Page1";
			// 
			// gridControl3
			// 
			this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl3.Location = new System.Drawing.Point(0, 0);
			this.gridControl3.Name = "gridControl3";
			this.gridControl3.Size = new System.Drawing.Size(300, 400);
			this.gridControl3.MainView = this.gridView4;
			this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridView4});
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.gcBarRawData);
			this.xtraTabPage2.Location = new System.Drawing.Point(0, 0);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(300, 400);
			this.xtraTabPage2.Text = "Tab Page2";
			// 
			// gcBarRawData
			// 
			this.gcBarRawData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcBarRawData.Location = new System.Drawing.Point(0, 0);
			this.gcBarRawData.Name = "gcBarRawData";
			this.gcBarRawData.Size = new System.Drawing.Size(300, 400);
			this.gcBarRawData.MainView = this.gvBarRawData;
			this.gcBarRawData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvBarRawData});
			// 
			// tableLayoutPanel8
			// 
			this.tableLayoutPanel8.ColumnCount = 1;
			this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel8.RowCount = 4;
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel8.Controls.Add(this.ckbGroupByPower, 0, 0);
			this.tableLayoutPanel8.Controls.Add(this.ckbGroupByUnit, 0, 1);
			this.tableLayoutPanel8.Controls.Add(this.sbtApplyRanges, 0, 2);
			this.tableLayoutPanel8.Controls.Add(this.lblApplyRangesWarning, 0, 3);
			this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			this.tableLayoutPanel8.Size = new System.Drawing.Size(200, 300);
			// 
			// ckbGroupByPower
			// 
			this.ckbGroupByPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ckbGroupByPower.Location = new System.Drawing.Point(0, 0);
			this.ckbGroupByPower.Name = "ckbGroupByPower";
			this.ckbGroupByPower.Size = new System.Drawing.Size(200, 24);
			this.ckbGroupByPower.Text = "Group By Power";
			// 
			// ckbGroupByUnit
			// 
			this.ckbGroupByUnit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ckbGroupByUnit.Location = new System.Drawing.Point(0, 0);
			this.ckbGroupByUnit.Name = "ckbGroupByUnit";
			this.ckbGroupByUnit.Size = new System.Drawing.Size(200, 24);
			this.ckbGroupByUnit.Text = "Group By Unit";
			// 
			// sbtApplyRanges
			// 
			this.sbtApplyRanges.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbtApplyRanges.Location = new System.Drawing.Point(0, 0);
			this.sbtApplyRanges.Name = "sbtApplyRanges";
			this.sbtApplyRanges.Size = new System.Drawing.Size(200, 24);
			this.sbtApplyRanges.Text = "Apply Ranges";
			// 
			// lblApplyRangesWarning
			// 
			this.lblApplyRangesWarning.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblApplyRangesWarning.Location = new System.Drawing.Point(0, 0);
			this.lblApplyRangesWarning.Name = "lblApplyRangesWarning";
			this.lblApplyRangesWarning.Size = new System.Drawing.Size(200, 24);
			this.lblApplyRangesWarning.Text = "Apply Ranges Warning";
			// 
			// xtpReferenceSeries
			// 
			this.xtpReferenceSeries.Controls.Add(this.gcReferenceSeries);
			this.xtpReferenceSeries.Controls.Add(this.sbtApplyRsdChanges);
			this.xtpReferenceSeries.Controls.Add(this.sbtInsertRsdPoint);
			this.xtpReferenceSeries.Controls.Add(this.sbtRemoveRsdPoint);
			this.xtpReferenceSeries.Controls.Add(this.sbtAddRsdPoint);
			this.xtpReferenceSeries.Controls.Add(this.sbtDeleteReferenceSeries);
			this.xtpReferenceSeries.Location = new System.Drawing.Point(0, 0);
			this.xtpReferenceSeries.Name = "xtpReferenceSeries";
			this.xtpReferenceSeries.Size = new System.Drawing.Size(760, 400);
			this.xtpReferenceSeries.Text = "Reference Series";
			// 
			// sbtApplyRsdChanges
			// 
			this.sbtApplyRsdChanges.Location = new System.Drawing.Point(8, 8);
			this.sbtApplyRsdChanges.Name = "sbtApplyRsdChanges";
			this.sbtApplyRsdChanges.Size = new System.Drawing.Size(130, 20);
			this.sbtApplyRsdChanges.Text = "Apply Rsd Changes";
			// 
			// sbtInsertRsdPoint
			// 
			this.sbtInsertRsdPoint.Location = new System.Drawing.Point(146, 8);
			this.sbtInsertRsdPoint.Name = "sbtInsertRsdPoint";
			this.sbtInsertRsdPoint.Size = new System.Drawing.Size(130, 20);
			this.sbtInsertRsdPoint.Text = "Insert Rsd Point";
			// 
			// sbtRemoveRsdPoint
			// 
			this.sbtRemoveRsdPoint.Location = new System.Drawing.Point(284, 8);
			this.sbtRemoveRsdPoint.Name = "sbtRemoveRsdPoint";
			this.sbtRemoveRsdPoint.Size = new System.Drawing.Size(130, 20);
			this.sbtRemoveRsdPoint.Text = "Remove Rsd Point";
			// 
			// sbtAddRsdPoint
			// 
			this.sbtAddRsdPoint.Location = new System.Drawing.Point(422, 8);
			this.sbtAddRsdPoint.Name = "sbtAddRsdPoint";
			this.sbtAddRsdPoint.Size = new System.Drawing.Size(130, 20);
			this.sbtAddRsdPoint.Text = "Add Rsd Point";
			// 
			// sbtDeleteReferenceSeries
			// 
			this.sbtDeleteReferenceSeries.Location = new System.Drawing.Point(560, 8);
			this.sbtDeleteReferenceSeries.Name = "sbtDeleteReferenceSeries";
			this.sbtDeleteReferenceSeries.Size = new System.Drawing.Size(130, 20);
			this.sbtDeleteReferenceSeries.Text = "Delete Reference Series";
			// 
			// gcReferenceSeries
			// 
			this.gcReferenceSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gcReferenceSeries.Location = new System.Drawing.Point(0, 36);
			this.gcReferenceSeries.Name = "gcReferenceSeries";
			this.gcReferenceSeries.Size = new System.Drawing.Size(760, 300);
			this.gcReferenceSeries.MainView = this.gvReferenceSeries;
			this.gcReferenceSeries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvReferenceSeries});
			// 
			// lblEtaAxisPropertiesCaption
			// 
			this.lblEtaAxisPropertiesCaption.Location = new System.Drawing.Point(8, 8);
			this.lblEtaAxisPropertiesCaption.Name = "lblEtaAxisPropertiesCaption";
			this.lblEtaAxisPropertiesCaption.Size = new System.Drawing.Size(120, 20);
			this.lblEtaAxisPropertiesCaption.Text = "Eta Axis Properties Caption";
			// 
			// chkEtaAxisAuto
			// 
			this.chkEtaAxisAuto.Location = new System.Drawing.Point(136, 8);
			this.chkEtaAxisAuto.Name = "chkEtaAxisAuto";
			this.chkEtaAxisAuto.Size = new System.Drawing.Size(130, 20);
			this.chkEtaAxisAuto.Text = "Eta Axis Auto";
			// 
			// sbtCancelEtaAxisProperties
			// 
			this.sbtCancelEtaAxisProperties.Location = new System.Drawing.Point(8, 34);
			this.sbtCancelEtaAxisProperties.Name = "sbtCancelEtaAxisProperties";
			this.sbtCancelEtaAxisProperties.Size = new System.Drawing.Size(130, 20);
			this.sbtCancelEtaAxisProperties.Text = "Cancel Eta Axis Properties";
			// 
			// sbtApplyEtaAxisProperties
			// 
			this.sbtApplyEtaAxisProperties.Location = new System.Drawing.Point(146, 34);
			this.sbtApplyEtaAxisProperties.Name = "sbtApplyEtaAxisProperties";
			this.sbtApplyEtaAxisProperties.Size = new System.Drawing.Size(130, 20);
			this.sbtApplyEtaAxisProperties.Text = "Apply Eta Axis Properties";
			// 
			// lblEtaAxisToCaption
			// 
			this.lblEtaAxisToCaption.Location = new System.Drawing.Point(8, 60);
			this.lblEtaAxisToCaption.Name = "lblEtaAxisToCaption";
			this.lblEtaAxisToCaption.Size = new System.Drawing.Size(120, 20);
			this.lblEtaAxisToCaption.Text = "Eta Axis To Caption";
			// 
			// lblEtaAxisFromCaption
			// 
			this.lblEtaAxisFromCaption.Location = new System.Drawing.Point(136, 60);
			this.lblEtaAxisFromCaption.Name = "lblEtaAxisFromCaption";
			this.lblEtaAxisFromCaption.Size = new System.Drawing.Size(120, 20);
			this.lblEtaAxisFromCaption.Text = "Eta Axis From Caption";
			// 
			// speEtaAxisTo
			// 
			this.speEtaAxisTo.Location = new System.Drawing.Point(8, 86);
			this.speEtaAxisTo.Name = "speEtaAxisTo";
			this.speEtaAxisTo.Size = new System.Drawing.Size(160, 20);
			// 
			// speEtaAxisFrom
			// 
			this.speEtaAxisFrom.Location = new System.Drawing.Point(8, 112);
			this.speEtaAxisFrom.Name = "speEtaAxisFrom";
			this.speEtaAxisFrom.Size = new System.Drawing.Size(160, 20);
			// 
			// lblDatabasePropertiesCaption
			// 
			this.lblDatabasePropertiesCaption.Location = new System.Drawing.Point(8, 8);
			this.lblDatabasePropertiesCaption.Name = "lblDatabasePropertiesCaption";
			this.lblDatabasePropertiesCaption.Size = new System.Drawing.Size(120, 20);
			this.lblDatabasePropertiesCaption.Text = "Database Properties Caption";
			// 
			// txtDatabase
			// 
			this.txtDatabase.Location = new System.Drawing.Point(136, 8);
			this.txtDatabase.Name = "txtDatabase";
			this.txtDatabase.Size = new System.Drawing.Size(160, 20);
			// 
			// lblDatabase
			// 
			this.lblDatabase.Location = new System.Drawing.Point(8, 34);
			this.lblDatabase.Name = "lblDatabase";
			this.lblDatabase.Size = new System.Drawing.Size(120, 20);
			this.lblDatabase.Text = "Database";
			// 
			// txtInstance
			// 
			this.txtInstance.Location = new System.Drawing.Point(136, 34);
			this.txtInstance.Name = "txtInstance";
			this.txtInstance.Size = new System.Drawing.Size(160, 20);
			// 
			// lblInstance
			// 
			this.lblInstance.Location = new System.Drawing.Point(8, 60);
			this.lblInstance.Name = "lblInstance";
			this.lblInstance.Size = new System.Drawing.Size(120, 20);
			this.lblInstance.Text = "Instance";
			// 
			// txtServer
			// 
			this.txtServer.Location = new System.Drawing.Point(136, 60);
			this.txtServer.Name = "txtServer";
			this.txtServer.Size = new System.Drawing.Size(160, 20);
			// 
			// lblServer
			// 
			this.lblServer.Location = new System.Drawing.Point(8, 86);
			this.lblServer.Name = "lblServer";
			this.lblServer.Size = new System.Drawing.Size(120, 20);
			this.lblServer.Text = "Server";
			// 
			// sbtCloseDatabaseProperties
			// 
			this.sbtCloseDatabaseProperties.Location = new System.Drawing.Point(136, 86);
			this.sbtCloseDatabaseProperties.Name = "sbtCloseDatabaseProperties";
			this.sbtCloseDatabaseProperties.Size = new System.Drawing.Size(130, 20);
			this.sbtCloseDatabaseProperties.Text = "Close Database Properties";
			// 
			// sbtCancelPowerAxisProperties
			// 
			this.sbtCancelPowerAxisProperties.Location = new System.Drawing.Point(8, 8);
			this.sbtCancelPowerAxisProperties.Name = "sbtCancelPowerAxisProperties";
			this.sbtCancelPowerAxisProperties.Size = new System.Drawing.Size(130, 20);
			this.sbtCancelPowerAxisProperties.Text = "Cancel Power Axis Properties";
			// 
			// sbtApplyPowerAxisProperties
			// 
			this.sbtApplyPowerAxisProperties.Location = new System.Drawing.Point(146, 8);
			this.sbtApplyPowerAxisProperties.Name = "sbtApplyPowerAxisProperties";
			this.sbtApplyPowerAxisProperties.Size = new System.Drawing.Size(130, 20);
			this.sbtApplyPowerAxisProperties.Text = "Apply Power Axis Properties";
			// 
			// lblPowerAxisToCaption
			// 
			this.lblPowerAxisToCaption.Location = new System.Drawing.Point(8, 34);
			this.lblPowerAxisToCaption.Name = "lblPowerAxisToCaption";
			this.lblPowerAxisToCaption.Size = new System.Drawing.Size(120, 20);
			this.lblPowerAxisToCaption.Text = "Power Axis To Caption";
			// 
			// lblPowerAxisFromCaption
			// 
			this.lblPowerAxisFromCaption.Location = new System.Drawing.Point(136, 34);
			this.lblPowerAxisFromCaption.Name = "lblPowerAxisFromCaption";
			this.lblPowerAxisFromCaption.Size = new System.Drawing.Size(120, 20);
			this.lblPowerAxisFromCaption.Text = "Power Axis From Caption";
			// 
			// spePowerAxisTo
			// 
			this.spePowerAxisTo.Location = new System.Drawing.Point(8, 60);
			this.spePowerAxisTo.Name = "spePowerAxisTo";
			this.spePowerAxisTo.Size = new System.Drawing.Size(160, 20);
			// 
			// spePowerAxisFrom
			// 
			this.spePowerAxisFrom.Location = new System.Drawing.Point(8, 86);
			this.spePowerAxisFrom.Name = "spePowerAxisFrom";
			this.spePowerAxisFrom.Size = new System.Drawing.Size(160, 20);
			// 
			// chkPowerAxisAuto
			// 
			this.chkPowerAxisAuto.Location = new System.Drawing.Point(8, 112);
			this.chkPowerAxisAuto.Name = "chkPowerAxisAuto";
			this.chkPowerAxisAuto.Size = new System.Drawing.Size(130, 20);
			this.chkPowerAxisAuto.Text = "Power Axis Auto";
			// 
			// lblPowerAxisPropertiesCaption
			// 
			this.lblPowerAxisPropertiesCaption.Location = new System.Drawing.Point(146, 112);
			this.lblPowerAxisPropertiesCaption.Name = "lblPowerAxisPropertiesCaption";
			this.lblPowerAxisPropertiesCaption.Size = new System.Drawing.Size(120, 20);
			this.lblPowerAxisPropertiesCaption.Text = "Power Axis Properties Caption";
			// 
			// gvRawData
			// 
			this.gvRawData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gcRdId,
				this.gcRdTimestamp,
				this.gcRdEta,
				this.gcRdPower,
				this.gcRdStarts,
				this.gcRdPercentage});
			this.gvRawData.GridControl = this.gcRawData;
			this.gvRawData.Name = "gvRawData";
			// 
			// gcRdId
			// 
			this.gcRdId.Caption = "Rd Id";
			this.gcRdId.FieldName = "RD_ID";
			this.gcRdId.Name = "gcRdId";
			this.gcRdId.Visible = true;
			this.gcRdId.VisibleIndex = 0;
			// 
			// gcRdTimestamp
			// 
			this.gcRdTimestamp.Caption = "Rd Timestamp";
			this.gcRdTimestamp.FieldName = "RD_TIMESTAMP";
			this.gcRdTimestamp.Name = "gcRdTimestamp";
			this.gcRdTimestamp.Visible = true;
			this.gcRdTimestamp.VisibleIndex = 1;
			// 
			// gcRdEta
			// 
			this.gcRdEta.Caption = "Rd Eta";
			this.gcRdEta.FieldName = "RD_ETA";
			this.gcRdEta.Name = "gcRdEta";
			this.gcRdEta.Visible = true;
			this.gcRdEta.VisibleIndex = 2;
			// 
			// gcRdPower
			// 
			this.gcRdPower.Caption = "Rd Power";
			this.gcRdPower.FieldName = "RD_POWER";
			this.gcRdPower.Name = "gcRdPower";
			this.gcRdPower.Visible = true;
			this.gcRdPower.VisibleIndex = 3;
			// 
			// gcRdStarts
			// 
			this.gcRdStarts.Caption = "Rd Starts";
			this.gcRdStarts.FieldName = "RD_STARTS";
			this.gcRdStarts.Name = "gcRdStarts";
			this.gcRdStarts.Visible = true;
			this.gcRdStarts.VisibleIndex = 4;
			// 
			// gcRdPercentage
			// 
			this.gcRdPercentage.Caption = "Rd Percentage";
			this.gcRdPercentage.FieldName = "RD_PERCENTAGE";
			this.gcRdPercentage.Name = "gcRdPercentage";
			this.gcRdPercentage.Visible = true;
			this.gcRdPercentage.VisibleIndex = 5;
			// 
			// gvUnits
			// 
			this.gvUnits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gclID,
				this.gclCaption,
				this.gclColor,
				this.gclVisible,
				this.gclTimeStamp,
				this.gclShowInChart,
				this.gclNowViewing});
			this.gvUnits.GridControl = this.gcUnits;
			this.gvUnits.Name = "gvUnits";
			// 
			// gclID
			// 
			this.gclID.Caption = "ID";
			this.gclID.FieldName = "ID";
			this.gclID.Name = "gclID";
			this.gclID.Visible = true;
			this.gclID.VisibleIndex = 0;
			// 
			// gclCaption
			// 
			this.gclCaption.Caption = "Caption";
			this.gclCaption.FieldName = "CAPTION";
			this.gclCaption.Name = "gclCaption";
			this.gclCaption.Visible = true;
			this.gclCaption.VisibleIndex = 1;
			// 
			// gclColor
			// 
			this.gclColor.Caption = "Color";
			this.gclColor.FieldName = "COLOR";
			this.gclColor.Name = "gclColor";
			this.gclColor.Visible = true;
			this.gclColor.VisibleIndex = 2;
			// 
			// gclVisible
			// 
			this.gclVisible.Caption = "Visible";
			this.gclVisible.FieldName = "VISIBLE";
			this.gclVisible.Name = "gclVisible";
			this.gclVisible.Visible = true;
			this.gclVisible.VisibleIndex = 3;
			// 
			// gclTimeStamp
			// 
			this.gclTimeStamp.Caption = "Time Stamp";
			this.gclTimeStamp.FieldName = "TIMESTAMP";
			this.gclTimeStamp.Name = "gclTimeStamp";
			this.gclTimeStamp.Visible = true;
			this.gclTimeStamp.VisibleIndex = 4;
			// 
			// gclShowInChart
			// 
			this.gclShowInChart.Caption = "Show In Chart";
			this.gclShowInChart.FieldName = "SHOW_IN_CHART";
			this.gclShowInChart.Name = "gclShowInChart";
			this.gclShowInChart.Visible = true;
			this.gclShowInChart.VisibleIndex = 5;
			// 
			// gclNowViewing
			// 
			this.gclNowViewing.Caption = "Now Viewing";
			this.gclNowViewing.FieldName = "NOW_VIEWING";
			this.gclNowViewing.Name = "gclNowViewing";
			this.gclNowViewing.Visible = true;
			this.gclNowViewing.VisibleIndex = 6;
			// 
			// gvReferenceSeries
			// 
			this.gvReferenceSeries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gclRsdId,
				this.gclRsdName,
				this.gclRsdEtaFrom,
				this.gclRsdEtaTo,
				this.gclRsdPower});
			this.gvReferenceSeries.GridControl = this.gcReferenceSeries;
			this.gvReferenceSeries.Name = "gvReferenceSeries";
			// 
			// gclRsdId
			// 
			this.gclRsdId.Caption = "Rsd Id";
			this.gclRsdId.FieldName = "RSD_ID";
			this.gclRsdId.Name = "gclRsdId";
			this.gclRsdId.Visible = true;
			this.gclRsdId.VisibleIndex = 0;
			// 
			// gclRsdName
			// 
			this.gclRsdName.Caption = "Rsd Name";
			this.gclRsdName.FieldName = "RSD_NAME";
			this.gclRsdName.Name = "gclRsdName";
			this.gclRsdName.Visible = true;
			this.gclRsdName.VisibleIndex = 1;
			// 
			// gclRsdEtaFrom
			// 
			this.gclRsdEtaFrom.Caption = "Rsd Eta From";
			this.gclRsdEtaFrom.FieldName = "RSD_ETA_FROM";
			this.gclRsdEtaFrom.Name = "gclRsdEtaFrom";
			this.gclRsdEtaFrom.Visible = true;
			this.gclRsdEtaFrom.VisibleIndex = 2;
			// 
			// gclRsdEtaTo
			// 
			this.gclRsdEtaTo.Caption = "Rsd Eta To";
			this.gclRsdEtaTo.FieldName = "RSD_ETA_TO";
			this.gclRsdEtaTo.Name = "gclRsdEtaTo";
			this.gclRsdEtaTo.Visible = true;
			this.gclRsdEtaTo.VisibleIndex = 3;
			// 
			// gclRsdPower
			// 
			this.gclRsdPower.Caption = "Rsd Power";
			this.gclRsdPower.FieldName = "RSD_POWER";
			this.gclRsdPower.Name = "gclRsdPower";
			this.gclRsdPower.Visible = true;
			this.gclRsdPower.VisibleIndex = 4;
			// 
			// abgvComments
			// 
			this.abgvComments.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
				this.gclCmtId,
				this.gclCmtTimestamp,
				this.gclCmtTitle,
				this.gclCmtComment,
				this.gclCmtColor,
				this.gclCmtTimeMode,
				this.gclCmtJumpTo,
				this.gclCmtCategory,
				this.gclCmtSeverity,
				this.gclCmtUser});
			this.abgvComments.GridControl = this.gcComments;
			this.abgvComments.Name = "abgvComments";
			// 
			// gclCmtId
			// 
			this.gclCmtId.Caption = "Cmt Id";
			this.gclCmtId.FieldName = "CMT_ID";
			this.gclCmtId.Name = "gclCmtId";
			this.gclCmtId.Visible = true;
			this.gclCmtId.VisibleIndex = 0;
			// 
			// gclCmtTimestamp
			// 
			this.gclCmtTimestamp.Caption = "Cmt Timestamp";
			this.gclCmtTimestamp.FieldName = "CMT_TIMESTAMP";
			this.gclCmtTimestamp.Name = "gclCmtTimestamp";
			this.gclCmtTimestamp.Visible = true;
			this.gclCmtTimestamp.VisibleIndex = 1;
			// 
			// gclCmtTitle
			// 
			this.gclCmtTitle.Caption = "Cmt Title";
			this.gclCmtTitle.FieldName = "CMT_TITLE";
			this.gclCmtTitle.Name = "gclCmtTitle";
			this.gclCmtTitle.Visible = true;
			this.gclCmtTitle.VisibleIndex = 2;
			// 
			// gclCmtComment
			// 
			this.gclCmtComment.Caption = "Cmt Comment";
			this.gclCmtComment.FieldName = "CMT_COMMENT";
			this.gclCmtComment.Name = "gclCmtComment";
			this.gclCmtComment.Visible = true;
			this.gclCmtComment.VisibleIndex = 3;
			// 
			// gclCmtColor
			// 
			this.gclCmtColor.Caption = "Cmt Color";
			this.gclCmtColor.FieldName = "CMT_COLOR";
			this.gclCmtColor.Name = "gclCmtColor";
			this.gclCmtColor.Visible = true;
			this.gclCmtColor.VisibleIndex = 4;
			// 
			// gclCmtTimeMode
			// 
			this.gclCmtTimeMode.Caption = "Cmt Time Mode";
			this.gclCmtTimeMode.FieldName = "CMT_TIME_MODE";
			this.gclCmtTimeMode.Name = "gclCmtTimeMode";
			this.gclCmtTimeMode.Visible = true;
			this.gclCmtTimeMode.VisibleIndex = 5;
			// 
			// gclCmtJumpTo
			// 
			this.gclCmtJumpTo.Caption = "Cmt Jump To";
			this.gclCmtJumpTo.FieldName = "CMT_JUMP_TO";
			this.gclCmtJumpTo.Name = "gclCmtJumpTo";
			this.gclCmtJumpTo.Visible = true;
			this.gclCmtJumpTo.VisibleIndex = 6;
			// 
			// gclCmtCategory
			// 
			this.gclCmtCategory.Caption = "Cmt Category";
			this.gclCmtCategory.FieldName = "CMT_CATEGORY";
			this.gclCmtCategory.Name = "gclCmtCategory";
			this.gclCmtCategory.Visible = true;
			this.gclCmtCategory.VisibleIndex = 7;
			// 
			// gclCmtSeverity
			// 
			this.gclCmtSeverity.Caption = "Cmt Severity";
			this.gclCmtSeverity.FieldName = "CMT_SEVERITY";
			this.gclCmtSeverity.Name = "gclCmtSeverity";
			this.gclCmtSeverity.Visible = true;
			this.gclCmtSeverity.VisibleIndex = 8;
			// 
			// gclCmtUser
			// 
			this.gclCmtUser.Caption = "Cmt User";
			this.gclCmtUser.FieldName = "CMT_USER";
			this.gclCmtUser.Name = "gclCmtUser";
			this.gclCmtUser.Visible = true;
			this.gclCmtUser.VisibleIndex = 9;
			// 
			// gvCurrentData
			// 
			this.gvCurrentData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gclCrsColor,
				this.gclCrsTimestamp,
				this.gclCrsPower,
				this.gclCrsEta,
				this.gclCrsPoints,
				this.gclCrsPowerRange});
			this.gvCurrentData.GridControl = this.gcCurrentData;
			this.gvCurrentData.Name = "gvCurrentData";
			// 
			// gclCrsColor
			// 
			this.gclCrsColor.Caption = "Crs Color";
			this.gclCrsColor.FieldName = "CRS_COLOR";
			this.gclCrsColor.Name = "gclCrsColor";
			this.gclCrsColor.Visible = true;
			this.gclCrsColor.VisibleIndex = 0;
			// 
			// gclCrsTimestamp
			// 
			this.gclCrsTimestamp.Caption = "Crs Timestamp";
			this.gclCrsTimestamp.FieldName = "CRS_TIMESTAMP";
			this.gclCrsTimestamp.Name = "gclCrsTimestamp";
			this.gclCrsTimestamp.Visible = true;
			this.gclCrsTimestamp.VisibleIndex = 1;
			// 
			// gclCrsPower
			// 
			this.gclCrsPower.Caption = "Crs Power";
			this.gclCrsPower.FieldName = "CRS_POWER";
			this.gclCrsPower.Name = "gclCrsPower";
			this.gclCrsPower.Visible = true;
			this.gclCrsPower.VisibleIndex = 2;
			// 
			// gclCrsEta
			// 
			this.gclCrsEta.Caption = "Crs Eta";
			this.gclCrsEta.FieldName = "CRS_ETA";
			this.gclCrsEta.Name = "gclCrsEta";
			this.gclCrsEta.Visible = true;
			this.gclCrsEta.VisibleIndex = 3;
			// 
			// gclCrsPoints
			// 
			this.gclCrsPoints.Caption = "Crs Points";
			this.gclCrsPoints.FieldName = "CRS_POINTS";
			this.gclCrsPoints.Name = "gclCrsPoints";
			this.gclCrsPoints.Visible = true;
			this.gclCrsPoints.VisibleIndex = 4;
			// 
			// gclCrsPowerRange
			// 
			this.gclCrsPowerRange.Caption = "Crs Power Range";
			this.gclCrsPowerRange.FieldName = "CRS_RANGE";
			this.gclCrsPowerRange.Name = "gclCrsPowerRange";
			this.gclCrsPowerRange.Visible = true;
			this.gclCrsPowerRange.VisibleIndex = 5;
			// 
			// gvCurrentDataUnit
			// 
			this.gvCurrentDataUnit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gclCrsColor2,
				this.gclCrsTimestamp2,
				this.gclCrsPower2,
				this.gclCrsEta2,
				this.gclCrsPoints2,
				this.gclCrsPercentage2,
				this.gclCrsPowerRange2});
			this.gvCurrentDataUnit.GridControl = this.gcCurrentDataUnit;
			this.gvCurrentDataUnit.Name = "gvCurrentDataUnit";
			// 
			// gclCrsColor2
			// 
			this.gclCrsColor2.Caption = "Crs Color2";
			this.gclCrsColor2.FieldName = "CRS_COLOR";
			this.gclCrsColor2.Name = "gclCrsColor2";
			this.gclCrsColor2.Visible = true;
			this.gclCrsColor2.VisibleIndex = 0;
			// 
			// gclCrsTimestamp2
			// 
			this.gclCrsTimestamp2.Caption = "Crs Timestamp2";
			this.gclCrsTimestamp2.FieldName = "CRS_TIMESTAMP";
			this.gclCrsTimestamp2.Name = "gclCrsTimestamp2";
			this.gclCrsTimestamp2.Visible = true;
			this.gclCrsTimestamp2.VisibleIndex = 1;
			// 
			// gclCrsPower2
			// 
			this.gclCrsPower2.Caption = "Crs Power2";
			this.gclCrsPower2.FieldName = "CRS_POWER";
			this.gclCrsPower2.Name = "gclCrsPower2";
			this.gclCrsPower2.Visible = true;
			this.gclCrsPower2.VisibleIndex = 2;
			// 
			// gclCrsEta2
			// 
			this.gclCrsEta2.Caption = "Crs Eta2";
			this.gclCrsEta2.FieldName = "CRS_ETA";
			this.gclCrsEta2.Name = "gclCrsEta2";
			this.gclCrsEta2.Visible = true;
			this.gclCrsEta2.VisibleIndex = 3;
			// 
			// gclCrsPoints2
			// 
			this.gclCrsPoints2.Caption = "Crs Points2";
			this.gclCrsPoints2.FieldName = "CRS_POINTS";
			this.gclCrsPoints2.Name = "gclCrsPoints2";
			this.gclCrsPoints2.Visible = true;
			this.gclCrsPoints2.VisibleIndex = 4;
			// 
			// gclCrsPercentage2
			// 
			this.gclCrsPercentage2.Caption = "Crs Percentage2";
			this.gclCrsPercentage2.FieldName = "CRS_PERCENTAGE";
			this.gclCrsPercentage2.Name = "gclCrsPercentage2";
			this.gclCrsPercentage2.Visible = true;
			this.gclCrsPercentage2.VisibleIndex = 5;
			// 
			// gclCrsPowerRange2
			// 
			this.gclCrsPowerRange2.Caption = "Crs Power Range2";
			this.gclCrsPowerRange2.FieldName = "CRS_RANGE";
			this.gclCrsPowerRange2.Name = "gclCrsPowerRange2";
			this.gclCrsPowerRange2.Visible = true;
			this.gclCrsPowerRange2.VisibleIndex = 6;
			// 
			// gvUnits2
			// 
			this.gvUnits2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gclTU_ID,
				this.gclTU_NowViewing,
				this.gclTU_Caption,
				this.gclTU_Color,
				this.gclTU_Visible,
				this.gclTU_TimeStamp,
				this.gclTU_ShowInChart,
				this.gclTU_TimeStamp2,
				this.gclTU_Mode,
				this.gclTU_Consolidation});
			this.gvUnits2.GridControl = this.gcUnits2;
			this.gvUnits2.Name = "gvUnits2";
			// 
			// gclTU_ID
			// 
			this.gclTU_ID.Caption = "TU ID";
			this.gclTU_ID.FieldName = "ID";
			this.gclTU_ID.Name = "gclTU_ID";
			this.gclTU_ID.Visible = true;
			this.gclTU_ID.VisibleIndex = 0;
			// 
			// gclTU_NowViewing
			// 
			this.gclTU_NowViewing.Caption = "TU Now Viewing";
			this.gclTU_NowViewing.FieldName = "TU_NOW_VIEWING";
			this.gclTU_NowViewing.Name = "gclTU_NowViewing";
			this.gclTU_NowViewing.Visible = true;
			this.gclTU_NowViewing.VisibleIndex = 1;
			// 
			// gclTU_Caption
			// 
			this.gclTU_Caption.Caption = "TU Caption";
			this.gclTU_Caption.FieldName = "CAPTION";
			this.gclTU_Caption.Name = "gclTU_Caption";
			this.gclTU_Caption.Visible = true;
			this.gclTU_Caption.VisibleIndex = 2;
			// 
			// gclTU_Color
			// 
			this.gclTU_Color.Caption = "TU Color";
			this.gclTU_Color.FieldName = "COLOR";
			this.gclTU_Color.Name = "gclTU_Color";
			this.gclTU_Color.Visible = true;
			this.gclTU_Color.VisibleIndex = 3;
			// 
			// gclTU_Visible
			// 
			this.gclTU_Visible.Caption = "TU Visible";
			this.gclTU_Visible.FieldName = "VISIBLE";
			this.gclTU_Visible.Name = "gclTU_Visible";
			this.gclTU_Visible.Visible = true;
			this.gclTU_Visible.VisibleIndex = 4;
			// 
			// gclTU_TimeStamp
			// 
			this.gclTU_TimeStamp.Caption = "TU Time Stamp";
			this.gclTU_TimeStamp.FieldName = "TIMESTAMP";
			this.gclTU_TimeStamp.Name = "gclTU_TimeStamp";
			this.gclTU_TimeStamp.Visible = true;
			this.gclTU_TimeStamp.VisibleIndex = 5;
			// 
			// gclTU_ShowInChart
			// 
			this.gclTU_ShowInChart.Caption = "TU Show In Chart";
			this.gclTU_ShowInChart.FieldName = "TU_SHOW_IN_CHART";
			this.gclTU_ShowInChart.Name = "gclTU_ShowInChart";
			this.gclTU_ShowInChart.Visible = true;
			this.gclTU_ShowInChart.VisibleIndex = 6;
			// 
			// gclTU_TimeStamp2
			// 
			this.gclTU_TimeStamp2.Caption = "TU Time Stamp2";
			this.gclTU_TimeStamp2.FieldName = "TIMESTAMP2";
			this.gclTU_TimeStamp2.Name = "gclTU_TimeStamp2";
			this.gclTU_TimeStamp2.Visible = true;
			this.gclTU_TimeStamp2.VisibleIndex = 7;
			// 
			// gclTU_Mode
			// 
			this.gclTU_Mode.Caption = "TU Mode";
			this.gclTU_Mode.FieldName = "MODE";
			this.gclTU_Mode.Name = "gclTU_Mode";
			this.gclTU_Mode.Visible = true;
			this.gclTU_Mode.VisibleIndex = 8;
			// 
			// gclTU_Consolidation
			// 
			this.gclTU_Consolidation.Caption = "TU Consolidation";
			this.gclTU_Consolidation.FieldName = "CONSOLIDATION";
			this.gclTU_Consolidation.Name = "gclTU_Consolidation";
			this.gclTU_Consolidation.Visible = true;
			this.gclTU_Consolidation.VisibleIndex = 9;
			// 
			// gridView4
			// 
			this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumn8,
				this.gridColumn9,
				this.gridColumn10,
				this.gridColumn11,
				this.gridColumn12});
			this.gridView4.GridControl = this.gridControl3;
			this.gridView4.Name = "gridView4";
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "Column8";
			this.gridColumn8.FieldName = "";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 0;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Column9";
			this.gridColumn9.FieldName = "";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 1;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "Column10";
			this.gridColumn10.FieldName = "";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 2;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "Column11";
			this.gridColumn11.FieldName = "";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 3;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "Column12";
			this.gridColumn12.FieldName = "";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 4;
			// 
			// gvBarRawData
			// 
			this.gvBarRawData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gclTP_Id,
				this.gclTP_Power,
				this.gclTP_Minutes,
				this.gclTP_Index,
				this.gclTP_Color,
				this.gclTP_Percentage,
				this.gclTP_EtaAverage});
			this.gvBarRawData.GridControl = this.gcBarRawData;
			this.gvBarRawData.Name = "gvBarRawData";
			// 
			// gclTP_Id
			// 
			this.gclTP_Id.Caption = "TP Id";
			this.gclTP_Id.FieldName = "TP_ID";
			this.gclTP_Id.Name = "gclTP_Id";
			this.gclTP_Id.Visible = true;
			this.gclTP_Id.VisibleIndex = 0;
			// 
			// gclTP_Power
			// 
			this.gclTP_Power.Caption = "TP Power";
			this.gclTP_Power.FieldName = "TP_POWER";
			this.gclTP_Power.Name = "gclTP_Power";
			this.gclTP_Power.Visible = true;
			this.gclTP_Power.VisibleIndex = 1;
			// 
			// gclTP_Minutes
			// 
			this.gclTP_Minutes.Caption = "TP Minutes";
			this.gclTP_Minutes.FieldName = "TP_MINUTES";
			this.gclTP_Minutes.Name = "gclTP_Minutes";
			this.gclTP_Minutes.Visible = true;
			this.gclTP_Minutes.VisibleIndex = 2;
			// 
			// gclTP_Index
			// 
			this.gclTP_Index.Caption = "TP Index";
			this.gclTP_Index.FieldName = "TP_INDEX";
			this.gclTP_Index.Name = "gclTP_Index";
			this.gclTP_Index.Visible = true;
			this.gclTP_Index.VisibleIndex = 3;
			// 
			// gclTP_Color
			// 
			this.gclTP_Color.Caption = "TP Color";
			this.gclTP_Color.FieldName = "TP_COLOR";
			this.gclTP_Color.Name = "gclTP_Color";
			this.gclTP_Color.Visible = true;
			this.gclTP_Color.VisibleIndex = 4;
			// 
			// gclTP_Percentage
			// 
			this.gclTP_Percentage.Caption = "TP Percentage";
			this.gclTP_Percentage.FieldName = "TP_PERCENTAGE";
			this.gclTP_Percentage.Name = "gclTP_Percentage";
			this.gclTP_Percentage.Visible = true;
			this.gclTP_Percentage.VisibleIndex = 5;
			// 
			// gclTP_EtaAverage
			// 
			this.gclTP_EtaAverage.Caption = "TP Eta Average";
			this.gclTP_EtaAverage.FieldName = "TP_ETA_AVG";
			this.gclTP_EtaAverage.Name = "gclTP_EtaAverage";
			this.gclTP_EtaAverage.Visible = true;
			this.gclTP_EtaAverage.VisibleIndex = 6;
			// 
			// gridView1
			// 
			this.gridView1.Name = "gridView1";
			// 
			// gridView3
			// 
			this.gridView3.Name = "gridView3";
			this.gclCaption.ColumnEdit = this.ribeCaption;
			this.gcUnits.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.ribeCaption});
			this.ribeCaption.Name = "ribeCaption";
			this.ribeCaption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.gclColor.ColumnEdit = this.riceColor;
			this.gcUnits.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.riceColor});
			this.riceColor.Name = "riceColor";
			this.gclVisible.ColumnEdit = this.riceVisible;
			this.gcUnits.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.riceVisible});
			this.riceVisible.Name = "riceVisible";
			this.gclShowInChart.ColumnEdit = this.ribeShowInChart;
			this.gcUnits.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.ribeShowInChart});
			this.ribeShowInChart.Name = "ribeShowInChart";
			this.gclCrsColor.ColumnEdit = this.riclCrsColor;
			this.gcCurrentData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.riclCrsColor});
			this.riclCrsColor.Name = "riclCrsColor";
			this.gclCmtColor.ColumnEdit = this.riceCmtColor;
			this.gcComments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.riceCmtColor});
			this.riceCmtColor.Name = "riceCmtColor";
			this.gclCrsColor2.ColumnEdit = this.riclCrsColor2;
			this.gcCurrentDataUnit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.riclCrsColor2});
			this.riclCrsColor2.Name = "riclCrsColor2";
			this.repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
			this.repositoryItemColorEdit3.Name = "repositoryItemColorEdit3";
			// 
			// iclImages
			// 
			// 
			// iclLargeImages
			// 
			// 
			// grbMainBand
			// 
			this.grbMainBand.Name = "grbMainBand";
			// 
			// toolTipController1
			// 
			// 
			// chartControl1 diagram
			// 
			DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
			this.chartControl1.Diagram = xyDiagram1;
			// 
			// chartControl2 diagram
			// 
			DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
			this.chartControl2.Diagram = xyDiagram2;
			// 
			// chartControl3 diagram
			// 
			DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
			this.chartControl3.Diagram = xyDiagram3;
			// 
			// frmChpPlantAnalysis2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1200, 800);
			this.Controls.Add(this.xtcTabs);
			this.Controls.Add(this.pccEtaAxisProperties);
			this.Controls.Add(this.pccDatabaseProperties);
			this.Controls.Add(this.pccPowerAxisProperties);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Name = "frmChpPlantAnalysis2";
			this.Ribbon = this.ribbon;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "frmChpPlantAnalysis2";
			this.beiAnalysisTitle.EditValueChanged += new System.EventHandler(this.beiAnalysisTitle_EditValueChanged);
			this.ribeCaption.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeCaption_ButtonClick);
			this.sbtEvaluate.Click += new System.EventHandler(this.sbtEvaluate_Click);
			this.gvRawData.ColumnFilterChanged += new System.EventHandler(this.gvRawData_ColumnFilterChanged);
			this.bciEfficiencyAutoScale.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciEfficiencyAutoScale_CheckedChanged);
			this.beiEfficiencyLower.EditValueChanged += new System.EventHandler(this.beiEfficiencyLower_EditValueChanged);
			this.beiEfficiencyUpper.EditValueChanged += new System.EventHandler(this.beiEfficiencyUpper_EditValueChanged);
			this.bciPowerAutoScale.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciPowerAutoScale_CheckedChanged);
			this.beiPowerLower.EditValueChanged += new System.EventHandler(this.beiPowerLower_EditValueChanged);
			this.beiPowerUpper.EditValueChanged += new System.EventHandler(this.beiPowerUpper_EditValueChanged);
			this.bbiPaEFitToVisible.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPaEFitToVisible_ItemClick);
			this.bbiPaEDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPaEDefault_ItemClick);
			this.beiLimitThreshold.EditValueChanged += new System.EventHandler(this.beiLimitThreshold_EditValueChanged);
			this.beiThreshold.EditValueChanged += new System.EventHandler(this.beiThreshold_EditValueChanged);
			this.ribeShowInChart.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeShowInChart_ButtonClick);
			this.bbiRefreshComments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefreshComments_ItemClick);
			this.bbiShiftSim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiShiftSim_ItemClick);
			this.gvUnits.DataSourceChanged += new System.EventHandler(this.gvUnits_DataSourceChanged);
			this.gvUnits.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvUnits_CustomDrawCell);
			this.gvUnits.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvUnits_CustomRowCellEdit);
			this.sbtClearSelected.Click += new System.EventHandler(this.sbtClearSelected_Click);
			this.sbtShowSelected.Click += new System.EventHandler(this.sbtShowSelected_Click);
			this.sbtHideSelected.Click += new System.EventHandler(this.sbtHideSelected_Click);
			this.chartControl1.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.chartControl1_CustomDrawSeriesPoint);
			this.bciShowAnnotations.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciShowAnnotations_CheckedChanged);
			this.bciLimitAnnotations.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciLimitAnnotations_CheckedChanged);
			this.beiAnnotationThreshold.EditValueChanged += new System.EventHandler(this.beiAnnotationThreshold_EditValueChanged);
			this.gvUnits2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUnits2_FocusedRowChanged);
			this.gvUnits2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvUnits2_CustomDrawCell);
			this.chartControl3.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControl3_CustomDrawCrosshair);
			this.gvBarRawData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvBarRawData_CustomDrawCell);
			this.gvCurrentDataUnit.EndSorting += new System.EventHandler(this.gvCurrentDataUnit_EndSorting);
			this.speMaxPower.EditValueChanged += new System.EventHandler(this.speMaxPower_EditValueChanged);
			this.speHighPower.EditValueChanged += new System.EventHandler(this.speHighPower_EditValueChanged);
			this.speMediumPower.EditValueChanged += new System.EventHandler(this.speMediumPower_EditValueChanged);
			this.speLowPower.EditValueChanged += new System.EventHandler(this.speLowPower_EditValueChanged);
			this.speNoPower.EditValueChanged += new System.EventHandler(this.speNoPower_EditValueChanged);
			this.xtcTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcTabs_SelectedPageChanged);
			this.sbtClearSelected2.Click += new System.EventHandler(this.sbtClearSelected2_Click);
			this.sbtShowSelected2.Click += new System.EventHandler(this.sbtShowSelected2_Click);
			this.sbtHideSelected2.Click += new System.EventHandler(this.sbtHideSelected2_Click);
			this.gvReferenceSeries.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvReferenceSeries_ShowingEditor);
			this.chkExpertMode.CheckedChanged += new System.EventHandler(this.chkExpertMode_CheckedChanged);
			this.ckbGroupByPower.CheckedChanged += new System.EventHandler(this.ckbGroupByPower_CheckedChanged);
			this.ckbGroupByUnit.CheckedChanged += new System.EventHandler(this.ckbGroupByUnit_CheckedChanged);
			this.sbtApplyRanges.Click += new System.EventHandler(this.sbtApplyRanges_Click);
			this.sbtApplyPreset.Click += new System.EventHandler(this.sbtApplyPreset_Click);
			this.gvUnits2.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvUnits2_SelectionChanged);
			this.gvBarRawData.EndSorting += new System.EventHandler(this.gvBarRawData_EndSorting);
			this.speMaxPower.Enter += new System.EventHandler(this.speMaxPower_Enter);
			this.dteTimeUnit.DrawItem += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.dteTimeUnit_DrawItem);
			this.dteTimeUnit.EditValueChanged += new System.EventHandler(this.dteTimeUnit_EditValueChanged);
			this.bbiSavePowerLevelsProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSavePowerLevelsProfile_ItemClick);
			this.bbiLoadPowerLevelsProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLoadPowerLevelsProfile_ItemClick);
			this.sbtDeleteReferenceSeries.Click += new System.EventHandler(this.sbtDeleteReferenceSeries_Click);
			this.bbiSaveReferenceSeriesProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveReferenceSeriesProfile_ItemClick);
			this.bbiLoadReferenceSeriesProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLoadReferenceSeriesProfile_ItemClick);
			this.chartControl3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartControl3_MouseDoubleClick);
			this.sbtApplyEtaAxisProperties.Click += new System.EventHandler(this.sbtApplyEtaAxisProperties_Click);
			this.sbtCancelEtaAxisProperties.Click += new System.EventHandler(this.sbtCancelEtaAxisProperties_Click);
			this.chkEtaAxisAuto.CheckedChanged += new System.EventHandler(this.chkEtaAxisAuto_CheckedChanged);
			this.speEtaAxisFrom.EditValueChanged += new System.EventHandler(this.speEtaAxisFrom_EditValueChanged);
			this.speEtaAxisTo.EditValueChanged += new System.EventHandler(this.speEtaAxisTo_EditValueChanged);
			this.speMaxPower.Leave += new System.EventHandler(this.speMaxPower_Leave);
			this.chartControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseDoubleClick);
			this.sbtSavePowerLevelsProfile.Click += new System.EventHandler(this.sbtSavePowerLevelsProfile_Click);
			this.sbtLoadPowerLevelsProfile.Click += new System.EventHandler(this.sbtLoadPowerLevelsProfile_Click);
			this.rgpGrouping.SelectedIndexChanged += new System.EventHandler(this.rgpGrouping_SelectedIndexChanged);
			this.gvCurrentData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCurrentData_CustomDrawCell);
			this.gvCurrentDataUnit.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCurrentDataUnit_CustomDrawCell);
			this.bbiPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintPreview_ItemClick);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChpPlantAnalysis2_FormClosing);
			this.rpgData.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.rpgData_CaptionButtonClick);
			this.sbtCloseDatabaseProperties.Click += new System.EventHandler(this.sbtCloseDatabaseProperties_Click);
			this.chkMaxPowerRangeCustomCaption.CheckedChanged += new System.EventHandler(this.chkMaxPowerRangeCustomCaption_CheckedChanged);
			this.chkHighPowerRangeCustomCaption.CheckedChanged += new System.EventHandler(this.chkHighPowerRangeCustomCaption_CheckedChanged);
			this.chkMediumPowerRangeCustomCaption.CheckedChanged += new System.EventHandler(this.chkMediumPowerRangeCustomCaption_CheckedChanged);
			this.chkLowPowerRangeCustomCaption.CheckedChanged += new System.EventHandler(this.chkLowPowerRangeCustomCaption_CheckedChanged);
			this.chkNoPowerRangeCustomCaption.CheckedChanged += new System.EventHandler(this.chkNoPowerRangeCustomCaption_CheckedChanged);
			this.txtMaxPowerRange.EditValueChanged += new System.EventHandler(this.txtMaxPowerRange_EditValueChanged);
			this.txtHighPowerRange.EditValueChanged += new System.EventHandler(this.txtHighPowerRange_EditValueChanged);
			this.txtMediumPowerRange.EditValueChanged += new System.EventHandler(this.txtMediumPowerRange_EditValueChanged);
			this.txtLowPowerRange.EditValueChanged += new System.EventHandler(this.txtLowPowerRange_EditValueChanged);
			this.txtNoPowerRange.EditValueChanged += new System.EventHandler(this.txtNoPowerRange_EditValueChanged);
			this.bbiEfficiencyPopup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEfficiencyPopup_ItemClick);
			this.bbiPowerPopup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPowerPopup_ItemClick);
			this.bbiAxisPopup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAxisPopup_ItemClick);
			this.bbiCrosshairPopup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCrosshairPopup_ItemClick);
			this.bbiDataPopup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDataPopup_ItemClick);
			this.sbtApplyPowerAxisProperties.Click += new System.EventHandler(this.sbtApplyPowerAxisProperties_Click);
			this.sbtCancelPowerAxisProperties.Click += new System.EventHandler(this.sbtCancelPowerAxisProperties_Click);
			this.chkPowerAxisAuto.CheckedChanged += new System.EventHandler(this.chkPowerAxisAuto_CheckedChanged);
			this.spePowerAxisFrom.EditValueChanged += new System.EventHandler(this.spePowerAxisFrom_EditValueChanged);
			this.spePowerAxisTo.EditValueChanged += new System.EventHandler(this.spePowerAxisTo_EditValueChanged);
			this.chartControl1.ObjectHotTracked += new DevExpress.XtraCharts.HotTrackEventHandler(this.chartControl1_ObjectHotTracked);
			this.chartControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseMove);
			this.chartControl1.ObjectSelected += new DevExpress.XtraCharts.HotTrackEventHandler(this.chartControl1_ObjectSelected);
			this.chartControl1.Click += new System.EventHandler(this.chartControl1_Click);
			this.chartControl1.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartControl1_CustomDrawCrosshair);
			this.riceVisible.CheckedChanged += new System.EventHandler(this.riceVisible_CheckedChanged);
			this.riceColor.EditValueChanged += new System.EventHandler(this.riceColor_EditValueChanged);
			this.gvUnits.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvUnits_MouseMove);
			this.gvUnits.MouseLeave += new System.EventHandler(this.gvUnits_MouseLeave);
			this.bbiImportRawData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportRawData_ItemClick);
			this.dtnDateNavigator.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.dtnDateNavigator_CustomDrawDayNumberCell);
			this.dtnDateNavigator.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dtnDateNavigator_MouseUp);
			this.bbiReplaceSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReplaceSelection_ItemClick);
			this.bbiAddSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddSelection_ItemClick);
			this.dtnDateNavigator.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtnDateNavigator_MouseDoubleClick);
			this.dtnDateNavigator.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dtnDateNavigator_MouseMove);
			this.dtnDateNavigator.MouseLeave += new System.EventHandler(this.dtnDateNavigator_MouseLeave);
			this.bbiSaveProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveProfile_ItemClick);
			this.bbiLoadProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLoadProfile_ItemClick);
			this.riseAnnotationThreshold.EditValueChanged += new System.EventHandler(this.riseAnnotationThreshold_EditValueChanged);
			this.bbiUseAsReference.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUseAsReference_ItemClick);
			this.gvReferenceSeries.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvReferenceSeries_CustomDrawCell);
			this.gvReferenceSeries.DataSourceChanged += new System.EventHandler(this.gvReferenceSeries_DataSourceChanged);
			this.gvReferenceSeries.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gvReferenceSeries_CustomDrawGroupRow);
			this.Shown += new System.EventHandler(this.frmChpPlantAnalysis2_Shown);
			this.gvUnits.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUnits_FocusedRowChanged);
			this.bciShowPoints.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciShowPoints_CheckedChanged);
			this.gvReferenceSeries.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvReferenceSeries_FocusedRowChanged);
			this.sbtAddRsdPoint.Click += new System.EventHandler(this.sbtAddRsdPoint_Click);
			this.sbtInsertRsdPoint.Click += new System.EventHandler(this.sbtInsertRsdPoint_Click);
			this.sbtRemoveRsdPoint.Click += new System.EventHandler(this.sbtRemoveRsdPoint_Click);
			this.sbtApplyRsdChanges.Click += new System.EventHandler(this.sbtApplyRsdChanges_Click);
			this.gvUnits.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvUnits_MouseUp);
			this.bbiClearUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClearUnit_ItemClick);
			this.gvUnits.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvUnits_MouseDown);
			this.bciShowCommentTable.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciShowCommentTable_CheckedChanged);
			this.bciSelectedOnly.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciSelectedOnly_CheckedChanged);
			this.chartControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseUp);
			this.chartControl1.CustomDrawSeries += new DevExpress.XtraCharts.CustomDrawSeriesEventHandler(this.chartControl1_CustomDrawSeries);
			this.abgvComments.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.abgvComments_RowClick);
			this.chartControl1.AxisWholeRangeChanged += new DevExpress.XtraCharts.AxisRangeChangedEventHandler(this.chartControl1_AxisWholeRangeChanged);
			this.bbiShowData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiShowData_ItemClick);
			this.ribeCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ribeCaption_MouseDown);
			this.gvReferenceSeries.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvReferenceSeries_CustomRowFilter);
			this.speRedUpper.EditValueChanged += new System.EventHandler(this.speRedUpper_EditValueChanged);
			this.speYellowUpper.EditValueChanged += new System.EventHandler(this.speYellowUpper_EditValueChanged);
			this.speGreenUpper.EditValueChanged += new System.EventHandler(this.speGreenUpper_EditValueChanged);
			this.speGreenLower.EditValueChanged += new System.EventHandler(this.speGreenLower_EditValueChanged);
			this.speYellowLower.EditValueChanged += new System.EventHandler(this.speYellowLower_EditValueChanged);
			this.speRedLower.EditValueChanged += new System.EventHandler(this.speRedLower_EditValueChanged);
			this.gcUnits.DataSourceChanged += new System.EventHandler(this.gcUnits_DataSourceChanged);
			this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
			this.cbeTimeUnitSelection.SelectedIndexChanged += new System.EventHandler(this.cbeTimeUnitSelection_SelectedIndexChanged);
			this.sbtApplyParametersOverwrite.Click += new System.EventHandler(this.sbtApplyParametersOverwrite_Click);
			this.cbeTimeUnit.SelectedIndexChanged += new System.EventHandler(this.cbeTimeUnit_SelectedIndexChanged);
			this.chkCondenseResults.CheckedChanged += new System.EventHandler(this.chkCondenseResults_CheckedChanged);
			this.sbtApplyParameters.Click += new System.EventHandler(this.sbtApplyParameters_Click);
			((System.ComponentModel.ISupportInitialize)(this.pumData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pumCrosshair)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pumAxis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pumPower)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pumEfficiency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBarRawData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcBarRawData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvUnits2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcUnits2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCurrentDataUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCurrentDataUnit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtcCurrentData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pumUnitsContextMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCurrentData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcCurrentData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcComments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvReferenceSeries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcReferenceSeries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pumCalendarContextMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pumShowInChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvUnits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcUnits)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvRawData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcRawData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtcTabs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iclLargeImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.iclImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
