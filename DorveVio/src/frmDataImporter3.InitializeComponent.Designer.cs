using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace DorveVio
{
    partial class frmDataImporter3
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ribbon = new InvisibleRibbonControl();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            clientPanel = new DevExpress.XtraEditors.PanelControl();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            sbtPrev = new DevExpress.XtraEditors.SimpleButton();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtpDatabase = new DevExpress.XtraTab.XtraTabPage();
            chkUseCachedData = new DevExpress.XtraEditors.CheckEdit();
            lblErrorDatabase = new DevExpress.XtraEditors.LabelControl();
            sbtGenerateTestData = new DevExpress.XtraEditors.SimpleButton();
            cbeDatabaseConnection = new DevExpress.XtraEditors.ComboBoxEdit();
            lblDatabase = new DevExpress.XtraEditors.LabelControl();
            xtpGroupPosition = new DevExpress.XtraTab.XtraTabPage();
            lblErrorGroupPosition = new DevExpress.XtraEditors.LabelControl();
            lblGroupPosition = new DevExpress.XtraEditors.LabelControl();
            cbeGroupPosition = new DevExpress.XtraEditors.ComboBoxEdit();
            xtpDateRange = new DevExpress.XtraTab.XtraTabPage();
            lblErrorDateRange = new DevExpress.XtraEditors.LabelControl();
            lblTimeSpanFromCaption = new DevExpress.XtraEditors.LabelControl();
            lblTimeSpanFrom = new DevExpress.XtraEditors.LabelControl();
            dteFromDate = new DevExpress.XtraEditors.DateEdit();
            lblTimeSpanTo = new DevExpress.XtraEditors.LabelControl();
            dteToDate = new DevExpress.XtraEditors.DateEdit();
            lblTimeSpanToCaption = new DevExpress.XtraEditors.LabelControl();
            xtpRowCount = new DevExpress.XtraTab.XtraTabPage();
            mceCycleDuration = new DevExpress.CustomEditors.ModifiedCalcEdit();
            lblErrorRowCount = new DevExpress.XtraEditors.LabelControl();
            sbtAnalysisMode2 = new DevExpress.XtraEditors.SimpleButton();
            sbtAnalysisMode1 = new DevExpress.XtraEditors.SimpleButton();
            lblCycleToggleModeCaption = new DevExpress.XtraEditors.LabelControl();
            chkIncludeInterrims = new DevExpress.XtraEditors.CheckEdit();
            rgpToggleType = new DevExpress.XtraEditors.RadioGroup();
            lblCycleDuration = new DevExpress.XtraEditors.LabelControl();
            lblCycleDescriptionCaption = new DevExpress.XtraEditors.LabelControl();
            lblCycleDurationCaption = new DevExpress.XtraEditors.LabelControl();
            txtCycleDescription = new DevExpress.XtraEditors.TextEdit();
            lblRowCountValue = new DevExpress.XtraEditors.LabelControl();
            lblRowCountCaption = new DevExpress.XtraEditors.LabelControl();
            xtpScanningCycles = new DevExpress.XtraTab.XtraTabPage();
            lblErrorScanningCycles = new DevExpress.XtraEditors.LabelControl();
            sbtFinish = new DevExpress.XtraEditors.SimpleButton();
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lblScanningCycles = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lblStatusMessage = new DevExpress.XtraEditors.LabelControl();
            lblStatusCaption = new DevExpress.XtraEditors.LabelControl();
            xtpPleaseWait = new DevExpress.XtraTab.XtraTabPage();
            sbtNext = new DevExpress.XtraEditors.SimpleButton();
            timer1 = new System.Windows.Forms.Timer(components);
            tedToTime = new DevExpress.XtraEditors.TimeEdit();
            tedFromTime = new DevExpress.XtraEditors.TimeEdit();
            ((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clientPanel)).BeginInit();
            clientPanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtpDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkUseCachedData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbeDatabaseConnection.Properties)).BeginInit();
            xtpGroupPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cbeGroupPosition.Properties)).BeginInit();
            xtpDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dteFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteToDate.Properties)).BeginInit();
            xtpRowCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mceCycleDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIncludeInterrims.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rgpToggleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCycleDescription.Properties)).BeginInit();
            xtpScanningCycles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tedToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tedFromTime.Properties)).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ApplicationButtonText = null;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbon.ExpandCollapseItem});
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.MaxItemId = 1;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPage1});
            ribbon.Size = new System.Drawing.Size(432, 27);
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // clientPanel
            // 
            clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            clientPanel.Controls.Add(tableLayoutPanel1);
            clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            clientPanel.Location = new System.Drawing.Point(0, 27);
            clientPanel.Name = "clientPanel";
            clientPanel.Size = new System.Drawing.Size(432, 322);
            clientPanel.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 211F));
            tableLayoutPanel1.Controls.Add(sbtPrev, 0, 1);
            tableLayoutPanel1.Controls.Add(xtraTabControl1, 0, 0);
            tableLayoutPanel1.Controls.Add(sbtNext, 1, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85.81081F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.18919F));
            tableLayoutPanel1.Size = new System.Drawing.Size(432, 322);
            tableLayoutPanel1.TabIndex = 29;
            // 
            // sbtPrev
            // 
            sbtPrev.Location = new System.Drawing.Point(3, 279);
            sbtPrev.Name = "sbtPrev";
            sbtPrev.Size = new System.Drawing.Size(159, 33);
            sbtPrev.TabIndex = 21;
            sbtPrev.Text = "sbtPrev";
            sbtPrev.Click += new System.EventHandler(sbtPrev_Click);
            // 
            // xtraTabControl1
            // 
            tableLayoutPanel1.SetColumnSpan(xtraTabControl1, 2);
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            xtraTabControl1.Location = new System.Drawing.Point(3, 3);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtpDatabase;
            xtraTabControl1.Size = new System.Drawing.Size(426, 270);
            xtraTabControl1.TabIndex = 28;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtpDatabase,
            xtpGroupPosition,
            xtpDateRange,
            xtpRowCount,
            xtpScanningCycles,
            xtpPleaseWait});
            // 
            // xtpDatabase
            // 
            xtpDatabase.Controls.Add(chkUseCachedData);
            xtpDatabase.Controls.Add(lblErrorDatabase);
            xtpDatabase.Controls.Add(sbtGenerateTestData);
            xtpDatabase.Controls.Add(cbeDatabaseConnection);
            xtpDatabase.Controls.Add(lblDatabase);
            xtpDatabase.Name = "xtpDatabase";
            xtpDatabase.Size = new System.Drawing.Size(420, 242);
            xtpDatabase.Text = "xtpDatabase";
            // 
            // chkUseCachedData
            // 
            chkUseCachedData.EditValue = true;
            chkUseCachedData.Location = new System.Drawing.Point(164, 126);
            chkUseCachedData.MenuManager = ribbon;
            chkUseCachedData.Name = "chkUseCachedData";
            chkUseCachedData.Properties.Caption = "chkUseCachedData";
            chkUseCachedData.Size = new System.Drawing.Size(189, 19);
            chkUseCachedData.TabIndex = 20;
            // 
            // lblErrorDatabase
            // 
            lblErrorDatabase.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblErrorDatabase.Appearance.ForeColor = System.Drawing.Color.Red;
            lblErrorDatabase.Location = new System.Drawing.Point(164, 210);
            lblErrorDatabase.Name = "lblErrorDatabase";
            lblErrorDatabase.Size = new System.Drawing.Size(95, 13);
            lblErrorDatabase.TabIndex = 19;
            lblErrorDatabase.Text = "lblErrorDatabase";
            lblErrorDatabase.Visible = false;
            // 
            // sbtGenerateTestData
            // 
            sbtGenerateTestData.Enabled = false;
            sbtGenerateTestData.Location = new System.Drawing.Point(164, 96);
            sbtGenerateTestData.Name = "sbtGenerateTestData";
            sbtGenerateTestData.Size = new System.Drawing.Size(189, 23);
            sbtGenerateTestData.TabIndex = 18;
            sbtGenerateTestData.Text = "sbtGenerateTestData";
            sbtGenerateTestData.Click += new System.EventHandler(simpleButton1_Click);
            // 
            // cbeDatabaseConnection
            // 
            cbeDatabaseConnection.Location = new System.Drawing.Point(164, 70);
            cbeDatabaseConnection.Name = "cbeDatabaseConnection";
            cbeDatabaseConnection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            cbeDatabaseConnection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeDatabaseConnection.Size = new System.Drawing.Size(189, 20);
            cbeDatabaseConnection.TabIndex = 16;
            cbeDatabaseConnection.SelectedIndexChanged += new System.EventHandler(cbeDatabaseConnection_SelectedIndexChanged);
            cbeDatabaseConnection.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(cbeDatabaseConnection_ButtonClick);
            // 
            // lblDatabase
            // 
            lblDatabase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblDatabase.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblDatabase.Location = new System.Drawing.Point(64, 73);
            lblDatabase.Name = "lblDatabase";
            lblDatabase.Size = new System.Drawing.Size(56, 13);
            lblDatabase.TabIndex = 15;
            lblDatabase.Text = "lblDatabase";
            // 
            // xtpGroupPosition
            // 
            xtpGroupPosition.Controls.Add(lblErrorGroupPosition);
            xtpGroupPosition.Controls.Add(lblGroupPosition);
            xtpGroupPosition.Controls.Add(cbeGroupPosition);
            xtpGroupPosition.Name = "xtpGroupPosition";
            xtpGroupPosition.Size = new System.Drawing.Size(420, 242);
            xtpGroupPosition.Text = "xtpGroupPosition";
            // 
            // lblErrorGroupPosition
            // 
            lblErrorGroupPosition.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblErrorGroupPosition.Appearance.ForeColor = System.Drawing.Color.Red;
            lblErrorGroupPosition.Location = new System.Drawing.Point(164, 210);
            lblErrorGroupPosition.Name = "lblErrorGroupPosition";
            lblErrorGroupPosition.Size = new System.Drawing.Size(120, 13);
            lblErrorGroupPosition.TabIndex = 20;
            lblErrorGroupPosition.Text = "lblErrorGroupPosition";
            lblErrorGroupPosition.Visible = false;
            // 
            // lblGroupPosition
            // 
            lblGroupPosition.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblGroupPosition.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblGroupPosition.Location = new System.Drawing.Point(66, 73);
            lblGroupPosition.Name = "lblGroupPosition";
            lblGroupPosition.Size = new System.Drawing.Size(76, 13);
            lblGroupPosition.TabIndex = 16;
            lblGroupPosition.Text = "lblGroupPosition";
            // 
            // cbeGroupPosition
            // 
            cbeGroupPosition.Location = new System.Drawing.Point(180, 100);
            cbeGroupPosition.MenuManager = ribbon;
            cbeGroupPosition.Name = "cbeGroupPosition";
            cbeGroupPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbeGroupPosition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbeGroupPosition.Size = new System.Drawing.Size(178, 20);
            cbeGroupPosition.TabIndex = 0;
            // 
            // xtpDateRange
            // 
            xtpDateRange.Controls.Add(lblErrorDateRange);
            xtpDateRange.Controls.Add(lblTimeSpanFromCaption);
            xtpDateRange.Controls.Add(lblTimeSpanFrom);
            xtpDateRange.Controls.Add(dteFromDate);
            xtpDateRange.Controls.Add(lblTimeSpanTo);
            xtpDateRange.Controls.Add(dteToDate);
            xtpDateRange.Controls.Add(tedToTime);
            xtpDateRange.Controls.Add(lblTimeSpanToCaption);
            xtpDateRange.Controls.Add(tedFromTime);
            xtpDateRange.Name = "xtpDateRange";
            xtpDateRange.Size = new System.Drawing.Size(420, 242);
            xtpDateRange.Text = "xtpDateRange";
            // 
            // lblErrorDateRange
            // 
            lblErrorDateRange.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblErrorDateRange.Appearance.ForeColor = System.Drawing.Color.Red;
            lblErrorDateRange.Location = new System.Drawing.Point(164, 210);
            lblErrorDateRange.Name = "lblErrorDateRange";
            lblErrorDateRange.Size = new System.Drawing.Size(104, 13);
            lblErrorDateRange.TabIndex = 44;
            lblErrorDateRange.Text = "lblErrorDateRange";
            lblErrorDateRange.Visible = false;
            // 
            // lblTimeSpanFromCaption
            // 
            lblTimeSpanFromCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblTimeSpanFromCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblTimeSpanFromCaption.Location = new System.Drawing.Point(59, 26);
            lblTimeSpanFromCaption.Name = "lblTimeSpanFromCaption";
            lblTimeSpanFromCaption.Size = new System.Drawing.Size(117, 13);
            lblTimeSpanFromCaption.TabIndex = 38;
            lblTimeSpanFromCaption.Text = "lblTimeSpanFromCaption";
            // 
            // lblTimeSpanFrom
            // 
            lblTimeSpanFrom.Location = new System.Drawing.Point(183, 26);
            lblTimeSpanFrom.Name = "lblTimeSpanFrom";
            lblTimeSpanFrom.Size = new System.Drawing.Size(80, 13);
            lblTimeSpanFrom.TabIndex = 43;
            lblTimeSpanFrom.Text = "lblTimeSpanFrom";
            // 
            // dteFromDate
            // 
            dteFromDate.EditValue = null;
            dteFromDate.Location = new System.Drawing.Point(183, 50);
            dteFromDate.Name = "dteFromDate";
            dteFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dteFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dteFromDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            dteFromDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            dteFromDate.Properties.DateTimeChanged += new System.EventHandler(dteFromDate_Properties_DateTimeChanged);
            dteFromDate.Properties.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(dteFromDate_Properties_ParseEditValue);
            dteFromDate.Size = new System.Drawing.Size(100, 20);
            dteFromDate.TabIndex = 36;
            // 
            // lblTimeSpanTo
            // 
            lblTimeSpanTo.Location = new System.Drawing.Point(183, 97);
            lblTimeSpanTo.Name = "lblTimeSpanTo";
            lblTimeSpanTo.Size = new System.Drawing.Size(68, 13);
            lblTimeSpanTo.TabIndex = 42;
            lblTimeSpanTo.Text = "lblTimeSpanTo";
            // 
            // dteToDate
            // 
            dteToDate.EditValue = null;
            dteToDate.Location = new System.Drawing.Point(183, 121);
            dteToDate.Name = "dteToDate";
            dteToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dteToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dteToDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            dteToDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            dteToDate.Size = new System.Drawing.Size(100, 20);
            dteToDate.TabIndex = 37;
            // 
            // lblTimeSpanToCaption
            // 
            lblTimeSpanToCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblTimeSpanToCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblTimeSpanToCaption.Location = new System.Drawing.Point(59, 97);
            lblTimeSpanToCaption.Name = "lblTimeSpanToCaption";
            lblTimeSpanToCaption.Size = new System.Drawing.Size(105, 13);
            lblTimeSpanToCaption.TabIndex = 39;
            lblTimeSpanToCaption.Text = "lblTimeSpanToCaption";
            // 
            // xtpRowCount
            // 
            xtpRowCount.Controls.Add(mceCycleDuration);
            xtpRowCount.Controls.Add(lblErrorRowCount);
            xtpRowCount.Controls.Add(sbtAnalysisMode2);
            xtpRowCount.Controls.Add(sbtAnalysisMode1);
            xtpRowCount.Controls.Add(lblCycleToggleModeCaption);
            xtpRowCount.Controls.Add(chkIncludeInterrims);
            xtpRowCount.Controls.Add(rgpToggleType);
            xtpRowCount.Controls.Add(lblCycleDuration);
            xtpRowCount.Controls.Add(lblCycleDescriptionCaption);
            xtpRowCount.Controls.Add(lblCycleDurationCaption);
            xtpRowCount.Controls.Add(txtCycleDescription);
            xtpRowCount.Controls.Add(lblRowCountValue);
            xtpRowCount.Controls.Add(lblRowCountCaption);
            xtpRowCount.Name = "xtpRowCount";
            xtpRowCount.Size = new System.Drawing.Size(420, 242);
            xtpRowCount.Text = "xtpRowCount";
            // 
            // mceCycleDuration
            // 
            mceCycleDuration.DecimalPlaces = 0;
            mceCycleDuration.FloatValue = false;
            mceCycleDuration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            mceCycleDuration.Location = new System.Drawing.Point(315, 54);
            mceCycleDuration.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            mceCycleDuration.MenuManager = ribbon;
            mceCycleDuration.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            mceCycleDuration.Name = "mceCycleDuration";
            mceCycleDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            mceCycleDuration.Properties.UseDefaultMode = true;
            mceCycleDuration.RangeEnforcementMode = DevExpress.CustomEditors.RangeEnforcementMode.Constraint;
            mceCycleDuration.Size = new System.Drawing.Size(100, 20);
            mceCycleDuration.TabIndex = 22;
            // 
            // lblErrorRowCount
            // 
            lblErrorRowCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblErrorRowCount.Appearance.ForeColor = System.Drawing.Color.Red;
            lblErrorRowCount.Location = new System.Drawing.Point(164, 210);
            lblErrorRowCount.Name = "lblErrorRowCount";
            lblErrorRowCount.Size = new System.Drawing.Size(98, 13);
            lblErrorRowCount.TabIndex = 21;
            lblErrorRowCount.Text = "lblErrorRowCount";
            lblErrorRowCount.Visible = false;
            // 
            // sbtAnalysisMode2
            // 
            sbtAnalysisMode2.Location = new System.Drawing.Point(208, 177);
            sbtAnalysisMode2.Name = "sbtAnalysisMode2";
            sbtAnalysisMode2.Size = new System.Drawing.Size(196, 23);
            sbtAnalysisMode2.TabIndex = 20;
            sbtAnalysisMode2.Text = "sbtAnalysisMode2";
            sbtAnalysisMode2.Click += new System.EventHandler(sbtAnalysisMode2_Click);
            // 
            // sbtAnalysisMode1
            // 
            sbtAnalysisMode1.Location = new System.Drawing.Point(19, 178);
            sbtAnalysisMode1.Name = "sbtAnalysisMode1";
            sbtAnalysisMode1.Size = new System.Drawing.Size(183, 23);
            sbtAnalysisMode1.TabIndex = 19;
            sbtAnalysisMode1.Text = "sbtAnalysisMode1";
            sbtAnalysisMode1.Click += new System.EventHandler(sbtAnalysisMode1_Click);
            // 
            // lblCycleToggleModeCaption
            // 
            lblCycleToggleModeCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblCycleToggleModeCaption.Location = new System.Drawing.Point(17, 90);
            lblCycleToggleModeCaption.Name = "lblCycleToggleModeCaption";
            lblCycleToggleModeCaption.Size = new System.Drawing.Size(135, 13);
            lblCycleToggleModeCaption.TabIndex = 18;
            lblCycleToggleModeCaption.Text = "lblCycleToggleModeCaption";
            // 
            // chkIncludeInterrims
            // 
            chkIncludeInterrims.Location = new System.Drawing.Point(17, 152);
            chkIncludeInterrims.MenuManager = ribbon;
            chkIncludeInterrims.Name = "chkIncludeInterrims";
            chkIncludeInterrims.Properties.Caption = "chkIncludeInterrims";
            chkIncludeInterrims.Size = new System.Drawing.Size(284, 19);
            chkIncludeInterrims.TabIndex = 17;
            // 
            // rgpToggleType
            // 
            rgpToggleType.Location = new System.Drawing.Point(14, 114);
            rgpToggleType.MenuManager = ribbon;
            rgpToggleType.Name = "rgpToggleType";
            rgpToggleType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            rgpToggleType.Properties.Appearance.Options.UseBackColor = true;
            rgpToggleType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rgpToggleType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "rbtToggled"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "rbtNotToggled")});
            rgpToggleType.Size = new System.Drawing.Size(390, 29);
            rgpToggleType.TabIndex = 16;
            // 
            // lblCycleDuration
            // 
            lblCycleDuration.Location = new System.Drawing.Point(156, 57);
            lblCycleDuration.Name = "lblCycleDuration";
            lblCycleDuration.Size = new System.Drawing.Size(77, 13);
            lblCycleDuration.TabIndex = 14;
            lblCycleDuration.Text = "lblCycleDuration";
            // 
            // lblCycleDescriptionCaption
            // 
            lblCycleDescriptionCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblCycleDescriptionCaption.Location = new System.Drawing.Point(280, 3);
            lblCycleDescriptionCaption.Name = "lblCycleDescriptionCaption";
            lblCycleDescriptionCaption.Size = new System.Drawing.Size(135, 13);
            lblCycleDescriptionCaption.TabIndex = 8;
            lblCycleDescriptionCaption.Text = "lblCycleDescriptionCaption";
            lblCycleDescriptionCaption.Visible = false;
            // 
            // lblCycleDurationCaption
            // 
            lblCycleDurationCaption.Location = new System.Drawing.Point(17, 57);
            lblCycleDurationCaption.Name = "lblCycleDurationCaption";
            lblCycleDurationCaption.Size = new System.Drawing.Size(114, 13);
            lblCycleDurationCaption.TabIndex = 7;
            lblCycleDurationCaption.Text = "lblCycleDurationCaption";
            // 
            // txtCycleDescription
            // 
            txtCycleDescription.Location = new System.Drawing.Point(270, 23);
            txtCycleDescription.MenuManager = ribbon;
            txtCycleDescription.Name = "txtCycleDescription";
            txtCycleDescription.Size = new System.Drawing.Size(145, 20);
            txtCycleDescription.TabIndex = 4;
            txtCycleDescription.Visible = false;
            // 
            // lblRowCountValue
            // 
            lblRowCountValue.Location = new System.Drawing.Point(156, 26);
            lblRowCountValue.Name = "lblRowCountValue";
            lblRowCountValue.Size = new System.Drawing.Size(86, 13);
            lblRowCountValue.TabIndex = 1;
            lblRowCountValue.Text = "lblRowCountValue";
            // 
            // lblRowCountCaption
            // 
            lblRowCountCaption.Location = new System.Drawing.Point(17, 26);
            lblRowCountCaption.Name = "lblRowCountCaption";
            lblRowCountCaption.Size = new System.Drawing.Size(60, 13);
            lblRowCountCaption.TabIndex = 0;
            lblRowCountCaption.Text = "lblRowCount";
            // 
            // xtpScanningCycles
            // 
            xtpScanningCycles.Controls.Add(lblErrorScanningCycles);
            xtpScanningCycles.Controls.Add(sbtFinish);
            xtpScanningCycles.Controls.Add(marqueeProgressBarControl1);
            xtpScanningCycles.Controls.Add(labelControl2);
            xtpScanningCycles.Controls.Add(lblScanningCycles);
            xtpScanningCycles.Controls.Add(labelControl1);
            xtpScanningCycles.Controls.Add(labelControl3);
            xtpScanningCycles.Controls.Add(lblStatusMessage);
            xtpScanningCycles.Controls.Add(lblStatusCaption);
            xtpScanningCycles.Margin = new System.Windows.Forms.Padding(0);
            xtpScanningCycles.Name = "xtpScanningCycles";
            xtpScanningCycles.Size = new System.Drawing.Size(420, 242);
            xtpScanningCycles.Text = "xtpScanningCycles";
            // 
            // lblErrorScanningCycles
            // 
            lblErrorScanningCycles.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblErrorScanningCycles.Appearance.ForeColor = System.Drawing.Color.Red;
            lblErrorScanningCycles.Location = new System.Drawing.Point(164, 210);
            lblErrorScanningCycles.Name = "lblErrorScanningCycles";
            lblErrorScanningCycles.Size = new System.Drawing.Size(128, 13);
            lblErrorScanningCycles.TabIndex = 31;
            lblErrorScanningCycles.Text = "lblErrorScanningCycles";
            lblErrorScanningCycles.Visible = false;
            // 
            // sbtFinish
            // 
            sbtFinish.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sbtFinish.Location = new System.Drawing.Point(221, 224);
            sbtFinish.Name = "sbtFinish";
            sbtFinish.Size = new System.Drawing.Size(195, 33);
            sbtFinish.TabIndex = 30;
            sbtFinish.Text = "sbtFinish";
            sbtFinish.Visible = false;
            sbtFinish.Click += new System.EventHandler(sbtFinish_Click);
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(17, 178);
            marqueeProgressBarControl1.MenuManager = ribbon;
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Size = new System.Drawing.Size(380, 22);
            marqueeProgressBarControl1.TabIndex = 23;
            marqueeProgressBarControl1.Visible = false;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(318, 26);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(63, 13);
            labelControl2.TabIndex = 22;
            labelControl2.Text = "labelControl2";
            labelControl2.Visible = false;
            // 
            // lblScanningCycles
            // 
            lblScanningCycles.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            lblScanningCycles.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblScanningCycles.Location = new System.Drawing.Point(17, 26);
            lblScanningCycles.Name = "lblScanningCycles";
            lblScanningCycles.Size = new System.Drawing.Size(172, 23);
            lblScanningCycles.TabIndex = 21;
            lblScanningCycles.Text = "lblScanningCycles";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(156, 134);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(63, 13);
            labelControl1.TabIndex = 20;
            labelControl1.Text = "labelControl1";
            labelControl1.Visible = false;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(17, 134);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(63, 13);
            labelControl3.TabIndex = 18;
            labelControl3.Text = "labelControl3";
            labelControl3.Visible = false;
            // 
            // lblStatusMessage
            // 
            lblStatusMessage.Location = new System.Drawing.Point(17, 97);
            lblStatusMessage.Name = "lblStatusMessage";
            lblStatusMessage.Size = new System.Drawing.Size(83, 13);
            lblStatusMessage.TabIndex = 16;
            lblStatusMessage.Text = "lblStatusMessage";
            // 
            // lblStatusCaption
            // 
            lblStatusCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            lblStatusCaption.Location = new System.Drawing.Point(17, 63);
            lblStatusCaption.Name = "lblStatusCaption";
            lblStatusCaption.Size = new System.Drawing.Size(93, 13);
            lblStatusCaption.TabIndex = 15;
            lblStatusCaption.Text = "lblStatusCaption";
            // 
            // xtpPleaseWait
            // 
            xtpPleaseWait.Name = "xtpPleaseWait";
            xtpPleaseWait.Size = new System.Drawing.Size(420, 242);
            xtpPleaseWait.Text = "xtpPleaseWait";
            // 
            // sbtNext
            // 
            sbtNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sbtNext.Location = new System.Drawing.Point(270, 279);
            sbtNext.Name = "sbtNext";
            sbtNext.Size = new System.Drawing.Size(159, 33);
            sbtNext.TabIndex = 29;
            sbtNext.Text = "sbtNext";
            sbtNext.Click += new System.EventHandler(sbtNext_Click);
            // 
            // timer1
            // 
            timer1.Interval = 1000;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // tedToTime
            // 
            tedToTime.EditValue = new System.DateTime(2009, 5, 20, 0, 0, 0, 0);
            tedToTime.Location = new System.Drawing.Point(289, 121);
            tedToTime.Name = "tedToTime";
            tedToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            tedToTime.Size = new System.Drawing.Size(81, 20);
            tedToTime.TabIndex = 41;
            // 
            // tedFromTime
            // 
            tedFromTime.EditValue = new System.DateTime(2009, 5, 20, 0, 0, 0, 0);
            tedFromTime.Location = new System.Drawing.Point(289, 50);
            tedFromTime.Name = "tedFromTime";
            tedFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            tedFromTime.Size = new System.Drawing.Size(81, 20);
            tedFromTime.TabIndex = 40;
            // 
            // frmDataImporter3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(432, 349);
            Controls.Add(clientPanel);
            Controls.Add(ribbon);
            Name = "frmDataImporter3";
            Ribbon = ribbon;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "frmDataImporter3";
            Shown += new System.EventHandler(frmDataImporter3_Shown);
            ((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clientPanel)).EndInit();
            clientPanel.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtpDatabase.ResumeLayout(false);
            xtpDatabase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(chkUseCachedData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbeDatabaseConnection.Properties)).EndInit();
            xtpGroupPosition.ResumeLayout(false);
            xtpGroupPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cbeGroupPosition.Properties)).EndInit();
            xtpDateRange.ResumeLayout(false);
            xtpDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dteFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteToDate.Properties)).EndInit();
            xtpRowCount.ResumeLayout(false);
            xtpRowCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(mceCycleDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkIncludeInterrims.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rgpToggleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCycleDescription.Properties)).EndInit();
            xtpScanningCycles.ResumeLayout(false);
            xtpScanningCycles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tedToTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tedFromTime.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

    }
}
