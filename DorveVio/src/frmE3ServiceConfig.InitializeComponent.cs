/*
 * Builds the ribbon form: three ribbon button groups, whose buttons the popup menus reuse, a
 * services tab and a configuration tab of grids, and two timers (60 s and 5 s), then wires their
 * handlers.
 */
namespace DorveVio
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Threading;
  using System.Windows.Forms;
  using DevExpress.Utils;
  using DevExpress.XtraBars;
  using DevExpress.XtraBars.Ribbon;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraTab;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid;
  using DevExpress.XtraGrid.Views.Grid;
  using System.Windows.Forms.Design;
  using System.ServiceProcess;

  using DevExpress.Data;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraScheduler;
  using DevExpress.XtraTreeList;
  using HazelnutLib2;


  public partial class frmE3ServiceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region // Component Initialization

    /// <summary>
    /// Every BeginInit or SuspendLayout near the start is paired with an EndInit or ResumeLayout at
    /// the end, so a new control needs both calls.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmE3ServiceConfig));
      this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.iclIcons = new DevExpress.Utils.ImageCollection(this.components);
      this.bbiAddE3ServiceControlDatabase = new DevExpress.XtraBars.BarButtonItem();
      this.bbiEditE3ServiceControlDatabase = new DevExpress.XtraBars.BarButtonItem();
      this.bbiRemoveE3ServiceControlDatabase = new DevExpress.XtraBars.BarButtonItem();
      this.bbiAddE3ServiceDatabase = new DevExpress.XtraBars.BarButtonItem();
      this.bbiEditE3ServiceDatabase = new DevExpress.XtraBars.BarButtonItem();
      this.bbiRemoveE3ServiceDatabase = new DevExpress.XtraBars.BarButtonItem();
      this.bbiAddE3ServiceDevice = new DevExpress.XtraBars.BarButtonItem();
      this.bbiEditE3ServiceDevice = new DevExpress.XtraBars.BarButtonItem();
      this.bbiRemoveE3ServiceDevice = new DevExpress.XtraBars.BarButtonItem();
      this.bbiRefreshE3ServiceControlDatabase = new DevExpress.XtraBars.BarButtonItem();
      this.iclLargeIcons = new DevExpress.Utils.ImageCollection(this.components);
      this.rpcE3ServiceConfig = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
      this.rbpE3ServiceConfig = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.rpgE3ServiceControlDatabases = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.rpgE3ServiceDatabases = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.rpgE3ServiceDevices = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.clientPanel = new DevExpress.XtraEditors.PanelControl();
      this.xtcE3Service = new DevExpress.XtraTab.XtraTabControl();
      this.xtpE3ServiceInstances = new DevExpress.XtraTab.XtraTabPage();
      this.tlpServices = new System.Windows.Forms.TableLayoutPanel();
      this.gcE3Services = new DevExpress.XtraGrid.GridControl();
      this.gvE3Services = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.sbtRefreshServiceList = new DevExpress.XtraEditors.SimpleButton();
      this.sbtManageE3ServiceDatabase = new DevExpress.XtraEditors.SimpleButton();
      this.sbtStartService = new DevExpress.XtraEditors.SimpleButton();
      this.cbeServiceMode = new DevExpress.XtraEditors.ComboBoxEdit();
      this.sbtStopService = new DevExpress.XtraEditors.SimpleButton();
      this.sbtRestartService = new DevExpress.XtraEditors.SimpleButton();
      this.sbtPauseService = new DevExpress.XtraEditors.SimpleButton();
      this.lblServiceError = new DevExpress.XtraEditors.LabelControl();
      this.sbtShowEventLog = new DevExpress.XtraEditors.SimpleButton();
      this.tlpServiceControlDatabases = new System.Windows.Forms.TableLayoutPanel();
      this.gcE3ServiceControlDatabases = new DevExpress.XtraGrid.GridControl();
      this.gvE3ServiceControlDatabases = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.sbtInstallE3ServiceControlDatabase = new DevExpress.XtraEditors.SimpleButton();
      this.sbtInstallE3ServiceInstance = new DevExpress.XtraEditors.SimpleButton();
      this.xtpE3ServiceConfiguration = new DevExpress.XtraTab.XtraTabPage();
      this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
      this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.pnlDatabasesError = new DevExpress.XtraEditors.PanelControl();
      this.lblDatabasesError = new DevExpress.XtraEditors.LabelControl();
      this.gcE3ServiceDatabases = new DevExpress.XtraGrid.GridControl();
      this.gvE3ServiceDatabases = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.lblDatabases = new DevExpress.XtraEditors.LabelControl();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.gcE3ServiceDevices = new DevExpress.XtraGrid.GridControl();
      this.gvE3ServiceDevices = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.pnlDevicesError = new DevExpress.XtraEditors.PanelControl();
      this.lblDevicesError = new DevExpress.XtraEditors.LabelControl();
      this.lblDevices = new DevExpress.XtraEditors.LabelControl();
      this.pumServiceControlDatabases = new DevExpress.XtraBars.PopupMenu(this.components);
      this.pumServiceDatabases = new DevExpress.XtraBars.PopupMenu(this.components);
      this.pumServiceDevices = new DevExpress.XtraBars.PopupMenu(this.components);
      this.tmrRefreshServiceInfo = new System.Windows.Forms.Timer(this.components);
      this.tmrRefeshServiceStates = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.iclIcons)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.iclLargeIcons)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
      this.clientPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtcE3Service)).BeginInit();
      this.xtcE3Service.SuspendLayout();
      this.xtpE3ServiceInstances.SuspendLayout();
      this.tlpServices.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcE3Services)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvE3Services)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbeServiceMode.Properties)).BeginInit();
      this.tlpServiceControlDatabases.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcE3ServiceControlDatabases)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvE3ServiceControlDatabases)).BeginInit();
      this.xtpE3ServiceConfiguration.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
      this.splitContainerControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
      this.splitContainerControl2.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlDatabasesError)).BeginInit();
      this.pnlDatabasesError.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcE3ServiceDatabases)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvE3ServiceDatabases)).BeginInit();
      this.tableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcE3ServiceDevices)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvE3ServiceDevices)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlDevicesError)).BeginInit();
      this.pnlDevicesError.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pumServiceControlDatabases)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pumServiceDatabases)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pumServiceDevices)).BeginInit();
      this.SuspendLayout();
      // ribbon
      this.ribbon.ApplicationButtonText = null;
      // ribbon.ExpandCollapseItem
      this.ribbon.ExpandCollapseItem.Id = 0;
      this.ribbon.Images = this.iclIcons;
      this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiAddE3ServiceControlDatabase,
            this.bbiEditE3ServiceControlDatabase,
            this.bbiRemoveE3ServiceControlDatabase,
            this.bbiAddE3ServiceDatabase,
            this.bbiEditE3ServiceDatabase,
            this.bbiRemoveE3ServiceDatabase,
            this.bbiAddE3ServiceDevice,
            this.bbiEditE3ServiceDevice,
            this.bbiRemoveE3ServiceDevice,
            this.bbiRefreshE3ServiceControlDatabase});
      this.ribbon.LargeImages = this.iclLargeIcons;
      this.ribbon.Location = new System.Drawing.Point(0, 0);
      this.ribbon.MaxItemId = 28;
      this.ribbon.Name = "ribbon";
      this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.rpcE3ServiceConfig});
      this.ribbon.Size = new System.Drawing.Size(1079, 144);
      this.ribbon.StatusBar = this.ribbonStatusBar;
      // iclIcons
      this.iclIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclIcons.ImageStream")));
      this.iclIcons.Images.SetKeyName(0, "gears16.png");
      this.iclIcons.Images.SetKeyName(1, "data_add16.png");
      this.iclIcons.Images.SetKeyName(2, "data_edit16.png");
      this.iclIcons.Images.SetKeyName(3, "data_delete16.png");
      this.iclIcons.Images.SetKeyName(4, "addHazel16.png");
      this.iclIcons.Images.SetKeyName(5, "Hazel16.png");
      this.iclIcons.Images.SetKeyName(6, "removeHazel16.png");
      this.iclIcons.Images.SetKeyName(7, "recycle16.png");
      // bbiAddE3ServiceControlDatabase
      this.bbiAddE3ServiceControlDatabase.Caption = "bbiAddE3ServiceControlDatabase";
      this.bbiAddE3ServiceControlDatabase.Id = 1;
      this.bbiAddE3ServiceControlDatabase.ImageIndex = 1;
      this.bbiAddE3ServiceControlDatabase.LargeImageIndex = 1;
      this.bbiAddE3ServiceControlDatabase.Name = "bbiAddE3ServiceControlDatabase";
      this.bbiAddE3ServiceControlDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddE3ServiceControlDatabase_ItemClick);
      // bbiEditE3ServiceControlDatabase
      this.bbiEditE3ServiceControlDatabase.Caption = "bbiEditE3ServiceControlDatabase";
      this.bbiEditE3ServiceControlDatabase.Enabled = false;
      this.bbiEditE3ServiceControlDatabase.Id = 2;
      this.bbiEditE3ServiceControlDatabase.ImageIndex = 2;
      this.bbiEditE3ServiceControlDatabase.LargeImageIndex = 2;
      this.bbiEditE3ServiceControlDatabase.Name = "bbiEditE3ServiceControlDatabase";
      this.bbiEditE3ServiceControlDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditE3ServiceControlDatabase_ItemClick);
      // bbiRemoveE3ServiceControlDatabase
      this.bbiRemoveE3ServiceControlDatabase.Caption = "bbiRemoveE3ServiceControlDatabase";
      this.bbiRemoveE3ServiceControlDatabase.Enabled = false;
      this.bbiRemoveE3ServiceControlDatabase.Id = 3;
      this.bbiRemoveE3ServiceControlDatabase.ImageIndex = 3;
      this.bbiRemoveE3ServiceControlDatabase.LargeImageIndex = 3;
      this.bbiRemoveE3ServiceControlDatabase.Name = "bbiRemoveE3ServiceControlDatabase";
      this.bbiRemoveE3ServiceControlDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveE3ServiceControlDatabase_ItemClick);
      // bbiAddE3ServiceDatabase
      this.bbiAddE3ServiceDatabase.Caption = "bbiAddE3ServiceDatabase";
      this.bbiAddE3ServiceDatabase.Enabled = false;
      this.bbiAddE3ServiceDatabase.Id = 4;
      this.bbiAddE3ServiceDatabase.ImageIndex = 1;
      this.bbiAddE3ServiceDatabase.LargeImageIndex = 1;
      this.bbiAddE3ServiceDatabase.Name = "bbiAddE3ServiceDatabase";
      this.bbiAddE3ServiceDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddE3ServiceDatabase_ItemClick);
      // bbiEditE3ServiceDatabase
      this.bbiEditE3ServiceDatabase.Caption = "bbiEditE3ServiceDatabase";
      this.bbiEditE3ServiceDatabase.Enabled = false;
      this.bbiEditE3ServiceDatabase.Id = 5;
      this.bbiEditE3ServiceDatabase.ImageIndex = 2;
      this.bbiEditE3ServiceDatabase.LargeImageIndex = 2;
      this.bbiEditE3ServiceDatabase.Name = "bbiEditE3ServiceDatabase";
      this.bbiEditE3ServiceDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditE3ServiceDatabase_ItemClick);
      // bbiRemoveE3ServiceDatabase
      this.bbiRemoveE3ServiceDatabase.Caption = "bbiRemoveE3ServiceDatabase";
      this.bbiRemoveE3ServiceDatabase.Enabled = false;
      this.bbiRemoveE3ServiceDatabase.Id = 6;
      this.bbiRemoveE3ServiceDatabase.ImageIndex = 3;
      this.bbiRemoveE3ServiceDatabase.LargeImageIndex = 3;
      this.bbiRemoveE3ServiceDatabase.Name = "bbiRemoveE3ServiceDatabase";
      this.bbiRemoveE3ServiceDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveE3ServiceDatabase_ItemClick);
      // bbiAddE3ServiceDevice
      this.bbiAddE3ServiceDevice.Caption = "bbiAddE3ServiceDevice";
      this.bbiAddE3ServiceDevice.Enabled = false;
      this.bbiAddE3ServiceDevice.Id = 7;
      this.bbiAddE3ServiceDevice.ImageIndex = 4;
      this.bbiAddE3ServiceDevice.LargeImageIndex = 4;
      this.bbiAddE3ServiceDevice.Name = "bbiAddE3ServiceDevice";
      this.bbiAddE3ServiceDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddE3ServiceDevice_ItemClick);
      // bbiEditE3ServiceDevice
      this.bbiEditE3ServiceDevice.Caption = "bbiEditE3ServiceDevice";
      this.bbiEditE3ServiceDevice.Enabled = false;
      this.bbiEditE3ServiceDevice.Id = 8;
      this.bbiEditE3ServiceDevice.ImageIndex = 5;
      this.bbiEditE3ServiceDevice.LargeImageIndex = 5;
      this.bbiEditE3ServiceDevice.Name = "bbiEditE3ServiceDevice";
      this.bbiEditE3ServiceDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditE3ServiceDevice_ItemClick);
      // bbiRemoveE3ServiceDevice
      this.bbiRemoveE3ServiceDevice.Caption = "bbiRemoveE3ServiceDevice";
      this.bbiRemoveE3ServiceDevice.Enabled = false;
      this.bbiRemoveE3ServiceDevice.Id = 9;
      this.bbiRemoveE3ServiceDevice.ImageIndex = 6;
      this.bbiRemoveE3ServiceDevice.LargeImageIndex = 6;
      this.bbiRemoveE3ServiceDevice.Name = "bbiRemoveE3ServiceDevice";
      this.bbiRemoveE3ServiceDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveE3ServiceDevice_ItemClick);
      // bbiRefreshE3ServiceControlDatabase
      this.bbiRefreshE3ServiceControlDatabase.Caption = "bbiRefreshE3ServiceControlDatabase";
      this.bbiRefreshE3ServiceControlDatabase.Enabled = false;
      this.bbiRefreshE3ServiceControlDatabase.Id = 10;
      this.bbiRefreshE3ServiceControlDatabase.ImageIndex = 7;
      this.bbiRefreshE3ServiceControlDatabase.LargeImageIndex = 7;
      this.bbiRefreshE3ServiceControlDatabase.Name = "bbiRefreshE3ServiceControlDatabase";
      this.bbiRefreshE3ServiceControlDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefreshE3ServiceControlDatabase_ItemClick);
      // iclLargeIcons
      this.iclLargeIcons.ImageSize = new System.Drawing.Size(32, 32);
      this.iclLargeIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclLargeIcons.ImageStream")));
      this.iclLargeIcons.Images.SetKeyName(0, "gears32.png");
      this.iclLargeIcons.Images.SetKeyName(1, "data_add32.png");
      this.iclLargeIcons.Images.SetKeyName(2, "data_edit32.png");
      this.iclLargeIcons.Images.SetKeyName(3, "data_delete32.png");
      this.iclLargeIcons.Images.SetKeyName(4, "addHazel32.png");
      this.iclLargeIcons.Images.SetKeyName(5, "Hazel32.png");
      this.iclLargeIcons.Images.SetKeyName(6, "removeHazel32.png");
      this.iclLargeIcons.Images.SetKeyName(7, "recycle32.png");
      // rpcE3ServiceConfig
      this.rpcE3ServiceConfig.Name = "rpcE3ServiceConfig";
      this.rpcE3ServiceConfig.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpE3ServiceConfig});
      this.rpcE3ServiceConfig.Text = "rpcE3ServiceConfig";
      // rbpE3ServiceConfig
      this.rbpE3ServiceConfig.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgE3ServiceControlDatabases,
            this.rpgE3ServiceDatabases,
            this.rpgE3ServiceDevices});
      this.rbpE3ServiceConfig.Name = "rbpE3ServiceConfig";
      this.rbpE3ServiceConfig.Text = "rbpE3ServiceConfig";
      // rpgE3ServiceControlDatabases
      this.rpgE3ServiceControlDatabases.AllowTextClipping = false;
      this.rpgE3ServiceControlDatabases.ItemLinks.Add(this.bbiAddE3ServiceControlDatabase);
      this.rpgE3ServiceControlDatabases.ItemLinks.Add(this.bbiEditE3ServiceControlDatabase);
      this.rpgE3ServiceControlDatabases.ItemLinks.Add(this.bbiRemoveE3ServiceControlDatabase);
      this.rpgE3ServiceControlDatabases.ItemLinks.Add(this.bbiRefreshE3ServiceControlDatabase);
      this.rpgE3ServiceControlDatabases.Name = "rpgE3ServiceControlDatabases";
      this.rpgE3ServiceControlDatabases.ShowCaptionButton = false;
      this.rpgE3ServiceControlDatabases.Text = "rpgE3ServiceControlDatabases";
      // rpgE3ServiceDatabases
      this.rpgE3ServiceDatabases.AllowTextClipping = false;
      this.rpgE3ServiceDatabases.ItemLinks.Add(this.bbiAddE3ServiceDatabase);
      this.rpgE3ServiceDatabases.ItemLinks.Add(this.bbiEditE3ServiceDatabase);
      this.rpgE3ServiceDatabases.ItemLinks.Add(this.bbiRemoveE3ServiceDatabase);
      this.rpgE3ServiceDatabases.Name = "rpgE3ServiceDatabases";
      this.rpgE3ServiceDatabases.ShowCaptionButton = false;
      this.rpgE3ServiceDatabases.Text = "rpgE3ServiceDatabases";
      // rpgE3ServiceDevices
      this.rpgE3ServiceDevices.AllowTextClipping = false;
      this.rpgE3ServiceDevices.ItemLinks.Add(this.bbiAddE3ServiceDevice);
      this.rpgE3ServiceDevices.ItemLinks.Add(this.bbiEditE3ServiceDevice);
      this.rpgE3ServiceDevices.ItemLinks.Add(this.bbiRemoveE3ServiceDevice);
      this.rpgE3ServiceDevices.Name = "rpgE3ServiceDevices";
      this.rpgE3ServiceDevices.ShowCaptionButton = false;
      this.rpgE3ServiceDevices.Text = "rpgE3ServiceDevices";
      // ribbonStatusBar
      this.ribbonStatusBar.Location = new System.Drawing.Point(0, 696);
      this.ribbonStatusBar.Name = "ribbonStatusBar";
      this.ribbonStatusBar.Ribbon = this.ribbon;
      this.ribbonStatusBar.Size = new System.Drawing.Size(1079, 31);
      this.ribbonStatusBar.Visible = false;
      // clientPanel
      this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.clientPanel.Controls.Add(this.xtcE3Service);
      this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.clientPanel.Location = new System.Drawing.Point(0, 144);
      this.clientPanel.Name = "clientPanel";
      this.clientPanel.Size = new System.Drawing.Size(1079, 552);
      this.clientPanel.TabIndex = 2;
      // xtcE3Service
      this.xtcE3Service.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtcE3Service.Location = new System.Drawing.Point(0, 0);
      this.xtcE3Service.Name = "xtcE3Service";
      this.xtcE3Service.SelectedTabPage = this.xtpE3ServiceInstances;
      this.xtcE3Service.Size = new System.Drawing.Size(1079, 552);
      this.xtcE3Service.TabIndex = 3;
      this.xtcE3Service.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpE3ServiceInstances,
            this.xtpE3ServiceConfiguration});
      this.xtcE3Service.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtcE3Service_SelectedPageChanged);
      // xtpE3ServiceInstances
      this.xtpE3ServiceInstances.Controls.Add(this.tlpServices);
      this.xtpE3ServiceInstances.Controls.Add(this.tlpServiceControlDatabases);
      this.xtpE3ServiceInstances.Name = "xtpE3ServiceInstances";
      this.xtpE3ServiceInstances.Size = new System.Drawing.Size(1073, 524);
      this.xtpE3ServiceInstances.Text = "xtpE3ServiceInstances";
      // tlpServices
      this.tlpServices.ColumnCount = 2;
      this.tlpServices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.82417F));
      this.tlpServices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.17583F));
      this.tlpServices.Controls.Add(this.gcE3Services, 0, 0);
      this.tlpServices.Controls.Add(this.sbtRefreshServiceList, 1, 0);
      this.tlpServices.Controls.Add(this.sbtManageE3ServiceDatabase, 1, 7);
      this.tlpServices.Controls.Add(this.sbtStartService, 1, 1);
      this.tlpServices.Controls.Add(this.cbeServiceMode, 1, 6);
      this.tlpServices.Controls.Add(this.sbtStopService, 1, 2);
      this.tlpServices.Controls.Add(this.sbtRestartService, 1, 4);
      this.tlpServices.Controls.Add(this.sbtPauseService, 1, 3);
      this.tlpServices.Controls.Add(this.lblServiceError, 1, 5);
      this.tlpServices.Controls.Add(this.sbtShowEventLog, 1, 8);
      this.tlpServices.Location = new System.Drawing.Point(3, 187);
      this.tlpServices.Name = "tlpServices";
      this.tlpServices.RowCount = 9;
      this.tlpServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpServices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpServices.Size = new System.Drawing.Size(910, 333);
      this.tlpServices.TabIndex = 13;
      // gcE3Services
      this.gcE3Services.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gcE3Services.Location = new System.Drawing.Point(3, 3);
      this.gcE3Services.MainView = this.gvE3Services;
      this.gcE3Services.MenuManager = this.ribbon;
      this.gcE3Services.Name = "gcE3Services";
      this.tlpServices.SetRowSpan(this.gcE3Services, 9);
      this.gcE3Services.Size = new System.Drawing.Size(683, 327);
      this.gcE3Services.TabIndex = 0;
      this.gcE3Services.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvE3Services});
      this.gcE3Services.DataSourceChanged += new System.EventHandler(this.gcE3Services_DataSourceChanged);
      // gvE3Services
      this.gvE3Services.GridControl = this.gcE3Services;
      this.gvE3Services.Name = "gvE3Services";
      this.gvE3Services.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvE3Services_FocusedRowChanged);
      this.gvE3Services.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvE3Services_CustomColumnDisplayText);
      // sbtRefreshServiceList
      this.sbtRefreshServiceList.Location = new System.Drawing.Point(692, 3);
      this.sbtRefreshServiceList.Name = "sbtRefreshServiceList";
      this.sbtRefreshServiceList.Size = new System.Drawing.Size(200, 23);
      this.sbtRefreshServiceList.TabIndex = 1;
      this.sbtRefreshServiceList.Text = "sbtRefreshServiceList";
      this.sbtRefreshServiceList.Click += new System.EventHandler(this.simpleButton1_Click);
      // sbtManageE3ServiceDatabase
      this.sbtManageE3ServiceDatabase.Location = new System.Drawing.Point(692, 213);
      this.sbtManageE3ServiceDatabase.Name = "sbtManageE3ServiceDatabase";
      this.sbtManageE3ServiceDatabase.Size = new System.Drawing.Size(200, 23);
      this.sbtManageE3ServiceDatabase.TabIndex = 7;
      this.sbtManageE3ServiceDatabase.Text = "sbtManageE3ServiceDatabase";
      this.sbtManageE3ServiceDatabase.Click += new System.EventHandler(this.sbtManageE3ServiceDatabase_Click);
      // sbtStartService
      this.sbtStartService.Location = new System.Drawing.Point(692, 33);
      this.sbtStartService.Name = "sbtStartService";
      this.sbtStartService.Size = new System.Drawing.Size(200, 23);
      this.sbtStartService.TabIndex = 2;
      this.sbtStartService.Text = "sbtStartService";
      this.sbtStartService.Click += new System.EventHandler(this.sbtStartService_Click);
      // cbeServiceMode
      this.cbeServiceMode.Location = new System.Drawing.Point(692, 183);
      this.cbeServiceMode.MenuManager = this.ribbon;
      this.cbeServiceMode.Name = "cbeServiceMode";
      this.cbeServiceMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbeServiceMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cbeServiceMode.Size = new System.Drawing.Size(200, 20);
      this.cbeServiceMode.TabIndex = 6;
      this.cbeServiceMode.SelectedIndexChanged += new System.EventHandler(this.cbeServiceMode_SelectedIndexChanged);
      this.cbeServiceMode.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbeServiceMode_ButtonPressed);
      // sbtStopService
      this.sbtStopService.Location = new System.Drawing.Point(692, 63);
      this.sbtStopService.Name = "sbtStopService";
      this.sbtStopService.Size = new System.Drawing.Size(200, 23);
      this.sbtStopService.TabIndex = 3;
      this.sbtStopService.Text = "sbtStopService";
      this.sbtStopService.Click += new System.EventHandler(this.sbtStopService_Click);
      // sbtRestartService
      this.sbtRestartService.Location = new System.Drawing.Point(692, 123);
      this.sbtRestartService.Name = "sbtRestartService";
      this.sbtRestartService.Size = new System.Drawing.Size(200, 23);
      this.sbtRestartService.TabIndex = 4;
      this.sbtRestartService.Text = "sbtRestartService";
      this.sbtRestartService.Click += new System.EventHandler(this.sbtRestartService_Click);
      // sbtPauseService
      this.sbtPauseService.Location = new System.Drawing.Point(692, 93);
      this.sbtPauseService.Name = "sbtPauseService";
      this.sbtPauseService.Size = new System.Drawing.Size(200, 23);
      this.sbtPauseService.TabIndex = 5;
      this.sbtPauseService.Text = "sbtPauseService";
      this.sbtPauseService.Click += new System.EventHandler(this.sbtPauseService_Click);
      // lblServiceError
      this.lblServiceError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblServiceError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblServiceError.Location = new System.Drawing.Point(692, 153);
      this.lblServiceError.Name = "lblServiceError";
      this.lblServiceError.Size = new System.Drawing.Size(200, 24);
      this.lblServiceError.TabIndex = 8;
      this.lblServiceError.Text = "lblServiceError";
      this.lblServiceError.Visible = false;
      // sbtShowEventLog
      this.sbtShowEventLog.Location = new System.Drawing.Point(692, 243);
      this.sbtShowEventLog.Name = "sbtShowEventLog";
      this.sbtShowEventLog.Size = new System.Drawing.Size(200, 23);
      this.sbtShowEventLog.TabIndex = 9;
      this.sbtShowEventLog.Text = "sbtShowEventLog";
      this.sbtShowEventLog.Click += new System.EventHandler(this.sbtShowEventLog_Click);
      // tlpServiceControlDatabases
      this.tlpServiceControlDatabases.ColumnCount = 2;
      this.tlpServiceControlDatabases.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpServiceControlDatabases.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpServiceControlDatabases.Controls.Add(this.gcE3ServiceControlDatabases, 0, 0);
      this.tlpServiceControlDatabases.Controls.Add(this.sbtInstallE3ServiceControlDatabase, 0, 1);
      this.tlpServiceControlDatabases.Controls.Add(this.sbtInstallE3ServiceInstance, 1, 1);
      this.tlpServiceControlDatabases.Location = new System.Drawing.Point(6, 3);
      this.tlpServiceControlDatabases.Name = "tlpServiceControlDatabases";
      this.tlpServiceControlDatabases.RowCount = 2;
      this.tlpServiceControlDatabases.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 79.74683F));
      this.tlpServiceControlDatabases.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.25316F));
      this.tlpServiceControlDatabases.Size = new System.Drawing.Size(1064, 158);
      this.tlpServiceControlDatabases.TabIndex = 12;
      // gcE3ServiceControlDatabases
      this.tlpServiceControlDatabases.SetColumnSpan(this.gcE3ServiceControlDatabases, 2);
      this.gcE3ServiceControlDatabases.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gcE3ServiceControlDatabases.Location = new System.Drawing.Point(3, 3);
      this.gcE3ServiceControlDatabases.MainView = this.gvE3ServiceControlDatabases;
      this.gcE3ServiceControlDatabases.MenuManager = this.ribbon;
      this.gcE3ServiceControlDatabases.Name = "gcE3ServiceControlDatabases";
      this.gcE3ServiceControlDatabases.Size = new System.Drawing.Size(1058, 120);
      this.gcE3ServiceControlDatabases.TabIndex = 10;
      this.gcE3ServiceControlDatabases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvE3ServiceControlDatabases});
      this.gcE3ServiceControlDatabases.DataSourceChanged += new System.EventHandler(this.gcE3ServiceControlDatabases_DataSourceChanged);
      this.gcE3ServiceControlDatabases.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gcE3ServiceControlDatabases_MouseClick);
      // gvE3ServiceControlDatabases
      this.gvE3ServiceControlDatabases.GridControl = this.gcE3ServiceControlDatabases;
      this.gvE3ServiceControlDatabases.Name = "gvE3ServiceControlDatabases";
      this.gvE3ServiceControlDatabases.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvE3ServiceControlDatabases_FocusedRowChanged);
      this.gvE3ServiceControlDatabases.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvE3ServiceControlDatabases_MouseDown);
      this.gvE3ServiceControlDatabases.Click += new System.EventHandler(this.gvE3ServiceControlDatabases_Click);
      this.gvE3ServiceControlDatabases.DoubleClick += new System.EventHandler(this.gvE3ServiceControlDatabases_DoubleClick);
      // sbtInstallE3ServiceControlDatabase
      this.sbtInstallE3ServiceControlDatabase.Location = new System.Drawing.Point(3, 129);
      this.sbtInstallE3ServiceControlDatabase.MaximumSize = new System.Drawing.Size(200, 25);
      this.sbtInstallE3ServiceControlDatabase.Name = "sbtInstallE3ServiceControlDatabase";
      this.sbtInstallE3ServiceControlDatabase.Size = new System.Drawing.Size(200, 25);
      this.sbtInstallE3ServiceControlDatabase.TabIndex = 9;
      this.sbtInstallE3ServiceControlDatabase.Text = "sbtInstallE3ServiceControlDatabase";
      this.sbtInstallE3ServiceControlDatabase.Click += new System.EventHandler(this.sbtInstallE3ServiceControlDatabase_Click);
      // sbtInstallE3ServiceInstance
      this.sbtInstallE3ServiceInstance.Enabled = false;
      this.sbtInstallE3ServiceInstance.Location = new System.Drawing.Point(535, 129);
      this.sbtInstallE3ServiceInstance.MaximumSize = new System.Drawing.Size(200, 25);
      this.sbtInstallE3ServiceInstance.Name = "sbtInstallE3ServiceInstance";
      this.sbtInstallE3ServiceInstance.Size = new System.Drawing.Size(200, 25);
      this.sbtInstallE3ServiceInstance.TabIndex = 11;
      this.sbtInstallE3ServiceInstance.Text = "sbtInstallE3ServiceInstance";
      this.sbtInstallE3ServiceInstance.Click += new System.EventHandler(this.sbtInstallE3ServiceInstance_Click);
      // xtpE3ServiceConfiguration
      this.xtpE3ServiceConfiguration.Controls.Add(this.splitContainerControl1);
      this.xtpE3ServiceConfiguration.Name = "xtpE3ServiceConfiguration";
      this.xtpE3ServiceConfiguration.Size = new System.Drawing.Size(1073, 524);
      this.xtpE3ServiceConfiguration.Text = "xtpE3ServiceConfiguration";
      // splitContainerControl1
      this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl1.Horizontal = false;
      this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl1.Name = "splitContainerControl1";
      // splitContainerControl1.Panel1
      this.splitContainerControl1.Panel1.Text = "Panel1";
      // splitContainerControl1.Panel2
      this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
      this.splitContainerControl1.Panel2.Text = "Panel2";
      this.splitContainerControl1.Size = new System.Drawing.Size(1073, 524);
      this.splitContainerControl1.SplitterPosition = 65;
      this.splitContainerControl1.TabIndex = 1;
      this.splitContainerControl1.Text = "splitContainerControl1";
      this.splitContainerControl1.SplitterMoved += new System.EventHandler(this.splitContainerControl1_SplitterMoved);
      // splitContainerControl2
      this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl2.Horizontal = false;
      this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
      this.splitContainerControl2.Name = "splitContainerControl2";
      // splitContainerControl2.Panel1
      this.splitContainerControl2.Panel1.Controls.Add(this.tableLayoutPanel1);
      this.splitContainerControl2.Panel1.Text = "Panel1";
      // splitContainerControl2.Panel2
      this.splitContainerControl2.Panel2.Controls.Add(this.tableLayoutPanel2);
      this.splitContainerControl2.Panel2.Text = "Panel2";
      this.splitContainerControl2.Size = new System.Drawing.Size(1073, 454);
      this.splitContainerControl2.SplitterPosition = 198;
      this.splitContainerControl2.TabIndex = 0;
      this.splitContainerControl2.Text = "splitContainerControl2";
      this.splitContainerControl2.DoubleClick += new System.EventHandler(this.splitContainerControl2_DoubleClick);
      this.splitContainerControl2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitContainerControl2_MouseDown);
      // tableLayoutPanel1
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.pnlDatabasesError, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.gcE3ServiceDatabases, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblDatabases, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(1073, 198);
      this.tableLayoutPanel1.TabIndex = 0;
      // pnlDatabasesError
      this.tableLayoutPanel1.SetColumnSpan(this.pnlDatabasesError, 2);
      this.pnlDatabasesError.Controls.Add(this.lblDatabasesError);
      this.pnlDatabasesError.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDatabasesError.Location = new System.Drawing.Point(0, 21);
      this.pnlDatabasesError.Margin = new System.Windows.Forms.Padding(0);
      this.pnlDatabasesError.Name = "pnlDatabasesError";
      this.pnlDatabasesError.Size = new System.Drawing.Size(1073, 20);
      this.pnlDatabasesError.TabIndex = 8;
      // lblDatabasesError
      this.lblDatabasesError.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblDatabasesError.Location = new System.Drawing.Point(2, 2);
      this.lblDatabasesError.Name = "lblDatabasesError";
      this.lblDatabasesError.Size = new System.Drawing.Size(85, 13);
      this.lblDatabasesError.TabIndex = 8;
      this.lblDatabasesError.Text = "lblDatabasesError";
      // gcE3ServiceDatabases
      this.tableLayoutPanel1.SetColumnSpan(this.gcE3ServiceDatabases, 2);
      this.gcE3ServiceDatabases.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gcE3ServiceDatabases.Location = new System.Drawing.Point(3, 44);
      this.gcE3ServiceDatabases.MainView = this.gvE3ServiceDatabases;
      this.gcE3ServiceDatabases.MenuManager = this.ribbon;
      this.gcE3ServiceDatabases.Name = "gcE3ServiceDatabases";
      this.gcE3ServiceDatabases.Size = new System.Drawing.Size(1067, 151);
      this.gcE3ServiceDatabases.TabIndex = 5;
      this.gcE3ServiceDatabases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvE3ServiceDatabases});
      this.gcE3ServiceDatabases.DataSourceChanged += new System.EventHandler(this.gcE3ServiceDatabases_DataSourceChanged);
      // gvE3ServiceDatabases
      this.gvE3ServiceDatabases.GridControl = this.gcE3ServiceDatabases;
      this.gvE3ServiceDatabases.Name = "gvE3ServiceDatabases";
      this.gvE3ServiceDatabases.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvE3ServiceDatabases.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvE3ServiceDatabases_FocusedRowChanged);
      this.gvE3ServiceDatabases.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvE3ServiceDatabases_CustomColumnDisplayText);
      this.gvE3ServiceDatabases.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvE3ServiceDatabases_MouseDown);
      this.gvE3ServiceDatabases.Click += new System.EventHandler(this.gvE3ServiceDatabases_Click);
      this.gvE3ServiceDatabases.DoubleClick += new System.EventHandler(this.gvE3ServiceDatabases_DoubleClick);
      // lblDatabases
      this.lblDatabases.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
      this.tableLayoutPanel1.SetColumnSpan(this.lblDatabases, 2);
      this.lblDatabases.Location = new System.Drawing.Point(3, 3);
      this.lblDatabases.Name = "lblDatabases";
      this.lblDatabases.Size = new System.Drawing.Size(74, 15);
      this.lblDatabases.TabIndex = 6;
      this.lblDatabases.Text = "lblDatabases";
      // tableLayoutPanel2
      this.tableLayoutPanel2.ColumnCount = 2;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel2.Controls.Add(this.gcE3ServiceDevices, 0, 2);
      this.tableLayoutPanel2.Controls.Add(this.pnlDevicesError, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.lblDevices, 0, 0);
      this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 3;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(1073, 251);
      this.tableLayoutPanel2.TabIndex = 6;
      // gcE3ServiceDevices
      this.tableLayoutPanel2.SetColumnSpan(this.gcE3ServiceDevices, 2);
      this.gcE3ServiceDevices.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gcE3ServiceDevices.Location = new System.Drawing.Point(3, 44);
      this.gcE3ServiceDevices.MainView = this.gvE3ServiceDevices;
      this.gcE3ServiceDevices.MenuManager = this.ribbon;
      this.gcE3ServiceDevices.Name = "gcE3ServiceDevices";
      this.gcE3ServiceDevices.Size = new System.Drawing.Size(1067, 204);
      this.gcE3ServiceDevices.TabIndex = 5;
      this.gcE3ServiceDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvE3ServiceDevices});
      this.gcE3ServiceDevices.DataSourceChanged += new System.EventHandler(this.gcE3ServiceDevices_DataSourceChanged);
      // gvE3ServiceDevices
      this.gvE3ServiceDevices.GridControl = this.gcE3ServiceDevices;
      this.gvE3ServiceDevices.Name = "gvE3ServiceDevices";
      this.gvE3ServiceDevices.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvE3ServiceDevices.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvE3ServiceDevices_FocusedRowChanged);
      this.gvE3ServiceDevices.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvE3ServiceDevices_CustomColumnDisplayText);
      this.gvE3ServiceDevices.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvE3ServiceDevices_MouseDown);
      this.gvE3ServiceDevices.Click += new System.EventHandler(this.gvE3ServiceDevices_Click);
      this.gvE3ServiceDevices.DoubleClick += new System.EventHandler(this.gvE3ServiceDevices_DoubleClick);
      // pnlDevicesError
      this.tableLayoutPanel2.SetColumnSpan(this.pnlDevicesError, 2);
      this.pnlDevicesError.Controls.Add(this.lblDevicesError);
      this.pnlDevicesError.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDevicesError.Location = new System.Drawing.Point(0, 21);
      this.pnlDevicesError.Margin = new System.Windows.Forms.Padding(0);
      this.pnlDevicesError.Name = "pnlDevicesError";
      this.pnlDevicesError.Size = new System.Drawing.Size(1073, 20);
      this.pnlDevicesError.TabIndex = 7;
      // lblDevicesError
      this.lblDevicesError.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblDevicesError.Location = new System.Drawing.Point(2, 2);
      this.lblDevicesError.Name = "lblDevicesError";
      this.lblDevicesError.Size = new System.Drawing.Size(71, 13);
      this.lblDevicesError.TabIndex = 8;
      this.lblDevicesError.Text = "lblDevicesError";
      // lblDevices
      this.lblDevices.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
      this.tableLayoutPanel2.SetColumnSpan(this.lblDevices, 2);
      this.lblDevices.Location = new System.Drawing.Point(3, 3);
      this.lblDevices.Name = "lblDevices";
      this.lblDevices.Size = new System.Drawing.Size(58, 15);
      this.lblDevices.TabIndex = 6;
      this.lblDevices.Text = "lblDevices";
      // pumServiceControlDatabases
      this.pumServiceControlDatabases.ItemLinks.Add(this.bbiEditE3ServiceControlDatabase);
      this.pumServiceControlDatabases.Name = "pumServiceControlDatabases";
      this.pumServiceControlDatabases.Ribbon = this.ribbon;
      // pumServiceDatabases
      this.pumServiceDatabases.ItemLinks.Add(this.bbiAddE3ServiceDatabase);
      this.pumServiceDatabases.ItemLinks.Add(this.bbiRemoveE3ServiceDatabase);
      this.pumServiceDatabases.ItemLinks.Add(this.bbiEditE3ServiceDatabase);
      this.pumServiceDatabases.Name = "pumServiceDatabases";
      this.pumServiceDatabases.Ribbon = this.ribbon;
      // pumServiceDevices
      this.pumServiceDevices.ItemLinks.Add(this.bbiAddE3ServiceDevice);
      this.pumServiceDevices.ItemLinks.Add(this.bbiEditE3ServiceDevice);
      this.pumServiceDevices.ItemLinks.Add(this.bbiRemoveE3ServiceDevice);
      this.pumServiceDevices.Name = "pumServiceDevices";
      this.pumServiceDevices.Ribbon = this.ribbon;
      // tmrRefreshServiceInfo
      this.tmrRefreshServiceInfo.Interval = 60000;
      this.tmrRefreshServiceInfo.Tick += new System.EventHandler(this.tmrRefreshServiceInfo_Tick);
      // tmrRefeshServiceStates
      this.tmrRefeshServiceStates.Interval = 5000;
      this.tmrRefeshServiceStates.Tick += new System.EventHandler(this.tmrRefeshServiceStates_Tick);
      // frmE3ServiceConfig
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1079, 727);
      this.Controls.Add(this.clientPanel);
      this.Controls.Add(this.ribbonStatusBar);
      this.Controls.Add(this.ribbon);
      this.Name = "frmE3ServiceConfig";
      this.Ribbon = this.ribbon;
      this.StatusBar = this.ribbonStatusBar;
      this.Text = "frmE3ServiceConfig";
      this.Shown += new System.EventHandler(this.frmE3ServiceConfig_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.iclIcons)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.iclLargeIcons)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
      this.clientPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtcE3Service)).EndInit();
      this.xtcE3Service.ResumeLayout(false);
      this.xtpE3ServiceInstances.ResumeLayout(false);
      this.tlpServices.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gcE3Services)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvE3Services)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbeServiceMode.Properties)).EndInit();
      this.tlpServiceControlDatabases.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gcE3ServiceControlDatabases)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvE3ServiceControlDatabases)).EndInit();
      this.xtpE3ServiceConfiguration.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
      this.splitContainerControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
      this.splitContainerControl2.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlDatabasesError)).EndInit();
      this.pnlDatabasesError.ResumeLayout(false);
      this.pnlDatabasesError.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcE3ServiceDatabases)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvE3ServiceDatabases)).EndInit();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcE3ServiceDevices)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvE3ServiceDevices)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlDevicesError)).EndInit();
      this.pnlDevicesError.ResumeLayout(false);
      this.pnlDevicesError.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pumServiceControlDatabases)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pumServiceDatabases)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pumServiceDevices)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
