namespace DorveVio
{
    partial class frmE3ServiceDatabaseConfig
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
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.sbtRunDbConnectionWizard = new DevExpress.XtraEditors.SimpleButton();
            this.cmbReadLatency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbProtocol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReadLatency = new DevExpress.XtraEditors.LabelControl();
            this.lblProtocol = new DevExpress.XtraEditors.LabelControl();
            this.txtDatabase = new DevExpress.XtraEditors.TextEdit();
            this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
            this.txtInstance = new DevExpress.XtraEditors.TextEdit();
            this.lblInstance = new DevExpress.XtraEditors.LabelControl();
            this.txtServer = new DevExpress.XtraEditors.TextEdit();
            this.lblServer = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.chkWinAuth = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReadLatency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWinAuth.Properties)).BeginInit();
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
            this.ribbon.Size = new System.Drawing.Size(390, 27);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 313);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(390, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.chkWinAuth);
            this.clientPanel.Controls.Add(this.txtPassword);
            this.clientPanel.Controls.Add(this.txtUser);
            this.clientPanel.Controls.Add(this.sbtRunDbConnectionWizard);
            this.clientPanel.Controls.Add(this.cmbReadLatency);
            this.clientPanel.Controls.Add(this.cmbProtocol);
            this.clientPanel.Controls.Add(this.lblReadLatency);
            this.clientPanel.Controls.Add(this.lblProtocol);
            this.clientPanel.Controls.Add(this.txtDatabase);
            this.clientPanel.Controls.Add(this.lblDatabase);
            this.clientPanel.Controls.Add(this.txtInstance);
            this.clientPanel.Controls.Add(this.lblInstance);
            this.clientPanel.Controls.Add(this.txtServer);
            this.clientPanel.Controls.Add(this.lblServer);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtSaveDatabase);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(390, 286);
            this.clientPanel.TabIndex = 2;
            // 
            // sbtRunDbConnectionWizard
            // 
            this.sbtRunDbConnectionWizard.Location = new System.Drawing.Point(34, 133);
            this.sbtRunDbConnectionWizard.Name = "sbtRunDbConnectionWizard";
            this.sbtRunDbConnectionWizard.Size = new System.Drawing.Size(324, 23);
            this.sbtRunDbConnectionWizard.TabIndex = 52;
            this.sbtRunDbConnectionWizard.Text = "sbtRunDbConnectionWizard";
            this.sbtRunDbConnectionWizard.Click += new System.EventHandler(this.sbtRunDbConnectionWizard_Click);
            // 
            // cmbReadLatency
            // 
            this.cmbReadLatency.Location = new System.Drawing.Point(171, 208);
            this.cmbReadLatency.MenuManager = this.ribbon;
            this.cmbReadLatency.Name = "cmbReadLatency";
            this.cmbReadLatency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReadLatency.Size = new System.Drawing.Size(187, 20);
            this.cmbReadLatency.TabIndex = 51;
            this.cmbReadLatency.SelectedIndexChanged += new System.EventHandler(this.AnyComboBox_SelectedIndexChanged);
            // 
            // cmbProtocol
            // 
            this.cmbProtocol.Location = new System.Drawing.Point(171, 170);
            this.cmbProtocol.MenuManager = this.ribbon;
            this.cmbProtocol.Name = "cmbProtocol";
            this.cmbProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProtocol.Size = new System.Drawing.Size(187, 20);
            this.cmbProtocol.TabIndex = 50;
            this.cmbProtocol.SelectedIndexChanged += new System.EventHandler(this.AnyComboBox_SelectedIndexChanged);
            // 
            // lblReadLatency
            // 
            this.lblReadLatency.Location = new System.Drawing.Point(34, 211);
            this.lblReadLatency.Name = "lblReadLatency";
            this.lblReadLatency.Size = new System.Drawing.Size(73, 13);
            this.lblReadLatency.TabIndex = 49;
            this.lblReadLatency.Text = "lblReadLatency";
            // 
            // lblProtocol
            // 
            this.lblProtocol.Location = new System.Drawing.Point(34, 173);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(49, 13);
            this.lblProtocol.TabIndex = 47;
            this.lblProtocol.Text = "lblProtocol";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(171, 96);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(187, 20);
            this.txtDatabase.TabIndex = 46;
            this.txtDatabase.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(34, 99);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(56, 13);
            this.lblDatabase.TabIndex = 45;
            this.lblDatabase.Text = "lblDatabase";
            // 
            // txtInstance
            // 
            this.txtInstance.Location = new System.Drawing.Point(171, 58);
            this.txtInstance.Name = "txtInstance";
            this.txtInstance.Size = new System.Drawing.Size(187, 20);
            this.txtInstance.TabIndex = 44;
            this.txtInstance.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // lblInstance
            // 
            this.lblInstance.Location = new System.Drawing.Point(34, 61);
            this.lblInstance.Name = "lblInstance";
            this.lblInstance.Size = new System.Drawing.Size(52, 13);
            this.lblInstance.TabIndex = 43;
            this.lblInstance.Text = "lblInstance";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(171, 20);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(187, 20);
            this.txtServer.TabIndex = 10;
            this.txtServer.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(34, 23);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(42, 13);
            this.lblServer.TabIndex = 6;
            this.lblServer.Text = "lblServer";
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(235, 241);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(123, 23);
            this.sbtCancel.TabIndex = 5;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtSaveDatabase
            // 
            this.sbtSaveDatabase.Location = new System.Drawing.Point(34, 241);
            this.sbtSaveDatabase.Name = "sbtSaveDatabase";
            this.sbtSaveDatabase.Size = new System.Drawing.Size(121, 23);
            this.sbtSaveDatabase.TabIndex = 4;
            this.sbtSaveDatabase.Text = "sbtSaveDatabase";
            this.sbtSaveDatabase.Click += new System.EventHandler(this.sbtSaveDatabase_Click);
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(171, 238);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(16, 20);
            this.txtUser.TabIndex = 53;
            this.txtUser.Visible = false;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(188, 238);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(16, 20);
            this.txtPassword.TabIndex = 54;
            this.txtPassword.Visible = false;
            // 
            // chkWinAuth
            // 
            this.chkWinAuth.Location = new System.Drawing.Point(206, 239);
            this.chkWinAuth.MenuManager = this.ribbon;
            this.chkWinAuth.Name = "chkWinAuth";
            this.chkWinAuth.Properties.Caption = "chkWinAuth";
            this.chkWinAuth.Size = new System.Drawing.Size(17, 19);
            this.chkWinAuth.TabIndex = 55;
            this.chkWinAuth.Visible = false;
            // 
            // frmE3ServiceDatabaseConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 344);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximumSize = new System.Drawing.Size(400, 345);
            this.MinimumSize = new System.Drawing.Size(400, 315);
            this.Name = "frmE3ServiceDatabaseConfig";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmE3ServiceDatabaseConfig";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReadLatency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWinAuth.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.LabelControl lblServer;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.SimpleButton sbtSaveDatabase;
        private DevExpress.XtraEditors.TextEdit txtServer;
        private DevExpress.XtraEditors.LabelControl lblReadLatency;
        private DevExpress.XtraEditors.LabelControl lblProtocol;
        private DevExpress.XtraEditors.TextEdit txtDatabase;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.TextEdit txtInstance;
        private DevExpress.XtraEditors.LabelControl lblInstance;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProtocol;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReadLatency;
        private DevExpress.XtraEditors.SimpleButton sbtRunDbConnectionWizard;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.CheckEdit chkWinAuth;
    }
}
