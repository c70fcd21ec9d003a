namespace DorveVio
{
    partial class frmSettings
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.ribbon = new InvisibleRibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.iclTabIcons = new DevExpress.Utils.ImageCollection(this.components);
            this.xtpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.cbeTimezone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTimezoneCaption = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblSkinCaption = new DevExpress.XtraEditors.LabelControl();
            this.icbeSkin = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.iclSkinsLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblLanguageCaption = new DevExpress.XtraEditors.LabelControl();
            this.icbeLanguage = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.iclFlagsLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.xtpConnectivity = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.chkMonitorEthernetBroadcastPort = new DevExpress.XtraEditors.CheckEdit();
            this.mceEthernetBroadcastPort = new DevExpress.CustomEditors.ModifiedCalcEdit();
            this.lblEthernetBroadcastPortCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblEthernetCaption = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.chkSaveDataLoggerDateInProfiles = new DevExpress.XtraEditors.CheckEdit();
            this.chkRememberDevicesOnQuit = new DevExpress.XtraEditors.CheckEdit();
            this.chkAlwaysAddNewDevices = new DevExpress.XtraEditors.CheckEdit();
            this.chkAlwayOpenConfigForm = new DevExpress.XtraEditors.CheckEdit();
            this.lblNewDevicesCaption = new DevExpress.XtraEditors.LabelControl();
            this.xtpChart = new DevExpress.XtraTab.XtraTabPage();
            this.pnlDefaultCrosshairSettings = new DevExpress.XtraEditors.PanelControl();
            this.chkShowCrosshairTimestamp = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowCrosshairData = new DevExpress.XtraEditors.CheckEdit();
            this.lblDefaultCrosshairSettings = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.cbeDefaultAverageThreshold = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDefaultAverageThresholdCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblChartCaption = new DevExpress.XtraEditors.LabelControl();
            this.xtpConfiguration = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.bteGlobalDatabaseDirectory = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGlobalDatabaseDirectory = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.chkMonitorDatabases = new DevExpress.XtraEditors.CheckEdit();
            this.lblConfigurationCaption = new DevExpress.XtraEditors.LabelControl();
            this.chkAlwaysAutoSubmit = new DevExpress.XtraEditors.CheckEdit();
            this.xtpMisc = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.sbtImportSignalPoolFile = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.lblPopupValueOutOfRange = new DevExpress.XtraEditors.LabelControl();
            this.cbePopupOverflowHandlingMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPopupEditOptionsCaption = new DevExpress.XtraEditors.LabelControl();
            this.chkClosingPopupAppliesValues = new DevExpress.XtraEditors.CheckEdit();
            this.sbtCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblDatabaseCaption = new DevExpress.XtraEditors.LabelControl();
            this.chkSkipSqlServerDetection = new DevExpress.XtraEditors.CheckEdit();
            this.sbtOk = new DevExpress.XtraEditors.SimpleButton();
            this.lblSettingsCaption = new DevExpress.XtraEditors.LabelControl();
            this.iclFlagsSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.iclSkinsSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.chkAllowReSaving = new DevExpress.XtraEditors.CheckEdit();
            this.lblChartSaving = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iclTabIcons)).BeginInit();
            this.xtpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTimezone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeSkin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclSkinsLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclFlagsLarge)).BeginInit();
            this.xtpConnectivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitorEthernetBroadcastPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceEthernetBroadcastPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveDataLoggerDateInProfiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRememberDevicesOnQuit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysAddNewDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwayOpenConfigForm.Properties)).BeginInit();
            this.xtpChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDefaultCrosshairSettings)).BeginInit();
            this.pnlDefaultCrosshairSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCrosshairTimestamp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCrosshairData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDefaultAverageThreshold.Properties)).BeginInit();
            this.xtpConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteGlobalDatabaseDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitorDatabases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysAutoSubmit.Properties)).BeginInit();
            this.xtpMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbePopupOverflowHandlingMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosingPopupAppliesValues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkipSqlServerDetection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclFlagsSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclSkinsSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowReSaving.Properties)).BeginInit();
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
            this.ribbon.Size = new System.Drawing.Size(530, 27);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 491);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(530, 31);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.xtraTabControl1);
            this.clientPanel.Controls.Add(this.sbtCancel);
            this.clientPanel.Controls.Add(this.panelControl3);
            this.clientPanel.Controls.Add(this.sbtOk);
            this.clientPanel.Controls.Add(this.lblSettingsCaption);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 27);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(530, 464);
            this.clientPanel.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Images = this.iclTabIcons;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 42);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(523, 377);
            this.xtraTabControl1.TabIndex = 27;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpGeneral,
            this.xtpConnectivity,
            this.xtpChart,
            this.xtpConfiguration,
            this.xtpMisc});
            // 
            // iclTabIcons
            // 
            this.iclTabIcons.ImageSize = new System.Drawing.Size(32, 32);
            this.iclTabIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclTabIcons.ImageStream")));
            this.iclTabIcons.Images.SetKeyName(0, "GalroZo.gif");
            this.iclTabIcons.Images.SetKeyName(1, "ethernet32.png");
            this.iclTabIcons.Images.SetKeyName(2, "line-chart32.png");
            this.iclTabIcons.Images.SetKeyName(3, "gears32.png");
            this.iclTabIcons.Images.SetKeyName(4, "form_blue32.png");
            // 
            // xtpGeneral
            // 
            this.xtpGeneral.Controls.Add(this.panelControl9);
            this.xtpGeneral.Controls.Add(this.panelControl1);
            this.xtpGeneral.Controls.Add(this.panelControl2);
            this.xtpGeneral.ImageIndex = 0;
            this.xtpGeneral.Name = "xtpGeneral";
            this.xtpGeneral.Size = new System.Drawing.Size(387, 371);
            this.xtpGeneral.Text = "xtpGeneral";
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.Controls.Add(this.cbeTimezone);
            this.panelControl9.Controls.Add(this.lblTimezoneCaption);
            this.panelControl9.Location = new System.Drawing.Point(6, 220);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(375, 100);
            this.panelControl9.TabIndex = 10;
            // 
            // cbeTimezone
            // 
            this.cbeTimezone.Location = new System.Drawing.Point(133, 35);
            this.cbeTimezone.MenuManager = this.ribbon;
            this.cbeTimezone.Name = "cbeTimezone";
            this.cbeTimezone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTimezone.Size = new System.Drawing.Size(232, 20);
            this.cbeTimezone.TabIndex = 5;
            this.cbeTimezone.SelectedIndexChanged += new System.EventHandler(this.cbeTimezone_SelectedIndexChanged);
            // 
            // lblTimezoneCaption
            // 
            this.lblTimezoneCaption.Location = new System.Drawing.Point(20, 11);
            this.lblTimezoneCaption.Name = "lblTimezoneCaption";
            this.lblTimezoneCaption.Size = new System.Drawing.Size(92, 13);
            this.lblTimezoneCaption.TabIndex = 4;
            this.lblTimezoneCaption.Text = "lblTimezoneCaption";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.lblSkinCaption);
            this.panelControl1.Controls.Add(this.icbeSkin);
            this.panelControl1.Location = new System.Drawing.Point(6, 8);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(375, 100);
            this.panelControl1.TabIndex = 8;
            // 
            // lblSkinCaption
            // 
            this.lblSkinCaption.Location = new System.Drawing.Point(20, 11);
            this.lblSkinCaption.Name = "lblSkinCaption";
            this.lblSkinCaption.Size = new System.Drawing.Size(66, 13);
            this.lblSkinCaption.TabIndex = 3;
            this.lblSkinCaption.Text = "lblSkinCaption";
            // 
            // icbeSkin
            // 
            this.icbeSkin.Location = new System.Drawing.Point(133, 33);
            this.icbeSkin.MenuManager = this.ribbon;
            this.icbeSkin.Name = "icbeSkin";
            this.icbeSkin.Properties.AutoHeight = false;
            this.icbeSkin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeSkin.Properties.LargeImages = this.iclSkinsLarge;
            this.icbeSkin.Size = new System.Drawing.Size(232, 53);
            this.icbeSkin.TabIndex = 1;
            // 
            // iclSkinsLarge
            // 
            this.iclSkinsLarge.ImageSize = new System.Drawing.Size(70, 36);
            this.iclSkinsLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclSkinsLarge.ImageStream")));
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.lblLanguageCaption);
            this.panelControl2.Controls.Add(this.icbeLanguage);
            this.panelControl2.Location = new System.Drawing.Point(6, 114);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(375, 100);
            this.panelControl2.TabIndex = 9;
            // 
            // lblLanguageCaption
            // 
            this.lblLanguageCaption.Location = new System.Drawing.Point(20, 11);
            this.lblLanguageCaption.Name = "lblLanguageCaption";
            this.lblLanguageCaption.Size = new System.Drawing.Size(94, 13);
            this.lblLanguageCaption.TabIndex = 4;
            this.lblLanguageCaption.Text = "lblLanguageCaption";
            // 
            // icbeLanguage
            // 
            this.icbeLanguage.Location = new System.Drawing.Point(133, 33);
            this.icbeLanguage.MenuManager = this.ribbon;
            this.icbeLanguage.Name = "icbeLanguage";
            this.icbeLanguage.Properties.AutoHeight = false;
            this.icbeLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icbeLanguage.Properties.LargeImages = this.iclFlagsLarge;
            this.icbeLanguage.Size = new System.Drawing.Size(232, 53);
            this.icbeLanguage.TabIndex = 2;
            this.icbeLanguage.SelectedIndexChanged += new System.EventHandler(this.icbeLanguage_SelectedIndexChanged);
            // 
            // iclFlagsLarge
            // 
            this.iclFlagsLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.iclFlagsLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclFlagsLarge.ImageStream")));
            this.iclFlagsLarge.Images.SetKeyName(0, "flag_germany32.png");
            this.iclFlagsLarge.Images.SetKeyName(1, "flag_great_britain32.png");
            this.iclFlagsLarge.Images.SetKeyName(2, "flag_poland32.png");
            this.iclFlagsLarge.Images.SetKeyName(3, "flag_france32.png");
            this.iclFlagsLarge.Images.SetKeyName(4, "flag_hungary32.png");
            this.iclFlagsLarge.Images.SetKeyName(5, "flag_italy32.png");
            this.iclFlagsLarge.Images.SetKeyName(6, "flag_slovakia32.png");
            // 
            // xtpConnectivity
            // 
            this.xtpConnectivity.Controls.Add(this.panelControl7);
            this.xtpConnectivity.Controls.Add(this.panelControl5);
            this.xtpConnectivity.ImageIndex = 1;
            this.xtpConnectivity.Name = "xtpConnectivity";
            this.xtpConnectivity.Size = new System.Drawing.Size(387, 371);
            this.xtpConnectivity.Text = "xtpConnectivity";
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.Controls.Add(this.chkMonitorEthernetBroadcastPort);
            this.panelControl7.Controls.Add(this.mceEthernetBroadcastPort);
            this.panelControl7.Controls.Add(this.lblEthernetBroadcastPortCaption);
            this.panelControl7.Controls.Add(this.lblEthernetCaption);
            this.panelControl7.Location = new System.Drawing.Point(6, 156);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(375, 100);
            this.panelControl7.TabIndex = 11;
            // 
            // chkMonitorEthernetBroadcastPort
            // 
            this.chkMonitorEthernetBroadcastPort.Location = new System.Drawing.Point(130, 30);
            this.chkMonitorEthernetBroadcastPort.MenuManager = this.ribbon;
            this.chkMonitorEthernetBroadcastPort.Name = "chkMonitorEthernetBroadcastPort";
            this.chkMonitorEthernetBroadcastPort.Properties.Caption = "chkMonitorEthernetBroadcastPort";
            this.chkMonitorEthernetBroadcastPort.Size = new System.Drawing.Size(232, 19);
            this.chkMonitorEthernetBroadcastPort.TabIndex = 9;
            this.chkMonitorEthernetBroadcastPort.CheckedChanged += new System.EventHandler(this.chkMonitorEthernetBroadcastPort_CheckedChanged);
            // 
            // mceEthernetBroadcastPort
            // 
            this.mceEthernetBroadcastPort.DecimalPlaces = 0;
            this.mceEthernetBroadcastPort.FloatValue = false;
            this.mceEthernetBroadcastPort.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mceEthernetBroadcastPort.Location = new System.Drawing.Point(277, 52);
            this.mceEthernetBroadcastPort.MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.mceEthernetBroadcastPort.MenuManager = this.ribbon;
            this.mceEthernetBroadcastPort.MinimumValue = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.mceEthernetBroadcastPort.Name = "mceEthernetBroadcastPort";
            this.mceEthernetBroadcastPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mceEthernetBroadcastPort.Properties.UseDefaultMode = true;
            this.mceEthernetBroadcastPort.RangeEnforcementMode = 0;
            this.mceEthernetBroadcastPort.Size = new System.Drawing.Size(85, 20);
            this.mceEthernetBroadcastPort.TabIndex = 9;
            this.mceEthernetBroadcastPort.ValueChanged += new System.EventHandler(this.mceEthernetBroadcastPort_ValueChanged);
            // 
            // lblEthernetBroadcastPortCaption
            // 
            this.lblEthernetBroadcastPortCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEthernetBroadcastPortCaption.Location = new System.Drawing.Point(132, 55);
            this.lblEthernetBroadcastPortCaption.Name = "lblEthernetBroadcastPortCaption";
            this.lblEthernetBroadcastPortCaption.Size = new System.Drawing.Size(139, 13);
            this.lblEthernetBroadcastPortCaption.TabIndex = 5;
            this.lblEthernetBroadcastPortCaption.Text = "lblEthernetBroadcastPortCaption";
            // 
            // lblEthernetCaption
            // 
            this.lblEthernetCaption.Location = new System.Drawing.Point(20, 15);
            this.lblEthernetCaption.Name = "lblEthernetCaption";
            this.lblEthernetCaption.Size = new System.Drawing.Size(89, 13);
            this.lblEthernetCaption.TabIndex = 8;
            this.lblEthernetCaption.Text = "lblEthernetCaption";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Controls.Add(this.chkSaveDataLoggerDateInProfiles);
            this.panelControl5.Controls.Add(this.chkRememberDevicesOnQuit);
            this.panelControl5.Controls.Add(this.chkAlwaysAddNewDevices);
            this.panelControl5.Controls.Add(this.chkAlwayOpenConfigForm);
            this.panelControl5.Controls.Add(this.lblNewDevicesCaption);
            this.panelControl5.Location = new System.Drawing.Point(6, 8);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(375, 142);
            this.panelControl5.TabIndex = 12;
            // 
            // chkSaveDataLoggerDateInProfiles
            // 
            this.chkSaveDataLoggerDateInProfiles.Location = new System.Drawing.Point(53, 117);
            this.chkSaveDataLoggerDateInProfiles.MenuManager = this.ribbon;
            this.chkSaveDataLoggerDateInProfiles.Name = "chkSaveDataLoggerDateInProfiles";
            this.chkSaveDataLoggerDateInProfiles.Properties.AutoHeight = false;
            this.chkSaveDataLoggerDateInProfiles.Properties.Caption = "chkSaveDataLoggerDateInProfiles";
            this.chkSaveDataLoggerDateInProfiles.Size = new System.Drawing.Size(305, 19);
            this.chkSaveDataLoggerDateInProfiles.TabIndex = 5;
            this.chkSaveDataLoggerDateInProfiles.CheckedChanged += new System.EventHandler(this.chkSaveDataLoggerDateInProfiles_CheckedChanged);
            // 
            // chkRememberDevicesOnQuit
            // 
            this.chkRememberDevicesOnQuit.Location = new System.Drawing.Point(53, 92);
            this.chkRememberDevicesOnQuit.MenuManager = this.ribbon;
            this.chkRememberDevicesOnQuit.Name = "chkRememberDevicesOnQuit";
            this.chkRememberDevicesOnQuit.Properties.AutoHeight = false;
            this.chkRememberDevicesOnQuit.Properties.Caption = "chkRememberDevicesOnQuit";
            this.chkRememberDevicesOnQuit.Size = new System.Drawing.Size(305, 19);
            this.chkRememberDevicesOnQuit.TabIndex = 4;
            this.chkRememberDevicesOnQuit.CheckedChanged += new System.EventHandler(this.chkRememberDevicesOnQuit_CheckedChanged);
            // 
            // chkAlwaysAddNewDevices
            // 
            this.chkAlwaysAddNewDevices.Location = new System.Drawing.Point(53, 39);
            this.chkAlwaysAddNewDevices.MenuManager = this.ribbon;
            this.chkAlwaysAddNewDevices.Name = "chkAlwaysAddNewDevices";
            this.chkAlwaysAddNewDevices.Properties.AutoHeight = false;
            this.chkAlwaysAddNewDevices.Properties.Caption = "chkAlwaysAddNewUsbDevices";
            this.chkAlwaysAddNewDevices.Size = new System.Drawing.Size(305, 19);
            this.chkAlwaysAddNewDevices.TabIndex = 3;
            this.chkAlwaysAddNewDevices.CheckedChanged += new System.EventHandler(this.chkAlwaysAddNewUsbDevices_CheckedChanged);
            // 
            // chkAlwayOpenConfigForm
            // 
            this.chkAlwayOpenConfigForm.Location = new System.Drawing.Point(53, 64);
            this.chkAlwayOpenConfigForm.MenuManager = this.ribbon;
            this.chkAlwayOpenConfigForm.Name = "chkAlwayOpenConfigForm";
            this.chkAlwayOpenConfigForm.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAlwayOpenConfigForm.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.chkAlwayOpenConfigForm.Properties.AutoHeight = false;
            this.chkAlwayOpenConfigForm.Properties.Caption = "chkAlwayOpenConfigForm";
            this.chkAlwayOpenConfigForm.Size = new System.Drawing.Size(305, 22);
            this.chkAlwayOpenConfigForm.TabIndex = 1;
            this.chkAlwayOpenConfigForm.CheckedChanged += new System.EventHandler(this.chkAlwayOpenConfigForm_CheckedChanged);
            // 
            // lblNewDevicesCaption
            // 
            this.lblNewDevicesCaption.Location = new System.Drawing.Point(20, 11);
            this.lblNewDevicesCaption.Name = "lblNewDevicesCaption";
            this.lblNewDevicesCaption.Size = new System.Drawing.Size(105, 13);
            this.lblNewDevicesCaption.TabIndex = 3;
            this.lblNewDevicesCaption.Text = "lblNewDevicesCaption";
            // 
            // xtpChart
            // 
            this.xtpChart.Controls.Add(this.panelControl12);
            this.xtpChart.Controls.Add(this.pnlDefaultCrosshairSettings);
            this.xtpChart.Controls.Add(this.panelControl8);
            this.xtpChart.ImageIndex = 2;
            this.xtpChart.Name = "xtpChart";
            this.xtpChart.Size = new System.Drawing.Size(387, 371);
            this.xtpChart.Text = "xtpChart";
            // 
            // pnlDefaultCrosshairSettings
            // 
            this.pnlDefaultCrosshairSettings.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlDefaultCrosshairSettings.Appearance.Options.UseBackColor = true;
            this.pnlDefaultCrosshairSettings.Controls.Add(this.chkShowCrosshairTimestamp);
            this.pnlDefaultCrosshairSettings.Controls.Add(this.chkShowCrosshairData);
            this.pnlDefaultCrosshairSettings.Controls.Add(this.lblDefaultCrosshairSettings);
            this.pnlDefaultCrosshairSettings.Location = new System.Drawing.Point(6, 114);
            this.pnlDefaultCrosshairSettings.Name = "pnlDefaultCrosshairSettings";
            this.pnlDefaultCrosshairSettings.Size = new System.Drawing.Size(375, 100);
            this.pnlDefaultCrosshairSettings.TabIndex = 27;
            // 
            // chkShowCrosshairTimestamp
            // 
            this.chkShowCrosshairTimestamp.Location = new System.Drawing.Point(130, 65);
            this.chkShowCrosshairTimestamp.MenuManager = this.ribbon;
            this.chkShowCrosshairTimestamp.Name = "chkShowCrosshairTimestamp";
            this.chkShowCrosshairTimestamp.Properties.Caption = "chkShowCrosshairTimestamp";
            this.chkShowCrosshairTimestamp.Size = new System.Drawing.Size(225, 19);
            this.chkShowCrosshairTimestamp.TabIndex = 13;
            this.chkShowCrosshairTimestamp.CheckedChanged += new System.EventHandler(this.chkShowCrosshairTimestamp_CheckedChanged);
            // 
            // chkShowCrosshairData
            // 
            this.chkShowCrosshairData.Location = new System.Drawing.Point(130, 40);
            this.chkShowCrosshairData.MenuManager = this.ribbon;
            this.chkShowCrosshairData.Name = "chkShowCrosshairData";
            this.chkShowCrosshairData.Properties.Caption = "chkShowCrosshairData";
            this.chkShowCrosshairData.Size = new System.Drawing.Size(225, 19);
            this.chkShowCrosshairData.TabIndex = 12;
            this.chkShowCrosshairData.CheckedChanged += new System.EventHandler(this.chkShowCrosshairData_CheckedChanged);
            // 
            // lblDefaultCrosshairSettings
            // 
            this.lblDefaultCrosshairSettings.Location = new System.Drawing.Point(21, 15);
            this.lblDefaultCrosshairSettings.Name = "lblDefaultCrosshairSettings";
            this.lblDefaultCrosshairSettings.Size = new System.Drawing.Size(129, 13);
            this.lblDefaultCrosshairSettings.TabIndex = 11;
            this.lblDefaultCrosshairSettings.Text = "lblDefaultCrosshairSettings";
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.Controls.Add(this.cbeDefaultAverageThreshold);
            this.panelControl8.Controls.Add(this.lblDefaultAverageThresholdCaption);
            this.panelControl8.Controls.Add(this.lblChartCaption);
            this.panelControl8.Location = new System.Drawing.Point(6, 8);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(375, 100);
            this.panelControl8.TabIndex = 26;
            // 
            // cbeDefaultAverageThreshold
            // 
            this.cbeDefaultAverageThreshold.Location = new System.Drawing.Point(201, 33);
            this.cbeDefaultAverageThreshold.MenuManager = this.ribbon;
            this.cbeDefaultAverageThreshold.Name = "cbeDefaultAverageThreshold";
            this.cbeDefaultAverageThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDefaultAverageThreshold.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDefaultAverageThreshold.Size = new System.Drawing.Size(85, 20);
            this.cbeDefaultAverageThreshold.TabIndex = 13;
            this.cbeDefaultAverageThreshold.SelectedIndexChanged += new System.EventHandler(this.cbeDefaultAverageThreshold_SelectedIndexChanged);
            // 
            // lblDefaultAverageThresholdCaption
            // 
            this.lblDefaultAverageThresholdCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDefaultAverageThresholdCaption.Location = new System.Drawing.Point(56, 37);
            this.lblDefaultAverageThresholdCaption.Name = "lblDefaultAverageThresholdCaption";
            this.lblDefaultAverageThresholdCaption.Size = new System.Drawing.Size(139, 13);
            this.lblDefaultAverageThresholdCaption.TabIndex = 10;
            this.lblDefaultAverageThresholdCaption.Text = "lblDefaultAverageThresholdCaption";
            // 
            // lblChartCaption
            // 
            this.lblChartCaption.Location = new System.Drawing.Point(21, 15);
            this.lblChartCaption.Name = "lblChartCaption";
            this.lblChartCaption.Size = new System.Drawing.Size(74, 13);
            this.lblChartCaption.TabIndex = 11;
            this.lblChartCaption.Text = "lblChartCaption";
            // 
            // xtpConfiguration
            // 
            this.xtpConfiguration.Controls.Add(this.panelControl10);
            this.xtpConfiguration.Controls.Add(this.panelControl4);
            this.xtpConfiguration.ImageIndex = 3;
            this.xtpConfiguration.Name = "xtpConfiguration";
            this.xtpConfiguration.Size = new System.Drawing.Size(387, 371);
            this.xtpConfiguration.Text = "xtpConfiguration";
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.Controls.Add(this.bteGlobalDatabaseDirectory);
            this.panelControl10.Controls.Add(this.lblGlobalDatabaseDirectory);
            this.panelControl10.Location = new System.Drawing.Point(6, 103);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(375, 66);
            this.panelControl10.TabIndex = 12;
            // 
            // bteGlobalDatabaseDirectory
            // 
            this.bteGlobalDatabaseDirectory.Location = new System.Drawing.Point(55, 30);
            this.bteGlobalDatabaseDirectory.MenuManager = this.ribbon;
            this.bteGlobalDatabaseDirectory.Name = "bteGlobalDatabaseDirectory";
            this.bteGlobalDatabaseDirectory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteGlobalDatabaseDirectory.Size = new System.Drawing.Size(303, 20);
            this.bteGlobalDatabaseDirectory.TabIndex = 3;
            this.bteGlobalDatabaseDirectory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteGlobalDatabaseDirectory_ButtonClick);
            this.bteGlobalDatabaseDirectory.TextChanged += new System.EventHandler(this.bteGlobalDatabaseDirectory_TextChanged);
            this.bteGlobalDatabaseDirectory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.bteGlobalDatabaseDirectory_KeyUp);
            // 
            // lblGlobalDatabaseDirectory
            // 
            this.lblGlobalDatabaseDirectory.Location = new System.Drawing.Point(20, 11);
            this.lblGlobalDatabaseDirectory.Name = "lblGlobalDatabaseDirectory";
            this.lblGlobalDatabaseDirectory.Size = new System.Drawing.Size(129, 13);
            this.lblGlobalDatabaseDirectory.TabIndex = 2;
            this.lblGlobalDatabaseDirectory.Text = "lblGlobalDatabaseDirectory";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Controls.Add(this.chkMonitorDatabases);
            this.panelControl4.Controls.Add(this.lblConfigurationCaption);
            this.panelControl4.Controls.Add(this.chkAlwaysAutoSubmit);
            this.panelControl4.Location = new System.Drawing.Point(6, 8);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(375, 89);
            this.panelControl4.TabIndex = 11;
            // 
            // chkMonitorDatabases
            // 
            this.chkMonitorDatabases.Location = new System.Drawing.Point(53, 55);
            this.chkMonitorDatabases.MenuManager = this.ribbon;
            this.chkMonitorDatabases.Name = "chkMonitorDatabases";
            this.chkMonitorDatabases.Properties.AutoHeight = false;
            this.chkMonitorDatabases.Properties.Caption = "chkMonitorDatabases";
            this.chkMonitorDatabases.Size = new System.Drawing.Size(305, 19);
            this.chkMonitorDatabases.TabIndex = 3;
            this.chkMonitorDatabases.CheckedChanged += new System.EventHandler(this.chkMonitorDatabases_CheckedChanged);
            // 
            // lblConfigurationCaption
            // 
            this.lblConfigurationCaption.Location = new System.Drawing.Point(20, 11);
            this.lblConfigurationCaption.Name = "lblConfigurationCaption";
            this.lblConfigurationCaption.Size = new System.Drawing.Size(112, 13);
            this.lblConfigurationCaption.TabIndex = 2;
            this.lblConfigurationCaption.Text = "lblConfigurationCaption";
            // 
            // chkAlwaysAutoSubmit
            // 
            this.chkAlwaysAutoSubmit.Location = new System.Drawing.Point(53, 30);
            this.chkAlwaysAutoSubmit.MenuManager = this.ribbon;
            this.chkAlwaysAutoSubmit.Name = "chkAlwaysAutoSubmit";
            this.chkAlwaysAutoSubmit.Properties.AutoHeight = false;
            this.chkAlwaysAutoSubmit.Properties.Caption = "chkAlwaysAutoSubmit";
            this.chkAlwaysAutoSubmit.Size = new System.Drawing.Size(305, 19);
            this.chkAlwaysAutoSubmit.TabIndex = 0;
            this.chkAlwaysAutoSubmit.CheckedChanged += new System.EventHandler(this.chkAlwaysAutoSubmit_CheckedChanged);
            // 
            // xtpMisc
            // 
            this.xtpMisc.Controls.Add(this.panelControl11);
            this.xtpMisc.Controls.Add(this.panelControl6);
            this.xtpMisc.ImageIndex = 4;
            this.xtpMisc.Name = "xtpMisc";
            this.xtpMisc.Size = new System.Drawing.Size(387, 371);
            this.xtpMisc.Text = "xtpMisc";
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.Controls.Add(this.sbtImportSignalPoolFile);
            this.panelControl11.Location = new System.Drawing.Point(6, 114);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(375, 63);
            this.panelControl11.TabIndex = 13;
            // 
            // sbtImportSignalPoolFile
            // 
            this.sbtImportSignalPoolFile.Location = new System.Drawing.Point(20, 17);
            this.sbtImportSignalPoolFile.Name = "sbtImportSignalPoolFile";
            this.sbtImportSignalPoolFile.Size = new System.Drawing.Size(338, 28);
            this.sbtImportSignalPoolFile.TabIndex = 0;
            this.sbtImportSignalPoolFile.Text = "sbtImportSignalPoolFile";
            this.sbtImportSignalPoolFile.Click += new System.EventHandler(this.sbtImportSignalPoolFile_Click);
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.Controls.Add(this.lblPopupValueOutOfRange);
            this.panelControl6.Controls.Add(this.cbePopupOverflowHandlingMode);
            this.panelControl6.Controls.Add(this.lblPopupEditOptionsCaption);
            this.panelControl6.Controls.Add(this.chkClosingPopupAppliesValues);
            this.panelControl6.Location = new System.Drawing.Point(6, 8);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(375, 100);
            this.panelControl6.TabIndex = 12;
            // 
            // lblPopupValueOutOfRange
            // 
            this.lblPopupValueOutOfRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPopupValueOutOfRange.Location = new System.Drawing.Point(55, 55);
            this.lblPopupValueOutOfRange.Name = "lblPopupValueOutOfRange";
            this.lblPopupValueOutOfRange.Size = new System.Drawing.Size(303, 13);
            this.lblPopupValueOutOfRange.TabIndex = 4;
            this.lblPopupValueOutOfRange.Text = "lblPopupValueOutOfRange";
            // 
            // cbePopupOverflowHandlingMode
            // 
            this.cbePopupOverflowHandlingMode.Location = new System.Drawing.Point(55, 74);
            this.cbePopupOverflowHandlingMode.MenuManager = this.ribbon;
            this.cbePopupOverflowHandlingMode.Name = "cbePopupOverflowHandlingMode";
            this.cbePopupOverflowHandlingMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePopupOverflowHandlingMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbePopupOverflowHandlingMode.Size = new System.Drawing.Size(194, 20);
            this.cbePopupOverflowHandlingMode.TabIndex = 3;
            this.cbePopupOverflowHandlingMode.SelectedIndexChanged += new System.EventHandler(this.cbePopupOverflowHandlingMode_SelectedIndexChanged);
            // 
            // lblPopupEditOptionsCaption
            // 
            this.lblPopupEditOptionsCaption.Location = new System.Drawing.Point(20, 11);
            this.lblPopupEditOptionsCaption.Name = "lblPopupEditOptionsCaption";
            this.lblPopupEditOptionsCaption.Size = new System.Drawing.Size(132, 13);
            this.lblPopupEditOptionsCaption.TabIndex = 2;
            this.lblPopupEditOptionsCaption.Text = "lblPopupEditOptionsCaption";
            // 
            // chkClosingPopupAppliesValues
            // 
            this.chkClosingPopupAppliesValues.Location = new System.Drawing.Point(53, 30);
            this.chkClosingPopupAppliesValues.MenuManager = this.ribbon;
            this.chkClosingPopupAppliesValues.Name = "chkClosingPopupAppliesValues";
            this.chkClosingPopupAppliesValues.Properties.AutoHeight = false;
            this.chkClosingPopupAppliesValues.Properties.Caption = "chkClosingPopupAppliesValues";
            this.chkClosingPopupAppliesValues.Size = new System.Drawing.Size(305, 19);
            this.chkClosingPopupAppliesValues.TabIndex = 0;
            this.chkClosingPopupAppliesValues.CheckedChanged += new System.EventHandler(this.chkClosingPopupAppliesValues_CheckedChanged);
            // 
            // sbtCancel
            // 
            this.sbtCancel.Location = new System.Drawing.Point(358, 425);
            this.sbtCancel.Margin = new System.Windows.Forms.Padding(1);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(163, 34);
            this.sbtCancel.TabIndex = 25;
            this.sbtCancel.Text = "sbtCancel";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblDatabaseCaption);
            this.panelControl3.Controls.Add(this.chkSkipSqlServerDetection);
            this.panelControl3.Location = new System.Drawing.Point(13, 263);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(375, 100);
            this.panelControl3.TabIndex = 10;
            // 
            // lblDatabaseCaption
            // 
            this.lblDatabaseCaption.Location = new System.Drawing.Point(20, 15);
            this.lblDatabaseCaption.Name = "lblDatabaseCaption";
            this.lblDatabaseCaption.Size = new System.Drawing.Size(93, 13);
            this.lblDatabaseCaption.TabIndex = 8;
            this.lblDatabaseCaption.Text = "lblDatabaseCaption";
            // 
            // chkSkipSqlServerDetection
            // 
            this.chkSkipSqlServerDetection.Location = new System.Drawing.Point(131, 34);
            this.chkSkipSqlServerDetection.MenuManager = this.ribbon;
            this.chkSkipSqlServerDetection.Name = "chkSkipSqlServerDetection";
            this.chkSkipSqlServerDetection.Properties.Caption = "chkSkipSqlServerDetection";
            this.chkSkipSqlServerDetection.Size = new System.Drawing.Size(232, 19);
            this.chkSkipSqlServerDetection.TabIndex = 7;
            this.chkSkipSqlServerDetection.CheckedChanged += new System.EventHandler(this.chkSkipSqlServerDetection_CheckedChanged);
            // 
            // sbtOk
            // 
            this.sbtOk.Location = new System.Drawing.Point(13, 425);
            this.sbtOk.Name = "sbtOk";
            this.sbtOk.Size = new System.Drawing.Size(163, 34);
            this.sbtOk.TabIndex = 6;
            this.sbtOk.Text = "sbtOk";
            this.sbtOk.Click += new System.EventHandler(this.sbtOk_Click);
            // 
            // lblSettingsCaption
            // 
            this.lblSettingsCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblSettingsCaption.Location = new System.Drawing.Point(13, 17);
            this.lblSettingsCaption.Name = "lblSettingsCaption";
            this.lblSettingsCaption.Size = new System.Drawing.Size(150, 19);
            this.lblSettingsCaption.TabIndex = 5;
            this.lblSettingsCaption.Text = "lblSettingsCaption";
            // 
            // iclFlagsSmall
            // 
            this.iclFlagsSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclFlagsSmall.ImageStream")));
            this.iclFlagsSmall.Images.SetKeyName(0, "flag_germany16.png");
            this.iclFlagsSmall.Images.SetKeyName(1, "flag_great_britain16.png");
            this.iclFlagsSmall.Images.SetKeyName(2, "flag_poland16.png");
            this.iclFlagsSmall.Images.SetKeyName(3, "flag_france16.png");
            this.iclFlagsSmall.Images.SetKeyName(4, "flag_hungary16.png");
            this.iclFlagsSmall.Images.SetKeyName(5, "flag_italy16.png");
            this.iclFlagsSmall.Images.SetKeyName(6, "flag_slovakia16.png");
            // 
            // iclSkinsSmall
            // 
            this.iclSkinsSmall.ImageSize = new System.Drawing.Size(32, 17);
            this.iclSkinsSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iclSkinsSmall.ImageStream")));
            // 
            // panelControl12
            // 
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl12.Controls.Add(this.chkAllowReSaving);
            this.panelControl12.Controls.Add(this.lblChartSaving);
            this.panelControl12.Location = new System.Drawing.Point(6, 220);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(375, 69);
            this.panelControl12.TabIndex = 28;
            // 
            // chkAllowReSaving
            // 
            this.chkAllowReSaving.Location = new System.Drawing.Point(130, 40);
            this.chkAllowReSaving.MenuManager = this.ribbon;
            this.chkAllowReSaving.Name = "chkAllowReSaving";
            this.chkAllowReSaving.Properties.Caption = "chkAllowReSaving";
            this.chkAllowReSaving.Size = new System.Drawing.Size(225, 19);
            this.chkAllowReSaving.TabIndex = 12;
            this.chkAllowReSaving.CheckedChanged += new System.EventHandler(this.chkAllowReSaving_CheckedChanged);
            // 
            // lblChartSaving
            // 
            this.lblChartSaving.Location = new System.Drawing.Point(21, 15);
            this.lblChartSaving.Name = "lblChartSaving";
            this.lblChartSaving.Size = new System.Drawing.Size(69, 13);
            this.lblChartSaving.TabIndex = 11;
            this.lblChartSaving.Text = "lblChartSaving";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 522);
            this.ControlBox = false;
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frmSettings";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iclTabIcons)).EndInit();
            this.xtpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTimezone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeSkin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclSkinsLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclFlagsLarge)).EndInit();
            this.xtpConnectivity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitorEthernetBroadcastPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mceEthernetBroadcastPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveDataLoggerDateInProfiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRememberDevicesOnQuit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysAddNewDevices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwayOpenConfigForm.Properties)).EndInit();
            this.xtpChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDefaultCrosshairSettings)).EndInit();
            this.pnlDefaultCrosshairSettings.ResumeLayout(false);
            this.pnlDefaultCrosshairSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCrosshairTimestamp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCrosshairData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDefaultAverageThreshold.Properties)).EndInit();
            this.xtpConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteGlobalDatabaseDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitorDatabases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysAutoSubmit.Properties)).EndInit();
            this.xtpMisc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbePopupOverflowHandlingMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosingPopupAppliesValues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkipSqlServerDetection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclFlagsSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iclSkinsSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.panelControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowReSaving.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private InvisibleRibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeSkin;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeLanguage;
        private DevExpress.Utils.ImageCollection iclSkinsLarge;
        private DevExpress.Utils.ImageCollection iclSkinsSmall;
        private DevExpress.Utils.ImageCollection iclFlagsSmall;
        private DevExpress.Utils.ImageCollection iclFlagsLarge;
        private DevExpress.XtraEditors.SimpleButton sbtOk;
        private DevExpress.XtraEditors.LabelControl lblSettingsCaption;
        private DevExpress.XtraEditors.LabelControl lblLanguageCaption;
        private DevExpress.XtraEditors.LabelControl lblSkinCaption;
        private DevExpress.XtraEditors.CheckEdit chkSkipSqlServerDetection;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblDatabaseCaption;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblConfigurationCaption;
        private DevExpress.XtraEditors.CheckEdit chkAlwayOpenConfigForm;
        private DevExpress.XtraEditors.CheckEdit chkAlwaysAutoSubmit;
        private DevExpress.XtraEditors.SimpleButton sbtCancel;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.CheckEdit chkAlwaysAddNewDevices;
        private DevExpress.XtraEditors.LabelControl lblNewDevicesCaption;
        private DevExpress.XtraEditors.CheckEdit chkRememberDevicesOnQuit;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbePopupOverflowHandlingMode;
        private DevExpress.XtraEditors.LabelControl lblPopupEditOptionsCaption;
        private DevExpress.XtraEditors.CheckEdit chkClosingPopupAppliesValues;
        private DevExpress.XtraEditors.LabelControl lblPopupValueOutOfRange;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl lblEthernetCaption;
        private DevExpress.XtraEditors.LabelControl lblEthernetBroadcastPortCaption;
        private DevExpress.CustomEditors.ModifiedCalcEdit mceEthernetBroadcastPort;
        private DevExpress.XtraEditors.CheckEdit chkSaveDataLoggerDateInProfiles;
        private DevExpress.XtraEditors.CheckEdit chkMonitorEthernetBroadcastPort;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl lblDefaultAverageThresholdCaption;
        private DevExpress.XtraEditors.LabelControl lblChartCaption;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDefaultAverageThreshold;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpGeneral;
        private DevExpress.XtraTab.XtraTabPage xtpConnectivity;
        private DevExpress.XtraTab.XtraTabPage xtpChart;
        private DevExpress.XtraTab.XtraTabPage xtpConfiguration;
        private DevExpress.XtraTab.XtraTabPage xtpMisc;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl lblTimezoneCaption;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTimezone;
        private DevExpress.Utils.ImageCollection iclTabIcons;
        private DevExpress.XtraEditors.CheckEdit chkMonitorDatabases;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.ButtonEdit bteGlobalDatabaseDirectory;
        private DevExpress.XtraEditors.LabelControl lblGlobalDatabaseDirectory;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.SimpleButton sbtImportSignalPoolFile;
        private DevExpress.XtraEditors.PanelControl pnlDefaultCrosshairSettings;
        private DevExpress.XtraEditors.LabelControl lblDefaultCrosshairSettings;
        private DevExpress.XtraEditors.CheckEdit chkShowCrosshairTimestamp;
        private DevExpress.XtraEditors.CheckEdit chkShowCrosshairData;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.CheckEdit chkAllowReSaving;
        private DevExpress.XtraEditors.LabelControl lblChartSaving;
    }
}
