/*
 * Handles the controls on the generated tab pages. It reorders and re-signals rows of the field
 * bus entries grid, styles the gas analyser grid, builds the right-click context menu for
 * measurement set rows, and enables CAN bus panels from a combo selection. Field bus rows are
 * identified by their FBE_IDX value: a move swaps the index of exactly two table rows, calls
 * FieldBusEntriesGrid_DataSourceChange so the grid reflects the table, and then restores focus by
 * searching for the moved index. The context menu handler reads the local and SD logger tables
 * held in _controlsReference to preselect interval combos, showing a logging item only for keys
 * already present in that logger's table, before it shows cmsLabel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using DevExpress.XtraCharts;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using System.Text.RegularExpressions;
using pririVan;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmDeviceConfig : RibbonForm
    {
        // control handlers for generated tab page

        /// <summary>
        /// Handler for the "Up" and "Down" buttons for index signals in the FieldBus-entries-grid 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ribeFieldBusIndex_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // The sender is the in-place ButtonEdit, whose Parent must be the GridControl. The
            // grid's DataSource must be a DataTable.
            ButtonEdit ribe = (ButtonEdit)sender;
            GridControl parent = (GridControl)ribe.Parent;
            GridView view = (GridView)parent.DefaultView;
            DataTable dt = (DataTable)parent.DataSource;
            // The focused row only supplies the current index. The rows actually changed are found
            // again through dt.Select, and exactly one match is required on each side, so
            // duplicate indexes block the move.
            DataRow dr_edit = view.GetDataRow(view.FocusedRowHandle);
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Up)
            {
                // Moving up is refused at index 0. For example, a focused row with FBE_IDX 3 swaps
                // with the row at 2, leaving them at 2 and 3.
                if (Convert.ToInt32(dr_edit["FBE_IDX"]) > 0)
                {
                    // get focused index
                    int focused_index = Convert.ToInt32(dr_edit["FBE_IDX"]);
                    // get selected row, decrement index
                    DataRow[] rows_selected = dt.Select("FBE_IDX=" + focused_index.ToString());
                    // The filter is built by concatenating the integer index, so it is a plain
                    // numeric comparison.
                    DataRow[] rows_up = dt.Select("FBE_IDX=" + Convert.ToString(focused_index - 1));
                    if (rows_selected != null && rows_selected.Length == 1 && rows_up != null && rows_up.Length == 1)
                    {
                        rows_selected[0]["FBE_IDX"] = (int)(focused_index - 1);
                        rows_up[0]["FBE_IDX"] = (int)focused_index;
                        // After the swap the view may list rows in a new order, so focus is
                        // located afterwards by index value rather than kept by row handle.
                        FieldBusEntriesGrid_DataSourceChange(view, new EventArgs(), true);

                        // find row with index and select it after GridView has been redrawn
                        for (int i = 0; i < view.DataRowCount; i++)
                        {
                            // rows_selected[0] already holds its new index here, so the scan stops
                            // at the first visible data row carrying that index.
                            if (Convert.ToInt32(view.GetDataRow(i)["FBE_IDX"]) == Convert.ToInt32(rows_selected[0]["FBE_IDX"]))
                            {
                                view.FocusedRowHandle = i;
                                break;
                            }
                        }
                    }
                }
            }
            else
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Down)
                {
                    // Moving down is allowed from index 0 upward. The upper bound comes from the
                    // later requirement of exactly one row at index+1, so the last row cannot move
                    // down.
                    if (Convert.ToInt32(dr_edit["FBE_IDX"]) >= 0)
                    {
                        // get focused index
                        int focused_index = Convert.ToInt32(dr_edit["FBE_IDX"]);
                        // get selected row, increment index
                        DataRow[] rows_selected = dt.Select("FBE_IDX=" + focused_index.ToString());
                        DataRow[] rows_down = dt.Select("FBE_IDX=" + Convert.ToString(focused_index + 1));
                        // Besides needing one row below, the swap is refused when that row's
                        // FBE_SIGNAL is the string "00000000".
                        if (rows_selected != null && rows_selected.Length == 1 && rows_down != null && rows_down.Length == 1 && rows_down[0]["FBE_SIGNAL"].ToString() != "00000000")
                        {
                            rows_selected[0]["FBE_IDX"] = (int)(focused_index + 1);
                            rows_down[0]["FBE_IDX"] = (int)focused_index;
                            FieldBusEntriesGrid_DataSourceChange(view, new EventArgs(), true);
                            
                            // find row with index and select it after GridView has been redrawn
                            for (int i = 0; i < view.DataRowCount; i++)
                            {
                                if (Convert.ToInt32(view.GetDataRow(i)["FBE_IDX"]) == Convert.ToInt32(rows_selected[0]["FBE_IDX"]))
                                {
                                    view.FocusedRowHandle = i;
                                    break;
                                }
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Handler for the "..." buttons for index signals in the FieldBus-entries-grid 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FieldBusEntrySelector_ButtonPressed(object sender, EventArgs e)
        {
            // prepare a fresh local instance of the signal selector form (disposing any previous one)
            if (_frmSignalPicker != null)
            {
                // The picker is kept in a field so its Saved, NewSignal and NewSignalType results
                // can be read after the modal dialog closes. Any previous instance is disposed
                // before a new one is created.
                _frmSignalPicker.Dispose();
            }
            _frmSignalPicker = new frmSignalPicker(_agent);
            _frmSignalPicker.ProcessType = true;

            // The view is resolved either from a ButtonEdit hosted directly in a GridControl or
            // from a GridView sender. Exact type checks apply, and any other sender leaves view
            // null, so only the picker creation happens.
            GridView view = null;
            // find the grid view and data row to edit
            if (sender != null && sender.GetType() == typeof(ButtonEdit))
            {
                ButtonEdit ribe = (ButtonEdit)sender;
                // find parent control, make sure it's a GridControl
                if (ribe != null && ribe.Parent!=null && ribe.Parent.GetType() == typeof(GridControl))
                {
                    GridControl parent = (GridControl)ribe.Parent;
                    view = (GridView)parent.DefaultView;
                }
            }
            else if (sender != null && sender.GetType() == typeof(GridView))
            {
                view = (GridView)sender;
            }

            // The FIELDBUS_ENTRIES_TABLE key only gates the edit; the grid edited is the one
            // reached through the sender.
            if (view != null && _controlsReference.ContainsKey("FIELDBUS_ENTRIES_TABLE"))
            {
                GridControl parent = view.GridControl;
                DataTable dt = (DataTable)parent.DataSource;
                DataRow dr_edit = view.GetDataRow(view.FocusedRowHandle);

                // show the signal selector, preselect the current focused entry
                _frmSignalPicker.ProcessType = true;
                // FBE_SIGNAL is stored as hexadecimal text and parsed to preselect the current
                // signal. For example, "0000001A" preselects 26. Text that is not hexadecimal
                // throws FormatException.
                _frmSignalPicker.ShowDialog(int.Parse(dr_edit["FBE_SIGNAL"].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier));

                // get info after the user clicked 'ok'
                if (_frmSignalPicker.Saved)
                {
                    int currentIndex = Convert.ToInt32(dr_edit["FBE_IDX"]);
                    // The row to update is relocated by its FBE_IDX, and exactly one match is
                    // required.
                    DataRow[] rows_selected = dt.Select("FBE_IDX=" + currentIndex.ToString());

                    if (rows_selected != null && rows_selected.Length == 1)
                    {
                        // The new signal is written back as eight uppercase hex digits, so 26
                        // becomes "0000001A", the same form parsed above. The group and caption
                        // are looked up from the new signal value.
                        rows_selected[0]["FBE_SIGNAL"] = _frmSignalPicker.NewSignal.ToString("X8");
                        rows_selected[0]["FBE_FORMAT"] = _frmSignalPicker.NewSignalType;
                        rows_selected[0]["FBE_GROUP"] = DorlaLia.getSignalPoolValueGroup(_frmSignalPicker.NewSignal);
                        rows_selected[0]["FBE_CAPTION"] = DorlaLia.getSignalPoolValueCaption(_frmSignalPicker.NewSignal);
                        FieldBusEntriesGrid_DataSourceChange(view, new EventArgs(), true);
                    }
                }
            }
        }

        /// <summary>
        /// Column styling for gas analyser grid view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GasAnalyserGridView_DataSourceChanged(object sender, EventArgs e)
        {
            // Every column except GA_ID is made read-only, GA_ID is hidden, and the rows are then
            // grouped by GA_IDX.
            GridView gv = (GridView)sender;
            foreach (GridColumn col in gv.Columns)
            {
                if (col.FieldName == "GA_ID")
                {
                    col.Visible = false;
                }
                else
                {
                    col.OptionsColumn.AllowEdit = false;
                }
            }

            gv.Columns["GA_IDX"].Group();
        }

        /// <summary>
        /// Mouse down event handler for meas set grid view, displays the context menu on right button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MeasuresetGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // DTC-1698
            if (e.Button == MouseButtons.Right)
            {
                // Only right clicks on a data row open the menu. A non-negative handle excludes
                // group rows, and clicks outside rows do nothing.
                GridView view = (GridView)sender;

                GridHitInfo hitInfo = view.CalcHitInfo(e.X, e.Y);
                if (hitInfo.InRow && hitInfo.RowHandle >= 0)
                {
                    object row = view.GetRow(hitInfo.RowHandle);
                    // The row must be a DataRowView. Column 0 holds the measurement key, and
                    // columns 1 and 2 build the label text further down.
                    DataRowView dataRow = (DataRowView)row;
                    string measurementKey = dataRow[0].ToString();
                    Point screenPoint = view.GridControl.PointToScreen(new Point(e.X, e.Y)); 

                    // Every optional menu item is reset to a baseline first, so visibility and
                    // tags left over from a previous right click on another row do not carry over.
                    tmiWatch.Visible        = true;
                    tmiCopy.Visible         = true;
                    tmiResetDigitalIntegrator.Visible = false;
                    tddWatch.Visible        = false;
                    tmiLogSD.Visible        = false;
                    tmiLogSD.Tag            = "";
                    tmiLogSD2.Visible       = false;
                    tmiLogSD2.Tag           = "";
                    tmiLogLocal.Visible     = false;
                    tmiLogLocal.Tag         = "";
                    tmiSet.Visible          = false;
                    tmiLogIn.Visible        = false;
                    tmiLogOut.Visible       = false;
                    tmiLogSD_Alt.Visible    = false;
                    tmiLogSD2_Alt.Visible   = false;

                    // Empty keys, GA_VALIDITY_A, GA_GOOD_TELEGRAM_COUNT_A and keys ending in
                    // _TIMESTAMP_A or _VALIDITY_A get no master display or logging entries. For
                    // them, tmiWatch is removed from cmsLabel in the else branch.
                    if (measurementKey != "" && measurementKey != "GA_VALIDITY_A" && measurementKey != "GA_GOOD_TELEGRAM_COUNT_A" && !measurementKey.EndsWith("_TIMESTAMP_A") && !measurementKey.EndsWith("_VALIDITY_A"))
                    {
                        tmiWatch.Enabled = true;

                        tmiWatch.Text = HazelnutLib2.Utils.getLocalizedString("MASTER_DISPLAY");
                        tmiWatch.DropDown = tddWatch;

                        // DTC:1170, enable master display on mouse down on label
                        if (!cmsLabel.Items.Contains(tmiWatch))
                        {
                            // Inserted at position 1 only when absent, so repeated right clicks do
                            // not add it twice after an earlier removal.
                            cmsLabel.Items.Insert(1, tmiWatch);
                        }
                        // The submenu is rebuilt on each click: a "NEW" entry first, then one
                        // entry per open master display with the display as Tag. All entries share
                        // tmiWatch_Click.
                        tddWatch.Items.Clear();
                        ToolStripMenuItem tmiMasterDisplaySelectNew = new ToolStripMenuItem(HazelnutLib2.Utils.getLocalizedString("ADD_MASTER_DISPLAY"));
                        tmiMasterDisplaySelectNew.Name = "tmiMasterDisplaySelectNew";
                        tmiMasterDisplaySelectNew.Tag = "NEW";
                        tmiMasterDisplaySelectNew.Click += new EventHandler(tmiWatch_Click);
                        tddWatch.Items.Add(tmiMasterDisplaySelectNew);
                        foreach (frmMasterDisplay fmd in Global.MasterDisplays)
                        {
                            ToolStripMenuItem tmiMasterDisplaySelect = new ToolStripMenuItem(HazelnutLib2.Utils.getLocalizedString("MASTER_DISPLAY") + ": " + fmd.Title);
                            if (fmd.Title.Trim() == "")
                            {
                                // A blank Title falls back to the form's Text as the caption.
                                tmiMasterDisplaySelect.Text = fmd.Text;
                            }
                            // The count is read before adding, so the first display gets suffix 1,
                            // because the "NEW" entry occupies position 0.
                            tmiMasterDisplaySelect.Name = "tmiMasterDisplaySelect" + tddWatch.Items.Count.ToString();
                            tmiMasterDisplaySelect.Tag = fmd;
                            tmiMasterDisplaySelect.Click += new EventHandler(tmiWatch_Click);
                            tddWatch.Items.Add(tmiMasterDisplaySelect);
                        }
                        
                        // The clicked measurement key travels to the click handler through
                        // tmiWatch.Tag.
                        tmiWatch.Tag = measurementKey;

                        // The local logger table may be a TreeList or a GridControl, and the
                        // lookup is done only when ENABLE_LOCAL_LOGGING is set.
                        if (_controlsReference.ContainsKey("LOCAL_LOGGER_TABLE") && ENABLE_LOCAL_LOGGING)
                        {
                            if (_controlsReference["LOCAL_LOGGER_TABLE"].GetType() == typeof(TreeList))
                            {
                                TreeList tl = (TreeList)_controlsReference["LOCAL_LOGGER_TABLE"];
                                foreach (TreeListNode tln in tl.Nodes)
                                {
                                    // For the TreeList, column 0 holds the key and column 3 the
                                    // interval, which is compared with each combo item's full
                                    // text. Only the first node with the key is considered, and if
                                    // no interval matches, tmiLogLocal stays hidden.
                                    if (tln[0].ToString() == measurementKey)
                                    {
                                        for (int i = 0; i < tcbLogLocalIntervals.Items.Count; i++)
                                        {
                                            if (tln[3].ToString() == tcbLogLocalIntervals.Items[i].ToString())
                                            {
                                                tcbLogLocalIntervals.SelectedIndex = i;
                                                tmiLogLocal.Tag = measurementKey;
                                                tmiLogLocal.Visible = true;
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                            else if (_controlsReference["LOCAL_LOGGER_TABLE"].GetType() == typeof(GridControl))
                            {
                                GridControl gc = (GridControl)_controlsReference["LOCAL_LOGGER_TABLE"];
                                if (gc.DataSource != null && gc.DataSource.GetType() == typeof(DataTable))
                                {
                                    DataTable dt = (DataTable)gc.DataSource;
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        string _measurementKey = measurementKey;
                                        // <WorkAround to allow loggin for BC30 variant>
                                        if (_measurementKey.StartsWith("GA_MEASURESET"))
                                        {
                                            // A key starting with GA_MEASURESET is looked up as
                                            // BC30_MEASURESET; for example, "GA_MEASURESET_X"
                                            // becomes "BC30_MEASURESET_X". The renamed key is the
                                            // one stored in the Tag.
                                            _measurementKey = _measurementKey.Replace("GA_MEASURESET", "BC30_MEASURESET");
                                        }
                                        // </Workaround>

                                        if (dr["DLE_KEY"].ToString() == _measurementKey)
                                        {
                                            for (int i = 0; i < tcbLogLocalIntervals.Items.Count; i++)
                                            {
                                                // In the grid form, DLE_INTERVAL is compared with
                                                // the Value of each ComboBoxPair rather than with
                                                // its display text.
                                                if (dr["DLE_INTERVAL"].ToString() == ((ComboBoxPair)tcbLogLocalIntervals.Items[i]).Value.ToString())
                                                {
                                                    tcbLogLocalIntervals.SelectedIndex = i;
                                                    tmiLogLocal.Tag = _measurementKey;
                                                    tmiLogLocal.Visible = true;
                                                    break;
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        tmiLogSD.Visible = false;
                        tmiLogSD.Tag = "";
                        tmiLogSD2.Visible = false;
                        tmiLogSD2.Tag = "";
                        tmiLogSD_Alt.Visible = false;
                        tmiLogSD2_Alt.Visible = false;

                        if (_controlsReference.ContainsKey("SD_LOGGER_TABLE"))
                        {
                            // The SD logger table must be a GridControl bound to a DataTable.
                            // Column 0 holds the key, column 4 the interval and column 5 a bool
                            // differential flag.
                            GridControl gc = (GridControl)_controlsReference["SD_LOGGER_TABLE"];
                            DataTable dt = null;
                            if (gc.DataSource != null && gc.DataSource.GetType() == typeof(DataTable))
                            {
                                dt = (DataTable)gc.DataSource;
                            }

                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    string _measurementKey = measurementKey;
                                    // <WorkAround to allow loggin for BC30 variant>
                                    if (_measurementKey.StartsWith("GA_MEASURESET"))
                                    {
                                        _measurementKey = _measurementKey.Replace("GA_MEASURESET", "BC30_MEASURESET");
                                    }
                                    // </Workaround>

                                    if (dr[0].ToString() == _measurementKey)
                                    {
                                        for (int i = 0; i < tcbLogSdIntervals.Items.Count; i++)
                                        {
                                            if (dr[4].ToString() == ((ComboBoxPair)tcbLogSdIntervals.Items[i]).Value.ToString())
                                            {
                                                tcbLogSdIntervals.SelectedIndex = i;
                                                tmiLogSD.Tag = _measurementKey;
                                                tmiLogSD.Visible = true;
                                                break;
                                            }
                                        }
                                        // The differential check state is taken from the row
                                        // whenever the key matches, even if no interval matched
                                        // and tmiLogSD stays hidden.
                                        if ((bool)dr[5] == true)
                                        {
                                            tmiLogSdDifferential.CheckState = CheckState.Checked;
                                        }
                                        else
                                        {
                                            tmiLogSdDifferential.CheckState = CheckState.Unchecked;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        // The second SD logger uses the same column layout and key renaming,
                        // driving tcbLogSd2Intervals and the tmiLogSD2 items.
                        if (_controlsReference.ContainsKey("SD_LOGGER_TABLE_2"))
                        {
                            GridControl gc = (GridControl)_controlsReference["SD_LOGGER_TABLE_2"];
                            DataTable dt = null;
                            if (gc.DataSource != null && gc.DataSource.GetType() == typeof(DataTable))
                            {
                                dt = (DataTable)gc.DataSource;
                            }

                            if (dt != null)
                            {
                                foreach (DataRow dr in dt.Rows)
                                {
                                    string _measurementKey = measurementKey;
                                    // <WorkAround to allow loggin for BC30 variant>
                                    if (_measurementKey.StartsWith("GA_MEASURESET"))
                                    {
                                        _measurementKey = _measurementKey.Replace("GA_MEASURESET", "BC30_MEASURESET");
                                    }
                                    // </Workaround>

                                    if (dr[0].ToString() == _measurementKey)
                                    {
                                        for (int i = 0; i < tcbLogSd2Intervals.Items.Count; i++)
                                        {
                                            if (dr[4].ToString() == ((ComboBoxPair)tcbLogSd2Intervals.Items[i]).Value.ToString())
                                            {
                                                tcbLogSd2Intervals.SelectedIndex = i;
                                                tmiLogSD2.Tag = _measurementKey;
                                                tmiLogSD2.Visible = true;
                                                break;
                                            }
                                        }
                                        if ((bool)dr[5] == true)
                                        {
                                            tmiLogSD2Differential.CheckState = CheckState.Checked;
                                        }
                                        else
                                        {
                                            tmiLogSD2Differential.CheckState = CheckState.Unchecked;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        cmsLabel.Items.Remove(tmiWatch);
                    }

                    // Builds the menu label from the localized caption, the set number padded to
                    // two digits (7 becomes "#07") and the row's column 2 text.
                    this._labelText = HazelnutLib2.Utils.getLocalizedString("MEASURESET") + " #" + (Convert.ToInt32(dataRow[1])).ToString("00") + " " + dataRow[2];

                    // The menu is shown at the click point, converted from grid coordinates to
                    // screen coordinates.
                    cmsLabel.Show(screenPoint);
                }
            }
        }

        /// <summary>
        /// Interlock handler for the switch medium sensor device.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbeGasAnalysationSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cbe = (ComboBoxEdit)sender;

            // DTC-1578
            // can bus switch editor interlock
            if (_controlsReference.ContainsKey("GAS_ANALYSER_SENSOR_CANBUS_A_PANEL"))
            {
                PanelControl sCanBusPanel = (PanelControl)_controlsReference["GAS_ANALYSER_SENSOR_CANBUS_A_PANEL"];
                // The CAN bus panel is enabled only when the selected pair's value text is "-3";
                // any other selection disables it.
                if (((ComboBoxPair)cbe.SelectedItem).Value.ToString() == "-3")
                    sCanBusPanel.Enabled = true;
                else
                    sCanBusPanel.Enabled = false;
            }

            // Ecotec Analyzer needs to be configured by CanBUS (DTC:524)
            if (_controlsReference.ContainsKey("GAS_ANALYSER_SENSOR_CANBUS_A_PANEL_ETA"))
            {
                // This second panel follows the same "-3" rule as the first, and each panel is
                // updated only if its key exists.
                PanelControl sCanBusPanel = (PanelControl)_controlsReference["GAS_ANALYSER_SENSOR_CANBUS_A_PANEL_ETA"];
                if (((ComboBoxPair)cbe.SelectedItem).Value.ToString() == "-3")
                    sCanBusPanel.Enabled = true;
                else
                    sCanBusPanel.Enabled = false;
            }
        }
    }
}
