namespace DorveVio
{
    partial class frmDatabaseWizard2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabaseWizard2));
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtcWizard = new DevExpress.XtraTab.XtraTabControl();
            this.xtpCredentials = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblCredentials = new DevExpress.XtraEditors.LabelControl();
            this.lblCredentialsDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.rdgAuthMode = new DevExpress.XtraEditors.RadioGroup();
            this.lblAuthMode = new DevExpress.XtraEditors.LabelControl();
            this.xtpWelcome = new DevExpress.XtraTab.XtraTabPage();
            this.pnlWelcome = new DevExpress.XtraEditors.PanelControl();
            this.lblTitleWelcome = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleWelcomeDescription = new DevExpress.XtraEditors.LabelControl();
            this.xtpServer = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlGlobalDatabase = new DevExpress.XtraEditors.PanelControl();
            this.sbtChangeGlobalLookupDir = new DevExpress.XtraEditors.SimpleButton();
            this.cbeGlobalDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkServer = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblServerSelection = new DevExpress.XtraEditors.LabelControl();
            this.lblServerSelectionDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblServerSelectionExample = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.sbtRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cbeDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkGlobal = new DevExpress.XtraEditors.CheckEdit();
            this.lblServer = new DevExpress.XtraEditors.LabelControl();
            this.xtpTable = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cbeDatabaseTables = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblDatabaseSelection = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseSelectionDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseTables = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseConnectionFailed = new DevExpress.XtraEditors.LabelControl();
            this.sbtCreateDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.xtpDataPool = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.chkCreateDataPool = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblDataPoolNotFound = new DevExpress.XtraEditors.LabelControl();
            this.lblDataPoolNotFoundDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblDataPoolNotFound2 = new DevExpress.XtraEditors.LabelControl();
            this.xtpFinish = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.lblFinished = new DevExpress.XtraEditors.LabelControl();
            this.lblFinishedDescription = new DevExpress.XtraEditors.LabelControl();
            this.xtpDatabase = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.chkCreateDatabase = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.lblDatabaseNotFound = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseNotFoundDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseNotFound2 = new DevExpress.XtraEditors.LabelControl();
            this.xtpCreateDatabase = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.lblCreateDatabase = new DevExpress.XtraEditors.LabelControl();
            this.lblCreateDatabaseDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseName = new DevExpress.XtraEditors.LabelControl();
            this.lblCreateDatabaseError = new DevExpress.XtraEditors.LabelControl();
            this.txtDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.xtpInstallE3ServiceStuff = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.chkInstallE3ServiceStuff = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.chkRemoveE3ServiceStuff = new DevExpress.XtraEditors.CheckEdit();
            this.lblInstallE3ServiceStuff = new DevExpress.XtraEditors.LabelControl();
            this.lblInstallE3ServiceStuffDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblE3ServiceStuffDetected = new DevExpress.XtraEditors.LabelControl();
            this.sbtPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtCancelFinish = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcWizard)).BeginInit();
            this.xtcWizard.SuspendLayout();
            this.xtpCredentials.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgAuthMode.Properties)).BeginInit();
            this.xtpWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWelcome)).BeginInit();
            this.pnlWelcome.SuspendLayout();
            this.xtpServer.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGlobalDatabase)).BeginInit();
            this.pnlGlobalDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeGlobalDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGlobal.Properties)).BeginInit();
            this.xtpTable.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseTables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.xtpDataPool.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDataPool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.xtpFinish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            this.xtpDatabase.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.xtpCreateDatabase.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).BeginInit();
            this.xtpInstallE3ServiceStuff.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallE3ServiceStuff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveE3ServiceStuff.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(472, 27);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 368);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(472, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.tableLayoutPanel1);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(472, 341);
            this.clientPanel.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanel1.Controls.Add(this.xtcWizard, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtPrev, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.sbtNext, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.sbtCancelFinish, 4, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.34752F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.65248F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(472, 341);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // xtcWizard
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.xtcWizard, 5);
            this.xtcWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcWizard.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.xtcWizard.Location = new System.Drawing.Point(3, 3);
            this.xtcWizard.Name = "xtcWizard";
            this.tableLayoutPanel1.SetRowSpan(this.xtcWizard, 2);
            this.xtcWizard.SelectedTabPage = this.xtpCredentials;
            this.xtcWizard.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtcWizard.Size = new System.Drawing.Size(466, 302);
            this.xtcWizard.TabIndex = 0;
            this.xtcWizard.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpWelcome,
            this.xtpServer,
            this.xtpCredentials,
            this.xtpTable,
            this.xtpDataPool,
            this.xtpFinish,
            this.xtpDatabase,
            this.xtpCreateDatabase,
            this.xtpInstallE3ServiceStuff});
            // 
            // xtpCredentials
            // 
            this.xtpCredentials.Controls.Add(this.tableLayoutPanel3);
            this.xtpCredentials.Name = "xtpCredentials";
            this.xtpCredentials.Size = new System.Drawing.Size(460, 296);
            this.xtpCredentials.Text = "xtpCredentials";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.lblPassword, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.panelControl2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblUser, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtPassword, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.txtUser, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.rdgAuthMode, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblAuthMode, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(460, 296);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(3, 239);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(56, 13);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "lblPassword";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel3.SetColumnSpan(this.panelControl2, 2);
            this.panelControl2.Controls.Add(this.lblCredentials);
            this.panelControl2.Controls.Add(this.lblCredentialsDescription);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(460, 113);
            this.panelControl2.TabIndex = 6;
            // 
            // lblCredentials
            // 
            this.lblCredentials.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCredentials.Location = new System.Drawing.Point(3, 3);
            this.lblCredentials.Name = "lblCredentials";
            this.lblCredentials.Size = new System.Drawing.Size(113, 19);
            this.lblCredentials.TabIndex = 0;
            this.lblCredentials.Text = "lblCredentials";
            // 
            // lblCredentialsDescription
            // 
            this.lblCredentialsDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCredentialsDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblCredentialsDescription.Location = new System.Drawing.Point(5, 30);
            this.lblCredentialsDescription.Name = "lblCredentialsDescription";
            this.lblCredentialsDescription.Size = new System.Drawing.Size(117, 13);
            this.lblCredentialsDescription.TabIndex = 1;
            this.lblCredentialsDescription.Text = "lblCredentialsDescription";
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(3, 210);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(32, 13);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "lblUser";
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new System.Drawing.Point(233, 239);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(128, 20);
            this.txtPassword.TabIndex = 6;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(233, 210);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(128, 20);
            this.txtUser.TabIndex = 5;
            // 
            // rdgAuthMode
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.rdgAuthMode, 2);
            this.rdgAuthMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdgAuthMode.Location = new System.Drawing.Point(0, 142);
            this.rdgAuthMode.Margin = new System.Windows.Forms.Padding(0);
            this.rdgAuthMode.Name = "rdgAuthMode";
            this.rdgAuthMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgAuthMode.Properties.Appearance.Options.UseBackColor = true;
            this.rdgAuthMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgAuthMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(),
            new DevExpress.XtraEditors.Controls.RadioGroupItem()});
            this.rdgAuthMode.Size = new System.Drawing.Size(460, 36);
            this.rdgAuthMode.TabIndex = 4;
            this.rdgAuthMode.SelectedIndexChanged += new System.EventHandler(this.rdgAuthMode_SelectedIndexChanged);
            this.rdgAuthMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdgAuthMode_KeyDown);
            this.rdgAuthMode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rdgAuthMode_KeyUp);
            // 
            // lblAuthMode
            // 
            this.lblAuthMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAuthMode.Location = new System.Drawing.Point(3, 116);
            this.lblAuthMode.Name = "lblAuthMode";
            this.lblAuthMode.Size = new System.Drawing.Size(59, 13);
            this.lblAuthMode.TabIndex = 5;
            this.lblAuthMode.Text = "lblAuthMode";
            // 
            // xtpWelcome
            // 
            this.xtpWelcome.Controls.Add(this.pnlWelcome);
            this.xtpWelcome.Name = "xtpWelcome";
            this.xtpWelcome.Size = new System.Drawing.Size(460, 296);
            this.xtpWelcome.Text = "xtpWelcome";
            // 
            // pnlWelcome
            // 
            this.pnlWelcome.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlWelcome.Controls.Add(this.lblTitleWelcome);
            this.pnlWelcome.Controls.Add(this.lblTitleWelcomeDescription);
            this.pnlWelcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWelcome.Location = new System.Drawing.Point(0, 0);
            this.pnlWelcome.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWelcome.Name = "pnlWelcome";
            this.pnlWelcome.Size = new System.Drawing.Size(460, 296);
            this.pnlWelcome.TabIndex = 4;
            // 
            // lblTitleWelcome
            // 
            this.lblTitleWelcome.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitleWelcome.Location = new System.Drawing.Point(3, 3);
            this.lblTitleWelcome.Name = "lblTitleWelcome";
            this.lblTitleWelcome.Size = new System.Drawing.Size(132, 19);
            this.lblTitleWelcome.TabIndex = 0;
            this.lblTitleWelcome.Text = "lblTitleWelcome";
            // 
            // lblTitleWelcomeDescription
            // 
            this.lblTitleWelcomeDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTitleWelcomeDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblTitleWelcomeDescription.Location = new System.Drawing.Point(5, 30);
            this.lblTitleWelcomeDescription.Name = "lblTitleWelcomeDescription";
            this.lblTitleWelcomeDescription.Size = new System.Drawing.Size(126, 13);
            this.lblTitleWelcomeDescription.TabIndex = 1;
            this.lblTitleWelcomeDescription.Text = "lblTitleWelcomeDescription";
            // 
            // xtpServer
            // 
            this.xtpServer.Controls.Add(this.tableLayoutPanel2);
            this.xtpServer.Name = "xtpServer";
            this.xtpServer.Size = new System.Drawing.Size(460, 296);
            this.xtpServer.Text = "xtpServer";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanel2.Controls.Add(this.pnlGlobalDatabase, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.chkServer, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panelControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblServerSelectionExample, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panelControl5, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkGlobal, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblServer, 0, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.77296F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.22704F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(460, 296);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // pnlGlobalDatabase
            // 
            this.pnlGlobalDatabase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGlobalDatabase.Controls.Add(this.sbtChangeGlobalLookupDir);
            this.pnlGlobalDatabase.Controls.Add(this.cbeGlobalDatabase);
            this.pnlGlobalDatabase.Enabled = false;
            this.pnlGlobalDatabase.Location = new System.Drawing.Point(172, 160);
            this.pnlGlobalDatabase.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGlobalDatabase.Name = "pnlGlobalDatabase";
            this.pnlGlobalDatabase.Size = new System.Drawing.Size(287, 32);
            this.pnlGlobalDatabase.TabIndex = 10;
            // 
            // sbtChangeGlobalLookupDir
            // 
            this.sbtChangeGlobalLookupDir.Location = new System.Drawing.Point(198, 3);
            this.sbtChangeGlobalLookupDir.Name = "sbtChangeGlobalLookupDir";
            this.sbtChangeGlobalLookupDir.Size = new System.Drawing.Size(26, 24);
            this.sbtChangeGlobalLookupDir.TabIndex = 1;
            this.sbtChangeGlobalLookupDir.Text = "...";
            this.sbtChangeGlobalLookupDir.Click += new System.EventHandler(this.sbtChangeGlobalLookupDir_Click);
            // 
            // cbeGlobalDatabase
            // 
            this.cbeGlobalDatabase.Location = new System.Drawing.Point(3, 5);
            this.cbeGlobalDatabase.Name = "cbeGlobalDatabase";
            this.cbeGlobalDatabase.Properties.AutoComplete = false;
            this.cbeGlobalDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeGlobalDatabase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeGlobalDatabase.Size = new System.Drawing.Size(189, 20);
            this.cbeGlobalDatabase.TabIndex = 0;
            this.cbeGlobalDatabase.SelectedIndexChanged += new System.EventHandler(this.cbeGlobalDatabase_SelectedIndexChanged);
            // 
            // chkServer
            // 
            this.chkServer.EditValue = true;
            this.chkServer.Location = new System.Drawing.Point(3, 113);
            this.chkServer.MenuManager = this.ribbon;
            this.chkServer.Name = "chkServer";
            this.chkServer.Properties.Caption = "chkServer";
            this.chkServer.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkServer.Size = new System.Drawing.Size(75, 19);
            this.chkServer.TabIndex = 8;
            this.chkServer.CheckedChanged += new System.EventHandler(this.chkServer_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel2.SetColumnSpan(this.panelControl1, 2);
            this.panelControl1.Controls.Add(this.lblServerSelection);
            this.panelControl1.Controls.Add(this.lblServerSelectionDescription);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(426, 72);
            this.panelControl1.TabIndex = 5;
            // 
            // lblServerSelection
            // 
            this.lblServerSelection.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblServerSelection.Location = new System.Drawing.Point(3, 3);
            this.lblServerSelection.Name = "lblServerSelection";
            this.lblServerSelection.Size = new System.Drawing.Size(148, 19);
            this.lblServerSelection.TabIndex = 0;
            this.lblServerSelection.Text = "lblServerSelection";
            // 
            // lblServerSelectionDescription
            // 
            this.lblServerSelectionDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblServerSelectionDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblServerSelectionDescription.Location = new System.Drawing.Point(5, 30);
            this.lblServerSelectionDescription.Name = "lblServerSelectionDescription";
            this.lblServerSelectionDescription.Size = new System.Drawing.Size(138, 13);
            this.lblServerSelectionDescription.TabIndex = 1;
            this.lblServerSelectionDescription.Text = "lblServerSelectionDescription";
            // 
            // lblServerSelectionExample
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.lblServerSelectionExample, 2);
            this.lblServerSelectionExample.Location = new System.Drawing.Point(3, 213);
            this.lblServerSelectionExample.Name = "lblServerSelectionExample";
            this.lblServerSelectionExample.Size = new System.Drawing.Size(178, 13);
            this.lblServerSelectionExample.TabIndex = 3;
            this.lblServerSelectionExample.Text = "lblServerSelectionDescriptionExample";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.sbtRefresh);
            this.panelControl5.Controls.Add(this.cbeDatabase);
            this.panelControl5.Location = new System.Drawing.Point(172, 110);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(287, 32);
            this.panelControl5.TabIndex = 6;
            // 
            // sbtRefresh
            // 
            this.sbtRefresh.Image = ((System.Drawing.Image)(resources.GetObject("sbtRefresh.Image")));
            this.sbtRefresh.Location = new System.Drawing.Point(198, 3);
            this.sbtRefresh.Name = "sbtRefresh";
            this.sbtRefresh.Size = new System.Drawing.Size(26, 24);
            this.sbtRefresh.TabIndex = 1;
            this.sbtRefresh.Click += new System.EventHandler(this.sbtRefresh_Click);
            // 
            // cbeDatabase
            // 
            this.cbeDatabase.Location = new System.Drawing.Point(3, 5);
            this.cbeDatabase.Name = "cbeDatabase";
            this.cbeDatabase.Properties.AutoComplete = false;
            this.cbeDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDatabase.Size = new System.Drawing.Size(189, 20);
            this.cbeDatabase.TabIndex = 0;
            // 
            // chkGlobal
            // 
            this.chkGlobal.Location = new System.Drawing.Point(3, 163);
            this.chkGlobal.MenuManager = this.ribbon;
            this.chkGlobal.Name = "chkGlobal";
            this.chkGlobal.Properties.Appearance.Options.UseTextOptions = true;
            this.chkGlobal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkGlobal.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chkGlobal.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkGlobal.Properties.AutoHeight = false;
            this.chkGlobal.Properties.Caption = "chkGlobal";
            this.chkGlobal.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkGlobal.Size = new System.Drawing.Size(166, 44);
            this.chkGlobal.TabIndex = 7;
            this.chkGlobal.CheckedChanged += new System.EventHandler(this.chkGlobal_CheckedChanged);
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(3, 278);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(42, 13);
            this.lblServer.TabIndex = 9;
            this.lblServer.Text = "lblServer";
            this.lblServer.Visible = false;
            // 
            // xtpTable
            // 
            this.xtpTable.Controls.Add(this.tableLayoutPanel4);
            this.xtpTable.Name = "xtpTable";
            this.xtpTable.Size = new System.Drawing.Size(460, 296);
            this.xtpTable.Text = "xtpTable";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanel4.Controls.Add(this.cbeDatabaseTables, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.panelControl3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblDatabaseTables, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblDatabaseConnectionFailed, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.sbtCreateDatabase, 1, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.80992F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.14876F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(460, 296);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // cbeDatabaseTables
            // 
            this.cbeDatabaseTables.Location = new System.Drawing.Point(175, 127);
            this.cbeDatabaseTables.Name = "cbeDatabaseTables";
            this.cbeDatabaseTables.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDatabaseTables.Size = new System.Drawing.Size(189, 20);
            this.cbeDatabaseTables.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel4.SetColumnSpan(this.panelControl3, 2);
            this.panelControl3.Controls.Add(this.lblDatabaseSelection);
            this.panelControl3.Controls.Add(this.lblDatabaseSelectionDescription);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(460, 124);
            this.panelControl3.TabIndex = 6;
            // 
            // lblDatabaseSelection
            // 
            this.lblDatabaseSelection.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblDatabaseSelection.Location = new System.Drawing.Point(3, 3);
            this.lblDatabaseSelection.Name = "lblDatabaseSelection";
            this.lblDatabaseSelection.Size = new System.Drawing.Size(172, 19);
            this.lblDatabaseSelection.TabIndex = 0;
            this.lblDatabaseSelection.Text = "lblDatabaseSelection";
            // 
            // lblDatabaseSelectionDescription
            // 
            this.lblDatabaseSelectionDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDatabaseSelectionDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDatabaseSelectionDescription.Location = new System.Drawing.Point(5, 30);
            this.lblDatabaseSelectionDescription.Name = "lblDatabaseSelectionDescription";
            this.lblDatabaseSelectionDescription.Size = new System.Drawing.Size(152, 13);
            this.lblDatabaseSelectionDescription.TabIndex = 1;
            this.lblDatabaseSelectionDescription.Text = "lblDatabaseSelectionDescription";
            // 
            // lblDatabaseTables
            // 
            this.lblDatabaseTables.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDatabaseTables.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDatabaseTables.Location = new System.Drawing.Point(3, 127);
            this.lblDatabaseTables.Name = "lblDatabaseTables";
            this.lblDatabaseTables.Size = new System.Drawing.Size(166, 25);
            this.lblDatabaseTables.TabIndex = 1;
            this.lblDatabaseTables.Text = "lblDatabaseTables";
            // 
            // lblDatabaseConnectionFailed
            // 
            this.lblDatabaseConnectionFailed.Appearance.Image = Images.warning16;
            this.lblDatabaseConnectionFailed.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblDatabaseConnectionFailed.Location = new System.Drawing.Point(175, 278);
            this.lblDatabaseConnectionFailed.Name = "lblDatabaseConnectionFailed";
            this.lblDatabaseConnectionFailed.Size = new System.Drawing.Size(159, 20);
            this.lblDatabaseConnectionFailed.TabIndex = 3;
            this.lblDatabaseConnectionFailed.Text = "lblDatabaseConnectionFailed";
            this.lblDatabaseConnectionFailed.Visible = false;
            // 
            // sbtCreateDatabase
            // 
            this.sbtCreateDatabase.Location = new System.Drawing.Point(175, 162);
            this.sbtCreateDatabase.Name = "sbtCreateDatabase";
            this.sbtCreateDatabase.Size = new System.Drawing.Size(189, 23);
            this.sbtCreateDatabase.TabIndex = 7;
            this.sbtCreateDatabase.Text = "sbtCreateDatabase";
            this.sbtCreateDatabase.Click += new System.EventHandler(this.sbtCreateDatabase_Click);
            // 
            // xtpDataPool
            // 
            this.xtpDataPool.Controls.Add(this.tableLayoutPanel5);
            this.xtpDataPool.Name = "xtpDataPool";
            this.xtpDataPool.Size = new System.Drawing.Size(460, 296);
            this.xtpDataPool.Text = "xtpDataPool";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanel5.Controls.Add(this.chkCreateDataPool, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panelControl4, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblDataPoolNotFound2, 1, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(460, 296);
            this.tableLayoutPanel5.TabIndex = 8;
            // 
            // chkCreateDataPool
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.chkCreateDataPool, 2);
            this.chkCreateDataPool.EditValue = true;
            this.chkCreateDataPool.Location = new System.Drawing.Point(3, 141);
            this.chkCreateDataPool.Name = "chkCreateDataPool";
            this.chkCreateDataPool.Properties.Caption = "chkCreateDataPool";
            this.chkCreateDataPool.Size = new System.Drawing.Size(300, 19);
            this.chkCreateDataPool.TabIndex = 1;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel5.SetColumnSpan(this.panelControl4, 2);
            this.panelControl4.Controls.Add(this.lblDataPoolNotFound);
            this.panelControl4.Controls.Add(this.lblDataPoolNotFoundDescription);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(460, 138);
            this.panelControl4.TabIndex = 7;
            // 
            // lblDataPoolNotFound
            // 
            this.lblDataPoolNotFound.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblDataPoolNotFound.Location = new System.Drawing.Point(3, 3);
            this.lblDataPoolNotFound.Name = "lblDataPoolNotFound";
            this.lblDataPoolNotFound.Size = new System.Drawing.Size(173, 19);
            this.lblDataPoolNotFound.TabIndex = 0;
            this.lblDataPoolNotFound.Text = "lblDataPoolNotFound";
            // 
            // lblDataPoolNotFoundDescription
            // 
            this.lblDataPoolNotFoundDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDataPoolNotFoundDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDataPoolNotFoundDescription.Location = new System.Drawing.Point(5, 30);
            this.lblDataPoolNotFoundDescription.Name = "lblDataPoolNotFoundDescription";
            this.lblDataPoolNotFoundDescription.Size = new System.Drawing.Size(153, 13);
            this.lblDataPoolNotFoundDescription.TabIndex = 1;
            this.lblDataPoolNotFoundDescription.Text = "lblDataPoolNotFoundDescription";
            // 
            // lblDataPoolNotFound2
            // 
            this.lblDataPoolNotFound2.Appearance.Image = Images.warning16;
            this.lblDataPoolNotFound2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblDataPoolNotFound2.Location = new System.Drawing.Point(175, 279);
            this.lblDataPoolNotFound2.Name = "lblDataPoolNotFound2";
            this.lblDataPoolNotFound2.Size = new System.Drawing.Size(121, 20);
            this.lblDataPoolNotFound2.TabIndex = 4;
            this.lblDataPoolNotFound2.Text = "lblDataPoolNotFound";
            // 
            // xtpFinish
            // 
            this.xtpFinish.Controls.Add(this.panelControl10);
            this.xtpFinish.Name = "xtpFinish";
            this.xtpFinish.Size = new System.Drawing.Size(460, 296);
            this.xtpFinish.Text = "xtpFinish";
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.lblFinished);
            this.panelControl10.Controls.Add(this.lblFinishedDescription);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Location = new System.Drawing.Point(0, 0);
            this.panelControl10.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(460, 88);
            this.panelControl10.TabIndex = 5;
            // 
            // lblFinished
            // 
            this.lblFinished.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblFinished.Location = new System.Drawing.Point(3, 3);
            this.lblFinished.Name = "lblFinished";
            this.lblFinished.Size = new System.Drawing.Size(87, 19);
            this.lblFinished.TabIndex = 0;
            this.lblFinished.Text = "lblFinished";
            // 
            // lblFinishedDescription
            // 
            this.lblFinishedDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblFinishedDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblFinishedDescription.Location = new System.Drawing.Point(5, 30);
            this.lblFinishedDescription.Name = "lblFinishedDescription";
            this.lblFinishedDescription.Size = new System.Drawing.Size(102, 13);
            this.lblFinishedDescription.TabIndex = 1;
            this.lblFinishedDescription.Text = "lblFinishedDescription";
            // 
            // xtpDatabase
            // 
            this.xtpDatabase.Controls.Add(this.tableLayoutPanel6);
            this.xtpDatabase.Name = "xtpDatabase";
            this.xtpDatabase.Size = new System.Drawing.Size(460, 296);
            this.xtpDatabase.Text = "xtpDatabase";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanel6.Controls.Add(this.chkCreateDatabase, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.panelControl6, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblDatabaseNotFound2, 1, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(460, 296);
            this.tableLayoutPanel6.TabIndex = 9;
            // 
            // chkCreateDatabase
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.chkCreateDatabase, 2);
            this.chkCreateDatabase.EditValue = true;
            this.chkCreateDatabase.Location = new System.Drawing.Point(3, 141);
            this.chkCreateDatabase.Name = "chkCreateDatabase";
            this.chkCreateDatabase.Properties.Caption = "chkCreateDatabase";
            this.chkCreateDatabase.Size = new System.Drawing.Size(300, 19);
            this.chkCreateDatabase.TabIndex = 1;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel6.SetColumnSpan(this.panelControl6, 2);
            this.panelControl6.Controls.Add(this.lblDatabaseNotFound);
            this.panelControl6.Controls.Add(this.lblDatabaseNotFoundDescription);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(460, 138);
            this.panelControl6.TabIndex = 7;
            // 
            // lblDatabaseNotFound
            // 
            this.lblDatabaseNotFound.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblDatabaseNotFound.Location = new System.Drawing.Point(3, 3);
            this.lblDatabaseNotFound.Name = "lblDatabaseNotFound";
            this.lblDatabaseNotFound.Size = new System.Drawing.Size(175, 19);
            this.lblDatabaseNotFound.TabIndex = 0;
            this.lblDatabaseNotFound.Text = "lblDatabaseNotFound";
            // 
            // lblDatabaseNotFoundDescription
            // 
            this.lblDatabaseNotFoundDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDatabaseNotFoundDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDatabaseNotFoundDescription.Location = new System.Drawing.Point(5, 30);
            this.lblDatabaseNotFoundDescription.Name = "lblDatabaseNotFoundDescription";
            this.lblDatabaseNotFoundDescription.Size = new System.Drawing.Size(156, 13);
            this.lblDatabaseNotFoundDescription.TabIndex = 1;
            this.lblDatabaseNotFoundDescription.Text = "lblDatabaseNotFoundDescription";
            // 
            // lblDatabaseNotFound2
            // 
            this.lblDatabaseNotFound2.Appearance.Image = Images.warning16;
            this.lblDatabaseNotFound2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblDatabaseNotFound2.Location = new System.Drawing.Point(175, 279);
            this.lblDatabaseNotFound2.Name = "lblDatabaseNotFound2";
            this.lblDatabaseNotFound2.Size = new System.Drawing.Size(124, 20);
            this.lblDatabaseNotFound2.TabIndex = 4;
            this.lblDatabaseNotFound2.Text = "lblDatabaseNotFound";
            // 
            // xtpCreateDatabase
            // 
            this.xtpCreateDatabase.Controls.Add(this.tableLayoutPanel7);
            this.xtpCreateDatabase.Name = "xtpCreateDatabase";
            this.xtpCreateDatabase.Size = new System.Drawing.Size(460, 296);
            this.xtpCreateDatabase.Text = "xtpCreateDatabase";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanel7.Controls.Add(this.panelControl7, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblDatabaseName, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.lblCreateDatabaseError, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.txtDatabaseName, 1, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.80992F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.14876F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(460, 296);
            this.tableLayoutPanel7.TabIndex = 8;
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel7.SetColumnSpan(this.panelControl7, 2);
            this.panelControl7.Controls.Add(this.lblCreateDatabase);
            this.panelControl7.Controls.Add(this.lblCreateDatabaseDescription);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(460, 124);
            this.panelControl7.TabIndex = 6;
            // 
            // lblCreateDatabase
            // 
            this.lblCreateDatabase.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCreateDatabase.Location = new System.Drawing.Point(3, 3);
            this.lblCreateDatabase.Name = "lblCreateDatabase";
            this.lblCreateDatabase.Size = new System.Drawing.Size(152, 19);
            this.lblCreateDatabase.TabIndex = 0;
            this.lblCreateDatabase.Text = "lblCreateDatabase";
            // 
            // lblCreateDatabaseDescription
            // 
            this.lblCreateDatabaseDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCreateDatabaseDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblCreateDatabaseDescription.Location = new System.Drawing.Point(5, 30);
            this.lblCreateDatabaseDescription.Name = "lblCreateDatabaseDescription";
            this.lblCreateDatabaseDescription.Size = new System.Drawing.Size(142, 13);
            this.lblCreateDatabaseDescription.TabIndex = 1;
            this.lblCreateDatabaseDescription.Text = "lblCreateDatabaseDescription";
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDatabaseName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDatabaseName.Location = new System.Drawing.Point(3, 127);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Size = new System.Drawing.Size(166, 25);
            this.lblDatabaseName.TabIndex = 1;
            this.lblDatabaseName.Text = "lblDatabaseName";
            // 
            // lblCreateDatabaseError
            // 
            this.lblCreateDatabaseError.Appearance.Image = Images.warning16;
            this.lblCreateDatabaseError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblCreateDatabaseError.Location = new System.Drawing.Point(175, 278);
            this.lblCreateDatabaseError.Name = "lblCreateDatabaseError";
            this.lblCreateDatabaseError.Size = new System.Drawing.Size(134, 20);
            this.lblCreateDatabaseError.TabIndex = 3;
            this.lblCreateDatabaseError.Text = "lblCreateDatabaseError";
            this.lblCreateDatabaseError.Visible = false;
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Location = new System.Drawing.Point(175, 127);
            this.txtDatabaseName.MenuManager = this.ribbon;
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Properties.MaxLength = 48;
            this.txtDatabaseName.Size = new System.Drawing.Size(196, 20);
            this.txtDatabaseName.TabIndex = 7;
            // 
            // xtpInstallE3ServiceStuff
            // 
            this.xtpInstallE3ServiceStuff.Controls.Add(this.tableLayoutPanel8);
            this.xtpInstallE3ServiceStuff.Name = "xtpInstallE3ServiceStuff";
            this.xtpInstallE3ServiceStuff.Size = new System.Drawing.Size(460, 296);
            this.xtpInstallE3ServiceStuff.Text = "xtraTabPage1";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanel8.Controls.Add(this.chkInstallE3ServiceStuff, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.panelControl8, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 3;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(460, 296);
            this.tableLayoutPanel8.TabIndex = 9;
            // 
            // chkInstallE3ServiceStuff
            // 
            this.tableLayoutPanel8.SetColumnSpan(this.chkInstallE3ServiceStuff, 2);
            this.chkInstallE3ServiceStuff.EditValue = true;
            this.chkInstallE3ServiceStuff.Location = new System.Drawing.Point(3, 141);
            this.chkInstallE3ServiceStuff.Name = "chkInstallE3ServiceStuff";
            this.chkInstallE3ServiceStuff.Properties.Caption = "chkInstallE3ServiceStuff";
            this.chkInstallE3ServiceStuff.Size = new System.Drawing.Size(300, 19);
            this.chkInstallE3ServiceStuff.TabIndex = 1;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel8.SetColumnSpan(this.panelControl8, 2);
            this.panelControl8.Controls.Add(this.chkRemoveE3ServiceStuff);
            this.panelControl8.Controls.Add(this.lblInstallE3ServiceStuff);
            this.panelControl8.Controls.Add(this.lblInstallE3ServiceStuffDescription);
            this.panelControl8.Controls.Add(this.lblE3ServiceStuffDetected);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(460, 138);
            this.panelControl8.TabIndex = 7;
            // 
            // chkRemoveE3ServiceStuff
            // 
            this.chkRemoveE3ServiceStuff.EditValue = true;
            this.chkRemoveE3ServiceStuff.Location = new System.Drawing.Point(8, 93);
            this.chkRemoveE3ServiceStuff.Name = "chkRemoveE3ServiceStuff";
            this.chkRemoveE3ServiceStuff.Properties.Caption = "chkRemoveE3ServiceStuff";
            this.chkRemoveE3ServiceStuff.Size = new System.Drawing.Size(300, 19);
            this.chkRemoveE3ServiceStuff.TabIndex = 8;
            this.chkRemoveE3ServiceStuff.CheckedChanged += new System.EventHandler(this.chkRemoveE3ServiceStuff_CheckedChanged);
            // 
            // lblInstallE3ServiceStuff
            // 
            this.lblInstallE3ServiceStuff.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblInstallE3ServiceStuff.Location = new System.Drawing.Point(3, 3);
            this.lblInstallE3ServiceStuff.Name = "lblInstallE3ServiceStuff";
            this.lblInstallE3ServiceStuff.Size = new System.Drawing.Size(191, 19);
            this.lblInstallE3ServiceStuff.TabIndex = 0;
            this.lblInstallE3ServiceStuff.Text = "lblInstallE3ServiceStuff";
            // 
            // lblInstallE3ServiceStuffDescription
            // 
            this.lblInstallE3ServiceStuffDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblInstallE3ServiceStuffDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblInstallE3ServiceStuffDescription.Location = new System.Drawing.Point(5, 30);
            this.lblInstallE3ServiceStuffDescription.Name = "lblInstallE3ServiceStuffDescription";
            this.lblInstallE3ServiceStuffDescription.Size = new System.Drawing.Size(163, 13);
            this.lblInstallE3ServiceStuffDescription.TabIndex = 1;
            this.lblInstallE3ServiceStuffDescription.Text = "lblInstallE3ServiceStuffDescription";
            // 
            // lblE3ServiceStuffDetected
            // 
            this.lblE3ServiceStuffDetected.Appearance.Image = Images.warning16;
            this.lblE3ServiceStuffDetected.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblE3ServiceStuffDetected.Location = new System.Drawing.Point(8, 67);
            this.lblE3ServiceStuffDetected.Name = "lblE3ServiceStuffDetected";
            this.lblE3ServiceStuffDetected.Size = new System.Drawing.Size(146, 20);
            this.lblE3ServiceStuffDetected.TabIndex = 4;
            this.lblE3ServiceStuffDetected.Text = "lblE3ServiceStuffDetected";
            // 
            // sbtPrev
            // 
            this.sbtPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtPrev.Location = new System.Drawing.Point(1, 309);
            this.sbtPrev.Margin = new System.Windows.Forms.Padding(1);
            this.sbtPrev.Name = "sbtPrev";
            this.sbtPrev.Size = new System.Drawing.Size(84, 31);
            this.sbtPrev.TabIndex = 1;
            this.sbtPrev.Text = "sbtPrev";
            this.sbtPrev.Click += new System.EventHandler(this.sbtPrev_Click);
            // 
            // sbtNext
            // 
            this.sbtNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtNext.Location = new System.Drawing.Point(291, 309);
            this.sbtNext.Margin = new System.Windows.Forms.Padding(1);
            this.sbtNext.Name = "sbtNext";
            this.sbtNext.Size = new System.Drawing.Size(93, 31);
            this.sbtNext.TabIndex = 2;
            this.sbtNext.Text = "sbtNext";
            this.sbtNext.Click += new System.EventHandler(this.sbtNext_Click);
            // 
            // sbtCancelFinish
            // 
            this.sbtCancelFinish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtCancelFinish.Location = new System.Drawing.Point(386, 309);
            this.sbtCancelFinish.Margin = new System.Windows.Forms.Padding(1);
            this.sbtCancelFinish.Name = "sbtCancelFinish";
            this.sbtCancelFinish.Size = new System.Drawing.Size(85, 31);
            this.sbtCancelFinish.TabIndex = 3;
            this.sbtCancelFinish.Text = "sbtCancelFinish";
            this.sbtCancelFinish.Click += new System.EventHandler(this.sbtCancelFinish_Click);
            // 
            // frmDatabaseWizard2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 399);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.MaximumSize = new System.Drawing.Size(482, 414);
            this.MinimumSize = new System.Drawing.Size(480, 400);
            this.Name = "frmDatabaseWizard2";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmDatabaseWizard2";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcWizard)).EndInit();
            this.xtcWizard.ResumeLayout(false);
            this.xtpCredentials.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgAuthMode.Properties)).EndInit();
            this.xtpWelcome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlWelcome)).EndInit();
            this.pnlWelcome.ResumeLayout(false);
            this.pnlWelcome.PerformLayout();
            this.xtpServer.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGlobalDatabase)).EndInit();
            this.pnlGlobalDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeGlobalDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGlobal.Properties)).EndInit();
            this.xtpTable.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseTables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.xtpDataPool.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDataPool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.xtpFinish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            this.xtpDatabase.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            this.xtpCreateDatabase.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).EndInit();
            this.xtpInstallE3ServiceStuff.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkInstallE3ServiceStuff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoveE3ServiceStuff.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl xtcWizard;
        private DevExpress.XtraTab.XtraTabPage xtpWelcome;
        private DevExpress.XtraTab.XtraTabPage xtpServer;
        private DevExpress.XtraTab.XtraTabPage xtpCredentials;
        private DevExpress.XtraTab.XtraTabPage xtpTable;
        private DevExpress.XtraTab.XtraTabPage xtpFinish;
        private DevExpress.XtraEditors.SimpleButton sbtPrev;
        private DevExpress.XtraEditors.SimpleButton sbtNext;
        private DevExpress.XtraEditors.SimpleButton sbtCancelFinish;
        private DevExpress.XtraEditors.LabelControl lblTitleWelcomeDescription;
        private DevExpress.XtraEditors.LabelControl lblTitleWelcome;
        private DevExpress.XtraEditors.PanelControl pnlWelcome;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl lblFinished;
        private DevExpress.XtraEditors.LabelControl lblFinishedDescription;
        private DevExpress.XtraTab.XtraTabPage xtpDataPool;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblServerSelection;
        private DevExpress.XtraEditors.LabelControl lblServerSelectionDescription;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblCredentials;
        private DevExpress.XtraEditors.LabelControl lblCredentialsDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDatabase;
        private DevExpress.XtraEditors.LabelControl lblServerSelectionExample;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.RadioGroup rdgAuthMode;
        private DevExpress.XtraEditors.LabelControl lblAuthMode;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblDatabaseSelection;
        private DevExpress.XtraEditors.LabelControl lblDatabaseSelectionDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDatabaseTables;
        private DevExpress.XtraEditors.LabelControl lblDatabaseTables;
        private DevExpress.XtraEditors.LabelControl lblDatabaseConnectionFailed;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblDataPoolNotFound;
        private DevExpress.XtraEditors.LabelControl lblDataPoolNotFoundDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.CheckEdit chkCreateDataPool;
        private DevExpress.XtraEditors.LabelControl lblDataPoolNotFound2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton sbtRefresh;
        private DevExpress.XtraTab.XtraTabPage xtpDatabase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.CheckEdit chkCreateDatabase;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl lblDatabaseNotFound;
        private DevExpress.XtraEditors.LabelControl lblDatabaseNotFoundDescription;
        private DevExpress.XtraEditors.LabelControl lblDatabaseNotFound2;
        private DevExpress.XtraTab.XtraTabPage xtpCreateDatabase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl lblCreateDatabase;
        private DevExpress.XtraEditors.LabelControl lblCreateDatabaseDescription;
        private DevExpress.XtraEditors.LabelControl lblDatabaseName;
        private DevExpress.XtraEditors.LabelControl lblCreateDatabaseError;
        private DevExpress.XtraEditors.TextEdit txtDatabaseName;
        private DevExpress.XtraEditors.SimpleButton sbtCreateDatabase;
        private DevExpress.XtraTab.XtraTabPage xtpInstallE3ServiceStuff;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.CheckEdit chkInstallE3ServiceStuff;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl lblInstallE3ServiceStuff;
        private DevExpress.XtraEditors.LabelControl lblInstallE3ServiceStuffDescription;
        private DevExpress.XtraEditors.LabelControl lblE3ServiceStuffDetected;
        private DevExpress.XtraEditors.CheckEdit chkRemoveE3ServiceStuff;
        private DevExpress.XtraEditors.CheckEdit chkServer;
        private DevExpress.XtraEditors.CheckEdit chkGlobal;
        private DevExpress.XtraEditors.LabelControl lblServer;
        private DevExpress.XtraEditors.PanelControl pnlGlobalDatabase;
        private DevExpress.XtraEditors.SimpleButton sbtChangeGlobalLookupDir;
        private DevExpress.XtraEditors.ComboBoxEdit cbeGlobalDatabase;
    }
}
