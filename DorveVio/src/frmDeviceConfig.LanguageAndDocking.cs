/*
 * Sets the form's ribbon, status bar and popup menu texts and tooltips for a chosen language,
 * draws status details onto a device picture, and fills and size-limits the child layout panels.
 * initLanguage first stores the language on the static Utils and HazelnutDataTypeUtils classes and
 * then fetches each caption through Utils.getLocalizedString. It also disables the undo, apply and
 * remove-virtual-device buttons and empties the channel tab control, so the tabs must be rebuilt
 * after it runs. initDeviceIcon reads the monitor behind _agent, shows a cached picture in the bar
 * item and draws on it. The initDockStyle overloads all do the same work, one for each layout
 * type.
 */
using System.ComponentModel;
using System.Drawing;
using System.Net.Mail;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using HazelnutLib2;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System.IO;

namespace DorveVio
{
    public partial class frmDeviceConfig
    {
        #region internal functions ***************************************************************

        #region private void initLanguage(string Language)
        //*****************************************************************************************
        //   Function       : private void initLanguage(string Language)
        //   Description    : Translates all text captions and sets all tooltips
        //   Reference      : ***
        //   Arguments      : string Language = Active language
        //   Return value   : ***
        //*****************************************************************************************

        private void initLanguage(string Language) {

            #region Select which language radiobutton should be disabled (like in SC30's menu)
            // The button for the language already in use is disabled so it cannot be picked again.
            // The test is an exact, case-sensitive string compare, so any other value, such as
            // "French" or "german", leaves both buttons enabled.
            if (Language == "German")
                bbiGerman.Enabled = false;
            else
                bbiGerman.Enabled = true;

            if (Language == "English")
                bbiEnglish.Enabled = false;
            else
                bbiEnglish.Enabled = true;

            #endregion

            // set language for localized strings
            HazelnutDataTypeUtils.Language = Language;
            // Both static language settings are assigned before the first getLocalizedString call
            // below, so every caption in this method is looked up after the switch.
            Utils.Language = Language;

            #region status bar
            //***********************************
            //Fill status bar with translation
            //***********************************

            bbiStatus.Caption = Utils.getLocalizedString("MALFUNCTION");

            // Each button gets a new SuperToolTip holding one title item and one text item. The
            // variable is reused, so the new instance is needed: calling Items.Add on the old
            // object would add lines to the tooltip already given to the previous button.
            SuperToolTip superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("DEVICE_STATUS"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_DEVICE_STATUS"));
            bbiStatus.SuperTip = superToolTip;

            // The reset button uses the same key for its caption and its tooltip title, and a
            // separate TOOLTIP_ key for the tooltip text. Most buttons below follow this pattern.
            bbiReset.Caption = Utils.getLocalizedString("RESET");
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("RESET"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_RESET"));
            bbiReset.SuperTip = superToolTip;

            // Same caption and tooltip pattern as the buttons above, this time for the identify
            // button.
            bbiIdentifyDevice.Caption = Utils.getLocalizedString("IDENTIFY");
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("IDENTIFY"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_IDENTIFY"));
            bbiIdentifyDevice.SuperTip = superToolTip;

            // Undo starts disabled every time the language is set. Nothing in this method enables
            // it again.
            bbiCancelChanges.Enabled = false;
            bbiCancelChanges.Caption = Utils.getLocalizedString("UNDO");
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("UNDO"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_UNDO_CHANGES"));
            bbiCancelChanges.SuperTip = superToolTip;

            // The load button gets its caption here. Its tooltip, built next, uses the LOAD key as
            // its title.
            bbiLoadFile.Caption = Utils.getLocalizedString("LOAD");

            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("LOAD"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_LOAD_PROFILE"));
            bbiLoadFile.SuperTip = superToolTip;

            // Save follows the same caption and tooltip pattern as load, with TOOLTIP_SAVE_PROFILE
            // as the text.
            bbiSaveFile.Caption = Utils.getLocalizedString("SAVE");
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("SAVE"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_SAVE_PROFILE"));
            bbiSaveFile.SuperTip = superToolTip;

            // Apply is disabled in the same way as undo, so calling initLanguage again resets both
            // buttons to disabled.
            bbiWriteChanges.Enabled = false;
            bbiWriteChanges.Caption = Utils.getLocalizedString("APPLY");
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("APPLY"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_WRITE_CHANGES"));
            bbiWriteChanges.SuperTip = superToolTip;

            // The caption uses the DATA_LOGGER_ACTIVE key, but the tooltip title below uses
            // DATA_LOGGER_ENABLED, so the two texts can differ.
            bbiDataLogger.Caption = Utils.getLocalizedString("DATA_LOGGER_ACTIVE");
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("DATA_LOGGER_ENABLED"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_DATA_LOGGER"));
            bbiDataLogger.SuperTip = superToolTip;
            #endregion

            #region tab page & ribbon page text fields

            // *********************************
            // Virtual Devices

            bbiRemoveVirtualDevice.Enabled = false;
            // Remove-virtual-device was disabled just above and gets its caption here. Add is left
            // in whatever enabled state it already had.
            bbiRemoveVirtualDevice.Caption = Utils.getLocalizedString("REMOVE");
            bbiAddVirtualDevice.Caption = Utils.getLocalizedString("ADD");

            // *********************************
            // clear all tabpages & rebuild them

            xtcChannels.TabPages.Clear();
            
            // *********************************
            // File

            rpgFile.Text = Utils.getLocalizedString("CONFIGURATION");
            // The ribbon group and the bar sub-item share the CONFIGURATION caption. Changing the
            // key in only one place would make them differ.
            bsiFiles.Caption = Utils.getLocalizedString("CONFIGURATION");
            // With AllowTextClipping off, the ribbon group is not allowed to cut its caption
            // short. Long translations therefore stay fully readable.
            rpgFile.AllowTextClipping = false;

            // *********************************
            // Changes

            rpgChanges.Text = Utils.getLocalizedString("CHANGES");
            // Text clipping is turned off for the changes group, the same as for the configuration
            // group.
            rpgChanges.AllowTextClipping = false;
            bsiChanges.Caption = Utils.getLocalizedString("CHANGES");


            // *********************************
            // Status

            rpgStatus.Text = Utils.getLocalizedString("STATUS");

            // *********************************
            // Help

            bsiHelp.Caption = Utils.getLocalizedString("HELP");

            // *********************************
            // General

            rbpGeneral.Text = Utils.getLocalizedString("DEVICE");
            // The Tag gets a fixed key rather than a translated text. Unlike Text, it stays the
            // same whichever language is active.
            rbpGeneral.Tag = "DEVICE_CONFIGURATION";

            lblWaiting.Text = Utils.getLocalizedString("CONNECTION_FAILED");
            
            //devices
            rpgDevices.Text = Utils.getLocalizedString("DEVICE");
            // Text clipping is turned off for the devices group as well. rpgStatus, set just
            // above, keeps its default clipping.
            rpgDevices.AllowTextClipping = false;

            // *********************************
            // Close

            bbiQuit.Caption = Utils.getLocalizedString("CLOSE");

            // The close button follows the same tooltip pattern, with its own TOOLTIP_CLOSE_DEVICE
            // text.
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("CLOSE"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_CLOSE_DEVICE"));
            bbiQuit.SuperTip = superToolTip;

            // The quit ribbon group reuses the CLOSE key, so its caption matches the close button.
            rpgQuit.Text = Utils.getLocalizedString("CLOSE");

            // *********************************
            // AutoSend Funktion

            bciAutoSubmit.Caption = Utils.getLocalizedString("AUTOMATICALLY");
            // The auto-submit check item gets the same kind of titled tooltip as the buttons.
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("AUTOMATICALLY"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_AUTO_SUBMIT"));
            bciAutoSubmit.SuperTip = superToolTip;

            // *********************************
            // TreeList rightclick Popup menu

            tmiRemoveWatch.Text = Utils.getLocalizedString("REMOVE");
            // The tree list popup items only get caption texts here. None of them gets a tooltip.
            tmiWatch.Text = Utils.getLocalizedString("MASTER_DISPLAY");
            tmiCopy.Text = Utils.getLocalizedString("COPY");
            // Two entries use related keys, RESET_COUNT and RESET_COUNTER. Each item keeps its own
            // key.
            tmiResetDigitalIntegrator.Text = Utils.getLocalizedString("RESET_COUNT");
            tmiSet.Text = Utils.getLocalizedString("RESET_COUNTER");

            // *********************************
            // access rightclick Popup menu

            tmiLogIn.Text = Utils.getLocalizedString("LOG_IN");
            // The access popup's log-out entry reuses the LOG_OUT key, which bbiLogout also uses
            // below.
            tmiLogOut.Text = Utils.getLocalizedString("LOG_OUT");
            
            tddWatch.Text = Utils.getLocalizedString("WATCH");
            // Logging captions are built from two lookups as "logging text (kind text)". For
            // example, if the lookups return "Data logging" and "Runtime", the caption is "Data
            // logging (Runtime)".
            tmiLogLocal.Text = Utils.getLocalizedString("DATA_LOGGING") + " (" + Utils.getLocalizedString("RUNTIME") + ")";
            tmiLogSD.Text = Utils.getLocalizedString("DATA_LOGGING") + " (" + Utils.getLocalizedString("BLACKBOX") + ")";
            tmiLogSD2.Text = Utils.getLocalizedString("DATA_LOGGING") + " (" + Utils.getLocalizedString("LOGBOOK") + ")";

            // The _Alt items get exactly the same text as tmiLogSD and tmiLogSD2, so each pair
            // shows identical captions.
            tmiLogSD_Alt.Text = Utils.getLocalizedString("DATA_LOGGING") + " (" + Utils.getLocalizedString("BLACKBOX") + ")";
            tmiLogSD2_Alt.Text = Utils.getLocalizedString("DATA_LOGGING") + " (" + Utils.getLocalizedString("LOGBOOK") + ")";

            // The record and differential sub-items of both SD logs share their keys, so the two
            // logs' submenus read the same.
            tmiLogSdYesNo.Text = Utils.getLocalizedString("RECORD");
            tmiLogSd2YesNo.Text = Utils.getLocalizedString("RECORD");
            tmiLogSdDifferential.Text = Utils.getLocalizedString("DIFFERENTIAL");
            tmiLogSD2Differential.Text = Utils.getLocalizedString("DIFFERENTIAL");
            
            // The access-level ribbon group and its log-in and log-out buttons use the same keys
            // as the access popup menu.
            rpgAccess.Text = Utils.getLocalizedString("ACCESS_LEVEL");
            bbiLogin.Caption = Utils.getLocalizedString("LOG_IN");
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("LOG_IN"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_LOGIN"));
            bbiLogin.SuperTip = superToolTip;


            // The log-out button gets its own tooltip instance, built the same way as log-in's.
            bbiLogout.Caption = Utils.getLocalizedString("LOG_OUT");
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("LOG_OUT"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_LOGOUT"));
            bbiLogout.SuperTip = superToolTip;

            // *********************************
            // configuration lines

            rpgConfigurationOverview.Text = Utils.getLocalizedString("CONFIGURATION_OVERVIEW");
            // The overview button's caption is the generic SHOW key. Its purpose is explained only
            // by the group title and the tooltip text.
            bbiConfigurationOverview.Caption = Utils.getLocalizedString("SHOW");
            superToolTip = new SuperToolTip();
            superToolTip.Items.AddTitle(Utils.getLocalizedString("SHOW"));
            superToolTip.Items.Add(Utils.getLocalizedString("TOOLTIP_SHOW_CONFIGURATION_OVERVIEW"));
            bbiConfigurationOverview.SuperTip = superToolTip;

            // *********************************
            // load screen labels

            lblWaiting.Text = Utils.getLocalizedString("PLEASE_WAIT") + " ... " + Utils.getLocalizedString("DETERMINING_DEVICE_DATA");

            // The firmware group is captioned with the SYSTEM key. The firmware update and factory
            // settings buttons get captions but no tooltips.
            rpgFirmware.Text = Utils.getLocalizedString("SYSTEM");
            bbiFirmwareUpdate.Caption = Utils.getLocalizedString("FIRMWARE_UPDATE");
            bbiFactorySettings.Caption = Utils.getLocalizedString("FACTORY_SETTINGS");

            #endregion
        }

        #endregion

        #region private void initDeviceIcon()
        //*****************************************************************************************
        //   Function       : private void initDeviceIcon()
        //   Description    : draws devicetype icon with communication status, device code,
        //                    equipment code and serial number
        //   Reference      : ***
        //   Arguments      : ***
        //   Return value   : ***
        //*****************************************************************************************

        private void initDeviceIcon()
        {
            // _agent and its ParentMonitor must both be set before this runs, because device is
            // used without a null check.
            HazelnutDeviceMonitor device = _agent.ParentMonitor;

            // get bitmap
            Image mypict;

            // The LCD picture is used only when a connection exists and its option bits report
            // LCD. A null connection always gets the plain picture.
            if (device.Connection != null && device.Connection.OptionBits.LCD)
                mypict = DorlaLia.getCachedImage("lanvoria_lcd_opq");
            else
                mypict = DorlaLia.getCachedImage("lanvoria_opq");

            // The picture is assigned before drawing, and the editor is sized from it. For
            // example, a 64×48 picture gives EditHeight 53 and Width 66.
            beiDevices.EditValue = mypict;
            beiDevices.EditHeight = mypict.Height + 5;
            beiDevices.Width = mypict.Width + 2;

            // Everything below is drawn straight onto the picture object that getCachedImage
            // returned and that was just assigned to beiDevices.
            Graphics g = Graphics.FromImage(mypict);

            // With a connection, a 7×7 dot in the top-left corner is green if open and red if
            // closed. Next comes the device code, as at least four decimal digits, and the
            // equipment code, as four upper-case hex digits. For example, codes 12 and 255 draw
            // "0012-00FF".
            if (device.Connection != null)
            {
                // draw communication status
                if (device.Connection.isOpen) g.FillEllipse(Brushes.Green, new Rectangle(0, 0, 7, 7));
                else g.FillEllipse(Brushes.Red, new Rectangle(0, 0, 7, 7));

                // draw device code and equipment code
                g.DrawString(string.Format("{0:0000}", device.Connection.DeviceCode) + "-" + string.Format("{0:X4}", device.Connection.EquipmentCode),
                    new Font(FontFamily.GenericSansSerif, 8), Brushes.Black, 7, 35);
            }
            else
            {
                // Without a connection, the icon shows a red dot and a placeholder code. The
                // placeholder uses a smaller font and is placed further right and lower than the
                // real code.
                g.FillEllipse(Brushes.Red, new Rectangle(0, 0, 7, 7));
                g.DrawString("xxxx-xxxx", new Font(FontFamily.GenericSansSerif, 7), Brushes.Black, 16, 36);
            }

            // draw device serial number (max. 10 digits)
            string serial;
            // Serials longer than 10 characters are cut to 10 and marked with "~". For example,
            // "ABCDEFGHIJKL" becomes "ABCDEFGHIJ~", and a 10-character serial is drawn unchanged.
            // device.Serial must not be null here.
            if (device.Serial.Length > 10) serial = device.Serial.Substring(0, 10) + "~";
            else serial = device.Serial;

            // The serial is drawn at y = -1, one pixel above the picture's top edge, in the same
            // size-7 font as the placeholder code.
            g.DrawString(serial, new Font(FontFamily.GenericSansSerif, 7), Brushes.Black, 7, -1);
        }

        #endregion

        #region private void initDockStyle(*Layout layout)
        //*****************************************************************************************
        //   Function       : private void initDockStyle(*Layout layout)
        //   Description    : Sets the layout's dock style to fill & size to its MaximumSize
        //   Reference      : ***
        //   Arguments      : GenericLayout or GenericLayout2 or FMPLayout or TreeListLayout or TreeListLayout4
        //                    or MeasuresetLayout or MeasuresetLayout2 or ZendedorDiagLayout or BlueBox2BlockDiagramLayout
        //                    or SdCardLayout or DatabaseLayout or LimitLayout or Bc30GasLimitsLayout or RelayLayout
        //                    or MultiplexerLayout
        //   Return value   : ***
        //*****************************************************************************************

        private void initDockStyle(GenericLayout layout)
        {
            // The layout is docked to fill its container, then its stored Width and Height are
            // limited to MaximumSize.
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            // A MaximumSize dimension of 0 means no limit in WinForms, so the limit applies only
            // when it is positive. For example, width 900 with MaximumSize 800×0 gives
            // 800×original height.
            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            // The limited size is written back as one Size. A dimension already within its limit
            // keeps its current value.
            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for GenericLayout2. The compiler picks the overload from the argument's static
        /// type, so each layout type needs its own copy of this body.
        /// </summary>
        private void initDockStyle(GenericLayout2 layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for FMPLayout, with the same rules: width 500 with MaximumSize.Width 600 stays
        /// 500, because only larger values are reduced.
        /// </summary>
        private void initDockStyle(FMPLayout layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for TreeListLayout. Width and height are checked separately, so one can be
        /// limited while the other is not.
        /// </summary>
        private void initDockStyle(TreeListLayout layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for TreeListLayout4, identical to the TreeListLayout version.
        /// </summary>
        private void initDockStyle(TreeListLayout4 layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for MeasuresetLayout. If height is 700 and MaximumSize.Height is 650, height
        /// becomes 650.
        /// </summary>
        private void initDockStyle(MeasuresetLayout layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for MeasuresetLayout2, with the same fill and limit steps.
        /// </summary>
        private void initDockStyle(MeasuresetLayout2 layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        private void initDockStyle(ZendedorDiagLayout layout)
        {
            // ZendedorDiagLayout uses the same fill and clamping rules.
            layout.Dock = DockStyle.Fill;

            // As in every overload, the current Width is read after Dock is set, and only that
            // value is compared with the limit.
            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for BlueBox2BlockDiagramLayout. A MaximumSize of 0×0 leaves the size exactly as
        /// it was.
        /// </summary>
        private void initDockStyle(BlueBox2BlockDiagramLayout layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for SdCardLayout, with the same fill and limit steps.
        /// </summary>
        private void initDockStyle(SdCardLayout layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for DatabaseLayout. A change to the limiting rule has to be made in every
        /// overload to keep all layouts consistent.
        /// </summary>
        private void initDockStyle(DatabaseLayout layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for LimitLayout, with the same fill and limit steps.
        /// </summary>
        private void initDockStyle(LimitLayout layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for Bc30GasLimitsLayout, with the same fill and limit steps.
        /// </summary>
        private void initDockStyle(Bc30GasLimitsLayout layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for RelayLayout, with the same fill and limit steps.
        /// </summary>
        private void initDockStyle(RelayLayout layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }

        /// <summary>
        /// Overload for MultiplexerLayout. Width 1200 and height 300 with MaximumSize 1000×400 give
        /// a size of 1000×300.
        /// </summary>
        private void initDockStyle(MultiplexerLayout layout)
        {
            layout.Dock = DockStyle.Fill;

            int width = layout.Width;
            int height;

            if (width > layout.MaximumSize.Width) if (layout.MaximumSize.Width > 0) width = layout.MaximumSize.Width;

            height = layout.Height;

            if (height > layout.MaximumSize.Height) if (layout.MaximumSize.Height > 0) height = layout.MaximumSize.Height;

            layout.Size = new Size(width, height);
        }
        #endregion

        #endregion
    }
}
