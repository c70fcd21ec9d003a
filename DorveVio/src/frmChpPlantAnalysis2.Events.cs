/*
 * Handles the ribbon, grid and chart events of the plant analysis form. Ribbon editors and check
 * items feed the efficiency (Y) and power (X) axis ranges of chartControl1 through reAdjustRanges,
 * and the _internal flag keeps that method from running while several editors are filled in code.
 * The unit grids gvUnits and gvUnits2 are backed by _gridTable and _gridTable2. Their rows name
 * chart series, so clearing or hiding a row also removes or hides the matching series. Slow work
 * (series preparation, comment loading) runs on a worker thread behind a modal frmWaiting dialog,
 * and the UI is updated only after that dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraScheduler;
using DevExpress.XtraCharts;

using HazelnutLib2;
using pririVan;
using System.Data.OleDb;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraPrinting;
using System.Threading;
using DevExpress.XtraGauges.Core.Model;
using System.Runtime.InteropServices;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void beiAnalysisTitle_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null edit value into an empty string, so the ToLower
            // comparisons below cannot throw.
            _title = System.Convert.ToString(beiAnalysisTitle.EditValue);

            // Two title texts, compared in lower case, switch between ribbon page sets: this one
            // shows the classic and data pages and hides the main page. The other title reverses
            // that. Any other title leaves the pages as they are.
            if (_title.ToLower() == "früher war alles besser")
            {
                bbiUseAsReference.ImageIndex = 9;
                bbiUseAsReference.LargeImageIndex = 9;
                rbpChpPlantAnalysis2.Visible = false;
                rbpChpAnalysis2Classic.Visible = true;
                rbpChpPlantAnalysis2Data.Visible = true;
                // The main form is asked to refresh its ribbon because the visible pages of this
                // child form changed.
                Global.MainForm.updateRibbon();
            }
            else if (_title.ToLower() == "ui aus der hölle")
            {
                bbiUseAsReference.ImageIndex = 25;
                bbiUseAsReference.LargeImageIndex = 25;
                rbpChpPlantAnalysis2.Visible = true;
                rbpChpAnalysis2Classic.Visible = false;
                rbpChpPlantAnalysis2Data.Visible = false;
                Global.MainForm.updateRibbon();
            }

            // The print preview, once created, keeps showing the form's current text as its parent
            // title.
            if (_printPreview != null)
            {
                _printPreview.ParentFormTitle = this.Text;
            }
        }

        private void ribeCaption_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GridControl gridControl;

            // The exact type is compared, so the button may come from an in-place ButtonEdit,
            // whose Parent is taken as the grid, or from the grid itself. Any other sender leaves
            // gridControl null and nothing below runs.
            if (sender.GetType() == typeof(ButtonEdit))
            {
                ButtonEdit buttonEdit = (ButtonEdit)sender;
                gridControl = (GridControl)buttonEdit.Parent;
                
            }
            else if (sender.GetType() == typeof(DevExpress.XtraGrid.GridControl))
            {
                gridControl = (GridControl)sender;
            }
            else
            {
                gridControl = null;
            }

            if (gridControl == gcUnits)
            {
                DataRowView drv = (DataRowView)gvUnits.GetRow(gvUnits.FocusedRowHandle);

                // The timestamp is formatted with the table's own Locale so that the Select
                // expression parses it the same way the table stores dates. Only an exact single
                // match is reset. Zero or several matches leave the table and chart untouched.
                DataRow[] rowArray = _gridTable.Select("TIMESTAMP='" + Convert.ToDateTime(drv["TIMESTAMP"]).ToString(_gridTable.Locale) + "'");

                if (rowArray.Length == 1)
                {
                    // In the first unit grid a chart series carries the row's CAPTION as its name,
                    // so the series must be looked up before the caption is overwritten.
                    Series series = chartControl1.GetSeriesByName(Convert.ToString(rowArray[0]["CAPTION"]));

                    if (series != null)
                    {
                        chartControl1.Series.Remove(series);
                    }

                    // The row becomes an unbound placeholder: localized UNBOUND caption, the fixed
                    // date 2000-01-01 and visible again.
                    rowArray[0]["CAPTION"] = Utils.getLocalizedString("UNBOUND");
                    rowArray[0]["TIMESTAMP"] = new DateTime(2000, 1, 1);
                    rowArray[0]["VISIBLE"] = true;
                }

                int focusedRowHandle = gvUnits.FocusedRowHandle;
                // Moving focus away to -1 and back to the same handle forces a focus change, so
                // the handlers tied to the focused row run again for the reset row.
                gvUnits.FocusedRowHandle = -1;
                gvUnits.FocusedRowHandle = focusedRowHandle;
                // The date navigator is repainted so it no longer marks the cleared date.
                dtnDateNavigator.Invalidate();
            }
            else if (gridControl == gcUnits2)
            {
                DataRowView drv = (DataRowView)gvUnits2.GetRow(gvUnits2.FocusedRowHandle);
                // Rows of the second grid are identified by their ID column, not by timestamp.
                this.removeRowFromUnitGrid2(Convert.ToInt32(drv["ID"]));

                int focusedRowHandle = gvUnits2.FocusedRowHandle;
                gvUnits2.FocusedRowHandle = -1;
                gvUnits2.FocusedRowHandle = focusedRowHandle;
            }
        }

        /// <summary>
        /// Resets one row of _gridTable2, found by ID, to the unbound state and removes its two bar
        /// series from chartControl3. Any exception is swallowed, so a missing or malformed row
        /// fails silently.
        /// </summary>
        private void removeRowFromUnitGrid2(int rowId)
        {
            try
            {
                DataRow[] rowArray = _gridTable2.Select("ID=" + rowId);

                if (rowArray.Length == 1)
                {
                    // Bar series are named "BAR_SERIES_" plus the row ID. For ID 7 that is
                    // BAR_SERIES_7, and its companion below is BAR_SERIES_ETA_7.
                    Series series = chartControl3.GetSeriesByName("BAR_SERIES_" + Convert.ToString(rowArray[0]["ID"]));

                    if (series != null)
                    {
                        chartControl3.Series.Remove(series);

                        if (_barSources != null)
                        {
                            // The bar source records with a TP_INDEX equal to the row ID are
                            // removed only when the bar series itself was found.
                            DataRow[] sourceRecords = _barSources.Select("TP_INDEX=" + Convert.ToString(rowArray[0]["ID"]));

                            if (sourceRecords != null && sourceRecords.Length > 0)
                            {
                                foreach (DataRow sourceRecord in sourceRecords)
                                {
                                    _barSources.Rows.Remove(sourceRecord);
                                }
                            }
                        }
                    }

                    series = chartControl3.GetSeriesByName("BAR_SERIES_ETA_" + Convert.ToString(rowArray[0]["ID"]));

                    if (series != null)
                    {
                        chartControl3.Series.Remove(series);
                    }

                    // Besides the fields cleared in the first grid, this grid also resets
                    // TIMESTAMP2, and MODE and CONSOLIDATION get -1.
                    rowArray[0]["CAPTION"] = Utils.getLocalizedString("UNBOUND");
                    rowArray[0]["TIMESTAMP"] = new DateTime(2000, 1, 1);
                    rowArray[0]["TIMESTAMP2"] = new DateTime(2000, 1, 1);
                    rowArray[0]["VISIBLE"] = true;
                    rowArray[0]["MODE"] = -1;
                    rowArray[0]["CONSOLIDATION"] = -1;
                }
            }
            catch(Exception)
            {
            }
        }

        #region Filtering Handlers

        /// <summary>
        /// Returns the rows the view currently holds as data rows, in view order, each cast to T.
        /// An empty view gives an empty list, and a T that does not match the row objects throws
        /// InvalidCastException.
        /// </summary>
        public static List<T> GetFilteredData<T>(ColumnView view)
        {
            List<T> filteredData = new List<T>();

            for (int i = 0; i < view.DataRowCount; i++)
            {
                filteredData.Add((T)view.GetRow(i));
            }

            return filteredData;
        }

        #region Classifier

        private void sbtEvaluate_Click(object sender, EventArgs e)
        {
        }

        private void gvRawData_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Clone copies only the schema, and the loop below fills it with the rows that pass
            // the grid's column filters.
            _filteredDataTable = _rawDataTable.Clone();
            _filteredDataTable.TableName = "FILTERED_DATA";

            for (int i = 0; i < gvRawData.DataRowCount; i++)
            {
                _filteredDataTable.Rows.Add(((DataRowView)gvRawData.GetRow(i)).Row.ItemArray);
            }

            // When the filter keeps every row, _filteredDataTable is set back to null, which marks
            // "no filtering in effect" rather than holding a full duplicate.
            if (_filteredDataTable.Rows.Count == _rawDataTable.Rows.Count)
            {
                _filteredDataTable = null;
            }
            
            // prepareSeriesPoints runs on its own thread while the modal wait dialog is shown.
            // ShowDialog blocks this handler, so the series rebinding below only runs once the
            // dialog has closed.
            _waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("PERFORMING_OPERATION"), new Thread(new ThreadStart(prepareSeriesPoints)));

            _waitForm.toggleAbortButton();
            _waitForm.StartPosition = FormStartPosition.CenterParent;
            _waitForm.ShowDialog(Global.MainForm);
            _waitForm.Dispose();

            foreach (DevExpress.XtraCharts.Series series in chartControl1.Series)
            {
                // Data series here are named by a date, which is parsed back to fetch their data.
                // The dummy, reference and hover series have other names and are skipped, because
                // Convert.ToDateTime would throw on them.
                if (series.Name != "DUMMY" && !series.Name.StartsWith("REFERENCE") && !series.Name.StartsWith("HOVER_SERIES_"))
                {
                    series.DataSource = getSeriesDataSource(Convert.ToDateTime(series.Name));
                }
            }
        }

        #endregion Classifier

        #endregion Filtering Handlers

        #region Rise Controls

        #region rise_PaE_Y

        private void bciEfficiencyAutoScale_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The popup button's image and caption show whether the efficiency axis is in AUTO or
            // MANUAL mode. The axis itself is then updated.
            if (bciEfficiencyAutoScale.Checked)
            {
                bbiEfficiencyPopup.ImageIndex = 46;
                bbiEfficiencyPopup.LargeImageIndex = 46;
                bbiEfficiencyPopup.Caption = Utils.getLocalizedString("AUTO");
            }
            else
            {
                bbiEfficiencyPopup.ImageIndex = 45;
                bbiEfficiencyPopup.LargeImageIndex = 45;
                bbiEfficiencyPopup.Caption = Utils.getLocalizedString("MANUAL");
            }

            reAdjustRanges();
        }

        private void beiEfficiencyLower_EditValueChanged(object sender, EventArgs e)
        {
            reAdjustRanges();
        }

        private void beiEfficiencyUpper_EditValueChanged(object sender, EventArgs e)
        {
            reAdjustRanges();
        }

        #endregion rise_PaE_Y

        #region rise_PaE_X

        private void bciPowerAutoScale_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Same as the efficiency switch, but for the power axis. It uses its own pair of image
            // indices.
            if (bciPowerAutoScale.Checked)
            {
                bbiPowerPopup.ImageIndex = 44;
                bbiPowerPopup.LargeImageIndex = 44;
                bbiPowerPopup.Caption = Utils.getLocalizedString("AUTO");
            }
            else
            {
                bbiPowerPopup.ImageIndex = 43;
                bbiPowerPopup.LargeImageIndex = 43;
                bbiPowerPopup.Caption = Utils.getLocalizedString("MANUAL");
            }

            reAdjustRanges();
        }

        private void beiPowerLower_EditValueChanged(object sender, EventArgs e)
        {
            reAdjustRanges();
        }

        private void beiPowerUpper_EditValueChanged(object sender, EventArgs e)
        {
            reAdjustRanges();
        }

        #endregion rise_PaE_X

        #region rise_PaE_fit

        private void bbiPaEFitToVisible_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The current visible chart window becomes the manual range, rounded to whole numbers.
            // For example, a visual Y range of 12.4 to 87.6 gives 12 and 88. Decimal rounding is
            // to even, so 12.5 gives 12.
            XYDiagram d = (XYDiagram)chartControl1.Diagram;
            // _internal makes the EditValueChanged handlers of the four editors skip
            // reAdjustRanges while they are filled, so the axis is not reset with half-updated
            // bounds.
            _internal = true;
            beiEfficiencyLower.EditValue = Math.Round(Convert.ToDecimal(((XYDiagram)chartControl1.Diagram).AxisY.VisualRange.MinValue), 0);
            beiEfficiencyUpper.EditValue = Math.Round(Convert.ToDecimal(d.AxisY.VisualRange.MaxValue), 0);
            beiPowerLower.EditValue = Math.Round(Convert.ToDecimal(d.AxisX.VisualRange.MinValue), 0);
            beiPowerUpper.EditValue = Math.Round(Convert.ToDecimal(d.AxisX.VisualRange.MaxValue), 0);
            _internal = false;
            // Auto scaling is turned off on both axes so the copied bounds take effect in the
            // single reAdjustRanges call below.
            bciEfficiencyAutoScale.Checked = false;
            bciPowerAutoScale.Checked = false;
            reAdjustRanges();
        }

        private void bbiPaEDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sets default bounds of 0–100 for efficiency and 0–1000 for power. The auto-scale
            // check items are not changed, so these bounds only show while manual mode is active.
            _internal = true;
            beiEfficiencyLower.EditValue = 0;
            beiEfficiencyUpper.EditValue = 100;
            beiPowerLower.EditValue = 0;
            beiPowerUpper.EditValue = 1000;
            _internal = false;
            reAdjustRanges();
        }

        private void riseEfficiencyLower_EditValueChanged(object sender, EventArgs e)
        {
            // Each in-place spin editor forwards its value to its bar edit item. That triggers the
            // bar item's EditValueChanged handler, which reapplies the ranges.
            SpinEdit riseEfficiencyLower = (SpinEdit)sender;
            beiEfficiencyLower.EditValue = riseEfficiencyLower.EditValue;
        }

        private void riseEfficiencyUpper_EditValueChanged(object sender, EventArgs e)
        {
            SpinEdit riseEfficiencyUpper = (SpinEdit)sender;
            beiEfficiencyUpper.EditValue = riseEfficiencyUpper.EditValue;
        }

        private void risePowerLower_EditValueChanged(object sender, EventArgs e)
        {
            SpinEdit risePowerLower = (SpinEdit)sender;
            beiPowerLower.EditValue = risePowerLower.EditValue;
        }

        private void risePowerUpper_EditValueChanged(object sender, EventArgs e)
        {
            SpinEdit risePowerUpper = (SpinEdit)sender;
            beiPowerUpper.EditValue = risePowerUpper.EditValue;
        }

        /// <summary>
        /// Applies the efficiency (Y) and power (X) ranges of the ribbon to the chart: auto-scaled,
        /// or fixed to the lower and upper values. Skipped while the editors are filled in code.
        /// </summary>
        private void reAdjustRanges()
        {
            // This early return is the counterpart of the _internal flag set by the fit and
            // default buttons.
            if (_internal)
                return;

            // The diagram may not be an XYDiagram, for example before any series is added. In that
            // case there are no axes to adjust.
            XYDiagram d = chartControl1.Diagram as XYDiagram;
            if (d == null)
                return;

            setAxisRange(d.AxisY, bciEfficiencyAutoScale.Checked, beiEfficiencyLower.EditValue, beiEfficiencyUpper.EditValue);
            setAxisRange(d.AxisX, bciPowerAutoScale.Checked, beiPowerLower.EditValue, beiPowerUpper.EditValue);
        }

        /// <summary>
        /// Auto mode, or a missing bound, returns the axis to automatic whole and visual ranges
        /// with automatic side margins. Otherwise both ranges are fixed to exactly lower..upper
        /// with zero side margins, so bounds of 0 and 100 show the axis from 0 to 100 with no
        /// padding.
        /// </summary>
        private void setAxisRange(Axis axis, bool auto, object lower, object upper)
        {
            if (auto || lower == null || upper == null)
            {
                axis.WholeRange.Auto = true;
                axis.WholeRange.AutoSideMargins = true;
                axis.VisualRange.Auto = true;
                return;
            }
            // Both values are converted to double, so editor values of any numeric type, such as
            // decimal or int, are accepted.
            double min = Convert.ToDouble(lower);
            double max = Convert.ToDouble(upper);
            axis.WholeRange.Auto = false;
            axis.WholeRange.AutoSideMargins = false;
            axis.WholeRange.SideMarginsValue = 0.0;
            axis.WholeRange.SetMinMaxValues(min, max);
            axis.VisualRange.SetMinMaxValues(min, max);
        }

        #endregion rise_PaE_fit

        #region thresholds

        private void beiLimitThreshold_EditValueChanged(object sender, EventArgs e)
        {
            updateThresholds();
        }

        private void beiThreshold_EditValueChanged(object sender, EventArgs e)
        {
            updateThresholds();
        }

        private void updateThresholds()
        {
            // Every date-named series gets a freshly built data source that reflects the new
            // threshold settings. A series whose name is not a date throws in Convert.ToDateTime,
            // and the empty catch skips it.
            foreach (DevExpress.XtraCharts.Series series in chartControl1.Series)
            {
                if (series.Name != "DUMMY" && !series.Name.StartsWith("REFERENCE"))
                {
                    try
                    {
                        series.DataSource = getSeriesDataSource(Convert.ToDateTime(series.Name));
                    }
                    catch(Exception)
                    {
                    }
                }
            }

            // The focused-row handler is invoked directly, with -1 as the previous handle, so that
            // the output tied to the focused unit is rebuilt with the new thresholds.
            gvUnits_FocusedRowChanged(gvUnits, new FocusedRowChangedEventArgs(-1, gvUnits.FocusedRowHandle));
        }

        private void riceLimitThreshold_EditValueChanged(object sender, EventArgs e)
        {
            // The limit switch is a check editor, not a spin editor, and its value is forwarded to
            // its bar item the same way.
            CheckEdit riceLimitThreshold = (CheckEdit)sender;
            beiLimitThreshold.EditValue = riceLimitThreshold.EditValue;
        }

        private void riseThreshold_EditValueChanged(object sender, EventArgs e)
        {
            SpinEdit riseThreshold = (SpinEdit)sender;
            beiThreshold.EditValue = riseThreshold.EditValue;
        }

        #endregion thresholds

        #endregion Rise Controls

        #region Show In Chart

        private void ribeShowInChart_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The focused unit's timestamp is the date each chart screen is asked about.
                // Having no focused row throws here, and the catch ends the handler silently.
                DateTime targetDate = Convert.ToDateTime(((DataRowView)gvUnits.GetRow(gvUnits.FocusedRowHandle))["TIMESTAMP"]);

                // The popup is rebuilt on every click, so it lists only the screens that currently
                // show the signal.
                pumShowInChart.ItemLinks.Clear();

                if (Global.ChartScreens != null)
                {
                    BarButtonItem barButtonItem;

                    foreach (frmChart3 form in Global.ChartScreens) //examining each form
                    {
                        // The signal key joins group, position, data source and the connection's
                        // server, instance, database and authentication flag. A chart screen is
                        // listed only if it reports this signal as visible at the target date.
                        if (form.checkSignalVisibility(targetDate, "ETA_MIG01_1407_A_" + _fsd.Group + "_" + _fsd.Position + "_" + _fsd.DataSource + "_" + _fsd.DatabaseConnection.DatabaseServer + "_" + _fsd.DatabaseConnection.DatabaseInstance + "_" + _fsd.DatabaseConnection.Database + "_" + _fsd.DatabaseConnection.WindowsAuthentication, 2))
                        {
                            barButtonItem = new BarButtonItem(pumShowInChart.Manager, Utils.getLocalizedCapitalizedString("SHOW_IN") + ": " + form.Text);
                            // The form is stored in the item's Tag so that the click handler knows
                            // which screen to switch to.
                            barButtonItem.Tag = form;
                            barButtonItem.ItemClick += new ItemClickEventHandler(bbiShowInChart_ItemClick);
                            pumShowInChart.ItemLinks.Add(barButtonItem);
                        }
                    }

                    // The popup opens at the mouse position only when at least one screen
                    // qualified.
                    if (pumShowInChart.ItemLinks.Count > 0)
                    {
                        pumShowInChart.ShowPopup(Control.MousePosition);
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        private void bbiShowInChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Two Tag shapes are accepted: the chart form itself, with the date taken from the
            // focused unit row, or an Object[] holding the form at index 0 and the date at index
            // 1. Both jump to the date plus 12 hours, so a timestamp of 00:00 is shown at 12:00.
            if (e.Item.Tag.GetType() == typeof(frmChart3))
            {
                Global.MainForm.switchToForm((frmChart3)e.Item.Tag);
                DateTime caretDate = Convert.ToDateTime(((DataRowView)gvUnits.GetRow(gvUnits.FocusedRowHandle))["TIMESTAMP"]);
                ((frmChart3)e.Item.Tag).jumpToTargetDate(caretDate.AddHours(12), true, 10);
            }
            else if (e.Item.Tag.GetType() == typeof(Object[]))
            {
                Object[] tagArray = (Object[])e.Item.Tag;
                Global.MainForm.switchToForm((frmChart3)tagArray[0]);
                DateTime caretDate = Convert.ToDateTime(tagArray[1]);
                ((frmChart3)tagArray[0]).jumpToTargetDate(caretDate.AddHours(12), true, 10);
            }
        }

        #endregion Show In Chart

        #region Comments

        private void bbiRefreshComments_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Nothing happens without a data source and a connection. The reload runs on a
                // worker thread behind the modal wait dialog, and refreshCommentTable runs on the
                // UI thread once the dialog has closed.
                if (_fsd != null && _fsd.DatabaseConnection != null)
                {
                    _waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("PERFORMING_OPERATION"), new Thread(new ThreadStart(retrieveComments)));
                    _waitForm.toggleAbortButton();
                    _waitForm.StartPosition = FormStartPosition.CenterParent;
                    _waitForm.ShowDialog(Global.MainForm);
                    _waitForm.Dispose();

                    refreshCommentTable();
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the wait dialog's worker thread. It opens the database described by _fsd, reads
        /// the comments table and stores a copy in _commentsTable. Every exception is swallowed, so
        /// a failed load keeps the old comments.
        /// </summary>
        private void retrieveComments()
        {
            try
            {
                if (_fsd != null && _fsd.DatabaseConnection != null)
                {
                    eeDataSourceConfig config = new eeDataSourceConfig(Tools.ConnectionStringWizard(_fsd.DatabaseConnection.DatabaseServer, _fsd.DatabaseConnection.DatabaseInstance, _fsd.DatabaseConnection.Database, _fsd.DatabaseConnection.DatabaseUser, _fsd.DatabaseConnection.getPassword(), _fsd.DatabaseConnection.WindowsAuthentication));
                    eeDataSource source = new eeDataSource(config, config);
                    source.open();
                    DataTable commentsTable = source.getComments();
                    // Copy yields a table with no owning DataSet, which the Tables.Add call below
                    // needs.
                    _commentsTable = commentsTable.Copy();

                    // The COMMENTS table in _rawData is replaced only if it already exists. The
                    // old table must be removed first, because two tables with the same name
                    // cannot coexist in one DataSet.
                    if (_rawData.Tables.Contains("COMMENTS"))
                    {
                        _rawData.Tables.Remove("COMMENTS");
                        _rawData.Tables.Add(_commentsTable);
                    }

                    source.close();
                }
            }
            catch(Exception)
            {
            }
        }

        #endregion Comments

        #region Shift Fitler Removal

        /// <summary>
        /// Tracks whether the simulated shift key is currently held down, so the next click knows
        /// whether to press or release it.
        /// </summary>
        private bool _shiftSimDown;

        private void bbiShiftSim_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A first click holds the shift key for the following taps, the next click releases it.
            _shiftSimDown = !_shiftSimDown;
            // The flag argument differs between the press and release states. The toggle field and
            // the real key state therefore stay paired only as long as every press and release
            // goes through this handler.
            keybd_event(0xA0, (byte)69, _shiftSimDown ? 0x1u : 0x1u | 0x2u, 0);
        }

        #endregion 

        #region Miscellaneous

        private void riteAnalysisTitle_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit riteAnalysisTitle = (TextEdit)sender;
            // The text goes through Misc.NotNull before setTitle is called.
            setTitle(Misc.NotNull(riteAnalysisTitle.Text));
        }

        private void gvUnits_DataSourceChanged(object sender, EventArgs e)
        {
            // The CAPTION column header is blanked each time the grid gets a new data source. A
            // single space is used instead of an empty string.
            gvUnits.Columns["CAPTION"].Caption = " ";
        }

        private void gvUnits_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int[] selectedRowHandles = gvUnits.GetSelectedRows();

            // The focused row and every selected row get the same background colour, so a
            // multi-selection stays visible next to the focus.
            if (e.RowHandle == gvUnits.FocusedRowHandle || Array.IndexOf(selectedRowHandles, e.RowHandle) != -1)
            {
                e.Appearance.BackColor = Color.LightSteelBlue;
            }

            if (e.Column.Name == gclNowViewing.Name)
            {
                bool show = false;
                
                DataRowView drv = (DataRowView)gvUnits.GetRow(e.RowHandle);

                // A unit is marked as "now viewing" when a hover series named "HOVER_SERIES_" plus
                // its short date string exists. ToShortDateString depends on the current culture,
                // so the names must be built the same way.
                DevExpress.XtraCharts.Series series = chartControl1.GetSeriesByName("HOVER_SERIES_" + Convert.ToDateTime(drv["TIMESTAMP"]).ToShortDateString());

                if (series != null)
                {
                    show = true;
                }

                if (show)
                {
                    // This single character is drawn as the marker in the "now viewing" column.
                    // Unmarked rows get empty text.
                    e.DisplayText = "è";
                }
                else
                {
                    e.DisplayText = "";
                }
            }
        }

        private void gvUnits_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            int[] selectedRowHandles = gvUnits.GetSelectedRows();
            
            if (e.RowHandle == gvUnits.FocusedRowHandle || Array.IndexOf(selectedRowHandles, e.RowHandle) != -1)
            {
                // The highlight colour is set on the repository item that edits the cell, both
                // normally and when focused, to match the background drawn by CustomDrawCell.
                e.RepositoryItem.Appearance.BackColor = Color.LightSteelBlue;
                e.RepositoryItem.AppearanceFocused.BackColor = Color.LightSteelBlue;
            }
        }

        private void sbtClearSelected_Click(object sender, EventArgs e)
        {
            // Each selected row is reset as in ribeCaption_ButtonClick: its series is removed and
            // the row becomes the unbound placeholder.
            int[] selectedRowHandles = gvUnits.GetSelectedRows();

            foreach (int rowHandle in selectedRowHandles)
            {
                DataRowView drv = (DataRowView)gvUnits.GetRow(rowHandle);

                DataRow[] rowArray = _gridTable.Select("TIMESTAMP='" + Convert.ToDateTime(drv["TIMESTAMP"]).ToString(_gridTable.Locale) + "'");

                if (rowArray.Length == 1)
                {
                    Series series = chartControl1.GetSeriesByName(Convert.ToString(rowArray[0]["CAPTION"]));

                    if (series != null)
                    {
                        chartControl1.Series.Remove(series);
                    }

                    rowArray[0]["CAPTION"] = Utils.getLocalizedString("UNBOUND");
                    rowArray[0]["TIMESTAMP"] = new DateTime(2000, 1, 1);
                    rowArray[0]["VISIBLE"] = true;
                }
            }

            // With several rows selected, focus moves to the row of the first selected handle. Its
            // position in the source table is mapped back to a row handle. If focus is already
            // there, no change event would fire, so the handler is called directly.
            if (selectedRowHandles.Length > 1)
            {
                DataTable mainTable = (DataTable)gcUnits.DataSource;
                int rowHandle = gvUnits.GetRowHandle(mainTable.Rows.IndexOf(((DataRowView)gvUnits.GetRow(selectedRowHandles[0])).Row));

                if (rowHandle != gvUnits.FocusedRowHandle)
                {
                    gvUnits.FocusedRowHandle = rowHandle;
                }
                else
                {
                    gvUnits_FocusedRowChanged(gvUnits, new FocusedRowChangedEventArgs(-1, gvUnits.FocusedRowHandle));
                }
            }
            else
            {
                gvUnits_FocusedRowChanged(gvUnits, new FocusedRowChangedEventArgs(-1, gvUnits.FocusedRowHandle));
            }

            // The date navigator is repainted so it drops the marks for the cleared dates.
            dtnDateNavigator.Invalidate();
        }

        private void sbtShowSelected_Click(object sender, EventArgs e)
        {
            int[] selectedRowHandles = gvUnits.GetSelectedRows();

            foreach (int rowHandle in selectedRowHandles)
            {
                DataRowView drv = (DataRowView)gvUnits.GetRow(rowHandle);

                string caption = Convert.ToString(drv["CAPTION"]);
                // The grid row and the chart series named by its caption are both made visible. A
                // caption without a series only updates the row.
                drv["VISIBLE"] = true;
                DevExpress.XtraCharts.Series series = chartControl1.GetSeriesByName(caption);

                if (series != null)
                {
                    series.Visible = true;
                }
            }
        }

        private void sbtHideSelected_Click(object sender, EventArgs e)
        {
            int[] selectedRowHandles = gvUnits.GetSelectedRows();

            foreach (int rowHandle in selectedRowHandles)
            {
                DataRowView drv = (DataRowView)gvUnits.GetRow(rowHandle);

                string caption = Convert.ToString(drv["CAPTION"]);
                // The reverse of showing: the row is flagged not visible and the matching series
                // is hidden, but not removed.
                drv["VISIBLE"] = false;
                DevExpress.XtraCharts.Series series = chartControl1.GetSeriesByName(caption);

                if (series != null)
                {
                    series.Visible = false;
                }
            }
        }

        private void chartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // Decides on every point drawing whether the point gets a text annotation with its
            // CD_COUNT. The annotations must be on, and with "selected only" the point must belong
            // to the series named by the focused unit's caption. No focused row hides every
            // annotation.
            if (bciShowAnnotations.Checked)
            {
                bool showAnnotation = true;

                if (bciSelectedOnly.Checked)
                {
                    DataRowView drv = (DataRowView)gvUnits.GetRow(gvUnits.FocusedRowHandle);

                    if (drv != null)
                    {
                        string caption = Convert.ToString(drv.Row["CAPTION"]);

                        if (e.Series.Name == caption)
                        {
                            showAnnotation = true;
                        }
                        else
                        {
                            showAnnotation = false;
                        }
                    }
                    else
                    {
                        showAnnotation = false;
                    }
                }

                if (showAnnotation)
                {
                    // Dummy and reference series carry no DataRowView tag with CD_COUNT, so they
                    // are left alone.
                    if (e.Series.Name != "DUMMY" && !e.Series.Name.StartsWith("REFERENCE_SERIES"))
                    {
                        DataRowView drv = (DataRowView)e.SeriesPoint.Tag;
                        int cdCount = Convert.ToInt32(drv["CD_COUNT"]);
                        // Clearing before adding keeps a single annotation per point across
                        // repeated draws.
                        e.SeriesPoint.Annotations.Clear();

                        if (bciLimitAnnotations.Checked)
                        {

                            // With limiting on, only counts that reach the threshold are labelled.
                            // With a threshold of 5, a count of 3 is cleared and a count of 7
                            // shows "7".
                            int threshold = Convert.ToInt32(beiAnnotationThreshold.EditValue);
                            if (cdCount >= threshold)
                            {
                                e.SeriesPoint.Annotations.AddTextAnnotation("ANNOTATION", cdCount.ToString());
                            }
                            else
                            {
                                e.SeriesPoint.Annotations.Clear();
                            }
                        }
                        else
                        {
                            e.SeriesPoint.Annotations.AddTextAnnotation("ANNOTATION", cdCount.ToString());
                        }
                    }
                }
                else
                {
                    e.SeriesPoint.Annotations.Clear();
                }
            }
            else
            {
                e.SeriesPoint.Annotations.Clear();
            }

        }

        private void bciShowAnnotations_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Only a repaint is needed, because CustomDrawSeriesPoint reads the check items and
            // threshold on each draw.
            chartControl1.Invalidate();
        }

        private void bciLimitAnnotations_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            chartControl1.Invalidate();
        }

        private void beiAnnotationThreshold_EditValueChanged(object sender, EventArgs e)
        {
            chartControl1.Invalidate();
        }

        /// <summary>
        /// Sets the annotations on every point at once with the same show, limit and threshold
        /// rules as CustomDrawSeriesPoint, but without the "selected only" filter.
        /// </summary>
        private void putAnnotations()
        {
            foreach(Series series in chartControl1.Series)
            {
                if (series.Name != "DUMMY" && !series.Name.StartsWith("REFERENCE_SERIES"))
                {
                    foreach(SeriesPoint seriesPoint in series.Points)
                    {
                        seriesPoint.Annotations.Clear();

                        if (bciShowAnnotations.Checked)
                        {
                            DataRowView drv = (DataRowView)seriesPoint.Tag;
                            int cdCount = Convert.ToInt32(drv["CD_COUNT"]);

                            if (bciLimitAnnotations.Checked)
                            {

                                int threshold = Convert.ToInt32(beiAnnotationThreshold.EditValue);
                                if (cdCount >= threshold)
                                {
                                    seriesPoint.Annotations.AddTextAnnotation("ANNOTATION", cdCount.ToString());
                                }
                            }
                            else
                            {
                                seriesPoint.Annotations.AddTextAnnotation("ANNOTATION", cdCount.ToString());
                            }
                        }
                    }
                }
            }
        }
        #endregion Miscellaneous
    }
}
