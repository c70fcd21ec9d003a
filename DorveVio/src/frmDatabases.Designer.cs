namespace DorveVio
{
    partial class frmDatabases
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabases));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iclImages = new DevExpress.Utils.ImageCollection(this.components);
            this.bbiAddDBConnection = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditDBConnection = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemoveDBConnection = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCheckFragmentation = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDatabaseDefragmentation = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUpdateDatabaseVersion = new DevExpress.XtraBars.BarButtonItem();
            this.bsiReduceLogSize = new DevExpress.XtraBars.BarSubItem();
            this.bbiLogClear = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLogTwentyFivePercent = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLogFiftyPercent = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLogHundredPercent = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExpertOptions = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditDatabaseDescription = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExportToGlobalDatabases = new DevExpress.XtraBars.BarButtonItem();
            this.iclLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.rpcDatabases = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rbpDatabases = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDatabase = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDatabaseStatus = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgExpertMode = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtcDatabases = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDatabaseList = new DevExpress.XtraTab.XtraTabPage();
            this.trlDatabases = new DevExpress.XtraTreeList.TreeList();
            this.tlcDatabaseString = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcServer = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcInstance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcWindowsAuthentication = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcLogin = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPassword = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tlcDatabase = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcObject = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcIndex = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDbVersion = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcLastFragCheck = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcLastFragPercentage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcLastIndexSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcLastDbSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcLogFileSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.xtpDatabaseProperties = new DevExpress.XtraTab.XtraTabPage();
            this.trlDatabaseProperties = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcDatabases)).BeginInit();
            this.xtcDatabases.SuspendLayout();
            this.xtpDatabaseList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlDatabases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.xtpDatabaseProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlDatabaseProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.iclImages;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiAddDBConnection,
            this.bbiEditDBConnection,
            this.bbiRemoveDBConnection,
            this.bbiCheckFragmentation,
            this.bbiDatabaseDefragmentation,
            this.bbiUpdateDatabaseVersion,
            this.bsiReduceLogSize,
            this.bbiLogClear,
            this.bbiLogFiftyPercent,
            this.bbiLogHundredPercent,
            this.bbiLogTwentyFivePercent,
            this.bbiExpertOptions,
            this.bbiEditDatabaseDescription,
            this.bbiExportToGlobalDatabases});
            this.ribbon.LargeImages = this.iclLarge;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 19;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.rpcDatabases});
            this.ribbon.Size = new System.Drawing.Size(765, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // iclImages
            // 
            this.iclImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclImages.ImageStream")));
            this.iclImages.Images.SetKeyName(3, "index_view16.png");
            this.iclImages.Images.SetKeyName(4, "index_refresh16.png");
            this.iclImages.Images.SetKeyName(5, "index_replace16.png");
            this.iclImages.Images.SetKeyName(6, "index_down16.png");
            this.iclImages.Images.SetKeyName(7, "note_edit16.png");
            this.iclImages.Images.SetKeyName(8, "disk16.png");
            this.iclImages.Images.SetKeyName(9, "security_agent16.png");
            // 
            // bbiAddDBConnection
            // 
            this.bbiAddDBConnection.Caption = "bbiAddDBConnection";
            this.bbiAddDBConnection.Id = 0;
            this.bbiAddDBConnection.ImageIndex = 1;
            this.bbiAddDBConnection.LargeImageIndex = 1;
            this.bbiAddDBConnection.Name = "bbiAddDBConnection";
            this.bbiAddDBConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddDBConnection_ItemClick);
            // 
            // bbiEditDBConnection
            // 
            this.bbiEditDBConnection.Caption = "bbiEditDBConnection";
            this.bbiEditDBConnection.Enabled = false;
            this.bbiEditDBConnection.Id = 1;
            this.bbiEditDBConnection.ImageIndex = 0;
            this.bbiEditDBConnection.LargeImageIndex = 0;
            this.bbiEditDBConnection.Name = "bbiEditDBConnection";
            this.bbiEditDBConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditDBConnection_ItemClick);
            // 
            // bbiRemoveDBConnection
            // 
            this.bbiRemoveDBConnection.Caption = "bbiRemoveDBConnection";
            this.bbiRemoveDBConnection.Enabled = false;
            this.bbiRemoveDBConnection.Id = 2;
            this.bbiRemoveDBConnection.ImageIndex = 2;
            this.bbiRemoveDBConnection.LargeImageIndex = 2;
            this.bbiRemoveDBConnection.Name = "bbiRemoveDBConnection";
            this.bbiRemoveDBConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveDBConnection_ItemClick);
            // 
            // bbiCheckFragmentation
            // 
            this.bbiCheckFragmentation.Caption = "bbiCheckFragmentation";
            this.bbiCheckFragmentation.Id = 3;
            this.bbiCheckFragmentation.ImageIndex = 3;
            this.bbiCheckFragmentation.LargeImageIndex = 3;
            this.bbiCheckFragmentation.Name = "bbiCheckFragmentation";
            this.bbiCheckFragmentation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCheckFragmentation_ItemClick);
            // 
            // bbiDatabaseDefragmentation
            // 
            this.bbiDatabaseDefragmentation.Caption = "bbiDatabaseDefragmentation";
            this.bbiDatabaseDefragmentation.Id = 4;
            this.bbiDatabaseDefragmentation.ImageIndex = 4;
            this.bbiDatabaseDefragmentation.LargeImageIndex = 4;
            this.bbiDatabaseDefragmentation.Name = "bbiDatabaseDefragmentation";
            this.bbiDatabaseDefragmentation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDatabaseDefragmentation_ItemClick);
            // 
            // bbiUpdateDatabaseVersion
            // 
            this.bbiUpdateDatabaseVersion.Caption = "bbiUpdateDatabaseVersion";
            this.bbiUpdateDatabaseVersion.Id = 5;
            this.bbiUpdateDatabaseVersion.ImageIndex = 5;
            this.bbiUpdateDatabaseVersion.LargeImageIndex = 5;
            this.bbiUpdateDatabaseVersion.Name = "bbiUpdateDatabaseVersion";
            this.bbiUpdateDatabaseVersion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUpdateDatabaseVersion_ItemClick);
            // 
            // bsiReduceLogSize
            // 
            this.bsiReduceLogSize.Caption = "bsiReduceLogSize";
            this.bsiReduceLogSize.Id = 8;
            this.bsiReduceLogSize.ImageIndex = 6;
            this.bsiReduceLogSize.LargeImageIndex = 6;
            this.bsiReduceLogSize.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLogClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLogTwentyFivePercent),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLogFiftyPercent),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLogHundredPercent)});
            this.bsiReduceLogSize.Name = "bsiReduceLogSize";
            // 
            // bbiLogClear
            // 
            this.bbiLogClear.Caption = "bbiLogClear";
            this.bbiLogClear.Id = 9;
            this.bbiLogClear.Name = "bbiLogClear";
            this.bbiLogClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLogClear_ItemClick);
            // 
            // bbiLogTwentyFivePercent
            // 
            this.bbiLogTwentyFivePercent.Caption = "bbiLogTwentyFivePercent";
            this.bbiLogTwentyFivePercent.Id = 12;
            this.bbiLogTwentyFivePercent.Name = "bbiLogTwentyFivePercent";
            this.bbiLogTwentyFivePercent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLogTwentyFivePercent_ItemClick);
            // 
            // bbiLogFiftyPercent
            // 
            this.bbiLogFiftyPercent.Caption = "bbiLogFiftyPercent";
            this.bbiLogFiftyPercent.Id = 10;
            this.bbiLogFiftyPercent.Name = "bbiLogFiftyPercent";
            this.bbiLogFiftyPercent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLogFiftyPercent_ItemClick);
            // 
            // bbiLogHundredPercent
            // 
            this.bbiLogHundredPercent.Caption = "bbiLogHundredPercent";
            this.bbiLogHundredPercent.Id = 11;
            this.bbiLogHundredPercent.Name = "bbiLogHundredPercent";
            this.bbiLogHundredPercent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLogHundredPercent_ItemClick);
            // 
            // bbiExpertOptions
            // 
            this.bbiExpertOptions.Caption = "bbiExpertOptions";
            this.bbiExpertOptions.Id = 13;
            this.bbiExpertOptions.ImageIndex = 9;
            this.bbiExpertOptions.LargeImageIndex = 9;
            this.bbiExpertOptions.Name = "bbiExpertOptions";
            this.bbiExpertOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpertOptions_ItemClick);
            // 
            // bbiEditDatabaseDescription
            // 
            this.bbiEditDatabaseDescription.Caption = "bbiEditDatabaseDescription";
            this.bbiEditDatabaseDescription.Enabled = false;
            this.bbiEditDatabaseDescription.Id = 14;
            this.bbiEditDatabaseDescription.ImageIndex = 7;
            this.bbiEditDatabaseDescription.LargeImageIndex = 7;
            this.bbiEditDatabaseDescription.Name = "bbiEditDatabaseDescription";
            this.bbiEditDatabaseDescription.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditDatabaseDescription_ItemClick);
            // 
            // bbiExportToGlobalDatabases
            // 
            this.bbiExportToGlobalDatabases.Caption = "bbiExportToGlobalDatabases";
            this.bbiExportToGlobalDatabases.Id = 16;
            this.bbiExportToGlobalDatabases.ImageIndex = 8;
            this.bbiExportToGlobalDatabases.LargeImageIndex = 8;
            this.bbiExportToGlobalDatabases.Name = "bbiExportToGlobalDatabases";
            this.bbiExportToGlobalDatabases.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExportToGlobalDatabases_ItemClick);
            // 
            // iclLarge
            // 
            this.iclLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.iclLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclLarge.ImageStream")));
            this.iclLarge.Images.SetKeyName(3, "index_view32.png");
            this.iclLarge.Images.SetKeyName(4, "index_refresh32.png");
            this.iclLarge.Images.SetKeyName(5, "index_replace32.png");
            this.iclLarge.Images.SetKeyName(6, "index_down32.png");
            this.iclLarge.Images.SetKeyName(7, "note_edit32.png");
            this.iclLarge.Images.SetKeyName(8, "disk32.png");
            this.iclLarge.Images.SetKeyName(9, "security_agent32.png");
            // 
            // rpcDatabases
            // 
            this.rpcDatabases.Color = System.Drawing.Color.Empty;
            this.rpcDatabases.Name = "rpcDatabases";
            this.rpcDatabases.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpDatabases});
            this.rpcDatabases.Text = "rpcDatabases";
            // 
            // rbpDatabases
            // 
            this.rbpDatabases.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDatabase,
            this.rpgDatabaseStatus,
            this.rpgExpertMode});
            this.rbpDatabases.Name = "rbpDatabases";
            this.rbpDatabases.Text = "rbpDatabases";
            // 
            // rpgDatabase
            // 
            this.rpgDatabase.ItemLinks.Add(this.bbiAddDBConnection);
            this.rpgDatabase.ItemLinks.Add(this.bbiEditDBConnection);
            this.rpgDatabase.ItemLinks.Add(this.bbiRemoveDBConnection);
            this.rpgDatabase.ItemLinks.Add(this.bbiEditDatabaseDescription);
            this.rpgDatabase.Name = "rpgDatabase";
            this.rpgDatabase.ShowCaptionButton = false;
            this.rpgDatabase.Text = "rpgDatabase";
            // 
            // rpgDatabaseStatus
            // 
            this.rpgDatabaseStatus.ItemLinks.Add(this.bbiCheckFragmentation);
            this.rpgDatabaseStatus.ItemLinks.Add(this.bbiDatabaseDefragmentation);
            this.rpgDatabaseStatus.ItemLinks.Add(this.bbiUpdateDatabaseVersion);
            this.rpgDatabaseStatus.ItemLinks.Add(this.bsiReduceLogSize);
            this.rpgDatabaseStatus.Name = "rpgDatabaseStatus";
            this.rpgDatabaseStatus.ShowCaptionButton = false;
            this.rpgDatabaseStatus.Text = "rpgDatabaseStatus";
            // 
            // rpgExpertMode
            // 
            this.rpgExpertMode.ItemLinks.Add(this.bbiExpertOptions);
            this.rpgExpertMode.ItemLinks.Add(this.bbiExportToGlobalDatabases);
            this.rpgExpertMode.Name = "rpgExpertMode";
            this.rpgExpertMode.ShowCaptionButton = false;
            this.rpgExpertMode.Text = "rpgExpertMode";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 498);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(765, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.xtcDatabases);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 144);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(765, 354);
            this.clientPanel.TabIndex = 2;
            // 
            // xtcDatabases
            // 
            this.xtcDatabases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcDatabases.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtcDatabases.Location = new System.Drawing.Point(0, 0);
            this.xtcDatabases.Name = "xtcDatabases";
            this.xtcDatabases.SelectedTabPage = this.xtpDatabaseList;
            this.xtcDatabases.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtcDatabases.Size = new System.Drawing.Size(765, 354);
            this.xtcDatabases.TabIndex = 0;
            this.xtcDatabases.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDatabaseList,
            this.xtpDatabaseProperties});
            // 
            // xtpDatabaseList
            // 
            this.xtpDatabaseList.Controls.Add(this.trlDatabases);
            this.xtpDatabaseList.Name = "xtpDatabaseList";
            this.xtpDatabaseList.Size = new System.Drawing.Size(759, 348);
            this.xtpDatabaseList.Text = "xtpDatabaseList";
            // 
            // trlDatabases
            // 
            this.trlDatabases.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcDatabaseString,
            this.tlcServer,
            this.tlcInstance,
            this.tlcWindowsAuthentication,
            this.tlcLogin,
            this.tlcPassword,
            this.tlcDatabase,
            this.tlcStatus,
            this.tlcObject,
            this.tlcIndex,
            this.tlcDbVersion,
            this.tlcLastFragCheck,
            this.tlcLastFragPercentage,
            this.tlcLastIndexSize,
            this.tlcLastDbSize,
            this.tlcLogFileSize});
            this.trlDatabases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlDatabases.Location = new System.Drawing.Point(0, 0);
            this.trlDatabases.Name = "trlDatabases";
            this.trlDatabases.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlDatabases.OptionsView.ShowHorzLines = false;
            this.trlDatabases.OptionsView.ShowRoot = false;
            this.trlDatabases.OptionsView.ShowVertLines = false;
            this.trlDatabases.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.trlDatabases.Size = new System.Drawing.Size(759, 348);
            this.trlDatabases.TabIndex = 0;
            this.trlDatabases.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlDatabases_FocusedNodeChanged);
            this.trlDatabases.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.trlDatabases_CustomDrawNodeCell);
            // 
            // tlcDatabaseString
            // 
            this.tlcDatabaseString.Caption = "tlcDatabaseString";
            this.tlcDatabaseString.FieldName = "tlcDatabaseString";
            this.tlcDatabaseString.Name = "tlcDatabaseString";
            this.tlcDatabaseString.OptionsColumn.AllowEdit = false;
            this.tlcDatabaseString.Visible = true;
            this.tlcDatabaseString.VisibleIndex = 0;
            this.tlcDatabaseString.Width = 198;
            // 
            // tlcServer
            // 
            this.tlcServer.Caption = "tlcServer";
            this.tlcServer.FieldName = "tlcServer";
            this.tlcServer.Name = "tlcServer";
            this.tlcServer.OptionsColumn.AllowEdit = false;
            this.tlcServer.Width = 124;
            // 
            // tlcInstance
            // 
            this.tlcInstance.Caption = "tlcInstance";
            this.tlcInstance.FieldName = "tlcInstance";
            this.tlcInstance.Name = "tlcInstance";
            this.tlcInstance.OptionsColumn.AllowEdit = false;
            this.tlcInstance.Width = 149;
            // 
            // tlcWindowsAuthentication
            // 
            this.tlcWindowsAuthentication.Caption = "tlcWindowsAuthentication";
            this.tlcWindowsAuthentication.FieldName = "tlcWindowsAuthentication";
            this.tlcWindowsAuthentication.Name = "tlcWindowsAuthentication";
            this.tlcWindowsAuthentication.OptionsColumn.AllowEdit = false;
            this.tlcWindowsAuthentication.Width = 105;
            // 
            // tlcLogin
            // 
            this.tlcLogin.Caption = "tlcLogin";
            this.tlcLogin.FieldName = "tlcLogin";
            this.tlcLogin.Name = "tlcLogin";
            this.tlcLogin.OptionsColumn.AllowEdit = false;
            this.tlcLogin.Width = 127;
            // 
            // tlcPassword
            // 
            this.tlcPassword.Caption = "tlcPassword";
            this.tlcPassword.ColumnEdit = this.repositoryItemTextEdit1;
            this.tlcPassword.FieldName = "tlcPassword";
            this.tlcPassword.Name = "tlcPassword";
            this.tlcPassword.OptionsColumn.AllowEdit = false;
            this.tlcPassword.Width = 104;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.PasswordChar = '*';
            // 
            // tlcDatabase
            // 
            this.tlcDatabase.Caption = "tlcDatabase";
            this.tlcDatabase.FieldName = "tlcDatabase";
            this.tlcDatabase.Name = "tlcDatabase";
            this.tlcDatabase.OptionsColumn.AllowEdit = false;
            this.tlcDatabase.Width = 132;
            // 
            // tlcStatus
            // 
            this.tlcStatus.Caption = "tlcStatus";
            this.tlcStatus.FieldName = "tlcStatus";
            this.tlcStatus.Name = "tlcStatus";
            this.tlcStatus.OptionsColumn.AllowEdit = false;
            this.tlcStatus.Width = 108;
            // 
            // tlcObject
            // 
            this.tlcObject.Caption = "tlcObject";
            this.tlcObject.FieldName = "tlcObject";
            this.tlcObject.Name = "tlcObject";
            // 
            // tlcIndex
            // 
            this.tlcIndex.Caption = "tlcIndex";
            this.tlcIndex.FieldName = "tlcIndex";
            this.tlcIndex.Name = "tlcIndex";
            // 
            // tlcDbVersion
            // 
            this.tlcDbVersion.Caption = "tlcDbVersion";
            this.tlcDbVersion.FieldName = "tlcDbVersion";
            this.tlcDbVersion.Name = "tlcDbVersion";
            this.tlcDbVersion.OptionsColumn.AllowEdit = false;
            this.tlcDbVersion.Visible = true;
            this.tlcDbVersion.VisibleIndex = 1;
            this.tlcDbVersion.Width = 68;
            // 
            // tlcLastFragCheck
            // 
            this.tlcLastFragCheck.Caption = "tlcLastFragCheck";
            this.tlcLastFragCheck.FieldName = "tlcLastFragCheck";
            this.tlcLastFragCheck.Name = "tlcLastFragCheck";
            this.tlcLastFragCheck.OptionsColumn.AllowEdit = false;
            this.tlcLastFragCheck.Visible = true;
            this.tlcLastFragCheck.VisibleIndex = 2;
            this.tlcLastFragCheck.Width = 96;
            // 
            // tlcLastFragPercentage
            // 
            this.tlcLastFragPercentage.Caption = "tlcLastFragPercentage";
            this.tlcLastFragPercentage.FieldName = "tlcLastFragPercentage";
            this.tlcLastFragPercentage.Name = "tlcLastFragPercentage";
            this.tlcLastFragPercentage.OptionsColumn.AllowEdit = false;
            this.tlcLastFragPercentage.Visible = true;
            this.tlcLastFragPercentage.VisibleIndex = 3;
            this.tlcLastFragPercentage.Width = 95;
            // 
            // tlcLastIndexSize
            // 
            this.tlcLastIndexSize.Caption = "tlcLastIndexSize";
            this.tlcLastIndexSize.FieldName = "tlcLastIndexSize";
            this.tlcLastIndexSize.Name = "tlcLastIndexSize";
            this.tlcLastIndexSize.OptionsColumn.AllowEdit = false;
            this.tlcLastIndexSize.Visible = true;
            this.tlcLastIndexSize.VisibleIndex = 4;
            this.tlcLastIndexSize.Width = 95;
            // 
            // tlcLastDbSize
            // 
            this.tlcLastDbSize.Caption = "tlcLastDbSize";
            this.tlcLastDbSize.FieldName = "tlcLastDbSize";
            this.tlcLastDbSize.Name = "tlcLastDbSize";
            this.tlcLastDbSize.OptionsColumn.AllowEdit = false;
            this.tlcLastDbSize.Visible = true;
            this.tlcLastDbSize.VisibleIndex = 5;
            this.tlcLastDbSize.Width = 95;
            // 
            // tlcLogFileSize
            // 
            this.tlcLogFileSize.Caption = "tlcLogFileSize";
            this.tlcLogFileSize.FieldName = "tlcLogFileSize";
            this.tlcLogFileSize.Name = "tlcLogFileSize";
            this.tlcLogFileSize.OptionsColumn.AllowEdit = false;
            this.tlcLogFileSize.Visible = true;
            this.tlcLogFileSize.VisibleIndex = 6;
            this.tlcLogFileSize.Width = 94;
            // 
            // xtpDatabaseProperties
            // 
            this.xtpDatabaseProperties.Controls.Add(this.trlDatabaseProperties);
            this.xtpDatabaseProperties.Name = "xtpDatabaseProperties";
            this.xtpDatabaseProperties.Size = new System.Drawing.Size(759, 348);
            this.xtpDatabaseProperties.Text = "xtpDatabaseProperties";
            // 
            // trlDatabaseProperties
            // 
            this.trlDatabaseProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlDatabaseProperties.Location = new System.Drawing.Point(0, 0);
            this.trlDatabaseProperties.Name = "trlDatabaseProperties";
            this.trlDatabaseProperties.Size = new System.Drawing.Size(759, 345);
            this.trlDatabaseProperties.TabIndex = 0;
            // 
            // frmDatabases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 529);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDatabases";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmDatabases";
            this.Activated += new System.EventHandler(this.frmDatabases_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcDatabases)).EndInit();
            this.xtcDatabases.ResumeLayout(false);
            this.xtpDatabaseList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlDatabases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.xtpDatabaseProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlDatabaseProperties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpDatabases;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDatabase;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraTab.XtraTabControl xtcDatabases;
        private DevExpress.XtraTab.XtraTabPage xtpDatabaseList;
        private DevExpress.XtraTreeList.TreeList trlDatabases;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcServer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcInstance;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcLogin;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPassword;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDatabase;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcStatus;
        private DevExpress.XtraBars.BarButtonItem bbiAddDBConnection;
        private DevExpress.XtraBars.BarButtonItem bbiEditDBConnection;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveDBConnection;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcWindowsAuthentication;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcObject;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory rpcDatabases;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcIndex;
        private DevExpress.Utils.ImageCollection iclImages;
        private DevExpress.Utils.ImageCollection iclLarge;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem bbiCheckFragmentation;
        private DevExpress.XtraBars.BarButtonItem bbiDatabaseDefragmentation;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDatabaseStatus;
        private DevExpress.XtraBars.BarButtonItem bbiUpdateDatabaseVersion;
        private DevExpress.XtraBars.BarSubItem bsiReduceLogSize;
        private DevExpress.XtraBars.BarButtonItem bbiLogClear;
        private DevExpress.XtraBars.BarButtonItem bbiLogFiftyPercent;
        private DevExpress.XtraBars.BarButtonItem bbiLogHundredPercent;
        private DevExpress.XtraBars.BarButtonItem bbiLogTwentyFivePercent;
        private DevExpress.XtraBars.BarButtonItem bbiExpertOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExpertMode;
        private DevExpress.XtraBars.BarButtonItem bbiEditDatabaseDescription;
        private DevExpress.XtraBars.BarButtonItem bbiExportToGlobalDatabases;
    }
}
