namespace DorveVio
{
    partial class frmE3ServiceDeviceConfig
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new DorveVio.InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.mceBroadcastPort = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblBroadcastPort = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.cmbTrack = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTrack = new DevExpress.XtraEditors.LabelControl();
            this.mcePort = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.chkEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkImportEnd = new DevExpress.XtraEditors.CheckEdit();
            this.tedQueryImportEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.dteQueryImportEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblImportStart = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblQueryDuration = new DevExpress.XtraEditors.LabelControl();
            this.cmbQueryDuration = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblQueryFrequency = new DevExpress.XtraEditors.LabelControl();
            this.cmbQueryFrequency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblQueryStart = new DevExpress.XtraEditors.LabelControl();
            this.tedQueryStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.dteQueryStartDate = new DevExpress.XtraEditors.DateEdit();
            this.tedQueryImportStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.lblUrl = new DevExpress.XtraEditors.LabelControl();
            this.dteQueryImportStartDate = new DevExpress.XtraEditors.DateEdit();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.txtUrl = new DevExpress.XtraEditors.TextEdit();
            this.cmbDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveDatabase = new DevExpress.XtraEditors.SimpleButton();
            this.lblStartScriptCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblEndScriptCaption = new DevExpress.XtraEditors.LabelControl();
            this.bteStartScript = new DevExpress.XtraEditors.ButtonEdit();
            this.bteEndScript = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceBroadcastPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTrack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedQueryImportEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryImportEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryImportEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQueryDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQueryFrequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedQueryStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedQueryImportStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryImportStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryImportStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteStartScript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteEndScript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(815, 27);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 393);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(815, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.panelControl2);
            this.clientPanel.Controls.Add(this.lblError);
            this.clientPanel.Controls.Add(this.chkEnabled);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtSaveDatabase);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(815, 366);
            this.clientPanel.TabIndex = 2;
            // 
            // mceBroadcastPort
            // 
            this.mceBroadcastPort.DecimalPlaces = 0;
            this.mceBroadcastPort.FloatValue = false;
            this.mceBroadcastPort.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceBroadcastPort.Location = new System.Drawing.Point(153, 180);
            this.mceBroadcastPort.MaximumValue = new decimal(new int[] {
            128000,
            0,
            0,
            0});
            this.mceBroadcastPort.MenuManager = this.ribbon;
            this.mceBroadcastPort.MinimumValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceBroadcastPort.Name = "mceBroadcastPort";
            this.mceBroadcastPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceBroadcastPort.Properties.UseDefaultMode = true;
            this.mceBroadcastPort.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.None;
            this.mceBroadcastPort.Size = new System.Drawing.Size(225, 20);
            this.mceBroadcastPort.TabIndex = 75;
            this.mceBroadcastPort.EditValueChanged += new System.EventHandler(this.mceBroadcastPort_EditValueChanged);
            // 
            // lblBroadcastPort
            // 
            this.lblBroadcastPort.Location = new System.Drawing.Point(16, 187);
            this.lblBroadcastPort.Name = "lblBroadcastPort";
            this.lblBroadcastPort.Size = new System.Drawing.Size(78, 13);
            this.lblBroadcastPort.TabIndex = 76;
            this.lblBroadcastPort.Text = "lblBroadcastPort";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(17, 47);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 13);
            this.lblDescription.TabIndex = 74;
            this.lblDescription.Text = "lblDescription";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(154, 44);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescription.Properties.MaxLength = 15;
            this.txtDescription.Size = new System.Drawing.Size(225, 20);
            this.txtDescription.TabIndex = 11;
            this.txtDescription.EditValueChanged += new System.EventHandler(this.txtDescription_EditValueChanged);
            // 
            // lblError
            // 
            this.lblError.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblError.Location = new System.Drawing.Point(623, 297);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(171, 13);
            this.lblError.TabIndex = 72;
            this.lblError.Text = "lblError";
            this.lblError.Visible = false;
            // 
            // cmbTrack
            // 
            this.cmbTrack.Location = new System.Drawing.Point(153, 112);
            this.cmbTrack.MenuManager = this.ribbon;
            this.cmbTrack.Name = "cmbTrack";
            this.cmbTrack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTrack.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTrack.Size = new System.Drawing.Size(225, 20);
            this.cmbTrack.TabIndex = 13;
            this.cmbTrack.EditValueChanged += new System.EventHandler(this.cmbTrack_EditValueChanged);
            // 
            // lblTrack
            // 
            this.lblTrack.Location = new System.Drawing.Point(16, 115);
            this.lblTrack.Name = "lblTrack";
            this.lblTrack.Size = new System.Drawing.Size(36, 13);
            this.lblTrack.TabIndex = 70;
            this.lblTrack.Text = "lblTrack";
            // 
            // mcePort
            // 
            this.mcePort.DecimalPlaces = 0;
            this.mcePort.FloatValue = false;
            this.mcePort.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mcePort.Location = new System.Drawing.Point(154, 79);
            this.mcePort.MaximumValue = new decimal(new int[] {
            128000,
            0,
            0,
            0});
            this.mcePort.MenuManager = this.ribbon;
            this.mcePort.MinimumValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mcePort.Name = "mcePort";
            this.mcePort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mcePort.Properties.UseDefaultMode = true;
            this.mcePort.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.None;
            this.mcePort.Size = new System.Drawing.Size(225, 20);
            this.mcePort.TabIndex = 12;
            this.mcePort.EditValueChanged += new System.EventHandler(this.mcePort_EditValueChanged);
            // 
            // chkEnabled
            // 
            this.chkEnabled.EditValue = true;
            this.chkEnabled.Location = new System.Drawing.Point(18, 291);
            this.chkEnabled.MenuManager = this.ribbon;
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Properties.Caption = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(184, 19);
            this.chkEnabled.TabIndex = 24;
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            // 
            // chkImportEnd
            // 
            this.chkImportEnd.Location = new System.Drawing.Point(15, 248);
            this.chkImportEnd.MenuManager = this.ribbon;
            this.chkImportEnd.Name = "chkImportEnd";
            this.chkImportEnd.Properties.AutoWidth = true;
            this.chkImportEnd.Properties.Caption = "chkImportEnd";
            this.chkImportEnd.Size = new System.Drawing.Size(88, 19);
            this.chkImportEnd.TabIndex = 21;
            this.chkImportEnd.CheckedChanged += new System.EventHandler(this.chkImportEnd_CheckedChanged);
            // 
            // tedQueryImportEndTime
            // 
            this.tedQueryImportEndTime.EditValue = new System.DateTime(2009, 5, 15, 0, 0, 0, 0);
            this.tedQueryImportEndTime.Enabled = false;
            this.tedQueryImportEndTime.Location = new System.Drawing.Point(292, 245);
            this.tedQueryImportEndTime.Name = "tedQueryImportEndTime";
            this.tedQueryImportEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedQueryImportEndTime.Size = new System.Drawing.Size(87, 20);
            this.tedQueryImportEndTime.TabIndex = 23;
            this.tedQueryImportEndTime.EditValueChanged += new System.EventHandler(this.AnyTimeEdit_EditValueChanged);
            // 
            // dteQueryImportEndDate
            // 
            this.dteQueryImportEndDate.EditValue = null;
            this.dteQueryImportEndDate.Enabled = false;
            this.dteQueryImportEndDate.Location = new System.Drawing.Point(152, 245);
            this.dteQueryImportEndDate.Name = "dteQueryImportEndDate";
            this.dteQueryImportEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQueryImportEndDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dteQueryImportEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteQueryImportEndDate.Size = new System.Drawing.Size(134, 20);
            this.dteQueryImportEndDate.TabIndex = 22;
            this.dteQueryImportEndDate.EditValueChanged += new System.EventHandler(this.AnyDateTimeEdit_EditValueChanged);
            // 
            // lblImportStart
            // 
            this.lblImportStart.Location = new System.Drawing.Point(17, 219);
            this.lblImportStart.Name = "lblImportStart";
            this.lblImportStart.Size = new System.Drawing.Size(66, 13);
            this.lblImportStart.TabIndex = 62;
            this.lblImportStart.Text = "lblImportStart";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblQueryDuration);
            this.panelControl1.Controls.Add(this.bteEndScript);
            this.panelControl1.Controls.Add(this.cmbQueryDuration);
            this.panelControl1.Controls.Add(this.lblQueryFrequency);
            this.panelControl1.Controls.Add(this.bteStartScript);
            this.panelControl1.Controls.Add(this.cmbQueryFrequency);
            this.panelControl1.Controls.Add(this.lblEndScriptCaption);
            this.panelControl1.Controls.Add(this.lblQueryStart);
            this.panelControl1.Controls.Add(this.tedQueryStartTime);
            this.panelControl1.Controls.Add(this.lblStartScriptCaption);
            this.panelControl1.Controls.Add(this.dteQueryStartDate);
            this.panelControl1.Location = new System.Drawing.Point(404, 9);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(387, 191);
            this.panelControl1.TabIndex = 59;
            // 
            // lblQueryDuration
            // 
            this.lblQueryDuration.Location = new System.Drawing.Point(15, 75);
            this.lblQueryDuration.Name = "lblQueryDuration";
            this.lblQueryDuration.Size = new System.Drawing.Size(81, 13);
            this.lblQueryDuration.TabIndex = 59;
            this.lblQueryDuration.Text = "lblQueryDuration";
            // 
            // cmbQueryDuration
            // 
            this.cmbQueryDuration.Location = new System.Drawing.Point(152, 70);
            this.cmbQueryDuration.MenuManager = this.ribbon;
            this.cmbQueryDuration.Name = "cmbQueryDuration";
            this.cmbQueryDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQueryDuration.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbQueryDuration.Size = new System.Drawing.Size(225, 20);
            this.cmbQueryDuration.TabIndex = 18;
            this.cmbQueryDuration.SelectedIndexChanged += new System.EventHandler(this.cmbQueryDuration_SelectedIndexChanged);
            // 
            // lblQueryFrequency
            // 
            this.lblQueryFrequency.Location = new System.Drawing.Point(15, 42);
            this.lblQueryFrequency.Name = "lblQueryFrequency";
            this.lblQueryFrequency.Size = new System.Drawing.Size(91, 13);
            this.lblQueryFrequency.TabIndex = 49;
            this.lblQueryFrequency.Text = "lblQueryFrequency";
            // 
            // cmbQueryFrequency
            // 
            this.cmbQueryFrequency.Location = new System.Drawing.Point(152, 39);
            this.cmbQueryFrequency.MenuManager = this.ribbon;
            this.cmbQueryFrequency.Name = "cmbQueryFrequency";
            this.cmbQueryFrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQueryFrequency.Size = new System.Drawing.Size(225, 20);
            this.cmbQueryFrequency.TabIndex = 17;
            this.cmbQueryFrequency.SelectedIndexChanged += new System.EventHandler(this.cmbQueryFrequency_SelectedIndexChanged);
            // 
            // lblQueryStart
            // 
            this.lblQueryStart.Location = new System.Drawing.Point(15, 13);
            this.lblQueryStart.Name = "lblQueryStart";
            this.lblQueryStart.Size = new System.Drawing.Size(64, 13);
            this.lblQueryStart.TabIndex = 57;
            this.lblQueryStart.Text = "lblQueryStart";
            // 
            // tedQueryStartTime
            // 
            this.tedQueryStartTime.EditValue = new System.DateTime(2009, 5, 15, 0, 0, 0, 0);
            this.tedQueryStartTime.Location = new System.Drawing.Point(290, 10);
            this.tedQueryStartTime.Name = "tedQueryStartTime";
            this.tedQueryStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedQueryStartTime.Size = new System.Drawing.Size(87, 20);
            this.tedQueryStartTime.TabIndex = 16;
            this.tedQueryStartTime.EditValueChanged += new System.EventHandler(this.AnyTimeEdit_EditValueChanged);
            // 
            // dteQueryStartDate
            // 
            this.dteQueryStartDate.EditValue = null;
            this.dteQueryStartDate.Location = new System.Drawing.Point(152, 10);
            this.dteQueryStartDate.Name = "dteQueryStartDate";
            this.dteQueryStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQueryStartDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dteQueryStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteQueryStartDate.Size = new System.Drawing.Size(132, 20);
            this.dteQueryStartDate.TabIndex = 15;
            this.dteQueryStartDate.EditValueChanged += new System.EventHandler(this.AnyDateTimeEdit_EditValueChanged);
            // 
            // tedQueryImportStartTime
            // 
            this.tedQueryImportStartTime.EditValue = new System.DateTime(2009, 5, 15, 0, 0, 0, 0);
            this.tedQueryImportStartTime.Location = new System.Drawing.Point(292, 216);
            this.tedQueryImportStartTime.Name = "tedQueryImportStartTime";
            this.tedQueryImportStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tedQueryImportStartTime.Size = new System.Drawing.Size(87, 20);
            this.tedQueryImportStartTime.TabIndex = 20;
            this.tedQueryImportStartTime.EditValueChanged += new System.EventHandler(this.AnyTimeEdit_EditValueChanged);
            // 
            // lblUrl
            // 
            this.lblUrl.Location = new System.Drawing.Point(17, 16);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(23, 13);
            this.lblUrl.TabIndex = 52;
            this.lblUrl.Text = "lblUrl";
            // 
            // dteQueryImportStartDate
            // 
            this.dteQueryImportStartDate.EditValue = null;
            this.dteQueryImportStartDate.Location = new System.Drawing.Point(154, 216);
            this.dteQueryImportStartDate.Name = "dteQueryImportStartDate";
            this.dteQueryImportStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQueryImportStartDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dteQueryImportStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteQueryImportStartDate.Size = new System.Drawing.Size(132, 20);
            this.dteQueryImportStartDate.TabIndex = 19;
            this.dteQueryImportStartDate.EditValueChanged += new System.EventHandler(this.AnyDateTimeEdit_EditValueChanged);
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(17, 86);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(30, 13);
            this.lblPort.TabIndex = 55;
            this.lblPort.Text = "lblPort";
            // 
            // txtUrl
            // 
            this.txtUrl.EnterMoveNextControl = true;
            this.txtUrl.Location = new System.Drawing.Point(154, 9);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtUrl.Properties.MaxLength = 15;
            this.txtUrl.Size = new System.Drawing.Size(225, 20);
            this.txtUrl.TabIndex = 10;
            this.txtUrl.EditValueChanged += new System.EventHandler(this.AnyTextEdit_EditValueChanged);
            // 
            // cmbDatabase
            // 
            this.cmbDatabase.Location = new System.Drawing.Point(154, 147);
            this.cmbDatabase.MenuManager = this.ribbon;
            this.cmbDatabase.Name = "cmbDatabase";
            this.cmbDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDatabase.Size = new System.Drawing.Size(225, 20);
            this.cmbDatabase.TabIndex = 14;
            this.cmbDatabase.SelectedIndexChanged += new System.EventHandler(this.AnyComboBox_SelectedIndexChanged);
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(17, 150);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(56, 13);
            this.lblDatabase.TabIndex = 47;
            this.lblDatabase.Text = "lblDatabase";
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(681, 328);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(123, 25);
            this.sbtCancel.TabIndex = 26;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtSaveDatabase
            // 
            this.sbtSaveDatabase.Location = new System.Drawing.Point(12, 328);
            this.sbtSaveDatabase.Name = "sbtSaveDatabase";
            this.sbtSaveDatabase.Size = new System.Drawing.Size(121, 25);
            this.sbtSaveDatabase.TabIndex = 25;
            this.sbtSaveDatabase.Text = "sbtSaveDatabase";
            this.sbtSaveDatabase.Click += new System.EventHandler(this.sbtSaveDatabase_Click);
            // 
            // lblStartScriptCaption
            // 
            this.lblStartScriptCaption.Location = new System.Drawing.Point(15, 102);
            this.lblStartScriptCaption.Name = "lblStartScriptCaption";
            this.lblStartScriptCaption.Size = new System.Drawing.Size(98, 13);
            this.lblStartScriptCaption.TabIndex = 77;
            this.lblStartScriptCaption.Text = "lblStartScriptCaption";
            // 
            // lblEndScriptCaption
            // 
            this.lblEndScriptCaption.Location = new System.Drawing.Point(15, 136);
            this.lblEndScriptCaption.Name = "lblEndScriptCaption";
            this.lblEndScriptCaption.Size = new System.Drawing.Size(92, 13);
            this.lblEndScriptCaption.TabIndex = 78;
            this.lblEndScriptCaption.Text = "lblEndScriptCaption";
            // 
            // bteStartScript
            // 
            this.bteStartScript.Location = new System.Drawing.Point(152, 104);
            this.bteStartScript.MenuManager = this.ribbon;
            this.bteStartScript.Name = "bteStartScript";
            this.bteStartScript.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteStartScript.Size = new System.Drawing.Size(225, 20);
            this.bteStartScript.TabIndex = 79;
            this.bteStartScript.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteStartScript_ButtonClick);
            this.bteStartScript.EditValueChanged += new System.EventHandler(this.bteStartScript_EditValueChanged);
            // 
            // bteEndScript
            // 
            this.bteEndScript.Location = new System.Drawing.Point(152, 132);
            this.bteEndScript.MenuManager = this.ribbon;
            this.bteEndScript.Name = "bteEndScript";
            this.bteEndScript.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteEndScript.Size = new System.Drawing.Size(225, 20);
            this.bteEndScript.TabIndex = 80;
            this.bteEndScript.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteEndScript_ButtonClick);
            this.bteEndScript.EditValueChanged += new System.EventHandler(this.bteEndScript_EditValueChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblUrl);
            this.panelControl2.Controls.Add(this.lblDatabase);
            this.panelControl2.Controls.Add(this.cmbDatabase);
            this.panelControl2.Controls.Add(this.txtUrl);
            this.panelControl2.Controls.Add(this.lblPort);
            this.panelControl2.Controls.Add(this.mceBroadcastPort);
            this.panelControl2.Controls.Add(this.dteQueryImportStartDate);
            this.panelControl2.Controls.Add(this.lblBroadcastPort);
            this.panelControl2.Controls.Add(this.tedQueryImportStartTime);
            this.panelControl2.Controls.Add(this.lblDescription);
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Controls.Add(this.txtDescription);
            this.panelControl2.Controls.Add(this.lblImportStart);
            this.panelControl2.Controls.Add(this.dteQueryImportEndDate);
            this.panelControl2.Controls.Add(this.cmbTrack);
            this.panelControl2.Controls.Add(this.tedQueryImportEndTime);
            this.panelControl2.Controls.Add(this.lblTrack);
            this.panelControl2.Controls.Add(this.chkImportEnd);
            this.panelControl2.Controls.Add(this.mcePort);
            this.panelControl2.Location = new System.Drawing.Point(3, 6);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(801, 279);
            this.panelControl2.TabIndex = 81;
            // 
            // frmE3ServiceDeviceConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 424);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(420, 420);
            this.Name = "frmE3ServiceDeviceConfig";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmE3ServiceDeviceConfig";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mceBroadcastPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTrack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedQueryImportEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryImportEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryImportEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQueryDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQueryFrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedQueryStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedQueryImportStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryImportStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteQueryImportStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteStartScript.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteEndScript.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.SimpleButton sbtSaveDatabase;
        private DevExpress.XtraEditors.LabelControl lblQueryFrequency;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDatabase;
        private DevExpress.XtraEditors.ComboBoxEdit cmbQueryFrequency;
        private DevExpress.XtraEditors.LabelControl lblUrl;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.TextEdit txtUrl;
        private DevExpress.XtraEditors.TimeEdit tedQueryStartTime;
        private DevExpress.XtraEditors.LabelControl lblQueryStart;
        private DevExpress.XtraEditors.DateEdit dteQueryStartDate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblQueryDuration;
        private DevExpress.XtraEditors.ComboBoxEdit cmbQueryDuration;
        private DevExpress.XtraEditors.TimeEdit tedQueryImportEndTime;
        private DevExpress.XtraEditors.DateEdit dteQueryImportEndDate;
        private DevExpress.XtraEditors.LabelControl lblImportStart;
        private DevExpress.XtraEditors.TimeEdit tedQueryImportStartTime;
        private DevExpress.XtraEditors.DateEdit dteQueryImportStartDate;
        private DevExpress.XtraEditors.CheckEdit chkImportEnd;
        private DevExpress.XtraEditors.CheckEdit chkEnabled;
        private DevExpress.CustomEditors.ModifiedCalcEdit mcePort;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTrack;
        private DevExpress.XtraEditors.LabelControl lblTrack;
        private DevExpress.XtraEditors.LabelControl lblError;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceBroadcastPort;
        private DevExpress.XtraEditors.LabelControl lblBroadcastPort;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ButtonEdit bteEndScript;
        private DevExpress.XtraEditors.ButtonEdit bteStartScript;
        private DevExpress.XtraEditors.LabelControl lblEndScriptCaption;
        private DevExpress.XtraEditors.LabelControl lblStartScriptCaption;
    }
}
