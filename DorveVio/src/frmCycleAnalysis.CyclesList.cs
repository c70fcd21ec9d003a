/*
 * Manages the list of cycles being compared in the cycle analysis form. Focusing a grid row builds
 * a key from that row's group, position, cycle start and end ticks and gate signal id. The key is
 * looked up in _dataSets to switch the add, edit and remove buttons and to select the matching
 * list entry. reDrawCyclesList rebuilds the checked list from _dataSets and keeps existing checks
 * by item value. Checking an item adds its series to the chart and unchecking removes it, then
 * visible series are refreshed.
 */
using pririVan;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using HazelnutLib2;
using DevExpress.XtraReports.UI;

namespace DorveVio {
    /// <summary>
    /// frmCycleAnalysis.
    /// </summary>
    public partial class frmCycleAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm {

        /// <summary>
        /// gvCycles_FocusedRowChanged
        /// </summary>
        private void gvCycles_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {

            // valid id?
            if (this.gvCycles.FocusedRowHandle >= 0) {

                // dt?
                if (gcCycles.DataSource != null) {

                    // Only a DataTable binding is handled here; with any other data source the
                    // four buttons keep their previous state.
                    if (gcCycles.DataSource.GetType() == typeof(DataTable)) {

                        DataRowView drv = (DataRowView)this.gvCycles.GetRow(this.gvCycles.FocusedRowHandle);
                        DataRow dr = drv.Row;

                        // The key joins five fields with underscores, e.g. group G1, position 3
                        // and gate 7 give "G1_3_<startTicks>_<endTicks>_7". Ticks keep full time
                        // precision, so cycles that differ by less than a second still get
                        // distinct keys.
                        string id = dr["PC_GROUP"].ToString() + "_" + dr["PC_POSITION"].ToString() + "_" + ((DateTime)dr["PC_CYCLESTART"]).Ticks.ToString() + "_" + ((DateTime)dr["PC_CYCLEEND"]).Ticks.ToString() + "_" + dr["PC_GATE_SIGNAL_ID"].ToString();

                        // dataset not in dataset list --> enable comparison button
                        if (!_dataSets.ContainsKey(id)) {
                            // The cycle is not compared yet, so only adding is offered.
                            this.bbiAddSeriesToComparison.Enabled = true;
                            this.sbtAddSeriesToComparison.Enabled = true;
                            this.sbtEditComparedSeries2.Enabled = false;
                            this.sbtRemoveSeriesFromComparison2.Enabled = false;
                            return;
                        }

                        // dataset shown in chart
                        // select item in list box control
                        for (int i = 0; i < this.clbcCycles.Items.Count; i++) {

                            // ok...
                            if (this.clbcCycles.Items[i].Value.ToString() == id) {
                                // Only the first list item whose value matches the key is
                                // selected.
                                this.clbcCycles.SelectedIndex = i;
                                break;
                            }
                        }

                        // The cycle is already in the comparison, so it can be edited or removed
                        // but not added again.
                        this.bbiAddSeriesToComparison.Enabled = false;
                        this.sbtAddSeriesToComparison.Enabled = false;
                        this.sbtEditComparedSeries2.Enabled = true;
                        this.sbtRemoveSeriesFromComparison2.Enabled = true;
                        return;
                    }
                }
            } else {
                // A negative handle means no data row is focused, so all four comparison buttons
                // are disabled.
                this.bbiAddSeriesToComparison.Enabled = false;
                this.sbtAddSeriesToComparison.Enabled = false;
                this.sbtEditComparedSeries2.Enabled = false;
                this.sbtRemoveSeriesFromComparison2.Enabled = false;
            }
        }

        /// <summary>
        /// reDrawCyclesList
        /// </summary>
        private void reDrawCyclesList() {

            // create selected hashtable
            Hashtable selected = new Hashtable();
            // Checked values are collected before Items.Clear, because clearing discards every
            // check state.
            for (int i = 0; i < this.clbcCycles.Items.Count; i++) {

                // add checked
                if (this.clbcCycles.Items[i].CheckState == System.Windows.Forms.CheckState.Checked) {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem item = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)this.clbcCycles.Items[i];
                    // Hashtable.Add throws on a duplicate key, so checked item values must be
                    // unique.
                    selected.Add(item.Value.ToString(), "");
                }
            }

            this.clbcCycles.Items.Clear();

            // redraw items
            foreach (string key in _dataSets.Keys) {

                BasicCycleDataSet ds = (BasicCycleDataSet)_dataSets[key];

                CheckState state = CheckState.Unchecked;
                if (selected.ContainsKey(ds.ID)) {
                    state = CheckState.Checked;
                }

                // The text is the caption, a line break and the newest value with two decimals,
                // e.g. 1234.5 shows as "1,234.50" in an en-US culture.
                string txt = ds.Caption + "\r\n" + Convert.ToDouble(ds.NewestChartValue.Value).ToString("N2");

                // volume?
                if (ds.Unit == 0) {
                    // Unit 0 gets the normalized total unit, units 1 and 2 get the litre unit, and
                    // any other unit gets none.
                    txt += HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
                }

                // to litres?
                else if (ds.Unit == 1 ||
                    ds.Unit == 2) {
                    txt += HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES");
                }

                // add duration
                txt = txt + " (" + (ds.NewestChartValue.TimeStamp.Subtract(ds.OldestChartValue.TimeStamp).TotalSeconds + 1) + "s / " + ds.OldestChartValue.TimeStamp.ToShortDateString() + " " + ds.OldestChartValue.TimeStamp.ToLongTimeString() + " - " + ds.NewestChartValue.TimeStamp.ToShortDateString() + " " + ds.NewestChartValue.TimeStamp.ToLongTimeString() + ")";

                // The preceding line adds one second to the span, so oldest 10:00:00 and newest
                // 10:00:59 show as 60s. The item's value is ds.ID, which the focus handler
                // compares against its key.
                this.clbcCycles.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(ds.ID, txt, state));
            }
        }

        /// <summary>
        /// clbcCycles_ItemCheck.
        /// </summary>
        private void clbcCycles_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {

            // get item
            DevExpress.XtraEditors.Controls.CheckedListBoxItem item = this.clbcCycles.Items[e.Index];

            // checked
            if (e.State == CheckState.Checked) {
                bool ok = this.addSeriesToChart(item.Value.ToString());
                if (!ok) {
                    // If adding the series fails, the item is unchecked again so the list matches
                    // the chart.
                    item.CheckState = CheckState.Unchecked;
                }
            } else {
                this.removeSeriesFromChart(item.Value.ToString());
            }

            // The refresh runs after both adding and removing a series.
            this.refreshVisibleSeries();
        }
    }
}
