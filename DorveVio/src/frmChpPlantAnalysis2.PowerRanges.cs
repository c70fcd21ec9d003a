/*
 * Keeps five power thresholds (no, low, medium, high, max) in strictly descending order, mirrors
 * them into kWh captions, percentage labels and chart axis labels, and manages the grid of units
 * whose bar series are plotted on chartControl3. Every threshold edit runs verifyPowerRanges,
 * which marks offending editors red and records whether the values are valid and whether they
 * match the _power* fields; sbtApplyRanges_Click stores them there and re-applies each bound row.
 * A row counts as bound when its TIMESTAMP year is after 2000. Tab selection and presets fill grid
 * rows from the newest cbeTimeUnit entries, swallowing any exception.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Validates that max &gt; high &gt; medium &gt; low &gt; no by comparing each adjacent
        /// pair. Every editor's red background is cleared first and the save button disabled, so
        /// only pairs failing this run stay red. An editor in two failing pairs is simply painted
        /// twice. For example, max 100, high 100, medium 40 fails only the first check and turns
        /// max and high red.
        /// </summary>
        private void verifyPowerRanges()
        {
            this.speMaxPower.Properties.Appearance.Options.UseBackColor = false;
            this.speHighPower.Properties.Appearance.Options.UseBackColor = false;
            this.speMediumPower.Properties.Appearance.Options.UseBackColor = false;
            this.speLowPower.Properties.Appearance.Options.UseBackColor = false;
            this.speNoPower.Properties.Appearance.Options.UseBackColor = false;

            this.sbtSavePowerLevelsProfile.Enabled = false;

            bool valid = true;
            // The four checks run independently instead of stopping at the first failure, so every
            // failing pair is shown at once.
            if (Convert.ToInt32(this.speMaxPower.EditValue) <= Convert.ToInt32(this.speHighPower.EditValue))
            {
                valid = false;
                this.speMaxPower.Properties.Appearance.Options.UseBackColor = true;
                this.speMaxPower.Properties.Appearance.BackColor = Color.Red;
                this.speHighPower.Properties.Appearance.Options.UseBackColor = true;
                this.speHighPower.Properties.Appearance.BackColor = Color.Red;
            }
            if (Convert.ToInt32(this.speHighPower.EditValue) <= Convert.ToInt32(this.speMediumPower.EditValue))
            {
                valid = false;
                this.speHighPower.Properties.Appearance.Options.UseBackColor = true;
                this.speHighPower.Properties.Appearance.BackColor = Color.Red;
                this.speMediumPower.Properties.Appearance.Options.UseBackColor = true;
                this.speMediumPower.Properties.Appearance.BackColor = Color.Red;
            }
            if (Convert.ToInt32(this.speMediumPower.EditValue) <= Convert.ToInt32(this.speLowPower.EditValue))
            {
                valid = false;
                this.speMediumPower.Properties.Appearance.Options.UseBackColor = true;
                this.speMediumPower.Properties.Appearance.BackColor = Color.Red;
                this.speLowPower.Properties.Appearance.Options.UseBackColor = true;
                this.speLowPower.Properties.Appearance.BackColor = Color.Red;
            }
            if (Convert.ToInt32(this.speLowPower.EditValue) <= Convert.ToInt32(this.speNoPower.EditValue))
            {
                valid = false;
                this.speLowPower.Properties.Appearance.Options.UseBackColor = true;
                this.speLowPower.Properties.Appearance.BackColor = Color.Red;
                this.speNoPower.Properties.Appearance.Options.UseBackColor = true;
                this.speNoPower.Properties.Appearance.BackColor = Color.Red;
            }
            // _powerRangesValid gates sbtApplyRanges_Click and is written on every run, valid or
            // not.
            this._powerRangesValid = valid;

            if (valid)
            {
                this.sbtSavePowerLevelsProfile.Enabled = true;

                int max = Convert.ToInt32(this.speMaxPower.EditValue);
                int high = Convert.ToInt32(this.speHighPower.EditValue);
                int medium = Convert.ToInt32(this.speMediumPower.EditValue);
                int low = Convert.ToInt32(this.speLowPower.EditValue);
                int no = Convert.ToInt32(this.speNoPower.EditValue);

                // _powerRangesApplied is true only when the valid values equal the ones last
                // stored by sbtApplyRanges_Click, so changing a value and changing it back counts
                // as applied again without recalculating. For an invalid set this flag keeps its
                // previous value, but the apply button still does nothing because
                // _powerRangesValid is false.
                if (max != _powerMax || high != _powerHigh || medium != _powerMedium || low != _powerLow || no != _powerNo)
                {
                    this._powerRangesApplied = false;
                }
                else
                {
                    this._powerRangesApplied = true;
                }
            }

            if (valid)
            {
                // Labels are refreshed only for a valid set, so max is always the largest
                // threshold when the percentages are computed.
                fillPowerRangeLabels();
            }

            // Calls the focused-row handler directly with previous handle -1 and the current
            // focused handle, so it runs again for the current row after every threshold edit,
            // valid or not.
            gvUnits2_FocusedRowChanged(gvUnits2, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, gvUnits2.FocusedRowHandle));
        }


        /// <summary>
        /// Builds three label sets from the spin editors: kWh captions where each band runs from
        /// the next lower threshold to its own, percentages of max, and the first five custom
        /// X-axis labels of chartControl3. With max 200, high 150, medium 100, low 50, no 10 the
        /// kWh captions read 0 - 10, 10 - 50, 50 - 100, 100 - 150 and 150 - 200 kWh, and the
        /// percentage captions read 0 - 5, 5 - 25, 25 - 50, 50 - 75 and 75 - 100%.
        /// </summary>
        private void fillPowerRangeLabels()
        {
            // Doubles are read so the percentage division below is not integer division, which
            // would truncate every ratio below max.
            double max = Convert.ToDouble(this.speMaxPower.EditValue);
            double high = Convert.ToDouble(this.speHighPower.EditValue);
            double medium = Convert.ToDouble(this.speMediumPower.EditValue);
            double low = Convert.ToDouble(this.speLowPower.EditValue);
            double no = Convert.ToDouble(this.speNoPower.EditValue);

            // A checked custom-caption box keeps that band's text as the user typed it, and only
            // unchecked bands are regenerated. Captions use Convert.ToInt32 of the editor values,
            // so fractional values are rounded to whole kWh.
            if (!chkNoPowerRangeCustomCaption.Checked)
            this.txtNoPowerRange.Text = "0 - " + Convert.ToInt32(this.speNoPower.EditValue).ToString() + " kWh";

            if (!chkLowPowerRangeCustomCaption.Checked)
            this.txtLowPowerRange.Text = Convert.ToInt32(this.speNoPower.EditValue).ToString() + " - " + Convert.ToInt32(this.speLowPower.EditValue).ToString() + " kWh";

            if (!chkMediumPowerRangeCustomCaption.Checked)
            this.txtMediumPowerRange.Text = Convert.ToInt32(this.speLowPower.EditValue).ToString() + " - " + Convert.ToInt32(this.speMediumPower.EditValue).ToString() + " kWh";

            if (!chkHighPowerRangeCustomCaption.Checked)
            this.txtHighPowerRange.Text = Convert.ToInt32(this.speMediumPower.EditValue).ToString() + " - " + Convert.ToInt32(this.speHighPower.EditValue).ToString() + " kWh";

            if (!chkMaxPowerRangeCustomCaption.Checked)
            this.txtMaxPowerRange.Text = Convert.ToInt32(this.speHighPower.EditValue).ToString() + " - " + Convert.ToInt32(this.speMaxPower.EditValue).ToString() + " kWh";

            // Percentages are always recomputed regardless of the custom-caption boxes. Math.Round
            // uses banker's rounding here, so 12.5 becomes 12.
            this.lblNoPowerCaption.Text = "0 - " + Math.Round(no / max * 100).ToString() + "%";
            this.lblLowPowerCaption.Text = Math.Round(no / max * 100).ToString() + " - " + Math.Round(low / max * 100).ToString() + "%";
            this.lblMediumPowerCaption.Text = Math.Round(low / max * 100).ToString() + " - " + Math.Round(medium / max * 100).ToString() + "%";
            this.lblHighPowerCaption.Text = Math.Round(medium / max * 100).ToString() + " - " + Math.Round(high / max * 100).ToString() + "%";
            this.lblMaxPowerCaption.Text = Math.Round(high / max * 100).ToString() + " - " + Math.Round(max / max * 100).ToString() + "%";

            // The axis labels take the band texts after the custom-caption step, so custom
            // captions reach the chart too. The cast throws if the diagram is not an XYDiagram.
            // Updating is skipped when the diagram is null or has fewer than five custom labels.
            // Labels 0 to 4 run from the no band up to the max band.
            DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)this.chartControl3.Diagram;
            if (diagram != null)
            {
                if (diagram.AxisX.CustomLabels.Count >= 5)
                {
                    diagram.AxisX.CustomLabels[0].Name = this.txtNoPowerRange.Text;
                    diagram.AxisX.CustomLabels[1].Name = this.txtLowPowerRange.Text;
                    diagram.AxisX.CustomLabels[2].Name = this.txtMediumPowerRange.Text;
                    diagram.AxisX.CustomLabels[3].Name = this.txtHighPowerRange.Text;
                    diagram.AxisX.CustomLabels[4].Name = this.txtMaxPowerRange.Text;
                }
            }
        }

        /// <summary>
        /// Each threshold editor funnels into verifyPowerRanges, so any single edit revalidates and
        /// relabels the whole set.
        /// </summary>
        private void speMaxPower_EditValueChanged(object sender, EventArgs e)
        {
            verifyPowerRanges();
        }

        private void speHighPower_EditValueChanged(object sender, EventArgs e)
        {
            verifyPowerRanges();
        }

        private void speMediumPower_EditValueChanged(object sender, EventArgs e)
        {
            verifyPowerRanges();
        }

        private void speLowPower_EditValueChanged(object sender, EventArgs e)
        {
            verifyPowerRanges();
        }

        private void speNoPower_EditValueChanged(object sender, EventArgs e)
        {
            verifyPowerRanges();
        }

        /// <summary>
        /// Fills the grid with a default monthly comparison when the time-versus-power chart tab is
        /// shown while _fsd.ModeSelection is -1. ModeSelection is set to 1 before the filling, so
        /// this handler skips the block afterwards even if the filling fails.
        /// </summary>
        private void xtcTabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (this.xtcTabs.SelectedTabPage == this.xtpTimeVsPowerChart && _fsd.ModeSelection == -1)
            {
                this.cbeTimeUnitSelection.SelectedIndex = 2;
                this._fsd.ModeSelection = 1;
                try
                {
                    // The blocks are not exclusive. With enough items each one runs, filling rows
                    // 3, 2, 1 and 0 from items Count-5 to Count-2, so the highest row gets the
                    // oldest entry and the last item is never used. With 8 items, rows 3, 2, 1 and
                    // 0 receive indices 3, 4, 5 and 6; with 4 items only rows 1 and 0 are filled,
                    // from indices 1 and 2.
                    if (this.cbeTimeUnit.Properties.Items.Count >= 6)
                    {
                        // Focus is moved first, then the time unit is chosen, then the apply
                        // handler is invoked directly; the same order repeats for each row.
                        this.gvUnits2.FocusedRowHandle = 3;
                        cbeTimeUnit.SelectedIndex = cbeTimeUnit.Properties.Items.Count - 5;
                        sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                    }
                    if (this.cbeTimeUnit.Properties.Items.Count >= 5)
                    {
                        this.gvUnits2.FocusedRowHandle = 2;
                        cbeTimeUnit.SelectedIndex = cbeTimeUnit.Properties.Items.Count - 4;
                        sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                    }
                    if (this.cbeTimeUnit.Properties.Items.Count >= 4)
                    {
                        this.gvUnits2.FocusedRowHandle = 1;
                        cbeTimeUnit.SelectedIndex = cbeTimeUnit.Properties.Items.Count - 3;
                        sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                    }
                    if (this.cbeTimeUnit.Properties.Items.Count >= 3)
                    {
                        this.gvUnits2.FocusedRowHandle = 0;
                        cbeTimeUnit.SelectedIndex = cbeTimeUnit.Properties.Items.Count - 2;
                        sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                    }

                    // Focus returns to the first row and the grid is repainted. Any exception
                    // stops the remaining rows and is swallowed, and rows filled so far stay in
                    // place.
                    this.gvUnits2.FocusedRowHandle = 0;
                    this.gvUnits2.Invalidate();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Unbinds every selected grid row. It removes the row's BAR_SERIES_ and BAR_SERIES_ETA_
        /// series from chartControl3, drops its rows from _barSources, and resets the matching
        /// _gridTable2 row to placeholder values.
        /// </summary>
        private void sbtClearSelected2_Click(object sender, EventArgs e)
        {
            int[] rs = this.gvUnits2.GetSelectedRows();
            foreach (int rsId in rs)
            {
                DataRowView dvRow = (DataRowView)this.gvUnits2.GetRow(rsId);
                // The grid row is matched to _gridTable2 by its ID. A lookup that finds zero or
                // several rows leaves the row untouched, although the focus refresh below still
                // runs.
                DataRow[] rows = this._gridTable2.Select("ID=" + Convert.ToInt32(dvRow["ID"]).ToString());
                if (rows.Length == 1)
                {
                    DevExpress.XtraCharts.Series s = this.chartControl3.GetSeriesByName("BAR_SERIES_" + Convert.ToString(rows[0]["ID"]));
                    if (s != null)
                    {
                        this.chartControl3.Series.Remove(s);

                        // Bar source rows tagged with this ID in TP_INDEX are deleted only when
                        // the BAR_SERIES_ series existed. The ETA series is removed independently
                        // below.
                        if (this._barSources != null)
                        {
                            DataRow[] rsbars = this._barSources.Select("TP_INDEX=" + Convert.ToString(rows[0]["ID"]));
                            if (rsbars != null)
                            {
                                if (rsbars.Length > 0)
                                {
                                    foreach (DataRow d in rsbars)
                                    {
                                        this._barSources.Rows.Remove(d);
                                    }
                                }
                            }
                        }
                    }

                    s = this.chartControl3.GetSeriesByName("BAR_SERIES_ETA_" + Convert.ToString(rows[0]["ID"]));
                    if (s != null)
                    {
                        this.chartControl3.Series.Remove(s);
                    }

                    // The 2000-01-01 timestamps mark the row as unbound, because
                    // sbtApplyRanges_Click re-applies only rows whose TIMESTAMP year is after
                    // 2000. MODE and CONSOLIDATION are set to -1 along with that state.
                    rows[0]["CAPTION"] = Utils.getLocalizedString("UNBOUND");
                    rows[0]["TIMESTAMP"] = new DateTime(2000, 1, 1);
                    rows[0]["TIMESTAMP2"] = new DateTime(2000, 1, 1);
                    rows[0]["VISIBLE"] = true;
                    rows[0]["MODE"] = -1;
                    rows[0]["CONSOLIDATION"] = -1;
                }

                // Moving focus to -1 and back changes the focused handle twice, so the grid raises
                // its focused-row change even though the same row ends up focused. This happens
                // once per selected row.
                int rsh = this.gvUnits2.FocusedRowHandle;
                this.gvUnits2.FocusedRowHandle = -1;
                this.gvUnits2.FocusedRowHandle = rsh;
            }
        }

        /// <summary>
        /// Marks each selected row visible in the grid data and shows both of its chart series.
        /// Rows whose series are absent only get the VISIBLE flag.
        /// </summary>
        private void sbtShowSelected2_Click(object sender, EventArgs e)
        {
            int[] rrs = this.gvUnits2.GetSelectedRows();
            foreach (int rsId in rrs)
            {
                DataRowView dvRow = (DataRowView)this.gvUnits2.GetRow(rsId);
                int colId = Convert.ToInt32(dvRow.Row["ID"]);
                string valCaption = Convert.ToString(dvRow.Row["CAPTION"]);
                dvRow["VISIBLE"] = true;

                DevExpress.XtraCharts.Series s = this.chartControl3.GetSeriesByName("BAR_SERIES_" + colId.ToString());
                if (s != null)
                {
                    s.Visible = true;
                }

                s = this.chartControl3.GetSeriesByName("BAR_SERIES_ETA_" + colId.ToString());
                if (s != null)
                {
                    s.Visible = true;
                }
            }
        }

        /// <summary>
        /// Same steps as sbtShowSelected2_Click but sets VISIBLE to false and hides both series.
        /// The series stay in the chart and their bar sources are not touched, so they can be shown
        /// again.
        /// </summary>
        private void sbtHideSelected2_Click(object sender, EventArgs e)
        {
            int[] rrs = this.gvUnits2.GetSelectedRows();
            foreach (int rsId in rrs)
            {
                DataRowView dvRow = (DataRowView)this.gvUnits2.GetRow(rsId);
                int colId = Convert.ToInt32(dvRow.Row["ID"]);
                string valCaption = Convert.ToString(dvRow.Row["CAPTION"]);
                dvRow["VISIBLE"] = false;

                DevExpress.XtraCharts.Series s = this.chartControl3.GetSeriesByName("BAR_SERIES_" + colId.ToString());
                if (s != null)
                {
                    s.Visible = false;
                }

                s = this.chartControl3.GetSeriesByName("BAR_SERIES_ETA_" + colId.ToString());
                if (s != null)
                {
                    s.Visible = false;
                }
            }
        }

        /// <summary>
        /// Blocks editing of the RSD_ETA_TO cell on the row named REFERENCE_BASE, while its other
        /// cells and every other row stay editable. Any exception while reading the focused row is
        /// swallowed, and the editor then opens as normal.
        /// </summary>
        private void gvReferenceSeries_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                DataRowView dvRow = (DataRowView)this.gvReferenceSeries.GetRow(this.gvReferenceSeries.FocusedRowHandle);
                if (Convert.ToString(dvRow["RSD_NAME"]) == "REFERENCE_BASE")
                {
                    if (this.gvReferenceSeries.FocusedColumn.FieldName == "RSD_ETA_TO")
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Expert mode shows the RSD_ETA_TO column and relabels the from-column with the
        /// EFFICIENCY_FROM text. Leaving expert mode hides that column and restores the EFFICIENCY
        /// caption. The grid's data is refreshed in both cases.
        /// </summary>
        private void chkExpertMode_CheckedChanged(object sender, EventArgs e)
        {
            this._editingRanges = this.chkExpertMode.Checked;
            if (_editingRanges)
            {
                this.gclRsdEtaTo.Visible = true;
                this.gclRsdEtaFrom.Caption = Utils.getLocalizedString("EFFICIENCY_FROM");
            }
            else
            {
                this.gclRsdEtaTo.Visible = false;
                this.gclRsdEtaFrom.Caption = Utils.getLocalizedString("EFFICIENCY");
            }
            this.gvReferenceSeries.RefreshData();
        }

        /// <summary>
        /// Keeps the two grouping boxes mutually exclusive. _internal is raised while the other box
        /// is unchecked, so that box's handler, fired by the programmatic change, skips its body
        /// and cannot undo this one. Any user change here, checking or unchecking, sets
        /// _groupedByPower to true.
        /// </summary>
        private void ckbGroupByPower_CheckedChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                this._internal = true;
                this.ckbGroupByUnit.Checked = false;
                this._groupedByPower = true;
                this._internal = false;
            }
        }

        /// <summary>
        /// Same pattern as ckbGroupByPower_CheckedChanged, except that _groupedByPower is set to
        /// false on any change.
        /// </summary>
        private void ckbGroupByUnit_CheckedChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                this._internal = true;
                this.ckbGroupByPower.Checked = false;
                this._groupedByPower = false;
                this._internal = false;
            }
        }

        /// <summary>
        /// Commits the threshold set only when it is valid and differs from the last committed one;
        /// otherwise the click does nothing. The _power* fields written here are what
        /// verifyPowerRanges compares against.
        /// </summary>
        private void sbtApplyRanges_Click(object sender, EventArgs e)
        {
            if (this._powerRangesValid && !this._powerRangesApplied)
            {
                this._powerMax = Convert.ToInt32(this.speMaxPower.EditValue);
                this._powerHigh = Convert.ToInt32(this.speHighPower.EditValue);
                this._powerMedium = Convert.ToInt32(this.speMediumPower.EditValue);
                this._powerLow = Convert.ToInt32(this.speLowPower.EditValue);
                this._powerNo = Convert.ToInt32(this.speNoPower.EditValue);
                // Only bound rows, those with a TIMESTAMP year after 2000, are recalculated, so
                // rows reset by sbtClearSelected2_Click are skipped. The row handle comes from the
                // row's position in the data table. Each row's stored caption, both timestamps,
                // MODE and CONSOLIDATION are passed back with the final flag true.
                DataTable dt = (DataTable)this.gcUnits2.DataSource;
                foreach (DataRow dr in dt.Rows)
                {
                    if (Convert.ToDateTime(dr["TIMESTAMP"]).Year > 2000)
                    {
                        int rHandle = this.gvUnits2.GetRowHandle(dt.Rows.IndexOf(dr));
                        applyParameters(rHandle, Convert.ToString(dr["CAPTION"]), Convert.ToDateTime(dr["TIMESTAMP"]), Convert.ToDateTime(dr["TIMESTAMP2"]), Convert.ToInt32(dr["MODE"]), Convert.ToInt32(dr["CONSOLIDATION"]), true);
                    }
                }

                // The set is marked applied only after every row is done. The focused-row handler
                // is then run again for the current row.
                this._powerRangesApplied = true;
                gvUnits2_FocusedRowChanged(gvUnits2, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, gvUnits2.FocusedRowHandle));
            }
        }

        /// <summary>
        /// Replaces the grid contents with the preset chosen in cbePreset. If the chart already
        /// holds series, the user is asked first, and answering No leaves everything as it is; with
        /// an empty chart it proceeds without asking. All existing rows are removed through
        /// removeRowFromUnitGrid2 by ID, and the preset value then selects how rows are refilled.
        /// Values without a case leave the grid cleared.
        /// </summary>
        private void sbtApplyPreset_Click(object sender, EventArgs e)
        {
            // The outer catch swallows failures from the confirmation, the clearing or reading the
            // preset item. Each preset's inner catch stops only that preset's remaining rows.
            try
            {
                bool reset = true;
                if (this.chartControl3.Series.Count > 0)
                {
                    System.Windows.Forms.DialogResult dr1 = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_OVERWRITE_SERIES_CHP2"), Utils.getLocalizedString("ATTENTION"), System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (dr1 == System.Windows.Forms.DialogResult.Yes)
                    {
                        reset = true;
                    }
                    else
                    {
                        reset = false;
                    }
                }

                if (reset)
                {
                    DataTable dt = (DataTable)this.gcUnits2.DataSource;
                    foreach (DataRow dr in dt.Rows)
                    {

                        removeRowFromUnitGrid2(Convert.ToInt32(dr["ID"]));
                    }

                    this.gvUnits2.FocusedRowHandle = 0;
                    switch (Convert.ToInt32(((ComboBoxPair)this.cbePreset.SelectedItem).Value))
                    {
                        // The hourly preset switches the time unit selection to index 1 and
                        // ModeSelection to 0. It then writes dates into dteTimeUnit instead of
                        // choosing a list index. With enough items, rows 5 down to 0 get the dates
                        // of items Count-7 to Count-2. With 10 items that is indices 3 to 8, and
                        // the last item again goes unused.
                        case 0: //LAST WEEK HOURLY
                            this.cbeTimeUnitSelection.SelectedIndex = 1;
                            this._fsd.ModeSelection = 0;
                            try
                            {
                                if (this.cbeTimeUnit.Properties.Items.Count >= 8)
                                {
                                    this.gvUnits2.FocusedRowHandle = 5;
                                    this.dteTimeUnit.EditValue = Convert.ToDateTime(((ComboBoxPair)this.cbeTimeUnit.Properties.Items[cbeTimeUnit.Properties.Items.Count - 7]).Value);
                                    sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                                }
                                if (this.cbeTimeUnit.Properties.Items.Count >= 7)
                                {
                                    this.gvUnits2.FocusedRowHandle = 4;
                                    this.dteTimeUnit.EditValue = Convert.ToDateTime(((ComboBoxPair)this.cbeTimeUnit.Properties.Items[cbeTimeUnit.Properties.Items.Count - 6]).Value);
                                    sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                                }
                                if (this.cbeTimeUnit.Properties.Items.Count >= 6)
                                {
                                    this.gvUnits2.FocusedRowHandle = 3;
                                    this.dteTimeUnit.EditValue = Convert.ToDateTime(((ComboBoxPair)this.cbeTimeUnit.Properties.Items[cbeTimeUnit.Properties.Items.Count - 5]).Value);
                                    sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                                }
                                if (this.cbeTimeUnit.Properties.Items.Count >= 5)
                                {
                                    this.gvUnits2.FocusedRowHandle = 2;
                                    this.dteTimeUnit.EditValue = Convert.ToDateTime(((ComboBoxPair)this.cbeTimeUnit.Properties.Items[cbeTimeUnit.Properties.Items.Count - 4]).Value);
                                    sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                                }
                                if (this.cbeTimeUnit.Properties.Items.Count >= 4)
                                {
                                    this.gvUnits2.FocusedRowHandle = 1;
                                    this.dteTimeUnit.EditValue = Convert.ToDateTime(((ComboBoxPair)this.cbeTimeUnit.Properties.Items[cbeTimeUnit.Properties.Items.Count - 3]).Value);
                                    sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                                }
                                if (this.cbeTimeUnit.Properties.Items.Count >= 3)
                                {
                                    this.gvUnits2.FocusedRowHandle = 0;
                                    this.dteTimeUnit.EditValue = Convert.ToDateTime(((ComboBoxPair)this.cbeTimeUnit.Properties.Items[cbeTimeUnit.Properties.Items.Count - 2]).Value);
                                    sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                                }
                                this.gvUnits2.FocusedRowHandle = 0;
                                this.gvUnits2.Invalidate();
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        // Same monthly fill as the chart-tab default in
                        // xtcTabs_SelectedPageChanged.
                        case 2: //GLOBAL MONTHLY
                            this.cbeTimeUnitSelection.SelectedIndex = 2;
                            this._fsd.ModeSelection = 1;
                            try
                            {
                                if (this.cbeTimeUnit.Properties.Items.Count >= 6)
                                {
                                    this.gvUnits2.FocusedRowHandle = 3;
                                    cbeTimeUnit.SelectedIndex = cbeTimeUnit.Properties.Items.Count - 5;
                                    sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                                }
                                if (this.cbeTimeUnit.Properties.Items.Count >= 5)
                                {
                                    this.gvUnits2.FocusedRowHandle = 2;
                                    cbeTimeUnit.SelectedIndex = cbeTimeUnit.Properties.Items.Count - 4;
                                    sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                                }
                                if (this.cbeTimeUnit.Properties.Items.Count >= 4)
                                {
                                    this.gvUnits2.FocusedRowHandle = 1;
                                    cbeTimeUnit.SelectedIndex = cbeTimeUnit.Properties.Items.Count - 3;
                                    sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                                }
                                if (this.cbeTimeUnit.Properties.Items.Count >= 3)
                                {
                                    this.gvUnits2.FocusedRowHandle = 0;
                                    cbeTimeUnit.SelectedIndex = cbeTimeUnit.Properties.Items.Count - 2;
                                    sbtApplyParameters_Click(sbtApplyParameters, new EventArgs());
                                }

                                this.gvUnits2.FocusedRowHandle = 0;
                                this.gvUnits2.Invalidate();
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        // Both year-range presets share one path, and only the row cap differs: 3
                        // for value 4 and 6 for value 6.
                        case 4: //LAST 3 YEARS MONTH
                        case 6: //LAST 6 YEARS MONTH
                            this.cbeTimeUnitSelection.SelectedIndex = 3;
                            this._fsd.ModeSelection = 1;
                            try
                            {
                                // count is the item total minus one, so the last item is excluded,
                                // and len caps it. With 10 items and preset 4, count is 9 and len
                                // is 3, so indices 6, 7 and 8 are used for i = 0, 1 and 2. With 3
                                // items and preset 6, len stays 2 and indices 0 and 1 are used.
                                int count = this.cbeTimeUnit.Properties.Items.Count - 1;
                                int len = count;
                                if (Convert.ToInt32(((ComboBoxPair)this.cbePreset.SelectedItem).Value) == 4 && count > 3)
                                {
                                    len = 3;
                                }
                                else 
                                    if (Convert.ToInt32(((ComboBoxPair)this.cbePreset.SelectedItem).Value) == 6 && count > 6)
                                {
                                    len = 6;
                                }
                                for (int i = 0; i < len; i++)
                                {                                    
                                    // The time unit is selected before each applyParameters2 call,
                                    // which receives the loop position i. This fills oldest first
                                    // with rising i, unlike the fixed-row blocks of the other
                                    // presets.
                                    cbeTimeUnit.SelectedIndex = count - len + i;
                                    applyParameters2(i);
                                    
                                }
                                this.gvUnits2.FocusedRowHandle = 0;
                                this.gvUnits2.Invalidate();
                            }
                            catch (Exception)
                            {
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
