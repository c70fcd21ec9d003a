namespace DorveVio
{
    partial class frmDeviceRegistry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceRegistry));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.iclImages = new DevExpress.Utils.ImageCollection(this.components);
            this.bbiAddDeviceToRegistry = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEditRegistryDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemoveDeviceFromRegistry = new DevExpress.XtraBars.BarButtonItem();
            this.iclLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.rpcDeviceRegistry = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rbpDeviceRegistry = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDeviceRegistry = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtcDatabases = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDatabaseList = new DevExpress.XtraTab.XtraTabPage();
            this.trlDeviceRegistry = new DevExpress.XtraTreeList.TreeList();
            this.tlcId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcTimestamp = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcGroup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcSerial = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcNickname = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcDatabase = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.xtp12 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcDatabases)).BeginInit();
            this.xtcDatabases.SuspendLayout();
            this.xtpDatabaseList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlDeviceRegistry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Images = this.iclImages;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbiAddDeviceToRegistry,
            this.bbiEditRegistryDevice,
            this.bbiRemoveDeviceFromRegistry});
            this.ribbon.LargeImages = this.iclLarge;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.rpcDeviceRegistry});
            this.ribbon.SelectedPage = this.rbpDeviceRegistry;
            this.ribbon.Size = new System.Drawing.Size(765, 147);
            // 
            // iclImages
            // 
            this.iclImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclImages.ImageStream")));
            this.iclImages.Images.SetKeyName(0, "Hazel16.png");
            this.iclImages.Images.SetKeyName(1, "addHazel16.png");
            this.iclImages.Images.SetKeyName(2, "removeHazel16.png");
            // 
            // bbiAddDeviceToRegistry
            // 
            this.bbiAddDeviceToRegistry.Caption = "bbiAddDeviceToRegistry";
            this.bbiAddDeviceToRegistry.Id = 0;
            this.bbiAddDeviceToRegistry.ImageIndex = 1;
            this.bbiAddDeviceToRegistry.LargeImageIndex = 1;
            this.bbiAddDeviceToRegistry.Name = "bbiAddDeviceToRegistry";
            this.bbiAddDeviceToRegistry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddDeviceToRegistry_ItemClick);
            // 
            // bbiEditRegistryDevice
            // 
            this.bbiEditRegistryDevice.Caption = "bbiEditRegistryDevice";
            this.bbiEditRegistryDevice.Enabled = false;
            this.bbiEditRegistryDevice.Id = 1;
            this.bbiEditRegistryDevice.ImageIndex = 0;
            this.bbiEditRegistryDevice.LargeImageIndex = 0;
            this.bbiEditRegistryDevice.Name = "bbiEditRegistryDevice";
            this.bbiEditRegistryDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditRegistryDevice_ItemClick);
            // 
            // bbiRemoveDeviceFromRegistry
            // 
            this.bbiRemoveDeviceFromRegistry.Caption = "bbiRemoveDeviceFromRegistry";
            this.bbiRemoveDeviceFromRegistry.Enabled = false;
            this.bbiRemoveDeviceFromRegistry.Id = 2;
            this.bbiRemoveDeviceFromRegistry.ImageIndex = 2;
            this.bbiRemoveDeviceFromRegistry.LargeImageIndex = 2;
            this.bbiRemoveDeviceFromRegistry.Name = "bbiRemoveDeviceFromRegistry";
            this.bbiRemoveDeviceFromRegistry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRemoveDeviceFromRegistry_ItemClick);
            // 
            // iclLarge
            // 
            this.iclLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.iclLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclLarge.ImageStream")));
            this.iclLarge.Images.SetKeyName(0, "Hazel32.png");
            this.iclLarge.Images.SetKeyName(1, "addHazel32.png");
            this.iclLarge.Images.SetKeyName(2, "removeHazel32.png");
            // 
            // rpcDeviceRegistry
            // 
            this.rpcDeviceRegistry.Color = System.Drawing.Color.Empty;
            this.rpcDeviceRegistry.Name = "rpcDeviceRegistry";
            this.rpcDeviceRegistry.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpDeviceRegistry});
            this.rpcDeviceRegistry.Text = "rpcDeviceRegistry";
            // 
            // rbpDeviceRegistry
            // 
            this.rbpDeviceRegistry.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDeviceRegistry});
            this.rbpDeviceRegistry.Name = "rbpDeviceRegistry";
            this.rbpDeviceRegistry.Text = "rbpDeviceRegistry";
            // 
            // rpgDeviceRegistry
            // 
            this.rpgDeviceRegistry.ItemLinks.Add(this.bbiAddDeviceToRegistry);
            this.rpgDeviceRegistry.ItemLinks.Add(this.bbiEditRegistryDevice);
            this.rpgDeviceRegistry.ItemLinks.Add(this.bbiRemoveDeviceFromRegistry);
            this.rpgDeviceRegistry.Name = "rpgDeviceRegistry";
            this.rpgDeviceRegistry.ShowCaptionButton = false;
            this.rpgDeviceRegistry.Text = "rpgDeviceRegistry";
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.xtcDatabases);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 147);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(765, 382);
            this.clientPanel.TabIndex = 2;
            // 
            // xtcDatabases
            // 
            this.xtcDatabases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcDatabases.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtcDatabases.Location = new System.Drawing.Point(0, 0);
            this.xtcDatabases.Name = "xtcDatabases";
            this.xtcDatabases.SelectedTabPage = this.xtpDatabaseList;
            this.xtcDatabases.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtcDatabases.Size = new System.Drawing.Size(765, 382);
            this.xtcDatabases.TabIndex = 0;
            this.xtcDatabases.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDatabaseList,
            this.xtp12});
            // 
            // xtpDatabaseList
            // 
            this.xtpDatabaseList.Controls.Add(this.trlDeviceRegistry);
            this.xtpDatabaseList.Name = "xtpDatabaseList";
            this.xtpDatabaseList.Size = new System.Drawing.Size(759, 376);
            this.xtpDatabaseList.Text = "xtpDatabaseList";
            // 
            // trlDeviceRegistry
            // 
            this.trlDeviceRegistry.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcId,
            this.tlcTimestamp,
            this.tlcGroup,
            this.tlcPosition,
            this.tlcSerial,
            this.tlcNickname,
            this.tlcDatabase});
            this.trlDeviceRegistry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlDeviceRegistry.Location = new System.Drawing.Point(0, 0);
            this.trlDeviceRegistry.Name = "trlDeviceRegistry";
            this.trlDeviceRegistry.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlDeviceRegistry.OptionsView.ShowHorzLines = false;
            this.trlDeviceRegistry.OptionsView.ShowRoot = false;
            this.trlDeviceRegistry.OptionsView.ShowVertLines = false;
            this.trlDeviceRegistry.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.trlDeviceRegistry.Size = new System.Drawing.Size(759, 376);
            this.trlDeviceRegistry.TabIndex = 0;
            this.trlDeviceRegistry.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlDeviceRegistry_FocusedNodeChanged);
            this.trlDeviceRegistry.DoubleClick += new System.EventHandler(this.trlDeviceRegistry_DoubleClick);
            this.trlDeviceRegistry.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trlDeviceRegistry_MouseDoubleClick);
            // 
            // tlcId
            // 
            this.tlcId.Caption = "tlcId";
            this.tlcId.FieldName = "tlcId";
            this.tlcId.Name = "tlcId";
            // 
            // tlcTimestamp
            // 
            this.tlcTimestamp.Caption = "tlcTimestamp";
            this.tlcTimestamp.FieldName = "tlcTimestamp";
            this.tlcTimestamp.Name = "tlcTimestamp";
            // 
            // tlcGroup
            // 
            this.tlcGroup.Caption = "tlcGroup";
            this.tlcGroup.FieldName = "tlcGroup";
            this.tlcGroup.Name = "tlcGroup";
            this.tlcGroup.OptionsColumn.AllowEdit = false;
            this.tlcGroup.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            this.tlcGroup.Visible = true;
            this.tlcGroup.VisibleIndex = 0;
            this.tlcGroup.Width = 89;
            // 
            // tlcPosition
            // 
            this.tlcPosition.Caption = "tlcPosition";
            this.tlcPosition.FieldName = "tlcPosition";
            this.tlcPosition.Name = "tlcPosition";
            this.tlcPosition.OptionsColumn.AllowEdit = false;
            this.tlcPosition.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            this.tlcPosition.Visible = true;
            this.tlcPosition.VisibleIndex = 1;
            this.tlcPosition.Width = 130;
            // 
            // tlcSerial
            // 
            this.tlcSerial.Caption = "tlcSerial";
            this.tlcSerial.FieldName = "tlcSerial";
            this.tlcSerial.Name = "tlcSerial";
            this.tlcSerial.OptionsColumn.AllowEdit = false;
            this.tlcSerial.Visible = true;
            this.tlcSerial.VisibleIndex = 2;
            this.tlcSerial.Width = 182;
            // 
            // tlcNickname
            // 
            this.tlcNickname.Caption = "tlcNickname";
            this.tlcNickname.FieldName = "tlcNickname";
            this.tlcNickname.Name = "tlcNickname";
            this.tlcNickname.OptionsColumn.AllowEdit = false;
            this.tlcNickname.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.tlcNickname.Visible = true;
            this.tlcNickname.VisibleIndex = 3;
            this.tlcNickname.Width = 336;
            // 
            // tlcDatabase
            // 
            this.tlcDatabase.Caption = "tlcDatabase";
            this.tlcDatabase.FieldName = "tlcDatabase";
            this.tlcDatabase.Name = "tlcDatabase";
            this.tlcDatabase.OptionsColumn.AllowEdit = false;
            this.tlcDatabase.OptionsColumn.AllowFocus = false;
            this.tlcDatabase.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.PasswordChar = '*';
            // 
            // xtp12
            // 
            this.xtp12.Name = "xtp12";
            this.xtp12.Size = new System.Drawing.Size(759, 380);
            this.xtp12.Text = "xtraTabPage2";
            // 
            // frmDeviceRegistry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 529);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDeviceRegistry";
            this.Ribbon = this.ribbon;
            this.Text = "frmDeviceRegistry";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcDatabases)).EndInit();
            this.xtcDatabases.ResumeLayout(false);
            this.xtpDatabaseList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlDeviceRegistry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpDeviceRegistry;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDeviceRegistry;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraTab.XtraTabControl xtcDatabases;
        private DevExpress.XtraTab.XtraTabPage xtpDatabaseList;
        private DevExpress.XtraTab.XtraTabPage xtp12;
        private DevExpress.XtraTreeList.TreeList trlDeviceRegistry;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcGroup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcPosition;
        private DevExpress.XtraBars.BarButtonItem bbiAddDeviceToRegistry;
        private DevExpress.XtraBars.BarButtonItem bbiEditRegistryDevice;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveDeviceFromRegistry;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcNickname;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory rpcDeviceRegistry;
        private DevExpress.Utils.ImageCollection iclImages;
        private DevExpress.Utils.ImageCollection iclLarge;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcSerial;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDatabase;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcTimestamp;
    }
}
