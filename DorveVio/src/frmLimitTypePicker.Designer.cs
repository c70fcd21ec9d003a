namespace DorveVio
{
    partial class frmLimitTypePicker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.SimpleButton sbtSaveConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit chkType1;
        private DevExpress.XtraEditors.CheckEdit chkType2;
        private DevExpress.XtraEditors.CheckEdit chkType3;
        private DevExpress.XtraEditors.CheckButton cbtType3;
        private DevExpress.XtraEditors.CheckButton cbtType1;
        private DevExpress.XtraEditors.CheckButton cbtType4;
        private DevExpress.XtraEditors.CheckEdit chkType4;
        private DevExpress.XtraEditors.CheckButton cbtType2;
        private DevExpress.XtraEditors.CheckEdit chkType0;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        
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
            this.ribbon = new DorveVio.InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkType1 = new DevExpress.XtraEditors.CheckEdit();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveConfig = new DevExpress.XtraEditors.SimpleButton();
            this.chkType2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkType3 = new DevExpress.XtraEditors.CheckEdit();
            this.cbtType3 = new DevExpress.XtraEditors.CheckButton();
            this.cbtType1 = new DevExpress.XtraEditors.CheckButton();
            this.cbtType4 = new DevExpress.XtraEditors.CheckButton();
            this.chkType4 = new DevExpress.XtraEditors.CheckEdit();
            this.cbtType2 = new DevExpress.XtraEditors.CheckButton();
            this.chkType0 = new DevExpress.XtraEditors.CheckEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType0.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            //
            // ribbon
            //
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.Size = new System.Drawing.Size(625, 27);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 596);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(625, 31);
            //
            // clientPanel
            //
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(625, 569);
            this.clientPanel.TabIndex = 2;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel1.Controls.Add(this.chkType1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sbtCancel, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.sbtSaveConfig, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkType2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkType3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbtType3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbtType1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbtType4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkType4, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbtType2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkType0, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 237F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(618, 562);
            this.tableLayoutPanel1.TabIndex = 12;
            //
            // chkType1
            //
            this.tableLayoutPanel1.SetColumnSpan(this.chkType1, 2);
            this.chkType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkType1.Location = new System.Drawing.Point(3, 43);
            this.chkType1.MenuManager = this.ribbon;
            this.chkType1.Name = "chkType1";
            this.chkType1.Properties.Caption = "chkType1";
            this.chkType1.Size = new System.Drawing.Size(302, 19);
            this.chkType1.TabIndex = 6;
            this.chkType1.CheckedChanged += new System.EventHandler(this.chkType1_CheckedChanged);
            this.chkType1.DoubleClick += new System.EventHandler(this.chkType1_DoubleClick);
            //
            // sbtCancel
            //
            this.sbtCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtCancel.Location = new System.Drawing.Point(465, 527);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(150, 32);
            this.sbtCancel.TabIndex = 5;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            //
            // sbtSaveConfig
            //
            this.sbtSaveConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbtSaveConfig.Location = new System.Drawing.Point(3, 527);
            this.sbtSaveConfig.Name = "sbtSaveConfig";
            this.sbtSaveConfig.Size = new System.Drawing.Size(148, 32);
            this.sbtSaveConfig.TabIndex = 4;
            this.sbtSaveConfig.Text = "sbtSaveConfig";
            this.sbtSaveConfig.Click += new System.EventHandler(this.sbtSaveSeries_Click);
            //
            // chkType2
            //
            this.tableLayoutPanel1.SetColumnSpan(this.chkType2, 2);
            this.chkType2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkType2.Location = new System.Drawing.Point(311, 43);
            this.chkType2.MenuManager = this.ribbon;
            this.chkType2.Name = "chkType2";
            this.chkType2.Properties.Caption = "chkType2";
            this.chkType2.Size = new System.Drawing.Size(304, 19);
            this.chkType2.TabIndex = 7;
            this.chkType2.CheckedChanged += new System.EventHandler(this.chkType2_CheckedChanged);
            this.chkType2.DoubleClick += new System.EventHandler(this.chkType2_DoubleClick);
            //
            // chkType3
            //
            this.tableLayoutPanel1.SetColumnSpan(this.chkType3, 2);
            this.chkType3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkType3.Location = new System.Drawing.Point(3, 265);
            this.chkType3.MenuManager = this.ribbon;
            this.chkType3.Name = "chkType3";
            this.chkType3.Properties.Caption = "chkType3";
            this.chkType3.Size = new System.Drawing.Size(302, 19);
            this.chkType3.TabIndex = 9;
            this.chkType3.CheckedChanged += new System.EventHandler(this.chkType3_CheckedChanged);
            this.chkType3.DoubleClick += new System.EventHandler(this.chkType3_DoubleClick);
            //
            // cbtType3
            //
            this.tableLayoutPanel1.SetColumnSpan(this.cbtType3, 2);
            this.cbtType3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbtType3.Image = global::DorveVio.Properties.Resources.LMTSTYPE3;
            this.cbtType3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cbtType3.Location = new System.Drawing.Point(3, 290);
            this.cbtType3.Name = "cbtType3";
            this.cbtType3.Size = new System.Drawing.Size(302, 231);
            this.cbtType3.TabIndex = 10;
            this.cbtType3.CheckedChanged += new System.EventHandler(this.cbtType3_CheckedChanged);
            this.cbtType3.DoubleClick += new System.EventHandler(this.cbtType3_DoubleClick);
            //
            // cbtType1
            //
            this.tableLayoutPanel1.SetColumnSpan(this.cbtType1, 2);
            this.cbtType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbtType1.Image = global::DorveVio.Properties.Resources.LMTSTYPE1;
            this.cbtType1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cbtType1.Location = new System.Drawing.Point(3, 68);
            this.cbtType1.Name = "cbtType1";
            this.cbtType1.Size = new System.Drawing.Size(302, 191);
            this.cbtType1.TabIndex = 5;
            this.cbtType1.CheckedChanged += new System.EventHandler(this.cbtType1_CheckedChanged);
            this.cbtType1.DoubleClick += new System.EventHandler(this.cbtType1_DoubleClick);
            //
            // cbtType4
            //
            this.tableLayoutPanel1.SetColumnSpan(this.cbtType4, 2);
            this.cbtType4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbtType4.Image = global::DorveVio.Properties.Resources.LMTSTYPE4;
            this.cbtType4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cbtType4.Location = new System.Drawing.Point(311, 290);
            this.cbtType4.Name = "cbtType4";
            this.cbtType4.Size = new System.Drawing.Size(304, 231);
            this.cbtType4.TabIndex = 12;
            this.cbtType4.CheckedChanged += new System.EventHandler(this.cbtType4_CheckedChanged);
            this.cbtType4.DoubleClick += new System.EventHandler(this.cbtType4_DoubleClick);
            //
            // chkType4
            //
            this.tableLayoutPanel1.SetColumnSpan(this.chkType4, 2);
            this.chkType4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkType4.Location = new System.Drawing.Point(311, 265);
            this.chkType4.MenuManager = this.ribbon;
            this.chkType4.Name = "chkType4";
            this.chkType4.Properties.Caption = "chkType4";
            this.chkType4.Size = new System.Drawing.Size(304, 19);
            this.chkType4.TabIndex = 11;
            this.chkType4.CheckedChanged += new System.EventHandler(this.chkType4_CheckedChanged);
            this.chkType4.DoubleClick += new System.EventHandler(this.chkType4_DoubleClick);
            //
            // cbtType2
            //
            this.tableLayoutPanel1.SetColumnSpan(this.cbtType2, 2);
            this.cbtType2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbtType2.Image = global::DorveVio.Properties.Resources.LMTSTYPE2;
            this.cbtType2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cbtType2.Location = new System.Drawing.Point(311, 68);
            this.cbtType2.Name = "cbtType2";
            this.cbtType2.Size = new System.Drawing.Size(304, 191);
            this.cbtType2.TabIndex = 8;
            this.cbtType2.CheckedChanged += new System.EventHandler(this.cbtType2_CheckedChanged);
            this.cbtType2.DoubleClick += new System.EventHandler(this.cbtType2_DoubleClick);
            //
            // chkType0
            //
            this.tableLayoutPanel1.SetColumnSpan(this.chkType0, 4);
            this.chkType0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkType0.Location = new System.Drawing.Point(3, 3);
            this.chkType0.MenuManager = this.ribbon;
            this.chkType0.Name = "chkType0";
            this.chkType0.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkType0.Properties.Appearance.Options.UseFont = true;
            this.chkType0.Properties.Caption = "chkType0";
            this.chkType0.Size = new System.Drawing.Size(612, 24);
            this.chkType0.TabIndex = 13;
            this.chkType0.CheckedChanged += new System.EventHandler(this.chkType0_CheckedChanged);
            this.chkType0.DoubleClick += new System.EventHandler(this.chkType0_DoubleClick);
            //
            // xtraScrollableControl1
            //
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 27);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(625, 569);
            this.xtraScrollableControl1.TabIndex = 13;
            //
            // frmLimitTypePicker
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 627);
            this.ControlBox = false;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmLimitTypePicker";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmLimitTypePicker";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkType0.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
        }

        #endregion
    }
}
