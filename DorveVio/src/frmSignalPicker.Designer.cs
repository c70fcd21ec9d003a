namespace DorveVio
{
    partial class frmSignalPicker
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
        private DevExpress.XtraEditors.LabelControl lblSelectedSignal;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.SimpleButton sbtSaveConfig;
        private DevExpress.XtraEditors.TextEdit txtSelectedSignal;
        private DevExpress.XtraGrid.GridControl gcSignalPicker;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSignalPicker;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblTypeCaption;
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private DevExpress.XtraEditors.LabelControl lblSignalCodeCaption;
        private DevExpress.XtraEditors.TextEdit txtSignalCode;
        private DevExpress.XtraTab.XtraTabControl xtcSignalPickerModes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gcSignalPicker2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSignalPicker2;
        private bool _saved = false;
        private bool _internal = false;
        private bool _dataSourceToggled = false;
        private bool _processType = false;
        private int _oldSelection = 0;
        private int _newSelection = 0;
        private System.Data.DataTable _signalTable;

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
            this.xtcSignalPickerModes = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gcSignalPicker = new DevExpress.XtraGrid.GridControl();
            this.gvSignalPicker = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcSignalPicker2 = new DevExpress.XtraGrid.GridControl();
            this.gvSignalPicker2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblTypeCaption = new DevExpress.XtraEditors.LabelControl();
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSelectedSignal = new DevExpress.XtraEditors.TextEdit();
            this.lblSignalCodeCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectedSignal = new DevExpress.XtraEditors.LabelControl();
            this.txtSignalCode = new DevExpress.XtraEditors.TextEdit();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveConfig = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcSignalPickerModes)).BeginInit();
            this.xtcSignalPickerModes.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSignalPicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSignalPicker)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSignalPicker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSignalPicker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedSignal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignalCode.Properties)).BeginInit();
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
            this.ribbon.Size = new System.Drawing.Size(609, 27);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 398);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(609, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.xtcSignalPickerModes);
            this.clientPanel.Controls.Add(this.panelControl1);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtSaveConfig);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(609, 371);
            this.clientPanel.TabIndex = 2;
            // 
            // xtcSignalPickerModes
            // 
            this.xtcSignalPickerModes.Location = new System.Drawing.Point(6, 83);
            this.xtcSignalPickerModes.Name = "xtcSignalPickerModes";
            this.xtcSignalPickerModes.SelectedTabPage = this.xtraTabPage1;
            this.xtcSignalPickerModes.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtcSignalPickerModes.Size = new System.Drawing.Size(597, 241);
            this.xtcSignalPickerModes.TabIndex = 13;
            this.xtcSignalPickerModes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcSignalPicker);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(591, 235);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // gcSignalPicker
            // 
            this.gcSignalPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSignalPicker.Location = new System.Drawing.Point(0, 0);
            this.gcSignalPicker.MainView = this.gvSignalPicker;
            this.gcSignalPicker.MenuManager = this.ribbon;
            this.gcSignalPicker.Name = "gcSignalPicker";
            this.gcSignalPicker.Size = new System.Drawing.Size(591, 235);
            this.gcSignalPicker.TabIndex = 11;
            this.gcSignalPicker.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSignalPicker});
            this.gcSignalPicker.DoubleClick += new System.EventHandler(this.gcSignalPicker_DoubleClick);
            // 
            // gvSignalPicker
            // 
            this.gvSignalPicker.GridControl = this.gcSignalPicker;
            this.gvSignalPicker.Name = "gvSignalPicker";
            this.gvSignalPicker.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSignalPicker_FocusedRowChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcSignalPicker2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(591, 235);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // gcSignalPicker2
            // 
            this.gcSignalPicker2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSignalPicker2.Location = new System.Drawing.Point(0, 0);
            this.gcSignalPicker2.MainView = this.gvSignalPicker2;
            this.gcSignalPicker2.MenuManager = this.ribbon;
            this.gcSignalPicker2.Name = "gcSignalPicker2";
            this.gcSignalPicker2.Size = new System.Drawing.Size(591, 235);
            this.gcSignalPicker2.TabIndex = 12;
            this.gcSignalPicker2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSignalPicker2});
            // 
            // gvSignalPicker2
            // 
            this.gvSignalPicker2.GridControl = this.gcSignalPicker2;
            this.gvSignalPicker2.Name = "gvSignalPicker2";
            this.gvSignalPicker2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSignalPicker2_FocusedRowChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblTypeCaption);
            this.panelControl1.Controls.Add(this.cmbType);
            this.panelControl1.Controls.Add(this.txtSelectedSignal);
            this.panelControl1.Controls.Add(this.lblSignalCodeCaption);
            this.panelControl1.Controls.Add(this.lblSelectedSignal);
            this.panelControl1.Controls.Add(this.txtSignalCode);
            this.panelControl1.Location = new System.Drawing.Point(6, 6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(597, 70);
            this.panelControl1.TabIndex = 12;
            // 
            // lblTypeCaption
            // 
            this.lblTypeCaption.Location = new System.Drawing.Point(399, 42);
            this.lblTypeCaption.Name = "lblTypeCaption";
            this.lblTypeCaption.Size = new System.Drawing.Size(71, 13);
            this.lblTypeCaption.TabIndex = 3;
            this.lblTypeCaption.Text = "lblTypeCaption";
            // 
            // cmbType
            // 
            this.cmbType.Location = new System.Drawing.Point(481, 39);
            this.cmbType.MenuManager = this.ribbon;
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbType.Size = new System.Drawing.Size(100, 20);
            this.cmbType.TabIndex = 2;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // txtSelectedSignal
            // 
            this.txtSelectedSignal.EditValue = "txtSelectedSignal";
            this.txtSelectedSignal.Location = new System.Drawing.Point(165, 11);
            this.txtSelectedSignal.Name = "txtSelectedSignal";
            this.txtSelectedSignal.Properties.ReadOnly = true;
            this.txtSelectedSignal.Size = new System.Drawing.Size(416, 20);
            this.txtSelectedSignal.TabIndex = 10;
            // 
            // lblSignalCodeCaption
            // 
            this.lblSignalCodeCaption.Location = new System.Drawing.Point(5, 42);
            this.lblSignalCodeCaption.Name = "lblSignalCodeCaption";
            this.lblSignalCodeCaption.Size = new System.Drawing.Size(100, 13);
            this.lblSignalCodeCaption.TabIndex = 1;
            this.lblSignalCodeCaption.Text = "lblSignalCodeCaption";
            // 
            // lblSelectedSignal
            // 
            this.lblSelectedSignal.Location = new System.Drawing.Point(5, 14);
            this.lblSelectedSignal.Name = "lblSelectedSignal";
            this.lblSelectedSignal.Size = new System.Drawing.Size(79, 13);
            this.lblSelectedSignal.TabIndex = 6;
            this.lblSelectedSignal.Text = "lblSelectedSignal";
            // 
            // txtSignalCode
            // 
            this.txtSignalCode.EditValue = "00000000";
            this.txtSignalCode.Location = new System.Drawing.Point(165, 39);
            this.txtSignalCode.MenuManager = this.ribbon;
            this.txtSignalCode.Name = "txtSignalCode";
            this.txtSignalCode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSignalCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSignalCode.Properties.Mask.EditMask = "([0-9a-fA-F]){8}";
            this.txtSignalCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSignalCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSignalCode.Size = new System.Drawing.Size(93, 20);
            this.txtSignalCode.TabIndex = 0;
            this.txtSignalCode.TextChanged += new System.EventHandler(this.txtSignalCode_TextChanged);
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(480, 330);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(123, 35);
            this.sbtCancel.TabIndex = 5;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtSaveConfig
            // 
            this.sbtSaveConfig.Location = new System.Drawing.Point(6, 330);
            this.sbtSaveConfig.Name = "sbtSaveConfig";
            this.sbtSaveConfig.Size = new System.Drawing.Size(121, 35);
            this.sbtSaveConfig.TabIndex = 4;
            this.sbtSaveConfig.Text = "sbtSaveConfig";
            this.sbtSaveConfig.Click += new System.EventHandler(this.sbtSaveSeries_Click);
            // 
            // frmSignalPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 429);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.KeyPreview = true;
            this.Name = "frmSignalPicker";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmSignalPicker";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSignalPicker_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcSignalPickerModes)).EndInit();
            this.xtcSignalPickerModes.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSignalPicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSignalPicker)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSignalPicker2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSignalPicker2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedSignal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignalCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
