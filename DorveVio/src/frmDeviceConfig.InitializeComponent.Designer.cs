namespace DorveVio
{
    using global::CydeTia;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Resources;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;

    public partial class frmDeviceConfig : RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceConfig));
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imcImages = new DevExpress.Utils.ImageCollection(this.components);
            this.bbiSaveFile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLoadFile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWriteChanges = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCancelChanges = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAddVirtualDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemoveVirtualDevice = new DevExpress.XtraBars.BarButtonItem();
            this.rgbiSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.bbiEnglish = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerman = new DevExpress.XtraBars.BarButtonItem();
            this.bciAutoSubmit = new DevExpress.XtraBars.BarCheckItem();
            this.beiStatus = new DevExpress.XtraBars.BarEditItem();
            this.bsiFiles = new DevExpress.XtraBars.BarSubItem();
            this.bsiChanges = new DevExpress.XtraBars.BarSubItem();
            this.bsiVirtualDevices = new DevExpress.XtraBars.BarSubItem();
            this.bsiVirtualDevicesAdd = new DevExpress.XtraBars.BarSubItem();
            this.bsiHelp = new DevExpress.XtraBars.BarSubItem();
            this.bbiQuit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.beiDevices = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.bbiSaveChartValues = new DevExpress.XtraBars.BarButtonItem();
            this.beiActiveChartValues = new DevExpress.XtraBars.BarEditItem();
            this.bbiTimeUnitChartMinute = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeUnitChartHour = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeUnitChartDay = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeUnitChartWeek = new DevExpress.XtraBars.BarButtonItem();
            this.bciChartLock = new DevExpress.XtraBars.BarCheckItem();
            this.bciChartShowLegend = new DevExpress.XtraBars.BarCheckItem();
            this.bbiReset = new DevExpress.XtraBars.BarButtonItem();
            this.bbiIdentifyDevice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiActiveChartValues = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDefinedScales = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveChartProfile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLoadChartProfile = new DevExpress.XtraBars.BarButtonItem();
            this.bsiTimeMode = new DevExpress.XtraBars.BarSubItem();
            this.bsiTimeModeMinute = new DevExpress.XtraBars.BarSubItem();
            this.bbiTimeModeMinute1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeModeMinute5 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeModeMinute15 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeModeMinute30 = new DevExpress.XtraBars.BarButtonItem();
            this.bsiTimeModeHour = new DevExpress.XtraBars.BarSubItem();
            this.bbiTimeModeHour1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeModeHour3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeModeHour6 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeModeHour9 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeModeHour12 = new DevExpress.XtraBars.BarButtonItem();
            this.bsiTimeModeDay = new DevExpress.XtraBars.BarSubItem();
            this.bbiTimeModeDay1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeModeDay7 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeModeDay30 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveChartData = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLoadChartData = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemoveDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLogin = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLogout = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportELOG = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfigurationOverview = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDataLogger = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFirmwareUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFactorySettings = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCycleSim = new DevExpress.XtraBars.BarButtonItem();
            this.iclLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rbpGeneral = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDevices = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgStatus = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgChanges = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgAccess = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgConfigurationOverview = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgFirmware = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgQuit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDebug = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieActiveChartValues = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.rieChartTimeUnit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rieChartShowLegend = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.pnlRefreshing = new DevExpress.XtraEditors.PanelControl();
            this.xtcChannels = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.trlAwaitingData = new DevExpress.XtraTreeList.TreeList();
            this.tlcDataId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcIcon = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDataCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lblWaiting = new System.Windows.Forms.Label();
            this.lstDevices = new System.Windows.Forms.ListBox();
            this.cmsLabel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiWatch = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiLogIn = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiLogOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiLogLocal = new System.Windows.Forms.ToolStripMenuItem();
            this.tcbLogLocalIntervals = new System.Windows.Forms.ToolStripComboBox();
            this.tmiLogSD = new System.Windows.Forms.ToolStripMenuItem();
            this.tcbLogSdIntervals = new System.Windows.Forms.ToolStripComboBox();
            this.tmiLogSdDifferential = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiResetDigitalIntegrator = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiLogSD2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tcbLogSd2Intervals = new System.Windows.Forms.ToolStripComboBox();
            this.tmiLogSD2Differential = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiLogSD_Alt = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiLogSdYesNo = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiLogSD2_Alt = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiLogSd2YesNo = new System.Windows.Forms.ToolStripMenuItem();
            this.tddWatch = new System.Windows.Forms.ToolStripDropDown();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.cmsHotWatch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmiRemoveWatch = new System.Windows.Forms.ToolStripMenuItem();
            this.pumErrors = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pumWatch = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pumChanges = new DevExpress.XtraBars.PopupMenu(this.components);
            this.imcStatusLeds = new DevExpress.Utils.ImageCollection(this.components);
            this.iclSmallLimitatorModes = new DevExpress.Utils.ImageCollection(this.components);
            this.iclLargeLimitatorModes = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imcImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieActiveChartValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieChartTimeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieChartShowLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRefreshing)).BeginInit();
            this.pnlRefreshing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcChannels)).BeginInit();
            this.xtcChannels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlAwaitingData)).BeginInit();
            this.cmsLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            this.cmsHotWatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumWatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imcStatusLeds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclSmallLimitatorModes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLargeLimitatorModes)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.AllowFocused = false;
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            this.repositoryItemPictureEdit5.ReadOnly = true;
            this.repositoryItemPictureEdit5.ShowMenu = false;
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.imcImages;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiSaveFile,
            this.bbiLoadFile,
            this.bbiWriteChanges,
            this.bbiCancelChanges,
            this.bbiAddVirtualDevice,
            this.bbiRemoveVirtualDevice,
            this.rgbiSkins,
            this.bbiEnglish,
            this.bbiGerman,
            this.bciAutoSubmit,
            this.beiStatus,
            this.bsiFiles,
            this.bsiChanges,
            this.bsiVirtualDevices,
            this.bsiHelp,
            this.bbiQuit,
            this.bbiStatus,
            this.barSubItem1,
            this.barButtonItem1,
            this.beiDevices,
            this.bbiSaveChartValues,
            this.beiActiveChartValues,
            this.bbiTimeUnitChartMinute,
            this.bbiTimeUnitChartHour,
            this.bbiTimeUnitChartDay,
            this.bbiTimeUnitChartWeek,
            this.bciChartLock,
            this.bciChartShowLegend,
            this.bsiVirtualDevicesAdd,
            this.bbiReset,
            this.bbiIdentifyDevice,
            this.barButtonItem2,
            this.bbiActiveChartValues,
            this.bbiDefinedScales,
            this.bbiSaveChartProfile,
            this.bbiLoadChartProfile,
            this.bsiTimeMode,
            this.bsiTimeModeMinute,
            this.bsiTimeModeHour,
            this.bsiTimeModeDay,
            this.bbiTimeModeMinute1,
            this.bbiTimeModeMinute5,
            this.bbiTimeModeMinute15,
            this.bbiTimeModeMinute30,
            this.bbiTimeModeHour1,
            this.bbiTimeModeHour3,
            this.bbiTimeModeHour6,
            this.bbiTimeModeHour9,
            this.bbiTimeModeHour12,
            this.bbiTimeModeDay1,
            this.bbiTimeModeDay7,
            this.bbiTimeModeDay30,
            this.bbiSaveChartData,
            this.bbiLoadChartData,
            this.bbiRemoveDevice,
            this.bbiLogin,
            this.bbiLogout,
            this.bbiExportELOG,
            this.bbiConfigurationOverview,
            this.bbiDataLogger,
            this.bbiFirmwareUpdate,
            this.bbiFactorySettings,
            this.bbiCycleSim});
            this.ribbon.LargeImages = this.iclLarge;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbon.PageCategoryAlignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemPictureEdit3,
            this.repositoryItemImageComboBox1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.rieActiveChartValues,
            this.rieChartTimeUnit,
            this.rieChartShowLegend,
            this.repositoryItemTrackBar1});
            this.ribbon.Size = new System.Drawing.Size(1555, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Visible = false;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
            // 
            // imcImages
            // 
            this.imcImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imcImages.ImageStream")));
            this.imcImages.Images.SetKeyName(59, "data_refresh16.png");
            this.imcImages.Images.SetKeyName(60, "data_forbidden16.png");
            this.imcImages.Images.SetKeyName(61, "infobub16.png");
            this.imcImages.Images.SetKeyName(62, "cpu16.png");
            // 
            // bbiSaveFile
            // 
            this.bbiSaveFile.Caption = "barButtonItem1";
            this.bbiSaveFile.Id = 11;
            this.bbiSaveFile.ImageIndex = 4;
            this.bbiSaveFile.LargeImageIndex = 4;
            this.bbiSaveFile.Name = "bbiSaveFile";
            this.bbiSaveFile.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.bbiSaveFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveFile_ItemClick);
            // 
            // bbiLoadFile
            // 
            this.bbiLoadFile.Caption = "barButtonItem2";
            this.bbiLoadFile.Id = 12;
            this.bbiLoadFile.ImageIndex = 5;
            this.bbiLoadFile.LargeImageIndex = 5;
            this.bbiLoadFile.Name = "bbiLoadFile";
            this.bbiLoadFile.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.bbiLoadFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLoadFile_ItemClick);
            // 
            // bbiWriteChanges
            // 
            this.bbiWriteChanges.Caption = "barButtonItem1";
            this.bbiWriteChanges.Id = 13;
            this.bbiWriteChanges.ImageIndex = 6;
            this.bbiWriteChanges.LargeImageIndex = 6;
            this.bbiWriteChanges.Name = "bbiWriteChanges";
            this.bbiWriteChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiWriteChanges_ItemClick);
            // 
            // bbiCancelChanges
            // 
            this.bbiCancelChanges.Caption = "barButtonItem2";
            this.bbiCancelChanges.Id = 14;
            this.bbiCancelChanges.ImageIndex = 7;
            this.bbiCancelChanges.LargeImageIndex = 7;
            this.bbiCancelChanges.Name = "bbiCancelChanges";
            this.bbiCancelChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCancelChanges_ItemClick);
            // 
            // bbiAddVirtualDevice
            // 
            this.bbiAddVirtualDevice.Id = 153;
            this.bbiAddVirtualDevice.Name = "bbiAddVirtualDevice";
            // 
            // bbiRemoveVirtualDevice
            // 
            this.bbiRemoveVirtualDevice.Id = 154;
            this.bbiRemoveVirtualDevice.Name = "bbiRemoveVirtualDevice";
            // 
            // rgbiSkins
            // 
            this.rgbiSkins.Id = 156;
            this.rgbiSkins.Name = "rgbiSkins";
            // 
            // bbiEnglish
            // 
            this.bbiEnglish.Id = 157;
            this.bbiEnglish.Name = "bbiEnglish";
            // 
            // bbiGerman
            // 
            this.bbiGerman.Id = 158;
            this.bbiGerman.Name = "bbiGerman";
            // 
            // bciAutoSubmit
            // 
            this.bciAutoSubmit.Caption = "Auto-Submit";
            this.bciAutoSubmit.Id = 39;
            this.bciAutoSubmit.ImageIndex = 18;
            this.bciAutoSubmit.LargeImageIndex = 18;
            this.bciAutoSubmit.Name = "bciAutoSubmit";
            this.bciAutoSubmit.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciAutoSubmit_CheckedChanged);
            // 
            // beiStatus
            // 
            this.beiStatus.Edit = this.repositoryItemPictureEdit5;
            this.beiStatus.EditHeight = 38;
            this.beiStatus.Id = 47;
            this.beiStatus.Name = "beiStatus";
            this.beiStatus.Width = 32;
            // 
            // bsiFiles
            // 
            this.bsiFiles.Caption = "barSubItem1";
            this.bsiFiles.Id = 59;
            this.bsiFiles.ImageIndex = 4;
            this.bsiFiles.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSaveFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLoadFile)});
            this.bsiFiles.Name = "bsiFiles";
            // 
            // bsiChanges
            // 
            this.bsiChanges.Caption = "barSubItem2";
            this.bsiChanges.Id = 60;
            this.bsiChanges.ImageIndex = 19;
            this.bsiChanges.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiWriteChanges),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCancelChanges),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciAutoSubmit)});
            this.bsiChanges.Name = "bsiChanges";
            // 
            // bsiVirtualDevices
            // 
            this.bsiVirtualDevices.Caption = "barSubItem3";
            this.bsiVirtualDevices.Id = 61;
            this.bsiVirtualDevices.ImageIndex = 1;
            this.bsiVirtualDevices.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiVirtualDevicesAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAddVirtualDevice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRemoveVirtualDevice)});
            this.bsiVirtualDevices.Name = "bsiVirtualDevices";
            this.bsiVirtualDevices.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bsiVirtualDevicesAdd
            // 
            this.bsiVirtualDevicesAdd.Caption = "barSubItem5";
            this.bsiVirtualDevicesAdd.Id = 118;
            this.bsiVirtualDevicesAdd.ImageIndex = 3;
            this.bsiVirtualDevicesAdd.LargeImageIndex = 3;
            this.bsiVirtualDevicesAdd.Name = "bsiVirtualDevicesAdd";
            // 
            // bsiHelp
            // 
            this.bsiHelp.Caption = "barSubItem4";
            this.bsiHelp.Id = 62;
            this.bsiHelp.ImageIndex = 20;
            this.bsiHelp.Name = "bsiHelp";
            // 
            // bbiQuit
            // 
            this.bbiQuit.Caption = "bbiQuit";
            this.bbiQuit.Id = 63;
            this.bbiQuit.ImageIndex = 51;
            this.bbiQuit.LargeImageIndex = 51;
            this.bbiQuit.Name = "bbiQuit";
            this.bbiQuit.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.bbiQuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuit_ItemClick);
            // 
            // bbiStatus
            // 
            this.bbiStatus.Caption = "barButtonItem3";
            this.bbiStatus.Id = 64;
            this.bbiStatus.Name = "bbiStatus";
            this.bbiStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiStatus_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 80;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 81;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // beiDevices
            // 
            this.beiDevices.CanOpenEdit = false;
            this.beiDevices.Edit = this.repositoryItemPictureEdit3;
            this.beiDevices.Id = 84;
            this.beiDevices.Name = "beiDevices";
            this.beiDevices.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.beiDevices_ItemDoubleClick);
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // bbiSaveChartValues
            // 
            this.bbiSaveChartValues.Id = 159;
            this.bbiSaveChartValues.Name = "bbiSaveChartValues";
            // 
            // beiActiveChartValues
            // 
            this.beiActiveChartValues.Edit = null;
            this.beiActiveChartValues.Id = 160;
            this.beiActiveChartValues.Name = "beiActiveChartValues";
            // 
            // bbiTimeUnitChartMinute
            // 
            this.bbiTimeUnitChartMinute.Id = 161;
            this.bbiTimeUnitChartMinute.Name = "bbiTimeUnitChartMinute";
            // 
            // bbiTimeUnitChartHour
            // 
            this.bbiTimeUnitChartHour.Id = 162;
            this.bbiTimeUnitChartHour.Name = "bbiTimeUnitChartHour";
            // 
            // bbiTimeUnitChartDay
            // 
            this.bbiTimeUnitChartDay.Id = 163;
            this.bbiTimeUnitChartDay.Name = "bbiTimeUnitChartDay";
            // 
            // bbiTimeUnitChartWeek
            // 
            this.bbiTimeUnitChartWeek.Id = 164;
            this.bbiTimeUnitChartWeek.Name = "bbiTimeUnitChartWeek";
            // 
            // bciChartLock
            // 
            this.bciChartLock.Id = 165;
            this.bciChartLock.Name = "bciChartLock";
            // 
            // bciChartShowLegend
            // 
            this.bciChartShowLegend.Id = 166;
            this.bciChartShowLegend.Name = "bciChartShowLegend";
            // 
            // bbiReset
            // 
            this.bbiReset.Caption = "barButtonItem2";
            this.bbiReset.Id = 120;
            this.bbiReset.ImageIndex = 22;
            this.bbiReset.LargeImageIndex = 22;
            this.bbiReset.Name = "bbiReset";
            this.bbiReset.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.bbiReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReset_ItemClick);
            // 
            // bbiIdentifyDevice
            // 
            this.bbiIdentifyDevice.Caption = "barButtonItem2";
            this.bbiIdentifyDevice.Id = 121;
            this.bbiIdentifyDevice.ImageIndex = 39;
            this.bbiIdentifyDevice.LargeImageIndex = 39;
            this.bbiIdentifyDevice.Name = "bbiIdentifyDevice";
            this.bbiIdentifyDevice.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.bbiIdentifyDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiIdentifyDevice_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 126;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbiActiveChartValues
            // 
            this.bbiActiveChartValues.Id = 167;
            this.bbiActiveChartValues.Name = "bbiActiveChartValues";
            // 
            // bbiDefinedScales
            // 
            this.bbiDefinedScales.ActAsDropDown = true;
            this.bbiDefinedScales.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiDefinedScales.Caption = "barButtonItem3";
            this.bbiDefinedScales.Id = 128;
            this.bbiDefinedScales.ImageIndex = 42;
            this.bbiDefinedScales.LargeImageIndex = 42;
            this.bbiDefinedScales.Name = "bbiDefinedScales";
            // 
            // bbiSaveChartProfile
            // 
            this.bbiSaveChartProfile.Id = 168;
            this.bbiSaveChartProfile.Name = "bbiSaveChartProfile";
            // 
            // bbiLoadChartProfile
            // 
            this.bbiLoadChartProfile.Id = 169;
            this.bbiLoadChartProfile.Name = "bbiLoadChartProfile";
            // 
            // bsiTimeMode
            // 
            this.bsiTimeMode.Caption = "barSubItem2";
            this.bsiTimeMode.Id = 131;
            this.bsiTimeMode.ImageIndex = 34;
            this.bsiTimeMode.LargeImageIndex = 34;
            this.bsiTimeMode.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTimeModeMinute),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTimeModeHour),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTimeModeDay)});
            this.bsiTimeMode.Name = "bsiTimeMode";
            this.bsiTimeMode.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // bsiTimeModeMinute
            // 
            this.bsiTimeModeMinute.Caption = "barSubItem2";
            this.bsiTimeModeMinute.Id = 132;
            this.bsiTimeModeMinute.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeMinute1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeMinute5),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeMinute15),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeMinute30)});
            this.bsiTimeModeMinute.Name = "bsiTimeModeMinute";
            // 
            // bbiTimeModeMinute1
            // 
            this.bbiTimeModeMinute1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeMinute1.Caption = "1";
            this.bbiTimeModeMinute1.Down = true;
            this.bbiTimeModeMinute1.Id = 135;
            this.bbiTimeModeMinute1.Name = "bbiTimeModeMinute1";
            this.bbiTimeModeMinute1.Tag = "60";
            // 
            // bbiTimeModeMinute5
            // 
            this.bbiTimeModeMinute5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeMinute5.Caption = "5";
            this.bbiTimeModeMinute5.Id = 136;
            this.bbiTimeModeMinute5.Name = "bbiTimeModeMinute5";
            this.bbiTimeModeMinute5.Tag = "300";
            // 
            // bbiTimeModeMinute15
            // 
            this.bbiTimeModeMinute15.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeMinute15.Caption = "15";
            this.bbiTimeModeMinute15.Id = 137;
            this.bbiTimeModeMinute15.Name = "bbiTimeModeMinute15";
            this.bbiTimeModeMinute15.Tag = "900";
            // 
            // bbiTimeModeMinute30
            // 
            this.bbiTimeModeMinute30.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeMinute30.Caption = "30";
            this.bbiTimeModeMinute30.Id = 138;
            this.bbiTimeModeMinute30.Name = "bbiTimeModeMinute30";
            this.bbiTimeModeMinute30.Tag = "1800";
            // 
            // bsiTimeModeHour
            // 
            this.bsiTimeModeHour.Caption = "barSubItem3";
            this.bsiTimeModeHour.Id = 133;
            this.bsiTimeModeHour.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeHour1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeHour3),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeHour6),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeHour9),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeHour12)});
            this.bsiTimeModeHour.Name = "bsiTimeModeHour";
            // 
            // bbiTimeModeHour1
            // 
            this.bbiTimeModeHour1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeHour1.Caption = "1";
            this.bbiTimeModeHour1.Id = 139;
            this.bbiTimeModeHour1.Name = "bbiTimeModeHour1";
            this.bbiTimeModeHour1.Tag = "3600";
            // 
            // bbiTimeModeHour3
            // 
            this.bbiTimeModeHour3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeHour3.Caption = "3";
            this.bbiTimeModeHour3.Id = 140;
            this.bbiTimeModeHour3.Name = "bbiTimeModeHour3";
            this.bbiTimeModeHour3.Tag = "10800";
            // 
            // bbiTimeModeHour6
            // 
            this.bbiTimeModeHour6.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeHour6.Caption = "6";
            this.bbiTimeModeHour6.Id = 141;
            this.bbiTimeModeHour6.Name = "bbiTimeModeHour6";
            this.bbiTimeModeHour6.Tag = "21600";
            // 
            // bbiTimeModeHour9
            // 
            this.bbiTimeModeHour9.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeHour9.Caption = "9";
            this.bbiTimeModeHour9.Id = 142;
            this.bbiTimeModeHour9.Name = "bbiTimeModeHour9";
            this.bbiTimeModeHour9.Tag = "32400";
            // 
            // bbiTimeModeHour12
            // 
            this.bbiTimeModeHour12.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeHour12.Caption = "12";
            this.bbiTimeModeHour12.Id = 143;
            this.bbiTimeModeHour12.Name = "bbiTimeModeHour12";
            this.bbiTimeModeHour12.Tag = "43200";
            // 
            // bsiTimeModeDay
            // 
            this.bsiTimeModeDay.Caption = "barSubItem4";
            this.bsiTimeModeDay.Id = 134;
            this.bsiTimeModeDay.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeDay1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeDay7),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeModeDay30)});
            this.bsiTimeModeDay.Name = "bsiTimeModeDay";
            // 
            // bbiTimeModeDay1
            // 
            this.bbiTimeModeDay1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeDay1.Caption = "1";
            this.bbiTimeModeDay1.Id = 145;
            this.bbiTimeModeDay1.Name = "bbiTimeModeDay1";
            this.bbiTimeModeDay1.Tag = "86400";
            // 
            // bbiTimeModeDay7
            // 
            this.bbiTimeModeDay7.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeDay7.Caption = "7";
            this.bbiTimeModeDay7.Id = 146;
            this.bbiTimeModeDay7.Name = "bbiTimeModeDay7";
            this.bbiTimeModeDay7.Tag = "604800";
            // 
            // bbiTimeModeDay30
            // 
            this.bbiTimeModeDay30.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiTimeModeDay30.Caption = "30";
            this.bbiTimeModeDay30.Id = 147;
            this.bbiTimeModeDay30.Name = "bbiTimeModeDay30";
            this.bbiTimeModeDay30.Tag = "2592000";
            // 
            // bbiSaveChartData
            // 
            this.bbiSaveChartData.Id = 170;
            this.bbiSaveChartData.Name = "bbiSaveChartData";
            // 
            // bbiLoadChartData
            // 
            this.bbiLoadChartData.Id = 171;
            this.bbiLoadChartData.Name = "bbiLoadChartData";
            // 
            // bbiRemoveDevice
            // 
            this.bbiRemoveDevice.Id = 172;
            this.bbiRemoveDevice.Name = "bbiRemoveDevice";
            // 
            // bbiLogin
            // 
            this.bbiLogin.Caption = "bbiLogin";
            this.bbiLogin.Id = 177;
            this.bbiLogin.Name = "bbiLogin";
            this.bbiLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLogin_ItemClick);
            // 
            // bbiLogout
            // 
            this.bbiLogout.Caption = "bbiLogout";
            this.bbiLogout.Id = 178;
            this.bbiLogout.Name = "bbiLogout";
            this.bbiLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLogout_ItemClick);
            // 
            // bbiExportELOG
            // 
            this.bbiExportELOG.Caption = "bbiExportELOG";
            this.bbiExportELOG.Id = 180;
            this.bbiExportELOG.ImageIndex = 44;
            this.bbiExportELOG.LargeImageIndex = 44;
            this.bbiExportELOG.Name = "bbiExportELOG";
            this.bbiExportELOG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportELOG_ItemClick);
            // 
            // bbiConfigurationOverview
            // 
            this.bbiConfigurationOverview.Caption = "bbiConfigurationOverview";
            this.bbiConfigurationOverview.Id = 181;
            this.bbiConfigurationOverview.ImageIndex = 57;
            this.bbiConfigurationOverview.LargeImageIndex = 57;
            this.bbiConfigurationOverview.Name = "bbiConfigurationOverview";
            this.bbiConfigurationOverview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfigurationOverview_ItemClick);
            // 
            // bbiDataLogger
            // 
            this.bbiDataLogger.Caption = "bbiDataLogger";
            this.bbiDataLogger.Id = 183;
            this.bbiDataLogger.Name = "bbiDataLogger";
            this.bbiDataLogger.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiDataLogger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDataLogger_ItemClick);
            // 
            // bbiFirmwareUpdate
            // 
            this.bbiFirmwareUpdate.Caption = "bbiFirmwareUpdate";
            this.bbiFirmwareUpdate.Id = 184;
            this.bbiFirmwareUpdate.ImageIndex = 62;
            this.bbiFirmwareUpdate.LargeImageIndex = 62;
            this.bbiFirmwareUpdate.Name = "bbiFirmwareUpdate";
            this.bbiFirmwareUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFirmwareUpdate_ItemClick);
            // 
            // bbiFactorySettings
            // 
            this.bbiFactorySettings.Caption = "bbiFactorySettings";
            this.bbiFactorySettings.Id = 186;
            this.bbiFactorySettings.ImageIndex = 27;
            this.bbiFactorySettings.LargeImageIndex = 27;
            this.bbiFactorySettings.Name = "bbiFactorySettings";
            this.bbiFactorySettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFactorySettings_ItemClick);
            // 
            // bbiCycleSim
            // 
            this.bbiCycleSim.Caption = "bbiCycleSim";
            this.bbiCycleSim.Id = 187;
            this.bbiCycleSim.Name = "bbiCycleSim";
            this.bbiCycleSim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCycleSim_ItemClick);
            // 
            // iclLarge
            // 
            this.iclLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.iclLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclLarge.ImageStream")));
            this.iclLarge.Images.SetKeyName(59, "data_refresh32.png");
            this.iclLarge.Images.SetKeyName(60, "data_forbidden32.png");
            this.iclLarge.Images.SetKeyName(61, "infobub32.png");
            this.iclLarge.Images.SetKeyName(62, "cpu32.png");
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpGeneral});
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // rbpGeneral
            // 
            this.rbpGeneral.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDevices,
            this.rpgStatus,
            this.rpgFile,
            this.rpgChanges,
            this.rpgAccess,
            this.rpgConfigurationOverview,
            this.rpgFirmware,
            this.rpgQuit,
            this.rpgDebug});
            this.rbpGeneral.Name = "rbpGeneral";
            this.rbpGeneral.Text = "ribbonPage1";
            // 
            // rpgDevices
            // 
            this.rpgDevices.ItemLinks.Add(this.beiDevices);
            this.rpgDevices.Name = "rpgDevices";
            this.rpgDevices.ShowCaptionButton = false;
            this.rpgDevices.Text = "ribbonPageGroup1";
            // 
            // rpgStatus
            // 
            this.rpgStatus.AllowTextClipping = false;
            this.rpgStatus.ItemLinks.Add(this.beiStatus);
            this.rpgStatus.ItemLinks.Add(this.bbiStatus);
            this.rpgStatus.ItemLinks.Add(this.bbiReset);
            this.rpgStatus.ItemLinks.Add(this.bbiIdentifyDevice);
            this.rpgStatus.ItemLinks.Add(this.bbiDataLogger);
            this.rpgStatus.Name = "rpgStatus";
            this.rpgStatus.ShowCaptionButton = false;
            this.rpgStatus.Text = "ribbonPageGroup1";
            // 
            // rpgFile
            // 
            this.rpgFile.ItemLinks.Add(this.bbiSaveFile);
            this.rpgFile.ItemLinks.Add(this.bbiLoadFile);
            this.rpgFile.Name = "rpgFile";
            this.rpgFile.ShowCaptionButton = false;
            this.rpgFile.Text = "ribbonPageGroup1";
            // 
            // rpgChanges
            // 
            this.rpgChanges.ItemLinks.Add(this.bbiWriteChanges);
            this.rpgChanges.ItemLinks.Add(this.bbiCancelChanges);
            this.rpgChanges.ItemLinks.Add(this.bciAutoSubmit, true);
            this.rpgChanges.Name = "rpgChanges";
            this.rpgChanges.Text = "ribbonPageGroup1";
            this.rpgChanges.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.rpgChanges_CaptionButtonClick);
            // 
            // rpgAccess
            // 
            this.rpgAccess.ItemLinks.Add(this.bbiLogin);
            this.rpgAccess.ItemLinks.Add(this.bbiLogout);
            this.rpgAccess.Name = "rpgAccess";
            this.rpgAccess.ShowCaptionButton = false;
            this.rpgAccess.Text = "rpgAccess";
            // 
            // rpgConfigurationOverview
            // 
            this.rpgConfigurationOverview.ItemLinks.Add(this.bbiConfigurationOverview);
            this.rpgConfigurationOverview.Name = "rpgConfigurationOverview";
            this.rpgConfigurationOverview.ShowCaptionButton = false;
            this.rpgConfigurationOverview.Text = "rpgConfigurationOverview";
            // 
            // rpgFirmware
            // 
            this.rpgFirmware.ItemLinks.Add(this.bbiFirmwareUpdate);
            this.rpgFirmware.ItemLinks.Add(this.bbiFactorySettings);
            this.rpgFirmware.Name = "rpgFirmware";
            this.rpgFirmware.ShowCaptionButton = false;
            this.rpgFirmware.Text = "rpgFirmware";
            // 
            // rpgQuit
            // 
            this.rpgQuit.ItemLinks.Add(this.bbiQuit);
            this.rpgQuit.Name = "rpgQuit";
            this.rpgQuit.ShowCaptionButton = false;
            this.rpgQuit.Text = "rpgQuit";
            // 
            // rpgDebug
            // 
            this.rpgDebug.ItemLinks.Add(this.bbiCycleSim);
            this.rpgDebug.Name = "rpgDebug";
            this.rpgDebug.ShowCaptionButton = false;
            this.rpgDebug.Text = "rpgDebug";
            this.rpgDebug.Visible = false;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // rieActiveChartValues
            // 
            this.rieActiveChartValues.Name = "rieActiveChartValues";
            // 
            // rieChartTimeUnit
            // 
            this.rieChartTimeUnit.AutoHeight = false;
            this.rieChartTimeUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rieChartTimeUnit.Name = "rieChartTimeUnit";
            // 
            // rieChartShowLegend
            // 
            this.rieChartShowLegend.AllowFocused = false;
            this.rieChartShowLegend.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rieChartShowLegend.Appearance.Options.UseBackColor = true;
            this.rieChartShowLegend.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.rieChartShowLegend.AppearanceDisabled.Options.UseBackColor = true;
            this.rieChartShowLegend.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.rieChartShowLegend.AppearanceFocused.Options.UseBackColor = true;
            this.rieChartShowLegend.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.rieChartShowLegend.AppearanceReadOnly.Options.UseBackColor = true;
            this.rieChartShowLegend.AutoHeight = false;
            this.rieChartShowLegend.Caption = "Check";
            this.rieChartShowLegend.Name = "rieChartShowLegend";
            // 
            // repositoryItemTrackBar1
            // 
            this.repositoryItemTrackBar1.LabelAppearance.Options.UseTextOptions = true;
            this.repositoryItemTrackBar1.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTrackBar1.Name = "repositoryItemTrackBar1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 670);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1555, 31);
            this.ribbonStatusBar.Visible = false;
            this.ribbonStatusBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ribbonStatusBar_MouseDown);
            // 
            // clientPanel
            // 
            this.clientPanel.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.clientPanel.Appearance.Options.UseBackColor = true;
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.clientPanel.Controls.Add(this.pnlRefreshing);
            this.clientPanel.Controls.Add(this.lstDevices);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 144);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(1555, 526);
            this.clientPanel.TabIndex = 2;
            // 
            // pnlRefreshing
            // 
            this.pnlRefreshing.Controls.Add(this.xtcChannels);
            this.pnlRefreshing.Controls.Add(this.trlAwaitingData);
            this.pnlRefreshing.Controls.Add(this.lblWaiting);
            this.pnlRefreshing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRefreshing.Location = new System.Drawing.Point(2, 2);
            this.pnlRefreshing.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.pnlRefreshing.Name = "pnlRefreshing";
            this.pnlRefreshing.Size = new System.Drawing.Size(1551, 522);
            this.pnlRefreshing.TabIndex = 14;
            // 
            // xtcChannels
            // 
            this.xtcChannels.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtcChannels.Appearance.Options.UseBackColor = true;
            this.xtcChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcChannels.Images = this.imcImages;
            this.xtcChannels.Location = new System.Drawing.Point(2, 2);
            this.xtcChannels.Name = "xtcChannels";
            this.xtcChannels.SelectedTabPage = this.xtraTabPage1;
            this.xtcChannels.Size = new System.Drawing.Size(1547, 518);
            this.xtcChannels.TabIndex = 17;
            this.xtcChannels.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtcChannels.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.AnyTabControl_SelectedPageChanged);
            this.xtcChannels.Paint += new System.Windows.Forms.PaintEventHandler(this.xtcChannels_Paint);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.DarkRed;
            this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1541, 490);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // trlAwaitingData
            // 
            this.trlAwaitingData.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcDataId,
            this.tlcIcon,
            this.tlcDataCaption});
            this.trlAwaitingData.Location = new System.Drawing.Point(29, 59);
            this.trlAwaitingData.Name = "trlAwaitingData";
            this.trlAwaitingData.OptionsView.ShowButtons = false;
            this.trlAwaitingData.OptionsView.ShowColumns = false;
            this.trlAwaitingData.OptionsView.ShowFocusedFrame = false;
            this.trlAwaitingData.OptionsView.ShowHorzLines = false;
            this.trlAwaitingData.OptionsView.ShowIndicator = false;
            this.trlAwaitingData.OptionsView.ShowRoot = false;
            this.trlAwaitingData.OptionsView.ShowVertLines = false;
            this.trlAwaitingData.Size = new System.Drawing.Size(740, 339);
            this.trlAwaitingData.TabIndex = 1;
            // 
            // tlcDataId
            // 
            this.tlcDataId.Caption = "tlcDataId";
            this.tlcDataId.FieldName = "tlcDataId";
            this.tlcDataId.Name = "tlcDataId";
            // 
            // tlcIcon
            // 
            this.tlcIcon.Caption = "tlcIcon";
            this.tlcIcon.FieldName = "tlcIcon";
            this.tlcIcon.Name = "tlcIcon";
            // 
            // tlcDataCaption
            // 
            this.tlcDataCaption.Caption = "tlcDataCaption";
            this.tlcDataCaption.FieldName = "tlcDataCaption";
            this.tlcDataCaption.Name = "tlcDataCaption";
            this.tlcDataCaption.OptionsColumn.AllowEdit = false;
            this.tlcDataCaption.OptionsColumn.ReadOnly = true;
            this.tlcDataCaption.Visible = true;
            this.tlcDataCaption.VisibleIndex = 0;
            // 
            // lblWaiting
            // 
            this.lblWaiting.AutoSize = true;
            this.lblWaiting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaiting.Location = new System.Drawing.Point(26, 30);
            this.lblWaiting.Name = "lblWaiting";
            this.lblWaiting.Size = new System.Drawing.Size(189, 16);
            this.lblWaiting.TabIndex = 0;
            this.lblWaiting.Text = "Gerätedaten werden ermittelt...";
            // 
            // lstDevices
            // 
            this.lstDevices.FormattingEnabled = true;
            this.lstDevices.Location = new System.Drawing.Point(12, 8);
            this.lstDevices.Name = "lstDevices";
            this.lstDevices.Size = new System.Drawing.Size(56, 17);
            this.lstDevices.TabIndex = 13;
            this.lstDevices.Visible = false;
            // 
            // cmsLabel
            // 
            this.cmsLabel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiCopy,
            this.tmiWatch,
            this.tmiSet,
            this.tmiLogIn,
            this.tmiLogOut,
            this.tmiLogLocal,
            this.tmiLogSD,
            this.tmiResetDigitalIntegrator,
            this.tmiLogSD2,
            this.tmiLogSD_Alt,
            this.tmiLogSD2_Alt});
            this.cmsLabel.Name = "cmsLabel";
            this.cmsLabel.Size = new System.Drawing.Size(207, 246);
            // 
            // tmiCopy
            // 
            this.tmiCopy.Image = ((System.Drawing.Image)(resources.GetObject("tmiCopy.Image")));
            this.tmiCopy.Name = "tmiCopy";
            this.tmiCopy.Size = new System.Drawing.Size(206, 22);
            this.tmiCopy.Text = "Kopieren";
            this.tmiCopy.Click += new System.EventHandler(this.tmiCopy_Click);
            // 
            // tmiWatch
            // 
            this.tmiWatch.Image = ((System.Drawing.Image)(resources.GetObject("tmiWatch.Image")));
            this.tmiWatch.Name = "tmiWatch";
            this.tmiWatch.Size = new System.Drawing.Size(206, 22);
            this.tmiWatch.Text = "Beobachten";
            this.tmiWatch.Click += new System.EventHandler(this.tmiWatch_Click);
            // 
            // tmiSet
            // 
            this.tmiSet.Name = "tmiSet";
            this.tmiSet.Size = new System.Drawing.Size(206, 22);
            this.tmiSet.Text = "Setzen";
            this.tmiSet.Click += new System.EventHandler(this.tmiSet_Click);
            // 
            // tmiLogIn
            // 
            this.tmiLogIn.Name = "tmiLogIn";
            this.tmiLogIn.Size = new System.Drawing.Size(206, 22);
            this.tmiLogIn.Text = "Anmelden";
            this.tmiLogIn.Click += new System.EventHandler(this.tmiSet_Click);
            // 
            // tmiLogOut
            // 
            this.tmiLogOut.Name = "tmiLogOut";
            this.tmiLogOut.Size = new System.Drawing.Size(206, 22);
            this.tmiLogOut.Text = "Abmelden";
            this.tmiLogOut.Click += new System.EventHandler(this.tmiLogOut_Click);
            // 
            // tmiLogLocal
            // 
            this.tmiLogLocal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tcbLogLocalIntervals});
            this.tmiLogLocal.Name = "tmiLogLocal";
            this.tmiLogLocal.Size = new System.Drawing.Size(206, 22);
            this.tmiLogLocal.Text = "tmiLogLocal";
            // 
            // tcbLogLocalIntervals
            // 
            this.tcbLogLocalIntervals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcbLogLocalIntervals.Name = "tcbLogLocalIntervals";
            this.tcbLogLocalIntervals.Size = new System.Drawing.Size(121, 23);
            // 
            // tmiLogSD
            // 
            this.tmiLogSD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tcbLogSdIntervals,
            this.tmiLogSdDifferential});
            this.tmiLogSD.Name = "tmiLogSD";
            this.tmiLogSD.Size = new System.Drawing.Size(206, 22);
            this.tmiLogSD.Text = "tmiLogSD";
            // 
            // tcbLogSdIntervals
            // 
            this.tcbLogSdIntervals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcbLogSdIntervals.Name = "tcbLogSdIntervals";
            this.tcbLogSdIntervals.Size = new System.Drawing.Size(121, 23);
            // 
            // tmiLogSdDifferential
            // 
            this.tmiLogSdDifferential.CheckOnClick = true;
            this.tmiLogSdDifferential.Name = "tmiLogSdDifferential";
            this.tmiLogSdDifferential.Size = new System.Drawing.Size(183, 22);
            this.tmiLogSdDifferential.Text = "tmiLogSdDifferential";
            this.tmiLogSdDifferential.CheckStateChanged += new System.EventHandler(this.tmiLogSdDifferential_CheckStateChanged);
            // 
            // tmiResetDigitalIntegrator
            // 
            this.tmiResetDigitalIntegrator.Name = "tmiResetDigitalIntegrator";
            this.tmiResetDigitalIntegrator.Size = new System.Drawing.Size(206, 22);
            this.tmiResetDigitalIntegrator.Text = "tmiResetDigitalIntegrator";
            this.tmiResetDigitalIntegrator.Click += new System.EventHandler(this.tmiResetDigitalIntegrator_Click);
            // 
            // tmiLogSD2
            // 
            this.tmiLogSD2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tcbLogSd2Intervals,
            this.tmiLogSD2Differential});
            this.tmiLogSD2.Name = "tmiLogSD2";
            this.tmiLogSD2.Size = new System.Drawing.Size(206, 22);
            this.tmiLogSD2.Text = "tmiLogSD2";
            // 
            // tcbLogSd2Intervals
            // 
            this.tcbLogSd2Intervals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tcbLogSd2Intervals.Name = "tcbLogSd2Intervals";
            this.tcbLogSd2Intervals.Size = new System.Drawing.Size(121, 23);
            // 
            // tmiLogSD2Differential
            // 
            this.tmiLogSD2Differential.CheckOnClick = true;
            this.tmiLogSD2Differential.Name = "tmiLogSD2Differential";
            this.tmiLogSD2Differential.Size = new System.Drawing.Size(190, 22);
            this.tmiLogSD2Differential.Text = "tmiLogSD2Differential";
            this.tmiLogSD2Differential.CheckStateChanged += new System.EventHandler(this.tmiLogSD2Differential_CheckStateChanged);
            // 
            // tmiLogSD_Alt
            // 
            this.tmiLogSD_Alt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiLogSdYesNo});
            this.tmiLogSD_Alt.Name = "tmiLogSD_Alt";
            this.tmiLogSD_Alt.Size = new System.Drawing.Size(206, 22);
            this.tmiLogSD_Alt.Text = "tmiLogSD_Alt";
            // 
            // tmiLogSdYesNo
            // 
            this.tmiLogSdYesNo.CheckOnClick = true;
            this.tmiLogSdYesNo.Name = "tmiLogSdYesNo";
            this.tmiLogSdYesNo.Size = new System.Drawing.Size(159, 22);
            this.tmiLogSdYesNo.Text = "tmiLogSdYesNo";
            this.tmiLogSdYesNo.CheckStateChanged += new System.EventHandler(this.tmiLogSdYesNo_CheckStateChanged);
            // 
            // tmiLogSD2_Alt
            // 
            this.tmiLogSD2_Alt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiLogSd2YesNo});
            this.tmiLogSD2_Alt.Name = "tmiLogSD2_Alt";
            this.tmiLogSD2_Alt.Size = new System.Drawing.Size(206, 22);
            this.tmiLogSD2_Alt.Text = "tmiLogSD2_Alt";
            // 
            // tmiLogSd2YesNo
            // 
            this.tmiLogSd2YesNo.CheckOnClick = true;
            this.tmiLogSd2YesNo.Name = "tmiLogSd2YesNo";
            this.tmiLogSd2YesNo.Size = new System.Drawing.Size(165, 22);
            this.tmiLogSd2YesNo.Text = "tmiLogSd2YesNo";
            this.tmiLogSd2YesNo.CheckStateChanged += new System.EventHandler(this.tmiLogSd2YesNo_CheckStateChanged);
            // 
            // tddWatch
            // 
            this.tddWatch.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tddWatch.Name = "tddWatch";
            this.tddWatch.Size = new System.Drawing.Size(2, 4);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.bsiFiles);
            this.popupMenu1.ItemLinks.Add(this.bsiChanges);
            this.popupMenu1.ItemLinks.Add(this.bsiVirtualDevices);
            this.popupMenu1.ItemLinks.Add(this.bsiHelp);
            this.popupMenu1.ItemLinks.Add(this.bbiQuit);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            // 
            // cmsHotWatch
            // 
            this.cmsHotWatch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiRemoveWatch});
            this.cmsHotWatch.Name = "cmsHotWatch";
            this.cmsHotWatch.Size = new System.Drawing.Size(126, 26);
            // 
            // tmiRemoveWatch
            // 
            this.tmiRemoveWatch.Image = ((System.Drawing.Image)(resources.GetObject("tmiRemoveWatch.Image")));
            this.tmiRemoveWatch.Name = "tmiRemoveWatch";
            this.tmiRemoveWatch.Size = new System.Drawing.Size(125, 22);
            this.tmiRemoveWatch.Text = "Entfernen";
            this.tmiRemoveWatch.Click += new System.EventHandler(this.tmiRemoveWatch_Click);
            // 
            // pumErrors
            // 
            this.pumErrors.MenuCaption = "Fehler";
            this.pumErrors.Name = "pumErrors";
            this.pumErrors.Ribbon = this.ribbon;
            this.pumErrors.ShowCaption = true;
            // 
            // pumWatch
            // 
            this.pumWatch.Name = "pumWatch";
            this.pumWatch.Ribbon = this.ribbon;
            // 
            // pumChanges
            // 
            this.pumChanges.Name = "pumChanges";
            this.pumChanges.Ribbon = this.ribbon;
            // 
            // imcStatusLeds
            // 
            this.imcStatusLeds.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imcStatusLeds.ImageStream")));
            this.imcStatusLeds.Images.SetKeyName(0, "led-red.gif");
            this.imcStatusLeds.Images.SetKeyName(1, "led-yellow.gif");
            this.imcStatusLeds.Images.SetKeyName(2, "led-green.gif");
            // 
            // iclSmallLimitatorModes
            // 
            this.iclSmallLimitatorModes.ImageSize = new System.Drawing.Size(90, 64);
            this.iclSmallLimitatorModes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclSmallLimitatorModes.ImageStream")));
            this.iclSmallLimitatorModes.Images.SetKeyName(0, "LMTSTYPE1small.jpg");
            this.iclSmallLimitatorModes.Images.SetKeyName(1, "LMTSTYPE2small.jpg");
            this.iclSmallLimitatorModes.Images.SetKeyName(2, "LMTSTYPE3small.jpg");
            this.iclSmallLimitatorModes.Images.SetKeyName(3, "LMTSTYPE4small.jpg");
            // 
            // iclLargeLimitatorModes
            // 
            this.iclLargeLimitatorModes.ImageSize = new System.Drawing.Size(281, 200);
            this.iclLargeLimitatorModes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclLargeLimitatorModes.ImageStream")));
            this.iclLargeLimitatorModes.Images.SetKeyName(0, "LMTSTYPE1.jpg");
            this.iclLargeLimitatorModes.Images.SetKeyName(1, "LMTSTYPE2.jpg");
            this.iclLargeLimitatorModes.Images.SetKeyName(2, "LMTSTYPE3.jpg");
            this.iclLargeLimitatorModes.Images.SetKeyName(3, "LMTSTYPE4.jpg");
            // 
            // frmDeviceConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1555, 701);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmDeviceConfig";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "SysaTia v1.2.3.4";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeviceConfig_FormClosing);
            this.Load += new System.EventHandler(this.frmDeviceConfig_Load);
            this.Shown += new System.EventHandler(this.frmDeviceConfig_Shown);
            this.SizeChanged += new System.EventHandler(this.frmDeviceConfig_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.frmDeviceConfig_VisibleChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDeviceConfig_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imcImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieActiveChartValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieChartTimeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieChartShowLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRefreshing)).EndInit();
            this.pnlRefreshing.ResumeLayout(false);
            this.pnlRefreshing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcChannels)).EndInit();
            this.xtcChannels.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlAwaitingData)).EndInit();
            this.cmsLabel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            this.cmsHotWatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pumErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumWatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imcStatusLeds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclSmallLimitatorModes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLargeLimitatorModes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
