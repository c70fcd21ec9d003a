/*
 * Event handlers for the device configuration form. Button handlers open modal dialogs (type
 * picker, signal picker, characteristic-line editor, SMTP settings) and then either write the
 * result back into an editor or send it to the device through the agent's
 * proposeChange/flushPendingChange pair. Data-refresh handlers turn monitored values into flags on
 * the block diagram layout. Combo box handlers enable or disable the panels that hold related
 * editors, and the sensor-type handler swaps the layout shown in a channel's volumetric flow tab.
 * All handlers find their controls through string keys in `_controlsReference` and
 * `_channelDataDisplayGroups`, often built from the sender's Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HazelnutLib2;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;  // ComboBox
using DevExpress.XtraBars.Ribbon;
using System.Drawing;  // SizeF
using System.ComponentModel;  // MarshalByValueComponent
using System.Xml.Serialization;  // XmlSerializer
using System.Xml;  // XmlWriter
using DevExpress.XtraNavBar;
using System.Drawing.Printing;  // PaperKind


namespace DorveVio
{
    public partial class frmDeviceConfig : RibbonForm
    {

        /// <summary>
        /// Serves buttons whose Tag is a text box key plus "_BUTTON". It opens the type picker on
        /// the signal id in that text box and, after a saved choice, puts the new id back into the
        /// text box.
        /// </summary>
        private void ChangeIntegratorType_Click(object sender, System.EventArgs e)
        {
            // The type check uses exact `GetType` equality, so a subclass of `SimpleButton` is
            // rejected. The Tag must be set and must be a string before the handler does anything.
            if (sender != null && sender.GetType() == typeof(SimpleButton) && ((Control)sender).Tag.GetType() == typeof(string))
            {
                string channel = ((Control)sender).Tag.ToString(); 
                // The text box key is the Tag with "_BUTTON" removed; for example, the Tag
                // "X_BUTTON" looks up "X". `Replace` strips every occurrence, not only a trailing
                // one.
                if (_controlsReference.ContainsKey(channel.Replace("_BUTTON", "")))
                {
                    TextEdit tb = (TextEdit)_controlsReference[channel.Replace("_BUTTON", "")]; 
                    // The text box must hold a plain integer. On empty or non-numeric text the
                    // handler returns without opening the picker.
                    int signalId;
                    if (!int.TryParse(tb.Text, out signalId))
                    {
                        return;
                    }
                    // A new picker is built on each click and kept in `_frmIntegratorTypePicker`,
                    // so `Saved` and `NewSignal` can be read after the modal `ShowDialog` returns.
                    _frmIntegratorTypePicker = new frmTypePicker(_agent);
                    _frmIntegratorTypePicker.ShowDialog(signalId);
                    if (_frmIntegratorTypePicker.Saved)
                    {
                        // The new id reaches the text box only while the parent monitor's
                        // connection reports open. With a closed connection, a saved choice is
                        // dropped and the old text stays.
                        if (_agent.ParentMonitor.Connection.isOpen)
                        {
                            int newSignalId = _frmIntegratorTypePicker.NewSignal;
                            tb.Text = newSignalId.ToString(); 
                        }
                    } 
                }
            }
        }


        /// <summary>
        /// Replaces any previous signal picker with a fresh one and shows it modally over
        /// `Global.MainForm`. Unlike `SignalPickerExtra_ButtonPressed`, this handler does not read
        /// the picker's result.
        /// </summary>
        private void SignalPicker_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (_frmSignalPicker != null)
            {
                _frmSignalPicker.Dispose(); 
            }
            _frmSignalPicker = new frmSignalPicker(_agent);
            // Both signal-picker handlers set `ProcessType` to false before showing the dialog.
            _frmSignalPicker.ProcessType = false;
            _frmSignalPicker.ShowDialog(Global.MainForm);
        }


        /// <summary>
        /// Same picker flow as `SignalPicker_ButtonPressed`, but on save it stores the chosen
        /// signal in the pressed `ButtonEdit`. It then relabels the overwrite value monitor of the
        /// matching channel group with the signal's data type text.
        /// </summary>
        private void SignalPickerExtra_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Any exception in the dialog, the lookups or the casts is swallowed. Once `EditValue`
            // has been assigned it stays, even if the later label update fails.
            try
            {
                if (sender != null && sender.GetType() == typeof(ButtonEdit))
                {
                    // The sender is checked to be exactly `ButtonEdit` before this cast.
                    ButtonEdit sp = (ButtonEdit)sender;
                    if (_frmSignalPicker != null)
                    {
                        _frmSignalPicker.Dispose(); 
                    }
                    _frmSignalPicker = new frmSignalPicker(_agent);
                    _frmSignalPicker.ProcessType = false;
                    _frmSignalPicker.ShowDialog(Global.MainForm);
                    if (_frmSignalPicker.Saved)
                    {
                        sp.EditValue = _frmSignalPicker.NewSignal;
                        // The channel key is the Tag with "_OVERWRITE" removed. `Convert.ToString`
                        // turns a null Tag into a string instead of throwing.
                        string chl = Convert.ToString(((Control)sp).Tag).Replace("_OVERWRITE", "");
                        if (_channelDataDisplayGroups.ContainsKey(chl))
                        {
                            HazelnutChannelValueGroup cvg = (HazelnutChannelValueGroup)_channelDataDisplayGroups[chl];
                            // Channel groups without an overwrite monitor keep the new edit value
                            // but get no caption change.
                            if (cvg.OverwriteValueMonitor != null)
                            {
                                // The signal id is turned into a data type code. The code
                                // "UNKNOWN" skips the caption update, so the label keeps its
                                // previous text.
                                string dataTypeCode = Utils.getStringSignalId(_frmSignalPicker.NewSignal, 0);
                                string dataTypeString = ""; 
                                if (dataTypeCode != "UNKNOWN")
                                {
                                    dataTypeString = HazelnutDataTypeUtils.getDataTypeString(dataTypeCode, true);
                                    // The second argument to `setLabelCaption` is passed as false
                                    // here.
                                    cvg.OverwriteValueMonitor.setLabelCaption(dataTypeString, false);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Mirrors a monitored value onto the `MalfunctionTorch` flag of the block diagram layout.
        /// It does nothing when the layout key is absent, and swallows failures such as a wrong
        /// layout type or a value that cannot become bool.
        /// </summary>
        private void MalfunctionTorch_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        {
            if (_controlsReference != null && _controlsReference.ContainsKey("BLUEBOX2_BLOCK_DIAGRAM_LAYOUT"))
            {
                try
                {
                    BlueBox2BlockDiagramLayout lo = (BlueBox2BlockDiagramLayout)_controlsReference["BLUEBOX2_BLOCK_DIAGRAM_LAYOUT"];
                    // The sender is expected to be the `HazelnutValueMonitor` whose value changed;
                    // any other sender type throws into the empty catch.
                    HazelnutValueMonitor hvm = (HazelnutValueMonitor)sender;
                    // `Convert.ToBoolean` maps a nonzero number to true, zero to false and a null
                    // value to false. A string other than "True" or "False" throws and the refresh
                    // is ignored.
                    lo.MalfunctionTorch = Convert.ToBoolean(hvm.Value);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Drives the layout's `Running` flag from a monitored value, with the same lookup and
        /// exception handling as the malfunction handlers.
        /// </summary>
        private void Facility01_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        {
            if (_controlsReference != null && _controlsReference.ContainsKey("BLUEBOX2_BLOCK_DIAGRAM_LAYOUT"))
            {
                try
                {
                    BlueBox2BlockDiagramLayout lo = (BlueBox2BlockDiagramLayout)_controlsReference["BLUEBOX2_BLOCK_DIAGRAM_LAYOUT"];
                    HazelnutValueMonitor hvm = (HazelnutValueMonitor)sender;
                    // The value is inverted, so a monitored value of 1 sets `Running` to false and
                    // a value of 0 sets it to true.
                    lo.Running = !Convert.ToBoolean(hvm.Value);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Same pattern as `MalfunctionTorch_DataRefresh`, but targets the layout's
        /// `MalfunctionFan` flag with no inversion.
        /// </summary>
        private void MalfunctionFan_DataRefresh(object sender, HazelnutDataAgentRefreshEventArgs e)
        {
            if (_controlsReference != null && _controlsReference.ContainsKey("BLUEBOX2_BLOCK_DIAGRAM_LAYOUT"))
            {
                try
                {
                    BlueBox2BlockDiagramLayout lo = (BlueBox2BlockDiagramLayout)_controlsReference["BLUEBOX2_BLOCK_DIAGRAM_LAYOUT"];
                    HazelnutValueMonitor hvm = (HazelnutValueMonitor)sender;
                    lo.MalfunctionFan = Convert.ToBoolean(hvm.Value);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Edits the characteristic line of the pulse input channel named by the button's Tag. On
        /// save it proposes the change and flushes it at once.
        /// </summary>
        private void sbtConfigureCharLine_Click(object sender, EventArgs e)
        {
            // The sender's type is read without a null check, so this handler relies on being
            // wired to a button. Other control types are ignored.
            if (sender.GetType() == typeof(SimpleButton))
            {
                SimpleButton sndr = (SimpleButton)sender;
                string chl = sndr.Tag.ToString();
                // The pulse input for the channel is cloned, and that clone is the object edited
                // and later proposed.
                HazelnutPulseInputChannelData pulseInputData = _agent.ParentMonitor.Agent.getSingleModifiedPulseInput(chl).Clone(); 
                HazelnutCharLineData charLineData = pulseInputData.CharLine;
                // When the channel has no characteristic line, an empty one is created only if the
                // connection is of type `HazelnutConnectionDormant`. Otherwise the editor receives
                // null.
                if (charLineData == null)
                {
                    if (_agent.ParentMonitor.Connection.GetType() == typeof(HazelnutConnectionDormant))
                    {
                        charLineData = new HazelnutCharLineData(); 
                    }
                }
                // The editor gets the fixed values 1000 and 1000000, plus unit strings "Hz" and
                // "l/" followed by the localized "PULSE" text.
                frmEditCharLine frm = new frmEditCharLine("VOLUMETRIC_FLOW_PULSE", charLineData, 1000, 1000000, "Hz", "l/" + Utils.getLocalizedString("PULSE")); 
                frm.StartPosition = FormStartPosition.CenterParent; 
                frm.ShowDialog(this); 
                if (frm.Saved)
                {
                    // Only the clone's `CharLine` is replaced; the rest of the cloned pulse input
                    // is sent unchanged.
                    pulseInputData.CharLine = frm.ModifiedCharLineData; 
                    // `proposeChange` queues the value under the key and `flushPendingChange`
                    // sends it, so both calls must use the same key. For a Tag "X" the key is
                    // "WRITE_CHARLINE_TRIGGER_A_X".
                    _agent.ParentMonitor.Agent.proposeChange("WRITE_CHARLINE_TRIGGER_A_" + chl, pulseInputData); 
                    _agent.ParentMonitor.Agent.flushPendingChange("WRITE_CHARLINE_TRIGGER_A_" + chl); 
                }
                // The editor is disposed whether or not it was saved.
                frm.Dispose(); 
            }
        }


        /// <summary>
        /// Only tooltips whose text is exactly "l" get a 12 point Wingdings font. All others keep
        /// the controller's default appearance.
        /// </summary>
        private void ToolTipController_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            if (e.ToolTip == "l")
            {
                e.Appearance.Font = new Font("Wingdings", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)2); 
            }
        }


        /// <summary>
        /// Sends the value "1" for the NTP toggle parameter. It queues the change under
        /// "ETHERNET_NTP_TOGGLE_A" and flushes that same key straight away, through `ParentAgent`
        /// rather than `ParentMonitor.Agent`.
        /// </summary>
        private void sbtNtpTrigger_Click(object sender, EventArgs e)
        {
            _agent.ParentAgent.proposeChange("ETHERNET_NTP_TOGGLE_A", new HazelnutParameterData("ETHERNET_NTP_TOGGLE", "ETHERNET_NTP_TOGGLE", "", -1, "1", true)); 
            _agent.ParentAgent.flushPendingChange("ETHERNET_NTP_TOGGLE_A"); 
        }


        #region "ComboBox and ZendedorValueTable events"

        /// <summary>
        /// Enables the SMTP configuration panel for any selection past the first item. The first
        /// item, or no selection (index -1, treated as 0), disables it.
        /// </summary>
        private void cmbUseSmtp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cb = (ComboBoxEdit)sender;
            int idx = 0;
            // The index -1 is mapped to 0, so clearing the selection behaves like choosing the
            // first item.
            if (cb.SelectedIndex >= 0)
            {
                idx = cb.SelectedIndex; 
            }
            if (_controlsReference.ContainsKey("ETHERNET_SMTP_CONFIG_BUTTON"))
            {
                Control c = (Control)_controlsReference["ETHERNET_SMTP_CONFIG_BUTTON"];
                // The button's parent panel is toggled rather than the button alone, which
                // requires that parent to be a `PanelControl`.
                PanelControl pc = (PanelControl)c.Parent;
                if (idx > 0)
                {
                    pc.Enabled = true;
                }
                else 
                {
                    pc.Enabled = false; 
                }
            }
        }


        /// <summary>
        /// Opens the SMTP dialog seeded with the text of the SMTP string editor. On save it writes
        /// the dialog's string back to that editor, but only when a display group exists under the
        /// same key.
        /// </summary>
        private void sbtSmtpConfig_Click(object sender, EventArgs e)
        {
            if (_controlsReference.ContainsKey("ETHERNET_SMTP_STRING_A"))
            {
                TextEdit tb = (TextEdit)_controlsReference["ETHERNET_SMTP_STRING_A"];
                // The dialog receives the editor's current text, so an empty editor opens an empty
                // configuration.
                frmSmtpConfig frm = new frmSmtpConfig(tb.Text);
                frm.StartPosition = FormStartPosition.CenterParent; 
                frm.ShowDialog(Global.MainForm); 
                if (frm.Saved)
                {
                    if (_channelDataDisplayGroups.ContainsKey("ETHERNET_SMTP_STRING_A"))
                    {
                        HazelnutSingleValue cvg = (HazelnutSingleValue)_channelDataDisplayGroups["ETHERNET_SMTP_STRING_A"];
                        tb.Text = frm.SavedString; 
                    }
                }
                // The dialog is disposed on both the saved and the cancelled path.
                frm.Dispose(); 
            }
        }


        /// <summary>
        /// Applies the SMTP rule to the alarm IP and alarm port panels: a selection index above 0
        /// enables both, while 0 or no selection disables both.
        /// </summary>
        private void cmbUseAlarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cb = (ComboBoxEdit)sender;
            int idx = 0;
            if (cb.SelectedIndex >= 0)
            {
                idx = cb.SelectedIndex;
            }
            #region "IP"
            // Each panel is handled only if its key is registered, so a form without one of the
            // editors still updates the other.
            if (_controlsReference.ContainsKey("ETHERNET_ALARM_IP_A"))
            {
                Control c = (Control)_controlsReference["ETHERNET_ALARM_IP_A"];
                PanelControl pc = (PanelControl)c.Parent;
                if (idx > 0)
                {
                    pc.Enabled = true;
                }
                else
                {
                    pc.Enabled = false;
                }
            }
            #endregion
            #region "Port"
            if (_controlsReference.ContainsKey("ETHERNET_ALARM_PORT_A"))
            {
                Control c = (Control)_controlsReference["ETHERNET_ALARM_PORT_A"];
                PanelControl pc = (PanelControl)c.Parent;
                if (idx > 0)
                {
                    pc.Enabled = true;
                }
                else
                {
                    pc.Enabled = false;
                }
            }
            #endregion
        }


        /// <summary>
        /// Same index rule for the NTP IP, NTP port and NTP sync button panels. Selecting the first
        /// item also disables the button that sends the NTP toggle in `sbtNtpTrigger_Click`.
        /// </summary>
        private void cmbUseNtp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cb = (ComboBoxEdit)sender;
            int idx = 0;
            if (cb.SelectedIndex >= 0)
            {
                idx = cb.SelectedIndex; 
            }
            #region "IP"
            if (_controlsReference.ContainsKey("ETHERNET_NTP_IP_A"))
            {
                Control c = (Control)_controlsReference["ETHERNET_NTP_IP_A"];
                PanelControl pc = (PanelControl)c.Parent;
                if (idx > 0)
                {
                    pc.Enabled = true;
                }
                else 
                {
                    pc.Enabled = false; 
                }
            }
            #endregion
            #region "Port"
            if (_controlsReference.ContainsKey("ETHERNET_NTP_PORT_A"))
            {
                Control c = (Control)_controlsReference["ETHERNET_NTP_PORT_A"];
                PanelControl pc = (PanelControl)c.Parent;
                if (idx > 0)
                {
                    pc.Enabled = true;
                }
                else
                {
                    pc.Enabled = false;
                }
            }
            #endregion 
            #region "Sync button"
            // This is the panel around the control keyed "ETHERNET_NTP_TOGGLE_A", the same key
            // `sbtNtpTrigger_Click` proposes and flushes.
            if (_controlsReference.ContainsKey("ETHERNET_NTP_TOGGLE_A"))
            {
                Control c = (Control)_controlsReference["ETHERNET_NTP_TOGGLE_A"];
                PanelControl pc = (PanelControl)c.Parent; 
                if (idx > 0)
                {
                    pc.Enabled = true;
                }
                else
                {
                    pc.Enabled = false;
                }
            }
            #endregion
        }


        /// <summary>
        /// Clamps a spin editor's new value into its `MinValue`–`MaxValue` range. For example, with
        /// a maximum of 100, typing 150 cancels the edit and sets the value to 100.
        /// </summary>
        private void FixedPulseValue_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            SpinEdit se = (SpinEdit)sender;
            // `Convert.ToDecimal` turns a null new value into 0, which is then checked against the
            // range like any other number.
            if (Convert.ToDecimal(e.NewValue) > se.Properties.MaxValue)
            {
                // The pending change is cancelled and the bound is assigned directly, so the
                // editor ends on the limit instead of keeping the old value.
                e.Cancel = true;
                se.EditValue = se.Properties.MaxValue; 
            }
            else if (Convert.ToDecimal(e.NewValue) < se.Properties.MinValue)
            {
                e.Cancel = true;
                se.EditValue = se.Properties.MinValue;
            }
        }


        #region "ZendedorValueTableCellClicked()"

        /// <summary>
        /// A right click on a value table cell is routed into `AnyButtonEdit_ButtonPressed` with a
        /// new Glyph editor button, the same path a button press takes. Other mouse buttons are
        /// ignored.
        /// </summary>
        private void cvt_ZendedorValueTableCellClicked(object sender, ZendedorValueTableCellClickedEventArgs e)
        {
            if (e.MouseEventArgsInfo.Button == MouseButtons.Right)
            {
                AnyButtonEdit_ButtonPressed(sender, new ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph)));
            }
        }

        #endregion

        #endregion




        #region "General setter and getter functions for everything that has anything to do with configuration"
        #region "ComboBoxChanged()"

        /// <summary>
        /// Reacts to a sensor type choice. It shows the layout for that sensor type in the
        /// channel's volumetric flow tab, sets whether the conversion type can be chosen, and sets
        /// whether the density values may be fixed.
        /// </summary>
        private void cmbSensorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender != null && sender.GetType() == typeof(ComboBoxEdit))
            {
                ComboBoxEdit cb = (ComboBoxEdit)sender;
                // A Tag ending in "_A" selects channel A. Any other Tag, including a null one,
                // falls to the channel B branch.
                if (((Control)cb).Tag != null && ((Control)cb).Tag.ToString().EndsWith("_A"))
                {
                    #region "Channel A"
                    // Only `ComboBoxPair` items are handled; an empty selection or another item
                    // type changes nothing.
                    if (cb.SelectedItem != null && cb.SelectedItem.GetType() == typeof(ComboBoxPair))
                    {
                        bool toggle = true;  
                        ComboBoxPair item = (ComboBoxPair)cb.SelectedItem;
                        // On channel A, the values 3, 4 and 5 all show the NM3 dynamic pressure
                        // probe layout, force the conversion type and lock its panel.
                        if ((item.Value != null && item.Value.ToString() == "3") ||
                            (item.Value != null && item.Value.ToString() == "4") ||
                            (item.Value != null && item.Value.ToString() == "5"))  // DPp
                        {
                            #region ComboBox0
                            if (_controlsReference.ContainsKey("VOLUMETRIC_FLOW_A_TAB") && _controlsReference.ContainsKey("VOLUMETRIC_FLOW_A_DYNAMIC_PRESSURE_PROBE_NM3_LAYOUT"))
                            {
                                XtraTabPage tbp = (XtraTabPage)_controlsReference["VOLUMETRIC_FLOW_A_TAB"];
                                GenericLayout2 gl = (GenericLayout2)_controlsReference["VOLUMETRIC_FLOW_A_DYNAMIC_PRESSURE_PROBE_NM3_LAYOUT"]; 
                                // The tab is cleared before the layout is added, so it holds
                                // exactly one layout. The layouts stay registered in
                                // `_controlsReference` and can be added again when the selection
                                // changes.
                                tbp.Controls.Clear();
                                tbp.Controls.Add(gl);
                                initDockStyle(gl);
                            }
                            #endregion
                            #region lui

                            if (_controlsReference.ContainsKey("CONVERSION_TYPE_A") && 
                                _controlsReference["CONVERSION_TYPE_A"].GetType() == typeof(LookUpEdit))
                            {
                                LookUpEdit luie = (LookUpEdit)_controlsReference["CONVERSION_TYPE_A"];
                                if (luie.Properties.DataSource != null && luie.Properties.DataSource.GetType() == typeof(DataTable))
                                {
                                    // The conversion type is set to the value-member cell of row
                                    // index 4 in the lookup's `DataTable`, so that table needs at
                                    // least five rows. A data source of another type leaves the
                                    // value unchanged.
                                    luie.EditValue = ((DataTable)luie.Properties.DataSource).Rows[4][luie.Properties.ValueMember];
                                }
                                PanelControl pc = (PanelControl)luie.Parent;
                                // Disabling the parent panel stops the user from changing the
                                // forced conversion type until another sensor type is chosen.
                                pc.Enabled = false;
                            }

                            #endregion
                        }
                        else if (item.Value != null && item.Value.ToString() == "1")
                        {
                            // Only value 1 clears `toggle`. After the density loop, value 1 gives
                            // `DisableFixedState` true and every other value gives false.
                            toggle = false; 
                            #region ComboBox0
                            if (_controlsReference.ContainsKey("VOLUMETRIC_FLOW_A_TAB") && _controlsReference.ContainsKey("VOLUMETRIC_FLOW_A_DYNAMIC_PRESSURE_PROBE_BM3_LAYOUT"))
                            {
                                XtraTabPage tbp = (XtraTabPage)_controlsReference["VOLUMETRIC_FLOW_A_TAB"];
                                GenericLayout2 gl = (GenericLayout2)_controlsReference["VOLUMETRIC_FLOW_A_DYNAMIC_PRESSURE_PROBE_BM3_LAYOUT"];
                                tbp.Controls.Clear();
                                tbp.Controls.Add(gl);
                                initDockStyle(gl);
                            }
                            #endregion
                            #region lui

                            if (_controlsReference.ContainsKey("CONVERSION_TYPE_A") &&
                                _controlsReference["CONVERSION_TYPE_A"].GetType() == typeof(LookUpEdit))
                            {
                                LookUpEdit luie = (LookUpEdit)_controlsReference["CONVERSION_TYPE_A"];
                                PanelControl pc = (PanelControl)luie.Parent;
                                // The BM3, EcoFlow3 and GD100 branches re-enable the conversion
                                // panel but keep whatever conversion value it holds.
                                pc.Enabled = true; 
                            }

                            #endregion
                        }
                        else if (item.Value != null && item.Value.ToString() == "2")  // EcoFlow3
                        {
                            #region ComboBox0
                            if (_controlsReference.ContainsKey("VOLUMETRIC_FLOW_A_TAB") && _controlsReference.ContainsKey("VOLUMETRIC_FLOW_A_ECOFLOW3_LAYOUT"))
                            {
                                XtraTabPage tbp = (XtraTabPage)_controlsReference["VOLUMETRIC_FLOW_A_TAB"];
                                GenericLayout2 gl = (GenericLayout2)_controlsReference["VOLUMETRIC_FLOW_A_ECOFLOW3_LAYOUT"];
                                tbp.Controls.Clear();
                                tbp.Controls.Add(gl);
                                initDockStyle(gl);
                            }
                            #endregion
                            #region lui

                            if (_controlsReference.ContainsKey("CONVERSION_TYPE_A") &&
                                _controlsReference["CONVERSION_TYPE_A"].GetType() == typeof(LookUpEdit))
                            {
                                LookUpEdit luie = (LookUpEdit)_controlsReference["CONVERSION_TYPE_A"];
                                PanelControl pc = (PanelControl)luie.Parent; 
                                pc.Enabled = true; 
                            }

                            #endregion
                        }
                        else if (item.Value != null && item.Value.ToString() == "0")  // GD100
                        {
                            #region ComboBox0
                            if (_controlsReference.ContainsKey("VOLUMETRIC_FLOW_A_TAB") && _controlsReference.ContainsKey("VOLUMETRIC_FLOW_A_GD100_LAYOUT"))
                            {
                                XtraTabPage tbp = (XtraTabPage)_controlsReference["VOLUMETRIC_FLOW_A_TAB"];
                                GenericLayout2 gl = (GenericLayout2)_controlsReference["VOLUMETRIC_FLOW_A_GD100_LAYOUT"];
                                tbp.Controls.Clear();
                                tbp.Controls.Add(gl);
                                initDockStyle(gl);
                            }
                            #endregion
                            #region lui

                            if (_controlsReference.ContainsKey("CONVERSION_TYPE_A") &&
                                _controlsReference["CONVERSION_TYPE_A"].GetType() == typeof(LookUpEdit))
                            {
                                LookUpEdit luie = (LookUpEdit)_controlsReference["CONVERSION_TYPE_A"];
                                PanelControl pc = (PanelControl)luie.Parent; 
                                pc.Enabled = true; 
                            }

                            #endregion 
                        }
                        // Every display group whose key starts with the channel A density prefix
                        // is cast to `HazelnutFixableValue`. This loop runs for every
                        // `ComboBoxPair` selection, including values that match no branch above,
                        // such as 6, which keep the current layout but reset `DisableFixedState`
                        // to false.
                        foreach (string str in _channelDataDisplayGroups.Keys)
                        {
                            if (str.StartsWith("VOLUMETRIC_FLOW_SENSOR_DENSITY_A"))
                            {
                                HazelnutFixableValue cvg = (HazelnutFixableValue)_channelDataDisplayGroups[str];
                                cvg.DisableFixedState = !toggle;
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region "Channel B"
                    // Channel B follows the channel A structure with "_B" keys.
                    if (cb.SelectedItem != null && cb.SelectedItem.GetType() == typeof(ComboBoxPair))
                    {
                        bool toggle = true;
                        ComboBoxPair item = (ComboBoxPair)cb.SelectedItem;
                        // On channel B only value 3 takes the NM3 branch. Values 4 and 5 match no
                        // branch there, so the tab and conversion panel keep their state while the
                        // density loop still runs with `toggle` true.
                        if (item.Value != null && item.Value.ToString() == "3")  // DPp
                        {
                            #region ComboBox0
                            if (_controlsReference.ContainsKey("VOLUMETRIC_FLOW_B_TAB") && _controlsReference.ContainsKey("VOLUMETRIC_FLOW_B_DYNAMIC_PRESSURE_PROBE_NM3_LAYOUT"))
                            {
                                XtraTabPage tbp = (XtraTabPage)_controlsReference["VOLUMETRIC_FLOW_B_TAB"];
                                GenericLayout2 gl = (GenericLayout2)_controlsReference["VOLUMETRIC_FLOW_B_DYNAMIC_PRESSURE_PROBE_NM3_LAYOUT"];
                                tbp.Controls.Clear();
                                tbp.Controls.Add(gl);
                                initDockStyle(gl);
                            }
                            #endregion
                            #region lui

                            if (_controlsReference.ContainsKey("CONVERSION_TYPE_B") &&
                                _controlsReference["CONVERSION_TYPE_B"].GetType() == typeof(LookUpEdit))
                            {
                                LookUpEdit luie = (LookUpEdit)_controlsReference["CONVERSION_TYPE_B"];
                                if (luie.Properties.DataSource != null && luie.Properties.DataSource.GetType() == typeof(DataTable))
                                {
                                    // As on channel A, the conversion value comes from row index 4
                                    // of the lookup's `DataTable`.
                                    luie.EditValue = ((DataTable)luie.Properties.DataSource).Rows[4][luie.Properties.ValueMember];
                                }
                                PanelControl pc = (PanelControl)luie.Parent;
                                pc.Enabled = false;
                            }

                            #endregion
                        }
                        else if (item.Value != null && item.Value.ToString() == "1")
                        {
                            // As on channel A, value 1 is the only choice that sets the density
                            // values' `DisableFixedState` to true.
                            toggle = false; 
                            #region ComboBox0
                            if (_controlsReference.ContainsKey("VOLUMETRIC_FLOW_B_TAB") && _controlsReference.ContainsKey("VOLUMETRIC_FLOW_B_DYNAMIC_PRESSURE_PROBE_BM3_LAYOUT"))
                            {
                                XtraTabPage tbp = (XtraTabPage)_controlsReference["VOLUMETRIC_FLOW_B_TAB"];
                                GenericLayout2 gl = (GenericLayout2)_controlsReference["VOLUMETRIC_FLOW_B_DYNAMIC_PRESSURE_PROBE_BM3_LAYOUT"];
                                tbp.Controls.Clear();
                                tbp.Controls.Add(gl);
                                initDockStyle(gl);
                            }
                            #endregion
                            #region lui

                            if (_controlsReference.ContainsKey("CONVERSION_TYPE_B") &&
                                _controlsReference["CONVERSION_TYPE_B"].GetType() == typeof(LookUpEdit))
                            {
                                LookUpEdit luie = (LookUpEdit)_controlsReference["CONVERSION_TYPE_B"];
                                PanelControl pc = (PanelControl)luie.Parent;
                                pc.Enabled = true; 
                            }

                            #endregion
                        }
                        else if (item.Value != null && item.Value.ToString() == "2")  // EcoFlow3
                        {
                            #region ComboBox0
                            if (_controlsReference.ContainsKey("VOLUMETRIC_FLOW_B_TAB") && _controlsReference.ContainsKey("VOLUMETRIC_FLOW_B_ECOFLOW3_LAYOUT"))
                            {
                                XtraTabPage tbp = (XtraTabPage)_controlsReference["VOLUMETRIC_FLOW_B_TAB"];
                                GenericLayout2 gl = (GenericLayout2)_controlsReference["VOLUMETRIC_FLOW_B_ECOFLOW3_LAYOUT"];
                                tbp.Controls.Clear();
                                tbp.Controls.Add(gl);
                                initDockStyle(gl);
                            }
                            #endregion
                            #region lui

                            if (_controlsReference.ContainsKey("CONVERSION_TYPE_B") &&
                                _controlsReference["CONVERSION_TYPE_B"].GetType() == typeof(LookUpEdit))
                            {
                                LookUpEdit luie = (LookUpEdit)_controlsReference["CONVERSION_TYPE_B"];
                                PanelControl pc = (PanelControl)luie.Parent;
                                pc.Enabled = true; 
                            }

                            #endregion
                        }
                        else if (item.Value != null && item.Value.ToString() == "0")  // GD100
                        {
                            #region ComboBox0
                            if (_controlsReference.ContainsKey("VOLUMETRIC_FLOW_B_TAB") && _controlsReference.ContainsKey("VOLUMETRIC_FLOW_B_GD100_LAYOUT"))
                            {
                                XtraTabPage tbp = (XtraTabPage)_controlsReference["VOLUMETRIC_FLOW_B_TAB"];
                                GenericLayout2 gl = (GenericLayout2)_controlsReference["VOLUMETRIC_FLOW_B_GD100_LAYOUT"];
                                tbp.Controls.Clear();
                                tbp.Controls.Add(gl);
                                initDockStyle(gl);
                            }
                            #endregion
                            #region lui

                            if (_controlsReference.ContainsKey("CONVERSION_TYPE_B") &&
                                _controlsReference["CONVERSION_TYPE_B"].GetType() == typeof(LookUpEdit))
                            {
                                LookUpEdit luie = (LookUpEdit)_controlsReference["CONVERSION_TYPE_B"];
                                PanelControl pc = (PanelControl)luie.Parent;
                                pc.Enabled = true; 
                            }

                            #endregion 
                        }
                        // Same density update as channel A, limited to keys that start with the
                        // channel B prefix.
                        foreach (string str in _channelDataDisplayGroups.Keys)
                        {
                            if (str.StartsWith("VOLUMETRIC_FLOW_SENSOR_DENSITY_B"))
                            {
                                HazelnutFixableValue cvg = (HazelnutFixableValue)_channelDataDisplayGroups[str];
                                cvg.DisableFixedState = !toggle;
                            }
                        }
                    }
                    #endregion
                }
            }
        }


        #endregion
        #endregion




        private void OemPin_PinChanged(object sender, EventArgs e)
        {
            // The cast throws `InvalidCastException` for any sender that is not a
            // `PinPopupEdit15`.
            PinPopupEdit15 pin = (PinPopupEdit15)sender;
        }
    }
}
