/*
 * Part of the time-span analysis form that edits a chosen axis and keeps the time-span lists and
 * chart series in step. doEditAxis reads the first selected scale row and opens a modal axis
 * dialog with automatic mode turned off. If the dialog is finished, it passes the dialog to
 * doAddAxis. reDrawTimeSpanList rebuilds the checked list and a sorted comparison list from
 * _dataSets, keeping the check marks of IDs that were checked. clbcCycles_ItemCheck adds or
 * removes a chart series as an item's check changes.
 */
#region

using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using HazelnutLib2;
using CheckedListBoxItem = DevExpress.XtraEditors.Controls.CheckedListBoxItem;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;

#endregion

namespace DorveVio {

    public partial class frmTimeSpanAnalysis : RibbonForm {

        /// <summary>
        ///   Helper method to handle actual editing of an axis.
        /// </summary>
        private void doEditAxis() {
            // Nothing happens without a selection, and only the first selected row is edited.
            if (trlDefinedScales.Selection != null && trlDefinedScales.Selection.Count > 0) {
                string name = trlDefinedScales.Selection[0][0].ToString();
                string strID = trlDefinedScales.Selection[0][1].ToString();

                // Cells are read by fixed column index (0 name, 1 ID, 2 min, 3 max, 4 automatic
                // flag, 6 aggregation method, 7 log flag, 9 scale type), so any change to the
                // tree's column order must be matched here; a cell that can't be converted makes
                // the Convert call throw.
                decimal MinValue =
                    Convert.ToDecimal(trlDefinedScales.Selection[0]
                        [2]);

                decimal MaxValue;

                MaxValue =
                    Convert.ToDecimal(trlDefinedScales.Selection[0]
                        [3]);

                bool UseAutomatic =
                    Convert.ToBoolean(trlDefinedScales.Selection[0][4]);

                int lAutoAggregationMethod =
                    Convert.ToInt32(trlDefinedScales.Selection[0][6]);

                bool UseLog = Convert.ToBoolean(trlDefinedScales.Selection[0][7]);

                int ScaleType =
                    Convert.ToInt32(trlDefinedScales.Selection[0]
                        [9]);

                // Automatic mode is off only while the modal dialog is open, and its earlier value
                // is put back afterwards.
                bool save = _autoMode;
                _autoMode = false;

                frmAxisConfig frmAxisConfig = new frmAxisConfig(strID, name, MinValue,
                    MaxValue, UseAutomatic, false, lAutoAggregationMethod, ScaleType, UseLog,
                    _definedScales);
                frmAxisConfig.StartPosition = FormStartPosition.CenterParent;
                frmAxisConfig.ShowDialog(this);

                _autoMode = save;

                // A dialog closed without finishing leaves the axes unchanged, and the dialog is
                // disposed either way.
                if (frmAxisConfig.Finished) {
                    doAddAxis(frmAxisConfig);
                }
                frmAxisConfig.Dispose();
            }
        }

        /// <summary>
        ///   Update the check list for the cycles based on the given dataset.
        /// </summary>
        private void reDrawTimeSpanList() {
            // Checked values are kept as keys so the rebuilt list can restore them, and the stored
            // value is unused; two checked items with the same value string would make Add throw.
            Hashtable saver = new Hashtable();

            object current = clbcTimeSpans.SelectedItem;

            // Save ....
            for (int i = 0; i < clbcTimeSpans.Items.Count; i++) {
                if (clbcTimeSpans.Items[i].CheckState ==
                    CheckState.Checked) {
                    CheckedListBoxItem clbi = (CheckedListBoxItem) clbcTimeSpans.Items[i];
                    saver.Add(clbi.Value.ToString(), "");
                }
            }

            // Refresh
            clbcTimeSpans.Items.Clear();

            lbcComparedTimeSpans.Items.Clear();

            // Place the containing cycles in
            ArrayList sorter = new ArrayList();
            foreach (string key in _dataSets.Keys) {
                BasicTimeSpanDataSet dataSet = (BasicTimeSpanDataSet) _dataSets[key];
                CheckState newState = CheckState.Unchecked;

                // A data set is checked again only if its ID matches a saved value string.
                if (saver.ContainsKey(dataSet.ID)) {
                    newState = CheckState.Checked;
                }

                clbcTimeSpans.Items.Add(new CheckedListBoxItem(dataSet.ID,
                    dataSet.Caption, newState));
                // The checked list follows the key order of _dataSets, while the comparison list
                // is sorted by ComboBoxPair's own ordering.
                sorter.Add(new ComboBoxPair(dataSet.Caption, dataSet.ID));
            }

            sorter.Sort();
            foreach (ComboBoxPair cbp in sorter) {
                lbcComparedTimeSpans.Items.Add(cbp);
            }
            return;
        }

        /// <summary>
        ///   If we've picked or unpicked an item, we should find out
        ///   which one and check it to be added the chart.
        /// </summary>
        /// <param name = "sender"></param>
        /// <param name = "e"></param>
        private void clbcCycles_ItemCheck(object sender, ItemCheckEventArgs e) {
            CheckedListBoxItem clbi = clbcTimeSpans.Items[e.Index];
            if (e.State == CheckState.Checked) {
                bool added = addSeriesToChart(clbi.Value.ToString());
                // If the series can't be added, the item is unchecked again so the list matches
                // the chart.
                if (!added) {
                    // Fell through, couldn't add it ... uncheck it
                    clbi.CheckState = CheckState.Unchecked;
                }
            }
            else // Unchecked
            {
                // On uncheck, visible series are refreshed before the series is removed and once
                // more afterwards.
                refreshVisibleSeries();

                removeSeriesFromChart(clbi.Value.ToString());
            }

            // This runs after both checks and unchecks.
            refreshVisibleSeries();
        }
    }
}
