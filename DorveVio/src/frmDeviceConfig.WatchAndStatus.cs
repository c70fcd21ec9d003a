/*
 * Reacts to the device configuration form's menus, ribbon buttons and editors. It copies a device
 * value or a control into a master display's watch list, and it manages the status bar's
 * remove-watch context menu. It records which tab page is shown, fills temperature and pressure
 * from a conversion type, and forwards reset, identify, counter reset, log-in and log-out to the
 * device agent or the selected device monitor. Several handlers pass data through Tag properties:
 * the watch menu's Tag holds what to watch, each sub-item's Tag names the target display, and the
 * status bar's mouse-down stores the clicked link in the remove item's Tag for its click handler.
 * Changes to the status and access-level text feed the ribbon's status button and change buttons,
 * and for device code 50 the visibility of the first nested tab, then refresh the parent ribbon.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using HazelnutLib2;
using pririVan;
using System.ServiceProcess;
using System.Collections.Generic;

namespace DorveVio
{
        public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
        {
                /// <summary>
                /// Handles the sub-items of the watch menu. The menu's own Tag says what to watch:
                /// either a value ID string or a Control. The clicked sub-item's Tag names the
                /// target: either the text "NEW" for a fresh master display or an existing
                /// frmMasterDisplay. A string Tag becomes a watch-list item bound to a value
                /// monitor, while a Control Tag is handed to addToHotWatch.
                /// </summary>
                private void tmiWatch_Click(object sender, EventArgs e)
                {
                        // Clicks on the parent item itself carry no target display, so only its
                        // sub-items do work; a parent Tag that Misc.NotNull turns into an empty
                        // string also leaves the click without effect.
                        if (sender != tmiWatch)
                        {
                                // ersetzt händische Zuweisung...
                                if(Misc.NotNull(tmiWatch.Tag) != "")
                                {
                                        // von Datenkachel zu Hauptwatchliste...
                                        if (tmiWatch.Tag.GetType() == typeof(string))
                                        {
                                                // über "_agent" bekannt...
                                                string serial = _agent.ParentMonitor.Serial;

                                                // The serial of the agent's parent monitor and this
                                                // value ID together form the key used below to skip
                                                // a value the chosen display already watches.
                                                string valueID = tmiWatch.Tag.ToString();

                                                // zugehöriger Monitor...
                                                HazelnutValueMonitor monitor = (HazelnutValueMonitor)_agent.getSingleValue(valueID);

                                                // bereitstellung einer ID, welche im Valuemonitor tatsächlich
                                                // existiert. Dass dort für selbe Daten eine andere ID zur Verfügung
                                                // steht, dient dazu, die Datenverarbeitung im Gerät zu vereinfachen
                                                if (monitor == null)
                                                {
                                                        // When the plain ID has no monitor, the agent is
                                                        // asked again with the channel-A process-data
                                                        // prefix, and valueID keeps the prefixed form from
                                                        // here on; for example "MEASURESET0_CH4" becomes
                                                        // "PROCESS_DATA_A_MEASURESET0_CH4". If that lookup
                                                        // also fails, monitor stays null and nothing is
                                                        // added.
                                                        valueID = "PROCESS_DATA_A_" + valueID;
                                                        monitor = (HazelnutValueMonitor)_agent.getSingleValue(valueID);
                                                }

                                                // zu benutztem Container...
                                                frmMasterDisplay memc = null;

                                                // new Menu item and earlier Master display container was choosen...
                                                ToolStripMenuItem tmiParent = (ToolStripMenuItem)sender;

                                                // "NEW" opens a new master display through the main
                                                // form; any other non-null Tag is cast to
                                                // frmMasterDisplay, and a null Tag leaves memc null.
                                                // The item is only added when a monitor was found, a
                                                // display is known and that display does not yet
                                                // hold the same serial and value ID, so repeated
                                                // clicks do not duplicate it.
                                                if (tmiParent.Tag != null && tmiParent.Tag.ToString() == "NEW")
                                                {
                                                        // separat bekannt zu machen...
                                                        memc = Global.MainForm.OpenMasterDisplay(null);
                                                }
                                                else if (tmiParent.Tag != null)
                                                {
                                                        // selected Master display container...
                                                        memc = (frmMasterDisplay)tmiParent.Tag;
                                                }

                                                // ist auch bekannt...
                                                if (monitor != null && memc != null && !memc.containsWatchListItem(serial, valueID))
                                                {
                                                        // Selbstdrehwertgeber...
                                                        int encoderChannel = 0;
                                                        // The label is built from the first MEASURESETn_
                                                        // marker found, with n tested from 0 up to 9, and
                                                        // shows the channel one-based with two digits. For
                                                        // example, an ID containing "MEASURESET3_" gives
                                                        // channel 3 and the localized measure-set text
                                                        // followed by " #04". An ID with no such marker
                                                        // keeps an empty label, and the gas suffix below is
                                                        // then not appended.
                                                        string encoderChannelLable = "";

                                                        // Messwertsatz feststellen...
                                                        if (valueID.Contains("MEASURESET0_"))
                                                        {
                                                                encoderChannel = 0;
                                                                // Adding one before formatting turns the zero-based
                                                                // channel into the displayed number: channel 0 shows
                                                                // as "#01".
                                                                encoderChannelLable = Utils.getLocalizedString("MEASURESET") + " #" +
                                                                        (encoderChannel + 1).ToString("00");
                                                        }
                                                        else if (valueID.Contains("MEASURESET1_"))
                                                        {
                                                                encoderChannel = 1;
                                                                encoderChannelLable = Utils.getLocalizedString("MEASURESET") + " #" +
                                                                        (encoderChannel + 1).ToString("00");
                                                        }
                                                        else if (valueID.Contains("MEASURESET2_"))
                                                        {
                                                                encoderChannel = 2;
                                                                encoderChannelLable = Utils.getLocalizedString("MEASURESET") + " #" +
                                                                        (encoderChannel + 1).ToString("00");
                                                        }
                                                        else if (valueID.Contains("MEASURESET3_"))
                                                        {
                                                                encoderChannel = 3;
                                                                encoderChannelLable = Utils.getLocalizedString("MEASURESET") + " #" +
                                                                        (encoderChannel + 1).ToString("00");
                                                        }
                                                        else if (valueID.Contains("MEASURESET4_"))
                                                        {
                                                                encoderChannel = 4;
                                                                encoderChannelLable = Utils.getLocalizedString("MEASURESET") + " #" +
                                                                        (encoderChannel + 1).ToString("00");
                                                        }
                                                        else if (valueID.Contains("MEASURESET5_"))
                                                        {
                                                                encoderChannel = 5;
                                                                encoderChannelLable = Utils.getLocalizedString("MEASURESET") + " #" +
                                                                        (encoderChannel + 1).ToString("00");
                                                        }
                                                        else if (valueID.Contains("MEASURESET6_"))
                                                        {
                                                                encoderChannel = 6;
                                                                encoderChannelLable = Utils.getLocalizedString("MEASURESET") + " #" +
                                                                        (encoderChannel + 1).ToString("00");
                                                        }
                                                        else if (valueID.Contains("MEASURESET7_"))
                                                        {
                                                                encoderChannel = 7;
                                                                encoderChannelLable = Utils.getLocalizedString("MEASURESET") + " #" +
                                                                        (encoderChannel + 1).ToString("00");
                                                        }
                                                        else if (valueID.Contains("MEASURESET8_"))
                                                        {
                                                                encoderChannel = 8;
                                                                encoderChannelLable = Utils.getLocalizedString("MEASURESET") + " #" +
                                                                        (encoderChannel + 1).ToString("00");
                                                        }
                                                        else if (valueID.Contains("MEASURESET9_"))
                                                        {
                                                                encoderChannel = 9;
                                                                encoderChannelLable = Utils.getLocalizedString("MEASURESET") + " #" +
                                                                        (encoderChannel + 1).ToString("00");
                                                        }

                                                        // Gasgruppen...
                                                        if (encoderChannelLable != "")
                                                        {
                                                                // VALIDITY is tested before the gases, and CO2 is
                                                                // tested before O2 because every ID containing "CO2"
                                                                // also contains "O2"; with the order swapped, a CO2
                                                                // value would get the O2 text. Only the first
                                                                // matching term is appended, after one space.
                                                                if (valueID.Contains("VALIDITY"))
                                                                {
                                                                        encoderChannelLable = encoderChannelLable + " " +
                                                                                Utils.getLocalizedString("VALIDITY");
                                                                }
                                                                else if (valueID.Contains("CH4"))
                                                                {
                                                                        encoderChannelLable = encoderChannelLable + " " +
                                                                                Utils.getLocalizedString("CH4");
                                                                }
                                                                else if (valueID.Contains("CO2"))
                                                                {
                                                                        encoderChannelLable = encoderChannelLable + " " +
                                                                                Utils.getLocalizedString("CO2");
                                                                }
                                                                else if (valueID.Contains("O2"))
                                                                {
                                                                        encoderChannelLable = encoderChannelLable + " " +
                                                                                Utils.getLocalizedString("O2");
                                                                }
                                                                else if (valueID.Contains("H2S"))
                                                                {
                                                                        encoderChannelLable = encoderChannelLable + " " +
                                                                                Utils.getLocalizedString("H2S");
                                                                }
                                                                else if (valueID.Contains("PRESSURE"))
                                                                {
                                                                        encoderChannelLable = encoderChannelLable + " " +
                                                                                Utils.getLocalizedString("PRESSURE");
                                                                }
                                                                else if (valueID.Contains("TEMPERATURE"))
                                                                {
                                                                        encoderChannelLable = encoderChannelLable + " " +
                                                                                Utils.getLocalizedString("TEMPERATURE");
                                                                }
                                                        }

                                                        // Bezeichnungen säubern...
                                                        
                                                        string itemCaption = "";
                                                        
                                                        // Only the first of the two process-data prefixes
                                                        // found at the start is handled, and Replace removes
                                                        // every occurrence of that prefix in the ID, not
                                                        // just the leading one. IDs without either prefix
                                                        // are used as the caption unchanged.
                                                        if(valueID.StartsWith("PROCESS_DATA_A_"))
                                                        {
                                                                // channel A...
                                                                itemCaption = valueID.Replace("PROCESS_DATA_A_", "");
                                                        }
                                                        else if(valueID.StartsWith("PROCESS_DATA_B_"))
                                                        {
                                                                // channel B...
                                                                itemCaption = valueID.Replace("PROCESS_DATA_B_", "");
                                                        }
                                                        else
                                                        {
                                                                // channel A oder B oder System...
                                                                itemCaption = valueID;
                                                        }

                                                        // besondere Gasgruppen...
                                                        if(itemCaption.StartsWith("GA_"))
                                                        {
                                                                // "GA_" is three characters long, so Substring(3)
                                                                // drops exactly that group prefix.
                                                                itemCaption = itemCaption.Substring(3);
                                                        }
                                                        else if(itemCaption.StartsWith("BC30_"))
                                                        {
                                                                // "BC30_" is five characters long, so Substring(5)
                                                                // drops exactly that group prefix.
                                                                itemCaption = itemCaption.Substring(5);
                                                        }

                                                        // A trailing two-character channel marker is cut off
                                                        // last. For example, "PROCESS_DATA_A_GA_CH4_A"
                                                        // becomes "GA_CH4_A", then "CH4_A", then the caption
                                                        // "CH4". Only one trailing marker is removed.
                                                        if(itemCaption.EndsWith("_A") ||
                                                                itemCaption.EndsWith("_B"))
                                                        {
                                                                // The cleaned caption, the possibly prefixed value
                                                                // ID, a multiplier of 1.0 and two decimals then go
                                                                // to the display. The returned watch item backs a
                                                                // new value monitor control, which is registered as
                                                                // a watcher on the monitor, and the monitor-control
                                                                // pair is kept in _localWatchers.
                                                                itemCaption = itemCaption.Remove(itemCaption.Length - 2);
                                                        }

                                                        // im Beobachterzentrum hinzufügen...
                                                        WatchlistItemContainer watchItem = memc.addWatchListItem(
                                                                serial,
                                                                valueID,
                                                                itemCaption,                                                                
                                                                1.0,
                                                                monitor.ID, 2, null, -1, -1, -1);

                                                        // neuerstellung eines ValueMonitorControls...
                                                        HazelnutValueMonitorControl control = new HazelnutValueMonitorControl(
                                                                watchItem,				// Watchitem als Basis...
                                                                null,					// Memo...
                                                                null,					// Label...
                                                                1.0,					// multiplier...
                                                                false,					// divider...
                                                                2,						// dezimalstellen...
                                                                0);						// Geräteindex / "button index"...

                                                        // Watch-Control zum Monitor...
                                                        monitor.addWatcher(control);

                                                        // Control-Menge des Geräts...
                                                        _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, control));
                                                }
                                        }
                                        else
                                        {
                                                // Normalkonstruktion: ein einfaches Control im Watchlist-Panel...
                                                Control ctlSource = (Control)tmiWatch.Tag;

                                                // A Control Tag takes the plain path: the sub-item's
                                                // Tag again names the target display, and the
                                                // control is handed to addToHotWatch instead of
                                                // being bound to a value monitor. A null sub-item
                                                // Tag does nothing.
                                                ToolStripMenuItem tmiParent = (ToolStripMenuItem)sender;

                                                // new Master display container...
                                                System.Windows.Forms.Control memc = null;

                                                if (tmiParent.Tag != null && tmiParent.Tag.ToString() == "NEW")
                                                {
                                                        memc = Global.MainForm.OpenMasterDisplay(null);

                                                        // direkt benutzen...                                                       
                                                        addToHotWatch(ctlSource, (frmMasterDisplay)memc);

                                                        // Returning here keeps the "NEW" case from reaching
                                                        // the branch below, where the string Tag "NEW" would
                                                        // be cast to frmMasterDisplay.
                                                        return;
                                                }

                                                // earlier Master display container...
                                                if (tmiParent.Tag != null)
                                                {
                                                        // Any other non-null Tag is expected to be a master
                                                        // display chosen earlier, and it becomes the target
                                                        // of the control.
                                                        frmMasterDisplay frmValues = (frmMasterDisplay)tmiParent.Tag;

                                                        // Values als Ziel wählen...
                                                        addToHotWatch(ctlSource, frmValues);
                                                }
                                        }
                                }
                        }
                }

                /// <summary>
                /// Only right-clicks over a status bar item open the context menu; clicks on empty
                /// space or with other buttons are ignored.
                /// </summary>
                private void ribbonStatusBar_MouseDown(object sender, MouseEventArgs e)
                {
                        // defaults...
                        if (e.Button == MouseButtons.Right)
                        {
                                // The event's coordinates are relative to the status bar, so they
                                // serve for hit testing directly and are converted to screen
                                // coordinates only for placing the menu.
                                RibbonHitInfo hitInfo = ribbonStatusBar.CalcHitInfo(new Point(e.X, e.Y));

                                if (hitInfo.Item != null)
                                {
                                        // The clicked link is parked in the remove item's Tag,
                                        // which is how tmiRemoveWatch_Click learns what to remove.
                                        tmiRemoveWatch.Tag = hitInfo.Item;

                                        cmsHotWatch.Show(this.ribbonStatusBar.PointToScreen(new Point(e.X, e.Y)));
                                }
                        }
                }

                /// <summary>
                /// Depends on ribbonStatusBar_MouseDown having stored the clicked BarItemLink in
                /// tmiRemoveWatch.Tag before the menu opened.
                /// </summary>
                private void tmiRemoveWatch_Click(object sender, EventArgs e)
                {
                        // entfernen...
                        BarItemLink itemLink = (BarItemLink)tmiRemoveWatch.Tag;

                        ribbonStatusBar.ItemLinks.Remove(itemLink);

                        // Removing the link only takes the entry off the status bar; the bar item
                        // itself is also removed from the ribbon's item collection.
                        ribbon.Items.Remove(itemLink.Item);

                        // Clearing the Tag means a later click cannot act on a link that has
                        // already been removed.
                        tmiRemoveWatch.Tag = null;
                }

                private void bbiHelp_ItemClick(object sender, ItemClickEventArgs e)
                {
                        // The help file is looked up in the application's startup folder.
                        Help.ShowHelp(this, Application.StartupPath + "\\" +
                                        "SysaTia.chm");
                }

                private void bbiStatus_ItemClick(object sender, ItemClickEventArgs e)
                {
                        // The error popup opens at the current mouse pointer position, which
                        // Control.MousePosition gives in screen coordinates.
                        pumErrors.ShowPopup(Control.MousePosition);
                }

                /// <summary>
                /// Keeps _POSITION set to the name of the page the user is looking at. A page may
                /// carry a nested XtraTabControl in its Tag; the nested control's selected page
                /// name is then used. The outer page name is used only when the nested control has
                /// no selection or the page has no Tag, and no page at all sets _POSITION to "".
                /// </summary>
                private void AnyTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
                {
                        if (e.Page != null)
                        {
                                if (e.Page.Tag != null)
                                {
                                        if (((XtraTabControl)e.Page.Tag).SelectedTabPage != null)
                                        {
                                                _POSITION = ((XtraTabControl)e.Page.Tag).SelectedTabPage.Name;
                                        }
                                        else
                                        {
                                                _POSITION = e.Page.Name;
                                        }
                                }
                                else
                                {
                                        _POSITION = e.Page.Name;
                                }
                        }
                        else
                        {
                                _POSITION = "";
                        }
                }

                private void bbiExit_ItemClick(object sender, ItemClickEventArgs e)
                {
                        this.Close();
                }

                private void ConversionTypeChanged(object sender, EventArgs e)
                {
                        // Only LookUpEdit senders are handled. The editor's Tag is expected to be
                        // a Hashtable whose "TEMPERATURE" and "PRESSURE" keys hold ButtonEdits.
                        // The selected row's columns of the same names are copied into those
                        // editors as text through Misc.NotNull.
                        if (sender.GetType() == typeof(LookUpEdit))
                        {
                                // Typ...
                                LookUpEdit cmbConvTypeDates = (LookUpEdit)sender;

                                // controlref.....
                                Hashtable controlRef = (Hashtable)cmbConvTypeDates.Tag;

                                DataTable dt = (DataTable)cmbConvTypeDates.Properties.DataSource;

                                // referenzierter Textbox.....

                                // TEMPERATURE...
                                ButtonEdit tmpItem = controlRef["TEMPERATURE"] as ButtonEdit;
                                tmpItem.Text = Misc.NotNull(cmbConvTypeDates.GetColumnValue("TEMPERATURE"));

                                // PRESSURE...
                                tmpItem = controlRef["PRESSURE"] as ButtonEdit;
                                tmpItem.Text = Misc.NotNull(cmbConvTypeDates.GetColumnValue("PRESSURE"));
                        }
                }

                private void bbiReset_ItemClick(object sender, ItemClickEventArgs e)
                {
                        // Reset is sent through the agent's ParentAgent, and only when an agent is
                        // set; without one the button does nothing.
                        if(_agent != null)
                        {
                                _agent.ParentAgent.resetDevice();
                        }
                }

                private void bbiIdentifyDevice_ItemClick(object sender, ItemClickEventArgs e)
                {
                        // Identify follows the same rule as reset: it needs an agent and goes
                        // through ParentAgent.
                        if(_agent != null)
                        {
                                _agent.ParentAgent.identifyDevice();
                        }
                }

                private void bbiActiveChartValues_ItemClick(object sender, ItemClickEventArgs e)
                {
                }
                
                /// <summary>
                /// Serves the set items of the context menus, where each item's Tag points to the
                /// editor whose popup it opens.
                /// </summary>
                private void tmiSet_Click(object sender, EventArgs e)
                {
                        // benutzen...
                        ToolStripDropDownItem tmDummy = (ToolStripDropDownItem)sender;

                        // Log-in shares this handler; the PIN editor it is tagged with opens the
                        // PIN dialog of the ribbon's log-in.
                        if (tmDummy == tmiLogIn)
                        {
                                // The ribbon's log-in handler is reused directly, with null event
                                // arguments.
                                bbiLogin_ItemClick(sender, null);
                                return;
                        }
                        // A PIN editor in the Tag opens its own popup, and no spin editor lookup
                        // follows.
                        if (tmDummy.Tag is PinPopupEdit15)
                        {
                                ((PinPopupEdit15)tmDummy.Tag).ShowPopup();
                                return;
                        }

                        // passendes spin control...
                        SpinPopupEdit target = ((SpinEdit)tmDummy.Tag).Parent as SpinPopupEdit;

                        // Otherwise the Tag is taken as a SpinEdit placed inside a SpinPopupEdit,
                        // and the popup control of that parent is shown.
                        target.PopupControl.ShowPopup();
                }

                private void EnterButton_Click(object sender, EventArgs e)
                {
                        // The counter reset is only proposed after a Yes answer; No leaves the
                        // device untouched.
                        DialogResult answer = MessageBox.Show(Utils.getLocalizedString("RESET_COUNTER_SURE"),
                                Utils.getLocalizedString("RESET_COUNTER"), MessageBoxButtons.YesNo);
                        if (answer == DialogResult.Yes)
                        {
                                // buttonbezug...
                                SimpleButton dummy = (SimpleButton)sender;

                                // Daten für Agentchange...
                                HazelnutParameterData pd = new HazelnutParameterData();

                                pd.SystemParameter = true;
                                pd.ParameterIndex = "1";
                                // The button's Tag is converted to decimal and multiplied by ten,
                                // so a Tag of 5 gives a proposed value of 50. The value is sent as
                                // a system parameter with index "1".
                                pd.CurrentValue = Convert.ToDecimal(dummy.Tag) * 10;

                                // The parameter data is handed to the parent agent's proposeChange
                                // under the key "TOTAL_VOLUMETRIC_FLOW_A".
                                _agent.ParentAgent.proposeChange("TOTAL_VOLUMETRIC_FLOW_A", pd);
                        }
                }

                /// <summary>
                /// Logs in the device selected in lstDevices with the number stored in the clicked
                /// button's Tag, converted by Convert.ToInt32; without a selection nothing happens.
                /// </summary>
                private void EnterButton_LogIn_Click(object sender, EventArgs e)
                {
                        // gewählte Einheit...
                        if (lstDevices.SelectedItem != null)
                        {
                                // anmelden als...
                                ((HazelnutDeviceMonitor)lstDevices.SelectedItem).login(Convert.ToInt32(((SimpleButton)sender).Tag));
                        }
                }
                /// <summary>
                /// Logs out the device selected in lstDevices; without a selection nothing happens.
                /// </summary>
                private void tmiLogOut_Click(object sender, EventArgs e)
                {
                        // gewählte Einheit...
                        if (lstDevices.SelectedItem != null)
                        {
                                // mit Voreinstellungen automatisch abmelden...
                                ((HazelnutDeviceMonitor)lstDevices.SelectedItem).logout();
                        }
                }

                /// <summary>
                /// Translates the localized status text back into a number: OK gives 1, MALFUNCTION
                /// gives 2 and ERROR gives 3. Any other text leaves _status at its previous value,
                /// so the indicators show the last known state again. The status button and the
                /// parent ribbon are refreshed in every case.
                /// </summary>
                private void DeviceStatus_TextChanged(object sender, EventArgs e)
                {
                        // Darstellung dieses neu bekannten Status...
                        ButtonEdit dummy = (ButtonEdit)sender;

                        // The comparison uses the same localized strings that
                        // setDeviceStatusIndicators writes, so the text and the number stay in
                        // step in any language.
                        if (dummy.Text == Utils.getLocalizedString("OK"))
                        {
                                _status = 1;
                        }
                        else if (dummy.Text == Utils.getLocalizedString("MALFUNCTION"))
                        {
                                _status = 2;
                        }
                        else if (dummy.Text == Utils.getLocalizedString("ERROR"))
                        {
                                _status = 3;
                        }

                        setDeviceStatusIndicators(_status);

                        updateParentRibbon();
                }

                private void ErrorCode_TextChanged(object sender, EventArgs e)
                {

                }

                /// <summary>
                /// Sets the status button from the number. Values 1, 2 and 3 enable it with their
                /// own image and localized caption. Any other value, including 0, disables it and
                /// shows NO_CONNECTION. The small and large images always use the same index, and
                /// the no-connection case reuses the error image, 15.
                /// </summary>
                private void setDeviceStatusIndicators(byte status)
                {
                        if (status == 1)
                        {
                                bbiStatus.Enabled = true;
                                bbiStatus.ImageIndex = 14;
                                bbiStatus.LargeImageIndex = 14;
                                bbiStatus.Caption = Utils.getLocalizedString("OK");
                        }
                        else if (status == 2)
                        {
                                bbiStatus.Enabled = true;
                                bbiStatus.ImageIndex = 16;
                                bbiStatus.LargeImageIndex = 16;
                                bbiStatus.Caption = Utils.getLocalizedString("MALFUNCTION");
                        }
                        else if (status == 3)
                        {
                                bbiStatus.Enabled = true;
                                bbiStatus.ImageIndex = 15;
                                bbiStatus.LargeImageIndex = 15;
                                bbiStatus.Caption = Utils.getLocalizedString("ERROR");
                        }
                        else
                        {
                                bbiStatus.Enabled = false;
                                bbiStatus.ImageIndex = 15;
                                bbiStatus.LargeImageIndex = 15;
                                bbiStatus.Caption = Utils.getLocalizedString("NO_CONNECTION");
                        }
                }

                /// <summary>
                /// Reacts to the localized access-level text. READ_ONLY appends the level to the
                /// changes group's title, unchecks and disables auto-submit, enables only log-in
                /// and disables the write and cancel buttons. SERVICE and ADMINISTRATION are
                /// handled alike: a plain title, auto-submit enabled, only log-out enabled, and
                /// write and cancel enabled only when pending changes exist. Unknown text changes
                /// none of these.
                /// </summary>
                private void AccessLevel_TextChanged(object sender, EventArgs e)
                {
                        // bekanntgabe des Standes als...
                        ButtonEdit dummy = (ButtonEdit)sender;

                        if (dummy.Text == Utils.getLocalizedString("READ_ONLY"))
                        {
                                rpgChanges.Text = Utils.getLocalizedString("CHANGES") + " [" + dummy.Text + "]";

                                // Auto-submit is unchecked as well as disabled, so it cannot stay
                                // switched on at read-only level.
                                bciAutoSubmit.Checked = false;
                                bciAutoSubmit.Enabled = false;
                                bbiLogin.Enabled = true;
                                bbiLogout.Enabled = false;
                                
                                _dummyWriteButton.Enabled = false;
                                _dummyCancelButton.Enabled = false;
                        }
                        else if (dummy.Text == Utils.getLocalizedString("SERVICE"))
                        {
                                rpgChanges.Text = Utils.getLocalizedString("CHANGES");

                                bciAutoSubmit.Enabled = true;
                                bbiLogin.Enabled = false;
                                bbiLogout.Enabled = true;

                                // Write and cancel are only switched on here when the parent
                                // monitor's agent holds pending changes; with none, they keep
                                // their current state.
                                if (_agent.ParentMonitor.Agent.getPendingChanges().Count > 0)
                                {
                                        _dummyWriteButton.Enabled = true;
                                        _dummyCancelButton.Enabled = true;
                                }
                        }
                        else if (dummy.Text == Utils.getLocalizedString("ADMINISTRATION"))
                        {
                                rpgChanges.Text = Utils.getLocalizedString("CHANGES");

                                bciAutoSubmit.Enabled = true;
                                bbiLogin.Enabled = false;
                                bbiLogout.Enabled = true;

                                if(_agent.ParentMonitor.Agent.getPendingChanges().Count > 0)
                                {
                                        _dummyWriteButton.Enabled  = true;
                                        _dummyCancelButton.Enabled = true;
                                }
                        }

                        // betrifft "Spur A" beim BC 30...
                        if(_agent.ParentMonitor.Connection.DeviceCode == 50)
                        {
                                // Darstellung des Zeilentabs...
                                XtraTabControl dummyDvcST = null;

                                // gesuchtes...
                                int dummyIdx = -1;

                                // When the connection's device code is 50, the page named
                                // "DEVICE_STATUS_A" is searched for by name in xtcChannels, with
                                // dummyI counting positions; dummyIdx stays -1 if no page has that
                                // name.
                                int dummyI = 0;

                                // An exception during the search is caught and dropped, which
                                // leaves dummyIdx at -1 unless the page had already been found.
                                try
                                {
                                        foreach (XtraTabPage xtpDummy in xtcChannels.TabPages)
                                        {
                                                if (xtpDummy.Name == "DEVICE_STATUS_A")
                                                {
                                                        dummyIdx = dummyI;
                                                        break;
                                                }

                                                dummyI++;
                                        }
                                }
                                catch (Exception eDummy)
                                {
                                        eDummy.Message.Trim();
                                }

                                // The found page's first child must be a nested XtraTabControl;
                                // otherwise no visibility is changed.
                                if(dummyIdx != -1 && xtcChannels.TabPages[dummyIdx].Controls.Count > 0 && xtcChannels.TabPages[dummyIdx].Controls[0].GetType() == typeof(XtraTabControl))
                                {
                                        // Zufassung der Zeile  ...
                                        dummyDvcST = (XtraTabControl)xtcChannels.TabPages[dummyIdx].Controls[0];

                                        // The parent monitor's numeric AccessLevel decides here,
                                        // not the text checked above: below 2 the first nested
                                        // page is hidden, and 2 or more shows it again.
                                        if (_agent.ParentMonitor.AccessLevel < 2)
                                        {
                                                // gegebenenfalls korrigieren...
                                                if (dummyDvcST.SelectedTabPage.Name == "PROCESS_DATA_08_A" && dummyDvcST.TabPages.Count > 1)
                                                {
                                                        // If the selected nested page is named
                                                        // "PROCESS_DATA_08_A" and a second page exists, the
                                                        // selection moves to the second page before the
                                                        // first page is hidden; with only one page, the
                                                        // selection is left as it is.
                                                        dummyDvcST.SelectedTabPage = dummyDvcST.TabPages[1];
                                                }

                                                // Spur "A" ausblenden...
                                                dummyDvcST.TabPages[0].PageVisible = false;
                                        }
                                        else
                                        {
                                                // Spur "A" bei entsprechenden Anmeldeberechtigungen anzeigen...
                                                dummyDvcST.TabPages[0].PageVisible = true;
                                        }
                                        
                                        // Layoutupdate...
                                        dummyDvcST.LayoutChanged();

                                        // After LayoutChanged, Refresh and Update repaint the
                                        // nested tab control at once, so the changed page
                                        // visibility shows immediately; the parent ribbon is
                                        // updated afterwards, whether or not device code 50
                                        // applied.
                                        dummyDvcST.Refresh();
                                        dummyDvcST.Update();
                                }
                        }

                        // übergeordnetes Rendnertool...
                        updateParentRibbon();
                }
        }
}
