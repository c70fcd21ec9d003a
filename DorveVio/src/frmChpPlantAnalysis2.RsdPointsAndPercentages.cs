/*
 * Manages the reference-series editor of the plant analysis form, plus several chart, grid,
 * context-menu and tooltip handlers. The reference table holds, for each RSD_POWER value, one
 * REFERENCE_BASE row and five band rows (green, yellow high/low, red high/low) that share that
 * power. The add, insert and remove buttons edit that table directly. applyPercentages rebuilds
 * every band row from the base rows and the six spin-edit widths, stores the result in _rangeTable
 * and calls createReferenceSeries. The grid's custom row filter shows either only base rows or
 * only band rows, depending on _editingRanges, which also decides how the Apply button commits
 * changes.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using System.IO;
using MemoryStream = System.IO.MemoryStream;

using DevExpress.XtraCharts;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using System.Globalization;
using DevExpress.XtraGrid.Helpers;
using DevExpress.XtraGrid;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : RibbonForm
    {

        /// <summary>
        /// Sets the three point buttons from the focused row. A negative handle is not a data row,
        /// so all three buttons are disabled.
        /// </summary>
        private void gvReferenceSeries_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
            {
                sbtAddRsdPoint.Enabled = false;
                sbtInsertRsdPoint.Enabled = false;
                sbtRemoveRsdPoint.Enabled = false;
            }
            else
            {
                sbtAddRsdPoint.Enabled = true;
                sbtRemoveRsdPoint.Enabled = true;
                // Remove starts enabled and is turned off below when the focused row's series is
                // too short.
                DataRow dr = gvReferenceSeries.GetDataRow(e.FocusedRowHandle);

                // don't allow removal, if it's one of 2 points
                double power = Convert.ToDouble(dr["RSD_POWER"]);
                string name = Convert.ToString(dr["RSD_NAME"]);
                // Counts all rows that share the focused row's RSD_NAME. With two or fewer,
                // removing a point would leave the series with under two points, so removal is
                // disabled. For example, a name present only at powers 10 and 11 gives 2 rows.
                DataRow[] rows = dr.Table.Select("RSD_NAME='" + name + "'");
                if (rows.Length <= 2)
                    sbtRemoveRsdPoint.Enabled = false;

                DataTable rsdTmpTable = dr.Table;

                // Looks for a row of the same name one power unit below the focused one, which is
                // where insert would place its new point. The value is formatted with en-US so the
                // decimal separator is '.', as the DataTable filter syntax expects. Focusing power
                // 12 searches for 11; if that row exists, insert is disabled.
                DataRow[] rowsUnder = rsdTmpTable.Select("RSD_POWER=" + (power - 1.0).ToString(CultureInfo.GetCultureInfo("en-US")) + " AND RSD_NAME='" + name + "'");

                // don't allow insertion, if row under exists
                if (rowsUnder.Length >= 1)
                    sbtInsertRsdPoint.Enabled = false;
                else
                    sbtInsertRsdPoint.Enabled = true;
            }
        }

        /// <summary>
        /// Appends a new point one power unit above the highest base row and reuses that row's
        /// RSD_ETA_FROM as the centre. Six rows are added with fixed offsets. Example: top base at
        /// power 20 with eta 0.85 gives power 21, green 0.75 to 0.95, yellow high 0.95 to 1.05,
        /// yellow low 0.75 to 0.65, red high 1.05 to 1.15, red low 0.65 to 0.55. The low bands run
        /// from the higher value down to the lower, the same direction applyPercentages uses.
        /// </summary>
        private void sbtAddRsdPoint_Click(object sender, EventArgs e)
        {
            DataTable rsdTmpTable = (DataTable)gcReferenceSeries.DataSource;
            // Sorting descending puts the highest power first in rows[0]. If there are no base
            // rows, nothing is added.
            DataRow[] rows = rsdTmpTable.Select("RSD_NAME='REFERENCE_BASE'", "RSD_POWER DESC");

            if (rows.Length > 0)
            {
                double newPower = Convert.ToDouble(rows[0]["RSD_POWER"]) + 1.0;
                double eta = Convert.ToDouble(rows[0]["RSD_ETA_FROM"]);
                DataRow drNew = rsdTmpTable.NewRow();
                drNew["RSD_NAME"] = "REFERENCE_BASE";
                drNew["RSD_ETA_FROM"] = eta;
                drNew["RSD_ETA_TO"] = eta;
                drNew["RSD_POWER"] = newPower;
                rsdTmpTable.Rows.Add(drNew);
                drNew = rsdTmpTable.NewRow();
                drNew["RSD_NAME"] = "REFERENCE_GREEN";
                drNew["RSD_ETA_FROM"] = eta - 0.1;
                drNew["RSD_ETA_TO"] = eta + 0.1;
                drNew["RSD_POWER"] = newPower;
                rsdTmpTable.Rows.Add(drNew);
                drNew = rsdTmpTable.NewRow();
                drNew["RSD_NAME"] = "REFERENCE_YELLOW_HIGH";
                drNew["RSD_ETA_FROM"] = eta + 0.1;
                drNew["RSD_ETA_TO"] = eta + 0.2;
                drNew["RSD_POWER"] = newPower;
                rsdTmpTable.Rows.Add(drNew);
                drNew = rsdTmpTable.NewRow();
                drNew["RSD_NAME"] = "REFERENCE_YELLOW_LOW";
                drNew["RSD_ETA_FROM"] = eta - 0.1;
                drNew["RSD_ETA_TO"] = eta - 0.2;
                drNew["RSD_POWER"] = newPower;
                rsdTmpTable.Rows.Add(drNew);
                drNew = rsdTmpTable.NewRow();
                drNew["RSD_NAME"] = "REFERENCE_RED_HIGH";
                drNew["RSD_ETA_FROM"] = eta + 0.2;
                drNew["RSD_ETA_TO"] = eta + 0.3;
                drNew["RSD_POWER"] = newPower;
                rsdTmpTable.Rows.Add(drNew);
                drNew = rsdTmpTable.NewRow();
                drNew["RSD_NAME"] = "REFERENCE_RED_LOW";
                drNew["RSD_ETA_FROM"] = eta - 0.2;
                drNew["RSD_ETA_TO"] = eta - 0.3;
                drNew["RSD_POWER"] = newPower;
                rsdTmpTable.Rows.Add(drNew);

                // Clearing the source and then setting it again makes the grid rebind, so the
                // custom row filter runs over the new rows.
                gcReferenceSeries.DataSource = null;
                gcReferenceSeries.DataSource = rsdTmpTable;
            }
        }

        /// <summary>
        /// Inserts a point one power unit below the focused row's power, which the focus handler
        /// allows only when that power is free. Any exception, for example with no focused row, is
        /// swallowed and nothing is added.
        /// </summary>
        private void sbtInsertRsdPoint_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable rsdTmpTable = (DataTable)gcReferenceSeries.DataSource;
                DataRowView drView = (DataRowView)gvReferenceSeries.GetRow(gvReferenceSeries.FocusedRowHandle);

                // Matches on the base name and the focused power, so focusing a band row still
                // finds the base row of the same point.
                DataRow[] rows = rsdTmpTable.Select("RSD_NAME='REFERENCE_BASE' AND RSD_POWER=" + Convert.ToDouble(drView["RSD_POWER"]).ToString(CultureInfo.GetCultureInfo("en-US")));
                if (rows.Length > 0)
                {
                    double newPower = Convert.ToDouble(rows[0]["RSD_POWER"]) - 1.0;
                    // Takes the midpoint of the base row's FROM and TO. For base rows written by
                    // the add and apply code these two values are equal, so FROM 0.8 and TO 0.8
                    // give 0.8.
                    double eta = Convert.ToDouble(rows[0]["RSD_ETA_FROM"]) + (Convert.ToDouble(rows[0]["RSD_ETA_TO"]) - Convert.ToDouble(rows[0]["RSD_ETA_FROM"])) / 2;
                    DataRow drNew = rsdTmpTable.NewRow();
                    drNew["RSD_NAME"] = "REFERENCE_BASE";
                    drNew["RSD_ETA_FROM"] = eta;
                    drNew["RSD_ETA_TO"] = eta;
                    drNew["RSD_POWER"] = newPower;
                    // The rows go straight into the bound table; unlike the add handler, this
                    // method does not reassign the grid's DataSource.
                    rsdTmpTable.Rows.Add(drNew);
                    drNew = rsdTmpTable.NewRow();
                    drNew["RSD_NAME"] = "REFERENCE_GREEN";
                    drNew["RSD_ETA_FROM"] = eta - 0.1;
                    drNew["RSD_ETA_TO"] = eta + 0.1;
                    drNew["RSD_POWER"] = newPower;
                    rsdTmpTable.Rows.Add(drNew);
                    drNew = rsdTmpTable.NewRow();
                    drNew["RSD_NAME"] = "REFERENCE_YELLOW_HIGH";
                    drNew["RSD_ETA_FROM"] = eta + 0.1;
                    drNew["RSD_ETA_TO"] = eta + 0.2;
                    drNew["RSD_POWER"] = newPower;
                    rsdTmpTable.Rows.Add(drNew);
                    drNew = rsdTmpTable.NewRow();
                    drNew["RSD_NAME"] = "REFERENCE_YELLOW_LOW";
                    drNew["RSD_ETA_FROM"] = eta - 0.1;
                    drNew["RSD_ETA_TO"] = eta - 0.2;
                    drNew["RSD_POWER"] = newPower;
                    rsdTmpTable.Rows.Add(drNew);
                    drNew = rsdTmpTable.NewRow();
                    drNew["RSD_NAME"] = "REFERENCE_RED_HIGH";
                    drNew["RSD_ETA_FROM"] = eta + 0.2;
                    drNew["RSD_ETA_TO"] = eta + 0.3;
                    drNew["RSD_POWER"] = newPower;
                    rsdTmpTable.Rows.Add(drNew);
                    drNew = rsdTmpTable.NewRow();
                    drNew["RSD_NAME"] = "REFERENCE_RED_LOW";
                    drNew["RSD_ETA_FROM"] = eta - 0.2;
                    drNew["RSD_ETA_TO"] = eta - 0.3;
                    drNew["RSD_POWER"] = newPower;
                    rsdTmpTable.Rows.Add(drNew);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes every row whose RSD_POWER equals the focused row's power, whatever its name, so
        /// the base row and all five bands of that point are removed together.
        /// </summary>
        private void sbtRemoveRsdPoint_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable rsdTmpTable = (DataTable)gcReferenceSeries.DataSource;
                DataRowView drView = (DataRowView)gvReferenceSeries.GetRow(gvReferenceSeries.FocusedRowHandle);
                // Select returns a separate array, so removing rows inside the loop does not
                // disturb the iteration.
                DataRow[] rows = rsdTmpTable.Select("RSD_POWER=" + Convert.ToDouble(drView.Row["RSD_POWER"]).ToString(CultureInfo.GetCultureInfo("en-US")));
                foreach (DataRow dr in rows)
                {
                    rsdTmpTable.Rows.Remove(dr);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Commits edits along one of two paths. In range-editing mode, the bound table is copied
        /// into _rangeTable and the series are rebuilt. Otherwise the grid layout is saved and
        /// applyPercentages replaces the data source. The layout is then restored and the groups
        /// expanded, so the user's column and grouping setup survives the rebind.
        /// </summary>
        private void sbtApplyRsdChanges_Click(object sender, EventArgs e)
        {
            if (_editingRanges)
            {
                // The view's source is a DataView over the table. Copy detaches the snapshot, so
                // later grid edits do not reach _rangeTable until Apply is pressed again.
                DataView dv = (DataView)gvReferenceSeries.DataSource;
                DataTable dt = dv.Table;
                _rangeTable = dt.Copy();
                createReferenceSeries();
                return;
            }

            GridControlState cState = new GridControlState(new GridControlState.ViewDescriptor[] { new GridControlState.ViewDescriptor(String.Empty, "RSD_ID") });
            cState.SaveViewInfo(gvReferenceSeries);

            MemoryStream stream = new MemoryStream();
            stream.Flush();
            // The stream is rewound before the layout is saved into it.
            stream.Seek(0, SeekOrigin.Begin);

            gvReferenceSeries.SaveLayoutToStream(stream);
            stream.Flush();

            applyPercentages();

            // Saving left the position at the end, so it is rewound again before the layout is
            // restored.
            stream.Seek(0, SeekOrigin.Begin);
            gvReferenceSeries.RestoreLayoutFromStream(stream);
            gvReferenceSeries.ExpandAllGroups();
            stream.Close();
            stream.Dispose();
        }

        private void gvUnits_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void bbiClearUnit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clearing a unit reuses the caption editor's first-button handler, with the units
            // grid control passed as the sender.
            ribeCaption_ButtonClick(this.gcUnits, new ButtonPressedEventArgs(this.ribeCaption.Buttons[0]));
        }
        /// <summary>
        /// On a right click over a data row, builds the context menu from scratch each time. Any
        /// failure is swallowed and no menu appears.
        /// </summary>
        private void gvUnits_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    GridHitInfo hit = this.gvUnits.CalcHitInfo(e.Location);
                    if (hit.InRow)
                    {
                        DataRowView drView = (DataRowView)gvUnits.GetRow(hit.RowHandle);
                        DateTime unit_timestamp = Convert.ToDateTime(drView["TIMESTAMP"]);

                        pumCalendarContextMenu.ItemLinks.Clear();
                        // Only rows whose TIMESTAMP year is after 2000 get the reference, clear
                        // and show-in items. Other rows still open the menu, but it is empty.
                        if (unit_timestamp.Year > 2000)
                        {
                            pumCalendarContextMenu.ItemLinks.Add(bbiUseAsReference);
                            pumCalendarContextMenu.ItemLinks.Add(bbiClearUnit);

                            bsiShowInChart.Caption = Utils.getLocalizedString("SHOW_IN");

                            bsiShowInChart.ItemLinks.Clear();
                            // Asks each open chart screen whether the signal is visible at this
                            // row's timestamp. The signal key is built from _fsd's group,
                            // position, data source and database connection fields. Every chart
                            // that answers yes gets a submenu button.
                            if (Global.ChartScreens!=null)
                            {
                                foreach (frmChart3 chart3 in Global.ChartScreens)
                                {

                                    frmChart3 aChart = chart3;
                                    DateTime aTimestamp = unit_timestamp;

                                    if (aChart.checkSignalVisibility(aTimestamp, "ETA_MIG01_1407_A_"+_fsd.Group.ToString()+"_"+_fsd.Position.ToString()+"_"+_fsd.DataSource.ToString()
                        +"_"+_fsd.DatabaseConnection.DatabaseServer+"_"+_fsd.DatabaseConnection.DatabaseInstance+"_"+_fsd.DatabaseConnection.Database+"_"+_fsd.DatabaseConnection.WindowsAuthentication.ToString(), 2))
                                    {
                                        DevExpress.XtraBars.BarButtonItem bbi = new DevExpress.XtraBars.BarButtonItem(this.pumShowInChart.Manager, chart3.Text);
                                        // The Tag holds both the chart and the timestamp, for
                                        // bbiShowInChart_ItemClick to read when the button is
                                        // clicked.
                                        bbi.Tag = new object[] { chart3, unit_timestamp };
                                        bbi.ItemClick += new ItemClickEventHandler(bbiShowInChart_ItemClick);
                                        bsiShowInChart.ItemLinks.Add(bbi);
                                    }
                                }
                            }
                            // The submenu is attached only if at least one chart qualified.
                            if (bsiShowInChart.ItemLinks.Count > 0)
                                pumCalendarContextMenu.ItemLinks.Add(bsiShowInChart);
                        }
                        // MousePosition is in screen coordinates, which ShowPopup expects, unlike
                        // e.Location.
                        pumCalendarContextMenu.ShowPopup(MousePosition);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When checked, splits the width 75/25 so the comment column shows. When unchecked, sets
        /// 100/0, which hides that column. The third column stays a fixed 250 pixels in both cases.
        /// </summary>
        private void bciShowCommentTable_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (bciShowCommentTable.Checked)
            {
                tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent; tableLayoutPanel1.ColumnStyles[0].Width = 75;
                tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.Percent; tableLayoutPanel1.ColumnStyles[1].Width = 25;
                tableLayoutPanel1.ColumnStyles[2].SizeType = SizeType.Absolute; tableLayoutPanel1.ColumnStyles[2].Width = 250;
            }
            else
            {
                tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent; tableLayoutPanel1.ColumnStyles[0].Width = 100;
                tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.Percent; tableLayoutPanel1.ColumnStyles[1].Width = 0;
                tableLayoutPanel1.ColumnStyles[2].SizeType = SizeType.Absolute; tableLayoutPanel1.ColumnStyles[2].Width = 250;
            }
        }
        private void bciSelectedOnly_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Forces the chart to repaint so it is drawn with the new check state.
            chartControl1.Invalidate();
        }

        /// <summary>
        /// A click inside the diagram replaces any focus line with one at the clicked X value. The
        /// label's range width comes from _groupingMode: 1 gives 1 kW, 2 gives 5 kW, 3 gives 10 kW,
        /// and any other value shows only the rounded value. A click at 37.6 in mode 2 reads "35 -
        /// 40 kW"; in other modes it reads "38 kW". A click outside the diagram clears the line and
        /// unbinds the current-data grid.
        /// </summary>
        private void chartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                ChartHitInfo chartHitInfo = chartControl1.CalcHitInfo(e.Location);
                if (chartHitInfo.InChart && chartHitInfo.InDiagram)
                {
                    XYDiagram diagram = (XYDiagram)chartControl1.Diagram;
                    diagram.AxisX.ConstantLines.Clear();
                    ConstantLine line = new ConstantLine();
                    DiagramCoordinates coord = diagram.PointToDiagram(e.Location);
                    line.AxisValue = Convert.ToDouble(coord.NumericalArgument);
                    double xAxisMajorValueStart = Convert.ToDouble(coord.NumericalArgument);
                    string xAxisMajorText = xAxisMajorValueStart.ToString("0") + " kW";
                    if (_groupingMode == 1)
                    {
                        // The int cast truncates toward zero, so each value is floored to the
                        // start of its bin.
                        xAxisMajorValueStart = (int)(xAxisMajorValueStart / 1) * 1;
                        xAxisMajorText = xAxisMajorValueStart.ToString("0") + " - " + (xAxisMajorValueStart + 1).ToString("0") + " kW";
                    }
                    else if (_groupingMode == 2)
                    {
                        xAxisMajorValueStart = (int)(xAxisMajorValueStart / 5) * 5;
                        xAxisMajorText = xAxisMajorValueStart.ToString("0") + " - " + (xAxisMajorValueStart + 5).ToString("0") + " kW";
                    }
                    else if (_groupingMode == 3)
                    {
                        xAxisMajorValueStart = (int)(xAxisMajorValueStart / 10) * 10;
                        xAxisMajorText = xAxisMajorValueStart.ToString("0") + " - " + (xAxisMajorValueStart + 10).ToString("0") + " kW";
                    }
                    line.Title.Text = Utils.getLocalizedString("FOCUS") + ": " + xAxisMajorText;
                    line.ShowInLegend = false;

                    line.Title.Alignment = ConstantLineTitleAlignment.Far;
                    diagram.AxisX.ConstantLines.Add(line);

                    // Binds the current-data grid to _crosshairTable, which this method does not
                    // fill.
                    gcCurrentData.DataSource = _crosshairTable;
                }
                else
                {
                    XYDiagram diagram = (XYDiagram)chartControl1.Diagram;
                    diagram.AxisX.ConstantLines.Clear();
                    gcCurrentData.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Replaces each series' legend marker with a 10 by 10 bitmap filled with the series view
        /// colour. DisposeLegendMarkerImage hands disposal of the bitmap to the chart.
        /// </summary>
        private void chartControl1_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {
            if (chartControl1.Diagram != null)
            {
                Bitmap legendBitmap = new Bitmap(10, 10);

                for (int i = 0; i < legendBitmap.Width; i++)
                {
                    for (int j = 0; j < legendBitmap.Height; j++)
                    {
                        legendBitmap.SetPixel(i, j, e.Series.View.Color);
                    }
                }
                e.LegendMarkerImage = legendBitmap;
                e.DisposeLegendMarkerImage = true;
            }
        }

        /// <summary>
        /// A left double click opens the comment editor, prefilled with the row's values and
        /// limited to _fsd's date range. If the editor reports a successful save, the refresh
        /// handler is run; the modal form is disposed afterwards.
        /// </summary>
        private void abgvComments_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks >= 2)
            {
                DataRowView drView = (DataRowView)abgvComments.GetRow(e.RowHandle);

                frmAddEditComment form = new frmAddEditComment(
                    Convert.ToInt64(drView["CMT_ID"]),
                    _fsd.MinimumDate,
                    _fsd.MaximumDate,
                    Convert.ToDateTime(drView["CMT_TIMESTAMP"]),
                    drView["CMT_TITLE"].ToString(),
                    drView["CMT_COMMENT"].ToString(),
                    Convert.ToInt32(drView["CMT_COLOR"]),
                    drView["CMT_CATEGORY"].ToString(),
                    drView["CMT_SEVERITY"].ToString(),
                    drView["CMT_USER"].ToString(),
                    _fsd.DatabaseConnection,
                    true);

                form.OldTimerMode = Convert.ToInt32(drView["CMT_TIMER_MODE"]);
                form.IndirectMode = true;

                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog(Global.MainForm);
                if (form.SuccessfullySaved)
                    bbiRefreshComments_ItemClick(bbiRefreshComments, new DevExpress.XtraBars.ItemClickEventArgs(bbiRefreshComments, null));
                form.Dispose();
            }
        }
        /// <summary>
        /// Copies a change to chartControl1's X or Y whole range onto chartControl2, so both charts
        /// span the same values. If either diagram is null, nothing happens.
        /// </summary>
        private void chartControl1_AxisWholeRangeChanged(object sender, AxisRangeChangedEventArgs e)
        {
            XYDiagram dgr1 = (XYDiagram)this.chartControl1.Diagram;
            XYDiagram dgr2 = (XYDiagram)this.chartControl2.Diagram;
            if (dgr1 != null && dgr2 != null)
            {
                if (e.Axis == dgr1.AxisX)
                    dgr2.AxisX.WholeRange.SetMinMaxValues(dgr1.AxisX.WholeRange.MinValue, dgr1.AxisX.WholeRange.MaxValue);
                else
                    if (e.Axis == dgr1.AxisY)
                        dgr2.AxisY.WholeRange.SetMinMaxValues(dgr1.AxisY.WholeRange.MinValue, dgr1.AxisY.WholeRange.MaxValue);
            }

        }

        private void bbiShowData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Converts a right click on the caption editor into gcUnits client coordinates and
        /// forwards it to gvUnits_MouseDown, so the same row context menu opens.
        /// </summary>
        private void ribeCaption_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ButtonEdit ribe = (ButtonEdit)sender;
                Point p = ribe.PointToScreen(new Point(e.X, e.Y));
                Point newP = this.gcUnits.PointToClient(p);
                this.gvUnits_MouseDown(this.gvUnits, new MouseEventArgs(e.Button, e.Clicks, newP.X, newP.Y, e.Delta));
            }
        }

        /// <summary>
        /// In range-editing mode, hides the base rows so only band rows can be edited. Otherwise
        /// hides the band rows so only base points show. Setting Handled overrides the grid's own
        /// filtering, and ListSourceRow indexes the bound DataTable's rows directly.
        /// </summary>
        private void gvReferenceSeries_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            try
            {
                if (_editingRanges)
                {
                    if (gcReferenceSeries.DataSource != null)
                    {
                        DataTable dt = (DataTable)gcReferenceSeries.DataSource;
                        DataRow dr = dt.Rows[e.ListSourceRow];
                        if (Convert.ToString(dr["RSD_NAME"]) == "REFERENCE_BASE")
                        {
                            e.Visible = false;
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    if (gcReferenceSeries.DataSource != null)
                    {

                        DataTable dt = (DataTable)gcReferenceSeries.DataSource;
                        DataRow dr = dt.Rows[e.ListSourceRow];
                        if (Convert.ToString(dr["RSD_NAME"]) != "REFERENCE_BASE")
                        {
                            e.Visible = false;
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each of the six width editors reapplies the bands right away only when auto-apply is
        /// checked; otherwise the changes wait for the Apply button.
        /// </summary>
        private void speRedUpper_EditValueChanged(object sender, EventArgs e)
        {
            if (chkAutoApply.Checked)
                applyPercentages();
        }

        private void speYellowUpper_EditValueChanged(object sender, EventArgs e)
        {
            if (chkAutoApply.Checked)
                applyPercentages();
        }

        private void speGreenUpper_EditValueChanged(object sender, EventArgs e)
        {
            if (chkAutoApply.Checked)
                applyPercentages();
        }

        private void speGreenLower_EditValueChanged(object sender, EventArgs e)
        {
            if (chkAutoApply.Checked)
                applyPercentages();
        }

        private void speYellowLower_EditValueChanged(object sender, EventArgs e)
        {
            if (chkAutoApply.Checked)
                applyPercentages();
        }

        private void speRedLower_EditValueChanged(object sender, EventArgs e)
        {
            if (chkAutoApply.Checked)
                applyPercentages();
        }

        /// <summary>
        /// Rebuilds the whole reference table into an empty clone. Only the base rows carry over;
        /// all existing band rows are dropped and recomputed from each base row's RSD_ETA_FROM and
        /// the spin-edit widths. If there are no base rows, indexing rows throws, the exception is
        /// swallowed and the table stays as it was.
        /// </summary>
        private void applyPercentages()
        {
            try
            {
                DataTable dt = (DataTable)gcReferenceSeries.DataSource;

                DataTable dtNew = dt.Clone();

                DataRow dr;

                // Ascending power order means the rebuilt table lists its points from low to high
                // power.
                DataRow[] rows = dt.Select("RSD_NAME='REFERENCE_BASE'", "RSD_POWER ASC");
                double eta = Convert.ToDouble(rows[rows.Length - 1]["RSD_ETA_FROM"]);
                foreach (DataRow row in rows)
                {
                    dr = dtNew.NewRow();
                    dr["RSD_NAME"] = "REFERENCE_BASE";
                    dr["RSD_ETA_FROM"] = Convert.ToDouble(row["RSD_ETA_FROM"]);
                    dr["RSD_ETA_TO"] = Convert.ToDouble(row["RSD_ETA_TO"]);
                    dr["RSD_POWER"] = Convert.ToDouble(row["RSD_POWER"]);
                    dtNew.Rows.Add(dr);

                    dr = dtNew.NewRow();
                    dr["RSD_NAME"] = "REFERENCE_GREEN";
                    // Green spans from base minus the green lower width to base plus the green
                    // upper width. With base 0.80 and both widths 0.05, green is 0.75 to 0.85.
                    dr["RSD_ETA_FROM"] = (Convert.ToDouble(row["RSD_ETA_FROM"]) - Convert.ToDouble(speGreenLower.EditValue));
                    dr["RSD_ETA_TO"] = (Convert.ToDouble(row["RSD_ETA_FROM"]) + Convert.ToDouble(speGreenUpper.EditValue));
                    dr["RSD_POWER"] = Convert.ToDouble(row["RSD_POWER"]);
                    dtNew.Rows.Add(dr);

                    dr = dtNew.NewRow();
                    // The upper chain starts at the top of green. Yellow high adds the yellow
                    // upper width and red high continues from there. With yellow 0.05 and red
                    // 0.10, yellow high is 0.85 to 0.90 and red high is 0.90 to 1.00.
                    eta = Convert.ToDouble(Convert.ToDouble(row["RSD_ETA_FROM"])) + Convert.ToDouble(speGreenUpper.EditValue);
                    dr["RSD_NAME"] = "REFERENCE_YELLOW_HIGH";
                    dr["RSD_ETA_FROM"] = eta;
                    eta += Convert.ToDouble(speYellowUpper.EditValue);
                    dr["RSD_ETA_TO"] = eta;
                    dr["RSD_POWER"] = Convert.ToDouble(row["RSD_POWER"]);
                    dtNew.Rows.Add(dr);

                    dr = dtNew.NewRow();
                    dr["RSD_NAME"] = "REFERENCE_RED_HIGH";
                    dr["RSD_ETA_FROM"] = eta;
                    eta += Convert.ToDouble(speRedUpper.EditValue);
                    dr["RSD_ETA_TO"] = eta;
                    dr["RSD_POWER"] = Convert.ToDouble(row["RSD_POWER"]);
                    dtNew.Rows.Add(dr);

                    dr = dtNew.NewRow();
                    // The lower chain mirrors this downward from the bottom of green, with FROM
                    // above TO. The same widths give yellow low 0.75 to 0.70 and red low 0.70 to
                    // 0.60.
                    eta = Convert.ToDouble(row["RSD_ETA_FROM"]) - Convert.ToDouble(speGreenLower.EditValue);
                    dr["RSD_NAME"] = "REFERENCE_YELLOW_LOW";
                    dr["RSD_ETA_FROM"] = eta;
                    eta -= Convert.ToDouble(speYellowLower.EditValue);
                    dr["RSD_ETA_TO"] = eta;
                    dr["RSD_POWER"] = Convert.ToDouble(row["RSD_POWER"]);
                    dtNew.Rows.Add(dr);

                    dr = dtNew.NewRow();
                    dr["RSD_NAME"] = "REFERENCE_RED_LOW";
                    dr["RSD_ETA_FROM"] = eta;
                    eta -= Convert.ToDouble(speRedLower.EditValue);
                    dr["RSD_ETA_TO"] = eta;
                    dr["RSD_POWER"] = Convert.ToDouble(row["RSD_POWER"]);
                    dtNew.Rows.Add(dr);
                }
                // The grid and _rangeTable share the new table, and the chart series are then
                // rebuilt from it.
                gcReferenceSeries.DataSource = dtNew;
                _rangeTable = dtNew;
                createReferenceSeries();
            }
            catch (Exception)
            {
            }
        }

        private void gcUnits_DataSourceChanged(object sender, EventArgs e)
        {
            // Raises a focused-row change with a previous handle of -1 after the units data source
            // changes, so the dependent controls refresh for the row now focused.
            gvUnits_FocusedRowChanged(gvUnits, new FocusedRowChangedEventArgs(-1, gvUnits.FocusedRowHandle));
        }

        /// <summary>
        /// Supplies the tooltip for cells of the comments grid: the comment's title and text on
        /// separate lines, read through abgvComments. The row handle, column and info object are
        /// cached, so a new tooltip is built only when the pointer moves to a different cell;
        /// otherwise the cached one is returned.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == gcComments)
            {
                GridView view = gcComments.FocusedView as GridView;
                GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                if (hi.InRowCell)
                {
                    if (_lastRowHandle != hi.RowHandle || _lastColumn != hi.Column)
                    {
                        _lastColumn = hi.Column;
                        _lastRowHandle = hi.RowHandle;
                        string caption;
                        caption = caption = Convert.ToString(abgvComments.GetDataRow(hi.RowHandle)["CMT_TITLE"]) + Environment.NewLine +
                                   Convert.ToString(abgvComments.GetDataRow(hi.RowHandle)["CMT_COMMENT"]);
                        _lastInfo = new ToolTipControlInfo(new GridToolTipInfo(view, new CellToolTipInfo(hi.RowHandle, hi.Column, "Text")), caption);
                    }
                    e.Info = _lastInfo;
                }
            }
        }

    }
}
