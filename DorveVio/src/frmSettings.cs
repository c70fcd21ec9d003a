/*
 * Runs the settings dialog, where the user edits application options on five tabs while the shared
 * `Global` settings stay untouched until the caller decides. The constructor fills every control
 * from `Global`. The designer-wired change handlers copy each control's value into a matching
 * `_new…` field and call `checkForChanges`, which enables OK only while at least one pending value
 * differs from `Global`. OK sets `Saved` and closes, Cancel closes with `Saved` false, and the
 * read-only properties hand the pending values to whoever opened the form. The one action that
 * acts at once is the signal pool import: it runs `importSignalPoolFile` on a separate thread
 * behind a wait dialog, replaces `Global.SignalPoolTable` and rewrites the workspace `Signals`
 * directory.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmSettings : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Class members

        private bool _restart = false;
        /// <summary>
        /// Becomes true only in `sbtOk_Click` and false in `sbtCancel_Click`; read through `Saved`.
        /// </summary>
        private bool _saved = false;
        /// <summary>
        /// Starts empty but is replaced in the constructor by the current skin name, so an
        /// untouched dialog compares equal to `Global.Skin.Name`.
        /// </summary>
        private string _newSkin = "";
        private string _newLanguage = "";
        /// <summary>
        /// Captured in the constructor before any error colouring, so
        /// `bteGlobalDatabaseDirectory_TextChanged` can turn the box back from red to its original
        /// colour.
        /// </summary>
        private Color _normalBackColor;
        /// <summary>
        /// The `_new…` fields hold pending values; `checkForChanges` compares each one with its
        /// `Global` counterpart, and the public properties expose them after the form closes.
        /// </summary>
        private bool _newSqlServerDetectionSkipSetting;
        private bool _newAutoSubmitSetting;
        private bool _newAutoOpenConfigWindowSetting;
        private bool _newAutoConnectUsbDevicesSetting;
        private bool _newRememberDevicesOnQuitSetting;
        private bool _newSaveDataLoggerDateToProfiles;
        private bool _newMonitorDBsSetting = true;
        private bool _newClosingPopupAppliesValue;
        private int _newPopupOverflowHandlingMode;
        /// <summary>
        /// The initial 30303 and true are overwritten by the constructor with `Global`'s port and
        /// listen flag.
        /// </summary>
        private int _newEthernetBroadcastPort = 30303;
        private bool _newEthernetBroadcastListen = true;
        private int _newDefaultAverageThreshold;
        private int _newUtcDifference;
        private string _newGlobalDatabaseDirectory = "";
        private bool _newShowCrosshairData;
        private bool _newShowCrosshairTimestamp;
        private bool _newAllowReSaving;

        private string _signalPoolFile;
        /// <summary>
        /// Set on the UI thread in `sbtImportSignalPoolFile_Click` before the import thread is
        /// created, and read by `importSignalPoolFile` on that thread.
        /// </summary>
        private string _signalPoolLocation;

        /// <summary>
        /// Modal wait dialog for the signal pool import; it is disposed as soon as `ShowDialog`
        /// returns.
        /// </summary>
        frmWaiting _waitForm;

        private bool _signalFilePoolSuccessfullyParsed = false;

        #endregion

        #region Class constructors

        /// <summary>
        /// Order matters here: `InitializeComponent` wires the designer's change handlers, so each
        /// control assignment below also writes a pending field. `InitLanguage` must run before the
        /// overflow-mode selection because it creates that combo's items.
        /// </summary>
        public frmSettings()
		{
			InitializeComponent();
            InitLanguage();
            this.InitSkinGallery();
            this.InitLanguageGallery();

            // Init form
            this.Size = new Size(550, 532);
            // Equal minimum and maximum sizes fix the window at 550 by 532.
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
            // Read before any handler can colour the box red, so this is the editor's normal
            // colour.
            _normalBackColor = bteGlobalDatabaseDirectory.BackColor;
            chkSkipSqlServerDetection.Checked = Global.SkipSqlServerDetection;
            chkAlwayOpenConfigForm.Checked = Global.AutoOpenConfigWindows;
            chkAlwaysAutoSubmit.Checked = Global.AutoSubmitModeIsStandard ? true : false;
            chkMonitorDatabases.Checked = Global.MonitorDatabaseStatus ? true : false;
            chkAlwaysAddNewDevices.Checked = Global.AutoAddNewUsbDevices ? true : false;
            chkRememberDevicesOnQuit.Checked = Global.RememberDevicesOnQuit ? true : false;
            chkSaveDataLoggerDateInProfiles.Checked = Global.SaveDataLoggerDateToProfiles ? true : false;
            chkClosingPopupAppliesValues.Checked = Global.ClosingPopupAppliesValue ? true : false;
            // Indexes into the two items built by `InitLanguage`, so
            // `Global.PopupOverflowHandingMode` must be 0 or 1.
            cbePopupOverflowHandlingMode.SelectedIndex = Global.PopupOverflowHandingMode;
            
            // Setting the text fires `TextChanged`, which stores the `GetFullPath` form of the
            // path. The resync block below replaces it with the raw `Global` string, so a path
            // that merely normalises differently does not enable OK.
            bteGlobalDatabaseDirectory.Text = Global.GlobalDatabaseConnectionPath;
            chkShowCrosshairData.Checked = Global.ShowCrosshairDataInNewCharts;
            chkShowCrosshairTimestamp.Checked = Global.ShowCrosshairTimestampInNewCharts;
            chkAllowReSaving.Checked = Global.AllowChartReSaving;

            mceEthernetBroadcastPort.initProperties(1, 100000, 1, "", DevExpress.Utils.FormatType.Numeric, "", false);
            mceEthernetBroadcastPort.Properties.DisplayFormat.FormatString = "{0:N0}";
            mceEthernetBroadcastPort.Properties.DisplayFormat.FormatString = mceEthernetBroadcastPort.Properties.EditMask;
            mceEthernetBroadcastPort.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            mceEthernetBroadcastPort.Properties.EditFormat.FormatString = mceEthernetBroadcastPort.Properties.EditMask;
            // A numeric mask of `D0` accepts whole numbers only. `UseMaskAsDisplayFormat` shows
            // the value in the same form when the editor is not focused.
            mceEthernetBroadcastPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            mceEthernetBroadcastPort.Properties.Mask.EditMask = "D0";
            mceEthernetBroadcastPort.Properties.Mask.UseMaskAsDisplayFormat = true;

            chkMonitorEthernetBroadcastPort.Checked = Global.EthernetBroadcastListen;
            // Assigning `Value` raises `ValueChanged`, so `_newEthernetBroadcastPort` receives the
            // port through its handler.
            mceEthernetBroadcastPort.Value = Global.EthernetBroadcastPort;
            // The port editor stays enabled whether or not broadcast monitoring is checked.
            mceEthernetBroadcastPort.Enabled = true;

            // Initialize AverageThreshold dropdownbox
            cbeDefaultAverageThreshold.Properties.Items.Clear();
            // Each pair carries display text and an int value; the selection handler reads the
            // value back with `Convert.ToInt32`.
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("0", 0));
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("100", 100));
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("250", 250));
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("500", 500));
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("1000", 1000));
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("2500", 2500));
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("5000", 5000));
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("10000", 10000));
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("25000", 25000));
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("50000", 50000));
            cbeDefaultAverageThreshold.Properties.Items.Add(new ComboBoxPair("100000", 100000));
            // Selects the item whose value equals the stored threshold. For example, a `Global`
            // value of 2500 selects the sixth item, and the selection handler copies 2500 into
            // `_newDefaultAverageThreshold`.
            foreach (ComboBoxPair cpair in cbeDefaultAverageThreshold.Properties.Items)
            {
                if (Convert.ToInt32(cpair.Value) == Global.DefaultAverageThreshold) 
                {
                    cbeDefaultAverageThreshold.SelectedItem = cpair;
                    break;
                }
            }
            // Fallback when the stored threshold is not in the list. Index 0 is selected and its
            // handler stores 0. Because the resync block below does not reset this field, a stored
            // value such as 300 leaves OK enabled after the final check.
            if (cbeDefaultAverageThreshold.SelectedIndex < 0)
            {
                cbeDefaultAverageThreshold.SelectedIndex = 0;
            }

            // Initialize timezones
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -12:00", -720));     // GMT -12:00
            // Item values are offsets from GMT in minutes, hours times 60 plus minutes, with the
            // sign of the offset. For example, +05:45 is 5 × 60 + 45 = 345 and −09:30 is −570.
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -11:00", -660));   // GMT -11:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -10:00", -600));     // GMT -10:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -09:30", -570));                                     // West part of french polynesia (GMT -09:30)
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -09:00", -540));         // GMT -09:00        /        Gambier Islands
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -08:00", -480));         // GMT -08:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -07:00", -420));         // GMT -07:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -06:00", -360));         // GMT -06:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -05:00", -300));         // GMT -05:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -04:30", -270));                                     // Venezuela (GMT -04:30)
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -04:00", -240));         // GMT -04:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -03:30", -210));                                     // Newfoundland (GMT -03:30)
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -03:00", -180));         // GMT -03:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -02:30", -150));                                     // Part of East Greenland (GMT -02:30)
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -02:00", -120));         // GMT -02:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT -01:00", -60));          // GMT -01:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT", 0));                   // GMT
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +01:00", 60));           // GMT +01:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +02:00", 120));          // GMT +02:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +03:00", 180));          // GMT +03:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +03:30", 210));                                      // Iran (GMT +03:30)
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +04:00", 240));          // GMT +04:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +04:30", 270));                                      // Afghanistan (GMT +04:30)
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +05:00", 300));          // GMT +05:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +05:30", 330));                                      // India (GMT +05:30) 
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +05:45", 345));                                      // Nepal (GMT +05:45) 
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +06:00", 360));          // GMT +06:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +06:30", 390));                                      // Cocos Islands (GMT +06:30) 
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +07:00", 420));          // GMT +07:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +08:00", 480));          // GMT +08:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +08:45", 525));                                      // Part of western Australia (GMT +08:45)
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +09:00", 540));          // GMT +09:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +09:30", 570));                                      // Central Australia (GMT +09:30)
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +10:00", 600));          // GMT +10:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +10:30", 630));                                      // Lord Howe Island (GMT +10:30)
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +11:00", 660));          // GMT +11:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +11:30", 690));                                      // Norfolk island (GMT +11:30)
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +12:00", 720));          // GMT +12:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +12:45", 765));                                      // Chatham Islands (GMT +12:45) 
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +13:00", 780));          // GMT +13:00
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +13:45", 825));                                      // Chatham Islands (GMT +13:45) 
            cbeTimezone.Properties.Items.Add(new ComboBoxPair("GMT +14:00", 840));          // GMT +14:00
            // With the text editor disabled, only list entries can be chosen, so the selected item
            // is always a `ComboBoxPair` with a minute value.
            cbeTimezone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Matches the stored offset exactly in minutes. For example, `Global.UtcDifference` of
            // 330 selects "GMT +05:30"; a value not in the list matches nothing.
            foreach (ComboBoxPair c in cbeTimezone.Properties.Items)
            {
                if (Convert.ToInt32(c.Value) == Global.UtcDifference)
                {
                    cbeTimezone.SelectedItem = c;
                    break;
                }
            }
            // Falls back to the first entry, −720. The handler stores −720, but the resync block
            // below sets `_newUtcDifference` back to `Global.UtcDifference`, so this fallback
            // alone does not enable OK.
            if (cbeTimezone.SelectedIndex < 0)
            {
                cbeTimezone.SelectedIndex = 0;
            }
            
            // Resync block: it overwrites whatever the handlers stored while the controls were
            // filled with `Global`'s values directly. The data-logger date, default average
            // threshold and allow-re-saving fields are not listed here. They keep the values their
            // handlers stored, or their `false`/0 defaults if those handlers did not run.
            _newLanguage = Global.getApplicationLanguage();
            _newSkin = Global.Skin.Name;
            _newSqlServerDetectionSkipSetting = Global.SkipSqlServerDetection;
            _newAutoOpenConfigWindowSetting = Global.AutoOpenConfigWindows;
            _newAutoSubmitSetting = Global.AutoSubmitModeIsStandard;
            _newMonitorDBsSetting = Global.MonitorDatabaseStatus;
            _newAutoConnectUsbDevicesSetting = Global.AutoAddNewUsbDevices;
            _newRememberDevicesOnQuitSetting = Global.RememberDevicesOnQuit;
            _newClosingPopupAppliesValue = Global.ClosingPopupAppliesValue;
            _newPopupOverflowHandlingMode = Global.PopupOverflowHandingMode;
            _newEthernetBroadcastPort = Global.EthernetBroadcastPort;
            _newEthernetBroadcastListen = Global.EthernetBroadcastListen;
            _newUtcDifference = Global.UtcDifference;
            _newGlobalDatabaseDirectory = Global.GlobalDatabaseConnectionPath;
            _newShowCrosshairData = Global.ShowCrosshairDataInNewCharts;
            _newShowCrosshairTimestamp = Global.ShowCrosshairTimestampInNewCharts;
            
            // Sets the initial state of OK; it is disabled when every pending value matches
            // `Global`.
            this.checkForChanges();
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Subscribed at the end of `InitSkinGallery` rather than in the designer, so the initial
        /// selection made there does not pass through here. The item value is the skin name, and
        /// the null check skips a cleared selection.
        /// </summary>
        private void icbeSkin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (icbeSkin.SelectedItem != null)
            {
                ImageComboBoxItem item = (ImageComboBoxItem)icbeSkin.SelectedItem;
                _newSkin = item.Value.ToString();
                checkForChanges();
            }
        }

        #endregion

        #region utils

        /// <summary>
        /// Replaces the designer's placeholder texts with strings looked up by key through
        /// `Utils.getLocalizedString`. The overflow combo is rebuilt here because its item texts
        /// are localized too.
        /// </summary>
        void InitLanguage()
        {
            this.Text = Utils.getLocalizedString("SETTINGS");
            lblSettingsCaption.Text = Utils.getLocalizedString("SETTINGS");
            lblLanguageCaption.Text = Utils.getLocalizedString("LANGUAGE");
            lblSkinCaption.Text = Utils.getLocalizedString("SKIN");
            sbtOk.Text = Utils.getLocalizedString("OK");
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");
            chkSkipSqlServerDetection.Text = Utils.getLocalizedString("SKIP_SQL_SERVER_DETECTION");
            chkAlwayOpenConfigForm.Text = Utils.getLocalizedString("AUTO_OPEN_CONFIG_WINDOWS");
            chkAlwaysAutoSubmit.Text = Utils.getLocalizedString("ALWAYS_USE_AUTO_SUBMIT");
            chkMonitorDatabases.Text = Utils.getLocalizedString("MONITOR_DATABASES");
            chkAlwaysAddNewDevices.Text = Utils.getLocalizedString("AUTO_ADD_NEW_DEVICES");
            lblConfigurationCaption.Text = Utils.getLocalizedString("CONFIGURATION");
            lblDatabaseCaption.Text = Utils.getLocalizedString("DATABASE");
            lblNewDevicesCaption.Text = Utils.getLocalizedString("DEVICES");
            chkRememberDevicesOnQuit.Text = Utils.getLocalizedString("REMEMBER_DEVICES_ON_QUIT");
            lblPopupEditOptionsCaption.Text = Utils.getLocalizedString("POPUP_EDIT_SETTINGS");
            chkClosingPopupAppliesValues.Text = Utils.getLocalizedString("CLOSING_POPUP_APPLIES_VALUE");
            chkMonitorEthernetBroadcastPort.Text = Utils.getLocalizedString("MONITOR_ETHERNET_BROADCAST_PORT");
            lblEthernetBroadcastPortCaption.Text = Utils.getLocalizedString("ETHERNET_BROADCAST_PORT");

            // Clearing and re-adding keeps exactly two items, so the overflow mode index is 0
            // (apply min/max) or 1 (ignore input).
            cbePopupOverflowHandlingMode.Properties.Items.Clear();
            cbePopupOverflowHandlingMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ON_POPUP_OVERFLOW_APPLY_MINMAX_VALUE"), "0"));
            cbePopupOverflowHandlingMode.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("ON_POPUP_OVERFLOW_IGNORE_INPUT"), "1"));
            // Selecting index 0 runs the designer-wired handler, which stores 0 as the pending
            // mode. The constructor then selects the stored mode.
            cbePopupOverflowHandlingMode.SelectedIndex = 0;
            lblPopupValueOutOfRange.Text = Utils.getLocalizedString("ON_POPUP_RANGE_ERROR");

            lblEthernetBroadcastPortCaption.Text = Utils.getLocalizedString("ETHERNET_BROADCAST_PORT");
            lblEthernetCaption.Text = Utils.getLocalizedString("ETHERNET_SETTINGS");
            chkSaveDataLoggerDateInProfiles.Text = Utils.getLocalizedString("SAVE_LOGGER_DATE_TO_PROFILES");
            lblChartCaption.Text = Utils.getLocalizedString("VISUALISATION");
            lblDefaultAverageThresholdCaption.Text = Utils.getLocalizedString("DEFAULT_AVERAGE_THRESHOLD");
            lblDefaultCrosshairSettings.Text = Utils.getLocalizedString("DEFAULT_CROSSHAIR_SETTINGS");
            // These two captions are built from two localized words joined by a space, not from a
            // single key.
            chkShowCrosshairData.Text = Utils.getLocalizedString("CAPTION") + " " + Utils.getLocalizedString("VISIBLE");
            chkShowCrosshairTimestamp.Text = Utils.getLocalizedString("TIMESTAMP") + " " + Utils.getLocalizedString("VISIBLE");
            lblTimezoneCaption.Text = Utils.getLocalizedString("TIMEZONE");

            xtpGeneral.Text = Utils.getLocalizedString("GENERAL");
            xtpConnectivity.Text = Utils.getLocalizedString("CONNECTIVITY");
            xtpChart.Text = Utils.getLocalizedString("VISUALISATION");
            xtpConfiguration.Text = Utils.getLocalizedString("CONFIGURATION");
            xtpMisc.Text = Utils.getLocalizedString("MISC");
            lblGlobalDatabaseDirectory.Text = Utils.getLocalizedString("GLOBAL_DATABASE_DIRECTORY");

            sbtImportSignalPoolFile.Text = Utils.getLocalizedString("IMPORT_SIGNAL_POOL_FILE");
            lblChartSaving.Text = Utils.getLocalizedString("CHART_SAVING");
            chkAllowReSaving.Text = Utils.getLocalizedString("ALLOW_RE_SAVING");
        }

        /// <summary>
        /// Builds the skin picker from every skin the skin manager knows. For each skin it paints
        /// small and large preview images with an off-screen button and adds an item whose value is
        /// the skin name.
        /// </summary>
        void InitSkinGallery()
        {
            icbeSkin.Properties.Items.Clear();
            // The bonus skins are registered before the enumeration so that they appear in
            // `SkinManager.Default.Skins`.
            BonusSkins.Register();
            // This button is never shown; it only supplies a look-and-feel painter, and its skin
            // is switched on each loop pass before the previews are drawn.
            SimpleButton button = new SimpleButton();
            int index = 0, selectedIndex = 0;
            foreach (SkinContainer skinContainer in SkinManager.Default.Skins)
            {
                button.LookAndFeel.SetSkinStyle(skinContainer.SkinName);
                // create images for skins
                iclSkinsSmall.Images.Add((Image)this.GetSkinImage(button, 32, 17, 2), skinContainer.SkinName);
                iclSkinsLarge.Images.Add((Image)this.GetSkinImage(button, 70, 36, 5), skinContainer.SkinName);
                // add items into image combo box
                ImageComboBoxItem item = new ImageComboBoxItem();
                item.Description = skinContainer.SkinName;
                item.Value = skinContainer.SkinName;
                item.ImageIndex = index;
                // Remembers the list position of the skin currently in use; if no name matches,
                // position 0 is used.
                if (Global.Skin.Name == skinContainer.SkinName)
                    selectedIndex = index;
                icbeSkin.Properties.Items.Add(item);
                index++;
            }
            // A selection is made only if the editor has none yet. This happens before the handler
            // is attached on the next line, so it does not alter `_newSkin`.
            if (icbeSkin.SelectedItem == null)
                icbeSkin.SelectedIndex = selectedIndex;
            icbeSkin.SelectedIndexChanged += new EventHandler(icbeSkin_SelectedIndexChanged);
        }

        /// <summary>
        /// Paints a skin preview. The group-panel background and border fill the whole bitmap, then
        /// a button is drawn inset by `indent` on every side. For the large preview, 70×36 with
        /// indent 5 gives a button at (5,5) sized 60×26; for the small one, 32×17 with indent 2
        /// gives (2,2) sized 28×13.
        /// </summary>
        private Bitmap GetSkinImage(SimpleButton button, int width, int height, int indent)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                StyleObjectInfoArgs e = new StyleObjectInfoArgs(new GraphicsCache(g));
                e.Bounds = new Rectangle(0, 0, width, height);
                button.LookAndFeel.Painter.GroupPanel.DrawObject(e);
                button.LookAndFeel.Painter.Border.DrawObject(e);
                e.Bounds = new Rectangle(indent, indent, width - indent * 2, height - indent * 2);
                button.LookAndFeel.Painter.Button.DrawObject(e);
            }
            return image;
        }
        
        /// <summary>
        /// List order is German, English, French, Polish, Hungarian, Italian, Slovak, but
        /// `ImageIndex` follows the flag order in `iclFlagsLarge`. That is why French uses image 3
        /// and Polish image 2 while their list positions are 2 and 3. `SelectedIndex` uses list
        /// positions, so adding or moving a language means updating both numbers.
        /// </summary>
        void InitLanguageGallery()
        {
            icbeLanguage.Properties.Items.Clear();
            // german
            ImageComboBoxItem item = new ImageComboBoxItem();
            item.Value = "German";
            item.Description = HazelnutLib2.Utils.getLocalizedString("GERMAN");
            item.ImageIndex = 0;
            icbeLanguage.Properties.Items.Add(item);
            // Setting `SelectedIndex` runs the designer-wired language handler, which stores the
            // item value in `_newLanguage` and rechecks OK.
            if (Global.getApplicationLanguage() == "German")
                icbeLanguage.SelectedIndex = 0;
            // english
            item = new ImageComboBoxItem();
            item.Value = "English";
            item.Description = HazelnutLib2.Utils.getLocalizedString("ENGLISH");
            item.ImageIndex = 1;
            icbeLanguage.Properties.Items.Add(item);
            if (Global.getApplicationLanguage() == "English")
                icbeLanguage.SelectedIndex = 1;
            // french
            item = new ImageComboBoxItem();
            item.Value = "French";
            item.Description = HazelnutLib2.Utils.getLocalizedString("FRENCH");
            item.ImageIndex = 3;
            icbeLanguage.Properties.Items.Add(item);
            if (Global.getApplicationLanguage() == "French")
                icbeLanguage.SelectedIndex = 2;
            // polish
            item = new ImageComboBoxItem();
            item.Value = "Polish";
            item.Description = HazelnutLib2.Utils.getLocalizedString("POLISH");
            item.ImageIndex = 2;
            icbeLanguage.Properties.Items.Add(item);
            if (Global.getApplicationLanguage() == "Polish")
                icbeLanguage.SelectedIndex = 3;
            // hungarian
            item = new ImageComboBoxItem();
            item.Value = "Hungarian";
            item.Description = HazelnutLib2.Utils.getLocalizedString("HUNGARIAN");
            item.ImageIndex = 4;
            icbeLanguage.Properties.Items.Add(item);
            if (Global.getApplicationLanguage() == "Hungarian")
                icbeLanguage.SelectedIndex = 4;
            // italian
            item = new ImageComboBoxItem();
            item.Value = "Italian";
            item.Description = HazelnutLib2.Utils.getLocalizedString("ITALIAN");
            item.ImageIndex = 5;
            icbeLanguage.Properties.Items.Add(item);
            if (Global.getApplicationLanguage() == "Italian")
                icbeLanguage.SelectedIndex = 5;
            // slovak
            item = new ImageComboBoxItem();
            item.Value = "Slovak";
            item.Description = HazelnutLib2.Utils.getLocalizedString("SLOVAK");
            item.ImageIndex = 6;
            icbeLanguage.Properties.Items.Add(item);
            if (Global.getApplicationLanguage() == "Slovak")
                icbeLanguage.SelectedIndex = 6;
            
            // When the current language matches none of the items, German, the first item, is
            // selected.
            if (icbeLanguage.SelectedItem == null)
                icbeLanguage.SelectedIndex = 0;
        }

        /// <summary>
        /// `EditValue` is the item's fixed English value, such as "French", not the localized
        /// `Description`. That is the form `Global.getApplicationLanguage()` returns for
        /// comparison.
        /// </summary>
        private void icbeLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (icbeLanguage.SelectedItem != null)
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item = (DevExpress.XtraEditors.Controls.ImageComboBoxItem)icbeLanguage.SelectedItem;
                _newLanguage = icbeLanguage.EditValue.ToString();
                checkForChanges();
            }
        }

        /// <summary>
        /// Only OK sets `_saved`, so a caller can tell a confirmed close from a cancelled one.
        /// </summary>
        private void sbtOk_Click(object sender, EventArgs e)
        {
            _saved = true;
            this.Close();
        }

        #endregion

        /// <summary>
        /// Like the other check-box handlers in this class, it copies the new state into its
        /// pending field and re-evaluates whether OK should be enabled.
        /// </summary>
        private void chkSkipSqlServerDetection_CheckedChanged(object sender, EventArgs e)
        {
            _newSqlServerDetectionSkipSetting = chkSkipSqlServerDetection.Checked;
            checkForChanges();
        }

        private void chkAlwaysAutoSubmit_CheckedChanged(object sender, EventArgs e)
        {
            _newAutoSubmitSetting = chkAlwaysAutoSubmit.Checked;
            checkForChanges();
        }

        private void chkMonitorDatabases_CheckedChanged(object sender, EventArgs e)
        {
            _newMonitorDBsSetting = chkMonitorDatabases.Checked;
            checkForChanges();
        }

        private void chkAlwayOpenConfigForm_CheckedChanged(object sender, EventArgs e)
        {
            _newAutoOpenConfigWindowSetting = chkAlwayOpenConfigForm.Checked;
            checkForChanges();
        }

        /// <summary>
        /// The pending fields keep their edited values after Cancel; only `Saved` reports that they
        /// were not confirmed.
        /// </summary>
        private void sbtCancel_Click(object sender, EventArgs e)
        {
            _saved = false;
            this.Close();
        }

        /// <summary>
        /// Recomputed from scratch on every edit, so reverting a change also disables OK again. For
        /// example, ticking auto-submit enables OK, and unticking it (back to the `Global` value)
        /// disables it again. String settings are compared with `!=`, which is exact and
        /// case-sensitive.
        /// </summary>
        private void checkForChanges()
        {
            if (_newLanguage != Global.getApplicationLanguage() ||
                _newSkin != Global.Skin.Name ||
                _newAutoOpenConfigWindowSetting != Global.AutoOpenConfigWindows ||
                _newAutoSubmitSetting != Global.AutoSubmitModeIsStandard ||
                _newMonitorDBsSetting != Global.MonitorDatabaseStatus ||
                _newSqlServerDetectionSkipSetting != Global.SkipSqlServerDetection ||
                _newAutoConnectUsbDevicesSetting != Global.AutoAddNewUsbDevices ||
                _newRememberDevicesOnQuitSetting != Global.RememberDevicesOnQuit ||
                _newSaveDataLoggerDateToProfiles != Global.SaveDataLoggerDateToProfiles ||
                _newClosingPopupAppliesValue != Global.ClosingPopupAppliesValue ||
                _newPopupOverflowHandlingMode != Global.PopupOverflowHandingMode ||
                _newEthernetBroadcastPort != Global.EthernetBroadcastPort ||
                _newEthernetBroadcastListen != Global.EthernetBroadcastListen ||
                _newDefaultAverageThreshold != Global.DefaultAverageThreshold ||
                _newUtcDifference != Global.UtcDifference ||
                _newGlobalDatabaseDirectory != Global.GlobalDatabaseConnectionPath ||
                _newShowCrosshairData != Global.ShowCrosshairDataInNewCharts ||
                _newShowCrosshairTimestamp != Global.ShowCrosshairTimestampInNewCharts ||
                _newAllowReSaving != Global.AllowChartReSaving)
            {
                sbtOk.Enabled = true;
            }
            else
            {
                sbtOk.Enabled = false;
            }
        }

        private void chkAlwaysAddNewUsbDevices_CheckedChanged(object sender, EventArgs e)
        {
            _newAutoConnectUsbDevicesSetting = chkAlwaysAddNewDevices.Checked;
            checkForChanges();
        }

        private void chkRememberDevicesOnQuit_CheckedChanged(object sender, EventArgs e)
        {
            _newRememberDevicesOnQuitSetting = chkRememberDevicesOnQuit.Checked;
            checkForChanges();
        }

        private void chkClosingPopupAppliesValues_CheckedChanged(object sender, EventArgs e)
        {
            _newClosingPopupAppliesValue = chkClosingPopupAppliesValues.Checked;
            checkForChanges();
        }

        /// <summary>
        /// Stores the list position, not the item's string value: 0 for the apply-min/max item and
        /// 1 for the ignore-input item.
        /// </summary>
        private void cbePopupOverflowHandlingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            _newPopupOverflowHandlingMode = cbePopupOverflowHandlingMode.SelectedIndex;
            checkForChanges();
        }

        /// <summary>
        /// This property and those below return the pending values whether the form closed through
        /// OK or Cancel, so check `Saved` before using them.
        /// </summary>
        public string NewLanguage
        {
            get 
            {
                return _newLanguage;
            }
        }

        public string NewSkin
        {
            get 
            {
                return _newSkin;
            }
        }
        
        public bool NewSqlServerDetectionSkipSetting
        {
            get 
            {
                return _newSqlServerDetectionSkipSetting;
            }
        }

        public bool NewAlwaysAutoSubmitSetting
        {
            get
            {
                return _newAutoSubmitSetting;
            }
        }

        public bool NewMonitorDatabasesSetting
        {
            get
            {
                return _newMonitorDBsSetting;
            }
        }

        public bool NewAutoOpenConfigWindowsSetting
        {
            get
            {
                return _newAutoOpenConfigWindowSetting;
            }
        }

        public bool NewAutoConnectUsbDevicesSetting
        {
            get
            {
                return _newAutoConnectUsbDevicesSetting;
            }
        }

        public bool NewRememberDevicesOnQuitSetting
        {
            get
            {
                return _newRememberDevicesOnQuitSetting;
            }
        }

        public bool NewSaveDataLoggerDateToProfiles
        {
            get 
            {
                return _newSaveDataLoggerDateToProfiles;
            }
        }

        public string NewGlobalDatabaseDirectory
        {
            get 
            {
                return _newGlobalDatabaseDirectory;
            }
        }

        public bool ClosingPopupAppliesValue
        {
            get 
            {
                return _newClosingPopupAppliesValue;
            }
        }

        /// <summary>
        /// Returns the combo position chosen in `cbePopupOverflowHandlingMode`, 0 or 1.
        /// </summary>
        public int PopupOverflowHandlingMode
        {
            get 
            {
                return _newPopupOverflowHandlingMode;
            }
        }

        public int EthernetBroadcastPort
        {
            get 
            {
                return _newEthernetBroadcastPort;
            }
        }

        public bool EthernetBroadcastListen
        {
            get 
            {
                return _newEthernetBroadcastListen;
            }
        }

        public int DefaultAverageThreshold
        {
            get 
            {
                return _newDefaultAverageThreshold;
            }
        }

        /// <summary>
        /// Returns the offset from GMT in minutes, as listed in the timezone combo; for example,
        /// "GMT +05:30" gives 330.
        /// </summary>
        public int UtcDifference
        {
            get 
            {
                return _newUtcDifference;
            }
        }

        public bool Restart
        {
            get 
            {
                return _restart;
            }
        }

        public bool Saved
        {
            get 
            {
                return _saved;
            }
        }

        public bool NewShowCrosshairData
        {
            get 
            {
                return _newShowCrosshairData;
            }
        }

        public bool NewShowCrosshairTimestamp
        {
            get 
            {
                return _newShowCrosshairTimestamp;
            }
        }

        public bool AllowChartReSaving
        {
            get 
            {
                return _newAllowReSaving;
            }
        }

        private void chkSaveDataLoggerDateInProfiles_CheckedChanged(object sender, EventArgs e)
        {
            _newSaveDataLoggerDateToProfiles = chkSaveDataLoggerDateInProfiles.Checked;
            checkForChanges();
        }

        private void chkMonitorEthernetBroadcastPort_CheckedChanged(object sender, EventArgs e)
        {
            _newEthernetBroadcastListen = chkMonitorEthernetBroadcastPort.Checked;
            checkForChanges();
        }

        /// <summary>
        /// `Convert.ToInt32` on a decimal rounds to the nearest whole number, with halves going to
        /// the even one. The `D0` mask already keeps the value whole.
        /// </summary>
        private void mceEthernetBroadcastPort_ValueChanged(object sender, EventArgs e)
        {
            _newEthernetBroadcastPort = Convert.ToInt32(mceEthernetBroadcastPort.Value);
            checkForChanges();
        }

        /// <summary>
        /// `SelectedItem` is null when the selection is cleared, and that case leaves the pending
        /// threshold unchanged.
        /// </summary>
        private void cbeDefaultAverageThreshold_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeDefaultAverageThreshold.SelectedItem != null) 
            {
                _newDefaultAverageThreshold = Convert.ToInt32(((ComboBoxPair)cbeDefaultAverageThreshold.SelectedItem).Value);
                checkForChanges();
            }
        }

        /// <summary>
        /// The null check keeps the last stored offset when the selection is cleared; otherwise the
        /// item's minute value becomes the pending offset.
        /// </summary>
        private void cbeTimezone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeTimezone.SelectedItem != null)
            {
                _newUtcDifference = Convert.ToInt32(((ComboBoxPair)cbeTimezone.SelectedItem).Value);
                checkForChanges();
            }
        }

        /// <summary>
        /// Blank or whitespace-only text is ignored: the pending directory stays as it was and OK
        /// is not rechecked. Other text is normalised with `GetFullPath`, so a relative entry is
        /// resolved against the process's current directory. If `GetFullPath` throws, for example
        /// on invalid characters, the pending value falls back to `Global`'s path and the box turns
        /// red until valid text is entered.
        /// </summary>
        private void bteGlobalDatabaseDirectory_TextChanged(object sender, EventArgs e)
        {
            if (bteGlobalDatabaseDirectory.Text.Trim() != "")
            {
                try
                {
                    string tmp = System.IO.Path.GetFullPath(bteGlobalDatabaseDirectory.Text);
                    _newGlobalDatabaseDirectory = tmp;
                    bteGlobalDatabaseDirectory.BackColor = _normalBackColor;
                }
                catch (Exception)
                {
                    _newGlobalDatabaseDirectory = Global.GlobalDatabaseConnectionPath;
                    bteGlobalDatabaseDirectory.BackColor = System.Drawing.Color.Red;
                }
                checkForChanges();
            }
        }

        /// <summary>
        /// Uses the Windows API Code Pack folder picker where the platform supports it, otherwise
        /// the WinForms `FolderBrowserDialog`. Either way the result is written into the text box,
        /// so `TextChanged` handles validation and the pending value.
        /// </summary>
        private void bteGlobalDatabaseDirectory_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialog.IsPlatformSupported)
            {
                Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult result = Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Cancel;

                using (Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog dlg = new Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog())
                {
                    // Both start locations are the stored directory rather than the text currently
                    // typed, so the picker opens where the saved setting points.
                    dlg.IsFolderPicker = true;
                    dlg.DefaultDirectory = Global.GlobalDatabaseConnectionPath;
                    dlg.InitialDirectory = Global.GlobalDatabaseConnectionPath;

                    result = dlg.ShowDialog();

                    if (result == Microsoft.WindowsAPICodePack.Dialogs.CommonFileDialogResult.Ok)
                    {
                        // A trailing backslash is appended so the folder path ends with a
                        // separator; `GetFullPath` keeps that separator when the text is
                        // normalised.
                        this.bteGlobalDatabaseDirectory.Text = dlg.FileName + "\\";
                    }
                }

            }
            else
            {
                FolderBrowserDialog dlg = new FolderBrowserDialog();
                DialogResult result = DialogResult.Cancel;

                // If the stored path cannot be assigned, the exception is swallowed and the dialog
                // opens at its default location.
                try
                {
                    dlg.SelectedPath = Global.GlobalDatabaseConnectionPath;
                }
                catch (Exception)
                {
                }

                result = dlg.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    this.bteGlobalDatabaseDirectory.Text = dlg.SelectedPath + "\\";
                }
                // Disposed explicitly because this dialog is not wrapped in a `using` block like
                // the other branch.
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Escape restores the stored directory. The resulting `TextChanged` resets the pending
        /// value and the red colouring, unless the stored path is blank, which that handler
        /// ignores.
        /// </summary>
        private void bteGlobalDatabaseDirectory_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.bteGlobalDatabaseDirectory.Text = Global.GlobalDatabaseConnectionPath;
            }
        }

        /// <summary>
        /// Picks a text file and parses it on a separate thread while a modal wait form is shown.
        /// The dialog opens in `Global.LastPath` with a backslash appended.
        /// </summary>
        private void sbtImportSignalPoolFile_Click(object sender, EventArgs e)
        {
            try 
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.InitialDirectory = Global.LastPath + "\\";
                dlg.AddExtension = true;
                dlg.Filter = "Text Files (*.txt)|*.txt|" + Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    _signalPoolLocation = dlg.FileName;
                    // The thread is created here but not started; it is handed to `frmWaiting`,
                    // and `ShowDialog` blocks this handler until that form closes.
                    System.Threading.Thread _importThread = new System.Threading.Thread(new System.Threading.ThreadStart(importSignalPoolFile));
                    _waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("PARSING_SIGNAL_POOL_FILE"), _importThread);
                    _waitForm.StartPosition = FormStartPosition.CenterParent;
                    _waitForm.ShowDialog(this);
                    _waitForm.Dispose();
                }
                dlg.Dispose();
            }
            catch (Exception Ex) 
            {
                // Exceptions from the file dialog or the wait form are caught here and do not
                // leave the handler.
                string Message = "Error trying to load signal pool file >>> " + Ex.Message;
            }
        }

        /// <summary>
        /// Runs on the import thread. If the chosen file no longer exists, nothing happens.
        /// Otherwise the whole file is read with the system default encoding and parsed into
        /// `Global.SignalPoolTable`. Then the workspace `Signals` directory is deleted and
        /// recreated holding a single `SignalPool.dt`.
        /// </summary>
        private void importSignalPoolFile() 
        {
            try 
            {
                // check if file exists
                if (System.IO.File.Exists(_signalPoolLocation))
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(_signalPoolLocation, System.IO.FileMode.Open))
                    {
                        System.IO.StreamReader r = new System.IO.StreamReader(fs, Encoding.Default);
                        string fileContent = r.ReadToEnd();
                        // Parsing happens before anything is deleted, so a parse exception leaves
                        // the existing `Signals` directory and its files in place.
                        Global.SignalPoolTable = Utils.parseSignalPoolFile(fileContent);
                        r.Close();
                        fs.Close();
                    }
                    // delete files
                    if (System.IO.Directory.Exists(Global.WorkspacePath + "Signals"))
                    {
                        // The path is built by plain concatenation, so `Global.WorkspacePath` must
                        // end with a separator. The recursive delete removes every file under
                        // `Signals`, not only `SignalPool.dt`.
                        System.IO.Directory.Delete(Global.WorkspacePath + "Signals", true);
                    }
                    // create files
                    if (!System.IO.Directory.Exists(Global.WorkspacePath + "Signals"))
                    {
                        // directory
                        System.IO.Directory.CreateDirectory(Global.WorkspacePath + "Signals");
                        // new signal pool file
                        using (System.IO.FileStream fs = new System.IO.FileStream(Global.WorkspacePath + "Signals\\SignalPool.dt", System.IO.FileMode.Create))
                        {
                            // The table is switched to binary remoting format before
                            // `BinaryFormatter` writes it, which makes the serialized data compact
                            // binary rather than XML.
                            Global.SignalPoolTable.RemotingFormat = System.Data.SerializationFormat.Binary;
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter busFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            busFormatter.Serialize(fs, Global.SignalPoolTable);
                            fs.Flush();
                            fs.Close();
                        }
                    }
                }
            } 
            catch (Exception Ex) 
            {
                string Error = Ex.Message;
                // Any failure in reading, parsing, deleting or writing is reported in a message
                // box with the localized "WARNING" caption. The steps completed before the failure
                // are not undone.
                DevExpress.XtraEditors.XtraMessageBox.Show(UserLookAndFeel.Default, Error, Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Sets the pending crosshair data visibility for new charts and rechecks OK.
        /// </summary>
        private void chkShowCrosshairData_CheckedChanged(object sender, EventArgs e)
        {
            _newShowCrosshairData = chkShowCrosshairData.Checked;
            checkForChanges();
        }

        /// <summary>
        /// Sets the pending crosshair timestamp visibility for new charts and rechecks OK.
        /// </summary>
        private void chkShowCrosshairTimestamp_CheckedChanged(object sender, EventArgs e)
        {
            _newShowCrosshairTimestamp = chkShowCrosshairTimestamp.Checked;
            checkForChanges();
        }

        /// <summary>
        /// Sets the pending chart re-saving permission; `checkForChanges` compares it with
        /// `Global.AllowChartReSaving`.
        /// </summary>
        private void chkAllowReSaving_CheckedChanged(object sender, EventArgs e)
        {
            _newAllowReSaving = chkAllowReSaving.Checked;
            checkForChanges();
        }
    }
}
