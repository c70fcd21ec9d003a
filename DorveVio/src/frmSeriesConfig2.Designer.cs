namespace DorveVio {
    partial class frmSeriesConfig2 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.lblNicknameDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblNickname = new DevExpress.XtraEditors.LabelControl();
            this.mceMarkerSize = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblLineType = new DevExpress.XtraEditors.LabelControl();
            this.cbeLineType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblColorPressure = new DevExpress.XtraEditors.LabelControl();
            this.cleColorPressure = new DevExpress.XtraEditors.ColorEdit();
            this.lblColorTemperature = new DevExpress.XtraEditors.LabelControl();
            this.cleColorTemperature = new DevExpress.XtraEditors.ColorEdit();
            this.lblColorGateVolume = new DevExpress.XtraEditors.LabelControl();
            this.cleColorGateVolume = new DevExpress.XtraEditors.ColorEdit();
            this.lblColorVolFlowTotal = new DevExpress.XtraEditors.LabelControl();
            this.cleColorVolFlowTotal = new DevExpress.XtraEditors.ColorEdit();
            this.tbcDecimalPlaces = new DevExpress.XtraEditors.TrackBarControl();
            this.tbcMarkerSize = new DevExpress.XtraEditors.TrackBarControl();
            this.lblDecimalPlaces = new DevExpress.XtraEditors.LabelControl();
            this.cbeDecimalPlaces = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMarkerSize = new DevExpress.XtraEditors.LabelControl();
            this.chkVisible = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowLabels = new DevExpress.XtraEditors.CheckEdit();
            this.lblColorVolFlow = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSourceDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSource = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupAndPositionDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupAndPosition = new DevExpress.XtraEditors.LabelControl();
            this.txtSeriesName = new DevExpress.XtraEditors.TextEdit();
            this.cleColorVolFlow = new DevExpress.XtraEditors.ColorEdit();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtSaveSeries = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLineType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorPressure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorTemperature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorGateVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlowTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLabels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriesName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlow.Properties)).BeginInit();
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
            this.ribbon.Size = new System.Drawing.Size(392, 27);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 570);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(392, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.lblNicknameDisplay);
            this.clientPanel.Controls.Add(this.lblNickname);
            this.clientPanel.Controls.Add(this.mceMarkerSize);
            this.clientPanel.Controls.Add(this.lblLineType);
            this.clientPanel.Controls.Add(this.cbeLineType);
            this.clientPanel.Controls.Add(this.lblColorPressure);
            this.clientPanel.Controls.Add(this.cleColorPressure);
            this.clientPanel.Controls.Add(this.lblColorTemperature);
            this.clientPanel.Controls.Add(this.cleColorTemperature);
            this.clientPanel.Controls.Add(this.lblColorGateVolume);
            this.clientPanel.Controls.Add(this.cleColorGateVolume);
            this.clientPanel.Controls.Add(this.lblColorVolFlowTotal);
            this.clientPanel.Controls.Add(this.cleColorVolFlowTotal);
            this.clientPanel.Controls.Add(this.tbcDecimalPlaces);
            this.clientPanel.Controls.Add(this.tbcMarkerSize);
            this.clientPanel.Controls.Add(this.lblDecimalPlaces);
            this.clientPanel.Controls.Add(this.cbeDecimalPlaces);
            this.clientPanel.Controls.Add(this.lblMarkerSize);
            this.clientPanel.Controls.Add(this.chkVisible);
            this.clientPanel.Controls.Add(this.chkShowLabels);
            this.clientPanel.Controls.Add(this.lblColorVolFlow);
            this.clientPanel.Controls.Add(this.lblDataSourceDisplay);
            this.clientPanel.Controls.Add(this.lblDataSource);
            this.clientPanel.Controls.Add(this.lblGroupAndPositionDisplay);
            this.clientPanel.Controls.Add(this.lblGroupAndPosition);
            this.clientPanel.Controls.Add(this.txtSeriesName);
            this.clientPanel.Controls.Add(this.cleColorVolFlow);
            this.clientPanel.Controls.Add(this.lblTitle);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.sbtSaveSeries);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(392, 543);
            this.clientPanel.TabIndex = 2;
            // 
            // lblNicknameDisplay
            // 
            this.lblNicknameDisplay.Location = new System.Drawing.Point(166, 80);
            this.lblNicknameDisplay.Name = "lblNicknameDisplay";
            this.lblNicknameDisplay.Size = new System.Drawing.Size(89, 13);
            this.lblNicknameDisplay.TabIndex = 43;
            this.lblNicknameDisplay.Text = "lblNicknameDisplay";
            // 
            // lblNickname
            // 
            this.lblNickname.Location = new System.Drawing.Point(29, 80);
            this.lblNickname.Name = "lblNickname";
            this.lblNickname.Size = new System.Drawing.Size(55, 13);
            this.lblNickname.TabIndex = 42;
            this.lblNickname.Text = "lblNickname";
            // 
            // mceMarkerSize
            // 
            this.mceMarkerSize.DecimalPlaces = 0;
            this.mceMarkerSize.FloatValue = false;
            this.mceMarkerSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceMarkerSize.Location = new System.Drawing.Point(298, 330);
            this.mceMarkerSize.MaximumValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.mceMarkerSize.MenuManager = this.ribbon;
            this.mceMarkerSize.MinimumValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.mceMarkerSize.Name = "mceMarkerSize";
            this.mceMarkerSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceMarkerSize.Properties.UseDefaultMode = true;
            this.mceMarkerSize.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.None;
            this.mceMarkerSize.Size = new System.Drawing.Size(55, 20);
            this.mceMarkerSize.TabIndex = 41;
            this.mceMarkerSize.EditValueChanged += new System.EventHandler(this.mceMarkerSize_EditValueChanged);
            // 
            // lblLineType
            // 
            this.lblLineType.Location = new System.Drawing.Point(29, 298);
            this.lblLineType.Name = "lblLineType";
            this.lblLineType.Size = new System.Drawing.Size(53, 13);
            this.lblLineType.TabIndex = 40;
            this.lblLineType.Text = "lblLineType";
            // 
            // cbeLineType
            // 
            this.cbeLineType.Location = new System.Drawing.Point(166, 295);
            this.cbeLineType.MenuManager = this.ribbon;
            this.cbeLineType.Name = "cbeLineType";
            this.cbeLineType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeLineType.Size = new System.Drawing.Size(187, 20);
            this.cbeLineType.TabIndex = 39;
            // 
            // lblColorPressure
            // 
            this.lblColorPressure.Location = new System.Drawing.Point(29, 266);
            this.lblColorPressure.Name = "lblColorPressure";
            this.lblColorPressure.Size = new System.Drawing.Size(77, 13);
            this.lblColorPressure.TabIndex = 38;
            this.lblColorPressure.Text = "lblColorPressure";
            // 
            // cleColorPressure
            // 
            this.cleColorPressure.EditValue = System.Drawing.Color.Empty;
            this.cleColorPressure.Location = new System.Drawing.Point(166, 263);
            this.cleColorPressure.Name = "cleColorPressure";
            this.cleColorPressure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorPressure.Properties.ShowSystemColors = false;
            this.cleColorPressure.Properties.ShowWebColors = false;
            this.cleColorPressure.Size = new System.Drawing.Size(187, 20);
            this.cleColorPressure.TabIndex = 37;
            // 
            // lblColorTemperature
            // 
            this.lblColorTemperature.Location = new System.Drawing.Point(29, 235);
            this.lblColorTemperature.Name = "lblColorTemperature";
            this.lblColorTemperature.Size = new System.Drawing.Size(97, 13);
            this.lblColorTemperature.TabIndex = 36;
            this.lblColorTemperature.Text = "lblColorTemperature";
            // 
            // cleColorTemperature
            // 
            this.cleColorTemperature.EditValue = System.Drawing.Color.Empty;
            this.cleColorTemperature.Location = new System.Drawing.Point(166, 232);
            this.cleColorTemperature.Name = "cleColorTemperature";
            this.cleColorTemperature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorTemperature.Properties.ShowSystemColors = false;
            this.cleColorTemperature.Properties.ShowWebColors = false;
            this.cleColorTemperature.Size = new System.Drawing.Size(187, 20);
            this.cleColorTemperature.TabIndex = 35;
            // 
            // lblColorGateVolume
            // 
            this.lblColorGateVolume.Location = new System.Drawing.Point(29, 204);
            this.lblColorGateVolume.Name = "lblColorGateVolume";
            this.lblColorGateVolume.Size = new System.Drawing.Size(92, 13);
            this.lblColorGateVolume.TabIndex = 34;
            this.lblColorGateVolume.Text = "lblColorGateVolume";
            // 
            // cleColorGateVolume
            // 
            this.cleColorGateVolume.EditValue = System.Drawing.Color.Empty;
            this.cleColorGateVolume.Location = new System.Drawing.Point(166, 201);
            this.cleColorGateVolume.Name = "cleColorGateVolume";
            this.cleColorGateVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorGateVolume.Properties.ShowSystemColors = false;
            this.cleColorGateVolume.Properties.ShowWebColors = false;
            this.cleColorGateVolume.Size = new System.Drawing.Size(187, 20);
            this.cleColorGateVolume.TabIndex = 33;
            // 
            // lblColorVolFlowTotal
            // 
            this.lblColorVolFlowTotal.Location = new System.Drawing.Point(29, 173);
            this.lblColorVolFlowTotal.Name = "lblColorVolFlowTotal";
            this.lblColorVolFlowTotal.Size = new System.Drawing.Size(95, 13);
            this.lblColorVolFlowTotal.TabIndex = 32;
            this.lblColorVolFlowTotal.Text = "lblColorVolFlowTotal";
            // 
            // cleColorVolFlowTotal
            // 
            this.cleColorVolFlowTotal.EditValue = System.Drawing.Color.Empty;
            this.cleColorVolFlowTotal.Location = new System.Drawing.Point(166, 170);
            this.cleColorVolFlowTotal.Name = "cleColorVolFlowTotal";
            this.cleColorVolFlowTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorVolFlowTotal.Properties.ShowSystemColors = false;
            this.cleColorVolFlowTotal.Properties.ShowWebColors = false;
            this.cleColorVolFlowTotal.Size = new System.Drawing.Size(187, 20);
            this.cleColorVolFlowTotal.TabIndex = 31;
            // 
            // tbcDecimalPlaces
            // 
            this.tbcDecimalPlaces.EditValue = null;
            this.tbcDecimalPlaces.Location = new System.Drawing.Point(166, 368);
            this.tbcDecimalPlaces.Name = "tbcDecimalPlaces";
            this.tbcDecimalPlaces.Properties.LargeChange = 1;
            this.tbcDecimalPlaces.Properties.Maximum = 5;
            this.tbcDecimalPlaces.Size = new System.Drawing.Size(127, 45);
            this.tbcDecimalPlaces.TabIndex = 29;
            this.tbcDecimalPlaces.EditValueChanged += new System.EventHandler(this.tbcDecimalPlaces_EditValueChanged);
            // 
            // tbcMarkerSize
            // 
            this.tbcMarkerSize.EditValue = 1;
            this.tbcMarkerSize.Location = new System.Drawing.Point(166, 326);
            this.tbcMarkerSize.Name = "tbcMarkerSize";
            this.tbcMarkerSize.Properties.Maximum = 15;
            this.tbcMarkerSize.Properties.Minimum = 1;
            this.tbcMarkerSize.Size = new System.Drawing.Size(127, 45);
            this.tbcMarkerSize.TabIndex = 28;
            this.tbcMarkerSize.Value = 1;
            this.tbcMarkerSize.EditValueChanged += new System.EventHandler(this.tbcMarkerSize_EditValueChanged);
            // 
            // lblDecimalPlaces
            // 
            this.lblDecimalPlaces.Location = new System.Drawing.Point(29, 368);
            this.lblDecimalPlaces.Name = "lblDecimalPlaces";
            this.lblDecimalPlaces.Size = new System.Drawing.Size(76, 13);
            this.lblDecimalPlaces.TabIndex = 27;
            this.lblDecimalPlaces.Text = "lblDecimalPlaces";
            // 
            // cbeDecimalPlaces
            // 
            this.cbeDecimalPlaces.Location = new System.Drawing.Point(298, 365);
            this.cbeDecimalPlaces.MenuManager = this.ribbon;
            this.cbeDecimalPlaces.Name = "cbeDecimalPlaces";
            this.cbeDecimalPlaces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDecimalPlaces.Size = new System.Drawing.Size(55, 20);
            this.cbeDecimalPlaces.TabIndex = 26;
            this.cbeDecimalPlaces.SelectedIndexChanged += new System.EventHandler(this.cbeDecimalPlaces_SelectedIndexChanged);
            // 
            // lblMarkerSize
            // 
            this.lblMarkerSize.Location = new System.Drawing.Point(29, 330);
            this.lblMarkerSize.Name = "lblMarkerSize";
            this.lblMarkerSize.Size = new System.Drawing.Size(62, 13);
            this.lblMarkerSize.TabIndex = 24;
            this.lblMarkerSize.Text = "lblMarkerSize";
            // 
            // chkVisible
            // 
            this.chkVisible.EditValue = true;
            this.chkVisible.Location = new System.Drawing.Point(164, 412);
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.Properties.Caption = "chkVisible";
            this.chkVisible.Size = new System.Drawing.Size(141, 19);
            this.chkVisible.TabIndex = 20;
            // 
            // chkShowLabels
            // 
            this.chkShowLabels.Location = new System.Drawing.Point(164, 438);
            this.chkShowLabels.Name = "chkShowLabels";
            this.chkShowLabels.Properties.Caption = "chkShowLabels";
            this.chkShowLabels.Size = new System.Drawing.Size(141, 19);
            this.chkShowLabels.TabIndex = 19;
            this.chkShowLabels.Visible = false;
            // 
            // lblColorVolFlow
            // 
            this.lblColorVolFlow.Location = new System.Drawing.Point(29, 142);
            this.lblColorVolFlow.Name = "lblColorVolFlow";
            this.lblColorVolFlow.Size = new System.Drawing.Size(71, 13);
            this.lblColorVolFlow.TabIndex = 16;
            this.lblColorVolFlow.Text = "lblColorVolFlow";
            // 
            // lblDataSourceDisplay
            // 
            this.lblDataSourceDisplay.Location = new System.Drawing.Point(166, 111);
            this.lblDataSourceDisplay.Name = "lblDataSourceDisplay";
            this.lblDataSourceDisplay.Size = new System.Drawing.Size(100, 13);
            this.lblDataSourceDisplay.TabIndex = 14;
            this.lblDataSourceDisplay.Text = "lblDataSourceDisplay";
            // 
            // lblDataSource
            // 
            this.lblDataSource.Location = new System.Drawing.Point(29, 111);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new System.Drawing.Size(66, 13);
            this.lblDataSource.TabIndex = 13;
            this.lblDataSource.Text = "lblDataSource";
            // 
            // lblGroupAndPositionDisplay
            // 
            this.lblGroupAndPositionDisplay.Location = new System.Drawing.Point(166, 49);
            this.lblGroupAndPositionDisplay.Name = "lblGroupAndPositionDisplay";
            this.lblGroupAndPositionDisplay.Size = new System.Drawing.Size(129, 13);
            this.lblGroupAndPositionDisplay.TabIndex = 12;
            this.lblGroupAndPositionDisplay.Text = "lblGroupAndPositionDisplay";
            // 
            // lblGroupAndPosition
            // 
            this.lblGroupAndPosition.Location = new System.Drawing.Point(29, 49);
            this.lblGroupAndPosition.Name = "lblGroupAndPosition";
            this.lblGroupAndPosition.Size = new System.Drawing.Size(95, 13);
            this.lblGroupAndPosition.TabIndex = 11;
            this.lblGroupAndPosition.Text = "lblGroupAndPosition";
            // 
            // txtSeriesName
            // 
            this.txtSeriesName.Location = new System.Drawing.Point(166, 15);
            this.txtSeriesName.Name = "txtSeriesName";
            this.txtSeriesName.Size = new System.Drawing.Size(187, 20);
            this.txtSeriesName.TabIndex = 10;
            // 
            // cleColorVolFlow
            // 
            this.cleColorVolFlow.EditValue = System.Drawing.Color.Empty;
            this.cleColorVolFlow.Location = new System.Drawing.Point(166, 139);
            this.cleColorVolFlow.Name = "cleColorVolFlow";
            this.cleColorVolFlow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cleColorVolFlow.Properties.ShowSystemColors = false;
            this.cleColorVolFlow.Properties.ShowWebColors = false;
            this.cleColorVolFlow.Size = new System.Drawing.Size(187, 20);
            this.cleColorVolFlow.TabIndex = 9;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(29, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "lblTitle";
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(230, 470);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(123, 23);
            this.sbtCancel.TabIndex = 5;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // sbtSaveSeries
            // 
            this.sbtSaveSeries.Location = new System.Drawing.Point(29, 470);
            this.sbtSaveSeries.Name = "sbtSaveSeries";
            this.sbtSaveSeries.Size = new System.Drawing.Size(121, 23);
            this.sbtSaveSeries.TabIndex = 4;
            this.sbtSaveSeries.Text = "sbtSaveSeries";
            this.sbtSaveSeries.Click += new System.EventHandler(this.sbtSaveSeries_Click);
            // 
            // frmSeriesConfig2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 601);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmSeriesConfig2";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmSeriesConfig2";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mceMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLineType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorPressure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorTemperature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorGateVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlowTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcDecimalPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMarkerSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDecimalPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLabels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriesName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cleColorVolFlow.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.SimpleButton sbtSaveSeries;
        private DevExpress.XtraEditors.ColorEdit cleColorVolFlow;
        private DevExpress.XtraEditors.TextEdit txtSeriesName;
        private DevExpress.XtraEditors.LabelControl lblColorVolFlow;
        private DevExpress.XtraEditors.LabelControl lblDataSourceDisplay;
        private DevExpress.XtraEditors.LabelControl lblDataSource;
        private DevExpress.XtraEditors.LabelControl lblGroupAndPositionDisplay;
        private DevExpress.XtraEditors.LabelControl lblGroupAndPosition;
        private DevExpress.XtraEditors.CheckEdit chkVisible;
        private DevExpress.XtraEditors.CheckEdit chkShowLabels;
        private DevExpress.XtraEditors.LabelControl lblMarkerSize;
        private DevExpress.XtraEditors.LabelControl lblDecimalPlaces;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDecimalPlaces;
        private DevExpress.XtraEditors.TrackBarControl tbcMarkerSize;
        private DevExpress.XtraEditors.TrackBarControl tbcDecimalPlaces;
        private DevExpress.XtraEditors.LabelControl lblColorTemperature;
        private DevExpress.XtraEditors.ColorEdit cleColorTemperature;
        private DevExpress.XtraEditors.LabelControl lblColorGateVolume;
        private DevExpress.XtraEditors.ColorEdit cleColorGateVolume;
        private DevExpress.XtraEditors.LabelControl lblColorVolFlowTotal;
        private DevExpress.XtraEditors.ColorEdit cleColorVolFlowTotal;
        private DevExpress.XtraEditors.LabelControl lblColorPressure;
        private DevExpress.XtraEditors.ColorEdit cleColorPressure;
        private DevExpress.XtraEditors.ComboBoxEdit cbeLineType;
        private DevExpress.XtraEditors.LabelControl lblLineType;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceMarkerSize;
        private DevExpress.XtraEditors.LabelControl lblNicknameDisplay;
        private DevExpress.XtraEditors.LabelControl lblNickname;
    }
}
