/*
 * Event handlers for the cycle-comparison part of frmCycleAnalysis. They add the focused cycle row
 * to a cache of compared series and give it a free colour slot, send the duplicate edit and remove
 * buttons to the ribbon handlers, and mark compared cycles in the cycles grid. They also set up
 * the comparison result grid, manage a single print-preview window, check the chosen date range
 * and save a cycle profile. The series state lives in _dataSets and _visibleSeries, both keyed by
 * the same underscore-joined cycle key. After a series is added or removed, the focused-row
 * handler and gvCycles.RefreshData run again, so the grid highlighting and dependent controls
 * catch up with the cache.
 */
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using HazelnutLib2;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using pririVan;

namespace DorveVio
{
    public partial class frmCycleAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Private methods

        #region Compare Series

        /// <summary>
        /// Adds the focused cycle as a compared series: it builds the cycle key, picks a colour
        /// set, fills a BasicCycleDataSet from the row and lets the user confirm it in
        /// frmSeriesConfig2. The series is cached only when that dialog reports Saved.
        /// </summary>
        private void sbtAddSeriesToComparison_Click(object sender, EventArgs e)
        {

            // Nothing happens unless a real data row is focused and the grid is bound directly to
            // a DataTable. That is what makes the DataRowView cast below valid.
            if ((gvCycles.FocusedRowHandle >= 0) && (gcCycles.DataSource != null && gcCycles.DataSource.GetType() == typeof(DataTable)))
            {
                // blnAddedData decides whether the grid and check list are refreshed afterwards.
                // blnShowSeriesInitially carries the dialog's visibility choice to the check-list
                // item.
                bool blnAddedData = false;
                bool blnShowSeriesInitially = false;


                // With a DataTable source, GetRow returns a DataRowView. Its Row gives named
                // column access for the key and the settings below.
                DataRowView drv = (DataRowView)gvCycles.GetRow(gvCycles.FocusedRowHandle);
                DataRow drRow = drv.Row;

                // Cache key for the cycle. The group, position, start ticks, end ticks and gate
                // signal are joined by underscores. Group 1, position 2 and signal 15 give
                // "1_2_<ticks>_<ticks>_15". gvCycles_CustomDrawCell, the ribbon add handler and
                // the focused row handler build their keys the same way, so the keys match.
                string strHashCode = drRow["PC_GROUP"].ToString() + "_" +
                                        drRow["PC_POSITION"].ToString() + "_" +
                                        ((DateTime)drRow["PC_CYCLESTART"]).Ticks.ToString() + "_" +
                                        ((DateTime)drRow["PC_CYCLEEND"]).Ticks.ToString() + "_" +
                                        drRow["PC_GATE_SIGNAL_ID"].ToString();

                // A cycle whose key is already cached opens no dialog and is not added again.
                // Execution still goes on to reDrawCyclesList.
                if (!_dataSets.ContainsKey(strHashCode))
                {
                    // The series caption is the localized word for cycle followed by " #" and the
                    // row's PC_ID.
                    BasicCycleDataSet dsCurrentDataSource = new BasicCycleDataSet(strHashCode, Utils.getLocalizedString("CYCLE") + " #" + drRow["PC_ID"].ToString());

                    #region Set series label color

                    // Finds the first of eight colour slots whose volumetric-flow colour no cached
                    // series uses. Example: cached series use Green (slot 0) and DarkGreen (slot
                    // 2). Slot 0 is taken, so the count moves to 1. LightGreen is free, so the
                    // loop stops at 1 even though slot 2 is also taken.
                    int iColorCount = 0;
                    bool blnColorNotFound = true;

                    // The loop stops at the first free slot, or when the count passes 7. If all
                    // eight flow colours are in use, iColorCount ends at 8.
                    while (blnColorNotFound && iColorCount <= 7)
                    {
                        // Each candidate slot starts as free and is marked taken only if some
                        // cached series already uses its flow colour.
                        blnColorNotFound = false;

                        // Only ColorARGB_VolumetricFlow is compared. The other four colours follow
                        // from the chosen slot and are never checked.
                        foreach (string strCacheKey in _dataSets.Keys)
                        {
                            BasicCycleDataSet dsCycle = (BasicCycleDataSet)_dataSets[strCacheKey];

                            if (iColorCount == 0)
                            {
                                if (dsCycle.ColorARGB_VolumetricFlow == Color.Green.ToArgb())
                                {
                                    // Color to be used is already in the list

                                    blnColorNotFound = true;
                                    // continue only moves on to the next cached series. The flag
                                    // stays true and the scan of this slot goes on to the end.
                                    continue;
                                }
                            }

                            if (iColorCount == 1)
                            {
                                if (dsCycle.ColorARGB_VolumetricFlow == Color.LightGreen.ToArgb())
                                {
                                    blnColorNotFound = true;
                                    continue;
                                }
                            }

                            if (iColorCount == 2)
                            {
                                if (dsCycle.ColorARGB_VolumetricFlow == Color.DarkGreen.ToArgb())
                                {
                                    blnColorNotFound = true;
                                    continue;
                                }
                            }

                            if (iColorCount == 3)
                            {
                                if (dsCycle.ColorARGB_VolumetricFlow == Color.ForestGreen.ToArgb())
                                {
                                    blnColorNotFound = true;
                                    continue;
                                }
                            }

                            if (iColorCount == 4)
                            {
                                if (dsCycle.ColorARGB_VolumetricFlow == Color.GreenYellow.ToArgb())
                                {
                                    blnColorNotFound = true;
                                    continue;
                                }
                            }

                            if (iColorCount == 5)
                            {
                                if (dsCycle.ColorARGB_VolumetricFlow == Color.LimeGreen.ToArgb())
                                {
                                    blnColorNotFound = true;
                                    continue;
                                }
                            }

                            if (iColorCount == 6)
                            {
                                if (dsCycle.ColorARGB_VolumetricFlow == Color.DarkOliveGreen.ToArgb())
                                {
                                    blnColorNotFound = true;
                                    continue;
                                }
                            }

                            if (iColorCount == 7)
                            {
                                if (dsCycle.ColorARGB_VolumetricFlow == Color.PaleGreen.ToArgb())
                                {
                                    blnColorNotFound = true;
                                    continue;
                                }
                            }
                        }

                        // A taken slot moves the search to the next candidate. A free slot leaves
                        // the count unchanged, and the while condition then ends the loop.
                        if (blnColorNotFound)
                        {
                            iColorCount++;
                        }
                    }


                    // Each slot index from 0 to 7 maps to a fixed set of flow, pressure,
                    // temperature, total-flow and gate-volume colours. At count 8 none of these
                    // blocks runs, and the data set keeps the colours it was built with.
                    if (iColorCount == 0)
                    {
                        dsCurrentDataSource.ColorARGB_VolumetricFlow = Color.Green.ToArgb();
                        dsCurrentDataSource.ColorARGB_Pressure = Color.Blue.ToArgb();
                        dsCurrentDataSource.ColorARGB_Temperature = Color.Red.ToArgb();
                        dsCurrentDataSource.ColorARGB_VolumetricFlowTotal = Color.Cyan.ToArgb();
                        dsCurrentDataSource.ColorARGB_GateVolume = Color.Yellow.ToArgb();
                    }

                    if (iColorCount == 1)
                    {
                        dsCurrentDataSource.ColorARGB_VolumetricFlow = Color.LightGreen.ToArgb();
                        dsCurrentDataSource.ColorARGB_Pressure = Color.LightBlue.ToArgb();
                        dsCurrentDataSource.ColorARGB_Temperature = Color.IndianRed.ToArgb();
                        dsCurrentDataSource.ColorARGB_VolumetricFlowTotal = Color.PaleTurquoise.ToArgb();
                        dsCurrentDataSource.ColorARGB_GateVolume = Color.Khaki.ToArgb();
                    }

                    if (iColorCount == 2)
                    {
                        dsCurrentDataSource.ColorARGB_VolumetricFlow = Color.DarkGreen.ToArgb();
                        dsCurrentDataSource.ColorARGB_Pressure = Color.DarkBlue.ToArgb();
                        dsCurrentDataSource.ColorARGB_Temperature = Color.DarkRed.ToArgb();
                        dsCurrentDataSource.ColorARGB_VolumetricFlowTotal = Color.DarkCyan.ToArgb();
                        dsCurrentDataSource.ColorARGB_GateVolume = Color.Gold.ToArgb();
                    }

                    if (iColorCount == 3)
                    {
                        dsCurrentDataSource.ColorARGB_VolumetricFlow = Color.ForestGreen.ToArgb();
                        dsCurrentDataSource.ColorARGB_Pressure = Color.DodgerBlue.ToArgb();
                        dsCurrentDataSource.ColorARGB_Temperature = Color.Crimson.ToArgb();
                        dsCurrentDataSource.ColorARGB_VolumetricFlowTotal = Color.Aqua.ToArgb();
                        dsCurrentDataSource.ColorARGB_GateVolume = Color.DarkKhaki.ToArgb();
                    }

                    if (iColorCount == 4)
                    {
                        dsCurrentDataSource.ColorARGB_VolumetricFlow = Color.GreenYellow.ToArgb();
                        dsCurrentDataSource.ColorARGB_Pressure = Color.CornflowerBlue.ToArgb();
                        dsCurrentDataSource.ColorARGB_Temperature = Color.Tomato.ToArgb();
                        dsCurrentDataSource.ColorARGB_VolumetricFlowTotal = Color.Aquamarine.ToArgb();
                        dsCurrentDataSource.ColorARGB_GateVolume = Color.Goldenrod.ToArgb();
                    }

                    if (iColorCount == 5)
                    {
                        dsCurrentDataSource.ColorARGB_VolumetricFlow = Color.LimeGreen.ToArgb();
                        dsCurrentDataSource.ColorARGB_Pressure = Color.RoyalBlue.ToArgb();
                        dsCurrentDataSource.ColorARGB_Temperature = Color.Firebrick.ToArgb();
                        dsCurrentDataSource.ColorARGB_VolumetricFlowTotal = Color.Turquoise.ToArgb();
                        dsCurrentDataSource.ColorARGB_GateVolume = Color.Peru.ToArgb();
                    }

                    if (iColorCount == 6)
                    {
                        dsCurrentDataSource.ColorARGB_VolumetricFlow = Color.DarkOliveGreen.ToArgb();
                        dsCurrentDataSource.ColorARGB_Pressure = Color.Navy.ToArgb();
                        dsCurrentDataSource.ColorARGB_Temperature = Color.Maroon.ToArgb();
                        dsCurrentDataSource.ColorARGB_VolumetricFlowTotal = Color.MediumAquamarine.ToArgb();
                        dsCurrentDataSource.ColorARGB_GateVolume = Color.DarkOrange.ToArgb();
                    }

                    if (iColorCount == 7)
                    {
                        dsCurrentDataSource.ColorARGB_VolumetricFlow = Color.PaleGreen.ToArgb();
                        dsCurrentDataSource.ColorARGB_Pressure = Color.SkyBlue.ToArgb();
                        dsCurrentDataSource.ColorARGB_Temperature = Color.LightCoral.ToArgb();
                        dsCurrentDataSource.ColorARGB_VolumetricFlowTotal = Color.Azure.ToArgb();
                        dsCurrentDataSource.ColorARGB_GateVolume = Color.PaleGoldenrod.ToArgb();
                    }

                    #endregion

                    #region Finalize basic dataset

                    // The chart range runs from cycle start at value 0 to cycle end at the row's
                    // PC_GATE_TOTAL.
                    dsCurrentDataSource.OldestChartValue = new BasicDataChartValue(Convert.ToDateTime(drRow["PC_CYCLESTART"]), 0);
                    dsCurrentDataSource.NewestChartValue = new BasicDataChartValue(Convert.ToDateTime(drRow["PC_CYCLEEND"]), Convert.ToDouble(drRow["PC_GATE_TOTAL"]));


                    // Server, instance, database, user, password and authentication mode are
                    // copied from the row, along with group, position, unit and the gate signal as
                    // RootSignal.
                    dsCurrentDataSource.Database = drRow["PC_DATABASE"].ToString();
                    dsCurrentDataSource.DecimalPlaces = 0;
                    dsCurrentDataSource.Group = Convert.ToInt32(drRow["PC_GROUP"]);
                    dsCurrentDataSource.Instance = drRow["PC_INSTANCE"].ToString();
                    dsCurrentDataSource.LineType = 0;
                    dsCurrentDataSource.MarkerSize = 5;
                    dsCurrentDataSource.Password = drRow["PC_PASSWORD"].ToString();
                    dsCurrentDataSource.Position = Convert.ToInt32(drRow["PC_POSITION"]);
                    dsCurrentDataSource.RootSignal = Convert.ToInt32(drRow["PC_GATE_SIGNAL_ID"]);
                    dsCurrentDataSource.Unit = Convert.ToInt32(drRow["PC_UNIT"]);
                    dsCurrentDataSource.Server = drRow["PC_SERVER"].ToString();
                    dsCurrentDataSource.ShowLabels = false;
                    dsCurrentDataSource.Source = 1;
                    dsCurrentDataSource.User = drRow["PC_USER"].ToString();
                    dsCurrentDataSource.WindowsAuthentication = Convert.ToBoolean(drRow["PC_WINAUTH"]);

                    #endregion

                    using (frmSeriesConfig2 frmSeriesConfig = new frmSeriesConfig2(dsCurrentDataSource, true))
                    {
                        // Set frmSeriesConfig default startup position

                        frmSeriesConfig.StartPosition = FormStartPosition.CenterParent;
                        // The dialog is modal and owned by the main form, so the code below runs
                        // only after the user closes it.
                        frmSeriesConfig.ShowDialog(Global.MainForm);

                        #region Add series to cache

                        // Cancelling the dialog leaves the cache unchanged and skips the refresh
                        // block.
                        if (frmSeriesConfig.Saved)
                        {
                            // The cache stores Series.Clone(false) under the cycle key, so
                            // gvCycles_CustomDrawCell and the check list can find it by the same
                            // key.
                            _dataSets.Add(strHashCode, frmSeriesConfig.Series.Clone(false));

                            blnAddedData = true;
                            blnShowSeriesInitially = frmSeriesConfig.SeriesVisible;
                        }

                        #endregion
                    }
                }

                // This runs for a new, a cancelled and an already-cached cycle alike.
                reDrawCyclesList();

                if (blnAddedData)
                {
                    // Calls the focused-row handler directly, with the same handle as old and new
                    // row, so state that depends on the current row is rebuilt now that the cycle
                    // is in the cache. RefreshData then repaints the cells.
                    gvCycles_FocusedRowChanged(gvCycles, new FocusedRowChangedEventArgs(gvCycles.FocusedRowHandle, gvCycles.FocusedRowHandle));
                    gvCycles.RefreshData();

                    // Looks for the check-list item whose Value matches the new key, after
                    // reDrawCyclesList has run. It is checked only if the dialog asked for the
                    // series to be visible; otherwise its state is left as it is.
                    foreach (CheckedListBoxItem item in clbcCycles.Items)
                    {
                        if (item.Value.ToString().Equals(strHashCode))
                        {
                            if (blnShowSeriesInitially)
                            {
                                item.CheckState = CheckState.Checked;
                            }
                        }
                    }
                }
            }
        }

        private void sbtEditComparedSeries_Click(object sender, EventArgs e)
        {
            // Sends the click to the ribbon edit handler. The ItemClickEventArgs is built from the
            // ribbon item's first link, so that item needs at least one link.
            bbiEditComparedSeries_ItemClick(sender, new ItemClickEventArgs(bbiEditComparedSeries, bbiEditComparedSeries.Links[0]));
        }

        private void sbtRemoveSeriesFromComparison_Click(object sender, EventArgs e)
        {
            // Sends the click to the ribbon remove handler in the same way, through the item's
            // first link.
            bbiRemoveSeriesFromComparison_ItemClick(sender, new ItemClickEventArgs(bbiRemoveSeriesFromComparison, bbiRemoveSeriesFromComparison.Links[0]));
        }

        #endregion

        private void frmCycleAnalysis_Shown(object sender, EventArgs e)
        {

        }

        private void splitContainerControl1_VisibleChanged(object sender, EventArgs e)
        {
            // Runs once, the first time the splitter becomes visible. Later visibility changes
            // keep whatever position the user set.
            if (_splitterFirstShown)
            {
                _splitterFirstShown = false;
                // Integer division happens before the multiplication. A 1000-pixel form gives 250
                // * 3 = 750, and a 1001-pixel form also gives 750.
                splitContainerControl1.SplitterPosition = (this.Width / 4) * 3;
            }
        }

        private void Global_DatabaseConnectionsRefreshed(object sender, HazelnutDatabaseListRefreshedEventArgs e)
        {
            // Rebuilds the connection list with the connection carried by the event arguments.
            fillDatabaseConnectionList(e.DatabaseConnection);
        }

        private void bbiPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only one preview is kept open. Closing the old one first runs
                // PrintPreview_FormClosed, which clears _printPreview before the new window is
                // assigned below.
                if (_printPreview != null)
                {
                    _printPreview.Close();
                }

                    // The preview covers the comparison grid and the chart, and takes the form's
                    // current text as its title.
                    _printPreview = new frmPrintPreview(new Object[] { gcComparisonData, chartControl1 }, this.Text);
                    _printPreview.MdiParent = Global.MainForm;
                    // The handler clears _printPreview when the window closes, so FormClosing and
                    // the next preview request see no open preview.
                    _printPreview.FormClosed += new FormClosedEventHandler(PrintPreview_FormClosed);
                    _printPreview.Show();
            }
            catch (Exception ex)
            {
                // Failures are recorded in the shared error list with the form and method name
                // instead of being shown to the user.
                SysaTiaErrors.addError(new SysaTiaError("frmCycleAnalysis", "bbiPrintPreview_ItemClick", ex.Message));
            }
        }

        private void PrintPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Works on the _printPreview field, not on sender. It detaches the handler and drops
            // the reference so a closed window is never used again.
            _printPreview.FormClosed -= new FormClosedEventHandler(PrintPreview_FormClosed);
            _printPreview = null;
        }

        private void gcComparisonData_DataSourceChanged(object sender, EventArgs e)
        {
            GridControl gridControl = (GridControl)sender;

            // The columns are set up only for a DataTable source shown in a plain GridView. The
            // exact type check passes over any view type derived from GridView.
            if (gridControl.DataSource != null && gridControl.DataSource.GetType() == typeof(DataTable))
            {
                if (gridControl.MainView != null && gridControl.MainView.GetType() == typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                {
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;

                    foreach (GridColumn column in gridView.Columns)
                    {
                        // Columns are matched by field name. Any column not listed here keeps its
                        // automatically generated settings.
                        if (column.FieldName == "RES_INDEX")
                        {
                            column.Caption = "IDX";
                            column.Visible = false;
                            column.OptionsColumn.AllowEdit = false;
                            // The index column is hidden and cannot be shown again through column
                            // customization.
                            column.OptionsColumn.AllowShowHide = false;
                        }
                        else if (column.FieldName == "RES_DATEDIFF")
                        {
                            column.Caption = Utils.getLocalizedString("INDEX");
                            column.Visible = true;
                            column.OptionsColumn.AllowEdit = false;
                        }
                        else if (column.FieldName == "RES_CYCLE_CAPTION")
                        {
                            column.Caption = Utils.getLocalizedString("CYCLE");
                            column.Visible = true;
                            column.OptionsColumn.AllowEdit = false;
                        }
                        else if (column.FieldName == "RES_SIGNAL_CAPTION")
                        {
                            column.Caption = Utils.getLocalizedString("SIGNAL");
                            column.Visible = true;
                            column.OptionsColumn.AllowEdit = false;
                        }
                        else if (column.FieldName == "RES_SIGNAL_VALUE")
                        {
                            column.Caption = Utils.getLocalizedString("VALUE");
                            column.Visible = true;
                            column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            // Values are shown with two decimals and group separators, so 1234.5
                            // displays as "1,234.50" in a culture that uses a comma for grouping.
                            column.DisplayFormat.FormatString = "{0:N2}";
                            column.OptionsColumn.AllowEdit = false;
                        }
                    }
                }
            }
        }

        private void gvCycles_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Any exception while drawing is swallowed, so a row whose fields cannot be read or
            // converted is drawn normally.
            try
            {
                DataRow drRow = gvCycles.GetDataRow(e.RowHandle);

                // Builds the key from column positions 7, 8, 1, 2 and 9, so it must be kept in
                // line with the add handlers' key by hand.
                string strHashCode = drRow[7].ToString() + "_" + drRow[8].ToString() + "_" + Convert.ToDateTime(drRow[1]).Ticks.ToString() + "_" + Convert.ToDateTime(drRow[2]).Ticks.ToString() + "_" + drRow[9].ToString();

                // Highlighting depends on membership in _visibleSeries, but the caption below is
                // read from _dataSets, so the key must be in both.
                if (_visibleSeries.ContainsKey(strHashCode))
                {
                    if (e.Column.Name == "colPC_ID")
                    {
                        // For a compared cycle the ID cell shows the series caption next to it,
                        // for example "12 (caption)".
                        e.DisplayText = e.CellValue.ToString() + " (" + ((BasicCycleDataSet)_dataSets[strHashCode]).Caption + ")";
                    }

                    // Compared rows are tinted with the current skin's disabled-text colour, so
                    // they look set apart from rows not yet compared.
                    e.Appearance.BackColor = Global.Skin.Colors[CommonColors.DisabledText];
                }
            }
            catch (Exception)
            {
            }
        }

        private void sbtEditComparedSeries2_Click(object sender, EventArgs e)
        {
            // Does the same as sbtEditComparedSeries_Click for the second button.
            bbiEditComparedSeries_ItemClick(sender, new ItemClickEventArgs(bbiEditComparedSeries, bbiEditComparedSeries.Links[0]));
        }

        private void sbtRemoveSeriesFromComparison2_Click(object sender, EventArgs e)
        {
            // Removes through the ribbon handler, then refreshes the focused-row state and
            // repaints gvCycles so the removed cycle loses its highlight and caption.
            bbiRemoveSeriesFromComparison_ItemClick(sender, new ItemClickEventArgs(bbiRemoveSeriesFromComparison, bbiRemoveSeriesFromComparison.Links[0]));

            gvCycles_FocusedRowChanged(gvCycles, new FocusedRowChangedEventArgs(gvCycles.FocusedRowHandle, gvCycles.FocusedRowHandle));
            gvCycles.RefreshData();
        }

        private void riteCustomCaption_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit textEdit = (TextEdit)sender;

            // The caption text goes through Misc.NotNull before it reaches setTitle.
            setTitle(Misc.NotNull(textEdit.Text));
        }

        private void frmCycleAnalysis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user asks about an open print preview.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (_printPreview != null)
                {
                    // Answering No cancels the close and leaves both windows open. Answering Yes
                    // closes the preview and then this form.
                    DialogResult dr = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_PRINT_PREVIEW_OPENED"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);

                    if (dr == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // Close runs PrintPreview_FormClosed, which already clears the field.
                        // Setting it to null again changes nothing.
                        _printPreview.Close();
                        _printPreview = null;
                    }
                }
            }
            else
            {
                // For any other close reason the preview is closed without asking.
                if (_printPreview != null)
                {
                    _printPreview.Close();
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Disables the main form's ribbon through Global.MainForm.
            Global.MainForm.disableRibbon();
        }



        private void trlDefinedScales_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the defined scales list opens axis editing through doEditAxis.
            doEditAxis();
        }


        private void sbtRefreshGroupPositionList_Click(object sender, EventArgs e)
        {
            // Reloads the group and position list by calling retrieveUniqueGroupPositionList with
            // true.
            retrieveUniqueGroupPositionList(true);
        }



        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Paints the skin's label-line element into a 50 by 50 bitmap, one copy per pixel
                // row, then draws that bitmap at the panel's top-left corner. Any painting failure
                // is swallowed.
                var skElement = new DevExpress.Skins.SkinElementInfo(Global.Skin[CommonSkins.SkinLabelLine], Rectangle.Empty);
                var img = new Bitmap(50, 50);

                var r = new Rectangle(0, 0, 50, 50);
                Graphics imgGraphics = Graphics.FromImage(img);
                int height = DevExpress.Utils.Drawing.ObjectPainter.CalcObjectMinBounds(imgGraphics, DevExpress.Skins.SkinElementPainter.Default, skElement).Height;

                // Each of the 50 passes moves the element down one pixel and draws it at its
                // minimum height, so the strips overlap and fill the whole bitmap.
                for (int k = 0; k < r.Height; k++)
                {
                    skElement.Bounds = new Rectangle(r.X, r.Y + k, r.Width, height);
                    DevExpress.Utils.Drawing.ObjectPainter.DrawObject(new DevExpress.Utils.Drawing.GraphicsCache(imgGraphics), DevExpress.Skins.SkinElementPainter.Default, skElement);
                }
                var col = Color.FromArgb(img.GetPixel(5, 5).ToArgb());

                Graphics g = e.Graphics;

                // The bitmap is always 50 by 50 pixels and drawn at (0, 0), so only that corner of
                // the panel is covered.
                g.DrawImage(img, new Point(0, 0));
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks the From and To date and time editors against dbMinDate and dbMaxDate and against
        /// each other. Only a valid range goes on to determineAvailableVolumetricFlowUnits.
        /// </summary>
        private void sbtProceedWithThisRange_Click(object sender, EventArgs e)
        {
            // First: reset colors

            tedFromTime.Properties.Appearance.Options.UseBackColor = false;
            dteFromDate.Properties.Appearance.Options.UseBackColor = false;
            tedToTime.Properties.Appearance.Options.UseBackColor = false;
            dteToDate.Properties.Appearance.Options.UseBackColor = false;

            lblErrorDateRange.Text = "";

            // The red marking and error text from the previous check were cleared first, so only
            // the current error is shown.
            DateTime dtTempFromDate = Convert.ToDateTime(dteFromDate.EditValue);
            DateTime dtTempFromTime = Convert.ToDateTime(tedFromTime.EditValue);
            DateTime dtTempToDate = Convert.ToDateTime(dteToDate.EditValue);
            DateTime dtTempToTime = Convert.ToDateTime(tedToTime.EditValue);

            // The date comes from the date editor and the time of day from the time editor, to
            // whole seconds. Day D with a time of 14:30:05.900 gives D at 14:30:05.
            DateTime dtFrom = new DateTime(dtTempFromDate.Year, dtTempFromDate.Month, dtTempFromDate.Day, dtTempFromTime.Hour, dtTempFromTime.Minute, dtTempFromTime.Second);
            DateTime dtTo = new DateTime(dtTempToDate.Year, dtTempToDate.Month, dtTempToDate.Day, dtTempToTime.Hour, dtTempToTime.Minute, dtTempToTime.Second);

            // Only the first failing check is reported, in this order: From too early, To too
            // late, then From not before To.
            if (dtFrom < dbMinDate)
            {
                lblErrorDateRange.Visible = true;
                lblErrorDateRange.Text = Utils.getLocalizedString("OUTSIDE_ALLOWED_DATE_RANGE");
                tedFromTime.Properties.Appearance.Options.UseBackColor = true;
                dteFromDate.Properties.Appearance.Options.UseBackColor = true;
                tedFromTime.BackColor = Color.Red;
                dteFromDate.BackColor = Color.Red;
            }
            else if (dtTo > dbMaxDate)
            {
                lblErrorDateRange.Visible = true;
                lblErrorDateRange.Text = Utils.getLocalizedString("OUTSIDE_ALLOWED_DATE_RANGE");
                tedToTime.Properties.Appearance.Options.UseBackColor = true;
                dteToDate.Properties.Appearance.Options.UseBackColor = true;
                tedToTime.BackColor = Color.Red;
                dteToDate.BackColor = Color.Red;
            }
            else if (dtFrom >= dtTo)
            {
                // This branch is reached when From is at or after To. An equal From and To counts
                // as invalid, and all four editors are marked red.
                lblErrorDateRange.Text = Utils.getLocalizedString("OUTSIDE_ALLOWED_DATE_RANGE");
                tedFromTime.Properties.Appearance.Options.UseBackColor = true;
                dteFromDate.Properties.Appearance.Options.UseBackColor = true;
                tedFromTime.BackColor = Color.Red;
                dteFromDate.BackColor = Color.Red;
                tedToTime.Properties.Appearance.Options.UseBackColor = true;
                dteToDate.Properties.Appearance.Options.UseBackColor = true;
                tedToTime.BackColor = Color.Red;
                dteToDate.BackColor = Color.Red;
            }
            else
            {
                // The range is valid here: From is at least dbMinDate, To is at most dbMaxDate,
                // and From is earlier than To.
                determineAvailableVolumetricFlowUnits();
            }
        }

        private void sbtSaveCycle_Click(object sender, EventArgs e)
        {
            const string strExt = "xml";

            try
            {
                // The extension used in the dialog is the whole "<application
                // title>_CycleProfile.xml" suffix, not just "xml".
                string fileName = Global.getApplicationTitle() + "_CycleProfile." + strExt;

                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.SupportMultiDottedExtensions = true;
                saveFileDialog1.InitialDirectory = Global.LastPath + @"\";
                saveFileDialog1.AddExtension = true;
                // The default name puts the current year, month, day, hour and minute before the
                // profile suffix, as in "YYYY_MM_DD_HH_mm.<title>_CycleProfile.xml".
                saveFileDialog1.FileName = DateTime.Now.Year.ToString("0000") + "_" + DateTime.Now.Month.ToString("00") + "_" + DateTime.Now.Day.ToString("00") + "_" + DateTime.Now.Hour.ToString("00") + "_" + DateTime.Now.Minute.ToString("00") + "." + fileName;
                // The filter lists only files ending in the full multi-dot suffix.
                // SupportMultiDottedExtensions lets the dialog treat that whole suffix as the
                // extension.
                saveFileDialog1.Filter = Global.getApplicationTitle() + " Cycle Profiles (*." + fileName + ")|*." + fileName;

                DialogResult dr = saveFileDialog1.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(saveFileDialog1.FileName);

                    // doSaveProfile writes the profile to the chosen path. A false result shows a
                    // localized error message and no exception.
                    bool blnSaveResult = doSaveProfile(saveFileDialog1.FileName);

                    if (!blnSaveResult)
                    {
                        XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_SAVE_PROFILE_FAILED"), Utils.getLocalizedString("ERROR"));
                    }

                    // The folder is remembered as the next starting folder even when the save
                    // failed.
                    Global.LastPath = fi.DirectoryName;
                }

                // The dialog is disposed after either a confirmed or a cancelled choice.
                // Exceptions go to the shared error list.
                saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                SysaTiaErrors.addError(new SysaTiaError("frmCycleAnalysis", "sbtSaveCycle_Click", ex.Message));
            }
        }

        #endregion

    }
}
