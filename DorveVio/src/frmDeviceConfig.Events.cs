/*
 * Enables or disables panels of generated editor controls when checkboxes change, and formats the
 * value tooltips of the BC30 range trackbars. Each handler finds its target controls in the shared
 * _controlsReference dictionary by fixed key strings and skips any key that is absent, so a layout
 * that lacks some of the controls still gets the rest updated. Enabling is applied to an editor's
 * parent panel, or through a layout helper, rather than to the editor itself. The BC30 handlers
 * choose which items to affect from the Tag string of the sending checkbox.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using pririVan;

namespace DorveVio
{
    public partial class frmDeviceConfig : RibbonForm
    {
        // event handlers of generated panels
        
        /// <summary>
        /// Check handler for the ethenet dhcp toggle
        /// </summary>
        private void chkEthernetDhcp_CheckedChanged(object sender, EventArgs e)
        {
            
            // The cast assumes the sender is a CheckEdit; any other sender throws
            // InvalidCastException.
            CheckEdit sendingCheckEdit = (CheckEdit)sender;
            bool isChecked = sendingCheckEdit.Checked;

            PanelControl editPanel;
            // Checked disables the IP, subnet and gateway panels and enables the reset panel;
            // unchecked does the reverse. Each key is tested on its own, so a missing key only
            // skips that panel.
            if (_controlsReference.ContainsKey("ETHERNET_IP_A"))
            {
                Control c = (Control)_controlsReference["ETHERNET_IP_A"];
                // The parent must be a PanelControl, and the whole panel holding the editor is
                // toggled, not just the editor.
                editPanel = (PanelControl)c.Parent;
                if (!isChecked)
                    editPanel.Enabled = true;
                else
                    editPanel.Enabled = false;
            }
            if (_controlsReference.ContainsKey("ETHERNET_SUBNET_A"))
            {
                Control c = (Control)_controlsReference["ETHERNET_SUBNET_A"];
                editPanel = (PanelControl)c.Parent;
                if (!isChecked)
                    editPanel.Enabled = true;
                else
                    editPanel.Enabled = false;
            }
            if (_controlsReference.ContainsKey("ETHERNET_GATEWAY_A"))
            {
                Control c = (Control)_controlsReference["ETHERNET_GATEWAY_A"];
                editPanel = (PanelControl)c.Parent;
                if (!isChecked)
                    editPanel.Enabled = true;
                else
                    editPanel.Enabled = false;
            }
            // The reset panel follows the inverse of the three address panels: it is enabled only
            // while the checkbox is checked.
            if (_controlsReference.ContainsKey("ETHERNET_RESET_A"))
            {
                Control c = (Control)_controlsReference["ETHERNET_RESET_A"];
                editPanel = (PanelControl)c.Parent;
                if (!isChecked)
                    editPanel.Enabled = false;
                else
                    editPanel.Enabled = true;
            }
        }

        /// <summary>
        /// Check handler for the BC30 "measure" parameter group checkboxes, individual gas limit methods take care of the
        /// limit element value updates
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AnyBc30LimitToggle_CheckedChanged(object sender, EventArgs e)
        {
            // The exact type comparison ignores null senders and also subclasses of CheckEdit, not
            // only unrelated controls.
            if (sender !=null && sender.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
            {
                DevExpress.XtraEditors.CheckEdit sendingCheckEdit = (DevExpress.XtraEditors.CheckEdit)sender;
                if (_controlsReference.ContainsKey("BC30_GAS_LIMITS_A"))
                {
                    string gasElementName = "";
                    // A null Tag leaves the name empty, and an empty or blank name changes
                    // nothing.
                    if (sendingCheckEdit.Tag != null)
                        gasElementName = sendingCheckEdit.Tag.ToString();
                    if (gasElementName.Trim() != "")
                    {
                        Bc30GasLimitsLayout gasLimitsLayout = ((Bc30GasLimitsLayout)_controlsReference["BC30_GAS_LIMITS_A"]);
                        bool isChecked = sendingCheckEdit.Checked;

                        // Each gas prefix maps to three layout items: item n plus items 10+2n and
                        // 11+2n, with n being 0 for CH4, 1 for O2, 2 for CO2 and 3 for H2S. For
                        // example, an H2S tag toggles ITEM3, ITEM16 and ITEM17. A tag matching
                        // none of the prefixes changes nothing.
                        if (gasElementName.StartsWith("BC30_CH4"))
                        {
                            gasLimitsLayout.setEnabledState("ITEM0", isChecked);
                            gasLimitsLayout.setEnabledState("ITEM10", isChecked);
                            gasLimitsLayout.setEnabledState("ITEM11", isChecked);
                        }
                        else
                            if (gasElementName.StartsWith("BC30_O2"))
                            {
                                gasLimitsLayout.setEnabledState("ITEM1", isChecked);
                                gasLimitsLayout.setEnabledState("ITEM12", isChecked);
                                gasLimitsLayout.setEnabledState("ITEM13", isChecked);
                            }
                            else
                                if (gasElementName.StartsWith("BC30_CO2"))
                                {
                                    gasLimitsLayout.setEnabledState("ITEM2", isChecked);
                                    gasLimitsLayout.setEnabledState("ITEM14", isChecked);
                                    gasLimitsLayout.setEnabledState("ITEM15", isChecked);
                                }
                                else
                                    if (gasElementName.StartsWith("BC30_H2S"))
                                    {
                                        gasLimitsLayout.setEnabledState("ITEM3", isChecked);
                                        gasLimitsLayout.setEnabledState("ITEM16", isChecked);
                                        gasLimitsLayout.setEnabledState("ITEM17", isChecked);
                                    }
                    }
                }
            }
        }

        /// <summary>
        /// Check handler for the BC30 panels , the logic is based on the Nx architecture, we need to enable
        /// measurement set items for meas1...meas4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AnyBc30MeasurementSetEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (sender != null && sender.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
            {
                DevExpress.XtraEditors.CheckEdit sendingCheckEdit = (DevExpress.XtraEditors.CheckEdit)sender;
                // Enable children, depending on the current ediotr access level

                string panelConstituentsItemKey = pririVan.Misc.NotNull(sendingCheckEdit.Tag).Replace("_CFG_ENABLED_A", "_CONTROLS");
                if (_controlsReference.ContainsKey(panelConstituentsItemKey))
                {
                    // The entry must be an ArrayList of Controls. The parent of each control is
                    // enabled or disabled to match the checkbox state.
                    ArrayList editableConstituents = (ArrayList)_controlsReference[panelConstituentsItemKey];
                    foreach (Control c in editableConstituents)
                    {
                        DevExpress.XtraEditors.PanelControl pc  = (DevExpress.XtraEditors.PanelControl)c.Parent;
                        c.Parent.Enabled = sendingCheckEdit.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// Bc30 gasLimitRtbc RangeTrackBarControl BeforeShowValueToolTip override,
        /// replace the gas factors with gas limit integer value sfor improved visibility of the values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bc30GasLimitRtbc_BeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e)
        {
            // Trackbar positions are shown scaled by 0.1, so a range of 10 to 50 shows as "[1 ...
            // 5]".
            DevExpress.XtraEditors.RangeTrackBarControl rtc = (DevExpress.XtraEditors.RangeTrackBarControl)sender;
            // workaround to integer value
            e.ShowArgs.ToolTip = "[" + rtc.Value.Minimum * 0.1 + " ... " + rtc.Value.Maximum * 0.1 + "]";
        }

        /// <summary>
        /// Bc30 gasLimitRtbc RangeTrackBarControl BeforeShowValueToolTip override,
        /// replace the gas factors with gas limit integer value sfor improved visibility of the values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bc30GasLimitMilRtbc_BeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e)
        {
            // Positions are shown as stored, so a range of 10 to 50 shows as "[10 ... 50]".
            DevExpress.XtraEditors.RangeTrackBarControl rtc = (DevExpress.XtraEditors.RangeTrackBarControl)sender;
            // no conversion needed
            e.ShowArgs.ToolTip = "[" + rtc.Value.Minimum + " ... " + rtc.Value.Maximum+ "]";
        }
    }
}
