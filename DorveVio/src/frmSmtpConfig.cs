/*
 * Edits six mail settings that travel in and out as one '|'-delimited string. The constructor
 * splits the incoming string into the text boxes and localizes every label. Each edit to any box
 * goes through AnyTextBox_TextChanged, which rebuilds the string, enforces the length limit,
 * updates the counter and enables or disables Save. After the form closes, the caller reads Saved
 * to learn which button closed it and SavedString for the resulting configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using HazelnutLib2;

namespace DorveVio
{
    public class frmSmtpConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private System.ComponentModel.IContainer components = null;
        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.LabelControl lblSender;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.SimpleButton sbtSaveConfig;
        private DevExpress.XtraEditors.TextEdit txtSender;
        private DevExpress.XtraEditors.TextEdit txtSmtpPassword;
        private DevExpress.XtraEditors.LabelControl lblSmtpPassword;
        private DevExpress.XtraEditors.TextEdit txtSmtpUser;
        private DevExpress.XtraEditors.LabelControl lblSmtpUser;
        private DevExpress.XtraEditors.TextEdit txtSmtpServer;
        private DevExpress.XtraEditors.LabelControl lblSmtpServer;
        private DevExpress.XtraEditors.TextEdit txtSubject;
        private DevExpress.XtraEditors.LabelControl lblSubject;
        private DevExpress.XtraEditors.TextEdit txtReceiver;
        private DevExpress.XtraEditors.LabelControl lblReceiver;
        private DevExpress.XtraEditors.LabelControl lblCharLimitTitle;
        private DevExpress.XtraEditors.LabelControl lblCharLimit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with the password box masked by '*'. The sample EditValues set here
        /// are replaced by the constructor's parsed values. ControlBox is false, so the title bar
        /// shows no close box and the two buttons are the visible way to close the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblCharLimit = new DevExpress.XtraEditors.LabelControl();
            this.lblCharLimitTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtSmtpPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblSmtpPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtSmtpUser = new DevExpress.XtraEditors.TextEdit();
            this.lblSmtpUser = new DevExpress.XtraEditors.LabelControl();
            this.txtSmtpServer = new DevExpress.XtraEditors.TextEdit();
            this.lblSmtpServer = new DevExpress.XtraEditors.LabelControl();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.lblSubject = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiver = new DevExpress.XtraEditors.TextEdit();
            this.lblReceiver = new DevExpress.XtraEditors.LabelControl();
            this.txtSender = new DevExpress.XtraEditors.TextEdit();
            this.lblSender = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveConfig = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtpPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtpUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtpServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSender.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.Size = new System.Drawing.Size(385, 28);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 345);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(385, 25);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.lblCharLimit);
            this.clientPanel.Controls.Add(this.lblCharLimitTitle);
            this.clientPanel.Controls.Add(this.txtSmtpPassword);
            this.clientPanel.Controls.Add(this.lblSmtpPassword);
            this.clientPanel.Controls.Add(this.txtSmtpUser);
            this.clientPanel.Controls.Add(this.lblSmtpUser);
            this.clientPanel.Controls.Add(this.txtSmtpServer);
            this.clientPanel.Controls.Add(this.lblSmtpServer);
            this.clientPanel.Controls.Add(this.txtSubject);
            this.clientPanel.Controls.Add(this.lblSubject);
            this.clientPanel.Controls.Add(this.txtReceiver);
            this.clientPanel.Controls.Add(this.lblReceiver);
            this.clientPanel.Controls.Add(this.txtSender);
            this.clientPanel.Controls.Add(this.lblSender);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtSaveConfig);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 28);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(385, 317);
            this.clientPanel.TabIndex = 2;
            // 
            // lblCharLimit
            // 
            this.lblCharLimit.Location = new System.Drawing.Point(34, 240);
            this.lblCharLimit.Name = "lblCharLimit";
            this.lblCharLimit.Size = new System.Drawing.Size(54, 13);
            this.lblCharLimit.TabIndex = 22;
            this.lblCharLimit.Text = "lblCharLimit";
            // 
            // lblCharLimitTitle
            // 
            this.lblCharLimitTitle.Appearance.Options.UseTextOptions = true;
            this.lblCharLimitTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCharLimitTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblCharLimitTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCharLimitTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCharLimitTitle.Location = new System.Drawing.Point(34, 186);
            this.lblCharLimitTitle.Name = "lblCharLimitTitle";
            this.lblCharLimitTitle.Size = new System.Drawing.Size(324, 48);
            this.lblCharLimitTitle.TabIndex = 21;
            this.lblCharLimitTitle.Text = "lblCharLimitTitle";
            // 
            // txtSmtpPassword
            // 
            this.txtSmtpPassword.EditValue = "Password";
            this.txtSmtpPassword.Location = new System.Drawing.Point(171, 150);
            this.txtSmtpPassword.Name = "txtSmtpPassword";
            this.txtSmtpPassword.Properties.PasswordChar = '*';
            this.txtSmtpPassword.Size = new System.Drawing.Size(187, 20);
            this.txtSmtpPassword.TabIndex = 20;
            this.txtSmtpPassword.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // lblSmtpPassword
            // 
            this.lblSmtpPassword.Location = new System.Drawing.Point(34, 153);
            this.lblSmtpPassword.Name = "lblSmtpPassword";
            this.lblSmtpPassword.Size = new System.Drawing.Size(80, 13);
            this.lblSmtpPassword.TabIndex = 19;
            this.lblSmtpPassword.Text = "lblSmtpPassword";
            // 
            // txtSmtpUser
            // 
            this.txtSmtpUser.EditValue = "User";
            this.txtSmtpUser.Location = new System.Drawing.Point(171, 124);
            this.txtSmtpUser.Name = "txtSmtpUser";
            this.txtSmtpUser.Size = new System.Drawing.Size(187, 20);
            this.txtSmtpUser.TabIndex = 18;
            this.txtSmtpUser.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // lblSmtpUser
            // 
            this.lblSmtpUser.Location = new System.Drawing.Point(34, 127);
            this.lblSmtpUser.Name = "lblSmtpUser";
            this.lblSmtpUser.Size = new System.Drawing.Size(56, 13);
            this.lblSmtpUser.TabIndex = 17;
            this.lblSmtpUser.Text = "lblSmtpUser";
            // 
            // txtSmtpServer
            // 
            this.txtSmtpServer.EditValue = "smtp.mail.example";
            this.txtSmtpServer.Location = new System.Drawing.Point(171, 98);
            this.txtSmtpServer.Name = "txtSmtpServer";
            this.txtSmtpServer.Size = new System.Drawing.Size(187, 20);
            this.txtSmtpServer.TabIndex = 16;
            this.txtSmtpServer.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // lblSmtpServer
            // 
            this.lblSmtpServer.Location = new System.Drawing.Point(34, 101);
            this.lblSmtpServer.Name = "lblSmtpServer";
            this.lblSmtpServer.Size = new System.Drawing.Size(66, 13);
            this.lblSmtpServer.TabIndex = 15;
            this.lblSmtpServer.Text = "lblSmtpServer";
            // 
            // txtSubject
            // 
            this.txtSubject.EditValue = "Beispiel";
            this.txtSubject.Location = new System.Drawing.Point(171, 72);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(187, 20);
            this.txtSubject.TabIndex = 14;
            this.txtSubject.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(34, 75);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(46, 13);
            this.lblSubject.TabIndex = 13;
            this.lblSubject.Text = "lblSubject";
            // 
            // txtReceiver
            // 
            this.txtReceiver.EditValue = "empfaenger@mail.example";
            this.txtReceiver.Location = new System.Drawing.Point(171, 46);
            this.txtReceiver.Name = "txtReceiver";
            this.txtReceiver.Size = new System.Drawing.Size(187, 20);
            this.txtReceiver.TabIndex = 12;
            this.txtReceiver.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // lblReceiver
            // 
            this.lblReceiver.Location = new System.Drawing.Point(34, 49);
            this.lblReceiver.Name = "lblReceiver";
            this.lblReceiver.Size = new System.Drawing.Size(52, 13);
            this.lblReceiver.TabIndex = 11;
            this.lblReceiver.Text = "lblReceiver";
            // 
            // txtSender
            // 
            this.txtSender.EditValue = "absender@mail.example";
            this.txtSender.Location = new System.Drawing.Point(171, 20);
            this.txtSender.Name = "txtSender";
            this.txtSender.Size = new System.Drawing.Size(187, 20);
            this.txtSender.TabIndex = 10;
            this.txtSender.TextChanged += new System.EventHandler(this.AnyTextBox_TextChanged);
            // 
            // lblSender
            // 
            this.lblSender.Location = new System.Drawing.Point(34, 23);
            this.lblSender.Name = "lblSender";
            this.lblSender.Size = new System.Drawing.Size(44, 13);
            this.lblSender.TabIndex = 6;
            this.lblSender.Text = "lblSender";
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(250, 270);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(123, 23);
            this.sbtCancel.TabIndex = 5;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtSaveConfig
            // 
            this.sbtSaveConfig.Location = new System.Drawing.Point(12, 270);
            this.sbtSaveConfig.Name = "sbtSaveConfig";
            this.sbtSaveConfig.Size = new System.Drawing.Size(121, 23);
            this.sbtSaveConfig.TabIndex = 4;
            this.sbtSaveConfig.Text = "sbtSaveConfig";
            this.sbtSaveConfig.Click += new System.EventHandler(this.sbtSaveSeries_Click);
            // 
            // frmSmtpConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 370);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmSmtpConfig";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmSmtpConfig";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtpPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtpUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmtpServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSender.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds the constructor argument unchanged, so an over-long edit can fall back to it.
        /// </summary>
        private string _oldFullString = "";
        /// <summary>
        /// Backs SavedString and is rewritten on every text change.
        /// </summary>
        private string _newFullString = "";

        public frmSmtpConfig(string currentSmtpConfiguration)
        {
            InitializeComponent();
            // The original string is stored before the boxes are filled, because each Text
            // assignment below already fires AnyTextBox_TextChanged, which may need the fallback.
            _oldFullString = currentSmtpConfiguration;

            // A field that itself contains '|' shifts every later field when read back. The
            // argument must not be null, since Split is called on it directly.
            var parts = currentSmtpConfiguration.Split(Convert.ToChar("|"));

            // A string written by this form ends with '|', so "a|b|c|d|e|f|" splits into seven
            // parts and the empty seventh is ignored. A shorter input such as "a|b" gives two
            // parts, and the last four boxes are set to empty.
            if (parts.Length > 0 && parts[0] != null)
                txtSender.Text = parts[0];
            else
                txtSender.Text = "";
            if (parts.Length > 1 && parts[1] != null)
                txtReceiver.Text = parts[1];
            else
                txtReceiver.Text = "";
            if (parts.Length > 2 && parts[2] != null)
                txtSubject.Text = parts[2];
            else
                txtSubject.Text = "";
            if (parts.Length > 3 && parts[3] != null)
                txtSmtpServer.Text = parts[3];
            else
                txtSmtpServer.Text = "";
            if (parts.Length > 4 && parts[4] != null)
                txtSmtpUser.Text = parts[4];
            else
                txtSmtpUser.Text = "";
            if (parts.Length > 5 && parts[5] != null)
                txtSmtpPassword.Text = parts[5];
            else
                txtSmtpPassword.Text = "";

            // The caption, the labels and the button texts come from localization keys, replacing
            // the designer placeholder texts.
            this.Text = Utils.getLocalizedString("SMTP_SETTINGS");

            lblSender.Text = Utils.getLocalizedString("SENDER");
            lblReceiver.Text = Utils.getLocalizedString("RECEIVER");
            lblSubject.Text = Utils.getLocalizedString("SUBJECT");
            lblSmtpServer.Text = Utils.getLocalizedString("SMTP_SERVER");
            lblSmtpUser.Text = Utils.getLocalizedString("USER");
            lblSmtpPassword.Text = Utils.getLocalizedString("PASSWORD");
            lblCharLimitTitle.Text = Utils.getLocalizedString("SMTP_PROMPT");

            sbtSaveConfig.Text = Utils.getLocalizedString("SAVE");
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");

            // The flag starts false, so closing without Save reports an unsaved result.
            _saved = false;

            // Runs the check once so the counter, the Save button and SavedString match the loaded
            // values before any edit.
            AnyTextBox_TextChanged(this, new EventArgs());

            // This overrides the ClientSize set by InitializeComponent, so the outer form size
            // used at run time is 400 by 365.
            this.Size = new Size(400, 365);
        }

        /// <summary>
        /// Set by the two button handlers and exposed through Saved.
        /// </summary>
        private bool _saved;

        /// <summary>
        /// True only after Save was clicked; Cancel leaves it false.
        /// </summary>
        public bool Saved
        {
            get { return _saved; }
        }

        /// <summary>
        /// This value is readable whether or not Save was clicked. It holds either the last edit
        /// within the limit or the original string.
        /// </summary>
        public string SavedString
        {
            get { return _newFullString; }
        }

        /// <summary>
        /// Only marks the result as saved; SavedString is already kept current by the text handler.
        /// </summary>
        private void sbtSaveSeries_Click(object sender, EventArgs e)
        {
            _saved = true;
            this.Close();
        }

        /// <summary>
        /// Marks the result as unsaved but leaves _newFullString as it is. Callers must check Saved
        /// before using SavedString.
        /// </summary>
        private void sbtCancel_Click(object sender, EventArgs e)
        {
            _saved = false;
            this.Close();
        }

        /// <summary>
        /// The handler is shared by all six text boxes and ignores sender. It rebuilds the whole
        /// string from every box on each call, so which box changed makes no difference.
        /// </summary>
        private void AnyTextBox_TextChanged(object sender, EventArgs e)
        {
            string actualSender = txtSender.Text;
            string actualReceiver = txtReceiver.Text;
            string actualSubject = txtSubject.Text;
            string actualSmtpServer = txtSmtpServer.Text;
            string actualSmtpUser = txtSmtpUser.Text;
            string actualSmtpPassword = txtSmtpPassword.Text;

            // Each field is followed by '|', including the last one. The constructor reads the
            // fields back by position in this order.
            var newFullString = actualSender + "|" 
                        + actualReceiver + "|" 
                        + actualSubject + "|"
                        + actualSmtpServer + "|"
                        + actualSmtpUser + "|"
                        + actualSmtpPassword + "|";

            // The limit of 128 counts the six '|' separators, so the fields themselves may hold
            // 120 characters. For example, six fields of 20 characters give 126 and can be saved,
            // while 21 each give 132 and cannot.
            if (newFullString.Length > 128)
            {
                // When the text is too long, SavedString falls back to the string the form was
                // opened with and Save is disabled. An over-long edit is therefore never handed
                // back.
                _newFullString = _oldFullString;
                // While Save is disabled, Cancel is the only button that can close the form.
                sbtSaveConfig.Enabled = false;
            }
            else
            {
                // A string within the limit becomes SavedString immediately, before Save is
                // clicked.
                _newFullString = newFullString;
                sbtSaveConfig.Enabled = true;
            }

            // Subtracts the six separators so the counter shows only field characters against the
            // 120 they may use.
            lblCharLimit.Text = (newFullString.Length - 6).ToString() + " / 120";
        }
    }
}
