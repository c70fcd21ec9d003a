namespace DorveVio
{
	partial class frmDataImporter4
	{
		private System.ComponentModel.IContainer components;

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
			this.ribbon = new InvisibleRibbonControl();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.clientPanel = new DevExpress.XtraEditors.PanelControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.sbtPrev = new DevExpress.XtraEditors.SimpleButton();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtpDatabase = new DevExpress.XtraTab.XtraTabPage();
			this.chkUseCachedData = new DevExpress.XtraEditors.CheckEdit();
			this.lblErrorDatabase = new DevExpress.XtraEditors.LabelControl();
			this.cbeDatabaseConnection = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
			this.xtpGroupPosition = new DevExpress.XtraTab.XtraTabPage();
			this.lblErrorGroupPosition = new DevExpress.XtraEditors.LabelControl();
			this.lblGroupPosition = new DevExpress.XtraEditors.LabelControl();
			this.cbeGroupPosition = new DevExpress.XtraEditors.ComboBoxEdit();
			this.xtpDateRange = new DevExpress.XtraTab.XtraTabPage();
			this.lblErrorDateRange = new DevExpress.XtraEditors.LabelControl();
			this.lblTimeSpanFromCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblTimeSpanFrom = new DevExpress.XtraEditors.LabelControl();
			this.dteFromDate = new DevExpress.XtraEditors.DateEdit();
			this.lblTimeSpanTo = new DevExpress.XtraEditors.LabelControl();
			this.dteToDate = new DevExpress.XtraEditors.DateEdit();
			this.lblTimeSpanToCaption = new DevExpress.XtraEditors.LabelControl();
			this.xtpRowCount = new DevExpress.XtraTab.XtraTabPage();
			this.mceCycleDuration = new DevExpress.CustomEditors.ModifiedCalcEdit();
			this.lblErrorRowCount = new DevExpress.XtraEditors.LabelControl();
			this.sbtAnalysisMode2 = new DevExpress.XtraEditors.SimpleButton();
			this.sbtAnalysisMode1 = new DevExpress.XtraEditors.SimpleButton();
			this.lblCycleToggleModeCaption = new DevExpress.XtraEditors.LabelControl();
			this.chkIncludeInterrims = new DevExpress.XtraEditors.CheckEdit();
			this.rgpToggleType = new DevExpress.XtraEditors.RadioGroup();
			this.lblCycleDuration = new DevExpress.XtraEditors.LabelControl();
			this.lblCycleDescriptionCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblCycleDurationCaption = new DevExpress.XtraEditors.LabelControl();
			this.txtCycleDescription = new DevExpress.XtraEditors.TextEdit();
			this.lblRowCountValue = new DevExpress.XtraEditors.LabelControl();
			this.lblRowCountCaption = new DevExpress.XtraEditors.LabelControl();
			this.xtpScanningCycles = new DevExpress.XtraTab.XtraTabPage();
			this.lblErrorScanningCycles = new DevExpress.XtraEditors.LabelControl();
			this.sbtFinish = new DevExpress.XtraEditors.SimpleButton();
			this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.lblScanningCycles = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.lblStatusMessage = new DevExpress.XtraEditors.LabelControl();
			this.lblStatusCaption = new DevExpress.XtraEditors.LabelControl();
			this.xtpPleaseWait = new DevExpress.XtraTab.XtraTabPage();
			this.sbtNext = new DevExpress.XtraEditors.SimpleButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.lblMarchingBand = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
			this.clientPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtpDatabase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkUseCachedData.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseConnection.Properties)).BeginInit();
			this.xtpGroupPosition.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbeGroupPosition.Properties)).BeginInit();
			this.xtpDateRange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties)).BeginInit();
			this.xtpRowCount.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mceCycleDuration.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeInterrims.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgpToggleType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCycleDescription.Properties)).BeginInit();
			this.xtpScanningCycles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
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
			this.ribbon.Size = new System.Drawing.Size(432, 27);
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
			// clientPanel
			// 
			this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.clientPanel.Controls.Add(this.tableLayoutPanel1);
			this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientPanel.Location = new System.Drawing.Point(0, 27);
			this.clientPanel.Name = "clientPanel";
			this.clientPanel.Size = new System.Drawing.Size(432, 322);
			this.clientPanel.TabIndex = 2;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 211F));
			this.tableLayoutPanel1.Controls.Add(this.sbtPrev, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.sbtNext, 1, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85.81081F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.18919F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(432, 322);
			this.tableLayoutPanel1.TabIndex = 29;
			// 
			// sbtPrev
			// 
			this.sbtPrev.Location = new System.Drawing.Point(3, 279);
			this.sbtPrev.Name = "sbtPrev";
			this.sbtPrev.Size = new System.Drawing.Size(159, 33);
			this.sbtPrev.TabIndex = 21;
			this.sbtPrev.Text = "sbtPrev";
			this.sbtPrev.Click += new System.EventHandler(this.sbtPrev_Click);
			// 
			// xtraTabControl1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.xtraTabControl1, 2);
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
			this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtpDatabase;
			this.xtraTabControl1.Size = new System.Drawing.Size(426, 270);
			this.xtraTabControl1.TabIndex = 28;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDatabase,
            this.xtpGroupPosition,
            this.xtpDateRange,
            this.xtpRowCount,
            this.xtpScanningCycles,
            this.xtpPleaseWait});
			// 
			// xtpDatabase
			// 
			this.xtpDatabase.Controls.Add(this.chkUseCachedData);
			this.xtpDatabase.Controls.Add(this.lblErrorDatabase);
			this.xtpDatabase.Controls.Add(this.cbeDatabaseConnection);
			this.xtpDatabase.Controls.Add(this.lblDatabase);
			this.xtpDatabase.Name = "xtpDatabase";
			this.xtpDatabase.Size = new System.Drawing.Size(420, 242);
			this.xtpDatabase.Text = "xtpDatabase";
			// 
			// chkUseCachedData
			// 
			this.chkUseCachedData.EditValue = true;
			this.chkUseCachedData.Location = new System.Drawing.Point(164, 126);
			this.chkUseCachedData.MenuManager = this.ribbon;
			this.chkUseCachedData.Name = "chkUseCachedData";
			this.chkUseCachedData.Properties.Caption = "chkUseCachedData";
			this.chkUseCachedData.Size = new System.Drawing.Size(189, 19);
			this.chkUseCachedData.TabIndex = 20;
			// 
			// lblErrorDatabase
			// 
			this.lblErrorDatabase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblErrorDatabase.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblErrorDatabase.Location = new System.Drawing.Point(164, 210);
			this.lblErrorDatabase.Name = "lblErrorDatabase";
			this.lblErrorDatabase.Size = new System.Drawing.Size(95, 13);
			this.lblErrorDatabase.TabIndex = 19;
			this.lblErrorDatabase.Text = "lblErrorDatabase";
			this.lblErrorDatabase.Visible = false;
			// 
			// cbeDatabaseConnection
			// 
			this.cbeDatabaseConnection.Location = new System.Drawing.Point(164, 70);
			this.cbeDatabaseConnection.Name = "cbeDatabaseConnection";
			this.cbeDatabaseConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)4)});
			this.cbeDatabaseConnection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cbeDatabaseConnection.Size = new System.Drawing.Size(189, 20);
			this.cbeDatabaseConnection.TabIndex = 16;
			this.cbeDatabaseConnection.SelectedIndexChanged += new System.EventHandler(this.cbeDatabaseConnection_SelectedIndexChanged);
			this.cbeDatabaseConnection.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbeDatabaseConnection_ButtonClick);
			// 
			// lblDatabase
			// 
			this.lblDatabase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblDatabase.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblDatabase.Location = new System.Drawing.Point(64, 73);
			this.lblDatabase.Name = "lblDatabase";
			this.lblDatabase.Size = new System.Drawing.Size(56, 13);
			this.lblDatabase.TabIndex = 15;
			this.lblDatabase.Text = "lblDatabase";
			// 
			// xtpGroupPosition
			// 
			this.xtpGroupPosition.Controls.Add(this.lblErrorGroupPosition);
			this.xtpGroupPosition.Controls.Add(this.lblGroupPosition);
			this.xtpGroupPosition.Controls.Add(this.cbeGroupPosition);
			this.xtpGroupPosition.Name = "xtpGroupPosition";
			this.xtpGroupPosition.Size = new System.Drawing.Size(420, 242);
			this.xtpGroupPosition.Text = "xtpGroupPosition";
			// 
			// lblErrorGroupPosition
			// 
			this.lblErrorGroupPosition.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblErrorGroupPosition.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblErrorGroupPosition.Location = new System.Drawing.Point(164, 210);
			this.lblErrorGroupPosition.Name = "lblErrorGroupPosition";
			this.lblErrorGroupPosition.Size = new System.Drawing.Size(120, 13);
			this.lblErrorGroupPosition.TabIndex = 20;
			this.lblErrorGroupPosition.Text = "lblErrorGroupPosition";
			this.lblErrorGroupPosition.Visible = false;
			// 
			// lblGroupPosition
			// 
			this.lblGroupPosition.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblGroupPosition.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblGroupPosition.Location = new System.Drawing.Point(66, 73);
			this.lblGroupPosition.Name = "lblGroupPosition";
			this.lblGroupPosition.Size = new System.Drawing.Size(76, 13);
			this.lblGroupPosition.TabIndex = 16;
			this.lblGroupPosition.Text = "lblGroupPosition";
			// 
			// cbeGroupPosition
			// 
			this.cbeGroupPosition.Location = new System.Drawing.Point(180, 100);
			this.cbeGroupPosition.MenuManager = this.ribbon;
			this.cbeGroupPosition.Name = "cbeGroupPosition";
			this.cbeGroupPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeGroupPosition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cbeGroupPosition.Size = new System.Drawing.Size(178, 20);
			this.cbeGroupPosition.TabIndex = 0;
			// 
			// xtpDateRange
			// 
			this.xtpDateRange.Controls.Add(this.lblErrorDateRange);
			this.xtpDateRange.Controls.Add(this.lblTimeSpanFromCaption);
			this.xtpDateRange.Controls.Add(this.lblTimeSpanFrom);
			this.xtpDateRange.Controls.Add(this.dteFromDate);
			this.xtpDateRange.Controls.Add(this.lblTimeSpanTo);
			this.xtpDateRange.Controls.Add(this.dteToDate);
			this.xtpDateRange.Controls.Add(this.lblTimeSpanToCaption);
			this.xtpDateRange.Name = "xtpDateRange";
			this.xtpDateRange.Size = new System.Drawing.Size(420, 242);
			this.xtpDateRange.Text = "xtpDateRange";
			// 
			// lblErrorDateRange
			// 
			this.lblErrorDateRange.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblErrorDateRange.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblErrorDateRange.Location = new System.Drawing.Point(164, 210);
			this.lblErrorDateRange.Name = "lblErrorDateRange";
			this.lblErrorDateRange.Size = new System.Drawing.Size(104, 13);
			this.lblErrorDateRange.TabIndex = 53;
			this.lblErrorDateRange.Text = "lblErrorDateRange";
			this.lblErrorDateRange.Visible = false;
			// 
			// lblTimeSpanFromCaption
			// 
			this.lblTimeSpanFromCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblTimeSpanFromCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblTimeSpanFromCaption.Location = new System.Drawing.Point(59, 26);
			this.lblTimeSpanFromCaption.Name = "lblTimeSpanFromCaption";
			this.lblTimeSpanFromCaption.Size = new System.Drawing.Size(117, 13);
			this.lblTimeSpanFromCaption.TabIndex = 47;
			this.lblTimeSpanFromCaption.Text = "lblTimeSpanFromCaption";
			// 
			// lblTimeSpanFrom
			// 
			this.lblTimeSpanFrom.Location = new System.Drawing.Point(183, 26);
			this.lblTimeSpanFrom.Name = "lblTimeSpanFrom";
			this.lblTimeSpanFrom.Size = new System.Drawing.Size(80, 13);
			this.lblTimeSpanFrom.TabIndex = 52;
			this.lblTimeSpanFrom.Text = "lblTimeSpanFrom";
			// 
			// dteFromDate
			// 
			this.dteFromDate.EditValue = null;
			this.dteFromDate.Location = new System.Drawing.Point(183, 50);
			this.dteFromDate.Name = "dteFromDate";
			this.dteFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dteFromDate.Properties.Mask.EditMask = "dd.MM.yyyy";
			this.dteFromDate.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dteFromDate.Properties.DateTimeChanged += new System.EventHandler(this.dteFromDate_Properties_DateTimeChanged);
			this.dteFromDate.Properties.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.dteFromDate_Properties_ParseEditValue);
			this.dteFromDate.Size = new System.Drawing.Size(100, 20);
			this.dteFromDate.TabIndex = 45;
			// 
			// lblTimeSpanTo
			// 
			this.lblTimeSpanTo.Location = new System.Drawing.Point(183, 97);
			this.lblTimeSpanTo.Name = "lblTimeSpanTo";
			this.lblTimeSpanTo.Size = new System.Drawing.Size(68, 13);
			this.lblTimeSpanTo.TabIndex = 51;
			this.lblTimeSpanTo.Text = "lblTimeSpanTo";
			// 
			// dteToDate
			// 
			this.dteToDate.EditValue = null;
			this.dteToDate.Location = new System.Drawing.Point(183, 121);
			this.dteToDate.Name = "dteToDate";
			this.dteToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dteToDate.Properties.Mask.EditMask = "dd.MM.yyyy";
			this.dteToDate.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dteToDate.Size = new System.Drawing.Size(100, 20);
			this.dteToDate.TabIndex = 46;
			// 
			// lblTimeSpanToCaption
			// 
			this.lblTimeSpanToCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblTimeSpanToCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lblTimeSpanToCaption.Location = new System.Drawing.Point(59, 97);
			this.lblTimeSpanToCaption.Name = "lblTimeSpanToCaption";
			this.lblTimeSpanToCaption.Size = new System.Drawing.Size(105, 13);
			this.lblTimeSpanToCaption.TabIndex = 48;
			this.lblTimeSpanToCaption.Text = "lblTimeSpanToCaption";
			// 
			// xtpRowCount
			// 
			this.xtpRowCount.Controls.Add(this.mceCycleDuration);
			this.xtpRowCount.Controls.Add(this.lblErrorRowCount);
			this.xtpRowCount.Controls.Add(this.sbtAnalysisMode2);
			this.xtpRowCount.Controls.Add(this.sbtAnalysisMode1);
			this.xtpRowCount.Controls.Add(this.lblCycleToggleModeCaption);
			this.xtpRowCount.Controls.Add(this.chkIncludeInterrims);
			this.xtpRowCount.Controls.Add(this.rgpToggleType);
			this.xtpRowCount.Controls.Add(this.lblCycleDuration);
			this.xtpRowCount.Controls.Add(this.lblCycleDescriptionCaption);
			this.xtpRowCount.Controls.Add(this.lblCycleDurationCaption);
			this.xtpRowCount.Controls.Add(this.txtCycleDescription);
			this.xtpRowCount.Controls.Add(this.lblRowCountValue);
			this.xtpRowCount.Controls.Add(this.lblRowCountCaption);
			this.xtpRowCount.Name = "xtpRowCount";
			this.xtpRowCount.Size = new System.Drawing.Size(420, 242);
			this.xtpRowCount.Text = "xtpRowCount";
			// 
			// mceCycleDuration
			// 
			this.mceCycleDuration.DecimalPlaces = 0;
			this.mceCycleDuration.FloatValue = false;
			this.mceCycleDuration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.mceCycleDuration.Location = new System.Drawing.Point(315, 54);
			this.mceCycleDuration.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.mceCycleDuration.MenuManager = this.ribbon;
			this.mceCycleDuration.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
			this.mceCycleDuration.Name = "mceCycleDuration";
			this.mceCycleDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.mceCycleDuration.Properties.UseDefaultMode = true;
			this.mceCycleDuration.RangeEnforcementMode = 0;
			this.mceCycleDuration.Size = new System.Drawing.Size(100, 20);
			this.mceCycleDuration.TabIndex = 22;
			// 
			// lblErrorRowCount
			// 
			this.lblErrorRowCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblErrorRowCount.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblErrorRowCount.Location = new System.Drawing.Point(164, 210);
			this.lblErrorRowCount.Name = "lblErrorRowCount";
			this.lblErrorRowCount.Size = new System.Drawing.Size(98, 13);
			this.lblErrorRowCount.TabIndex = 21;
			this.lblErrorRowCount.Text = "lblErrorRowCount";
			this.lblErrorRowCount.Visible = false;
			// 
			// sbtAnalysisMode2
			// 
			this.sbtAnalysisMode2.Location = new System.Drawing.Point(208, 177);
			this.sbtAnalysisMode2.Name = "sbtAnalysisMode2";
			this.sbtAnalysisMode2.Size = new System.Drawing.Size(196, 23);
			this.sbtAnalysisMode2.TabIndex = 20;
			this.sbtAnalysisMode2.Text = "sbtAnalysisMode2";
			this.sbtAnalysisMode2.Click += new System.EventHandler(this.sbtAnalysisMode2_Click);
			// 
			// sbtAnalysisMode1
			// 
			this.sbtAnalysisMode1.Location = new System.Drawing.Point(19, 178);
			this.sbtAnalysisMode1.Name = "sbtAnalysisMode1";
			this.sbtAnalysisMode1.Size = new System.Drawing.Size(183, 23);
			this.sbtAnalysisMode1.TabIndex = 19;
			this.sbtAnalysisMode1.Text = "sbtAnalysisMode1";
			this.sbtAnalysisMode1.Click += new System.EventHandler(this.sbtAnalysisMode1_Click);
			// 
			// lblCycleToggleModeCaption
			// 
			this.lblCycleToggleModeCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCycleToggleModeCaption.Location = new System.Drawing.Point(17, 90);
			this.lblCycleToggleModeCaption.Name = "lblCycleToggleModeCaption";
			this.lblCycleToggleModeCaption.Size = new System.Drawing.Size(135, 13);
			this.lblCycleToggleModeCaption.TabIndex = 18;
			this.lblCycleToggleModeCaption.Text = "lblCycleToggleModeCaption";
			// 
			// chkIncludeInterrims
			// 
			this.chkIncludeInterrims.Location = new System.Drawing.Point(17, 152);
			this.chkIncludeInterrims.MenuManager = this.ribbon;
			this.chkIncludeInterrims.Name = "chkIncludeInterrims";
			this.chkIncludeInterrims.Properties.Caption = "chkIncludeInterrims";
			this.chkIncludeInterrims.Size = new System.Drawing.Size(284, 19);
			this.chkIncludeInterrims.TabIndex = 17;
			// 
			// rgpToggleType
			// 
			this.rgpToggleType.Location = new System.Drawing.Point(14, 114);
			this.rgpToggleType.MenuManager = this.ribbon;
			this.rgpToggleType.Name = "rgpToggleType";
			this.rgpToggleType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rgpToggleType.Properties.Appearance.Options.UseBackColor = true;
			this.rgpToggleType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rgpToggleType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "rbtToggled"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "rbtNotToggled")});
			this.rgpToggleType.Size = new System.Drawing.Size(390, 29);
			this.rgpToggleType.TabIndex = 16;
			// 
			// lblCycleDuration
			// 
			this.lblCycleDuration.Location = new System.Drawing.Point(156, 57);
			this.lblCycleDuration.Name = "lblCycleDuration";
			this.lblCycleDuration.Size = new System.Drawing.Size(77, 13);
			this.lblCycleDuration.TabIndex = 14;
			this.lblCycleDuration.Text = "lblCycleDuration";
			// 
			// lblCycleDescriptionCaption
			// 
			this.lblCycleDescriptionCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCycleDescriptionCaption.Location = new System.Drawing.Point(280, 3);
			this.lblCycleDescriptionCaption.Name = "lblCycleDescriptionCaption";
			this.lblCycleDescriptionCaption.Size = new System.Drawing.Size(135, 13);
			this.lblCycleDescriptionCaption.TabIndex = 8;
			this.lblCycleDescriptionCaption.Text = "lblCycleDescriptionCaption";
			this.lblCycleDescriptionCaption.Visible = false;
			// 
			// lblCycleDurationCaption
			// 
			this.lblCycleDurationCaption.Location = new System.Drawing.Point(17, 57);
			this.lblCycleDurationCaption.Name = "lblCycleDurationCaption";
			this.lblCycleDurationCaption.Size = new System.Drawing.Size(114, 13);
			this.lblCycleDurationCaption.TabIndex = 7;
			this.lblCycleDurationCaption.Text = "lblCycleDurationCaption";
			// 
			// txtCycleDescription
			// 
			this.txtCycleDescription.Location = new System.Drawing.Point(270, 23);
			this.txtCycleDescription.MenuManager = this.ribbon;
			this.txtCycleDescription.Name = "txtCycleDescription";
			this.txtCycleDescription.Size = new System.Drawing.Size(145, 20);
			this.txtCycleDescription.TabIndex = 4;
			this.txtCycleDescription.Visible = false;
			// 
			// lblRowCountValue
			// 
			this.lblRowCountValue.Location = new System.Drawing.Point(156, 26);
			this.lblRowCountValue.Name = "lblRowCountValue";
			this.lblRowCountValue.Size = new System.Drawing.Size(86, 13);
			this.lblRowCountValue.TabIndex = 1;
			this.lblRowCountValue.Text = "lblRowCountValue";
			// 
			// lblRowCountCaption
			// 
			this.lblRowCountCaption.Location = new System.Drawing.Point(17, 26);
			this.lblRowCountCaption.Name = "lblRowCountCaption";
			this.lblRowCountCaption.Size = new System.Drawing.Size(60, 13);
			this.lblRowCountCaption.TabIndex = 0;
			this.lblRowCountCaption.Text = "lblRowCount";
			// 
			// xtpScanningCycles
			// 
			this.xtpScanningCycles.Controls.Add(this.lblErrorScanningCycles);
			this.xtpScanningCycles.Controls.Add(this.sbtFinish);
			this.xtpScanningCycles.Controls.Add(this.marqueeProgressBarControl1);
			this.xtpScanningCycles.Controls.Add(this.labelControl2);
			this.xtpScanningCycles.Controls.Add(this.lblScanningCycles);
			this.xtpScanningCycles.Controls.Add(this.labelControl1);
			this.xtpScanningCycles.Controls.Add(this.labelControl3);
			this.xtpScanningCycles.Controls.Add(this.lblStatusMessage);
			this.xtpScanningCycles.Controls.Add(this.lblStatusCaption);
			this.xtpScanningCycles.Controls.Add(this.lblMarchingBand);
			this.xtpScanningCycles.Margin = new System.Windows.Forms.Padding(0);
			this.xtpScanningCycles.Name = "xtpScanningCycles";
			this.xtpScanningCycles.Size = new System.Drawing.Size(420, 242);
			this.xtpScanningCycles.Text = "xtpScanningCycles";
			// 
			// lblErrorScanningCycles
			// 
			this.lblErrorScanningCycles.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblErrorScanningCycles.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblErrorScanningCycles.Location = new System.Drawing.Point(164, 210);
			this.lblErrorScanningCycles.Name = "lblErrorScanningCycles";
			this.lblErrorScanningCycles.Size = new System.Drawing.Size(128, 13);
			this.lblErrorScanningCycles.TabIndex = 31;
			this.lblErrorScanningCycles.Text = "lblErrorScanningCycles";
			this.lblErrorScanningCycles.Visible = false;
			// 
			// sbtFinish
			// 
			this.sbtFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbtFinish.Location = new System.Drawing.Point(221, 224);
			this.sbtFinish.Name = "sbtFinish";
			this.sbtFinish.Size = new System.Drawing.Size(195, 33);
			this.sbtFinish.TabIndex = 30;
			this.sbtFinish.Text = "sbtFinish";
			this.sbtFinish.Visible = false;
			this.sbtFinish.Click += new System.EventHandler(this.sbtFinish_Click);
			// 
			// marqueeProgressBarControl1
			// 
			this.marqueeProgressBarControl1.EditValue = 0;
			this.marqueeProgressBarControl1.Location = new System.Drawing.Point(17, 178);
			this.marqueeProgressBarControl1.MenuManager = this.ribbon;
			this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
			this.marqueeProgressBarControl1.Size = new System.Drawing.Size(380, 22);
			this.marqueeProgressBarControl1.TabIndex = 23;
			this.marqueeProgressBarControl1.Visible = false;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(318, 26);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(63, 13);
			this.labelControl2.TabIndex = 22;
			this.labelControl2.Text = "labelControl2";
			this.labelControl2.Visible = false;
			// 
			// lblScanningCycles
			// 
			this.lblScanningCycles.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.lblScanningCycles.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.lblScanningCycles.Location = new System.Drawing.Point(17, 26);
			this.lblScanningCycles.Name = "lblScanningCycles";
			this.lblScanningCycles.Size = new System.Drawing.Size(172, 23);
			this.lblScanningCycles.TabIndex = 21;
			this.lblScanningCycles.Text = "lblScanningCycles";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(156, 134);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(63, 13);
			this.labelControl1.TabIndex = 20;
			this.labelControl1.Text = "labelControl1";
			this.labelControl1.Visible = false;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(17, 134);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(63, 13);
			this.labelControl3.TabIndex = 18;
			this.labelControl3.Text = "labelControl3";
			this.labelControl3.Visible = false;
			// 
			// lblStatusMessage
			// 
			this.lblStatusMessage.Location = new System.Drawing.Point(17, 97);
			this.lblStatusMessage.Name = "lblStatusMessage";
			this.lblStatusMessage.Size = new System.Drawing.Size(83, 13);
			this.lblStatusMessage.TabIndex = 16;
			this.lblStatusMessage.Text = "lblStatusMessage";
			// 
			// lblStatusCaption
			// 
			this.lblStatusCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
			this.lblStatusCaption.Location = new System.Drawing.Point(17, 63);
			this.lblStatusCaption.Name = "lblStatusCaption";
			this.lblStatusCaption.Size = new System.Drawing.Size(93, 13);
			this.lblStatusCaption.TabIndex = 15;
			this.lblStatusCaption.Text = "lblStatusCaption";
			// 
			// xtpPleaseWait
			// 
			this.xtpPleaseWait.Name = "xtpPleaseWait";
			this.xtpPleaseWait.Size = new System.Drawing.Size(420, 242);
			this.xtpPleaseWait.Text = "xtpPleaseWait";
			// 
			// sbtNext
			// 
			this.sbtNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sbtNext.Location = new System.Drawing.Point(270, 279);
			this.sbtNext.Name = "sbtNext";
			this.sbtNext.Size = new System.Drawing.Size(159, 33);
			this.sbtNext.TabIndex = 29;
			this.sbtNext.Text = "sbtNext";
			this.sbtNext.Click += new System.EventHandler(this.sbtNext_Click);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// lblMarchingBand
			// 
			this.lblMarchingBand.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblMarchingBand.Location = new System.Drawing.Point(17, 154);
			this.lblMarchingBand.Name = "lblMarchingBand";
			this.lblMarchingBand.Size = new System.Drawing.Size(380, 83);
			this.lblMarchingBand.TabIndex = 32;
			this.lblMarchingBand.Visible = false;
			// 
			// frmDataImporter4
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(432, 349);
			this.Controls.Add(this.clientPanel);
			this.Controls.Add(this.ribbon);
			this.KeyPreview = true;
			this.Name = "frmDataImporter4";
			this.Ribbon = this.ribbon;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "frmDataImporter4";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDataImporter4_FormClosing);
			this.Shown += new System.EventHandler(this.frmDataImporter4_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDataImporter4_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
			this.clientPanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtpDatabase.ResumeLayout(false);
			this.xtpDatabase.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkUseCachedData.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseConnection.Properties)).EndInit();
			this.xtpGroupPosition.ResumeLayout(false);
			this.xtpGroupPosition.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbeGroupPosition.Properties)).EndInit();
			this.xtpDateRange.ResumeLayout(false);
			this.xtpDateRange.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteFromDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteToDate.Properties)).EndInit();
			this.xtpRowCount.ResumeLayout(false);
			this.xtpRowCount.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mceCycleDuration.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeInterrims.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgpToggleType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCycleDescription.Properties)).EndInit();
			this.xtpScanningCycles.ResumeLayout(false);
			this.xtpScanningCycles.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private InvisibleRibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraEditors.PanelControl clientPanel;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtpGroupPosition;
		private DevExpress.XtraTab.XtraTabPage xtpDateRange;
		private DevExpress.XtraTab.XtraTabPage xtpRowCount;
		private DevExpress.XtraTab.XtraTabPage xtpScanningCycles;
		private DevExpress.XtraEditors.ComboBoxEdit cbeDatabaseConnection;
		private DevExpress.XtraEditors.LabelControl lblDatabase;
		private DevExpress.XtraEditors.ComboBoxEdit cbeGroupPosition;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.LabelControl lblRowCountCaption;
		private DevExpress.XtraEditors.TextEdit txtCycleDescription;
		private DevExpress.XtraEditors.LabelControl lblRowCountValue;
		private DevExpress.XtraEditors.LabelControl lblGroupPosition;
		private DevExpress.XtraEditors.SimpleButton sbtNext;
		private DevExpress.XtraTab.XtraTabPage xtpDatabase;
		private DevExpress.XtraEditors.LabelControl lblCycleDescriptionCaption;
		private DevExpress.XtraEditors.LabelControl lblCycleDurationCaption;
		private DevExpress.XtraEditors.LabelControl lblCycleDuration;
		private System.Windows.Forms.Timer timer1;
		private DevExpress.XtraEditors.SimpleButton sbtPrev;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl lblStatusMessage;
		private DevExpress.XtraEditors.LabelControl lblStatusCaption;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl lblScanningCycles;
		private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
		private DevExpress.XtraEditors.RadioGroup rgpToggleType;
		private DevExpress.XtraEditors.CheckEdit chkIncludeInterrims;
		private DevExpress.XtraEditors.LabelControl lblCycleToggleModeCaption;
		private DevExpress.XtraEditors.SimpleButton sbtFinish;
		private DevExpress.XtraEditors.SimpleButton sbtAnalysisMode2;
		private DevExpress.XtraEditors.SimpleButton sbtAnalysisMode1;
		private DevExpress.XtraEditors.LabelControl lblErrorDatabase;
		private DevExpress.XtraEditors.LabelControl lblErrorGroupPosition;
		private DevExpress.XtraEditors.LabelControl lblErrorRowCount;
		private DevExpress.XtraEditors.LabelControl lblErrorScanningCycles;
		private DevExpress.XtraTab.XtraTabPage xtpPleaseWait;
		private DevExpress.CustomEditors.ModifiedCalcEdit mceCycleDuration;
		private DevExpress.XtraEditors.CheckEdit chkUseCachedData;
		private DevExpress.XtraEditors.LabelControl lblErrorDateRange;
		private DevExpress.XtraEditors.LabelControl lblTimeSpanFromCaption;
		private DevExpress.XtraEditors.LabelControl lblTimeSpanFrom;
		private DevExpress.XtraEditors.DateEdit dteFromDate;
		private DevExpress.XtraEditors.LabelControl lblTimeSpanTo;
		private DevExpress.XtraEditors.DateEdit dteToDate;
		private DevExpress.XtraEditors.LabelControl lblTimeSpanToCaption;
		private DevExpress.XtraEditors.LabelControl lblMarchingBand;
	}
}
