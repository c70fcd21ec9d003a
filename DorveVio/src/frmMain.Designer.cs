using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList;

using CydeTia;

namespace DorveVio {
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm {

        /// <summary>
        /// Designer-managed setup. Every BeginInit and SuspendLayout must pair with the EndInit or
        /// ResumeLayout at the end, with all settings in between. Item Ids must stay unique and
        /// below ribbon.MaxItemId (61; the highest Id used is 60).
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.apmFileMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.bbiSaveProfile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLoadProfile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDatabases = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDataGenerator = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceRegistry = new DevExpress.XtraBars.BarButtonItem();
            this.bbiE3Service = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTranslationManager = new DevExpress.XtraBars.BarButtonItem();
            this.bbiChpPlantAnalysis2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSignalPoolParser = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSettings = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbout = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuit = new DevExpress.XtraBars.BarButtonItem();
            this.imcImages = new DevExpress.Utils.ImageCollection(this.components);
            this.beiDevices = new DevExpress.XtraBars.BarEditItem();
            this.ripDevices = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.bbiDeviceConfig = new DevExpress.XtraBars.BarButtonItem();
            this.rgbiSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.bsiVirtualDevices = new DevExpress.XtraBars.BarSubItem();
            this.bsiVirtualDevicesAdd = new DevExpress.XtraBars.BarSubItem();
            this.bsiRemoveVirtualDevice = new DevExpress.XtraBars.BarSubItem();
            this.bbiRemoveDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAddDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMasterDisplay = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLoadMDProfile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHelp = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDeviceChart2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiComparator = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLoadChartProfile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerman = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEnglish = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTimeSpanAnalysis = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPolish = new DevExpress.XtraBars.BarButtonItem();
            this.bsiSeparator1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiChpPlantAnalysis = new DevExpress.XtraBars.BarButtonItem();
            this.bsiDeviceOffline = new DevExpress.XtraBars.BarStaticItem();
            this.bbiLoadChartWithAdjustedDatasource = new DevExpress.XtraBars.BarButtonItem();
            this.bsiCloneChartWithAdjustedDatasource = new DevExpress.XtraBars.BarSubItem();
            this.bsiDeviceChart2 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.bsiDevice = new DevExpress.XtraBars.BarSubItem();
            this.bbiRemoveDevice2 = new DevExpress.XtraBars.BarButtonItem();
            this.bsiAnalyses = new DevExpress.XtraBars.BarSubItem();
            this.bsiMasterDisplay = new DevExpress.XtraBars.BarSubItem();
            this.bbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.iclLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.rpcMain = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rbpDevices = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDeviceList = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDeviceActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgVisualisation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgAnalyses = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgMasterDisplay = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpSettings = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgLanguage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSkin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDatabases = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgProfiles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dpnProfiles = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.trlProfiles = new DevExpress.XtraTreeList.TreeList();
            this.tlcFileName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcFilePath = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcTimeStamp = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.sbtApplyProfile = new DevExpress.XtraEditors.SimpleButton();
            this.sbtRemoveProfile = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.tmrWorkspaceBackup = new System.Windows.Forms.Timer(this.components);
            this.pumFileMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.trlDeviceList = new DevExpress.XtraTreeList.TreeList();
            this.tlcSerial = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPicture = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rpePicture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tlcDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.rmeDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pumVisualisation = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tmrPopupTimer = new System.Windows.Forms.Timer(this.components);
            this.tmrFleaTimer = new System.Windows.Forms.Timer(this.components);
            
            this.pumMdiContextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiTimeSpanAnalysis2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.apmFileMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imcImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ripDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dpnProfiles.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumFileMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rmeDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumVisualisation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumMdiContextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.apmFileMenu;
            this.ribbon.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.imcImages;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.beiDevices,
            this.bbiDeviceConfig,
            this.rgbiSkins,
            this.bsiVirtualDevices,
            this.bsiVirtualDevicesAdd,
            this.bsiRemoveVirtualDevice,
            this.bbiRemoveDevice,
            this.bbiAddDevice,
            this.bbiLoadProfile,
            this.bbiSaveProfile,
            this.bbiMasterDisplay,
            this.bbiLoadMDProfile,
            this.bbiDatabases,
            this.bbiAbout,
            this.bbiHelp,
            this.bbiDeviceChart2,
            this.bbiDataGenerator,
            this.bbiComparator,
            this.bbiLoadChartProfile,
            this.bbiGerman,
            this.bbiEnglish,
            this.bbiTimeSpanAnalysis,
            this.bbiPolish,
            this.bbiSettings,
            this.bbiQuit,
            this.bsiSeparator1,
            this.bbiE3Service,
            this.bbiTranslationManager,
            this.barButtonItem1,
            this.bbiDeviceRegistry,
            this.bbiChpPlantAnalysis,
            this.bbiSignalPoolParser,
            this.bsiDeviceOffline,
            this.bbiLoadChartWithAdjustedDatasource,
            this.bsiCloneChartWithAdjustedDatasource,
            this.bbiChpPlantAnalysis2,
            this.bsiDeviceChart2,
            this.barCheckItem1,
            this.bsiDevice,
            this.bsiAnalyses,
            this.bsiMasterDisplay,
            this.bbiRemoveDevice2,
            this.bbiClose,
            this.bbiTimeSpanAnalysis2});
            this.ribbon.LargeImages = this.iclLarge;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 61;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.rpcMain});
            this.ribbon.PageHeaderItemLinks.Add(this.bbiAbout);
            this.ribbon.PageHeaderItemLinks.Add(this.bbiHelp);
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ripDevices,
            this.repositoryItemPopupContainerEdit1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.Size = new System.Drawing.Size(1158, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ApplicationButtonDoubleClick += new System.EventHandler(this.ribbon_ApplicationButtonDoubleClick);
            this.ribbon.Paint += new System.Windows.Forms.PaintEventHandler(this.ribbon_Paint);
            // 
            // apmFileMenu
            // 
            this.apmFileMenu.ItemLinks.Add(this.bbiSaveProfile);
            this.apmFileMenu.ItemLinks.Add(this.bbiLoadProfile);
            this.apmFileMenu.ItemLinks.Add(this.bbiDatabases);
            this.apmFileMenu.ItemLinks.Add(this.bbiDataGenerator);
            this.apmFileMenu.ItemLinks.Add(this.bbiDeviceRegistry);
            this.apmFileMenu.ItemLinks.Add(this.bbiE3Service);
            this.apmFileMenu.ItemLinks.Add(this.bbiTranslationManager);
            this.apmFileMenu.ItemLinks.Add(this.bbiChpPlantAnalysis2);
            this.apmFileMenu.ItemLinks.Add(this.bbiSignalPoolParser);
            this.apmFileMenu.ItemLinks.Add(this.bbiSettings);
            this.apmFileMenu.ItemLinks.Add(this.bbiAbout);
            this.apmFileMenu.ItemLinks.Add(this.bbiQuit);
            this.apmFileMenu.Name = "apmFileMenu";
            this.apmFileMenu.Ribbon = this.ribbon;
            this.apmFileMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.apmFileMenu_BeforePopup);
            // 
            // bbiSaveProfile
            // 
            this.bbiSaveProfile.Caption = "bbiSaveProfile";
            this.bbiSaveProfile.Id = 14;
            this.bbiSaveProfile.ImageIndex = 47;
            this.bbiSaveProfile.LargeImageIndex = 47;
            this.bbiSaveProfile.Name = "bbiSaveProfile";
            this.bbiSaveProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveProfile_ItemClick);
            // 
            // bbiLoadProfile
            // 
            this.bbiLoadProfile.Caption = "bbiLoadProfile";
            this.bbiLoadProfile.Id = 13;
            this.bbiLoadProfile.ImageIndex = 49;
            this.bbiLoadProfile.LargeImageIndex = 49;
            this.bbiLoadProfile.Name = "bbiLoadProfile";
            this.bbiLoadProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLoadProfile_ItemClick);
            // 
            // bbiDatabases
            // 
            this.bbiDatabases.Caption = "bbiDatabases";
            this.bbiDatabases.Id = 21;
            this.bbiDatabases.ImageIndex = 54;
            this.bbiDatabases.LargeImageIndex = 54;
            this.bbiDatabases.Name = "bbiDatabases";
            this.bbiDatabases.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDatabases_ItemClick);
            // 
            // bbiDataGenerator
            // 
            this.bbiDataGenerator.Caption = "bbiDataGenerator";
            this.bbiDataGenerator.Id = 25;
            this.bbiDataGenerator.ImageIndex = 30;
            this.bbiDataGenerator.LargeImageIndex = 30;
            this.bbiDataGenerator.Name = "bbiDataGenerator";
            this.bbiDataGenerator.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiDataGenerator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDataGenerator_ItemClick);
            // 
            // bbiDeviceRegistry
            // 
            this.bbiDeviceRegistry.Caption = "bbiDeviceRegistry";
            this.bbiDeviceRegistry.Id = 44;
            this.bbiDeviceRegistry.ImageIndex = 63;
            this.bbiDeviceRegistry.LargeImageIndex = 63;
            this.bbiDeviceRegistry.Name = "bbiDeviceRegistry";
            this.bbiDeviceRegistry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceRegistry_ItemClick);
            // 
            // bbiE3Service
            // 
            this.bbiE3Service.Caption = "bbiE3Service";
            this.bbiE3Service.Id = 36;
            this.bbiE3Service.ImageIndex = 22;
            this.bbiE3Service.LargeImageIndex = 22;
            this.bbiE3Service.Name = "bbiE3Service";
            this.bbiE3Service.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiE3Service_ItemClick);
            // 
            // bbiTranslationManager
            // 
            this.bbiTranslationManager.Caption = "bbiTranslationManager";
            this.bbiTranslationManager.Id = 37;
            this.bbiTranslationManager.ImageIndex = 62;
            this.bbiTranslationManager.LargeImageIndex = 62;
            this.bbiTranslationManager.Name = "bbiTranslationManager";
            this.bbiTranslationManager.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiTranslationManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTranslationManager_ItemClick);
            // 
            // bbiChpPlantAnalysis2
            // 
            this.bbiChpPlantAnalysis2.Caption = "bbiChpPlantAnalysis2";
            this.bbiChpPlantAnalysis2.Id = 52;
            this.bbiChpPlantAnalysis2.ImageIndex = 64;
            this.bbiChpPlantAnalysis2.LargeImageIndex = 64;
            this.bbiChpPlantAnalysis2.Name = "bbiChpPlantAnalysis2";
            this.bbiChpPlantAnalysis2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiChpPlantAnalysis2_ItemClick);
            // 
            // bbiSignalPoolParser
            // 
            this.bbiSignalPoolParser.Caption = "bbiSignalPoolParser";
            this.bbiSignalPoolParser.Id = 47;
            this.bbiSignalPoolParser.Name = "bbiSignalPoolParser";
            this.bbiSignalPoolParser.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiSignalPoolParser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSignalPoolParser_ItemClick);
            // 
            // bbiSettings
            // 
            this.bbiSettings.Caption = "bbiSettings";
            this.bbiSettings.Id = 32;
            this.bbiSettings.ImageIndex = 19;
            this.bbiSettings.LargeImageIndex = 19;
            this.bbiSettings.Name = "bbiSettings";
            this.bbiSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSettings_ItemClick);
            // 
            // bbiAbout
            // 
            this.bbiAbout.Caption = "bbiAbout";
            this.bbiAbout.Id = 22;
            this.bbiAbout.ImageIndex = 10;
            this.bbiAbout.LargeImageIndex = 10;
            this.bbiAbout.Name = "bbiAbout";
            this.bbiAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbout_ItemClick);
            // 
            // bbiQuit
            // 
            this.bbiQuit.Caption = "bbiQuit";
            this.bbiQuit.Id = 33;
            this.bbiQuit.ImageIndex = 51;
            this.bbiQuit.LargeImageIndex = 51;
            this.bbiQuit.Name = "bbiQuit";
            this.bbiQuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuit_ItemClick);
            // 
            // imcImages
            // 
            this.imcImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imcImages.ImageStream")));
            this.imcImages.Images.SetKeyName(59, "cashier16.png");
            this.imcImages.Images.SetKeyName(60, "money16.png");
            this.imcImages.Images.SetKeyName(61, "flag_poland16.png");
            this.imcImages.Images.SetKeyName(62, "earth16.png");
            this.imcImages.Images.SetKeyName(63, "index16.png");
            this.imcImages.Images.SetKeyName(64, "factory16.png");
            // 
            // beiDevices
            // 
            this.beiDevices.CanOpenEdit = false;
            this.beiDevices.Edit = this.ripDevices;
            this.beiDevices.Id = 1;
            this.beiDevices.Name = "beiDevices";
            this.beiDevices.EditValueChanged += new System.EventHandler(this.beiDevices_EditValueChanged);
            this.beiDevices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.beiDevices_ItemClick);
            this.beiDevices.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.beiDevices_ItemDoubleClick);
            // 
            // ripDevices
            // 
            this.ripDevices.Name = "ripDevices";
            // 
            // bbiDeviceConfig
            // 
            this.bbiDeviceConfig.Caption = "bbiDeviceConfig";
            this.bbiDeviceConfig.Id = 2;
            this.bbiDeviceConfig.ImageIndex = 28;
            this.bbiDeviceConfig.LargeImageIndex = 28;
            this.bbiDeviceConfig.Name = "bbiDeviceConfig";
            this.bbiDeviceConfig.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiDeviceConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceConfig_ItemClick);
            // 
            // rgbiSkins
            // 
            this.rgbiSkins.Caption = "ribbonGalleryBarItem1";
            // 
            // 
            // 
            galleryItemGroup1.Caption = "Main Skins";
            galleryItemGroup2.Caption = "Office Skins";
            this.rgbiSkins.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1,
            galleryItemGroup2});
            this.rgbiSkins.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.rgbiSkins.Id = 3;
            this.rgbiSkins.Name = "rgbiSkins";
            // 
            // bsiVirtualDevices
            // 
            this.bsiVirtualDevices.Caption = "bsiVirtualDevices";
            this.bsiVirtualDevices.Id = 5;
            this.bsiVirtualDevices.Name = "bsiVirtualDevices";
            // 
            // bsiVirtualDevicesAdd
            // 
            this.bsiVirtualDevicesAdd.Caption = "bsiVirtualDevicesAdd";
            this.bsiVirtualDevicesAdd.Id = 6;
            this.bsiVirtualDevicesAdd.Name = "bsiVirtualDevicesAdd";
            // 
            // bsiRemoveVirtualDevice
            // 
            this.bsiRemoveVirtualDevice.Caption = "bsiRemoveVirtualDevice";
            this.bsiRemoveVirtualDevice.Id = 7;
            this.bsiRemoveVirtualDevice.Name = "bsiRemoveVirtualDevice";
            // 
            // bbiRemoveDevice
            // 
            this.bbiRemoveDevice.Caption = "bbiRemoveDevice";
            this.bbiRemoveDevice.Id = 10;
            this.bbiRemoveDevice.ImageIndex = 2;
            this.bbiRemoveDevice.LargeImageIndex = 2;
            this.bbiRemoveDevice.Name = "bbiRemoveDevice";
            this.bbiRemoveDevice.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiRemoveDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveDevice_ItemClick);
            // 
            // bbiAddDevice
            // 
            this.bbiAddDevice.Caption = "bbiAddDevice";
            this.bbiAddDevice.Id = 11;
            this.bbiAddDevice.ImageIndex = 3;
            this.bbiAddDevice.LargeImageIndex = 3;
            this.bbiAddDevice.Name = "bbiAddDevice";
            this.bbiAddDevice.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiAddDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddDevice_ItemClick);
            // 
            // bbiMasterDisplay
            // 
            this.bbiMasterDisplay.Caption = "bbiMasterDisplay";
            this.bbiMasterDisplay.Id = 16;
            this.bbiMasterDisplay.ImageIndex = 53;
            this.bbiMasterDisplay.LargeImageIndex = 53;
            this.bbiMasterDisplay.Name = "bbiMasterDisplay";
            this.bbiMasterDisplay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMasterDisplay_ItemClick);
            // 
            // bbiLoadMDProfile
            // 
            this.bbiLoadMDProfile.Caption = "bbiLoadMDProfile";
            this.bbiLoadMDProfile.Id = 20;
            this.bbiLoadMDProfile.ImageIndex = 5;
            this.bbiLoadMDProfile.LargeImageIndex = 5;
            this.bbiLoadMDProfile.Name = "bbiLoadMDProfile";
            this.bbiLoadMDProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLoadMDProfile_ItemClick);
            // 
            // bbiHelp
            // 
            this.bbiHelp.Caption = "barButtonItem2";
            this.bbiHelp.Id = 23;
            this.bbiHelp.ImageIndex = 9;
            this.bbiHelp.LargeImageIndex = 9;
            this.bbiHelp.Name = "bbiHelp";
            this.bbiHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelp_ItemClick);
            // 
            // bbiDeviceChart2
            // 
            this.bbiDeviceChart2.Caption = "bbiDeviceChart2";
            this.bbiDeviceChart2.Id = 24;
            this.bbiDeviceChart2.ImageIndex = 43;
            this.bbiDeviceChart2.LargeImageIndex = 43;
            this.bbiDeviceChart2.Name = "bbiDeviceChart2";
            this.bbiDeviceChart2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDeviceChart2_ItemClick);
            // 
            // bbiComparator
            // 
            this.bbiComparator.Caption = "bbiComparator";
            this.bbiComparator.Id = 26;
            this.bbiComparator.ImageIndex = 34;
            this.bbiComparator.LargeImageIndex = 34;
            this.bbiComparator.Name = "bbiComparator";
            this.bbiComparator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiComparator_ItemClick);
            // 
            // bbiLoadChartProfile
            // 
            this.bbiLoadChartProfile.Caption = "bbiLoadChartProfile";
            this.bbiLoadChartProfile.Id = 27;
            this.bbiLoadChartProfile.ImageIndex = 48;
            this.bbiLoadChartProfile.LargeImageIndex = 48;
            this.bbiLoadChartProfile.Name = "bbiLoadChartProfile";
            this.bbiLoadChartProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLoadChartProfile_ItemClick);
            // 
            // bbiGerman
            // 
            this.bbiGerman.Caption = "bbiGerman";
            this.bbiGerman.Id = 28;
            this.bbiGerman.ImageIndex = 13;
            this.bbiGerman.LargeImageIndex = 13;
            this.bbiGerman.Name = "bbiGerman";
            this.bbiGerman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGerman_ItemClick);
            // 
            // bbiEnglish
            // 
            this.bbiEnglish.Caption = "bbiEnglish";
            this.bbiEnglish.Id = 29;
            this.bbiEnglish.ImageIndex = 12;
            this.bbiEnglish.LargeImageIndex = 12;
            this.bbiEnglish.Name = "bbiEnglish";
            this.bbiEnglish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEnglish_ItemClick);
            // 
            // bbiTimeSpanAnalysis
            // 
            this.bbiTimeSpanAnalysis.Caption = "bbiTimeSpanAnalysis";
            this.bbiTimeSpanAnalysis.Id = 30;
            this.bbiTimeSpanAnalysis.ImageIndex = 35;
            this.bbiTimeSpanAnalysis.LargeImageIndex = 35;
            this.bbiTimeSpanAnalysis.Name = "bbiTimeSpanAnalysis";
            this.bbiTimeSpanAnalysis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTimeSpanAnalysis_ItemClick);
            // 
            // bbiPolish
            // 
            this.bbiPolish.Caption = "bbiPolish";
            this.bbiPolish.Id = 31;
            this.bbiPolish.ImageIndex = 61;
            this.bbiPolish.LargeImageIndex = 61;
            this.bbiPolish.Name = "bbiPolish";
            this.bbiPolish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPolish_ItemClick);
            // 
            // bsiSeparator1
            // 
            this.bsiSeparator1.Caption = "—————————";
            this.bsiSeparator1.Id = 34;
            this.bsiSeparator1.Name = "bsiSeparator1";
            this.bsiSeparator1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "bbiTest";
            this.barButtonItem1.Id = 39;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // bbiChpPlantAnalysis
            // 
            this.bbiChpPlantAnalysis.Caption = "bbiChpPlantAnalysis";
            this.bbiChpPlantAnalysis.Id = 46;
            this.bbiChpPlantAnalysis.ImageIndex = 64;
            this.bbiChpPlantAnalysis.LargeImageIndex = 64;
            this.bbiChpPlantAnalysis.Name = "bbiChpPlantAnalysis";
            this.bbiChpPlantAnalysis.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiChpPlantAnalysis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiChpPlantAnalysis_ItemClick);
            // 
            // bsiDeviceOffline
            // 
            this.bsiDeviceOffline.Caption = "bsiDeviceOffline";
            this.bsiDeviceOffline.Id = 49;
            this.bsiDeviceOffline.ImageIndex = 56;
            this.bsiDeviceOffline.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bsiDeviceOffline.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.bsiDeviceOffline.ItemAppearance.Normal.Options.UseFont = true;
            this.bsiDeviceOffline.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bsiDeviceOffline.Name = "bsiDeviceOffline";
            this.bsiDeviceOffline.TextAlignment = System.Drawing.StringAlignment.Near;
            this.bsiDeviceOffline.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbiLoadChartWithAdjustedDatasource
            // 
            this.bbiLoadChartWithAdjustedDatasource.Caption = "bbiLoadChartWithAdjustedDatasource";
            this.bbiLoadChartWithAdjustedDatasource.Id = 50;
            this.bbiLoadChartWithAdjustedDatasource.Name = "bbiLoadChartWithAdjustedDatasource";
            this.bbiLoadChartWithAdjustedDatasource.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLoadChartWithAdjustedDatasource_ItemClick);
            // 
            // bsiCloneChartWithAdjustedDatasource
            // 
            this.bsiCloneChartWithAdjustedDatasource.Caption = "bsiCloneChartWithAdjustedDatasource";
            this.bsiCloneChartWithAdjustedDatasource.Id = 51;
            this.bsiCloneChartWithAdjustedDatasource.Name = "bsiCloneChartWithAdjustedDatasource";
            // 
            // bsiDeviceChart2
            // 
            this.bsiDeviceChart2.Caption = "bsiDeviceChart2";
            this.bsiDeviceChart2.Id = 53;
            this.bsiDeviceChart2.ImageIndex = 43;
            this.bsiDeviceChart2.LargeImageIndex = 43;
            this.bsiDeviceChart2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDeviceChart2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLoadChartProfile)});
            this.bsiDeviceChart2.Name = "bsiDeviceChart2";
            this.bsiDeviceChart2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiDeviceChart2_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 54;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // bsiDevice
            // 
            this.bsiDevice.Caption = "bsiDevice";
            this.bsiDevice.Id = 55;
            this.bsiDevice.ImageIndex = 1;
            this.bsiDevice.LargeImageIndex = 1;
            this.bsiDevice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAddDevice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRemoveDevice2)});
            this.bsiDevice.Name = "bsiDevice";
            this.bsiDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiDevice_ItemClick);
            // 
            // bbiRemoveDevice2
            // 
            this.bbiRemoveDevice2.Caption = "bbiRemoveDevice2";
            this.bbiRemoveDevice2.Id = 58;
            this.bbiRemoveDevice2.ImageIndex = 2;
            this.bbiRemoveDevice2.LargeImageIndex = 2;
            this.bbiRemoveDevice2.Name = "bbiRemoveDevice2";
            this.bbiRemoveDevice2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveDevice2_ItemClick);
            // 
            // bsiAnalyses
            // 
            this.bsiAnalyses.Caption = "bsiAnalyses";
            this.bsiAnalyses.Id = 56;
            this.bsiAnalyses.ImageIndex = 64;
            this.bsiAnalyses.LargeImageIndex = 64;
            this.bsiAnalyses.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiChpPlantAnalysis2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTimeSpanAnalysis2)});
            this.bsiAnalyses.Name = "bsiAnalyses";
            this.bsiAnalyses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiAnalyses_ItemClick);
            // 
            // bsiMasterDisplay
            // 
            this.bsiMasterDisplay.Caption = "bsiMasterDisplay";
            this.bsiMasterDisplay.Id = 57;
            this.bsiMasterDisplay.ImageIndex = 53;
            this.bsiMasterDisplay.LargeImageIndex = 53;
            this.bsiMasterDisplay.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMasterDisplay),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLoadMDProfile)});
            this.bsiMasterDisplay.Name = "bsiMasterDisplay";
            this.bsiMasterDisplay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiMasterDisplay_ItemClick);
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "bbiClose";
            this.bbiClose.Id = 59;
            this.bbiClose.ImageIndex = 11;
            this.bbiClose.LargeImageIndex = 11;
            this.bbiClose.Name = "bbiClose";
            this.bbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClose_ItemClick);
            // 
            // iclLarge
            // 
            this.iclLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.iclLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclLarge.ImageStream")));
            this.iclLarge.Images.SetKeyName(59, "cashier32.png");
            this.iclLarge.Images.SetKeyName(60, "money32.png");
            this.iclLarge.Images.SetKeyName(61, "flag_poland32.png");
            this.iclLarge.Images.SetKeyName(62, "earth32.png");
            this.iclLarge.Images.SetKeyName(63, "index32.png");
            this.iclLarge.Images.SetKeyName(64, "factory32.png");
            // 
            // rpcMain
            // 
            this.rpcMain.Color = System.Drawing.Color.Empty;
            this.rpcMain.Name = "rpcMain";
            this.rpcMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpDevices,
            this.rbpSettings});
            this.rpcMain.Text = "rpcMain";
            // 
            // rbpDevices
            // 
            this.rbpDevices.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDeviceList,
            this.rpgDeviceActions,
            this.rpgVisualisation,
            this.rpgAnalyses,
            this.rpgMasterDisplay});
            this.rbpDevices.Name = "rbpDevices";
            this.rbpDevices.Text = "rbpDevices";
            // 
            // rpgDeviceList
            // 
            this.rpgDeviceList.ItemLinks.Add(this.beiDevices);
            this.rpgDeviceList.ItemLinks.Add(this.bbiAddDevice);
            this.rpgDeviceList.ItemLinks.Add(this.bbiRemoveDevice);
            this.rpgDeviceList.ItemLinks.Add(this.bbiDeviceConfig);
            this.rpgDeviceList.Name = "rpgDeviceList";
            this.rpgDeviceList.Text = "rpgDeviceList";
            this.rpgDeviceList.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.rpgDeviceList_CaptionButtonClick);
            // 
            // rpgDeviceActions
            // 
            this.rpgDeviceActions.Name = "rpgDeviceActions";
            this.rpgDeviceActions.ShowCaptionButton = false;
            this.rpgDeviceActions.Text = "rpgDeviceActions";
            this.rpgDeviceActions.Visible = false;
            // 
            // rpgVisualisation
            // 
            this.rpgVisualisation.ItemLinks.Add(this.bbiDeviceChart2);
            this.rpgVisualisation.ItemLinks.Add(this.bbiLoadChartProfile);
            this.rpgVisualisation.Name = "rpgVisualisation";
            this.rpgVisualisation.Text = "rpgVisualisation";
            this.rpgVisualisation.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.rpgVisualisation_CaptionButtonClick);
            // 
            // rpgAnalyses
            // 
            this.rpgAnalyses.ItemLinks.Add(this.bbiComparator);
            this.rpgAnalyses.ItemLinks.Add(this.bbiTimeSpanAnalysis);
            this.rpgAnalyses.ItemLinks.Add(this.bbiChpPlantAnalysis);
            this.rpgAnalyses.ItemLinks.Add(this.bbiChpPlantAnalysis2);
            this.rpgAnalyses.Name = "rpgAnalyses";
            this.rpgAnalyses.ShowCaptionButton = false;
            this.rpgAnalyses.Text = "rpgAnalyses";
            this.rpgAnalyses.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.rpgAnalyses_CaptionButtonClick);
            // 
            // rpgMasterDisplay
            // 
            this.rpgMasterDisplay.ItemLinks.Add(this.bbiMasterDisplay);
            this.rpgMasterDisplay.ItemLinks.Add(this.bbiLoadMDProfile);
            this.rpgMasterDisplay.Name = "rpgMasterDisplay";
            this.rpgMasterDisplay.ShowCaptionButton = false;
            this.rpgMasterDisplay.Text = "rpgMasterDisplay";
            this.rpgMasterDisplay.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.rpgMasterDisplay_CaptionButtonClick);
            // 
            // rbpSettings
            // 
            this.rbpSettings.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgSettings,
            this.rpgLanguage,
            this.rpgSkin,
            this.rpgDatabases,
            this.rpgProfiles});
            this.rbpSettings.Name = "rbpSettings";
            this.rbpSettings.Text = "rbpSettings";
            this.rbpSettings.Visible = false;
            // 
            // rpgSettings
            // 
            this.rpgSettings.ItemLinks.Add(this.bbiSettings);
            this.rpgSettings.Name = "rpgSettings";
            this.rpgSettings.ShowCaptionButton = false;
            this.rpgSettings.Text = "rpgSettings";
            // 
            // rpgLanguage
            // 
            this.rpgLanguage.ItemLinks.Add(this.bbiGerman);
            this.rpgLanguage.ItemLinks.Add(this.bbiEnglish);
            this.rpgLanguage.ItemLinks.Add(this.bbiPolish);
            this.rpgLanguage.Name = "rpgLanguage";
            this.rpgLanguage.ShowCaptionButton = false;
            this.rpgLanguage.Text = "rpgLanguage";
            this.rpgLanguage.Visible = false;
            // 
            // rpgSkin
            // 
            this.rpgSkin.ItemLinks.Add(this.rgbiSkins);
            this.rpgSkin.Name = "rpgSkin";
            this.rpgSkin.ShowCaptionButton = false;
            this.rpgSkin.Text = "rpgSkin";
            this.rpgSkin.Visible = false;
            // 
            // rpgDatabases
            // 
            this.rpgDatabases.ItemLinks.Add(this.bbiDatabases);
            this.rpgDatabases.ItemLinks.Add(this.bbiDataGenerator);
            this.rpgDatabases.Name = "rpgDatabases";
            this.rpgDatabases.ShowCaptionButton = false;
            this.rpgDatabases.Text = "rpgDatabases";
            // 
            // rpgProfiles
            // 
            this.rpgProfiles.ItemLinks.Add(this.bbiLoadProfile);
            this.rpgProfiles.ItemLinks.Add(this.bbiSaveProfile);
            this.rpgProfiles.Name = "rpgProfiles";
            this.rpgProfiles.ShowCaptionButton = false;
            this.rpgProfiles.Text = "rpgProfiles";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.bsiDeviceOffline);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 615);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1158, 31);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dpnProfiles});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dpnProfiles
            // 
            this.dpnProfiles.Controls.Add(this.controlContainer1);
            this.dpnProfiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.dpnProfiles.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dpnProfiles.ID = new System.Guid("4b5e8c30-75d5-4166-9449-39078d2a4dbd");
            this.dpnProfiles.Location = new System.Drawing.Point(-229, 0);
            this.dpnProfiles.Name = "dpnProfiles";
            this.dpnProfiles.Options.AllowDockBottom = false;
            this.dpnProfiles.Options.AllowDockFill = false;
            this.dpnProfiles.Options.AllowDockRight = false;
            this.dpnProfiles.Options.AllowDockTop = false;
            this.dpnProfiles.Options.AllowFloating = false;
            this.dpnProfiles.Options.FloatOnDblClick = false;
            this.dpnProfiles.Options.ShowCloseButton = false;
            this.dpnProfiles.Options.ShowMaximizeButton = false;
            this.dpnProfiles.OriginalSize = new System.Drawing.Size(0, 0);
            this.dpnProfiles.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dpnProfiles.SavedIndex = 0;
            this.dpnProfiles.Size = new System.Drawing.Size(229, 599);
            this.dpnProfiles.Text = "dpnProfiles";
            this.dpnProfiles.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.tableLayoutPanel1);
            this.controlContainer1.Location = new System.Drawing.Point(3, 25);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(223, 571);
            this.controlContainer1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.trlProfiles, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtApplyProfile, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtRemoveProfile, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95.27145F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.728547F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(223, 571);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // trlProfiles
            // 
            this.trlProfiles.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcFileName,
            this.tlcFilePath,
            this.tlcTimeStamp});
            this.tableLayoutPanel1.SetColumnSpan(this.trlProfiles, 2);
            this.trlProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlProfiles.Location = new System.Drawing.Point(1, 1);
            this.trlProfiles.Margin = new System.Windows.Forms.Padding(1);
            this.trlProfiles.Name = "trlProfiles";
            this.trlProfiles.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlProfiles.OptionsView.AutoWidth = false;
            this.trlProfiles.OptionsView.ShowButtons = false;
            this.trlProfiles.OptionsView.ShowColumns = false;
            this.trlProfiles.OptionsView.ShowFocusedFrame = false;
            this.trlProfiles.OptionsView.ShowHorzLines = false;
            this.trlProfiles.OptionsView.ShowIndicator = false;
            this.trlProfiles.OptionsView.ShowRoot = false;
            this.trlProfiles.OptionsView.ShowVertLines = false;
            this.trlProfiles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemMemoEdit1});
            this.trlProfiles.Size = new System.Drawing.Size(221, 541);
            this.trlProfiles.TabIndex = 1;
            this.trlProfiles.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlProfiles_FocusedNodeChanged);
            this.trlProfiles.DoubleClick += new System.EventHandler(this.trlProfiles_DoubleClick);
            // 
            // tlcFileName
            // 
            this.tlcFileName.Caption = "tlcFileName";
            this.tlcFileName.FieldName = "tlcFileName";
            this.tlcFileName.Name = "tlcFileName";
            this.tlcFileName.OptionsColumn.AllowEdit = false;
            this.tlcFileName.Visible = true;
            this.tlcFileName.VisibleIndex = 0;
            this.tlcFileName.Width = 212;
            // 
            // tlcFilePath
            // 
            this.tlcFilePath.Caption = "tlcFilePath";
            this.tlcFilePath.FieldName = "tlcFilePath";
            this.tlcFilePath.Name = "tlcFilePath";
            // 
            // tlcTimeStamp
            // 
            this.tlcTimeStamp.Caption = "tlcTimeStamp";
            this.tlcTimeStamp.FieldName = "tlcTimeStamp";
            this.tlcTimeStamp.Name = "tlcTimeStamp";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // sbtApplyProfile
            // 
            this.sbtApplyProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtApplyProfile.Enabled = false;
            this.sbtApplyProfile.Location = new System.Drawing.Point(1, 544);
            this.sbtApplyProfile.Margin = new System.Windows.Forms.Padding(1);
            this.sbtApplyProfile.Name = "sbtApplyProfile";
            this.sbtApplyProfile.Size = new System.Drawing.Size(109, 26);
            this.sbtApplyProfile.TabIndex = 2;
            this.sbtApplyProfile.Text = "sbtApplyProfile";
            this.sbtApplyProfile.Click += new System.EventHandler(this.sbtApplyProfile_Click);
            // 
            // sbtRemoveProfile
            // 
            this.sbtRemoveProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtRemoveProfile.Enabled = false;
            this.sbtRemoveProfile.Location = new System.Drawing.Point(112, 544);
            this.sbtRemoveProfile.Margin = new System.Windows.Forms.Padding(1);
            this.sbtRemoveProfile.Name = "sbtRemoveProfile";
            this.sbtRemoveProfile.Size = new System.Drawing.Size(110, 26);
            this.sbtRemoveProfile.TabIndex = 3;
            this.sbtRemoveProfile.Text = "sbtRemoveProfile";
            this.sbtRemoveProfile.Click += new System.EventHandler(this.sbtRemoveProfile_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.bsiVirtualDevices);
            this.popupMenu1.ItemLinks.Add(this.bsiVirtualDevicesAdd);
            this.popupMenu1.ItemLinks.Add(this.bsiRemoveVirtualDevice);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.Images = this.imcImages;
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager1_SelectedPageChanged);
            this.xtraTabbedMdiManager1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.xtraTabbedMdiManager1_MouseDown);
            // 
            // tmrWorkspaceBackup
            // 
            this.tmrWorkspaceBackup.Interval = 900000;
            this.tmrWorkspaceBackup.Tick += new System.EventHandler(this.tmrWorkspaceBackup_Tick);
            // 
            // pumFileMenu
            // 
            this.pumFileMenu.ItemLinks.Add(this.bbiSaveProfile);
            this.pumFileMenu.ItemLinks.Add(this.bbiLoadProfile);
            this.pumFileMenu.ItemLinks.Add(this.bbiDatabases);
            this.pumFileMenu.ItemLinks.Add(this.bbiDeviceRegistry);
            this.pumFileMenu.ItemLinks.Add(this.bbiDataGenerator);
            this.pumFileMenu.ItemLinks.Add(this.bbiSettings);
            this.pumFileMenu.ItemLinks.Add(this.bbiAbout);
            this.pumFileMenu.ItemLinks.Add(this.bbiQuit);
            this.pumFileMenu.Name = "pumFileMenu";
            this.pumFileMenu.Ribbon = this.ribbon;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupContainerControl1.Controls.Add(this.trlDeviceList);
            this.popupContainerControl1.Location = new System.Drawing.Point(57, 168);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(236, 314);
            this.popupContainerControl1.TabIndex = 4;
            // 
            // trlDeviceList
            // 
            this.trlDeviceList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcSerial,
            this.tlcPicture,
            this.tlcDescription});
            this.trlDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlDeviceList.Location = new System.Drawing.Point(2, 2);
            this.trlDeviceList.Name = "trlDeviceList";
            this.trlDeviceList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlDeviceList.OptionsView.AutoWidth = false;
            this.trlDeviceList.OptionsView.ShowButtons = false;
            this.trlDeviceList.OptionsView.ShowColumns = false;
            this.trlDeviceList.OptionsView.ShowFocusedFrame = false;
            this.trlDeviceList.OptionsView.ShowHorzLines = false;
            this.trlDeviceList.OptionsView.ShowIndicator = false;
            this.trlDeviceList.OptionsView.ShowRoot = false;
            this.trlDeviceList.OptionsView.ShowVertLines = false;
            this.trlDeviceList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpePicture,
            this.rmeDescription});
            this.trlDeviceList.Size = new System.Drawing.Size(232, 310);
            this.trlDeviceList.TabIndex = 1;
            this.trlDeviceList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlDeviceList_FocusedNodeChanged);
            this.trlDeviceList.MouseLeave += new System.EventHandler(this.trlDeviceList_MouseLeave);
            // 
            // tlcSerial
            // 
            this.tlcSerial.Caption = "tlcSerial";
            this.tlcSerial.FieldName = "tlcSerial";
            this.tlcSerial.Name = "tlcSerial";
            this.tlcSerial.Width = 60;
            // 
            // tlcPicture
            // 
            this.tlcPicture.Caption = "tlcPicture";
            this.tlcPicture.ColumnEdit = this.rpePicture;
            this.tlcPicture.FieldName = "tlcPicture";
            this.tlcPicture.Name = "tlcPicture";
            this.tlcPicture.OptionsColumn.AllowEdit = false;
            this.tlcPicture.Visible = true;
            this.tlcPicture.VisibleIndex = 0;
            this.tlcPicture.Width = 83;
            // 
            // rpePicture
            // 
            this.rpePicture.Name = "rpePicture";
            // 
            // tlcDescription
            // 
            this.tlcDescription.Caption = "tlcDescription";
            this.tlcDescription.ColumnEdit = this.rmeDescription;
            this.tlcDescription.FieldName = "tlcDescription";
            this.tlcDescription.Name = "tlcDescription";
            this.tlcDescription.OptionsColumn.AllowEdit = false;
            this.tlcDescription.Visible = true;
            this.tlcDescription.VisibleIndex = 1;
            this.tlcDescription.Width = 145;
            // 
            // rmeDescription
            // 
            this.rmeDescription.Name = "rmeDescription";
            // 
            // pumVisualisation
            // 
            this.pumVisualisation.ItemLinks.Add(this.bbiLoadChartWithAdjustedDatasource);
            this.pumVisualisation.ItemLinks.Add(this.bsiCloneChartWithAdjustedDatasource);
            this.pumVisualisation.Name = "pumVisualisation";
            this.pumVisualisation.Ribbon = this.ribbon;
            this.pumVisualisation.Popup += new System.EventHandler(this.pumVisualisation_Popup);
            // 
            // tmrPopupTimer
            // 
            this.tmrPopupTimer.Interval = 5000;
            this.tmrPopupTimer.Tick += new System.EventHandler(this.tmrPopupTimer_Tick);
            // 
            // tmrFleaTimer
            // 
            this.tmrFleaTimer.Interval = 250;
            this.tmrFleaTimer.Tick += new System.EventHandler(this.tmrFleaTimer_Tick);
            // 
            // pumMdiContextMenu
            // 
            this.pumMdiContextMenu.ItemLinks.Add(this.bsiDevice);
            this.pumMdiContextMenu.ItemLinks.Add(this.bsiDeviceChart2);
            this.pumMdiContextMenu.ItemLinks.Add(this.bsiAnalyses);
            this.pumMdiContextMenu.ItemLinks.Add(this.bsiMasterDisplay);
            this.pumMdiContextMenu.ItemLinks.Add(this.bbiClose);
            this.pumMdiContextMenu.Name = "pumMdiContextMenu";
            this.pumMdiContextMenu.Ribbon = this.ribbon;
            // 
            // bbiTimeSpanAnalysis2
            // 
            this.bbiTimeSpanAnalysis2.Caption = "bbiTimeSpanAnalysis2";
            this.bbiTimeSpanAnalysis2.Id = 60;
            this.bbiTimeSpanAnalysis2.ImageIndex = 35;
            this.bbiTimeSpanAnalysis2.LargeImageIndex = 35;
            this.bbiTimeSpanAnalysis2.Name = "bbiTimeSpanAnalysis2";
            this.bbiTimeSpanAnalysis2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTimeSpanAnalysis_ItemClick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1158, 646);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(780, 580);
            this.Name = "frmMain";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "File";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.LocationChanged += new System.EventHandler(this.frmMain_LocationChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.apmFileMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imcImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ripDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dpnProfiles.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumFileMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rmeDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumVisualisation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumMdiContextMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
