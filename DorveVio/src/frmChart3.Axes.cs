using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The unit ids that TimeMode takes: 0 minutes, 1 hours, 2 days.
        /// </summary>
        private static class TimeUnits
        {
            public const int Minutes = 0;
            public const int Hours = 1;
            public const int Days = 2;
        }

        #region AXIS EDITING

        private void bbiAddAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The first free id from SCALE_COUNT on, so scales loaded from a profile keep theirs.
            int counterMore = 0;
            string id = "SCALE_CUSTOM" + (SCALE_COUNT + counterMore).ToString();
            while (_definedScales.ContainsKey(id))
            {
                counterMore++;
                id = "SCALE_CUSTOM" + (SCALE_COUNT + counterMore).ToString();
            }
            frmAxisConfig fac = new frmAxisConfig(Utils.getLocalizedString("MY_SCALE"), id, 0, 100, false, true, Color.Black.ToArgb(), Color.Black.ToArgb(), true, _definedScales);
            fac.StartPosition = FormStartPosition.CenterParent;
            fac.ShowDialog(this);
            if (fac.Finished)
            {
                doApplyAxis(fac, fac.ID);
            }
            fac.Dispose();
        }

        private void bbiEditAxis_ItemClick(object sender, ItemClickEventArgs e)
        {
            doEditAxis();
        }

        /// <summary>
        /// Edits the axis clicked on the chart (targetAxis) or else the focused scale, and lets the
        /// user step through the scale list with one dialog, as doEditSeries does for the series.
        /// </summary>
        private void doEditAxis()
        {
            try
            {
                string axisId = null;
                if (targetAxis != null)
                {
                    axisId = targetAxis.Name;
                }
                else if (trlDefinedScales.FocusedNode != null)
                {
                    axisId = Convert.ToString(trlDefinedScales.FocusedNode["tlcAxisID"]);
                }
                if (axisId == null || !_definedScales.ContainsKey(axisId))
                {
                    return;
                }

                bool tmpTimerState = _autoMode;
                _autoMode = false;

                frmAxisConfig fac = null;
                bool stillNavigating = true;
                while (stillNavigating)
                {
                    AxisReferenceSwiftPlot ar = (AxisReferenceSwiftPlot)_definedScales[axisId];
                    SwiftPlotDiagramSecondaryAxisY axis = ar.Axis;
                    int color = axis.Color.ToArgb() == 0 ? Color.Black.ToArgb() : axis.Color.ToArgb();
                    int textColor = axis.Title.TextColor.ToArgb() == 0 ? Color.Black.ToArgb() : axis.Title.TextColor.ToArgb();
                    bool onOff = axis.CustomLabels.Count > 0;
                    bool leftAlign = axis.Alignment == AxisAlignment.Near;
                    if (fac == null)
                    {
                        fac = new frmAxisConfig(axis.Title.Text, axisId, ar.Min, ar.Max, onOff, false, color, textColor, leftAlign, _definedScales, trlDefinedScales.Nodes.Count > 1);
                        fac.StartPosition = FormStartPosition.CenterParent;
                    }
                    else
                    {
                        fac.reInit(ar.Min, ar.Max, axis.Title.Text, axisId, onOff, false, color, textColor, leftAlign, _definedScales);
                    }
                    fac.ShowDialog(this);

                    _autoMode = tmpTimerState;

                    if (fac.Finished)
                    {
                        // Save copy gives a new id: the copy is added and the original stays as it was.
                        doApplyAxis(fac, fac.CreatedId != "" ? fac.CreatedId : axisId);
                    }

                    stillNavigating = fac.Navigating;
                    if (stillNavigating && (fac.Forward || fac.Backward))
                    {
                        // Steps through the scale list in its shown order and wraps at both ends.
                        int index = 0;
                        for (int i = 0; i < trlDefinedScales.Nodes.Count; i++)
                        {
                            if (Convert.ToString(trlDefinedScales.Nodes[i]["tlcAxisID"]) == axisId)
                            {
                                index = i;
                                break;
                            }
                        }
                        index += fac.Forward ? 1 : -1;
                        if (index >= trlDefinedScales.Nodes.Count) { index = 0; }
                        if (index < 0) { index = trlDefinedScales.Nodes.Count - 1; }
                        trlDefinedScales.FocusedNode = trlDefinedScales.Nodes[index];
                        axisId = Convert.ToString(trlDefinedScales.Nodes[index]["tlcAxisID"]);
                    }
                }
                fac.Dispose();
            }
            catch (Exception ex)
            {
                reportError("doEditAxis: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the dialog's values to the scale with the given id, creating the scale when the id
        /// is not defined yet, the same way a chart profile restores its scales.
        /// </summary>
        private void doApplyAxis(frmAxisConfig fac, string axisId)
        {
            AxisReferenceSwiftPlot ar;
            SwiftPlotDiagramSecondaryAxisY axis;
            if (_definedScales.ContainsKey(axisId))
            {
                ar = (AxisReferenceSwiftPlot)_definedScales[axisId];
                axis = ar.Axis;
            }
            else
            {
                axis = new SwiftPlotDiagramSecondaryAxisY(axisId);
                axis.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
                axis.Title.Font = (Font)chartControl1.Legend.Font.Clone();
                axis.Title.Antialiasing = false;
                axis.Title.Visible = true;
                ar = new AxisReferenceSwiftPlot(axis, fac.RangeFrom, fac.RangeTo);
                SCALE_COUNT++;
                _definedScales.Add(axisId, ar);
            }

            axis.Title.Text = fac.Title;
            axis.CustomLabels.Clear();
            if (fac.OnOff)
            {
                axis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("OFF"), (double)0.0f));
                axis.CustomLabels.Add(new CustomAxisLabel(Utils.getLocalizedString("ON"), (double)1.0f));
            }
            axis.WholeRange.SetMinMaxValues(fac.RangeFrom, fac.RangeTo); axis.WholeRange.AutoSideMargins = false;
            axis.VisualRange.SetMinMaxValues(fac.RangeFrom, fac.RangeTo); axis.VisualRange.AutoSideMargins = false;
            ar.Min = fac.RangeFrom;
            ar.Max = fac.RangeTo;

            axis.Title.TextColor = Color.FromArgb(fac.TextColorARGB);
            axis.Label.TextColor = Color.FromArgb(fac.ColorARGB);
            axis.Color = Color.FromArgb(fac.ColorARGB);
            axis.Alignment = fac.LeftAlign ? AxisAlignment.Near : AxisAlignment.Far;

            reDrawAxisList();
            foreach (TreeListNode tln in trlDefinedScales.Nodes)
            {
                if (Convert.ToString(tln["tlcAxisID"]) == axisId)
                {
                    trlDefinedScales.FocusedNode = tln;
                    break;
                }
            }
        }

        /// <summary>
        /// Only custom scales can be removed; any focused scale can be edited.
        /// </summary>
        private void trlDefinedScales_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (trlDefinedScales.FocusedNode != null)
            {
                rpgAxis.Text = Utils.getLocalizedString("SCALES") + " [" + trlDefinedScales.FocusedNode["tlcAxisCaption"] + "]";
                bbiRemoveAxis.Enabled = Convert.ToBoolean(trlDefinedScales.FocusedNode["tlcCustom"]);
                bbiEditAxis.Enabled = true;
            }
            else
            {
                rpgAxis.Text = Utils.getLocalizedString("SCALES");
                bbiRemoveAxis.Enabled = false;
                bbiEditAxis.Enabled = false;
            }
            updateParentRibbon();
        }

        #endregion

        #region RIBBON

        /// <summary>
        /// The main window shows this form's ribbon merged into its own; it is merged again so
        /// changed items show there.
        /// </summary>
        private void updateParentRibbon()
        {
            if (this.MdiParent != null && this.MdiParent.GetType() == typeof(frmMain))
            {
                ((frmMain)this.MdiParent).updateRibbon();
            }
        }

        private void bbiEditSeries_ItemClick(object sender, ItemClickEventArgs e)
        {
            doEditSeries();
        }

        /// <summary>
        /// Switches the periodic refresh on and off. While it runs the manual Refresh is disabled
        /// and the timer ticks every _timerInterval ms, the first time after 2000 ms.
        /// </summary>
        private void bbiAutoRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!_autoRefreshMode)
            {
                bbiRefresh.Enabled = false;
                _autoRefreshMode = true;
                bbiAutoRefresh.ImageIndex = 7; bbiAutoRefresh.LargeImageIndex = 7;
                if (_timer == null)
                {
                    TimerCallback timerDelegate = new TimerCallback(TimerTick);
                    clsDummy d = new clsDummy(); _timer = new System.Threading.Timer(timerDelegate, d, 2000, _timerInterval);
                }
            }
            else
            {
                bbiRefresh.Enabled = true;
                _autoRefreshMode = false;
                bbiAutoRefresh.ImageIndex = 8; bbiAutoRefresh.LargeImageIndex = 8;
                if (_timer != null)
                {
                    _timer.Dispose(); _timer = null; _ticking = false;
                }
            }
            updateParentRibbon();
        }

        /// <summary>
        /// Switches the up-to-date mode; switched on, the view moves to the newest data and
        /// follows it.
        /// </summary>
        private void bbiLocked_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_autoMode)
            {
                _autoMode = false;
                bbiLocked.ImageIndex = 23; bbiLocked.LargeImageIndex = 23;
                bbiLocked.Caption = Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + Utils.getLocalizedString("OFF");
                toggleHistoryButtons();
            }
            else
            {
                _autoMode = true;
                bbiLocked.ImageIndex = 24; bbiLocked.LargeImageIndex = 24;
                bbiLocked.Caption = Utils.getLocalizedString("UP_TO_DATE_MODE") + " " + Utils.getLocalizedString("ON");
                toggleHistoryButtons();
                updateNavigation();
            }
            updateParentRibbon();
        }

        /// <summary>
        /// New comments go to the database picked from the comment group's menu.
        /// </summary>
        private void bciCommentDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag is HazelnutDatabaseConnectionPlus)
            {
                _commentDatabase = (HazelnutDatabaseConnectionPlus)e.Item.Tag;
            }
        }

        /// <summary>
        /// rceShowLabels is bound to no column, so like its CheckedChanged handler this does nothing.
        /// </summary>
        private void rceShowLabels_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        #endregion

        #region PROFILE

        /// <summary>
        /// The chart's scales, series and visible series as a chart profile stores them. A series
        /// keeps its oldest and newest value, from which a loaded profile takes its time range.
        /// </summary>
        public FileChartDataCollectionPlus getFileChartData()
        {
            FileChartDataCollectionPlus chartData = new FileChartDataCollectionPlus();
            foreach (string key in _definedScales.Keys)
            {
                AxisReferenceSwiftPlot ar = (AxisReferenceSwiftPlot)_definedScales[key];
                SwiftPlotDiagramSecondaryAxisY axis = ar.Axis;
                // A built-in scale whose title is still the generated one is saved as
                // "DEFAULT_CAPTION", so it is rebuilt in the language of the loading program.
                string caption = axis.Title.Text;
                if (key.StartsWith("SCALE_") && !key.StartsWith("SCALE_CUSTOM"))
                {
                    string dataType = key.Substring(6);
                    string generated = HazelnutDataTypeUtils.getDataTypeString(dataType);
                    string dataUnit = HazelnutDataTypeUtils.getDataTypeUnit(dataType);
                    if (dataUnit != "n/a" && dataUnit != "(?)n/a") { generated = generated + " (" + dataUnit + ")"; }
                    if (caption == generated) { caption = "DEFAULT_CAPTION"; }
                }
                chartData.addAxis(new FileAxisPlus(key, caption, ar.Min, ar.Max, axis.CustomLabels.Count > 0, axis.Color.ToArgb(), axis.Title.TextColor.ToArgb(), axis.Alignment == AxisAlignment.Near));
            }

            // The series are stored in the order of their index in the series list.
            List<string> keys = new List<string>();
            foreach (string key in _dataSets.Keys) { keys.Add(key); }
            keys.Sort(delegate(string a, string b) { return ((BasicDataChartSet)_dataSets[a]).Index.CompareTo(((BasicDataChartSet)_dataSets[b]).Index); });
            foreach (string key in keys)
            {
                BasicDataChartSet s = (BasicDataChartSet)_dataSets[key];
                List<BasicDataChartValue> values = new List<BasicDataChartValue>();
                if (s.OldestChartValue != null) { values.Add(s.OldestChartValue); }
                if (s.NewestChartValue != null) { values.Add(s.NewestChartValue); }
                FileDataChartSetPlus f = new FileDataChartSetPlus(s.Index, s.ID, s.IntID, s.Caption, s.Axis, s.ColorARGB, s.TextColorARGB, s.ShowLabels, s.ShowMinMaxRange, s.AverageThreshold, s.MarkerSize, s.DecimalPlaces, values.ToArray());
                f.Group = s.Group;
                f.Position = s.Position;
                f.Source = s.Source;
                f.Type = s.Type;
                f.Server = s.Server;
                f.Instance = s.Instance;
                f.Database = s.Database;
                f.User = s.User;
                f.setPassword(s.Password);
                f.WindowsAuthentication = s.WindowsAuthentication;
                chartData.addValueSet(f);
                if (_visibleSeriesIDs.ContainsKey(key))
                {
                    chartData.addVisibleValueSet(key);
                }
            }
            return chartData;
        }

        #endregion
    }
}
