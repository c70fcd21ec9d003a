/*
 * Lets the user edit, show, hide and relabel chart series listed in the trlAvailableData tree, and
 * finds which chart element a click hit. Each series is identified by a key built from the node's
 * signal id, group, position, source and database id, joined with underscores. That key indexes
 * _dataSets and is compared with the chart series name. Every change is written to three places:
 * the BasicDataChartSet object, the tree node's cells (value plus localized YES/NO text), and the
 * chart, through addSeriesToChart, removeSeriesFromChart or updateSeriesLabel. The file also
 * handles form closing and widens each visible series' stored oldest and newest values from the
 * database.
 */
namespace DorveVio {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using HazelnutLib2;
    using System.Runtime.InteropServices;

    public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Opens one frmSeriesConfig dialog for the focused series and keeps reusing it while the
        /// user moves forward or backward through the list. Each loop pass shows the dialog, reads
        /// back its Navigating, Forward, Backward and Saved flags, and applies any saved settings
        /// before moving on. The dialog is disposed only on the pass where navigation ends, so it
        /// has to survive across passes.
        /// </summary>
        private void doEditSeries() {
            try {
                if (trlAvailableData.FocusedNode != null) {
                    // The key is made of signal id, group, position and source taken from the
                    // focused node, and the database id taken from the first selected node; for
                    // example 7, 2, 3, 1 and "A" give "7_2_3_1_A".
                    string tmpFocusedUniqueSignal = Convert.ToString(trlAvailableData.FocusedNode["tlcSignalId"]) + "_" + Convert.ToString(trlAvailableData.FocusedNode["tlcGroup"]) + "_" + Convert.ToString(trlAvailableData.FocusedNode["tlcPosition"]) + "_" + Convert.ToString(trlAvailableData.FocusedNode["tlcSource"]) + "_" + Convert.ToString(trlAvailableData.Selection[0]["tlcDatabaseIdString"]);

                    // Automatic mode is switched off while the dialog is up and is put back to its
                    // saved value after each dialog closes.
                    bool tmpTimerState = _autoMode;
                    _autoMode = false;

                    // From here on this holds a visible index. On the first pass it is seeded from
                    // the focused node's visible index, and every later step is resolved through GetNodeByVisibleIndex.
                    int tmpFocusedNodeId = trlAvailableData.GetVisibleIndexByNode(trlAvailableData.FocusedNode);

                    // The dialog receives the node's series object, its current visibility and the
                    // shared scale table, so it can offer the defined axes.
                    frmSeriesConfig frmSeriesConfig = new frmSeriesConfig((HazelnutLib2.BasicDataChartSet) trlAvailableData.FocusedNode["tlcSeriesObject"], (Boolean) trlAvailableData.FocusedNode["tlcVisible"], _definedScales);
                    frmSeriesConfig.StartPosition = FormStartPosition.CenterParent;
                    Boolean tmpCanNavigate = true;
                    // Browsing between series is offered only when the tree has at least two
                    // top-level nodes.
                    if (trlAvailableData.Nodes.Count <= 1) {
                        tmpCanNavigate = false;
                    }
                    frmSeriesConfig.CanNavigate = tmpCanNavigate;
                    Boolean tmpStillNavigating = true;
                    Boolean tmpForward = false, tmpBackward = false;

                    // The first pass shows the series the dialog was built with; reInit is needed
                    // only for later passes.
                    Boolean tmpFirstRunExecuted = true;
                    while (tmpStillNavigating) {
                        if (tmpFirstRunExecuted) {
                            tmpFirstRunExecuted = false;
                        } else {
                            // The upper bound is the top-level node count, which is the wrap limit
                            // for both directions.
                            int tmpMaxNodeId = trlAvailableData.Nodes.Count - 1;
                            int tmpTargetNodeId = tmpFocusedNodeId;

                            // Navigation wraps around. With 5 top-level nodes the maximum is 4, so
                            // going forward from 4 gives 5, which resets to 0, and going backward
                            // from 0 gives -1, which jumps to 4. If neither flag is set, the same
                            // index is shown again.
                            if (tmpForward) {
                                tmpFocusedNodeId++;
                                tmpTargetNodeId = tmpFocusedNodeId;
                                if (tmpFocusedNodeId > tmpMaxNodeId) {
                                    tmpTargetNodeId = 0;
                                    tmpFocusedNodeId = 0;
                                }
                            } else if (tmpBackward) {
                                tmpFocusedNodeId--;
                                tmpTargetNodeId = tmpFocusedNodeId;
                                if (tmpTargetNodeId < 0) {
                                    tmpTargetNodeId = tmpMaxNodeId;
                                    tmpFocusedNodeId = tmpMaxNodeId;
                                }
                            }

                            // The tree focus moves along with the dialog, so the Saved branch
                            // below writes into the node that is being edited.
                            trlAvailableData.SetFocusedNode(trlAvailableData.GetNodeByVisibleIndex(tmpTargetNodeId));

                            // reInit loads the next node's series object and visibility into the
                            // existing dialog instead of creating a new form.
                            frmSeriesConfig.reInit((HazelnutLib2.BasicDataChartSet) trlAvailableData.GetNodeByVisibleIndex(tmpTargetNodeId)["tlcSeriesObject"], (Boolean) trlAvailableData.GetNodeByVisibleIndex(tmpTargetNodeId)["tlcVisible"]);
                        }
                        // Modal call; the loop continues only after the user closes or navigates
                        // away from the dialog.
                        frmSeriesConfig.ShowDialog(this);

                        _autoMode = tmpTimerState;

                        // These flags decide whether the loop runs again and in which direction.
                        tmpStillNavigating = frmSeriesConfig.Navigating;
                        tmpForward = frmSeriesConfig.Forward;
                        tmpBackward = frmSeriesConfig.Backward;

                        // Edits are applied only when the dialog reports Saved; navigating without
                        // saving leaves the series unchanged.
                        if (frmSeriesConfig.Saved) {

                            string tmpUniqueSignal = frmSeriesConfig.FocusedUniqueSignal;

                            // At this point tlcVisible still holds the old visibility. A series
                            // that is currently shown is therefore removed first and re-added
                            // further down with its new settings, so the chart never keeps the old
                            // style.
                            if ((Boolean) trlAvailableData.FocusedNode["tlcVisible"]) {
                                removeSeriesFromChart(tmpUniqueSignal);
                            }

                            // The dialog's FocusedUniqueSignal selects the stored data set. Each
                            // edited property is copied into it and mirrored into the matching
                            // node cell.
                            HazelnutLib2.BasicDataChartSet tmpDataSet = (HazelnutLib2.BasicDataChartSet) _dataSets[tmpUniqueSignal];
                            tmpDataSet.Caption = frmSeriesConfig.Series.Caption;
                            trlAvailableData.FocusedNode.SetValue("tlcSignalCaption", tmpDataSet.Caption);
                            tmpDataSet.Axis = frmSeriesConfig.Series.Axis;
                            // The chosen axis id is looked up in _definedScales, and the node gets
                            // a ComboBoxPair of that axis' title text and name, so the tree shows
                            // a readable axis name.
                            AxisReferenceSwiftPlot tmpRef = (AxisReferenceSwiftPlot) _definedScales[tmpDataSet.Axis];
                            SwiftPlotDiagramSecondaryAxisY tmpTargetAxis = tmpRef.Axis;
                            trlAvailableData.FocusedNode.SetValue("tlcAxis", new ComboBoxPair(tmpTargetAxis.Title.Text, tmpTargetAxis.Name));
                            tmpDataSet.ColorARGB = frmSeriesConfig.Series.ColorARGB;
                            trlAvailableData.FocusedNode.SetValue("tlcColor", tmpDataSet.ColorARGB);
                            tmpDataSet.ShowLabels = frmSeriesConfig.Series.ShowLabels;
                            trlAvailableData.FocusedNode.SetValue("tlcShowLabels", tmpDataSet.ShowLabels);
                            tmpDataSet.AverageThreshold = frmSeriesConfig.Series.AverageThreshold;
                            trlAvailableData.FocusedNode.SetValue("tlcAverageThreshold", tmpDataSet.AverageThreshold);
                            tmpDataSet.MarkerSize = frmSeriesConfig.Series.MarkerSize;
                            trlAvailableData.FocusedNode.SetValue("tlcMarkerSize", tmpDataSet.MarkerSize);
                            tmpDataSet.DecimalPlaces = frmSeriesConfig.Series.DecimalPlaces;
                            trlAvailableData.FocusedNode.SetValue("tlcDecimalPlaces", tmpDataSet.DecimalPlaces);

                            // The ribbon button images follow the edited flag: index 13 when the
                            // flag is on, 12 when it is off. updateNavigation runs after each
                            // image change.
                            if (tmpDataSet.ShowLabels) {
                                bbiShowValueFlags.ImageIndex = 13;
                                bbiShowValueFlags.LargeImageIndex = 13;
                                updateNavigation();
                                trlAvailableData.FocusedNode.SetValue("tlcShowLabels", true);
                                trlAvailableData.FocusedNode.SetValue("tlcShowLabelsDesc", Utils.getLocalizedString("YES"));
                            } else {
                                bbiShowValueFlags.ImageIndex = 12;
                                bbiShowValueFlags.LargeImageIndex = 12;
                                updateNavigation();
                                trlAvailableData.FocusedNode.SetValue("tlcShowLabels", false);
                                trlAvailableData.FocusedNode.SetValue("tlcShowLabelsDesc", Utils.getLocalizedString("NO"));
                            }

                            // The node cells are set from the dialog's value here; the data set's
                            // own ShowMinMaxRange is copied only after both branches.
                            if (frmSeriesConfig.Series.ShowMinMaxRange) {
                                bbiShowMinMaxRange.ImageIndex = 13;
                                bbiShowMinMaxRange.LargeImageIndex = 13;
                                updateNavigation();
                                trlAvailableData.FocusedNode.SetValue("tlcShowMinMaxRange", true);
                                trlAvailableData.FocusedNode.SetValue("tlcShowMinMaxRangeDesc", Utils.getLocalizedString("YES"));
                            } else {
                                bbiShowMinMaxRange.ImageIndex = 12;
                                bbiShowMinMaxRange.LargeImageIndex = 12;
                                updateNavigation();
                                trlAvailableData.FocusedNode.SetValue("tlcShowMinMaxRange", false);
                                trlAvailableData.FocusedNode.SetValue("tlcShowMinMaxRangeDesc", Utils.getLocalizedString("NO"));
                            }
                            tmpDataSet.ShowMinMaxRange = frmSeriesConfig.Series.ShowMinMaxRange;

                            // The new visibility is stored before the branch, so the tree reflects
                            // the dialog's choice even when the series stays hidden.
                            trlAvailableData.FocusedNode.SetValue("tlcVisible", frmSeriesConfig.SeriesVisible);

                            // A visible series is added back with the settings just copied; a
                            // hidden one stays removed from the chart by the earlier step.
                            if (frmSeriesConfig.SeriesVisible) {
                                bbiSeriesVisible.ImageIndex = 13;
                                bbiSeriesVisible.LargeImageIndex = 13;
                                updateNavigation();
                                trlAvailableData.FocusedNode.SetValue("tlcVisibleDesc", Utils.getLocalizedString("YES"));
                                addSeriesToChart(tmpUniqueSignal, false);
                            } else {
                                bbiSeriesVisible.ImageIndex = 12;
                                bbiSeriesVisible.LargeImageIndex = 12;
                                updateNavigation();
                                trlAvailableData.FocusedNode.SetValue("tlcVisibleDesc", Utils.getLocalizedString("NO"));
                            }

                            // Resets the stored track value to -1 after an edit.
                            _lastTrackValue = -1;

                            // Focus is placed back on the top-level node whose rebuilt key matches
                            // the edited signal; the loop stops at the first match.
                            foreach (TreeListNode tmpNode in trlAvailableData.Nodes) {
                                string tmpUniqueSignalInner = Convert.ToString(tmpNode["tlcSignalId"]) + "_" + Convert.ToString(tmpNode["tlcGroup"]) + "_" + Convert.ToString(tmpNode["tlcPosition"]) + "_" + Convert.ToString(tmpNode["tlcSource"]) + "_" + Convert.ToString(tmpNode["tlcDatabaseIdString"]);
                                if (tmpUniqueSignalInner == tmpUniqueSignal) {
                                    trlAvailableData.FocusedNode = tmpNode;
                                    break;
                                }
                            }
                        }
                        // Because the dialog is reused across passes, it is disposed only once
                        // navigation has ended.
                        if (!tmpStillNavigating) {
                            frmSeriesConfig.Dispose();
                        }
                    }
                }
            } catch (Exception tmpEx) {
                // Any failure inside the loop ends the whole edit session and is passed to
                // reportError with the method name as prefix.
                reportError("doEditSeries: " + tmpEx.Message);
            }
        }

        /// <summary>
        /// Toggles chart visibility for the selection. With one selected node, the focused node is
        /// flipped. With several, they are all set to the opposite of the focused node's value.
        /// </summary>
        private void bbiSeriesVisible_ItemClick(object sender, ItemClickEventArgs e) {
            if (trlAvailableData.FocusedNode != null) {
                if (trlAvailableData.Selection.Count == 1) {
                    // The key combines the focused node's signal fields with the database id of
                    // the first selected node.
                    string tmpUniqueSignal = Convert.ToString(trlAvailableData.FocusedNode["tlcSignalId"]) + "_" + Convert.ToString(trlAvailableData.FocusedNode["tlcGroup"]) + "_" + Convert.ToString(trlAvailableData.FocusedNode["tlcPosition"]) + "_" + Convert.ToString(trlAvailableData.FocusedNode["tlcSource"]) + "_" + Convert.ToString(trlAvailableData.Selection[0]["tlcDatabaseIdString"]);
                    Boolean tmpVisible = !(Boolean) trlAvailableData.FocusedNode["tlcVisible"];
                    trlAvailableData.FocusedNode.SetValue("tlcVisible", tmpVisible);
                    if (tmpVisible) {
                        bbiSeriesVisible.ImageIndex = 13;
                        bbiSeriesVisible.LargeImageIndex = 13;
                        updateNavigation();
                        trlAvailableData.FocusedNode.SetValue("tlcVisibleDesc", Utils.getLocalizedString("YES"));
                        // addSeriesToChart reports whether the series could be shown. When it
                        // returns false, the node's cell, its text and the button image are set
                        // back to not visible.
                        Boolean tmpTimeRangeShown = addSeriesToChart(tmpUniqueSignal, false);
                        if (!tmpTimeRangeShown) {
                            trlAvailableData.FocusedNode.SetValue("tlcVisible", !tmpVisible);
                            trlAvailableData.FocusedNode.SetValue("tlcVisibleDesc", Utils.getLocalizedString("NO"));
                            bbiSeriesVisible.ImageIndex = 12;
                            bbiSeriesVisible.LargeImageIndex = 12;
                        }
                    } else {
                        bbiSeriesVisible.ImageIndex = 12;
                        bbiSeriesVisible.LargeImageIndex = 12;
                        updateNavigation();
                        trlAvailableData.FocusedNode.SetValue("tlcVisibleDesc", Utils.getLocalizedString("NO"));
                        removeSeriesFromChart(tmpUniqueSignal);
                    }
                    // The refresh timer is created once and then kept. A due time of 0 with a
                    // period of -1 runs RefreshTick a single time right away on a thread-pool
                    // thread, with a clsDummy instance as its state.
                    if (_refreshTimer == null) {
                        TimerCallback timerCallback = new TimerCallback(RefreshTick);
                        clsDummy dummy = new clsDummy();
                        _refreshTimer = new System.Threading.Timer(timerCallback, dummy, 0, -1);
                    }
                } else if (trlAvailableData.Selection.Count > 1) {
                    // The new state comes from the focused node alone, so all selected nodes end
                    // up the same. For example, if the focused node is visible and two other
                    // selected nodes are hidden, all three become hidden.
                    Boolean tmpVisible = !(Boolean) trlAvailableData.FocusedNode["tlcVisible"];
                    for (int j = 0; j < trlAvailableData.Selection.Count; j++) {
                        string tmpUniqueSignal = Convert.ToString(trlAvailableData.Selection[j]["tlcSignalId"]) + "_" + Convert.ToString(trlAvailableData.Selection[j]["tlcGroup"]) + "_" + Convert.ToString(trlAvailableData.Selection[j]["tlcPosition"]) + "_" + Convert.ToString(trlAvailableData.Selection[j]["tlcSource"]) + "_" + Convert.ToString(trlAvailableData.Selection[j]["tlcDatabaseIdString"]);
                        trlAvailableData.Selection[j].SetValue("tlcVisible", tmpVisible);
                        if (tmpVisible) {
                            trlAvailableData.Selection[j].SetValue("tlcVisibleDesc", Utils.getLocalizedString("YES"));
                            addSeriesToChart(tmpUniqueSignal, false);
                        } else {
                            trlAvailableData.Selection[j].SetValue("tlcVisibleDesc", Utils.getLocalizedString("NO"));
                            removeSeriesFromChart(tmpUniqueSignal);
                        }
                    }
                    // In multi-select mode the button image and updateNavigation are handled once
                    // after the loop instead of once per node.
                    if (tmpVisible) {
                        bbiSeriesVisible.ImageIndex = 13;
                        bbiSeriesVisible.LargeImageIndex = 13;
                    } else {
                        bbiSeriesVisible.ImageIndex = 12;
                        bbiSeriesVisible.LargeImageIndex = 12;
                    }
                    updateNavigation();
                    if (_refreshTimer == null) {
                        TimerCallback timerCallback = new TimerCallback(RefreshTick);
                        clsDummy dummy = new clsDummy();
                        _refreshTimer = new System.Threading.Timer(timerCallback, dummy, 0, -1);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a timestamped caption as a new top-level row in the log tree.
        /// </summary>
        private void updateLog(DateTime timestamp, string caption) {
            trlLog.AppendNode(new object[] {timestamp, caption}, -1);
        }

        /// <summary>
        /// Handles form closing. An open print preview must be closed before the form can go, and
        /// _closing together with disposal of _timer happens only when the close goes ahead.
        /// </summary>
        private void frmChart_FormClosing(object sender, FormClosingEventArgs e) {
            Boolean tmpCallClosingEvent = false;
            // Only a close started by the user asks for confirmation; closes for any other reason
            // go ahead at once.
            if (e.CloseReason == CloseReason.UserClosing) {
                if (_printPreview != null) {
                    // Literal backslash-r-backslash-n sequences in the localized text are turned
                    // into real line breaks before the message box shows it.
                    var res = XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_PRINT_PREVIEW_OPENED").Replace(@"\r\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);
                    if (res == DialogResult.No) {
                        e.Cancel = true;
                        tmpCallClosingEvent = false;
                    } else {
                        _printPreview.Close();
                        _printPreview = null;
                        tmpCallClosingEvent = true;
                    }
                } else {
                    tmpCallClosingEvent = true;
                }
            } else {
                // For closes not started by the user, an open preview is closed without asking,
                // and _printPreview keeps its reference.
                if (_printPreview != null) {
                    _printPreview.Close();
                }
                tmpCallClosingEvent = true;
            }
            // _closing is set and the timer is released only when the close was not cancelled.
            if (tmpCallClosingEvent) {
                _closing = true;
                if (_timer != null) {
                    _timer.Dispose();
                    _timer = null;
                }
            }
        }

        /// <summary>
        /// Toggles value labels for the selected series. It follows the same one-node versus
        /// many-nodes rules as the visibility toggle, but writes the flag into three places: the
        /// node cells, the series object and the chart.
        /// </summary>
        private void bbiShowValueFlags_ItemClick(object sender, ItemClickEventArgs e) {
            string tmpUniqueSignal;
            Boolean tmpNewShowLabel;

            try {
                if (trlAvailableData.FocusedNode != null) {
                    if (trlAvailableData.Selection.Count == 1) {
                        tmpUniqueSignal = Convert.ToString(trlAvailableData.FocusedNode["tlcSignalId"]) + "_" + Convert.ToString(trlAvailableData.FocusedNode["tlcGroup"]) + "_" + Convert.ToString(trlAvailableData.FocusedNode["tlcPosition"]) + "_" + Convert.ToString(trlAvailableData.FocusedNode["tlcSource"]) + "_" + Convert.ToString(trlAvailableData.Selection[0]["tlcDatabaseIdString"]);
                        // The new label state is the opposite of what the focused node's
                        // tlcShowLabels cell holds.
                        tmpNewShowLabel = !(Boolean) trlAvailableData.FocusedNode["tlcShowLabels"];
                        trlAvailableData.FocusedNode.SetValue("tlcShowLabels", tmpNewShowLabel);
                        if (tmpNewShowLabel) {
                            bbiShowValueFlags.ImageIndex = 13;
                            bbiShowValueFlags.LargeImageIndex = 13;
                            updateNavigation();
                            trlAvailableData.FocusedNode.SetValue("tlcShowLabels", true);
                            trlAvailableData.FocusedNode.SetValue("tlcShowLabelsDesc", Utils.getLocalizedString("YES"));
                            ((HazelnutLib2.BasicDataChartSet) trlAvailableData.FocusedNode[12]).ShowLabels = true;
                            // The node's value at column index 12 is cast to BasicDataChartSet and
                            // its ShowLabels set; then updateSeriesLabel applies the flag to the
                            // chart series with this key.
                            updateSeriesLabel(tmpUniqueSignal, true);
                        } else {
                            bbiShowValueFlags.ImageIndex = 12;
                            bbiShowValueFlags.LargeImageIndex = 12;
                            updateNavigation();
                            trlAvailableData.FocusedNode.SetValue("tlcShowLabels", false);
                            trlAvailableData.FocusedNode.SetValue("tlcShowLabelsDesc", Utils.getLocalizedString("NO"));
                            ((HazelnutLib2.BasicDataChartSet) trlAvailableData.FocusedNode[12]).ShowLabels = false;
                            updateSeriesLabel(tmpUniqueSignal, false);
                        }
                    } else if (trlAvailableData.Selection.Count > 1) {
                        // All selected nodes take the opposite of the focused node's flag, not
                        // each one's own opposite.
                        tmpNewShowLabel = !(Boolean) trlAvailableData.FocusedNode["tlcShowLabels"];
                        for (int j = 0; j < trlAvailableData.Selection.Count; j++) {
                            tmpUniqueSignal = Convert.ToString(trlAvailableData.Selection[j]["tlcSignalId"]) + "_" + Convert.ToString(trlAvailableData.Selection[j]["tlcGroup"]) + "_" + Convert.ToString(trlAvailableData.Selection[j]["tlcPosition"]) + "_" + Convert.ToString(trlAvailableData.Selection[j]["tlcSource"]) + "_" + Convert.ToString(trlAvailableData.Selection[j]["tlcDatabaseIdString"]);
                            trlAvailableData.Selection[j].SetValue("tlcShowLabels", tmpNewShowLabel);
                            if (tmpNewShowLabel) {
                                trlAvailableData.Selection[j].SetValue("tlcShowLabels", true);
                                trlAvailableData.Selection[j].SetValue("tlcShowLabelsDesc", Utils.getLocalizedString("YES"));
                                ((HazelnutLib2.BasicDataChartSet) trlAvailableData.Selection[j][12]).ShowLabels = true;
                                updateSeriesLabel(tmpUniqueSignal, true);
                            } else {
                                trlAvailableData.Selection[j].SetValue("tlcShowLabels", false);
                                trlAvailableData.Selection[j].SetValue("tlcShowLabelsDesc", Utils.getLocalizedString("NO"));
                                ((HazelnutLib2.BasicDataChartSet) trlAvailableData.Selection[j][12]).ShowLabels = false;
                                updateSeriesLabel(tmpUniqueSignal, false);
                            }
                        }
                        // The button image is set once for the whole selection, after every node
                        // has been updated.
                        if (tmpNewShowLabel) {
                            bbiShowValueFlags.ImageIndex = 13;
                            bbiShowValueFlags.LargeImageIndex = 13;
                            updateNavigation();
                        } else {
                            bbiShowValueFlags.ImageIndex = 12;
                            bbiShowValueFlags.LargeImageIndex = 12;
                            updateNavigation();
                        }
                    }
                }
            } catch (Exception tmpEx) {
                // Errors are recorded in SysaTiaErrors under this form and method name, and also
                // passed to reportError.
                String tmpMessage = tmpEx.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "bbiShowValueFlags_ItemClick", tmpMessage));
                reportError("bbiShowValueFlags_ItemClick: " + tmpMessage);
            }
        }

        /// <summary>
        /// A double-click on a focused series row opens the same edit dialog flow as doEditSeries.
        /// </summary>
        private void trlAvailableData_DoubleClick(object sender, EventArgs e) {
            if (trlAvailableData.FocusedNode != null) {
                doEditSeries();
            }
        }

        /// <summary>
        /// Records which chart element the user picked in the target fields (series, axis, comment
        /// line, legend flag) and syncs the two trees to that element. Work is done only on the
        /// control's own thread; otherwise just a message is reported. Entry and exit are traced
        /// through reportError.
        /// </summary>
        private void chartControl1_ObjectSelected(object sender, HotTrackEventArgs e) {
            reportError("Entering chartControl1_ObjectSelected()");
            if (!chartControl1.InvokeRequired) {
                targetAxis = null;
                targetSeries = null;
                targetComment = null;
                // All targets are cleared first, and targetDate is set to 1 January 1700, so
                // values from an earlier click never remain.
                targetDate = new DateTime(1700, 1, 1);
                frmChart3.TimeMode tmpExportTimeMode = (frmChart3.TimeMode) tbcTrack.Tag;
                Boolean tmpInLegend = false;
                // The click counts as a legend click only if one of the hit objects has exactly
                // the Legend type; subclasses would not match.
                if (e.HitInfo != null) {
                    if (e.HitInfo.HitObjects != null) {
                        if (e.HitInfo.HitObjects.Length > 0) {
                            foreach (object tmpObject in e.HitInfo.HitObjects) {
                                if (tmpObject.GetType() == typeof(DevExpress.XtraCharts.Legend)) {
                                    tmpInLegend = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                targetInLegend = tmpInLegend;
                    // Branches on the exact runtime type of the selected object: series, secondary
                    // Y axis, constant line or diagram.
                    if (e.Object.GetType() == typeof(DevExpress.XtraCharts.Series)) {
                        trlAvailableData.Selection.Clear();
                        // The selection is cleared and the top-level nodes are walked until one's
                        // key equals the chart series name. That node is focused and selected, and
                        // the matching scale row is focused.
                        System.Collections.IEnumerator enumerator = trlAvailableData.Nodes.GetEnumerator();
                        while (enumerator.MoveNext()) {
                            TreeListNode node = (TreeListNode) enumerator.Current;
                            Series series = (Series) e.Object;
                            targetSeries = series;
                            // The key is built from this node's own five cells, in the same order
                            // used for naming chart series.
                            string tmpUniqueSignal = node["tlcSignalId"] + "_" + node["tlcGroup"] + "_" + node["tlcPosition"] + "_" + node["tlcSource"] + "_" + node["tlcDatabaseIdString"];
                            if (tmpUniqueSignal == series.Name) {
                                trlAvailableData.FocusedNode = node;
                                node.Selected = true;

                                // A node with no entry in _dataSets stays selected, but no scale
                                // row is focused for it.
                                if (!_dataSets.ContainsKey(tmpUniqueSignal)) {
                                    break;
                                }
                                HazelnutLib2.BasicDataChartSet tmpDataSet = (HazelnutLib2.BasicDataChartSet) _dataSets[tmpUniqueSignal];
                                // The scale row whose tlcAxisID equals the data set's Axis is
                                // focused, so both trees point at the same series and axis.
                                foreach (TreeListNode childNode in trlDefinedScales.Nodes) {
                                    if (childNode["tlcAxisID"].ToString() == tmpDataSet.Axis) {
                                        trlDefinedScales.FocusedNode = childNode;
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    } else if (e.Object.GetType() == typeof(DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY)) {
                        // Focuses the scale row whose tlcAxisID matches the clicked axis' Name;
                        // targetAxis is set as soon as there is at least one scale row.
                        foreach (TreeListNode item in trlDefinedScales.Nodes) {
                            SwiftPlotDiagramSecondaryAxisY tmpAxis = (SwiftPlotDiagramSecondaryAxisY) e.Object;
                            targetAxis = tmpAxis;
                            if (item["tlcAxisID"].ToString() == tmpAxis.Name) {
                                trlDefinedScales.FocusedNode = item;
                                break;
                            }
                        }
                    } else if (e.Object.GetType() == typeof(DevExpress.XtraCharts.ConstantLine)) {
                        // A clicked constant line becomes the comment target directly.
                        targetComment = (ConstantLine) e.Object;
                    } else if (e.Object.GetType() == typeof(DevExpress.XtraCharts.SwiftPlotDiagram)) {
                        // A click on empty diagram space selects a comment only when the X axis
                        // has strips. The click point is turned into a date, the strip around that
                        // date is found, and then the comment line inside that strip.
                        SwiftPlotDiagram tmpDiagram = (SwiftPlotDiagram) e.Object;
                        if (tmpDiagram.AxisX.Strips.Count > 0) {
                            if (e.HitInfo != null) {
                                // PointToDiagram turns the pixel hit point into axis coordinates,
                                // and the date argument is read from them.
                                DevExpress.XtraCharts.DiagramCoordinates tmpCoordinates = tmpDiagram.PointToDiagram(e.HitInfo.HitPoint);
                                if (tmpCoordinates != null) {
                                    // Dates in year 1 are skipped, so a default date argument
                                    // never starts a strip search.
                                    if (tmpCoordinates.DateTimeArgument.Year > 1) {
                                        // getDateTimeBorders must return exactly two dates, start
                                        // and end, for the search to go on.
                                        DateTime[] tmpBorders = getDateTimeBorders(tmpCoordinates.DateTimeArgument);
                                        if (tmpBorders != null) {
                                            if (tmpBorders.Length == 2) {
                                                DevExpress.XtraCharts.Strip tmpStrip = null;
                                                // A strip is used only if both of its limits equal
                                                // the two borders exactly.
                                                foreach (DevExpress.XtraCharts.Strip item in tmpDiagram.AxisX.Strips) {
                                                    if (Convert.ToDateTime(item.MinLimit.AxisValue) == tmpBorders[0] && Convert.ToDateTime(item.MaxLimit.AxisValue) == tmpBorders[1]) {
                                                        tmpStrip = item;
                                                        break;
                                                    }
                                                }

                                                // Comment rows whose CMT_TIMESTAMP falls within the
                                                // borders, inclusive, are selected from
                                                // _commentTable.
                                                if (tmpStrip != null) {
                                                    DataTable tmpTable = _commentTable;
                                                    // The borders are put into the filter as date
                                                    // literals in the invariant culture, which
                                                    // DataTable reads the same under any culture.
                                                    DataRow[] tmpRows = tmpTable.Select("CMT_TIMESTAMP>=#" + tmpBorders[0].ToString(System.Globalization.CultureInfo.InvariantCulture) + "# AND CMT_TIMESTAMP<=#" + tmpBorders[1].ToString(System.Globalization.CultureInfo.InvariantCulture) + "#");
                                                    // Only the first returned row is used; the constant
                                                    // line on the X axis with the same timestamp becomes
                                                    // targetComment.
                                                    if (tmpRows.Length > 0) {
                                                        foreach (ConstantLine item in tmpDiagram.AxisX.ConstantLines) {
                                                            if (Convert.ToDateTime(item.AxisValue) == Convert.ToDateTime(tmpRows[0]["CMT_TIMESTAMP"])) {
                                                                targetComment = item;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
            } else {
                // Nothing is changed when the call comes from another thread.
                reportError("chartControl1_ObjectSelected would have required an invoke");
            }
            reportError("Leaving chartControl1_ObjectSelected()");
        }

        /// <summary>
        /// Checks each visible series against its database and extends the series' stored oldest
        /// and newest chart values when the database reaches further. If any value moved, _update
        /// is set.
        /// </summary>
        private void updateDataBoundaries() {
            reportError("Entering updateDataBoundaries()");
            try {
                // These starting values are replaced by the query results before they are compared
                // with anything.
                DateTime tmpStartDateTimeStamp = DateTime.Now;
                DateTime tmpEndDateTimeStamp = DateTime.Now;
                Boolean tmpNewMinMax = false;
                // Only visible series that also have a data set are checked; a separate data
                // source is opened and closed for each one.
                foreach (String tmpUniqueSignal in _visibleSeriesIDs.Keys) {
                    if (_dataSets.ContainsKey(tmpUniqueSignal)) {
                        HazelnutLib2.BasicDataChartSet tmpDataSet = (HazelnutLib2.BasicDataChartSet) _dataSets[tmpUniqueSignal];
                        // The connection string is built from the server, instance, database,
                        // credentials and authentication mode stored with that series.
                        HazelnutLib2.eeDataSourceConfig tmpConfig = new HazelnutLib2.eeDataSourceConfig(Tools.ConnectionStringWizard(tmpDataSet.Server, tmpDataSet.Instance, tmpDataSet.Database, tmpDataSet.User, tmpDataSet.Password, tmpDataSet.WindowsAuthentication));
                        eeDataSource tmpDataSource = new eeDataSource(tmpConfig, tmpConfig);
                        tmpDataSource.open();
                        tmpDataSource.ShowInvalidData = _showInvalidData;
                        // getPoolDataMargins is called with the series' group, position, IntID and
                        // source plus the global UTC difference. Row 0 is read as the oldest point
                        // and row 1 as the newest.
                        DataTable tmpResultTable = tmpDataSource.getPoolDataMargins(tmpDataSet.Group, tmpDataSet.Position, tmpDataSet.IntID, tmpDataSet.Source, Global.UtcDifference);
                        if (tmpResultTable != null) {
                            // Fewer than two rows leaves the stored values unchanged for that
                            // series.
                            if (tmpResultTable.Rows.Count >= 2) {
                                tmpStartDateTimeStamp = Convert.ToDateTime(tmpResultTable.Rows[0]["HDP_TIMESTAMP"]);
                                tmpEndDateTimeStamp = Convert.ToDateTime(tmpResultTable.Rows[1]["HDP_TIMESTAMP"]);
                                // The range can only widen. For example, a stored oldest time of
                                // 10:00 is replaced by a database start of 09:00, but not by one
                                // of 11:00. The signal value is converted to Int32.
                                if (tmpStartDateTimeStamp < tmpDataSet.OldestChartValue.TimeStamp) {
                                    tmpDataSet.OldestChartValue = new HazelnutLib2.BasicDataChartValue(tmpStartDateTimeStamp, Convert.ToInt32(tmpResultTable.Rows[0]["HDP_SIGNAL_VALUE"]));
                                    tmpNewMinMax = true;
                                }
                                // The newest value is replaced only when the database end time is
                                // later than the stored one.
                                if (tmpEndDateTimeStamp > tmpDataSet.NewestChartValue.TimeStamp) {
                                    tmpDataSet.NewestChartValue = new HazelnutLib2.BasicDataChartValue(tmpEndDateTimeStamp, Convert.ToInt32(tmpResultTable.Rows[1]["HDP_SIGNAL_VALUE"]));
                                    tmpNewMinMax = true;
                                }
                            }
                            tmpResultTable = null;
                        }
                        tmpDataSource.close();
                    }
                }

                // One widened boundary is enough to set _update, whichever series it came from.
                if (tmpNewMinMax) {
                    _update = true;
                }
            } catch (Exception tmpEx) {
                // An exception stops the rest of the loop, and _update is not set. The message is
                // recorded in SysaTiaErrors and passed to reportError.
                String tmpMessage = tmpEx.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "updateDataBoundaries", tmpMessage));
                reportError("updateDataBoundaries: " + tmpMessage);
            }
            reportError("Leaving updateDataBoundaries()");
        }
    }
}
