/*
 * Handles the chart, list and ribbon events of the CHP plant analysis form. These events cover
 * picking a compared series or axis on the chart, editing or removing series, toggling the legend
 * and watched values, and choosing the period to analyse. State is shared through fields:
 * targetAxis and targetCycle are set when a chart object is selected and read on double click, and
 * _dataSets holds the compared data sets keyed by the list item's Value text. cmpMode, cmpUnit,
 * cmpDiagramMode, cmpStamp and cmpString hold the period setting that checkSelection last
 * accepted. The _internal flag, set while clbcCycles_SelectedIndexChanged runs, makes that handler
 * and the period combo box handlers skip their work. Selection changes end by pushing the
 * rbpComparator page to an MDI parent of type frmMain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using System.Drawing.Drawing2D;


using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Exposes the form's ribbon control to code outside the form.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl HostedRibbon { get { return ribbon; } }

        /// <summary>
        /// Removes the selected series from the comparison. It unchecks the item, drops its data
        /// set, and takes the series off the chart only if _visibleSeries holds its key. All three
        /// lookups use the item's Value text as the key, so that text must match the keys used when
        /// the series was added.
        /// </summary>
        private void bbiRemoveSeriesFromComparison_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (clbcChpPlantData.SelectedItem != null)
            {
                DevExpress.XtraEditors.Controls.CheckedListBoxItem cliBufferItem = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)clbcChpPlantData.SelectedItem;
                if (cliBufferItem.CheckState == CheckState.Checked)
                {
                    cliBufferItem.CheckState = CheckState.Unchecked;
                }
                if (_dataSets.ContainsKey(cliBufferItem.Value.ToString()))
                {
                    _dataSets.Remove(cliBufferItem.Value.ToString());
                }
                if (_visibleSeries.ContainsKey(cliBufferItem.Value.ToString()))
                {
                    removeSeriesFromChart(cliBufferItem.Value.ToString());
                }
                // The list and the visible series are rebuilt only after the data set is gone from
                // _dataSets.
                reDrawChpPlantDataList();
                refreshVisibleSeries();
            }
        }

        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Keeps the pressed button in a form field for other handlers of this form.
            _lastMouseButton = e.Button;
        }

        private void chartControl1_ObjectSelected(object sender, HotTrackEventArgs e)
        {
            // All three targets are cleared on every selection, so a double click acts only on
            // what the latest selection hit. The date goes back to the same 1700-01-01 placeholder
            // that checkSelection uses for "no date".
            targetAxis = null;
            targetCycle = null;
            targetDate = new DateTime(1700, 1, 1);

            // The exact type is compared, so subclasses of SecondaryAxisY or Series are not
            // matched here.
            if (e.Object.GetType() == typeof(SecondaryAxisY))
            {
                foreach (TreeListNode buffer in trlDefinedScales.Nodes)
                {
                    SecondaryAxisY check = (SecondaryAxisY)e.Object;
                    // targetAxis is assigned inside the loop. If trlDefinedScales has no nodes, it
                    // stays null and a later double click does not open the axis editor.
                    targetAxis = check;
                    if (buffer["tlcAxisID"].ToString() == check.Name)
                    {
                        trlDefinedScales.FocusedNode = buffer;
                        break;
                    }
                }
            }
            else if (e.Object.GetType() == typeof(Series))
            {
                Series check = (Series)e.Object;
                // The series name is the list key plus three trailing characters, which are cut
                // off here. For example, a name of "key123" gives "key", which is then matched
                // against each list item's Value text.
                String tester = check.Name.Substring(0, check.Name.Length - 3);
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem buffer in clbcChpPlantData.Items)
                {
                    if (buffer.Value.ToString() == tester)
                    {
                        clbcChpPlantData.SelectedItem = buffer;
                        // targetCycle is set only when a list item matches, and it is what
                        // chartControl1_DoubleClick checks before opening the series editor.
                        targetCycle = tester;
                        break;
                    }
                }
            }
        }

        private void trlDefinedScales_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (trlDefinedScales.Selection != null)
            {
                if (trlDefinedScales.Selection.Count > 0)
                {
                    // The caption shows the focused node's tlcAxisCaption. The remove decision
                    // below instead reads the first column of the first selected node.
                    rpgAxis.Text = HazelnutLib2.Utils.getLocalizedString("SCALES") + " [" + trlDefinedScales.FocusedNode["tlcAxisCaption"] + "]";
                    // Only axes whose first column starts with "SCALE_CUSTOM" can be removed; any
                    // selected axis can be edited.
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
            // Runs on every path so the main window's ribbon reflects the new button states.
            updateParentRibbon();
        }

        private void updateParentRibbon()
        {
            // Does nothing when the form has no MDI parent or when the parent is of any type other
            // than exactly frmMain.
            if (MdiParent != null)
            {
                if (MdiParent.GetType() == typeof(frmMain))
                {
                    ((frmMain)MdiParent).updateRibbon(rbpComparator);
                }
            }
        }


        /// <summary>
        /// Syncs the rest of the form with the selected compared series. It mirrors the selection
        /// into lbcComparedChpPlantData, sets the captions and edit/remove buttons, and rebuilds
        /// the "show in chart" drop-down from the open chart screens.
        /// </summary>
        private void clbcCycles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                // The guard makes any selection event raised by the changes below, which leads
                // back here, return at once.
                _internal = true;

                if (clbcChpPlantData.SelectedItem != null)
                {
                    DevExpress.XtraEditors.Controls.CheckedListBoxItem sender2 = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)clbcChpPlantData.SelectedItem;
                    foreach (ComboBoxPair pair in lbcComparedChpPlantData.Items)
                    {
                        // Finds the entry of the second compared-data list that carries the same
                        // Value as the selected checked item.
                        if (pair.Value == sender2.Value)
                        {
                            lbcComparedChpPlantData.SelectedItem = pair;
                            break;
                        }
                    }
                    rpgAnalysis.Text = HazelnutLib2.Utils.getLocalizedString("TIMESPAN_ANALYSIS") + " [" + sender2.Description + "]";

                    bbiEditComparedSeries.Enabled = true;
                    sbtEditComparedChpPlantData.Enabled = true;
                    sbtEditComparedChpPlantData2.Enabled = true;
                    bbiRemoveSeriesFromComparison.Enabled = true;
                    sbtRemoveComparedChpPlantData.Enabled = true;
                    sbtRemoveComparedChpPlantData2.Enabled = true;

                    // The "show in chart" drop-down is rebuilt only when a data set exists for the
                    // key; otherwise it keeps its previous items and state.
                    if (_dataSets.ContainsKey(sender2.Value.ToString()))
                    {
                        BasicChpPlantDataSet testSet = (BasicChpPlantDataSet)_dataSets[sender2.Value.ToString()];
                        // The previously chosen chart window is remembered so it can stay selected
                        // if it is still offered after the rebuild.
                        frmChart3 targetChartWindow = null;
                        if (ddbShowInChart.Tag != null)
                        {
                            if (ddbShowInChart.Tag.GetType() == typeof(frmChart3))
                            {
                                targetChartWindow = (frmChart3)ddbShowInChart.Tag;
                            }
                        }


                        pumShowInChart.ItemLinks.Clear();
                        ddbShowInChart.Enabled = true;

                        if (Global.ChartScreens != null)
                        {
                            foreach (frmChart3 buffer in Global.ChartScreens)
                            {
                                // A chart screen is offered only if it reports the signal as
                                // visible at the data set's oldest timestamp. The signal key has
                                // the form "[ANY]_" followed by group, position, source, server,
                                // instance, database and the Windows-authentication value, each
                                // separated by "_".
                                if (buffer.checkSignalVisibility(testSet.OldestChartValue.TimeStamp, "[ANY]_" + testSet.Group.ToString() + "_" + testSet.Position.ToString() + "_" + testSet.Source.ToString()
                                                                                                 + "_" + testSet.Server + "_" + testSet.Instance + "_" + testSet.Database + "_" + testSet.WindowsAuthentication.ToString(), 0))
                                {
                                    DevExpress.XtraBars.BarButtonItem buffer2 = new DevExpress.XtraBars.BarButtonItem(pumShowInChart.Manager, Utils.getLocalizedCapitalizedString("SHOW_IN") + ": " + buffer.Text);
                                    buffer2.Tag = buffer;
                                    // Choosing an entry only sets the drop-down's target; the jump
                                    // itself happens in ddbShowInChart_Click.
                                    buffer2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiShowInChart_ItemClick);
                                    pumShowInChart.ItemLinks.Add(buffer2);
                                }
                            }
                        }

                        // doIt becomes true when the earlier target window is among the rebuilt
                        // entries. Otherwise the first entry is taken, or the button is disabled
                        // when no chart screen qualifies.
                        bool doIt = false;
                        if (targetChartWindow != null)
                        {
                            if (pumShowInChart.ItemLinks.Count > 0)
                            {
                                foreach (DevExpress.XtraBars.BarButtonItemLink wayPoint in pumShowInChart.ItemLinks)
                                {
                                    if (wayPoint.Item.Tag == targetChartWindow)
                                    {
                                        ddbShowInChart.Text = wayPoint.Item.Caption;
                                        ddbShowInChart.Tag = wayPoint.Item.Tag;
                                        doIt = true;
                                        break;
                                    }
                                }
                            }
                        }

                        if (!doIt)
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
                                ddbShowInChart.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    rpgAnalysis.Text = HazelnutLib2.Utils.getLocalizedString("TIMESPAN_ANALYSIS");
                    bbiEditComparedSeries.Enabled = false;
                    sbtEditComparedChpPlantData.Enabled = false;
                    sbtEditComparedChpPlantData2.Enabled = false;
                    bbiRemoveSeriesFromComparison.Enabled = false;
                    sbtRemoveComparedChpPlantData.Enabled = false;
                    sbtRemoveComparedChpPlantData2.Enabled = false;

                    ddbShowInChart.Enabled = false;
                }

                updateParentRibbon();

                // Not reset in a finally block, so the flag is cleared only when the handler runs
                // to its end.
                _internal = false;
            }
        }

        /// <summary>
        /// Stores the picked chart window and its caption as the drop-down's current target.
        /// </summary>
        private void bbiShowInChart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ddbShowInChart.Text = ((DevExpress.XtraBars.BarButtonItem)e.Item).Caption;
            ddbShowInChart.Tag= ((DevExpress.XtraBars.BarButtonItem)e.Item).Tag;
        }

        /// <summary>
        /// Switches to the chosen chart window and jumps it to the oldest timestamp of the selected
        /// data set.
        /// </summary>
        private void ddbShowInChart_Click(object sender, EventArgs e)
        {
            if (ddbShowInChart.Tag != null)
            {
                if (ddbShowInChart.Tag.GetType() == typeof(frmChart3))
                {
                    Global.MainForm.switchToForm((frmChart3)ddbShowInChart.Tag);
                    if (clbcChpPlantData.SelectedItem != null)
                    {
                        DevExpress.XtraEditors.Controls.CheckedListBoxItem cliBufferItem = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)clbcChpPlantData.SelectedItem;
                        String bufferKey = cliBufferItem.Value.ToString();
                        if (_dataSets.ContainsKey(bufferKey))
                        {
                            BasicChpPlantDataSet targetSet = (BasicChpPlantDataSet)_dataSets[bufferKey];

                            // Integration modes 0 to 4 map to chart modes 10, 11, 12, 13 and 13.
                            // Mode 5, or any other value, leaves -1, and then the overload without
                            // a mode is called.
                            int newMode = -1;

                            if (targetSet.IntegrationMode == 0)
                            {
                                newMode = 10;
                            }
                            else if (targetSet.IntegrationMode == 1)
                            {
                                newMode = 11;
                            }
                            else if (targetSet.IntegrationMode == 2)
                            {
                                newMode = 12;
                            }
                            else if (targetSet.IntegrationMode == 3)
                            {
                                newMode = 13;
                            }
                            else if (targetSet.IntegrationMode == 4)
                            {
                                newMode = 13;
                            }
                            else if (targetSet.IntegrationMode == 5)
                            {
                                newMode = -1;
                            }

                            if (newMode != -1)
                            {
                                ((frmChart3)ddbShowInChart.Tag).jumpToTargetDate(targetSet.OldestChartValue.TimeStamp, true, newMode);
                            }
                            else
                            {
                                ((frmChart3)ddbShowInChart.Tag).jumpToTargetDate(targetSet.OldestChartValue.TimeStamp, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets other code rerun the selection handler for the current list item, for example to
        /// rebuild the chart drop-down. It is skipped while _internal is set, just like the event
        /// itself.
        /// </summary>
        public void triggerChpPlantDataFocusCheck()
        {
            clbcCycles_SelectedIndexChanged(clbcChpPlantData, new EventArgs());
        }

        private void bbiToggleLegend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LegendVisible = !LegendVisible;
        }

        /// <summary>
        /// Setting the value keeps the field, the chart legend and the toggle button's image and
        /// caption in step.
        /// </summary>
        public bool LegendVisible
        {
            get
            {
                return _showLegend;
            }
            set
            {
                _showLegend = value;
                chartControl1.Legend.Visible = _showLegend;
                if (_showLegend)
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
        /// Opens the series settings dialog for the selected data set. If the user saved, the
        /// stored set is replaced with a deep clone of the dialog's series.
        /// </summary>
        private void bbiEditComparedSeries_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (clbcChpPlantData.SelectedItem != null)
            {
                DevExpress.XtraEditors.Controls.CheckedListBoxItem cliBufferItem = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)clbcChpPlantData.SelectedItem;
                String bufferKey = cliBufferItem.Value.ToString();

                // Visibility is taken from the item's check state rather than from _visibleSeries.
                bool testIsVisible = false;
                if (cliBufferItem.CheckState == CheckState.Checked)
                {
                    testIsVisible = true;
                }

                if (_dataSets.ContainsKey(bufferKey))
                {
                    BasicChpPlantDataSet testSet = (BasicChpPlantDataSet)_dataSets[bufferKey];
                    frmSeriesConfigCHP buffer = new frmSeriesConfigCHP(testSet, testIsVisible);
                    buffer.StartPosition = FormStartPosition.CenterParent;
                    buffer.ShowDialog(Global.MainForm);
                    if (buffer.Saved)
                    {
                        // The old entry is removed first because Add throws on a key that is
                        // already present.
                        _dataSets.Remove(bufferKey);
                        _dataSets.Add(bufferKey, buffer.Series.Clone(true));

                        // A visible series is removed and added again so the chart is redrawn from
                        // the replaced data set.
                        if (testIsVisible)
                        {
                            removeSeriesFromChart(bufferKey);
                            addSeriesToChart(bufferKey);
                        }
                        reDrawChpPlantDataList();
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    buffer.Dispose();
                }
            }
        }

        /// <summary>
        /// A series hit takes precedence over an axis hit; both are set by
        /// chartControl1_ObjectSelected. The series path builds its event args from the first link
        /// of bbiEditComparedSeries, so that button needs at least one link.
        /// </summary>
        private void chartControl1_DoubleClick(object sender, EventArgs e)
        {
            if (targetCycle != null)
            {
                bbiEditComparedSeries_ItemClick(sender, new DevExpress.XtraBars.ItemClickEventArgs(bbiEditComparedSeries, bbiEditComparedSeries.Links[0]));
            }
            else if (targetAxis != null)
            {
                doEditAxis();
            }
        }

        private void clbcWatchedValues_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the toggled item's code to one of the eight _show flags and then refreshes the
        /// visible series. Any other code changes no flag but still triggers the refresh.
        /// </summary>
        private void clbcWatchedValues_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            DevExpress.XtraEditors.Controls.CheckedListBoxItem buffer;
            buffer = clbcWatchedValues.Items[e.Index];
            if (buffer != null)
            {
                bool state = false;
                if(buffer.CheckState == CheckState.Checked) {
                    state = true;
                }

                if (buffer.Value.ToString() == "TV")
                {
                    _showTV = state;
                }
                else if (buffer.Value.ToString() == "MN")
                {
                    _showMN = state;
                }
                else if (buffer.Value.ToString() == "MX")
                {
                    _showMX = state;
                }
                else if (buffer.Value.ToString() == "CN")
                {
                    _showCN = state;
                }
                else if (buffer.Value.ToString() == "EE")
                {
                    _showEE = state;
                }
                else if (buffer.Value.ToString() == "IO")
                {
                    _showIO = state;
                }
                else if (buffer.Value.ToString() == "ES")
                {
                    _showES = state;
                }
                else if (buffer.Value.ToString() == "EP")
                {
                    _showEP = state;
                }
                refreshVisibleSeries();
            }
        }

        private void cmbIntegrationUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // checkSelection runs first. If the unit differs from the stored cmpUnit, it removes
            // every data set, Count is then 0, and the loop below is skipped.
            checkSelection();
            if (_dataSets != null)
            {
                if (_dataSets.Count > 0)
                {
                    foreach (String key in _dataSets.Keys)
                    {
                        BasicChpPlantDataSet buffer = (BasicChpPlantDataSet)_dataSets[key];
                        // Every remaining data set gets the same unit, read from the combo box on
                        // each pass.
                        buffer.IntegrationUnit = Convert.ToInt32(((ComboBoxPair)cmbIntegrationUnit.SelectedItem).Value);
                    }
                    refreshVisibleSeries();
                }
            }
        }

        /// <summary>
        /// Each period combo box passes its level to reDrawComboBoxes: year 4, quarter 3, month 2,
        /// week 1. These match the mode numbers that checkSelection assigns. Day has no finer
        /// level, so it only rechecks.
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
        /// Derives the comparison period from the finest chosen combo box, resets the compared
        /// series when mode, unit or diagram mode changed, and loads the matching data to update
        /// the row count, date labels and compare button.
        /// </summary>
        private void checkSelection()
        {
            DateTime testingDate = new DateTime(1700, 1, 1);
            string testingCaption = "";
            int testingUnit = -1;
            int oldUnit = cmpUnit;
            int testingMode = -1;
            int oldMode = cmpMode;
            int testingDiagramMode = -1;
            int oldDiagramMode = cmpDiagramMode;
            object testYear = -1;
            object testQuarter = -1;
            object testMonth = -1;
            object testWeek = -1;
            object testDay = -1;

            // The stored values are reset to -1, the 1700 date and "" before anything is tested.
            // Every path that finds no rows leaves them that way, so the next call treats any mode
            // as changed.
            cmpMode = testingMode;
            cmpUnit = testingUnit;
            cmpDiagramMode = testingDiagramMode;
            cmpStamp = testingDate;
            cmpString = "";

            lblDayWarning.Visible = false;
            lblWeekWarning.Visible = false;
            lblMonthWarning.Visible = false;
            lblQuarterWarning.Visible = false;
            lblYearWarning.Visible = false;
            lblWarningMessage.Visible = false;

            if (cmbIntegrationUnit.SelectedItem != null)
            {
                testingUnit = Convert.ToInt32(((ComboBoxPair)cmbIntegrationUnit.SelectedItem).Value);
            }

            if (cmbComparisonMode.SelectedItem != null)
            {
                testingDiagramMode = Convert.ToInt32(((ComboBoxPair)cmbComparisonMode.SelectedItem).Value);
            }

            if (cmbYear.SelectedItem != null)
            {
                object buffer = ((ComboBoxPair)cmbYear.SelectedItem).Value;
                // A Value of "-1" marks the "none" entry. The test variables are objects so they
                // can hold either a DateTime or that marker; an unselected combo box keeps the int
                // -1, whose text is also "-1".
                if (buffer.ToString() != "-1")
                {
                    testYear = Convert.ToDateTime(buffer);
                }
                else
                {
                    testYear = "-1";
                }
            }
            if (cmbQuarter.SelectedItem != null)
            {
                object buffer = ((ComboBoxPair)cmbQuarter.SelectedItem).Value;
                if (buffer.ToString() != "-1")
                {
                    testQuarter = Convert.ToDateTime(buffer);
                }
                else
                {
                    testQuarter = "-1";
                }
            }
            if (cmbMonth.SelectedItem != null)
            {
                object buffer = ((ComboBoxPair)cmbMonth.SelectedItem).Value;
                if (buffer.ToString() != "-1")
                {
                    testMonth = Convert.ToDateTime(buffer);
                }
                else
                {
                    testMonth = "-1";
                }
            }
            if (cmbWeek.SelectedItem != null)
            {
                object buffer = ((ComboBoxPair)cmbWeek.SelectedItem).Value;
                if (buffer.ToString() != "-1")
                {
                    testWeek = Convert.ToDateTime(buffer);
                }
                else
                {
                    testWeek = "-1";
                }
            }
            if (cmbDay.SelectedItem != null)
            {
                object buffer = ((ComboBoxPair)cmbDay.SelectedItem).Value;
                if (buffer.ToString() != "-1")
                {
                    testDay = Convert.ToDateTime(buffer);
                }
                else
                {
                    testDay = "-1";
                }
            }
            // The finest chosen level wins, and warnings are shown on every coarser level. For
            // example, with year and month chosen but week and day at "-1", the mode is 2 with the
            // month's date, and the quarter and year warnings appear.
            if (testDay.ToString() != "-1")
            {    
                testingMode = 0;
                testingDate = Convert.ToDateTime(testDay);
                testingCaption = ((ComboBoxPair)cmbDay.SelectedItem).Text;
                lblWeekWarning.Visible = true;
                lblMonthWarning.Visible = true;
                lblQuarterWarning.Visible = true;
                lblYearWarning.Visible = true;
                lblWarningMessage.Visible = true;
            }
            else if (testWeek.ToString() != "-1")
            {
                testingMode = 1;
                testingDate = Convert.ToDateTime(testWeek);
                testingCaption = ((ComboBoxPair)cmbWeek.SelectedItem).Text;
                lblMonthWarning.Visible = true;
                lblQuarterWarning.Visible = true;
                lblYearWarning.Visible = true;
                lblWarningMessage.Visible = true;
            }
            else if (testMonth.ToString() != "-1")
            {
                testingMode = 2;
                testingDate = Convert.ToDateTime(testMonth);
                testingCaption = ((ComboBoxPair)cmbMonth.SelectedItem).Text;
                lblQuarterWarning.Visible = true;
                lblYearWarning.Visible = true;
                lblWarningMessage.Visible = true;
            }
            else if (testQuarter.ToString() != "-1")
            {
                testingMode = 3;
                testingDate = Convert.ToDateTime(testQuarter);
                testingCaption = ((ComboBoxPair)cmbQuarter.SelectedItem).Text;
                lblYearWarning.Visible = true;
                lblWarningMessage.Visible = true;
            }
            else if (testYear.ToString() != "-1")
            {
                testingMode = 4;
                testingDate = Convert.ToDateTime(testYear);
                testingCaption = ((ComboBoxPair)cmbYear.SelectedItem).Text;
            }
            else
            {
                // With no period chosen at all, the mode is 5 and the current time is used.
                testingDate = DateTime.Now;
                testingCaption = "";
                testingMode = 5;
            }

            // A change in mode, unit or diagram mode invalidates every compared series, so all are
            // removed from the chart and from _dataSets, and the grid rows are cleared.
            if (oldMode != testingMode || oldUnit != testingUnit || oldDiagramMode != testingDiagramMode)
            {
                if (_dataSets != null)
                {
                    // The keys are copied first because removing entries from _dataSets while
                    // enumerating its Keys would throw.
                    Hashtable selectedKeys = new Hashtable();
                    foreach (String currentKey in _dataSets.Keys)
                    {
                        selectedKeys.Add(currentKey, currentKey);
                    }
                    if (selectedKeys.Count > 0)
                    {
                        refreshVisibleSeries();
                    }
                    foreach (String currentKey in selectedKeys.Keys)
                    {
                        removeSeriesFromChart(currentKey);
                        _dataSets.Remove(currentKey);
                    }
                    selectedKeys.Clear();
                    selectedKeys = null;
                    if (gcData.DataSource != null)
                    {
                        if (gcData.DataSource.GetType() == typeof(DataTable))
                        {
                            DataTable buffer = (DataTable)gcData.DataSource;
                            buffer.Rows.Clear();
                        }
                    }
                    reDrawChpPlantDataList();
                }
            }

            // The data source is loaded on every call, whether or not anything changed.
            DataTable testing = createDataSource(testingDate, testingMode, testingUnit);

            if (testing != null)
            {
                if (testing.Rows.Count > 0)
                {
                    // && binds tighter than ||, so this reads (unit 0 with mode 2 to 5) or (mode +
                    // 1 < unit). For example, mode 2 with unit 4 gives 3 < 4, which is invalid.
                    // Mode 4 with unit 4 gives 5 < 4, which is valid unless the unit is 0.
                    if (testingUnit == 0 && (testingMode == 5 || testingMode == 4 || testingMode == 3 || testingMode == 2) || testingMode + 1  < testingUnit)
                    {
                        // An invalid combination is still stored as the current setting, but the
                        // compare button is disabled and the row count is marked as invalid.
                        cmpMode = testingMode;
                        cmpUnit = testingUnit;
                        cmpDiagramMode = testingDiagramMode;
                        cmpStamp = testingDate;
                        cmpString = testingCaption;

                        sbtCompareChpPlantData.Enabled = false;
                        lblRowCount.Text = testing.Rows.Count.ToString() + " (" + Utils.getLocalizedString("INVALID") + ")";
                        // The first and last rows are shown as earliest and latest. This holds
                        // only if createDataSource returns the rows ordered by RES_TIMESTAMP, and
                        // the table has at least one row here.
                        lblEarliestDate.Text = Convert.ToDateTime(testing.Rows[0]["RES_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(testing.Rows[0]["RES_TIMESTAMP"]).ToShortTimeString();
                        lblLatestDate.Text = Convert.ToDateTime(testing.Rows[testing.Rows.Count - 1]["RES_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(testing.Rows[testing.Rows.Count - 1]["RES_TIMESTAMP"]).ToShortTimeString();
                        return;
                    }
                    else
                    {
                        cmpMode = testingMode;
                        cmpUnit = testingUnit;
                        cmpDiagramMode = testingDiagramMode;
                        cmpStamp = testingDate;
                        cmpString = testingCaption;

                        sbtCompareChpPlantData.Enabled = true;
                        lblRowCount.Text = testing.Rows.Count.ToString();
                        lblEarliestDate.Text = Convert.ToDateTime(testing.Rows[0]["RES_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(testing.Rows[0]["RES_TIMESTAMP"]).ToShortTimeString();
                        lblLatestDate.Text = Convert.ToDateTime(testing.Rows[testing.Rows.Count - 1]["RES_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(testing.Rows[testing.Rows.Count - 1]["RES_TIMESTAMP"]).ToShortTimeString();
                        return;
                    }
                }
                else
                {
                    // With no rows, the stored setting keeps its reset values from the start of
                    // the method.
                    sbtCompareChpPlantData.Enabled = false;
                    lblRowCount.Text = "0";
                    lblEarliestDate.Text = "n/a";
                    lblLatestDate.Text = "n/a";
                    return;
                }
            }
            else
            {
                sbtCompareChpPlantData.Enabled = false;
                lblRowCount.Text = "0";
                lblEarliestDate.Text = "n/a";
                lblLatestDate.Text = "n/a";
            }
        }
    }
}
