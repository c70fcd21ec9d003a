/*
 * Keeps this time-span comparison form's ribbon, chart and lists in step with what the user
 * selects. Selecting a compared span, an axis node or a chart object enables or disables ribbon
 * buttons, updates group captions and pushes the ribbon page to the MDI parent. For the selected
 * data set it builds a "show in chart" menu from the open chart windows that accept the set's
 * signal. checkSelection turns the year, quarter, month, week and day combos into a comparison
 * mode and stamp, and clears all loaded sets when the mode, integration unit or diagram mode
 * changes. State shared across handlers includes _dataSets (keyed by list item value),
 * _visibleSeries, the _internal re-entry flag, the cmp* fields and targetAxis/targetCycle.
 */
#region using directives

using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils.Menu;
using CheckedListBoxItem = DevExpress.XtraEditors.Controls.CheckedListBoxItem;


using HazelnutLib2;

using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.Win32;
using System.Security;
using System.Runtime.InteropServices;


#endregion

namespace DorveVio
{
    public partial class frmTimeSpanAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Gives outside code access to this form's ribbon control, for example so a host window
        /// can merge or read it.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl HostedRibbon
        {
            get
            {
                return ribbon;
            }
        }
        #region Private Instance Methods
        #region Form Event Handlers
        /// <summary>
        /// Removes the selected compared span: unchecks it, drops its data set, and takes its
        /// series off the chart if it is shown. Does nothing when no item is selected. All lookups
        /// use item.Value.ToString() as the key.
        /// </summary>
        private void bbiRemoveSeriesFromComparison_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (clbcTimeSpans.SelectedItem != null)
            {
                CheckedListBoxItem item = (CheckedListBoxItem)clbcTimeSpans.SelectedItem;
                if (item.CheckState == CheckState.Checked)
                {
                    item.CheckState = CheckState.Unchecked;
                }
                if (_dataSets.ContainsKey(item.Value.ToString()))
                {
                    _dataSets.Remove(item.Value.ToString());
                }
                if (_visibleSeries.ContainsKey(item.Value.ToString()))
                {
                    removeSeriesFromChart(item.Value.ToString());
                }
                // The list redraw and series refresh run after both dictionaries have changed, so
                // they no longer see the removed span.
                reDrawTimeSpanList();
                refreshVisibleSeries();
            }
        }
        /// <summary>
        /// Only stores which button was pressed most recently; other handlers read
        /// _lastMouseButton.
        /// </summary>
        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            _lastMouseButton = e.Button;
        }
        /// <summary>
        /// Every chart selection first clears the previous targets, so targetAxis and targetCycle
        /// stay null unless this click hits a secondary axis or a series. 1700-01-01 is the reset
        /// value for targetDate.
        /// </summary>
        private void chartControl1_ObjectSelected(object sender, HotTrackEventArgs e)
        {
            targetAxis = null;
            targetCycle = null;
            targetDate = new DateTime(1700, 1, 1);

            // The check uses exact type equality, so objects of a derived type do not match either
            // branch.
            if (e.Object.GetType() == typeof(SecondaryAxisY))
            {
                foreach (TreeListNode node in trlDefinedScales.Nodes)
                {
                    // targetAxis is assigned on every loop pass, so it is set whenever the scale
                    // tree has at least one node, whether or not a node matches. With an empty
                    // tree it stays null.
                    SecondaryAxisY axis = (SecondaryAxisY)e.Object;
                    this.targetAxis = axis;
                    // A node matches when its tlcAxisID cell equals the axis name. Focusing that
                    // node triggers the FocusedNodeChanged handler below, which updates the axis
                    // ribbon group.
                    if (node["tlcAxisID"].ToString() == axis.Name)
                    {
                        trlDefinedScales.FocusedNode = node;
                        break;
                    }
                }
            }
            else if (e.Object.GetType() == typeof(Series))
            {
                Series thisSeries = (Series)e.Object;
                // Series names carry a three-character suffix after the span key, so the suffix is
                // cut off to find the list entry. For example, "spanA123" becomes "spanA". A name
                // shorter than three characters makes Substring throw.
                string serName = thisSeries.Name.Substring(0, thisSeries.Name.Length - 3);
                foreach (CheckedListBoxItem item in clbcTimeSpans.Items)
                {
                    if (item.Value.ToString() == serName)
                    {
                        // targetCycle is set only when the chart series belongs to a listed span.
                        // The double-click handler checks it before opening the editor.
                        clbcTimeSpans.SelectedItem = item;
                        this.targetCycle = serName;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Updates the scales group caption with the focused node's caption. Remove is enabled only
        /// when the first selected node's first cell starts with SCALE_CUSTOM. Edit is enabled
        /// whenever anything is selected. With no selection, or an empty one, both buttons are
        /// disabled and the plain caption is restored.
        /// </summary>
        private void trlDefinedScales_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (trlDefinedScales.Selection != null)
            {
                if (this.trlDefinedScales.Selection.Count > 0)
                {
                    rpgAxis.Text = HazelnutLib2.Utils.getLocalizedString("SCALES") + " [" + trlDefinedScales.FocusedNode["tlcAxisCaption"] + "]";
                    if (trlDefinedScales.Selection[0][0].ToString().StartsWith("SCALE_CUSTOM"))
                    {
                        bbiRemoveAxis.Enabled = true;
                    }
                    else
                    {
                        bbiRemoveAxis.Enabled = false;
                    }
                    bbiEditAxis.Enabled = true;
                }
                else
                {
                    rpgAxis.Text = HazelnutLib2.Utils.getLocalizedString("SCALES");
                    bbiRemoveAxis.Enabled = false;
                    bbiEditAxis.Enabled = false;
                }
            }
            else
            {
                rpgAxis.Text = HazelnutLib2.Utils.getLocalizedString("SCALES");
                bbiRemoveAxis.Enabled = false;
                bbiEditAxis.Enabled = false;
            }
            // Runs after the button states change, so the main window's ribbon shows the new
            // enabled states.
            updateParentRibbon();
        }

        /// <summary>
        /// Passes this form's rbpComparator page to frmMain.updateRibbon, but only when the MDI
        /// parent is exactly frmMain. It does nothing for a standalone form or any other parent
        /// type.
        /// </summary>
        private void updateParentRibbon()
        {
            if (MdiParent != null && MdiParent.GetType() == typeof(frmMain))
            {
                ((frmMain)MdiParent).updateRibbon(this.rbpComparator);
            }
        }
        private void clbcCycles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _internal blocks re-entry while this handler changes other controls, such as the
            // selection in lbcComparedTimeSpans. The period combo handlers also skip their work
            // while it is true.
            if (!this._internal)
            {
                this._internal = true;
                if (clbcTimeSpans.SelectedItem != null)
                {
                    CheckedListBoxItem selectedItem = (CheckedListBoxItem)clbcTimeSpans.SelectedItem;

                    // update selection in watched cycle list
                    foreach (ComboBoxPair pair in lbcComparedTimeSpans.Items)
                    {
                        // Mirrors the selection into the compared-spans list by matching each
                        // pair's Value against the checked item's Value.
                        if (pair.Value == selectedItem.Value)
                        {
                            lbcComparedTimeSpans.SelectedItem = pair;
                            break;
                        }
                    }

                    // update selected cycle caption:
                    rpgAnalysis.Text = HazelnutLib2.Utils.getLocalizedString("TIMESPAN_ANALYSIS") + " [" + selectedItem.Description + "]";

                    bbiEditComparedSeries.Enabled = true;
                    sbtEditComparedTimeSpan.Enabled = true;
                    sbtEditComparedTimeSpan2.Enabled = true;
                    this.bbiRemoveSeriesFromComparison.Enabled = true;
                    this.sbtRemoveComparedTimeSpan.Enabled = true;
                    this.sbtRemoveComparedTimeSpan2.Enabled = true;

                    // The show-in-chart menu is rebuilt only when the selected span has a loaded
                    // data set. Otherwise ddbShowInChart stays enabled with its previous menu,
                    // caption and Tag.
                    if (_dataSets.ContainsKey(selectedItem.Value.ToString()))
                    {
                        BasicTimeSpanDataSet set = (BasicTimeSpanDataSet)_dataSets[selectedItem.Value.ToString()];

                        // The current target chart is remembered before the menu is cleared, so it
                        // can be kept if it still qualifies.
                        frmChart3 targetChart = null;
                        if (ddbShowInChart.Tag != null && ddbShowInChart.Tag.GetType() == typeof(frmChart3))
                        {
                            targetChart = (frmChart3)ddbShowInChart.Tag;
                        }
                        pumShowInChart.ItemLinks.Clear();
                        // we verify that there are open charts
                        ddbShowInChart.Enabled = true;
                        if (Global.ChartScreens != null)
                        {
                            foreach (frmChart3 thisChart in Global.ChartScreens)
                            {
                                // A chart is offered when checkSignalVisibility accepts the set's
                                // oldest timestamp together with a key built from the set's
                                // fields. For example, group 1, position 2, source 3, server "S",
                                // instance "I", database "D" and Windows authentication true give
                                // "[ANY]_1_2_3_S_I_D_True".
                                if (thisChart.checkSignalVisibility(set.OldestChartValue.TimeStamp, "[ANY]_" + set.Group.ToString() + "_" + set.Position.ToString() + "_" + set.Source.ToString() + "_" + set.Server + "_" + set.Instance + "_" + set.Database + "_" + set.WindowsAuthentication.ToString(), 0))
                                {
                                    BarButtonItem barButtonItem7 = new BarButtonItem(this.pumShowInChart.Manager, HazelnutLib2.Utils.getLocalizedCapitalizedString("SHOW_IN") + ": " + thisChart.Text);
                                    barButtonItem7.Tag = thisChart;
                                    // Each menu entry keeps its chart in Tag. Clicking an entry
                                    // only selects it as the drop-down's target through
                                    // bbiShowInChart_ItemClick; it does not switch windows.
                                    barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiShowInChart_ItemClick);
                                    this.pumShowInChart.ItemLinks.Add(barButtonItem7);
                                }
                            }
                        }

                        // Choice order for the drop-down target: the previously chosen chart if it
                        // is still listed, otherwise the first listed chart, otherwise none, and
                        // then the button is disabled.
                        bool set_exists = false;
                        // target chart exists?
                        if (targetChart != null && pumShowInChart.ItemLinks.Count > 0)
                        {
                            foreach (BarButtonItemLink link in pumShowInChart.ItemLinks)
                            {
                                if (link.Item.Tag == targetChart)
                                {
                                    ddbShowInChart.Text = link.Item.Caption;
                                    ddbShowInChart.Tag = link.Item.Tag;
                                    set_exists = true;
                                    break;
                                }
                            }
                        }
                        if (!set_exists)
                        {
                            if (pumShowInChart.ItemLinks.Count > 0)
                            {
                                ddbShowInChart.Text = pumShowInChart.ItemLinks[0].Item.Caption;
                                ddbShowInChart.Tag = pumShowInChart.ItemLinks[0].Item.Tag;
                            }
                            else
                            {
                                ddbShowInChart.Text = "";
                                ddbShowInChart.Tag = null;
                                // no chart to show in, so we disable it
                                ddbShowInChart.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    // update cycle list group caption:
                    rpgAnalysis.Text = HazelnutLib2.Utils.getLocalizedString("TIMESPAN_ANALYSIS");

                    // With no selected span, every edit, remove and show-in-chart control is
                    // disabled.
                    bbiEditComparedSeries.Enabled = false;
                    sbtEditComparedTimeSpan.Enabled = false;
                    sbtEditComparedTimeSpan2.Enabled = false;
                    this.bbiRemoveSeriesFromComparison.Enabled = false;
                    this.sbtRemoveComparedTimeSpan.Enabled = false;
                    this.sbtRemoveComparedTimeSpan2.Enabled = false;
                    ddbShowInChart.Enabled = false;
                }
                updateParentRibbon();
                // The flag is cleared only at the end, after updateParentRibbon, so nested
                // selection events raised above are ignored.
                this._internal = false;
            }
        }
        /// <summary>
        /// Makes the clicked menu entry the target of the drop-down button by copying its caption
        /// and the chart stored in its Tag.
        /// </summary>
        private void bbiShowInChart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ddbShowInChart.Text = e.Item.Caption;
            ddbShowInChart.Tag = ((DevExpress.XtraBars.BarButtonItem)e.Item).Tag;
        }
        /// <summary>
        /// Brings the chosen chart window to the front, then moves it to the oldest timestamp of
        /// the selected span's data set. Nothing happens unless the Tag holds exactly a frmChart3.
        /// </summary>
        private void ddbShowInChart_Click(object sender, EventArgs e)
        {
            if (ddbShowInChart.Tag != null && ddbShowInChart.Tag.GetType() == typeof(frmChart3))
            {
                Global.MainForm.switchToForm((frmChart3)ddbShowInChart.Tag);
                if (clbcTimeSpans.SelectedItem != null)
                {
                    CheckedListBoxItem selectedItem = (CheckedListBoxItem)clbcTimeSpans.SelectedItem;

                    string selectedItemName = selectedItem.Value.ToString();

                    if (_dataSets.ContainsKey(selectedItemName))
                    {
                        BasicTimeSpanDataSet set = (BasicTimeSpanDataSet)_dataSets[selectedItemName];

                        // Maps IntegrationMode to the code passed to jumpToTargetDate: 0→10, 1→11,
                        // 2→12, and both 3 and 4→13. Mode 5 and any other value keep -1, which
                        // selects the two-argument overload instead.
                        int targetCode = -1;
                        if (set.IntegrationMode == 0)
                        {
                            targetCode = 10;
                        }
                        else if (set.IntegrationMode == 1)
                        {
                            targetCode = 11;
                        }
                        else if (set.IntegrationMode == 2)
                        {
                            targetCode = 12;
                        }
                        else if (set.IntegrationMode == 3)
                        {
                            targetCode = 13;
                        }
                        else if (set.IntegrationMode == 4)
                        {
                            targetCode = 13;
                        }
                        else if (set.IntegrationMode == 5)
                        {
                            targetCode = -1;
                        }

                        if (targetCode != -1)
                        {
                            ((frmChart3)ddbShowInChart.Tag).jumpToTargetDate(set.OldestChartValue.TimeStamp, true, targetCode);
                        }
                        else
                        {
                            ((frmChart3)ddbShowInChart.Tag).jumpToTargetDate(set.OldestChartValue.TimeStamp, true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lets other code re-run the selection handler, which rebuilds the show-in-chart menu from
        /// the current Global.ChartScreens. Because it calls the handler directly, it does nothing
        /// while _internal is set.
        /// </summary>
        public void triggerTimeSpanFocusCheck()
        {
            clbcCycles_SelectedIndexChanged(clbcTimeSpans, new EventArgs());
        }
        #endregion
        private void bbiToggleLegend_ItemClick(object sender, ItemClickEventArgs e)
        {
            LegendVisible = !LegendVisible;
        }
        /// <summary>
        /// The setter keeps the chart legend, the toggle button's image and its caption consistent.
        /// Image index 21 goes with "VISIBLE" and index 20 with "HIDDEN".
        /// </summary>
        public bool LegendVisible
        {
            get
            {
                return this._showLegend;
            }
            set
            {
                this._showLegend = value;
                chartControl1.Legend.Visible = this._showLegend;

                if (this._showLegend)
                {
                    bbiToggleLegend.ImageIndex = 21;
                    bbiToggleLegend.LargeImageIndex = 21;
                    bbiToggleLegend.Caption = Utils.getLocalizedString("VISIBLE");
                }
                else
                {
                    bbiToggleLegend.ImageIndex = 20;
                    bbiToggleLegend.LargeImageIndex = 20;
                    bbiToggleLegend.Caption = Utils.getLocalizedString("HIDDEN");
                }
            }
        }
        /// <summary>
        /// Opens the selected span's data set in a modal frmSeriesConfig3 owned by the main form.
        /// The checked state is passed in as its visibility.
        /// </summary>
        private void bbiEditComparedSeries_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (clbcTimeSpans.SelectedItem != null)
            {
                CheckedListBoxItem item = (CheckedListBoxItem)clbcTimeSpans.SelectedItem;
                string selectedName = item.Value.ToString();
                bool visible = false;
                if (item.CheckState == CheckState.Checked)
                {
                    visible = true;
                }
                if (_dataSets.ContainsKey(selectedName))
                {
                    BasicTimeSpanDataSet set = (BasicTimeSpanDataSet)_dataSets[selectedName];

                    frmSeriesConfig3 scf = new frmSeriesConfig3(set, visible);
                    scf.StartPosition = FormStartPosition.CenterParent;
                    scf.ShowDialog(Global.MainForm);
                    if (scf.Saved)
                    {
                        // The entry is removed before Add, because Add would throw on the existing
                        // key. The chart series is rebuilt only for checked spans, by removing and
                        // re-adding it so the saved settings take effect.
                        _dataSets.Remove(selectedName);
                        _dataSets.Add(selectedName, scf.Series.Clone(true));
                        if (visible)
                        {
                            removeSeriesFromChart(selectedName);
                            addSeriesToChart(selectedName);
                        }
                        reDrawTimeSpanList();
                    }
                    // The dialog is disposed whether or not it was saved, because a form shown
                    // with ShowDialog is not disposed when it closes.
                    scf.Dispose();
                }
            }
        }
        /// <summary>
        /// Opens the series editor only after ObjectSelected has matched a chart series to a listed
        /// span, which also selected that span in the list. The synthetic event uses the button's
        /// first link, so the button must have at least one link.
        /// </summary>
        private void chartControl1_DoubleClick(object sender, EventArgs e)
        {
            if (targetCycle != null)
            {
                bbiEditComparedSeries_ItemClick(
                    sender,
                    new ItemClickEventArgs(bbiEditComparedSeries, bbiEditComparedSeries.Links[0])
                );
            }
        }

        private void clbcWatchedValues_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void clbcWatchedValues_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Maps the item codes TV, MN, MX and CN to their show flags from the item's current
            // check state. Any other value changes no flag but still refreshes the visible series.
            CheckedListBoxItem item = clbcWatchedValues.Items[e.Index];
            if (item != null)
            {
                bool isChecked = false;
                if (item.CheckState == CheckState.Checked) { isChecked = true; }

                if (item.Value.ToString() == "TV")
                {
                    _showTV = isChecked;
                }
                else if (item.Value.ToString() == "MN")
                {
                    _showMN = isChecked;
                }
                else if (item.Value.ToString() == "MX")
                {
                    _showMX = isChecked;
                }
                else if (item.Value.ToString() == "CN")
                {
                    _showCN = isChecked;
                }
                this.refreshVisibleSeries();
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// checkSelection runs first. If the unit differs from the stored cmpUnit it clears every
        /// data set, so the loop below only restamps sets that survive, meaning when the unit is
        /// unchanged. Each surviving set gets the selected unit before the series are refreshed.
        /// </summary>
        private void cmbIntegrationUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.checkSelection();
            if (_dataSets != null && _dataSets.Count > 0)
            {
                foreach (string key in _dataSets.Keys)
                {
                    BasicTimeSpanDataSet set = (BasicTimeSpanDataSet)_dataSets[key];
                    set.IntegrationUnit = Convert.ToInt32(((ComboBoxPair)cmbIntegrationUnit.SelectedItem).Value);
                }
                refreshVisibleSeries();
            }
        }
        /// <summary>
        /// Each period combo redraws the combos with its own level number, from year 4 down to week
        /// 1, then re-evaluates the selection. Day has nothing below it and only re-evaluates. All
        /// of them are skipped while _internal is set.
        /// </summary>
        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                reDrawComboBoxes(4);
                checkSelection();
            }
        }
        private void cmbQuarter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                reDrawComboBoxes(3);
                checkSelection();
            }
        }
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                reDrawComboBoxes(2);
                checkSelection();
            }
        }
        private void cmbWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                reDrawComboBoxes(1);
                checkSelection();
            }
        }
        private void cmbDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                checkSelection();
            }
        }
        /// <summary>
        /// Works out the comparison from the finest period combo that is not "-1": day beats week,
        /// week beats month, and so on. For example, a chosen year and month with week and day at
        /// "-1" give ByMonth, the month's timestamp and caption, and visible quarter and year
        /// warnings. It then decides whether loaded sets must be discarded and whether the compare
        /// button may be enabled.
        /// </summary>
        private void checkSelection()
        {
            // declare auxiliary variables:
            DateTime tstamp = new DateTime(1700, 1, 1);
            string tstring = "";
            int tcmpMode = -1;
            // These holders are object because each ends up as int -1 (no selection), string "-1"
            // or a DateTime. Int -1 and "-1" both print as "-1", so an empty combo and an explicit
            // "-1" entry are treated the same.
            object tcmp_cmpYear = -1;
            object tcmp_cmpQuarter = -1;
            object tcmp_cmpMonth = -1;
            object tcmp_cmpWeek = -1;
            object tcmp_cmpDay = -1;

            // The previous unit, mode and diagram mode are saved here before the fields are reset,
            // for the change check further down.
            int tcmpUnit = cmpUnit;
            int tcmpMode2 = cmpMode;
            int tDiagMode = -1;
            int tcmpUnit2 = -1;
            int tcmpDiagMode = cmpDiagramMode;

            // The stored fields are reset now and set again only when the data table has rows. An
            // empty result therefore leaves cmpMode and cmpUnit at -1, and the next call always
            // sees a change.
            cmpMode = tcmpMode;
            cmpUnit = tcmpUnit2;
            cmpDiagramMode = tDiagMode;
            cmpStamp = tstamp;
            cmpString = "";
            // All warning labels start hidden. The chosen level then shows the labels of every
            // coarser level.
            lblDayWarning.Visible = false;
            lblWeekWarning.Visible = false;
            lblMonthWarning.Visible = false;
            lblQuarterWarning.Visible = false;
            lblYearWarning.Visible = false;
            lblWarningMessage.Visible = false;


            // get integration mode:
            if (cmbIntegrationUnit.SelectedItem != null)
            {
                tcmpUnit2 = Convert.ToInt32(((ComboBoxPair)cmbIntegrationUnit.SelectedItem).Value);
            }
            if (cmbComparisonMode.SelectedItem != null)
            {
                tDiagMode = Convert.ToInt32(((ComboBoxPair)cmbComparisonMode.SelectedItem).Value);
            }

            // first we check the values in combo boxes:
            if (cmbYear.SelectedItem != null)
            {
                object cmpValue = ((ComboBoxPair)cmbYear.SelectedItem).Value;
                if (cmpValue.ToString() != "-1")
                {
                    tcmp_cmpYear = Convert.ToDateTime(cmpValue);
                }
                else
                {
                    tcmp_cmpYear = "-1";
                }
            }
            if (cmbQuarter.SelectedItem != null)
            {
                object cmpValue = ((ComboBoxPair)cmbQuarter.SelectedItem).Value;
                if (cmpValue.ToString() != "-1")
                {
                    tcmp_cmpQuarter = Convert.ToDateTime(cmpValue);
                }
                else
                {
                    tcmp_cmpQuarter = "-1";
                }
            }
            if (cmbMonth.SelectedItem != null)
            {
                object cmpValue = ((ComboBoxPair)cmbMonth.SelectedItem).Value;
                if (cmpValue.ToString() != "-1")
                {
                    tcmp_cmpMonth = Convert.ToDateTime(cmpValue);
                }
                else
                {
                    tcmp_cmpMonth = "-1";
                }
            }
            if (cmbWeek.SelectedItem != null)
            {
                object cmpValue = ((ComboBoxPair)cmbWeek.SelectedItem).Value;
                if (cmpValue.ToString() != "-1")
                {
                    tcmp_cmpWeek = Convert.ToDateTime(cmpValue);
                }
                else
                {
                    tcmp_cmpWeek = "-1";
                }
            }
            if (cmbDay.SelectedItem != null)
            {
                object cmpValue = ((ComboBoxPair)cmbDay.SelectedItem).Value;
                if (cmpValue.ToString() != "-1")
                {
                    tcmp_cmpDay = Convert.ToDateTime(cmpValue);
                }
                else
                {
                    tcmp_cmpDay = "-1";
                }
            }

            // check which value is set:
            if (tcmp_cmpDay.ToString() != "-1")
            {
                tcmpMode = (int)InternalComparisonMode.ByDay;
                tstamp = Convert.ToDateTime(tcmp_cmpDay);
                tstring = ((ComboBoxPair)cmbDay.SelectedItem).Text;
                lblWeekWarning.Visible = true;
                lblMonthWarning.Visible = true;
                lblQuarterWarning.Visible = true;
                lblYearWarning.Visible = true;
                lblWarningMessage.Visible = true;
            }
            else if (tcmp_cmpWeek.ToString() != "-1")
            {
                tcmpMode = (int)InternalComparisonMode.ByWeek;
                tstamp = Convert.ToDateTime(tcmp_cmpWeek);
                tstring = ((ComboBoxPair)cmbWeek.SelectedItem).Text;
                lblMonthWarning.Visible = true;
                lblQuarterWarning.Visible = true;
                lblYearWarning.Visible = true;
                lblWarningMessage.Visible = true;
            }
            else if (tcmp_cmpMonth.ToString() != "-1")
            {
                tcmpMode = (int)InternalComparisonMode.ByMonth;
                tstamp = Convert.ToDateTime(tcmp_cmpMonth);
                tstring = ((ComboBoxPair)cmbMonth.SelectedItem).Text;
                lblQuarterWarning.Visible = true;
                lblYearWarning.Visible = true;
                lblWarningMessage.Visible = true;
            }
            else if (tcmp_cmpQuarter.ToString() != "-1")
            {
                tcmpMode = (int)InternalComparisonMode.ByQuarter;
                tstamp = Convert.ToDateTime(tcmp_cmpQuarter);
                tstring = ((ComboBoxPair)cmbQuarter.SelectedItem).Text;
                lblYearWarning.Visible = true;
                lblWarningMessage.Visible = true;
            }
            else if (tcmp_cmpYear.ToString() != "-1")
            {
                tcmpMode = (int)InternalComparisonMode.ByYear;
                tstamp = Convert.ToDateTime(tcmp_cmpYear);
                tstring = ((ComboBoxPair)cmbYear.SelectedItem).Text;
            }
            else
            {
                // With no period chosen, the current time becomes the stamp and the mode is
                // NoComparison.
                tstamp = System.DateTime.Now;
                tstring = "";
                tcmpMode = (int)InternalComparisonMode.NoComparison;
            }

            // check if integration options are still valid:
            if (tcmpMode != tcmpMode2 || tcmpUnit2 != tcmpUnit || tDiagMode != tcmpDiagMode)
            {
                if (_dataSets != null)
                {
                    // The keys are copied first, because removing entries while enumerating
                    // _dataSets.Keys would invalidate that enumeration.
                    Hashtable keysCopy = new Hashtable();
                    foreach (string key in _dataSets.Keys)
                    {
                        keysCopy.Add(key, key);
                    }
                    if (keysCopy.Count > 0)
                    {
                        refreshVisibleSeries();
                    }
                    foreach (string key in keysCopy.Keys)
                    {
                        removeSeriesFromChart(key);
                        _dataSets.Remove(key);
                    }
                    keysCopy.Clear();
                    keysCopy = null;
                    // then, clear the grid:
                    if (gcData.DataSource != null && gcData.DataSource.GetType() == typeof(DataTable))
                    {
                        DataTable table = (DataTable)gcData.DataSource;
                        table.Rows.Clear();
                    }
                    reDrawTimeSpanList();
                }
            }

            // now make the data table for the selection:
            DataTable dt = createDataSource(tstamp, tcmpMode, tcmpUnit2);
            if(dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // The combination is rejected when there is no integration with a comparison
                    // by nothing, year, quarter or month, or when mode + 1 is below the unit
                    // value. For example, mode 1 with unit 3 gives 2 < 3, which is rejected.
                    if (
                        (
                            tcmpUnit2 == (int)CycleIntegrationMode.NoIntegration &&
                            (
                                tcmpMode == (int)InternalComparisonMode.NoComparison ||
                                tcmpMode == (int)InternalComparisonMode.ByYear ||
                                tcmpMode == (int)InternalComparisonMode.ByQuarter ||
                                tcmpMode == (int)InternalComparisonMode.ByMonth
                            )
                        )
                        ||
                        (
                            (((int)tcmpMode) + 1 < tcmpUnit2)
                        )
                    )
                    {
                        // incompatible comparison mode against integration unit,
                        // stop user from setting new values
                        this.cmpMode = tcmpMode;
                        // The selection is stored even when rejected, so later change checks
                        // compare against it. Only the compare button is disabled and the row
                        // count is marked INVALID.
                        this.cmpUnit = tcmpUnit2;
                        this.cmpDiagramMode = tDiagMode;
                        this.cmpStamp = tstamp;
                        this.cmpString = tstring;
                        this.sbtCompareTimeSpan.Enabled = false;
                        this.lblRowCount.Text = dt.Rows.Count.ToString() + " (" + Utils.getLocalizedString("INVALID") + ")";
                        // The first and last rows' RES_TIMESTAMP are shown as earliest and latest,
                        // so the labels depend on createDataSource returning rows in time order.
                        this.lblEarliestDate.Text = Convert.ToDateTime(dt.Rows[0]["RES_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(dt.Rows[0]["RES_TIMESTAMP"]).ToShortTimeString();
                        this.lblLatestDate.Text = Convert.ToDateTime(dt.Rows[dt.Rows.Count - 1]["RES_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(dt.Rows[dt.Rows.Count - 1]["RES_TIMESTAMP"]).ToShortTimeString();
                    }
                    else
                    {
                        // compatible comparison mode against integration unit,
                        // allow user to add new tables                        
                        this.cmpMode = tcmpMode;
                        this.cmpUnit = tcmpUnit2;
                        this.cmpDiagramMode = tDiagMode;
                        this.cmpStamp = tstamp;
                        this.cmpString = tstring;
                        // This is the only path that enables the compare button, and only for a
                        // non-empty, compatible selection.
                        this.sbtCompareTimeSpan.Enabled = true;
                        this.lblRowCount.Text = dt.Rows.Count.ToString();
                        this.lblEarliestDate.Text = Convert.ToDateTime(dt.Rows[0]["RES_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(dt.Rows[0]["RES_TIMESTAMP"]).ToShortTimeString();
                        this.lblLatestDate.Text = Convert.ToDateTime(dt.Rows[dt.Rows.Count - 1]["RES_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(dt.Rows[dt.Rows.Count - 1]["RES_TIMESTAMP"]).ToShortTimeString();
                    }
                }
                else
                {
                    this.sbtCompareTimeSpan.Enabled = false;
                    this.lblRowCount.Text = "0";
                    this.lblEarliestDate.Text = "n/a";
                    this.lblLatestDate.Text = "n/a";
                }
            }
            else
            {
                this.sbtCompareTimeSpan.Enabled = false;
                this.lblRowCount.Text = "0";
                this.lblEarliestDate.Text = "n/a";
                this.lblLatestDate.Text = "n/a";
            }
        }
        #endregion
    }
}
