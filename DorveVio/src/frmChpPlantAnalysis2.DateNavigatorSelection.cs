/*
 * Turns per-reading rows into per-day, per-power-bucket averages and lets the user assign calendar
 * days to chart rows through a date navigator. prepareSeriesPoints fills _consolidatedDataTable,
 * and the calendar painting, the context menu, the double-click handler and getSeriesDataSource
 * all read from it, so it must run before any of them can find data. Rows of _gridTable whose
 * TIMESTAMP year is 2000 are treated as free slots, while other years mark a slot already bound to
 * a day. Assigning a day writes that date into a grid row, adds a chart series in the row's colour
 * and refreshes the detail view through gvUnits_FocusedRowChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using pririVan;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rebuilds the CONSOLIDATED_DATA table from the filtered rows, or from the raw rows when
        /// no filter is set, and does nothing when _rawDataTable is null. Each output row is one
        /// power bucket of one day, holding averaged efficiency, averaged real power and the number
        /// of samples behind them.
        /// </summary>
        private void prepareSeriesPoints()
        {
            if (_rawDataTable != null)
            {
                // Per cada dia, processem en mode circular per potències.
                // Per cada potencia, calculem l'eficiència mitja.

                // Creem una taula per emmagatzemar la informació consolidada
                DataTable consolidatedDataTable = new DataTable("CONSOLIDATED_DATA");
                // RD_ID auto-increments so merged rows get distinct ids without the loop assigning
                // them.
                DataColumn dataColumn = new DataColumn("RD_ID", System.Type.GetType("System.Int32"));
                dataColumn.AutoIncrement = true;
                dataColumn.AutoIncrementStep = 1;
                consolidatedDataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("CD_TIMESTAMP", System.Type.GetType("System.DateTime"));
                // 2000-01-01 is the default stamp, the same year the grid treats as an unassigned
                // slot.
                dataColumn.DefaultValue = new DateTime(2000, 1, 1);
                consolidatedDataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("CD_ETA", System.Type.GetType("System.Double"));
                dataColumn.DefaultValue = 0;
                consolidatedDataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("CD_POWER", System.Type.GetType("System.Double"));
                dataColumn.DefaultValue = 0;
                consolidatedDataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("CD_POWER_AVG", System.Type.GetType("System.Double"));
                dataColumn.DefaultValue = 0;
                consolidatedDataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("CD_COUNT", System.Type.GetType("System.Int32"));
                dataColumn.DefaultValue = 0;
                consolidatedDataTable.Columns.Add(dataColumn);

                dataColumn = new DataColumn("CD_MODE", System.Type.GetType("System.Int32"));
                dataColumn.DefaultValue = 0;
                consolidatedDataTable.Columns.Add(dataColumn);

                // Obte máxim i mínim
                DateTime currentDay = _fsd.MinimumDate;
                // Truncates the start to midnight so that each pass of the loop covers one whole
                // calendar day.
                currentDay = new DateTime(currentDay.Year, _fsd.MinimumDate.Month, _fsd.MinimumDate.Day, 0, 0, 0);

                DataRow[] selected;

                // Per cada dia, processem en mode circular per potències.
                while (currentDay <= _fsd.MaximumDate)
                {
                    // The wait form is optional; progress text is only shown when one is open.
                    if (_waitForm != null)
                    {
                        _waitForm.setDescText(Utils.getLocalizedString("PROCESSING_DATA") + " " + currentDay.ToShortDateString());
                    }

                    if (_filteredDataTable != null)
                    {
                        // Half-open range [day, next day). Dates are formatted with the table's
                        // own Locale so the filter expression parses them back in the same culture
                        // as the column.
                        selected = _filteredDataTable.Select("RD_TIMESTAMP>='" + currentDay.ToString(_filteredDataTable.Locale) + "' AND RD_TIMESTAMP<'" + currentDay.AddDays(1).ToString(_filteredDataTable.Locale) + "'");
                    }
                    else
                    {
                        selected = _rawDataTable.Select("RD_TIMESTAMP>='" + currentDay.ToString(_rawDataTable.Locale) + "' AND RD_TIMESTAMP<'" + currentDay.AddDays(1).ToString(_rawDataTable.Locale) + "'");
                    }

                    // Inicialitza taula per aquest rang intern.
                    DataTable workingDataTable = consolidatedDataTable.Copy();
                    // Copy-then-clear yields an empty table with the consolidated schema, so a
                    // day's sums start from nothing on every pass.
                    workingDataTable.Rows.Clear();

                    foreach (DataRow raw in selected)
                    {
                        // Buckets are keyed on the rounded power, while originalPower keeps the
                        // measured value for the CD_POWER_AVG running sum.
                        double power = Convert.ToDouble(raw["RD_POWER"]);
                        double originalPower = power;

                        // Define groupping as a function of the grouping mode
                        if (_groupingMode == 1)
                        {
                            // Mode 1 rounds to whole units. Modes 2 and 3 round to the nearest
                            // multiple of 5 or 10, e.g. 47.3 / 5 = 9.46 → 9 → 45. Convert.ToInt32
                            // rounds halves to even, so 12.5 → 2.5 → 2 → 10 but 17.5 → 3.5 → 4 →
                            // 20. Any other mode leaves the power unrounded, giving one bucket per
                            // distinct reading.
                            power = Convert.ToInt32(power / 1d);
                        }
                        else if (_groupingMode == 2)
                        {
                            power = Convert.ToInt32(power / 5d) * 5;
                        }
                        else if (_groupingMode == 3)
                        {
                            power = Convert.ToInt32(power / 10d) * 10;
                        }

                        // Looks up the bucket for this power among the rows built so far for the
                        // same day only.
                        DataRow[] existingPower = workingDataTable.Select("CD_POWER='" + power.ToString() + "'");

                        // Exactly one match means the bucket exists, so ETA, count and power are
                        // accumulated as sums. Any other result starts a new bucket with count 1.
                        if (existingPower.Length == 1)
                        {
                            workingDataTable.Rows[workingDataTable.Rows.IndexOf(existingPower[0])]["CD_ETA"] = Convert.ToDouble(workingDataTable.Rows[workingDataTable.Rows.IndexOf(existingPower[0])]["CD_ETA"]) + Convert.ToDouble(raw["RD_ETA"]);
                            workingDataTable.Rows[workingDataTable.Rows.IndexOf(existingPower[0])]["CD_COUNT"] = Convert.ToInt32(workingDataTable.Rows[workingDataTable.Rows.IndexOf(existingPower[0])]["CD_COUNT"]) + 1;
                            workingDataTable.Rows[workingDataTable.Rows.IndexOf(existingPower[0])]["CD_POWER_AVG"] = Convert.ToDouble(workingDataTable.Rows[workingDataTable.Rows.IndexOf(existingPower[0])]["CD_POWER_AVG"]) + originalPower;
                        }
                        else
                        {
                            DateTime timeStamp = Convert.ToDateTime(raw["RD_TIMESTAMP"]);
                            DataRow newRow = workingDataTable.NewRow();
                            // The stamp is truncated to midnight, which equals currentDay, so
                            // later day-range selects on CD_TIMESTAMP find it.
                            newRow["CD_TIMESTAMP"] = new DateTime(timeStamp.Year, timeStamp.Month, timeStamp.Day, 0, 0, 0);
                            newRow["CD_ETA"] = Convert.ToDouble(raw["RD_ETA"]);
                            newRow["CD_POWER"] = power;
                            newRow["CD_POWER_AVG"] = originalPower;
                            newRow["CD_COUNT"] = 1;
                            newRow["CD_MODE"] = 0;
                            workingDataTable.Rows.Add(newRow);
                        }
                    }

                    // Turns the sums into averages rounded to 2 decimals; e.g. ETA sums of 171.3
                    // over 2 samples gives 85.65. Count is at least 1 for every row, so the
                    // division never divides by zero.
                    foreach (DataRow dr in workingDataTable.Rows)
                    {
                        dr["CD_ETA"] = Math.Round(Convert.ToDouble(dr["CD_ETA"]) / Convert.ToDouble(dr["CD_COUNT"]), 2);
                        dr["CD_POWER_AVG"] = Math.Round(Convert.ToDouble(dr["CD_POWER_AVG"]) / Convert.ToDouble(dr["CD_COUNT"]), 2);
                    }

                    try
                    {
                        // With no primary key defined, Merge appends the day's rows. A failure
                        // here is swallowed, so that day's buckets are silently lost and the loop
                        // continues.
                        consolidatedDataTable.Merge(workingDataTable);
                    }
                    catch (Exception)
                    {
                    }

                    // Next day
                    currentDay = currentDay.AddDays(1);
                }

                // Replaces any earlier consolidated table in _rawData, since a DataSet cannot hold
                // two tables with the same name.
                if (_rawData.Tables.Contains("CONSOLIDATED_DATA"))
                {
                    _rawData.Tables.Remove("CONSOLIDATED_DATA");
                }

                // The table added to _rawData and the _consolidatedDataTable copy are separate
                // objects, so later changes to one are not seen in the other.
                _rawData.Tables.Add(consolidatedDataTable);
                // Serveix com un altre origen de dades
                _consolidatedDataTable = consolidatedDataTable.Copy();
            }
        }

        /// <summary>
        /// Paints each navigator day cell. Days that have consolidated data are bold. The
        /// navigator's current day gets a black cell, and a day bound to a grid row is filled with
        /// that row's COLOR. Nothing is custom-painted until prepareSeriesPoints has produced data.
        /// </summary>
        private void dtnDateNavigator_CustomDrawDayNumberCell(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            DateTime currentDay = e.Date;

            if (_consolidatedDataTable != null)
            {
                DataRow[] selected = _consolidatedDataTable.Select("CD_TIMESTAMP>='" + currentDay.ToString(_consolidatedDataTable.Locale) + "' AND CD_TIMESTAMP<'" + currentDay.AddDays(1).ToString(_consolidatedDataTable.Locale) + "'");

                // The font weight alone marks which days have data, whether or not the cell is
                // painted below.
                if (selected.Length > 0)
                {
                    e.Style.Font = new Font(e.Style.Font.FontFamily, e.Style.Font.Size, FontStyle.Bold);
                }
                else
                {
                    e.Style.Font = new Font(e.Style.Font.FontFamily, e.Style.Font.Size, FontStyle.Regular);
                }

                bool hasBeenPainted = false;
                // The exact DateTime is compared, so this only matches when the navigator's value
                // sits at midnight like e.Date.
                if (currentDay == dtnDateNavigator.DateTime)
                {
                    e.Graphics.FillRectangle(Brushes.Black, e.Bounds);

                    // The day number is drawn one point smaller than the style font, in a colour
                    // chosen for contrast against black.
                    e.Graphics.DrawString(currentDay.Day.ToString(),
                        new Font(e.Style.Font.FontFamily, e.Style.Font.Size - 1, e.Style.Font.Style, e.Style.Font.Unit, e.Style.Font.GdiCharSet, e.Style.Font.GdiVerticalFont),
                              new SolidBrush(Visual.getReadableForeColor(Color.Black)),
                              new RectangleF(e.Bounds.X,
                              e.Bounds.Y + 1,
                              (float)e.Bounds.Width,
                              (float)e.Bounds.Height));

                    // Handled stops the control drawing its default cell over this one.
                    e.Handled = true;
                    hasBeenPainted = true;
                }

                // Only a single grid row with exactly this timestamp counts; zero or several
                // matches leave the cell as drawn so far.
                DataRow[] lookedupColor = _gridTable.Select("TIMESTAMP='" + currentDay.ToString(_gridTable.Locale) + "'");
                if (lookedupColor.Length == 1)
                {
                    // On the current day the colour fill is inset by 2 pixels, leaving a black
                    // frame around it, so the day reads as both selected and assigned.
                    if (hasBeenPainted)
                    {
                        e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(Convert.ToInt32(lookedupColor[0]["COLOR"]))),
                            new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, e.Bounds.Width - 4, e.Bounds.Height - 4));
                    }
                    else
                    {
                        e.Graphics.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(Convert.ToInt32(lookedupColor[0]["COLOR"]))), e.Bounds);
                    }

                    // The number is redrawn because the colour fill covers whatever text was
                    // there.
                    e.Graphics.DrawString(currentDay.Day.ToString(),
                        new Font(e.Style.Font.FontFamily, e.Style.Font.Size - 1, e.Style.Font.Style, e.Style.Font.Unit, e.Style.Font.GdiCharSet, e.Style.Font.GdiVerticalFont),
                              new SolidBrush(Visual.getReadableForeColor(Color.FromArgb(Convert.ToInt32(lookedupColor[0]["COLOR"])))),
                              new RectangleF(e.Bounds.X,
                              e.Bounds.Y + 1,
                              (float)e.Bounds.Width,
                              (float)e.Bounds.Height));

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// On right-click, rebuilds the calendar context menu for the navigator's current date. It
        /// enables Add or Replace from the state of the grid rows and adds a "show in" submenu
        /// listing chart screens where the matching signal is visible. Any exception ends the
        /// handler silently, before the popup is shown.
        /// </summary>
        private void dtnDateNavigator_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    BarButtonItem bci;

                    DateTime localDate = dtnDateNavigator.DateTime;

                    // The menu is rebuilt from scratch on each click because its items and their
                    // enabled states depend on the current date and grid.
                    pumCalendarContextMenu.ItemLinks.Clear();
                    pumCalendarContextMenu.ItemLinks.Add(bbiAddSelection);
                    pumCalendarContextMenu.ItemLinks.Add(bbiReplaceSelection);

                    DataRow selectedRow = gvUnits.GetDataRow(gvUnits.FocusedRowHandle);

                    bool dateAlreadyAdded = false;
                    foreach (DataRow graphRow in _gridTable.Rows)
                    {
                        // Ticks equality means the date must match to the tick, not just by
                        // calendar day.
                        if (Convert.ToDateTime(graphRow["TIMESTAMP"]).Ticks == localDate.Ticks)
                        {
                            dateAlreadyAdded = true;
                            break;
                        }
                    }
                    // A date already bound to a grid row can be neither added nor placed a second
                    // time.
                    if (dateAlreadyAdded)
                    {
                        bbiAddSelection.Enabled = false;
                        bbiReplaceSelection.Enabled = false;
                    }
                    else
                    {
                        // Replace needs the focused row to already hold a real day, i.e. a year
                        // other than the 2000 placeholder.
                        if (Convert.ToDateTime(selectedRow["TIMESTAMP"]).Year > 2000)
                        {
                            bbiReplaceSelection.Enabled = true;
                        }
                        else
                        {
                            bbiReplaceSelection.Enabled = false;
                        }

                        // Add is possible when the focused row is a free slot, or failing that
                        // when any grid row still has the 2000 placeholder, which
                        // bbiAddSelection_ItemClick will then use.
                        if (Convert.ToDateTime(selectedRow["TIMESTAMP"]).Year == 2000)
                        {
                            bbiAddSelection.Enabled = true;
                        }
                        else
                        {
                            bbiAddSelection.Enabled = false;
                            foreach (DataRow graphRow in _gridTable.Rows)
                            {
                                if (Convert.ToDateTime(graphRow["TIMESTAMP"]).Year == 2000)
                                {
                                    bbiAddSelection.Enabled = true;
                                    break;
                                }
                            }
                        }
                    }


                    // The click handlers read the date back from Tag, so they act on the date
                    // shown when the menu opened.
                    bbiAddSelection.Tag = dtnDateNavigator.DateTime;
                    bbiReplaceSelection.Tag = dtnDateNavigator.DateTime;

                    bsiShowInChart.Caption = Utils.getLocalizedString("SHOW_IN");

                    ((BarCustomContainerItem)bsiShowInChart).ItemLinks.Clear();

                    if (Global.ChartScreens != null)
                    {
                        foreach (frmChart3 frmChart3 in Global.ChartScreens)
                        {
                            frmChart3 fm = (frmChart3)frmChart3;
                            DateTime ts = localDate;

                            // The signal key joins the group, position, data source and the
                            // connection's server, instance, database and authentication flag with
                            // underscores. A chart screen is only offered when it reports this key
                            // as visible for the date.
                            if (fm.checkSignalVisibility(ts, "ETA_MIG01_1407_A_" + _fsd.Group.ToString() + "_" + _fsd.Position.ToString() + "_" + _fsd.DataSource.ToString() + "_"
                                + _fsd.DatabaseConnection.DatabaseServer + "_" + _fsd.DatabaseConnection.DatabaseInstance + "_" + _fsd.DatabaseConnection.Database + "_" + _fsd.DatabaseConnection.WindowsAuthentication, GraphRowState.Today))
                            {
                                bci = new BarButtonItem(pumShowInChart.Manager, ((Form)frmChart3).Text);
                                // The handler receives both the target chart form and the date
                                // through this two-element Tag.
                                bci.Tag = new object[2] { frmChart3, localDate };
                                bci.ItemClick += new ItemClickEventHandler(bbiShowInChart_ItemClick);
                                ((BarCustomContainerItem)bsiShowInChart).ItemLinks.Add(bci);
                            }
                        }
                    }

                    // The submenu is only attached when at least one chart screen qualifies, so an
                    // empty "show in" entry never appears.
                    if (((BarCustomContainerItem)bsiShowInChart).ItemLinks.Count > 0)
                    {
                        pumCalendarContextMenu.ItemLinks.Add(bsiShowInChart);
                    }

                    pumCalendarContextMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the tagged date to the focused grid row, replacing whatever day it held. It acts
        /// only when that date has consolidated data and no grid row already holds it, and then
        /// refreshes the detail view.
        /// </summary>
        private void bbiReplaceSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime localDate = Convert.ToDateTime(((DevExpress.XtraBars.BarButtonItem)e.Item).Tag);

            if (_consolidatedDataTable != null)
            {
                DataRow[] selected = _consolidatedDataTable.Select("CD_TIMESTAMP>='" + localDate.ToString(_consolidatedDataTable.Locale) + "' AND CD_TIMESTAMP<'" + localDate.AddDays(1).ToString(_consolidatedDataTable.Locale) + "'");

                if (selected.Length > 0)
                {
                    // Afegir serie del dia per a la primera fila de la taula del gràfic que tingui la data del 2000
                    DataRow[] graphRows = this._gridTable.Select("TIMESTAMP='" + localDate.ToString(this._gridTable.Locale) + "'");

                    Series current;
                    if (graphRows.Length == 0)
                    {
                        // A stale series named after the same short date is removed first so
                        // addSeries does not leave two series for one day.
                        current = this.chartControl1.GetSeriesByName(localDate.ToShortDateString());

                        if (current != null)
                        {
                            this.chartControl1.Series.Remove(current);
                        }

                        var rowView = (System.Data.DataRowView)this.gvUnits.GetRow(gvUnits.FocusedRowHandle);

                        if (rowView != null)
                        {
                            rowView.Row["TIMESTAMP"] = localDate;
                            rowView.Row["CAPTION"] = localDate.ToShortDateString();
                            // The new series takes the row's colour, keeping the calendar fill and
                            // the chart line matched.
                            addSeries(localDate, Color.FromArgb(Convert.ToInt32(rowView.Row["COLOR"])), 2, false, false);
                            if (!Convert.ToBoolean(rowView.Row["VISIBLE"]))
                            {
                                rowView.Row["VISIBLE"] = true;
                            }
                        }

                        // Calls the focus handler directly with -1 as the previous handle, to
                        // force the detail view to reload for the changed row.
                        gvUnits_FocusedRowChanged(this.gvUnits, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, gvUnits.FocusedRowHandle));
                    }
                }
            }
        }

        /// <summary>
        /// Binds the tagged date to the first grid row still holding the 2000 placeholder, rather
        /// than the focused row. Nothing is bound or refreshed when no such row exists, though a
        /// series with the same date name is still removed.
        /// </summary>
        private void bbiAddSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            DateTime localDate = Convert.ToDateTime(((DevExpress.XtraBars.BarButtonItem)e.Item).Tag);

            if (_consolidatedDataTable != null)
            {
                DataRow[] selected = _consolidatedDataTable.Select("CD_TIMESTAMP>='" + localDate.ToString(_consolidatedDataTable.Locale) + "' AND CD_TIMESTAMP<'" + localDate.AddDays(1).ToString(_consolidatedDataTable.Locale) + "'");

                if (selected.Length > 0)
                {
                    // Afegir serie del dia per a la primera fila de la taula del gràfic que tingui la data del 2000
                    DataRow[] graphRows = this._gridTable.Select("TIMESTAMP='" + localDate.ToString(this._gridTable.Locale) + "'");

                    if (graphRows.Length == 0)
                    {
                        System.Data.DataRowView rowView = null;
                        foreach (DataRow graphRow in _gridTable.Rows)
                        {
                            if (Convert.ToDateTime(graphRow["TIMESTAMP"]).Year == 2000)
                            {
                                // The row's position in _gridTable is converted to a grid handle,
                                // so sorting or filtering in gvUnits does not pick the wrong
                                // visual row.
                                rowView = (System.Data.DataRowView)this.gvUnits.GetRow(gvUnits.GetRowHandle(_gridTable.Rows.IndexOf(graphRow)));
                                break;
                            }
                        }

                        var current = this.chartControl1.GetSeriesByName(localDate.ToShortDateString());

                        if (current != null)
                        {
                            this.chartControl1.Series.Remove(current);
                        }

                        if (rowView != null)
                        {
                            rowView.Row["TIMESTAMP"] = localDate;
                            rowView.Row["CAPTION"] = localDate.ToShortDateString();
                            addSeries(localDate, Color.FromArgb(Convert.ToInt32(rowView.Row["COLOR"])), 2, false, false);
                            if (!Convert.ToBoolean(rowView.Row["VISIBLE"]))
                            {
                                rowView.Row["VISIBLE"] = true;
                            }

                            gvUnits_FocusedRowChanged(this.gvUnits, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, gvUnits.FocusedRowHandle));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This variant takes the date from the clicked item's Tag. It does not refresh
        /// the detail view afterwards.
        /// </summary>
        private void bbiReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Follows the same rules as bbiReplaceSelection_ItemClick: consolidated data must
            // exist for the date and no grid row may already hold it.
            DateTime localDate = Convert.ToDateTime(((DevExpress.XtraBars.BarButtonItem)e.Item).Tag);

            if (_consolidatedDataTable != null)
            {
                DataRow[] selected = _consolidatedDataTable.Select("CD_TIMESTAMP>='" + localDate.ToString(_consolidatedDataTable.Locale) + "' AND CD_TIMESTAMP<'" + localDate.AddDays(1).ToString(_consolidatedDataTable.Locale) + "'");

                if (selected.Length > 0)
                {
                    // Afegir serie del dia per a la primera fila de la taula del gràfic que tingui la data del 2000
                    DataRow[] graphRows = this._gridTable.Select("TIMESTAMP='" + localDate.ToString(this._gridTable.Locale) + "'");

                    if (graphRows.Length == 0)
                    {
                        Series current = this.chartControl1.GetSeriesByName(localDate.ToShortDateString());
                        if (current != null)
                        {
                            this.chartControl1.Series.Remove(current);
                        }

                        // Writes into the focused row, so the date replaces whatever day that row
                        // showed.
                        System.Data.DataRowView rowView = (System.Data.DataRowView)this.gvUnits.GetRow(gvUnits.FocusedRowHandle);

                        if (rowView != null)
                        {
                            rowView.Row["TIMESTAMP"] = localDate;
                            rowView.Row["CAPTION"] = localDate.ToShortDateString();
                            addSeries(localDate, Color.FromArgb(Convert.ToInt32(rowView.Row["COLOR"])), 2, false, false);
                            if (!Convert.ToBoolean(rowView.Row["VISIBLE"]))
                            {
                                rowView.Row["VISIBLE"] = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a day cell binds that day to a grid row. If the focused row is a 2000
        /// placeholder it is reused. On a left-button double-click with a non-placeholder row, the
        /// first placeholder row is used instead, and nothing is bound when there is none. Other
        /// buttons overwrite the focused row.
        /// </summary>
        private void dtnDateNavigator_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.Calendar.CalendarHitInfo hi = dtnDateNavigator.GetHitInfo(e);

            if (hi.HitObject != null)
            {
                // Only day-number cells react, so double-clicks on headers or navigation arrows do
                // nothing.
                if (hi.HitObject.GetType() == typeof(DateNavigatorDayNumberCellInfo))
                {
                    if (_consolidatedDataTable != null)
                    {
                        DataRow[] selected = _consolidatedDataTable.Select("CD_TIMESTAMP>='" + hi.HitDate.ToString(_consolidatedDataTable.Locale) + "' AND CD_TIMESTAMP<'" + hi.HitDate.AddDays(1).ToString(_consolidatedDataTable.Locale) + "'");

                        if (selected.Length > 0)
                        {
                            // Afegir serie del dia per a la primera fila de la taula del gràfic que tingui la data del 2000
                            DataRow[] graphRows = this._gridTable.Select("TIMESTAMP='" + hi.HitDate.ToString(this._gridTable.Locale) + "'");

                            if (graphRows.Length == 0)
                            {
                                // A negative handle means no data row is focused, and the handler
                                // then does nothing beyond its checks.
                                if (this.gvUnits.FocusedRowHandle >= 0)
                                {
                                    // Check if selected row is in state 2000 (Back to "shared" mode)
                                    System.Data.DataRowView rowView = (System.Data.DataRowView)this.gvUnits.GetRow(gvUnits.FocusedRowHandle);
                                    DateTime rowTimestamp = Convert.ToDateTime(rowView.Row["TIMESTAMP"]);

                                    // The two button tests together reduce to a left-button check.
                                    if (rowTimestamp.Year != 2000 && e.Button != MouseButtons.Right && e.Button == MouseButtons.Left)
                                    {
                                        rowView = null;
                                        foreach (DataRow graphRow in _gridTable.Rows)
                                        {
                                            DateTime graphTimestamp = Convert.ToDateTime(graphRow["TIMESTAMP"]);

                                            if (graphTimestamp.Year == 2000)
                                            {
                                                rowView = (System.Data.DataRowView)this.gvUnits.GetRow(gvUnits.GetRowHandle(_gridTable.Rows.IndexOf(graphRow)));
                                                break;
                                            }
                                        }
                                    }

                                    if (rowView != null)
                                    {
                                        rowView.Row["TIMESTAMP"] = hi.HitDate;
                                        rowView.Row["CAPTION"] = hi.HitDate.ToShortDateString();
                                        Series current = addSeries(hi.HitDate, Color.FromArgb(Convert.ToInt32(rowView.Row["COLOR"])), 2, false, false);
                                        if (!Convert.ToBoolean(rowView.Row["VISIBLE"]))
                                        {
                                            rowView.Row["VISIBLE"] = true;
                                        }

                                        // Moves grid focus to the row just bound, so the detail
                                        // view follows the new day.
                                        this.gvUnits.FocusedRowHandle = this.gvUnits.GetRowHandle(rowView.Row.Table.Rows.IndexOf(rowView.Row));

                                        try
                                        {
                                            // The detail view is only reloaded when its row count
                                            // differs from the new series' source. Any exception
                                            // here, for example a missing data source, skips the
                                            // reload.
                                            if (((DataTable)this.gcCurrentDataUnit.DataSource).Rows.Count != ((DataTable)current.DataSource).Rows.Count)
                                            {
                                                gvUnits_FocusedRowChanged(this.gvUnits, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, gvUnits.GetRowHandle(rowView.Row.Table.Rows.IndexOf(rowView.Row))));
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }

                                    // Repaints the calendar so the new colour fill appears, and
                                    // does so even when no row was bound.
                                    this.dtnDateNavigator.Invalidate();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a detached table with the consolidated rows for one day, and returns null before
        /// prepareSeriesPoints has run. When the threshold option is on, buckets averaged from
        /// fewer samples than the threshold are dropped; e.g. a threshold of 5 keeps a bucket with
        /// CD_COUNT 7 and drops one with 3.
        /// </summary>
        private DataTable getSeriesDataSource(DateTime timeStamp)
        {
            if (_consolidatedDataTable != null)
            {
                DataRow[] selected;
                // Clone copies only the schema, so the returned table starts empty.
                DataTable series = _consolidatedDataTable.Clone();
                if (Convert.ToBoolean(beiLimitThreshold.EditValue))
                {
                    int threshold = Convert.ToInt32(beiThreshold.EditValue);

                    selected = _consolidatedDataTable.Select("CD_TIMESTAMP>='" + timeStamp.ToString(_consolidatedDataTable.Locale) + "' AND CD_TIMESTAMP<'" + timeStamp.AddDays(1) + "' AND CD_COUNT>=" + threshold.ToString(_consolidatedDataTable.Locale));
                }
                else
                {
                    selected = _consolidatedDataTable.Select("CD_TIMESTAMP>='" + timeStamp.ToString(_consolidatedDataTable.Locale) + "' AND CD_TIMESTAMP<'" + timeStamp.AddDays(1).ToString(_consolidatedDataTable.Locale) + "'");
                }

                foreach (DataRow row in selected)
                {
                    DataRow newRow = series.NewRow();
                    // Rows are copied by value through ItemArray because a DataRow cannot belong
                    // to two tables. Edits to the result therefore leave _consolidatedDataTable
                    // unchanged.
                    newRow.ItemArray = row.ItemArray;
                    series.Rows.Add(newRow);
                }

                // A day with no matching rows yields an empty table, not null.
                return series;
            }

            return null;
        }
    }
}
