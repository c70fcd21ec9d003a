/*
 * Handles chart and popup interaction for the plant analysis form. Double-clicking the chart opens
 * an axis-settings popup when an axis is hit; otherwise it sends synthetic keypad plus or minus
 * keystrokes with Ctrl to the focused chart. The popups are seeded from ribbon bar items, and on
 * Apply they write back to them. For the power axis, checkPowerAxisChanges decides whether Apply
 * is enabled. Shared fields tie the rest together: _groupingMode drives how range cells are
 * displayed, and _printPreview tracks one open preview window, which the form's closing logic must
 * handle. The power-range caption editors and toggles all refresh the view by calling
 * gvUnits2_FocusedRowChanged again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using DevExpress.XtraReports;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraBars.Ribbon;
using HazelnutLib2;
using DevExpress.Data;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region events for keyboard emulation for Ctrl+E and Ctrl+num+ and Ctrl+num- in the chart 
        //http://msdn.microsoft.com/en-us/library/windows/desktop/ms646304(v=vs.85).aspx
        //http://msdn.microsoft.com/en-us/library/windows/desktop/dd375731.aspx
        //http://www.codeproject.com/Tips/238573/Invoking-Virtual-key-in-Cplusplus-or-Csharp

        private void chartControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click opens an axis popup or sends the plus keystroke, and a right
            // double-click sends the minus keystroke. Any other button does nothing.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Only the left-button branch is wrapped, and any exception in it is swallowed
                // silently, so a failed hit test or popup just leaves the chart as it was.
                try
                {
                    // Despite its name, this flag becomes true once a popup has been opened, and
                    // that suppresses the keystroke block below.
                    bool bNotHandledHere = false;
                    DevExpress.XtraCharts.ChartHitInfo hit = chartControl1.CalcHitInfo(e.Location);
                    if (hit.HitObject != null)
                    {
                        // This is an exact type comparison, so a hit object whose type derives
                        // from AxisY or AxisX falls through to the keystroke branch.
                        if (hit.HitObject.GetType() == typeof(AxisY))
                        {
                            pccEtaAxisProperties.Tag = "chart1";
                            // The popup copies the ribbon's current auto-scale state and bounds,
                            // so it always opens showing the settings in effect rather than the
                            // last values typed.
                            chkEtaAxisAuto.Checked = bciEfficiencyAutoScale.Checked;
                            if (bciEfficiencyAutoScale.Checked)
                            {
                                speEtaAxisFrom.Enabled = false;
                                speEtaAxisTo.Enabled = false;
                            }
                            else
                            {
                                speEtaAxisFrom.Enabled = true;
                                speEtaAxisTo.Enabled = true;
                            }
                            speEtaAxisFrom.EditValue = beiEfficiencyLower.EditValue;
                            speEtaAxisTo.EditValue = beiEfficiencyUpper.EditValue;
                            // Apply is disabled last, after the assignments above, so the popup
                            // opens with nothing pending to apply.
                            sbtApplyEtaAxisProperties.Enabled = false;
                            bNotHandledHere = true;
                            pccEtaAxisProperties.ShowPopup(chartControl1.PointToScreen(e.Location));
                        }
                        else if (hit.HitObject.GetType() == typeof(AxisX))
                        {
                            pccPowerAxisProperties.Tag = "chart1";
                            chkPowerAxisAuto.Checked = bciPowerAutoScale.Checked;
                            if (bciPowerAutoScale.Checked)
                            {
                                spePowerAxisFrom.Enabled = false;
                                spePowerAxisTo.Enabled = false;
                            }
                            else
                            {
                                spePowerAxisFrom.Enabled = true;
                                spePowerAxisTo.Enabled = true;
                            }
                            spePowerAxisFrom.EditValue = beiPowerLower.EditValue;
                            spePowerAxisTo.EditValue = beiPowerUpper.EditValue;
                            sbtApplyPowerAxisProperties.Enabled = false;
                            bNotHandledHere = true;
                            pccPowerAxisProperties.ShowPopup(chartControl1.PointToScreen(e.Location));
                        }
                    }
                    // This runs only when no axis popup was opened and a diagram exists.
                    if (!bNotHandledHere && chartControl1.Diagram != null)
                    {
                        // Focus comes first because keybd_event injects input into the system
                        // queue, and it reaches whichever control has keyboard focus.
                        chartControl1.Focus();
                        // The sequence is Ctrl down, keypad plus down, Ctrl up, keypad plus up;
                        // flag 0x0002 marks a release, as the inline comments state. Dropping any
                        // release call would leave that key logically held down.
                        keybd_event((byte)Keys.ControlKey, (byte)Keys.E, 0, (UIntPtr)0);      //Ctrl key press
                        keybd_event((byte)Keys.Add, (byte)Keys.E, 0, (UIntPtr)0);           //Keypad+ Key Press
                        keybd_event((byte)Keys.ControlKey, (byte)Keys.E, (UInt32)0x0002, (UIntPtr)0);     //Ctrl key release
                        keybd_event((byte)Keys.Add, (byte)Keys.E, (UInt32)0x0002, (UIntPtr)0);      //Keypad+ Key Release
                    }
                }
                catch (Exception) { }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // This mirrors the left-button keystroke path with keypad minus. It has no axis
                // hit test and no try/catch.
                if (chartControl1.Diagram != null)
                {
                    chartControl1.Focus();
                    keybd_event((byte)Keys.ControlKey, (byte)Keys.E, 0, (UIntPtr)0);      //Ctrl key press
                    keybd_event((byte)Keys.Subtract, (byte)Keys.E, 0, (UIntPtr)0);           //Keypad- Key Press
                    keybd_event((byte)Keys.ControlKey, (byte)Keys.E, (UInt32)0x0002, (UIntPtr)0);     //Ctrl key release
                    keybd_event((byte)Keys.Subtract, (byte)Keys.E, (UInt32)0x0002, (UIntPtr)0);      //Keypad- Key Release
                }
            }
        }
        #endregion

        /// <summary>
        /// The panel button reuses the ribbon item's handler with a null event argument, so that
        /// handler must not read its ItemClickEventArgs.
        /// </summary>
        private void sbtSavePowerLevelsProfile_Click(object sender, EventArgs e)
        {
            bbiSavePowerLevelsProfile_ItemClick(bbiSavePowerLevelsProfile, null);
        }

        private void sbtLoadPowerLevelsProfile_Click(object sender, EventArgs e)
        {
            bbiLoadPowerLevelsProfile_ItemClick(bbiLoadPowerLevelsProfile, null);
        }

        private void rgpGrouping_SelectedIndexChanged(object sender, EventArgs e)
        {
            // EditValue is converted to an int, so the radio items are expected to carry values 0
            // to 3, matching the branches in the CustomDrawCell handlers.
            _groupingMode = Convert.ToInt32(rgpGrouping.EditValue);
            // While _internal is set, only the mode is stored. Otherwise the raw-data filter
            // handler and the unit focus handler are re-run to rebuild the views. Passing -1 as
            // the previous row handle makes the focus change look like a new row.
            if (!_internal)
            {
                gvRawData_ColumnFilterChanged(gvRawData, new EventArgs());
                gvUnits_FocusedRowChanged(gvUnits, new FocusedRowChangedEventArgs(-1, gvUnits.FocusedRowHandle));
            }
        }

        /// <summary>
        /// This changes only the displayed text of CRS_RANGE cells and leaves the stored value
        /// alone. In mode 0, and in any mode outside 1 to 3, the default text is shown.
        /// </summary>
        private void gvCurrentData_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "CRS_RANGE")
            {
                // The cell value is treated as a lower bound, and the mode picks the width: 1, 5
                // or 10. For example, a value of 15 in mode 2 shows "15 - 20". Convert.ToInt32
                // rounds a double to the nearest integer, so 14.6 would also show "15 - 20".
                if (_groupingMode == 0)
                    return;
                else if (_groupingMode == 1)
                    e.DisplayText = Convert.ToInt32(e.CellValue).ToString() + " - " + (Convert.ToInt32(e.CellValue) + 1).ToString();
                else if (_groupingMode == 2)
                    e.DisplayText = Convert.ToInt32(e.CellValue).ToString() + " - " + (Convert.ToInt32(e.CellValue) + 5).ToString();
                else if (_groupingMode == 3)
                    e.DisplayText = Convert.ToInt32(e.CellValue).ToString() + " - " + (Convert.ToInt32(e.CellValue) + 10).ToString();
            }
        }
        /// <summary>
        /// This uses the same display rule as gvCurrentData_CustomDrawCell, applied to the unit
        /// grid, and it reads the same _groupingMode.
        /// </summary>
        private void gvCurrentDataUnit_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "CRS_RANGE")
            {
                if (_groupingMode == 0)
                    return;
                else if (_groupingMode == 1)
                    e.DisplayText = Convert.ToInt32(e.CellValue).ToString() + " - " + (Convert.ToInt32(e.CellValue) + 1).ToString();
                else if (_groupingMode == 2)
                    e.DisplayText = Convert.ToInt32(e.CellValue).ToString() + " - " + (Convert.ToInt32(e.CellValue) + 5).ToString();
                else if (_groupingMode == 3)
                    e.DisplayText = Convert.ToInt32(e.CellValue).ToString() + " - " + (Convert.ToInt32(e.CellValue) + 10).ToString();
            }
        }

        private void bbiPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Closing an existing preview raises FormClosed, and PrintPreview_FormClosed
                // unhooks and clears _printPreview before a new one is assigned below.
                if (_printPreview != null)
                {
                    _printPreview.Close();
                }

                // The legend is shown, placed at the top right and stripped of check boxes only
                // around the frmPrintPreview constructor call. Afterwards only Visible is set back
                // to false; alignment and UseCheckBoxes keep their new values.
                chartControl1.Legend.Visible = true;

                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

                chartControl1.Legend.UseCheckBoxes = false;

                // Both charts and the form caption are passed to the preview, along with a true
                // flag.
                _printPreview = new frmPrintPreview(new object[] { chartControl1, chartControl3 }, this.Text, true);

                chartControl1.Legend.Visible = false;

                // The preview opens as an MDI child of the main form. Its FormClosed hook is what
                // keeps _printPreview in step with whether a preview is open.
                _printPreview.MdiParent = Global.MainForm;
                _printPreview.FormClosed += new FormClosedEventHandler(PrintPreview_FormClosed);
                _printPreview.Show();
            }
            catch (Exception)
            {
                // do nothing
            }
        }

        private void PrintPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unhooking and clearing the field lets the next print request open a fresh preview.
            // It also tells FormClosing that no preview needs confirming.
            _printPreview.FormClosed -= new FormClosedEventHandler(PrintPreview_FormClosed);
            _printPreview = null;
        }

        private void frmChpPlantAnalysis2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close asks for confirmation. Answering No cancels the close
            // and keeps both forms open. Any other reason, such as the MDI parent closing, closes
            // the preview without asking.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (_printPreview != null)
                {
                    // The localized text holds literal backslash-r-backslash-n sequences, and
                    // these are turned into real line breaks before display.
                    DialogResult dr = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_PRINT_PREVIEW_OPENED").Replace("\\r\\n", Environment.NewLine), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        _printPreview.Close();
                        _printPreview = null;
                    }
                }
            }
            else
            {
                if (_printPreview != null)
                {
                    _printPreview.Close();
                }
            }
        }

        private void rpgData_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
        {
            // The stored connection details are shown only when a connection exists and its server
            // name is not blank. Otherwise all three boxes and their tooltips show "n/a".
            if (_fsd != null && _fsd.DatabaseConnection != null && _fsd.DatabaseConnection.DatabaseServer.Trim() != "")
            {
                txtServer.Text = _fsd.DatabaseConnection.DatabaseServer;
                txtServer.ToolTip = _fsd.DatabaseConnection.DatabaseServer;
                txtDatabase.Text = _fsd.DatabaseConnection.Database;
                txtDatabase.ToolTip = _fsd.DatabaseConnection.Database;
                txtInstance.Text = _fsd.DatabaseConnection.DatabaseInstance;
                txtInstance.ToolTip = _fsd.DatabaseConnection.DatabaseInstance;
            }
            else
            {
                txtServer.Text = "n/a";
                txtServer.ToolTip = "n/a";
                txtDatabase.Text = "n/a";
                txtDatabase.ToolTip = "n/a";
                txtInstance.Text = "n/a";
                txtInstance.ToolTip = "n/a";
            }
            // The popup opens at the current cursor position, since the caption button has no
            // chart point to anchor to.
            pccDatabaseProperties.ShowPopup(Control.MousePosition);
        }

        private void sbtCloseDatabaseProperties_Click(object sender, EventArgs e)
        {
            pccDatabaseProperties.HidePopup();
        }

        private void chkMaxPowerRangeCustomCaption_CheckedChanged(object sender, EventArgs e)
        {
            // Checking a box unlocks its caption text box for custom text. Unchecking locks it
            // again and calls fillPowerRangeLabels to regenerate the labels.
            if (chkMaxPowerRangeCustomCaption.Checked)
            {
                txtMaxPowerRange.Properties.ReadOnly = false;
            }
            else
            {
                txtMaxPowerRange.Properties.ReadOnly = true;
                fillPowerRangeLabels();
            }
            // This passes the current row handle as both old and new, so the unit view's focus
            // logic re-runs without moving the selection and picks up the changed captions.
            gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(gvUnits2.FocusedRowHandle, gvUnits2.FocusedRowHandle));
        }

        private void chkHighPowerRangeCustomCaption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHighPowerRangeCustomCaption.Checked)
            {
                txtHighPowerRange.Properties.ReadOnly = false;
            }
            else
            {
                txtHighPowerRange.Properties.ReadOnly = true;
                fillPowerRangeLabels();
            }
            gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(gvUnits2.FocusedRowHandle, gvUnits2.FocusedRowHandle));
        }

        private void chkMediumPowerRangeCustomCaption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMediumPowerRangeCustomCaption.Checked)
            {
                txtMediumPowerRange.Properties.ReadOnly = false;
            }
            else
            {
                txtMediumPowerRange.Properties.ReadOnly = true;
                fillPowerRangeLabels();
            }
            gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(gvUnits2.FocusedRowHandle, gvUnits2.FocusedRowHandle));
        }

        private void chkLowPowerRangeCustomCaption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLowPowerRangeCustomCaption.Checked)
            {
                txtLowPowerRange.Properties.ReadOnly = false;
            }
            else
            {
                txtLowPowerRange.Properties.ReadOnly = true;
                fillPowerRangeLabels();
            }
            gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(gvUnits2.FocusedRowHandle, gvUnits2.FocusedRowHandle));
        }

        private void chkNoPowerRangeCustomCaption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNoPowerRangeCustomCaption.Checked)
            {
                txtNoPowerRange.Properties.ReadOnly = false;
            }
            else
            {
                txtNoPowerRange.Properties.ReadOnly = true;
                fillPowerRangeLabels();
            }
            gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(gvUnits2.FocusedRowHandle, gvUnits2.FocusedRowHandle));
        }

        private void txtMaxPowerRange_EditValueChanged(object sender, EventArgs e)
        {
            // The ReadOnly guard means text changes made while the box is locked, including any
            // made by fillPowerRangeLabels, do not start a refresh from here.
            if (!txtMaxPowerRange.Properties.ReadOnly)
            {
                fillPowerRangeLabels();
                gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(gvUnits2.FocusedRowHandle, gvUnits2.FocusedRowHandle));
                // Focus is restored and the caret is placed at the end of the text after the
                // refresh. That way the user keeps typing where they were, even if the refresh
                // moved focus.
                txtMaxPowerRange.Focus();
                txtMaxPowerRange.Select(txtMaxPowerRange.Text.Length, txtMaxPowerRange.Text.Length);
            }
        }
        
        private void txtHighPowerRange_EditValueChanged(object sender, EventArgs e)
        {
            if (!txtHighPowerRange.Properties.ReadOnly)
            {
                fillPowerRangeLabels();
                gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(gvUnits2.FocusedRowHandle, gvUnits2.FocusedRowHandle));
                txtHighPowerRange.Focus();
                txtHighPowerRange.Select(txtHighPowerRange.Text.Length, txtHighPowerRange.Text.Length);
            }
        }

        private void txtMediumPowerRange_EditValueChanged(object sender, EventArgs e)
        {
            if (!txtMediumPowerRange.Properties.ReadOnly)
            {
                fillPowerRangeLabels();
                gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(gvUnits2.FocusedRowHandle, gvUnits2.FocusedRowHandle));
                txtMediumPowerRange.Focus();
                txtMediumPowerRange.Select(txtMediumPowerRange.Text.Length, txtMediumPowerRange.Text.Length);
            }
        }

        private void txtLowPowerRange_EditValueChanged(object sender, EventArgs e)
        {
            if (!txtLowPowerRange.Properties.ReadOnly)
            {
                fillPowerRangeLabels();
                gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(gvUnits2.FocusedRowHandle, gvUnits2.FocusedRowHandle));
                txtLowPowerRange.Focus();
                txtLowPowerRange.Select(txtLowPowerRange.Text.Length, txtLowPowerRange.Text.Length);
            }
        }

        private void txtNoPowerRange_EditValueChanged(object sender, EventArgs e)
        {
            if (!txtNoPowerRange.Properties.ReadOnly)
            {
                fillPowerRangeLabels();
                gvUnits2_FocusedRowChanged(gvUnits2, new FocusedRowChangedEventArgs(gvUnits2.FocusedRowHandle, gvUnits2.FocusedRowHandle));
                txtNoPowerRange.Focus();
                txtNoPowerRange.Select(txtNoPowerRange.Text.Length, txtNoPowerRange.Text.Length);
            }
        }

        #region popup controls and events handlers for specifying axis parameters in the chartcontrol1

        /// <summary>
        /// The popup menu items only toggle the ribbon check items. Any rescaling follows from
        /// those items' own handlers.
        /// </summary>
        private void bbiEfficiencyPopup_ItemClick(object sender, ItemClickEventArgs e)
        {
            bciEfficiencyAutoScale.Checked = !bciEfficiencyAutoScale.Checked;
        }

        private void bbiPowerPopup_ItemClick(object sender, ItemClickEventArgs e)
        {
            bciPowerAutoScale.Checked = !bciPowerAutoScale.Checked;
        }

        private void bbiAxisPopup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The axis and data submenus open at the cursor position, since the click comes from a
            // bar item rather than a chart point.
            pumAxis.ShowPopup(Control.MousePosition);
        }

        private void bbiCrosshairPopup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // CrosshairVisible is a property of this form, and toggling it flips the crosshair
            // state.
            CrosshairVisible = !CrosshairVisible;
        }

        private void bbiDataPopup_ItemClick(object sender, ItemClickEventArgs e)
        {
            pumData.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Apply copies the popup's auto flag and bounds into the ribbon items, and the popup stays
        /// open. Only Cancel hides it, and Cancel copies nothing back.
        /// </summary>
        private void sbtApplyPowerAxisProperties_Click(object sender, EventArgs e)
        {
            bciPowerAutoScale.Checked = chkPowerAxisAuto.Checked;
            beiPowerLower.EditValue = Convert.ToDouble(spePowerAxisFrom.EditValue);
            beiPowerUpper.EditValue = Convert.ToDouble(spePowerAxisTo.EditValue);
        }

        private void sbtCancelPowerAxisProperties_Click(object sender, EventArgs e)
        {
            pccPowerAxisProperties.HidePopup();
        }

        /// <summary>
        /// All three power-axis editors share one check, so Apply and the error colors are
        /// re-evaluated after every change.
        /// </summary>
        private void chkPowerAxisAuto_CheckedChanged(object sender, EventArgs e)
        {
            checkPowerAxisChanges();
        }

        private void spePowerAxisFrom_EditValueChanged(object sender, EventArgs e)
        {
            checkPowerAxisChanges();
        }

        private void spePowerAxisTo_EditValueChanged(object sender, EventArgs e)
        {
            checkPowerAxisChanges();
        }

        private void checkPowerAxisChanges()
        {
            try
            {
                // The check starts from a neutral state each time: colors cleared and Apply
                // disabled. Each branch below then enables only what is valid.
                spePowerAxisFrom.Properties.Appearance.Options.UseBackColor = false;
                spePowerAxisTo.Properties.Appearance.Options.UseBackColor = false;
                sbtApplyPowerAxisProperties.Enabled = false;
                
                // In auto mode the bounds are not used, so their editors are disabled and Apply is
                // allowed.
                if (chkPowerAxisAuto.Checked)
                {
                    sbtApplyPowerAxisProperties.Enabled = true;
                    spePowerAxisFrom.Enabled = false;
                    spePowerAxisTo.Enabled = false;
                }
                else
                {
                    spePowerAxisFrom.Enabled = true;
                    spePowerAxisTo.Enabled = true;
                    // Manual bounds must satisfy From < To strictly. For example, From 100 with To
                    // 100 turns both editors red and leaves Apply disabled.
                    if (Convert.ToDouble(spePowerAxisFrom.EditValue) < Convert.ToDouble(spePowerAxisTo.EditValue))
                    {
                        sbtApplyPowerAxisProperties.Enabled = true;
                    }
                    else
                    {
                        spePowerAxisFrom.Properties.Appearance.BackColor = Color.Red;
                        spePowerAxisTo.Properties.Appearance.BackColor = Color.Red;
                        spePowerAxisFrom.Properties.Appearance.Options.UseBackColor = true;
                        spePowerAxisTo.Properties.Appearance.Options.UseBackColor = true;
                    }
                }

                // If the popup matches the ribbon's current auto flag and both bounds, Apply is
                // disabled because there is nothing to change. The bounds are compared even in
                // auto mode.
                if (chkPowerAxisAuto.Checked == bciPowerAutoScale.Checked &&
                    Convert.ToDouble(spePowerAxisFrom.EditValue) == Convert.ToDouble(beiPowerLower.EditValue) &&
                    Convert.ToDouble(spePowerAxisTo.EditValue) == Convert.ToDouble(beiPowerUpper.EditValue))
                {
                    sbtApplyPowerAxisProperties.Enabled = false;
                }
            }
            catch (Exception)
            {
                //do nothing
            }
        }
        #endregion

        /// <summary>
        /// The designer's components container is disposed only on explicit disposal. The base form
        /// then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
