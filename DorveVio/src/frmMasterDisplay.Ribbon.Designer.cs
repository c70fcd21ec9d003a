namespace DorveVio
{
    partial class frmMasterDisplay
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMasterDisplay));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imcImages = new DevExpress.Utils.ImageCollection(this.components);
            this.beiControls = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bbiDeleteControl = new DevExpress.XtraBars.BarButtonItem();
            this.beiMasterDisplayTitle = new DevExpress.XtraBars.BarEditItem();
            this.riteMasterDisplayTitle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.beiBackgroundPicture = new DevExpress.XtraBars.BarEditItem();
            this.ribeBackgroundPicture = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.beiControlType = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bbiAddNewGauge = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveMDProfile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLockWorkspace = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRefreshDataSource = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRebindItems = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemoveValue = new DevExpress.XtraBars.BarButtonItem();
            this.beiWidth = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.beiHeight = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.bbiAddDatabaseValue = new DevExpress.XtraBars.BarButtonItem();
            this.bbiChangeGaugeType = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCopyControl = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPasteControl = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPasteControl2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAddTextField = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFitScreenSize = new DevExpress.XtraBars.BarButtonItem();
            this.iclLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.rpcMasterDisplay = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rbpMasterDisplay = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDimensions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgValues = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSelectControl = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgAddControl = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgProfile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDatasource = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgMode = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlScrollArea = new DevExpress.XtraEditors.PanelControl();
            this.templateMasterDisplayLabelGauge = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge7 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.labelComponent38 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.templateLinearScaleGauge = new DevExpress.XtraGauges.Win.GaugeControl();
            this.linearGauge1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
            this.linearScaleBackgroundLayerComponent4 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent4 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.labelComponent35 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent36 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent37 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.linearScaleLevelComponent4 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent();
            this.templateWideCircularGauge = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge4 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent5 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent5 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent13 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent22 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent31 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleNeedleComponent5 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.templateQuarterCircularGaugeLeft = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge6 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent9 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent9 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent20 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent21 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent26 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleNeedleComponent9 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.templateHalfCircularGauge = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge2 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent8 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent8 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent18 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent19 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent27 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleNeedleComponent8 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.templateThreeFourthCircularGauge = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge5 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent6 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent6 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent14 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent15 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent28 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleNeedleComponent6 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.templateQuarterCircularGauge = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge3 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent6 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent24 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent25 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleNeedleComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.templateDigitalGauge = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGauge1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.labelComponent5 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent9 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent29 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.templateCircularGauge = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent2 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent4 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent32 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleNeedleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.linearScaleBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent3 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.labelComponent33 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent34 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.linearScaleLevelComponent3 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent();
            this.linearScaleBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.labelComponent16 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent17 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent30 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.linearScaleLevelComponent2 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent();
            this.arcScaleBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent3 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleNeedleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.linearScaleBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleBackgroundLayerComponent();
            this.linearScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
            this.labelComponent7 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent8 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.linearScaleLevelComponent1 = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleLevelComponent();
            this.arcScaleBackgroundLayerComponent4 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent4 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleNeedleComponent4 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.trlHotWatchItems = new DevExpress.XtraTreeList.TreeList();
            this.tlcId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSerial = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcValueId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcHotListItemObject = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDeviceCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcValueCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDatabaseCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dpnProperties = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pnlDoNotDisappearAgain = new DevExpress.XtraEditors.PanelControl();
            this.tbcAlphaCorrection = new DevExpress.XtraEditors.TrackBarControl();
            this.tbcZoom = new DevExpress.XtraEditors.TrackBarControl();
            this.lblTextColor = new DevExpress.XtraEditors.LabelControl();
            this.clrTextColor = new DevExpress.XtraEditors.ColorEdit();
            this.mceAlphaCorrection = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblAlphaCorrection = new DevExpress.XtraEditors.LabelControl();
            this.lblBackgroundColor = new DevExpress.XtraEditors.LabelControl();
            this.clrBackgroundColor = new DevExpress.XtraEditors.ColorEdit();
            this.chkShowTimeStamp = new DevExpress.XtraEditors.CheckEdit();
            this.lblCustomCaption = new DevExpress.XtraEditors.LabelControl();
            this.mceZoom = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.txtCustomCaption = new DevExpress.XtraEditors.TextEdit();
            this.mceYCoordinate = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblCustomUnitCaption = new DevExpress.XtraEditors.LabelControl();
            this.mceXCoordinate = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblLowerLimt = new DevExpress.XtraEditors.LabelControl();
            this.mceUpperLimit = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblUpperLimit = new DevExpress.XtraEditors.LabelControl();
            this.mceLowerLimit = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblZoom = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomUnitCaption = new DevExpress.XtraEditors.TextEdit();
            this.lblXCoordinate = new DevExpress.XtraEditors.LabelControl();
            this.lblYCoordinate = new DevExpress.XtraEditors.LabelControl();
            this.arcScaleComponent7 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleBackgroundLayerComponent7 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleNeedleComponent7 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.labelComponent12 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent11 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent10 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent1 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent23 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pumGaugeContext = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imcImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteMasterDisplayTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeBackgroundPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScrollArea)).BeginInit();
            this.pnlScrollArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linearScaleLevelComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlHotWatchItems)).BeginInit();
            this.dpnProperties.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDoNotDisappearAgain)).BeginInit();
            this.pnlDoNotDisappearAgain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAlphaCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAlphaCorrection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcZoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrTextColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceAlphaCorrection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBackgroundColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTimeStamp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceZoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceYCoordinate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceXCoordinate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceUpperLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceLowerLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomUnitCaption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumGaugeContext)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.imcImages;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.beiControls,
            this.bbiDeleteControl,
            this.beiMasterDisplayTitle,
            this.beiBackgroundPicture,
            this.beiControlType,
            this.bbiAddNewGauge,
            this.bbiSaveMDProfile,
            this.bbiLockWorkspace,
            this.bbiRefreshDataSource,
            this.bbiRebindItems,
            this.bbiRemoveValue,
            this.beiWidth,
            this.beiHeight,
            this.bbiAddDatabaseValue,
            this.bbiChangeGaugeType,
            this.bbiCopyControl,
            this.bbiPasteControl,
            this.bbiPasteControl2,
            this.bbiAddTextField,
            this.bbiFitScreenSize});
            this.ribbon.LargeImages = this.iclLarge;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 46;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.rpcMasterDisplay});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.riteMasterDisplayTitle,
            this.ribeBackgroundPicture,
            this.repositoryItemComboBox2,
            this.repositoryItemImageComboBox1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4});
            this.ribbon.Size = new System.Drawing.Size(1720, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // imcImages
            // 
            this.imcImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imcImages.ImageStream")));
            this.imcImages.Images.SetKeyName(55, "recycle16.png");
            this.imcImages.Images.SetKeyName(56, "text_normal16.png");
            this.imcImages.Images.SetKeyName(57, "fit_to_size16.png");
            // 
            // beiControls
            // 
            this.beiControls.Caption = "beiControls";
            this.beiControls.Edit = this.repositoryItemComboBox1;
            this.beiControls.Id = 2;
            this.beiControls.Name = "beiControls";
            this.beiControls.Width = 125;
            this.beiControls.EditValueChanged += new System.EventHandler(this.beiControls_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bbiDeleteControl
            // 
            this.bbiDeleteControl.Caption = "bbiDeleteControl";
            this.bbiDeleteControl.Enabled = false;
            this.bbiDeleteControl.Id = 3;
            this.bbiDeleteControl.Name = "bbiDeleteControl";
            this.bbiDeleteControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeleteControl_ItemClick);
            // 
            // beiMasterDisplayTitle
            // 
            this.beiMasterDisplayTitle.Caption = "beiMasterDisplayTitle";
            this.beiMasterDisplayTitle.Edit = this.riteMasterDisplayTitle;
            this.beiMasterDisplayTitle.Id = 6;
            this.beiMasterDisplayTitle.Name = "beiMasterDisplayTitle";
            this.beiMasterDisplayTitle.Width = 150;
            this.beiMasterDisplayTitle.EditValueChanged += new System.EventHandler(this.beiMasterDisplayTitle_EditValueChanged);
            // 
            // riteMasterDisplayTitle
            // 
            this.riteMasterDisplayTitle.AutoHeight = false;
            this.riteMasterDisplayTitle.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.riteMasterDisplayTitle.MaxLength = 16;
            this.riteMasterDisplayTitle.Name = "riteMasterDisplayTitle";
            this.riteMasterDisplayTitle.EditValueChanged += new System.EventHandler(this.riteMasterDisplayTitle_EditValueChanged);
            // 
            // beiBackgroundPicture
            // 
            this.beiBackgroundPicture.Caption = "beiBackgroundPicture";
            this.beiBackgroundPicture.Edit = this.ribeBackgroundPicture;
            this.beiBackgroundPicture.Id = 7;
            this.beiBackgroundPicture.Name = "beiBackgroundPicture";
            this.beiBackgroundPicture.Width = 150;
            this.beiBackgroundPicture.EditValueChanged += new System.EventHandler(this.beiBackgroundPicture_EditValueChanged);
            // 
            // ribeBackgroundPicture
            // 
            this.ribeBackgroundPicture.AutoHeight = false;
            this.ribeBackgroundPicture.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ribeBackgroundPicture.Name = "ribeBackgroundPicture";
            this.ribeBackgroundPicture.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeBackgroundPicture.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeBackgroundPicture_ButtonPressed);
            // 
            // beiControlType
            // 
            this.beiControlType.Caption = "beiControlType";
            this.beiControlType.Edit = this.repositoryItemComboBox2;
            this.beiControlType.Id = 11;
            this.beiControlType.Name = "beiControlType";
            this.beiControlType.Width = 125;
            this.beiControlType.EditValueChanged += new System.EventHandler(this.beiControlType_EditValueChanged);
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bbiAddNewGauge
            // 
            this.bbiAddNewGauge.Caption = "bbiAddNewGauge";
            this.bbiAddNewGauge.Id = 12;
            this.bbiAddNewGauge.ImageIndex = 29;
            this.bbiAddNewGauge.LargeImageIndex = 29;
            this.bbiAddNewGauge.Name = "bbiAddNewGauge";
            this.bbiAddNewGauge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddNewGauge_ItemClick);
            // 
            // bbiSaveMDProfile
            // 
            this.bbiSaveMDProfile.Caption = "bbiSaveMDProfile";
            this.bbiSaveMDProfile.Id = 14;
            this.bbiSaveMDProfile.ImageIndex = 4;
            this.bbiSaveMDProfile.LargeImageIndex = 4;
            this.bbiSaveMDProfile.Name = "bbiSaveMDProfile";
            this.bbiSaveMDProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveMDProfile_ItemClick);
            // 
            // bbiLockWorkspace
            // 
            this.bbiLockWorkspace.Caption = "bbiLockWorkspace";
            this.bbiLockWorkspace.Id = 15;
            this.bbiLockWorkspace.ImageIndex = 37;
            this.bbiLockWorkspace.LargeImageIndex = 37;
            this.bbiLockWorkspace.Name = "bbiLockWorkspace";
            this.bbiLockWorkspace.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiLockWorkspace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLockWorkspace_ItemClick);
            // 
            // bbiRefreshDataSource
            // 
            this.bbiRefreshDataSource.Caption = "bbiRefreshDataSource";
            this.bbiRefreshDataSource.Id = 16;
            this.bbiRefreshDataSource.Name = "bbiRefreshDataSource";
            this.bbiRefreshDataSource.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefreshDataSource_ItemClick);
            // 
            // bbiRebindItems
            // 
            this.bbiRebindItems.Caption = "bbiRebindItems";
            this.bbiRebindItems.Id = 17;
            this.bbiRebindItems.Name = "bbiRebindItems";
            this.bbiRebindItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRebindItems_ItemClick);
            // 
            // bbiRemoveValue
            // 
            this.bbiRemoveValue.Caption = "bbiRemoveValue";
            this.bbiRemoveValue.Id = 18;
            this.bbiRemoveValue.Name = "bbiRemoveValue";
            this.bbiRemoveValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveValue_ItemClick);
            // 
            // beiWidth
            // 
            this.beiWidth.Caption = "beiWidth";
            this.beiWidth.Edit = this.repositoryItemSpinEdit3;
            this.beiWidth.Id = 22;
            this.beiWidth.Name = "beiWidth";
            this.beiWidth.Width = 75;
            this.beiWidth.EditValueChanged += new System.EventHandler(this.beiWidth_EditValueChanged);
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.IsFloatValue = false;
            this.repositoryItemSpinEdit3.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.MinValue = new decimal(new int[] {
            640,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // beiHeight
            // 
            this.beiHeight.Caption = "beiHeight";
            this.beiHeight.Edit = this.repositoryItemSpinEdit4;
            this.beiHeight.Id = 23;
            this.beiHeight.Name = "beiHeight";
            this.beiHeight.Width = 75;
            this.beiHeight.EditValueChanged += new System.EventHandler(this.beiHeight_EditValueChanged);
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.IsFloatValue = false;
            this.repositoryItemSpinEdit4.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit4.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit4.MinValue = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // bbiAddDatabaseValue
            // 
            this.bbiAddDatabaseValue.Caption = "bbiAddDatabaseValue";
            this.bbiAddDatabaseValue.Id = 25;
            this.bbiAddDatabaseValue.Name = "bbiAddDatabaseValue";
            this.bbiAddDatabaseValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddDatabaseValue_ItemClick);
            // 
            // bbiChangeGaugeType
            // 
            this.bbiChangeGaugeType.Caption = "bbiChangeGaugeType";
            this.bbiChangeGaugeType.Enabled = false;
            this.bbiChangeGaugeType.Id = 30;
            this.bbiChangeGaugeType.ImageIndex = 55;
            this.bbiChangeGaugeType.LargeImageIndex = 55;
            this.bbiChangeGaugeType.Name = "bbiChangeGaugeType";
            this.bbiChangeGaugeType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiChangeGaugeType_ItemClick);
            // 
            // bbiCopyControl
            // 
            this.bbiCopyControl.Caption = "bbiCopyControl";
            this.bbiCopyControl.Enabled = false;
            this.bbiCopyControl.Id = 33;
            this.bbiCopyControl.Name = "bbiCopyControl";
            this.bbiCopyControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCopyControl_ItemClick);
            // 
            // bbiPasteControl
            // 
            this.bbiPasteControl.Caption = "bbiPasteControl";
            this.bbiPasteControl.Enabled = false;
            this.bbiPasteControl.Id = 34;
            this.bbiPasteControl.Name = "bbiPasteControl";
            this.bbiPasteControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPasteControl_ItemClick);
            // 
            // bbiPasteControl2
            // 
            this.bbiPasteControl2.Caption = "bbiPasteControl2";
            this.bbiPasteControl2.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbiPasteControl2.Id = 36;
            this.bbiPasteControl2.Name = "bbiPasteControl2";
            this.bbiPasteControl2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPasteControl2_ItemClick);
            // 
            // bbiAddTextField
            // 
            this.bbiAddTextField.Caption = "bbiAddTextField";
            this.bbiAddTextField.Enabled = false;
            this.bbiAddTextField.Id = 44;
            this.bbiAddTextField.ImageIndex = 56;
            this.bbiAddTextField.LargeImageIndex = 56;
            this.bbiAddTextField.Name = "bbiAddTextField";
            this.bbiAddTextField.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiAddTextField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddTextField_ItemClick);
            // 
            // bbiFitScreenSize
            // 
            this.bbiFitScreenSize.Caption = "bbiFitScreenSize";
            this.bbiFitScreenSize.Id = 45;
            this.bbiFitScreenSize.ImageIndex = 57;
            this.bbiFitScreenSize.LargeImageIndex = 57;
            this.bbiFitScreenSize.Name = "bbiFitScreenSize";
            this.bbiFitScreenSize.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiFitScreenSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFitScreenSize_ItemClick);
            // 
            // iclLarge
            // 
            this.iclLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.iclLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclLarge.ImageStream")));
            this.iclLarge.Images.SetKeyName(55, "recycle32.png");
            this.iclLarge.Images.SetKeyName(56, "text_normal32.png");
            this.iclLarge.Images.SetKeyName(57, "fit_to_size32.png");
            // 
            // rpcMasterDisplay
            // 
            this.rpcMasterDisplay.Color = System.Drawing.Color.Empty;
            this.rpcMasterDisplay.Name = "rpcMasterDisplay";
            this.rpcMasterDisplay.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpMasterDisplay});
            this.rpcMasterDisplay.Text = "rpcMasterDisplay";
            // 
            // rbpMasterDisplay
            // 
            this.rbpMasterDisplay.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgSettings,
            this.rpgDimensions,
            this.rpgValues,
            this.rpgSelectControl,
            this.rpgAddControl,
            this.rpgProfile,
            this.rpgDatasource,
            this.rpgMode});
            this.rbpMasterDisplay.Name = "rbpMasterDisplay";
            this.rbpMasterDisplay.Text = "rbpMasterDisplay";
            // 
            // rpgSettings
            // 
            this.rpgSettings.ItemLinks.Add(this.beiMasterDisplayTitle);
            this.rpgSettings.ItemLinks.Add(this.beiBackgroundPicture);
            this.rpgSettings.Name = "rpgSettings";
            this.rpgSettings.ShowCaptionButton = false;
            this.rpgSettings.Text = "rpgSettings";
            // 
            // rpgDimensions
            // 
            this.rpgDimensions.ItemLinks.Add(this.beiWidth);
            this.rpgDimensions.ItemLinks.Add(this.beiHeight);
            this.rpgDimensions.ItemLinks.Add(this.bbiFitScreenSize);
            this.rpgDimensions.Name = "rpgDimensions";
            this.rpgDimensions.ShowCaptionButton = false;
            this.rpgDimensions.Text = "rpgDimensions";
            // 
            // rpgValues
            // 
            this.rpgValues.ItemLinks.Add(this.bbiRemoveValue);
            this.rpgValues.ItemLinks.Add(this.bbiAddDatabaseValue);
            this.rpgValues.Name = "rpgValues";
            this.rpgValues.ShowCaptionButton = false;
            this.rpgValues.Text = "rpgValues";
            // 
            // rpgSelectControl
            // 
            this.rpgSelectControl.Name = "rpgSelectControl";
            this.rpgSelectControl.ShowCaptionButton = false;
            this.rpgSelectControl.Text = "rpgSelectControl";
            this.rpgSelectControl.Visible = false;
            // 
            // rpgAddControl
            // 
            this.rpgAddControl.ItemLinks.Add(this.bbiAddNewGauge);
            this.rpgAddControl.ItemLinks.Add(this.bbiAddTextField);
            this.rpgAddControl.ItemLinks.Add(this.beiControls);
            this.rpgAddControl.ItemLinks.Add(this.beiControlType);
            this.rpgAddControl.ItemLinks.Add(this.bbiChangeGaugeType);
            this.rpgAddControl.ItemLinks.Add(this.bbiDeleteControl);
            this.rpgAddControl.ItemLinks.Add(this.bbiCopyControl);
            this.rpgAddControl.ItemLinks.Add(this.bbiPasteControl);
            this.rpgAddControl.Name = "rpgAddControl";
            this.rpgAddControl.ShowCaptionButton = false;
            this.rpgAddControl.Text = "rpgAddControl";
            // 
            // rpgProfile
            // 
            this.rpgProfile.ItemLinks.Add(this.bbiSaveMDProfile);
            this.rpgProfile.Name = "rpgProfile";
            this.rpgProfile.ShowCaptionButton = false;
            this.rpgProfile.Text = "rpgProfile";
            // 
            // rpgDatasource
            // 
            this.rpgDatasource.ItemLinks.Add(this.bbiRefreshDataSource);
            this.rpgDatasource.ItemLinks.Add(this.bbiRebindItems);
            this.rpgDatasource.Name = "rpgDatasource";
            this.rpgDatasource.ShowCaptionButton = false;
            this.rpgDatasource.Text = "rpgDatasource";
            // 
            // rpgMode
            // 
            this.rpgMode.ItemLinks.Add(this.bbiLockWorkspace);
            this.rpgMode.Name = "rpgMode";
            this.rpgMode.ShowCaptionButton = false;
            this.rpgMode.Text = "rpgMode";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 846);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1720, 31);
            this.ribbonStatusBar.Visible = false;
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.xtraScrollableControl1);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(200, 144);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(1358, 702);
            this.clientPanel.TabIndex = 2;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AllowDrop = true;
            this.xtraScrollableControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.xtraScrollableControl1.Controls.Add(this.pnlScrollArea);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1358, 702);
            this.xtraScrollableControl1.TabIndex = 1;
            this.xtraScrollableControl1.Scroll += new DevExpress.XtraEditors.XtraScrollEventHandler(this.xtraScrollableControl1_Scroll);
            this.xtraScrollableControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.xtraScrollableControl1_DragDrop);
            this.xtraScrollableControl1.DragEnter += new System.Windows.Forms.DragEventHandler(this.xtraScrollableControl1_DragEnter);
            this.xtraScrollableControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.xtraScrollableControl1_MouseDown);
            this.xtraScrollableControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.xtraScrollableControl1_MouseMove);
            // 
            // pnlScrollArea
            // 
            this.pnlScrollArea.AllowDrop = true;
            this.pnlScrollArea.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlScrollArea.Controls.Add(this.templateMasterDisplayLabelGauge);
            this.pnlScrollArea.Controls.Add(this.templateLinearScaleGauge);
            this.pnlScrollArea.Controls.Add(this.templateWideCircularGauge);
            this.pnlScrollArea.Controls.Add(this.templateQuarterCircularGaugeLeft);
            this.pnlScrollArea.Controls.Add(this.templateHalfCircularGauge);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
