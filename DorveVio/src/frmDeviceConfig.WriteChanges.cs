/*
 * Commits or discards the parent agent's pending parameter changes, switches automatic submission
 * on and off, and adds values from the form's controls to a master display's watch list. The write
 * handler starts from the agent's pending-change table. It locks the Ethernet panels and shows
 * progress controls when a network setting is pending, and folds the two data logger tables into
 * one pending change. It then asks for confirmation when any change needs a device reset, flushes,
 * and clears every tab's edit state before refreshing the icons and ribbon. The watch-list helper
 * picks a display id from firmware, precision and unit settings, finds the value monitor behind
 * the control, and attaches a new watcher that is also recorded in _localWatchers.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using HazelnutLib2;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DorveVio
{
    public partial class frmDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Commits pending changes. The steps run in a fixed order: lock the network and logger UI,
        /// rewrite the logger entries, build the reset warning, flush, then reset tab state. The
        /// logger merge must come before the flush so that the device receives the single combined
        /// table.
        /// </summary>
        private void bbiWriteChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both dummy buttons are disabled before any work starts, so a second write or a
            // cancel cannot begin while this one runs. This method does not re-enable them.
            _dummyWriteButton.Enabled = false;
            _dummyCancelButton.Enabled = false;

            // Everything below is driven by this table, keyed by parameter id. A lookup of a key
            // that is absent returns null rather than throwing, which the logger block relies on.
            Hashtable pendingChanges = _agent.ParentAgent.getPendingChanges();
            PanelControl pc;
            Control cLanStaticIP;
            Control cLanSubnet;
            Control cLanGateway;
            Control cLanPort;
            Control cLanUseDHCP;
            Control cLanReset;

            Control cLanUseNtp;
            Control cLanNtpIP;
            Control cLanNtpPort;
            Control cLanNtpToggle;
            Control cLanAlarmUseSmtp;
            Control cLanAlarmIp;
            Control cLanAlarmPort;
            Control cLanNetbiosName;
            Control cLanSmtpUseFlag;
            Control cLanSmtpConfigButton;
            Control cLanBroadcastPort;

            Control cLanProgressLabel1;
            Control cLanProgressLabel2;
            Control cLanProgressBar;

            // Only these thirteen keys start the lock. A pending change to a key such as
            // ETHERNET_USE_NTP_A on its own does not, although its panel is disabled below
            // whenever this block runs.
            if (pendingChanges.ContainsKey("ETHERNET_IP_A")
                || pendingChanges.ContainsKey("ETHERNET_SUBNET_A")
                || pendingChanges.ContainsKey("ETHERNET_GATEWAY_A")
                || pendingChanges.ContainsKey("ETHERNET_PORT_A")
                || pendingChanges.ContainsKey("ETHERNET_DHCP_FLAG_A")
                || pendingChanges.ContainsKey("ETHERNET_RESET_A")
                || pendingChanges.ContainsKey("ETHERNET_NTP_IP_A")
                || pendingChanges.ContainsKey("ETHERNET_NTP_PORT_A")
                || pendingChanges.ContainsKey("ETHERNET_ALARM_IP_A")
                || pendingChanges.ContainsKey("ETHERNET_ALARM_PORT_A")
                || pendingChanges.ContainsKey("ETHERNET_NETBIOS_NAME_A")
                || pendingChanges.ContainsKey("ETHERNET_SMTP_STRING_A")
                || pendingChanges.ContainsKey("ETHERNET_BROADCAST_PORT_A"))
            {
                // The flag is set here and is not cleared anywhere in this method.
                _ethernetSaving = true;

                // Disable the relevant controls so the user doesn't monkey around...
                // All the components with these tags are within a PanelControl - so we can just disable the PanelControl...
                if (_controlsReference.ContainsKey("ETHERNET_IP_A"))
                {
                    // Each block finds a control by its tag key and disables its parent panel,
                    // which also disables every child. Keys that share one panel simply disable it
                    // again. The cast throws InvalidCastException if a registered control's parent
                    // is not a PanelControl, and unlike the logger blocks below there is no try
                    // around it.
                    cLanStaticIP = (Control)_controlsReference["ETHERNET_IP_A"];
                    pc = (PanelControl)cLanStaticIP.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_SUBNET_A"))
                {
                    cLanSubnet = (Control)_controlsReference["ETHERNET_SUBNET_A"];
                    pc = (PanelControl)cLanSubnet.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_GATEWAY_A"))
                {
                    cLanGateway = (Control)_controlsReference["ETHERNET_GATEWAY_A"];
                    pc = (PanelControl)cLanGateway.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_PORT_A"))
                {
                    cLanPort = (Control)_controlsReference["ETHERNET_PORT_A"];
                    pc = (PanelControl)cLanPort.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_DHCP_FLAG_A"))
                {
                    cLanUseDHCP = (Control)_controlsReference["ETHERNET_DHCP_FLAG_A"];
                    pc = (PanelControl)cLanUseDHCP.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_RESET_A"))
                {
                    cLanReset = (Control)_controlsReference["ETHERNET_RESET_A"];
                    pc = (PanelControl)cLanReset.Parent;
                    pc.Enabled = false;
                }

                // This key and the other flag and button keys below are not part of the trigger
                // list above. They are locked only when some listed key is pending.
                if (_controlsReference.ContainsKey("ETHERNET_USE_NTP_A"))
                {
                    cLanUseNtp = (Control)_controlsReference["ETHERNET_USE_NTP_A"];
                    pc = (PanelControl)cLanUseNtp.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_NTP_IP_A"))
                {
                    cLanNtpIP = (Control)_controlsReference["ETHERNET_NTP_IP_A"];
                    pc = (PanelControl)cLanNtpIP.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_NTP_PORT_A"))
                {
                    cLanNtpPort = (Control)_controlsReference["ETHERNET_NTP_PORT_A"];
                    pc = (PanelControl)cLanNtpPort.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_NTP_TOGGLE_A"))
                {
                    cLanNtpToggle = (Control)_controlsReference["ETHERNET_NTP_TOGGLE_A"];
                    pc = (PanelControl)cLanNtpToggle.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_USE_ALARM_A"))
                {
                    cLanAlarmUseSmtp = (Control)_controlsReference["ETHERNET_USE_ALARM_A"];
                    pc = (PanelControl)cLanAlarmUseSmtp.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_ALARM_IP_A"))
                {
                    cLanAlarmIp = (Control)_controlsReference["ETHERNET_ALARM_IP_A"];
                    pc = (PanelControl)cLanAlarmIp.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_ALARM_PORT_A"))
                {
                    cLanAlarmPort = (Control)_controlsReference["ETHERNET_ALARM_PORT_A"];
                    pc = (PanelControl)cLanAlarmPort.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_NETBIOS_NAME_A"))
                {
                    cLanNetbiosName = (Control)_controlsReference["ETHERNET_NETBIOS_NAME_A"];
                    pc = (PanelControl)cLanNetbiosName.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_USE_SMTP_A"))
                {
                    cLanSmtpUseFlag = (Control)_controlsReference["ETHERNET_USE_SMTP_A"];
                    pc = (PanelControl)cLanSmtpUseFlag.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_SMTP_CONFIG_BUTTON"))
                {
                    cLanSmtpConfigButton = (Control)_controlsReference["ETHERNET_SMTP_CONFIG_BUTTON"];
                    pc = (PanelControl)cLanSmtpConfigButton.Parent;
                    pc.Enabled = false;
                }
                if (_controlsReference.ContainsKey("ETHERNET_BROADCAST_PORT_A"))
                {
                    cLanBroadcastPort = (Control)_controlsReference["ETHERNET_BROADCAST_PORT_A"];
                    pc = (PanelControl)cLanBroadcastPort.Parent;
                    pc.Enabled = false;
                }

                // The progress controls are only made visible here, and only when they were
                // registered in _controlsReference. Nothing in this file hides them again.
                if (_controlsReference.ContainsKey("ETHERNET_PROGRESS_LABEL1"))
                {
                    cLanProgressLabel1 = (Control)_controlsReference["ETHERNET_PROGRESS_LABEL1"];
                    cLanProgressLabel1.Visible = true;
                }
                if (_controlsReference.ContainsKey("ETHERNET_PROGRESS_LABEL2"))
                {
                    cLanProgressLabel2 = (Control)_controlsReference["ETHERNET_PROGRESS_LABEL2"];
                    cLanProgressLabel2.Visible = true;
                }
                if (_controlsReference.ContainsKey("ETHERNET_PROGRESS_BAR"))
                {
                    cLanProgressBar = (Control)_controlsReference["ETHERNET_PROGRESS_BAR"];
                    cLanProgressBar.Visible = true;
                }
            }

            // If either logger table is pending, both are merged. The one that is not pending
            // reads back as null and is filled from the agent's current value. For example, with
            // only DATA_LOGGER_2_ENTRIES_A pending, newEntriesA comes from the
            // DATA_LOGGER_ENTRIES_A monitor.
            if (pendingChanges.ContainsKey("DATA_LOGGER_ENTRIES_A") || pendingChanges.ContainsKey("DATA_LOGGER_2_ENTRIES_A"))
            {
                HazelnutDataLoggerEntries newEntriesA = (HazelnutDataLoggerEntries)pendingChanges["DATA_LOGGER_ENTRIES_A"];
                HazelnutDataLoggerEntries newEntriesB = (HazelnutDataLoggerEntries)pendingChanges["DATA_LOGGER_2_ENTRIES_A"];
                HazelnutDataLoggerEntries newEntries = new HazelnutDataLoggerEntries(0);
                newEntries.DataLoggerEntries = new HazelnutDataLoggerEntry[128];
                if (newEntriesA == null)
                {
                    // This requires the agent to hold a monitor for the id. A null result from
                    // getSingleValue would make the .Value access throw.
                    newEntriesA = (HazelnutDataLoggerEntries)((HazelnutValueMonitor)_agent.getSingleValue("DATA_LOGGER_ENTRIES_A")).Value;
                }
                if (newEntriesB == null)
                {
                    newEntriesB = (HazelnutDataLoggerEntries)((HazelnutValueMonitor)_agent.getSingleValue("DATA_LOGGER_2_ENTRIES_A")).Value;
                }
                // The combined table replaces both separate entries and is proposed under the
                // first key only, so the flush writes one logger change instead of two.
                newEntries = DorlaLia.CombineDataLoggerEntries(newEntriesA, newEntriesB);
                _agent.ParentAgent.cancelPendingChange("DATA_LOGGER_ENTRIES_A");
                _agent.ParentAgent.cancelPendingChange("DATA_LOGGER_2_ENTRIES_A");
                _agent.ParentAgent.proposeChange("DATA_LOGGER_ENTRIES_A", newEntries);

                // The timestamp starts at DateTime.MinValue. It is set to the current time only
                // when a logger grid's panel is actually locked.
                _loggerDataSent = new DateTime();
                // All three conditions must hold. The control must be registered, the connection's
                // runtime type must be exactly HazelnutConnectionEthernet (a subclass would not
                // match), and the control must be exactly a GridControl. If the parent cast fails,
                // the empty catch leaves the panel enabled and the timestamp unchanged.
                if (_controlsReference.ContainsKey("SD_LOGGER_TABLE") && _agent.ParentMonitor.Connection.GetType() == typeof(HazelnutConnectionEthernet) && _controlsReference["SD_LOGGER_TABLE"].GetType() == typeof(GridControl))
                {
                    GridControl gridControl = (GridControl)_controlsReference["SD_LOGGER_TABLE"];
                    try
                    {
                        PanelControl pcParent = (PanelControl)gridControl.Parent;
                        pcParent.Enabled = false;
                        _loggerDataSent = DateTime.Now;
                    }
                    catch (Exception)
                    {
                    }
                }
                // This is the same lock for the second logger table. When both grids lock, this
                // assignment overwrites the first timestamp with a slightly later one.
                if (_controlsReference.ContainsKey("SD_LOGGER_TABLE_2") && _agent.ParentMonitor.Connection.GetType() == typeof(HazelnutConnectionEthernet) && _controlsReference["SD_LOGGER_TABLE_2"].GetType() == typeof(GridControl))
                {
                    GridControl gridControl = (GridControl)_controlsReference["SD_LOGGER_TABLE_2"];
                    try
                    {
                        PanelControl pcParent = (PanelControl)gridControl.Parent;
                        pcParent.Enabled = false;
                        _loggerDataSent = DateTime.Now;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // An empty string means no reset-requiring change has been found yet. The header line
            // is added once, just before the first entry.
            String resetMessage = "";
            foreach (String id in pendingChanges.Keys)
            {
                // Utils.changeRequiresReset decides per id. The _A or _B channel suffix is cut off
                // so that the localized label is looked up by base id; an id such as
                // ETHERNET_PORT_A would be looked up as ETHERNET_PORT.
                if (Utils.changeRequiresReset(id))
                {
                    String cleanID = id;
                    if (cleanID.EndsWith("_A") || cleanID.EndsWith("_B"))
                    {
                        cleanID = cleanID.Substring(0, (cleanID.Length - 2));
                    }
                    if (resetMessage == "")
                    {
                        resetMessage = Utils.getLocalizedString("MSGBOX_RESET_REQUIRED");
                        resetMessage += "\r\n";
                    }
                    resetMessage += Utils.getLocalizedString(cleanID);
                    resetMessage += "\r\n";
                }
                else if (id.StartsWith("CURRENT_OUTPUT_EXTRA"))
                {
                    // Extra current-output entries only count toward the warning when their flag
                    // word has bit 31 set. A CurrentValue of -1 is excluded before any bits are
                    // examined.
                    HazelnutChannelData extra = ((HazelnutChannelData)pendingChanges[id]);
                    bool shouldAdd = false;
                    if (extra.CurrentValue != -1)
                    {
                        // BitConverter.GetBytes on an int always gives four bytes, so the length
                        // check below always passes. Convert.ToInt32 throws OverflowException for
                        // a numeric value outside the int range.
                        int extraFlags = Convert.ToInt32(extra.CurrentValue);
                        byte[] extraFlagsBytes = BitConverter.GetBytes(extraFlags);
                        if (extraFlagsBytes.Length == 4)
                        {
                            BitArray extraFlagsBits = new BitArray(extraFlagsBytes);
                            // BitArray numbers bits from the first byte's lowest bit, so index 31
                            // is the top bit of the fourth byte. On a little-endian machine that
                            // is the sign bit. For example, -2147483648 (0x80000000) sets it,
                            // while 5 does not.
                            if (extraFlagsBits[31] == true)
                            {
                                shouldAdd = true;
                            }
                        }
                    }

                    if (shouldAdd)
                    {
                        String cleanID = id;
                        if (cleanID.EndsWith("_A") || cleanID.EndsWith("_B"))
                        {
                            cleanID = cleanID.Substring(0, (cleanID.Length - 2));
                        }
                        if (resetMessage == "")
                        {
                            resetMessage = Utils.getLocalizedString("MSGBOX_RESET_REQUIRED");
                            resetMessage += "\r\n";
                        }
                        // The entry number is whatever follows the prefix in the suffix-free id.
                        // For an id such as CURRENT_OUTPUT_EXTRA3_A the line reads the localized
                        // label followed by " #3".
                        resetMessage += Utils.getLocalizedString("CURRENT_OUTPUT_EXTRA") + " #" + cleanID.Replace("CURRENT_OUTPUT_EXTRA", "") + "\r\n";
                    }
                }
            }

            // With warnings present, nothing is sent unless the user answers Yes. On No, every
            // pending change stays queued, including the merged logger entry proposed above, and
            // locked panels stay disabled. The tab edit flags are still cleared below.
            if (resetMessage != "")
            {
                resetMessage += Utils.getLocalizedString("CONTINUE_ANYWAY");
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, resetMessage, Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    _agent.ParentAgent.flushPendingChanges();
                }
            }
            else
            {
                // Without any reset-requiring change, the flush happens with no prompt.
                _agent.ParentAgent.flushPendingChanges();
            }

            // This loop runs whether or not anything was flushed. Only each tab's Edit flag
            // changes, and its other state in the same object is kept.
            foreach (String tabId in _tabStates.Keys)
            {
                // Dangit, I can't just set them to false, because I lose track of each tab's data logger stuff.
                TabState state = (TabState)_tabStates[tabId];
                state.Edit = false;
            }
            // Both refreshes read the tab and pending-change state, so they must come after the
            // loop above.
            updateTabIcons();
            updateParentRibbon();
        }


        /// <summary>
        /// Discards every pending change in one call. Unlike the write handler, it touches no
        /// panels and shows no prompt, and it leaves the tab state and refreshes in the same order.
        /// </summary>
        private void bbiCancelChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dummyWriteButton.Enabled = false;
            _dummyCancelButton.Enabled = false;

            _agent.ParentAgent.cancelPendingChanges();
            foreach (String tabId in _tabStates.Keys)
            {
                // Dangit, I can't just set them to false, because I lose track of each tab's data logger stuff.
                TabState state = (TabState)_tabStates[tabId];
                state.Edit = false;
            }
            updateTabIcons();
            updateParentRibbon();
        }


        /// <summary>
        /// A checked item gives an interval of 1000 and image 17. An unchecked item gives -1 and
        /// image 18. How the monitor treats -1 is decided inside the monitor; here it is the value
        /// used for the off state.
        /// </summary>
        private void bciAutoSubmit_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            int interval = -1;
            if (bciAutoSubmit.Checked)
            {
                bciAutoSubmit.ImageIndex = 17;
                bciAutoSubmit.LargeImageIndex = 17;
                interval = 1000;
            }
            else
            {
                bciAutoSubmit.ImageIndex = 18;
                bciAutoSubmit.LargeImageIndex = 18;
                interval = (-1);
            }

            // The interval is handed to the parent monitor on every toggle, including when the
            // item is switched off.
            _agent.ParentMonitor.AutoSubmitInterval = interval;
        }

        private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
        {
            // Opens the application menu at an offset of 5 and 35 from the ribbon's Left and Top,
            // converted to screen coordinates through the ribbon.
            popupMenu1.ShowPopup(ribbon.PointToScreen(new Point(ribbon.Left + 5, ribbon.Top + 35)));
        }

        /// <summary>
        /// Close runs the form's normal closing sequence.
        /// </summary>
        private void bbiQuit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rounds the entered value to the control's DecimalPlaces using Math.Round on decimal,
        /// which rounds halves to even. With one decimal place, 2.46 becomes 2.5 and 2.45 becomes
        /// 2.4. Setting Value raises ValueChanged again, but the rounded value rounds to itself, so
        /// the second pass changes nothing and the loop stops.
        /// </summary>
        private void anyNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Value = Math.Round(((NumericUpDown)sender).Value, ((NumericUpDown)sender).DecimalPlaces);
        }

        /// <summary>
        /// Adds the value shown by triggeringControl to masterDisplay's watch list for this device
        /// serial. The control's Tag is the parameter id and must not be null, or ToString throws.
        /// Any id already watched for this serial is skipped entirely.
        /// </summary>
        private void addToHotWatch(Control triggeringControl, frmMasterDisplay masterDisplay)
        {
            String serial = _agent.ParentMonitor.Serial;
            String id = triggeringControl.Tag.ToString();

            // A flowUnit of -1 means no unit was found, so display ids stay unchanged. A value of
            // 2 is used when precision mode is off, and it also leaves display ids unchanged. Only
            // ids ending in _A or _B can get a unit.
            int flowUnit = -1;
            // Firmware 351 through 363 reads the calculation unit of the matching channel
            // directly. Firmware 350 or lower, or 364 and up without the Precision option bit,
            // leaves flowUnit at -1.
            if (_agent.ParentMonitor.Connection.Firmware > 350 && _agent.ParentMonitor.Connection.Firmware < 364)
            {
                if (id.EndsWith("_A"))
                {
                    HazelnutValueMonitor unitMonitor = (HazelnutValueMonitor)_agent.getSingleValue("VOLUMETRIC_FLOW_CALCULATION_UNIT_A");
                    if (unitMonitor != null && unitMonitor.Value != null)
                    {
                        flowUnit = Convert.ToInt32(unitMonitor.Value);
                    }
                }
                else if (id.EndsWith("_B"))
                {
                    HazelnutValueMonitor unitMonitor = (HazelnutValueMonitor)_agent.getSingleValue("VOLUMETRIC_FLOW_CALCULATION_UNIT_B");
                    if (unitMonitor != null && unitMonitor.Value != null)
                    {
                        flowUnit = Convert.ToInt32(unitMonitor.Value);
                    }
                }
            }
            else if (_agent.ParentMonitor.Connection.Firmware >= 364 && _agent.ParentMonitor.Connection.OptionBits.Precision)
            {
                // From firmware 364 with the Precision option, the display unit is read only when
                // the channel's precision setting equals 1. Any other precision value, including a
                // missing monitor, sets flowUnit to 2.
                if (id.EndsWith("_A"))
                {
                    HazelnutValueMonitor precisionMonitor = (HazelnutValueMonitor)_agent.getSingleValue("VOLUMETRIC_FLOW_PRECISION_A");
                    if (precisionMonitor != null && precisionMonitor.Value != null && Convert.ToInt32(precisionMonitor.Value) == 1)
                    {
                        HazelnutValueMonitor unitMonitor = (HazelnutValueMonitor)_agent.getSingleValue("VOLUMETRIC_FLOW_DISPLAY_UNIT_A");
                        if (unitMonitor != null && unitMonitor.Value != null)
                        {
                            flowUnit = Convert.ToInt32(unitMonitor.Value);
                        }
                    }
                    else
                    {
                        flowUnit = 2;
                    }
                }
                else if (id.EndsWith("_B"))
                {
                    HazelnutValueMonitor precisionMonitor = (HazelnutValueMonitor)_agent.getSingleValue("VOLUMETRIC_FLOW_PRECISION_B");
                    if (precisionMonitor != null && precisionMonitor.Value != null && Convert.ToInt32(precisionMonitor.Value) == 1)
                    {
                        HazelnutValueMonitor unitMonitor = (HazelnutValueMonitor)_agent.getSingleValue("VOLUMETRIC_FLOW_DISPLAY_UNIT_B");
                        if (unitMonitor != null && unitMonitor.Value != null)
                        {
                            flowUnit = Convert.ToInt32(unitMonitor.Value);
                        }
                    }
                    else
                    {
                        flowUnit = 2;
                    }
                }
            }

            // An id already on the list for this serial is not added again, so the method then
            // does nothing.
            if (!masterDisplay.containsWatchListItem(serial, id))
            {
                // The type comparisons are exact, so subclasses of ButtonEdit or
                // ZendedorValueTableCell and all other control types add nothing.
                if (triggeringControl.GetType() == typeof(ButtonEdit))
                {
                    String displayId = id;
                    int devCode = _agent.ParentMonitor.Connection.DeviceCode;
                    // The test is on the decimal text of the device code, so a code such as 3012
                    // maps the id through getBlueboxIoId. A flow-unit match below assigns
                    // displayId afterwards and overrides this mapping. That match compares the
                    // original id, not the mapped one.
                    if (devCode.ToString().StartsWith("30"))
                    {
                        displayId = HazelnutDataTypeUtils.getBlueboxIoId(id);
                    }

                    // Rate ids map to the _LITRES_ variant for units 0 and 3 and to the
                    // _LITRESMIN_ variant for units 1 and 4. Total and gate ids map to _LITRES_
                    // for any of 0, 1, 3 and 4. Other unit values keep the current displayId. For
                    // example, firmware 370 with precision 1, display unit 3 and id
                    // VOLUMETRIC_FLOW_A gives VOLUMETRIC_FLOW_LITRES_A.
                    if (flowUnit != -1 && flowUnit != 2)
                    {
                        if (id == "VOLUMETRIC_FLOW_A")
                        {
                            if (flowUnit == 0 || flowUnit == 3)
                            {
                                displayId = "VOLUMETRIC_FLOW_LITRES_A";
                            }
                            else if (flowUnit == 1 || flowUnit == 4)
                            {
                                displayId = "VOLUMETRIC_FLOW_LITRESMIN_A";
                            }
                        }
                        else if (id == "VOLUMETRIC_FLOW_NORMALIZED_A")
                        {
                            if (flowUnit == 0 || flowUnit == 3)
                            {
                                displayId = "VOLUMETRIC_FLOW_NORMALIZED_LITRES_A";
                            }
                            else if (flowUnit == 1 || flowUnit == 4)
                            {
                                displayId = "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_A";
                            }
                        }
                        else if (id == "VOLUMETRIC_FLOW_TOTAL_A")
                        {
                            if (flowUnit == 0 || flowUnit == 1 || flowUnit == 3 || flowUnit == 4)
                            {
                                displayId = "VOLUMETRIC_FLOW_TOTAL_LITRES_A";
                            }
                        }
                        else if (id == "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_A")
                        {
                            if (flowUnit == 0 || flowUnit == 1 || flowUnit == 3 || flowUnit == 4)
                            {
                                displayId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_A";
                            }
                        }
                        else if (id == "GATE_VALUE_A")
                        {
                            if (flowUnit == 0 || flowUnit == 1 || flowUnit == 3 || flowUnit == 4)
                            {
                                displayId = "GATE_VALUE_LITRES_A";
                            }
                        }
                        else if (id == "VOLUMETRIC_FLOW_B")
                        {
                            if (flowUnit == 0 || flowUnit == 3)
                            {
                                displayId = "VOLUMETRIC_FLOW_LITRES_B";
                            }
                            else if (flowUnit == 1 || flowUnit == 4)
                            {
                                displayId = "VOLUMETRIC_FLOW_LITRESMIN_B";
                            }
                        }
                        else if (id == "VOLUMETRIC_FLOW_NORMALIZED_B")
                        {
                            if (flowUnit == 0 || flowUnit == 3)
                            {
                                displayId = "VOLUMETRIC_FLOW_NORMALIZED_LITRES_B";
                            }
                            else if (flowUnit == 1 || flowUnit == 4)
                            {
                                displayId = "VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN_B";
                            }
                        }
                        else if (id == "VOLUMETRIC_FLOW_TOTAL_B")
                        {
                            if (flowUnit == 0 || flowUnit == 1 || flowUnit == 3 || flowUnit == 4)
                            {
                                displayId = "VOLUMETRIC_FLOW_TOTAL_LITRES_B";
                            }
                        }
                        else if (id == "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_B")
                        {
                            if (flowUnit == 0 || flowUnit == 1 || flowUnit == 3 || flowUnit == 4)
                            {
                                displayId = "VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES_B";
                            }
                        }
                        else if (id == "GATE_VALUE_B")
                        {
                            if (flowUnit == 0 || flowUnit == 1 || flowUnit == 3 || flowUnit == 4)
                            {
                                displayId = "GATE_VALUE_LITRES_B";
                            }
                        }
                    }


                    // The process-data monitor is preferred, and the plain id is the fallback.
                    // When neither exists, nothing is added and no message is shown.
                    HazelnutValueMonitor monitor = (HazelnutValueMonitor)_agent.getSingleValue("PROCESS_DATA_A_" + id);
                    if (monitor == null)
                    {
                        monitor = (HazelnutValueMonitor)_agent.getSingleValue(id);
                    }
                    if (monitor != null)
                    {
                        // A control named DummyButton gets fixed settings: multiplier 1, no
                        // decimals, not editable, toggle mode 0. Any other button copies its
                        // settings from the watcher already registered for it on this monitor.
                        // That watcher must exist, because the result of findWatcherByControl is
                        // used without a null check.
                        if (triggeringControl.Name != "DummyButton")
                        {
                            HazelnutValueMonitorControl triggeringMonitor = monitor.findWatcherByControl(triggeringControl);
                            WatchlistItemContainer container = masterDisplay.addWatchListItem(serial, id, displayId, triggeringMonitor.Multiplier, monitor.ID, triggeringMonitor.DecimalPlaces, null, -1, -1, -1);
                            HazelnutValueMonitorControl hmc = new HazelnutValueMonitorControl(container, null, null, triggeringMonitor.Multiplier, triggeringMonitor.Editable, triggeringMonitor.DecimalPlaces, triggeringMonitor.ToggleMode);

                            // The new watcher receives this monitor's value updates for the
                            // watch-list container. It is recorded with its monitor in
                            // _localWatchers so that the form can later find the pairs it created.
                            monitor.addWatcher(hmc);
                            _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, hmc));
                        }
                        else
                        {
                            WatchlistItemContainer container = masterDisplay.addWatchListItem(serial, id, displayId, 1, monitor.ID, 0, null, -1, -1, -1);
                            HazelnutValueMonitorControl hmc = new HazelnutValueMonitorControl(container, null, null, 1, false, 0, 0);
                            monitor.addWatcher(hmc);
                            _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, hmc));
                        }
                    }
                }
                else if (triggeringControl.GetType() == typeof(ZendedorValueTableCell))
                {
                    // Table cells get the same device-code mapping but no flow-unit mapping.
                    String displayId = id;
                    if (_agent.ParentMonitor.Connection.DeviceCode.ToString().StartsWith("30"))
                    {
                        displayId = HazelnutDataTypeUtils.getBlueboxIoId(id);
                    }

                    HazelnutValueMonitor monitor = (HazelnutValueMonitor)_agent.getSingleValue("PROCESS_DATA_A_" + id);
                    if (monitor == null)
                    {
                        monitor = (HazelnutValueMonitor)_agent.getSingleValue(id);
                    }
                    if (monitor != null)
                    {
                        // Unlike the button path, a missing watcher is allowed here. The defaults
                        // of multiplier 1, two decimals, not editable and toggle mode 0 then apply
                        // unless a name rule below matches.
                        HazelnutValueMonitorControl tableCellMonitor = monitor.findWatcherByControl(triggeringControl);
                        double multiplier = 1.0;
                        int precision = 2;
                        bool editable = false;
                        int toggleMode = 0;

                        if (tableCellMonitor != null)
                        {
                            multiplier = tableCellMonitor.Multiplier;
                            precision = tableCellMonitor.DecimalPlaces;
                            editable = tableCellMonitor.Editable;
                            toggleMode = tableCellMonitor.ToggleMode;
                        }
                        else
                        {
                            // The substring tests run in this order, and the first match wins. An
                            // id containing CO2_VALUE also contains O2_VALUE, but both branches
                            // give the same result. For example, H2S_VALUE_A gets multiplier 1
                            // with no decimals, and any id containing TEMPERATURE gets 10 with one
                            // decimal.
                            if (id.Contains("CO2_VALUE"))
                            {
                                multiplier = 10000.0;
                                precision = 4;
                            }
                            else if (id.Contains("O2_VALUE"))
                            {
                                multiplier = 10000.0;
                                precision = 4;
                            }
                            else if (id.Contains("CH4_VALUE"))
                            {
                                multiplier = 10000.0;
                                precision = 4;
                            }
                            else if (id.Contains("H2S_VALUE"))
                            {
                                multiplier = 1.0;
                                precision = 0;
                            }
                            else if (id.Contains("TEMPERATURE"))
                            {
                                multiplier = 10.0;
                                precision = 1;
                            }
                        }

                        // The watch-list entry and its watcher both use the settings chosen above,
                        // so the list shows the value scaled and rounded the same way.
                        WatchlistItemContainer container = masterDisplay.addWatchListItem(serial, id, displayId, multiplier, monitor.ID, precision, null, -1, -1, -1);
                        HazelnutValueMonitorControl hmc = new HazelnutValueMonitorControl(container, null, null, multiplier, editable, precision, toggleMode);
                        monitor.addWatcher(hmc);
                        _localWatchers.Add(new HazelnutValueMonitorAllocation(monitor, hmc));

                    }
                }
            }
        }
    }
}
