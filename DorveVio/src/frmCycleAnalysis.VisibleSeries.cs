/*
 * Keeps the comparison chart, its secondary Y axes and the comparison grid in step with the set of
 * cycle keys held in _visibleSeries. Each visible key owns up to five line series, named by the
 * key plus "_VF", "_GV", "_TV", "_TE" or "_PR", and its BasicCycleDataSet sits in _dataSets under
 * the same key. refreshVisibleSeries reloads the five signals of every visible cycle from that
 * cycle's own database, rebinds the series, fills the grid table and sets axis visibility from the
 * _showVF, _showGV, _showTV, _showTE and _showPR flags. removeSeriesFromChart takes a cycle's
 * series off the chart and drops a secondary axis once no other line series plots on it, and the
 * remove button calls it before it discards the cycle's data set and list item. The chart,
 * scale-tree and ribbon handlers record the user's picks in targetAxis, targetCycle and
 * _lastMouseButton and update the ribbon buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Data;
using HazelnutLib2;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Nodes;
using System.Data.SqlClient;

namespace DorveVio
{
    public partial class frmCycleAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Private Utility Methods
        /// <summary>
        /// Removes the five series of one cycle key in a fixed order (_VF, _GV, _TV, _TE, _PR).
        /// Each step looks up the matching scale in _definedScales, scans the chart for any other
        /// line series drawn on that scale's axis, removes the axis from the diagram if none is
        /// found, then removes the series. Because the steps run one after another, an axis shared
        /// by two of the cycle's own series survives the first removal and goes with the second.
        /// _VF and _TV both use the volumetric flow scale. With both present, the _VF step keeps
        /// that axis because _TV still plots on it, and the _TV step removes it.
        /// </summary>
        private void removeSeriesFromChart(string signalUnique)
        {
            try
            {
                // The data set is cast before anything is removed, so an entry of the wrong type
                // throws here and the catch block runs with the chart unchanged.
                HazelnutLib2.BasicCycleDataSet bcds = (HazelnutLib2.BasicCycleDataSet)_dataSets[signalUnique];

                {
                    // Only keys present in _visibleSeries are processed; any other key leaves the
                    // chart untouched.
                    if (_visibleSeries.ContainsKey(signalUnique))
                    {
                        //presvf
                        AxisReference ars = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
                        // sa stays null when the scale lookup gives no AxisReference, and then the
                        // shared-axis scan below is skipped.
                        DevExpress.XtraCharts.SecondaryAxisY sa = null;
                        if (ars != null)
                        {
                            sa = ars.Axis;
                        }
                        // A missing series makes this whole block a no-op, so a cycle that never
                        // got a _VF series is still handled by the later steps.
                        DevExpress.XtraCharts.Series s = chartControl1.GetSeriesByName(signalUnique + "_VF");
                        if (s != null)
                        {
                            DevExpress.XtraCharts.LineSeriesView v = (DevExpress.XtraCharts.LineSeriesView)s.View;
                            // Turns true when at least one other line series uses the same Y axis;
                            // the series being removed is excluded from the scan, so its own
                            // presence never keeps the axis alive.
                            bool _isUsed = false;
                            if (sa != null)
                            {
                                // The type test is exact, so only series whose view is exactly
                                // LineSeriesView count as users of the axis; any other view type
                                // is ignored by the scan.
                                foreach (Series ss in chartControl1.Series)
                                {
                                    if (ss != null && ss != s && ss.View != null && ss.View.GetType() == typeof(DevExpress.XtraCharts.LineSeriesView))
                                    {
                                        v = (DevExpress.XtraCharts.LineSeriesView)ss.View;
                                        if (v.AxisY == sa)
                                        {
                                            _isUsed = true;
                                        }
                                    }
                                }
                            }

                            // The axis is dropped only when no other line series references it, so
                            // cycles that are still shown keep their scale.
                            if (!_isUsed)
                            {
                                if (chartControl1.Diagram != null)
                                {
                                    DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)(chartControl1.Diagram);
                                    // The axis is looked up again by name in the diagram's own
                                    // collection, and the removal happens only if that name is
                                    // found there.
                                    if (diagram.SecondaryAxesY.GetAxisByName(sa.Name) != null)
                                    {
                                        DevExpress.XtraCharts.SecondaryAxisY sd = diagram.SecondaryAxesY.GetAxisByName(sa.Name);
                                        diagram.SecondaryAxesY.Remove(sd);
                                    }
                                }
                            }

                            // The series is removed whether or not its axis stayed in the diagram.
                            chartControl1.Series.Remove(s);
                        }

                        //GV y TV
                        ars = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL"];
                        // The same check as the _VF step, run against the volumetric flow total
                        // scale for the _GV series.
                        sa = null;
                        if (ars != null)
                        {
                            sa = ars.Axis;
                        }
                        // For example, with key "C1" this looks for "C1_GV".
                        s = chartControl1.GetSeriesByName(signalUnique + "_GV");
                        if (s != null)
                        {
                            DevExpress.XtraCharts.LineSeriesView v = (DevExpress.XtraCharts.LineSeriesView)s.View;
                            bool _isUsed = false;
                            if (sa != null)
                            {
                                foreach (Series ss in chartControl1.Series)
                                {
                                    if (ss != null && ss != s && ss.View != null && ss.View.GetType() == typeof(DevExpress.XtraCharts.LineSeriesView))
                                    {
                                        v = (DevExpress.XtraCharts.LineSeriesView)ss.View;
                                        if (v.AxisY == sa)
                                        {
                                            _isUsed = true;
                                        }
                                    }
                                }
                            }

                            if (!_isUsed)
                            {
                                if (chartControl1.Diagram != null)
                                {
                                    DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)(chartControl1.Diagram);
                                    if (diagram.SecondaryAxesY.GetAxisByName(sa.Name) != null)
                                    {
                                        DevExpress.XtraCharts.SecondaryAxisY sd = diagram.SecondaryAxesY.GetAxisByName(sa.Name);
                                        diagram.SecondaryAxesY.Remove(sd);
                                    }
                                }
                            }

                            chartControl1.Series.Remove(s);
                        }

                        //VentEsp TV
                        ars = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
                        // _TV shares the volumetric flow scale with _VF; by this point the cycle's
                        // _VF series is already gone, so it no longer counts as a user of that
                        // axis.
                        sa = null;
                        if (ars != null)
                        {
                            sa = ars.Axis;
                        }
                        s = chartControl1.GetSeriesByName(signalUnique + "_TV");
                        if (s != null)
                        {
                            DevExpress.XtraCharts.LineSeriesView v = (DevExpress.XtraCharts.LineSeriesView)s.View;
                            bool _isUsed = false;
                            if (sa != null)
                            {
                                foreach (Series ss in chartControl1.Series)
                                {
                                    if (ss != null && ss != s && ss.View != null && ss.View.GetType() == typeof(DevExpress.XtraCharts.LineSeriesView))
                                    {
                                        v = (DevExpress.XtraCharts.LineSeriesView)ss.View;
                                        if (v.AxisY == sa)
                                        {
                                            _isUsed = true;
                                        }
                                    }
                                }
                            }

                            if (!_isUsed)
                            {
                                if (chartControl1.Diagram != null)
                                {
                                    DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)(chartControl1.Diagram);
                                    if (diagram.SecondaryAxesY.GetAxisByName(sa.Name) != null)
                                    {
                                        DevExpress.XtraCharts.SecondaryAxisY sd = diagram.SecondaryAxesY.GetAxisByName(sa.Name);
                                        diagram.SecondaryAxesY.Remove(sd);
                                    }
                                }
                            }

                            chartControl1.Series.Remove(s);
                        }

                        //tempe
                        ars = (AxisReference)_definedScales["SCALE_DEFAULT_TEMPERATURE"];
                        // The temperature step follows the same pattern against the temperature
                        // scale and the _TE series.
                        sa = null;
                        if (ars != null)
                        {
                            sa = ars.Axis;
                        }
                        s = chartControl1.GetSeriesByName(signalUnique + "_TE");
                        if (s != null)
                        {
                            DevExpress.XtraCharts.LineSeriesView v = (DevExpress.XtraCharts.LineSeriesView)s.View;
                            bool _isUsed = false;
                            if (sa != null)
                            {
                                foreach (Series ss in chartControl1.Series)
                                {
                                    if (ss != null && ss != s && ss.View != null && ss.View.GetType() == typeof(DevExpress.XtraCharts.LineSeriesView))
                                    {
                                        v = (DevExpress.XtraCharts.LineSeriesView)ss.View;
                                        if (v.AxisY == sa)
                                        {
                                            _isUsed = true;
                                        }
                                    }
                                }
                            }

                            if (!_isUsed)
                            {
                                if (chartControl1.Diagram != null)
                                {
                                    DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)(chartControl1.Diagram);
                                    if (diagram.SecondaryAxesY.GetAxisByName(sa.Name) != null)
                                    {
                                        DevExpress.XtraCharts.SecondaryAxisY sd = diagram.SecondaryAxesY.GetAxisByName(sa.Name);
                                        diagram.SecondaryAxesY.Remove(sd);
                                    }
                                }
                            }

                            chartControl1.Series.Remove(s);
                        }

                        //presion
                        ars = (AxisReference)_definedScales["SCALE_DEFAULT_PRESSURE"];
                        // The pressure step follows the same pattern against the pressure scale
                        // and the _PR series.
                        sa = null;
                        if (ars != null)
                        {
                            sa = ars.Axis;
                        }
                        s = chartControl1.GetSeriesByName(signalUnique + "_PR");
                        if (s != null)
                        {
                            DevExpress.XtraCharts.LineSeriesView v = (DevExpress.XtraCharts.LineSeriesView)s.View;
                            bool _isUsed = false;
                            if (sa != null)
                            {
                                foreach (Series ss in chartControl1.Series)
                                {
                                    if (ss != null && ss != s && ss.View != null && ss.View.GetType() == typeof(DevExpress.XtraCharts.LineSeriesView))
                                    {
                                        v = (DevExpress.XtraCharts.LineSeriesView)ss.View;
                                        if (v.AxisY == sa)
                                        {
                                            _isUsed = true;
                                        }
                                    }
                                }
                            }

                            if (!_isUsed)
                            {
                                if (chartControl1.Diagram != null)
                                {
                                    DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)(chartControl1.Diagram);
                                    if (diagram.SecondaryAxesY.GetAxisByName(sa.Name) != null)
                                    {
                                        DevExpress.XtraCharts.SecondaryAxisY sd = diagram.SecondaryAxesY.GetAxisByName(sa.Name);
                                        diagram.SecondaryAxesY.Remove(sd);
                                    }
                                }
                            }

                            chartControl1.Series.Remove(s);
                        }

                        // The key is dropped only after all five steps finish; if any step throws,
                        // the key stays in _visibleSeries and the error is logged instead.
                        _visibleSeries.Remove(signalUnique);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged through SysaTiaErrors with the exception message and are not
                // rethrown, so the caller continues as if the removal succeeded.
                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "removeSeriesFromChart", ex.Message));
            }
        }

        /// <summary>
        /// Rebuilds everything that depends on the visible cycles. For each key it opens that
        /// cycle's data source, picks five signal ids from RootSignal and Unit, and fetches each
        /// signal between the data set's oldest and newest chart timestamps. It binds each result
        /// to the matching series and shows or hides the series by its flag, then copies the rows
        /// of the shown signals into one grid table. It also derives the X range from the _VF data
        /// and sets each secondary axis's visibility. Each key needs all five series on the chart,
        /// because every GetSeriesByName result is used without a null check.
        /// </summary>
        private void refreshVisibleSeries()
        {
            // Holds the rows for gcComparisonData: one row per fetched point, labelled with the
            // cycle caption and a localized signal caption that includes its unit.
            DataTable dt = new DataTable();
            // RES_INDEX numbers the rows in insertion order across all cycles and signals,
            // starting from the DataColumn default seed of 0.
            DataColumn dc = dt.Columns.Add("RES_INDEX", typeof(int));
            dc.AutoIncrement = true;
            dc.AutoIncrementStep = 1;
            dt.Columns.Add("RES_DATEDIFF", typeof(int));
            dt.Columns.Add("RES_CYCLE_CAPTION", typeof(string));
            dt.Columns.Add("RES_SIGNAL_CAPTION", typeof(string));
            dt.Columns.Add("RES_SIGNAL_VALUE", typeof(double));

            // With _visibleSeries null nothing is changed: the grid, the X range and the axes keep
            // their previous state.
            if (_visibleSeries != null)
            {
                // Tracks the longest _VF trace across all cycles, in HDP_DATEDIFF units, so the X
                // axis covers every cycle.
                int _maxRange = 0;

                foreach (string s in _visibleSeries.Keys)
                {
                    DevExpress.XtraCharts.Series vf_series = chartControl1.GetSeriesByName(s + "_VF");
                    // Keys with no data set are skipped entirely, and their series keep their
                    // previous data source.
                    HazelnutLib2.BasicCycleDataSet bcs = (HazelnutLib2.BasicCycleDataSet)_dataSets[s];

                    if (bcs != null)
                    {
                        //obtenemos los datos
                        HazelnutLib2.eeDataSourceConfig edscOfflineConfig = new HazelnutLib2.eeDataSourceConfig(Tools.ConnectionStringWizard(bcs.Server, bcs.Instance, bcs.Database, bcs.User, bcs.Password, bcs.WindowsAuthentication));
                        // The same configuration is passed for both constructor arguments, so both
                        // point at the cycle's own server and database built from the fields of
                        // bcs.
                        HazelnutLib2.eeDataSource eads = new HazelnutLib2.eeDataSource(edscOfflineConfig, edscOfflineConfig);
                        eads.open();

                        // These ids hold 0 only until the branch below sets all five of them.
                        int vfId = 0;
                        int tvId = 0;
                        int prId = 0;
                        int teId = 0;
                        int gvId = 0;

                        // RootSignal 196621 selects the first id family; every other value selects
                        // the second. Inside each family, Unit 1 and Unit 2 share tvId and gvId
                        // and differ only in vfId, while any other Unit value selects a third set
                        // of vf, tv and gv ids. prId and teId depend only on RootSignal.
                        if (bcs.RootSignal == 196621)
                        {
                            prId = 1073938441;
                            teId = 1073938442;

                            if (bcs.Unit == 1)
                            {
                                vfId = 217089;
                                tvId = 217088;
                                gvId = 217090;
                            }
                            else if (bcs.Unit == 2)
                            {
                                vfId = 233490;
                                tvId = 217088;
                                gvId = 217090;
                            }
                            else
                            {
                                vfId = 196609;
                                tvId = 196608;
                                gvId = 196610;
                            }
                        }
                        else
                        {
                            prId = 1073938697;
                            teId = 1073938698;

                            if (bcs.Unit == 1)
                            {
                                vfId = 221185;
                                tvId = 221184;
                                gvId = 221186;
                            }
                            else if (bcs.Unit == 2)
                            {
                                vfId = 237586;
                                tvId = 221184;
                                gvId = 221186;
                            }
                            else
                            {
                                vfId = 196865;
                                tvId = 196864;
                                gvId = 196866;
                            }
                        }

                        // Each fetch covers the data set's own window from OldestChartValue to
                        // NewestChartValue, shifted by Global.UtcDifference, so cycles of
                        // different lengths give traces of different lengths.
                        DataTable dt2 = eads.getCycleValues(bcs.Group, bcs.Position, vfId, 1, bcs.OldestChartValue.TimeStamp, bcs.NewestChartValue.TimeStamp, Global.UtcDifference);

                        // The data is bound even when the series will be hidden, so switching a
                        // flag later only needs visibility, not a refetch.
                        vf_series.DataSource = dt2;

                        if (_showVF)
                        {
                            vf_series.Visible = true;
                        }
                        else
                        {
                            vf_series.Visible = false;
                        }

                        // The X range is measured from _VF data even when _showVF is off, and the
                        // other four signals never widen it.
                        if (dt2 != null && dt2.Rows.Count > 0)
                        {
                            DataRow fila = dt2.Rows[dt2.Rows.Count - 1];
                            // The last row's HDP_DATEDIFF plus one gives the range, assuming rows
                            // come back in ascending HDP_DATEDIFF order. Example: cycles whose
                            // last _VF rows hold 45 and 30 give 46 and 31, so _maxRange ends at
                            // 46.
                            int r = Convert.ToInt32(dt2.Rows[dt2.Rows.Count - 1]["HDP_DATEDIFF"]) + 1;
                            if (r >= _maxRange)
                            {
                                _maxRange = r;
                            }
                        }

                        // Grid rows are added only for shown signals that returned data, so hidden
                        // signals never reach the comparison table.
                        if (_showVF && dt2 != null && dt2.Rows.Count > 0)
                        {
                            foreach (DataRow drFiltrada in dt2.Rows)
                            {
                                DataRow drNueva = dt.NewRow();
                                drNueva["RES_DATEDIFF"] = drFiltrada["HDP_DATEDIFF"];
                                drNueva["RES_CYCLE_CAPTION"] = bcs.Caption;
                                string measUnit = "";
                                // anlUnit picks the unit label shown in the caption; it changes
                                // only the text, not the fetched values. For a value outside 0 to
                                // 2 measUnit keeps the initial value set on the line above.
                                if (anlUnit == 0)
                                {
                                    measUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED");
                                }
                                else if (anlUnit == 1)
                                {
                                    measUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_LITRES");
                                }
                                else if (anlUnit == 2)
                                {
                                    measUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_LITRESMIN");
                                }
                                // For example, anlUnit 1 gives the localized "VOLUMETRIC_FLOW"
                                // text followed by the litres unit in parentheses.
                                drNueva["RES_SIGNAL_CAPTION"] = Utils.getLocalizedString("VOLUMETRIC_FLOW") + " (" + measUnit + ")";
                                drNueva["RES_SIGNAL_VALUE"] = drFiltrada["HDP_SIGNAL_VALUE"];
                                dt.Rows.Add(drNueva);
                            }
                        }

                        //gv
                        vf_series = chartControl1.GetSeriesByName(s + "_GV");

                        // vf_series is reused here to hold the _GV series; from this point it no
                        // longer refers to the _VF series.
                        dt2 = eads.getCycleValues(bcs.Group, bcs.Position, gvId, 1, bcs.OldestChartValue.TimeStamp, bcs.NewestChartValue.TimeStamp, Global.UtcDifference);

                        vf_series.DataSource = dt2;

                        if (_showGV)
                        {
                            vf_series.Visible = true;
                        }
                        else
                        {
                            vf_series.Visible = false;
                        }

                        if (_showGV && dt2 != null && dt2.Rows.Count > 0)
                        {
                            foreach (DataRow drFiltrada in dt2.Rows)
                            {
                                DataRow drNueva = dt.NewRow();
                                drNueva["RES_DATEDIFF"] = drFiltrada["HDP_DATEDIFF"];
                                drNueva["RES_CYCLE_CAPTION"] = bcs.Caption;
                                string measUnit = "";
                                // Unlike the _VF and _TV captions, anlUnit 1 and 2 share one label
                                // here, and anlUnit 0 uses the GATE_VALUE unit.
                                if (anlUnit == 0)
                                {
                                    measUnit = HazelnutDataTypeUtils.getDataTypeUnit("GATE_VALUE");
                                }
                                else if (anlUnit == 1 || anlUnit == 2)
                                {
                                    measUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES");
                                }
                                drNueva["RES_SIGNAL_CAPTION"] = Utils.getLocalizedString("GATE_VALUE") + " (" + measUnit + ")";
                                drNueva["RES_SIGNAL_VALUE"] = drFiltrada["HDP_SIGNAL_VALUE"];
                                dt.Rows.Add(drNueva);
                            }
                        }

                        //tv
                        vf_series = chartControl1.GetSeriesByName(s + "_TV");

                        // Like the other fetches, this one reads a single id, tvId, from the
                        // cycle's group and position.
                        dt2 = eads.getCycleValues(bcs.Group, bcs.Position, tvId, 1, bcs.OldestChartValue.TimeStamp, bcs.NewestChartValue.TimeStamp, Global.UtcDifference);

                        vf_series.DataSource = dt2;

                        if (_showTV)
                        {
                            vf_series.Visible = true;
                        }
                        else
                        {
                            vf_series.Visible = false;
                        }

                        if (_showTV && dt2 != null && dt2.Rows.Count > 0)
                        {
                            foreach (DataRow drFiltrada in dt2.Rows)
                            {
                                DataRow drNueva = dt.NewRow();
                                drNueva["RES_DATEDIFF"] = drFiltrada["HDP_DATEDIFF"];
                                drNueva["RES_CYCLE_CAPTION"] = bcs.Caption;
                                string measUnit = "";
                                // For _TV, anlUnit 1 and 2 both end up with the total-litres unit,
                                // the same as the _GV caption.
                                if (anlUnit == 0)
                                {
                                    measUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL");
                                }
                                else if (anlUnit == 1)
                                {
                                    measUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES");
                                }
                                else if (anlUnit == 2)
                                {
                                    measUnit = HazelnutDataTypeUtils.getDataTypeUnit("VOLUMETRIC_FLOW_NORMALIZED_TOTAL_LITRES");
                                }
                                drNueva["RES_SIGNAL_CAPTION"] = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + " (" + measUnit + ")";
                                drNueva["RES_SIGNAL_VALUE"] = drFiltrada["HDP_SIGNAL_VALUE"];
                                dt.Rows.Add(drNueva);
                            }
                        }

                        //te
                        vf_series = chartControl1.GetSeriesByName(s + "_TE");

                        // The temperature caption below always uses the TEMPERATURE unit, whatever
                        // the value of anlUnit.
                        dt2 = eads.getCycleValues(bcs.Group, bcs.Position, teId, 1, bcs.OldestChartValue.TimeStamp, bcs.NewestChartValue.TimeStamp, Global.UtcDifference);

                        vf_series.DataSource = dt2;

                        if (_showTE)
                        {
                            vf_series.Visible = true;
                        }
                        else
                        {
                            vf_series.Visible = false;
                        }


                        if (_showTE && dt2 != null && dt2.Rows.Count > 0)
                        {
                            foreach (DataRow drFiltrada in dt2.Rows)
                            {
                                DataRow drNueva = dt.NewRow();
                                drNueva["RES_DATEDIFF"] = drFiltrada["HDP_DATEDIFF"];
                                drNueva["RES_CYCLE_CAPTION"] = bcs.Caption;
                                // The caption is built again for every row even though it is the
                                // same for the whole signal.
                                drNueva["RES_SIGNAL_CAPTION"] = Utils.getLocalizedString("TEMPERATURE") + " (" + HazelnutDataTypeUtils.getDataTypeUnit("TEMPERATURE") + ")";
                                drNueva["RES_SIGNAL_VALUE"] = drFiltrada["HDP_SIGNAL_VALUE"];
                                dt.Rows.Add(drNueva);
                            }
                        }

                        //pr
                        vf_series = chartControl1.GetSeriesByName(s + "_PR");

                        // The pressure caption below always uses the PRESSURE unit, whatever the
                        // value of anlUnit.
                        dt2 = eads.getCycleValues(bcs.Group, bcs.Position, prId, 1, bcs.OldestChartValue.TimeStamp, bcs.NewestChartValue.TimeStamp, Global.UtcDifference);

                        vf_series.DataSource = dt2;

                        if (_showPR)
                        {
                            vf_series.Visible = true;
                        }
                        else
                        {
                            vf_series.Visible = false;
                        }

                        if (_showPR && dt2 != null && dt2.Rows.Count > 0)
                        {
                            foreach (DataRow drFiltrada in dt2.Rows)
                            {
                                DataRow drNueva = dt.NewRow();
                                drNueva["RES_DATEDIFF"] = drFiltrada["HDP_DATEDIFF"];
                                drNueva["RES_CYCLE_CAPTION"] = bcs.Caption;
                                drNueva["RES_SIGNAL_CAPTION"] = Utils.getLocalizedString("PRESSURE") + " (" + HazelnutDataTypeUtils.getDataTypeUnit("PRESSURE") + ")";
                                drNueva["RES_SIGNAL_VALUE"] = drFiltrada["HDP_SIGNAL_VALUE"];
                                dt.Rows.Add(drNueva);
                            }
                        }

                        // The source is closed only when all five fetches finish; an exception
                        // raised earlier leaves the method without reaching this line.
                        eads.close();
                    }
                }
                // The grid is rebound to the new table on every refresh, replacing the previous
                // rows.
                gcComparisonData.DataSource = dt;

                // When no cycle returned _VF data, a default range of 60 is used so the X axis
                // never gets a zero maximum.
                if (_maxRange == 0)
                {
                    _maxRange = 60;
                }

                // Only the maximum is set; the minimum of the whole range is left as it was.
                _xAxis.WholeRange.MaxValue = _maxRange;

                //ajustamos fuentes
                if (chartControl1.Diagram != null)
                {
                    // Axis visibility follows the same flags as the series, so a scale disappears
                    // when every signal drawn on it is hidden.
                    DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)(chartControl1.Diagram);
                    foreach (SecondaryAxisY ay in diagram.SecondaryAxesY)
                    {
                        // Any exception while adjusting one axis is swallowed, so the remaining
                        // axes are still processed.
                        try
                        {
                            // A default Tahoma 12 title font is set only where no font is set yet,
                            // so an existing font is kept.
                            if (ay.Title.Font == null)
                            {
                                ay.Title.Font = new System.Drawing.Font("Tahoma", 12);
                            }

                            // Both the volumetric flow scale and its litres variant follow
                            // _showVF.
                            if (ay.Name == "SCALE_DEFAULT_VOLUMETRIC_FLOW")
                            {
                                if (_showVF)
                                {
                                    ay.Visible = true;
                                }
                                else
                                {
                                    ay.Visible = false;
                                }
                            }
                            else if (ay.Name == "SCALE_DEFAULT_VOLUMETRIC_FLOW_LITRES")
                            {
                                if (_showVF)
                                {
                                    ay.Visible = true;
                                }
                                else
                                {
                                    ay.Visible = false;
                                }
                            }
                            else if (ay.Name == "SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL")
                            {
                                // The total scales serve both _GV and _TV, so they stay visible
                                // while either flag is on.
                                if (_showGV || _showTV)
                                {
                                    ay.Visible = true;
                                }
                                else
                                {
                                    ay.Visible = false;
                                }
                            }
                            else if (ay.Name == "SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL_LITRES")
                            {
                                if (_showGV || _showTV)
                                {
                                    ay.Visible = true;
                                }
                                else
                                {
                                    ay.Visible = false;
                                }
                            }
                            else if (ay.Name == "SCALE_DEFAULT_TEMPERATURE")
                            {
                                // Axes whose names match none of these branches, such as custom
                                // scales, keep their current visibility.
                                if (_showTE)
                                {
                                    ay.Visible = true;
                                }
                                else
                                {
                                    ay.Visible = false;
                                }
                            }
                            else if (ay.Name == "SCALE_DEFAULT_PRESSURE")
                            {
                                if (_showPR)
                                {
                                    ay.Visible = true;
                                }
                                else
                                {
                                    ay.Visible = false;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }
        #endregion

        #region Public Utility Methods
        /// <summary>
        /// Exposes the form's ribbon; updateParentRibbon passes rbpComparator to
        /// frmMain.updateRibbon.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl HostedRibbon { get { return ribbon; } }
        #endregion

        #region Control Events

        /// <summary>
        /// Removes the selected cycle from the comparison. The chart series are removed first
        /// because removeSeriesFromChart reads the cycle's entry from _dataSets before doing
        /// anything else; deleting that entry first would make the lookup fail. The list item is
        /// removed last.
        /// </summary>
        private void bbiRemoveSeriesFromComparison_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (clbcCycles.SelectedItem != null)
            {
                // The item's Value holds the cycle key that names its series and indexes _dataSets
                // and _visibleSeries.
                DevExpress.XtraEditors.Controls.CheckedListBoxItem me = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)(clbcCycles.SelectedItem);
                // The item is unchecked before removal when it was checked; other check states are
                // left as they are.
                if (me.CheckState == CheckState.Checked)
                {
                    me.CheckState = CheckState.Unchecked;
                }

                // Cycles that were listed but never charted skip the chart step.
                if (_visibleSeries.ContainsKey(me.Value.ToString()))
                {
                    removeSeriesFromChart(me.Value.ToString());
                }

                // The ContainsKey check makes the method a no-op for data sets that are already
                // gone.
                if (_dataSets.ContainsKey(me.Value.ToString()))
                {
                    _dataSets.Remove(me.Value.ToString());
                }
                clbcCycles.Items.Remove(me);
            }
        }//bbiRemoveSeriesFromComparison_ItemClick

        /// <summary>
        /// Stores which mouse button last went down on the chart in _lastMouseButton.
        /// </summary>
        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            _lastMouseButton = e.Button;
        }

        /// <summary>
        /// Maps a clicked chart element back to the form's controls. A secondary axis focuses its
        /// node in the scale tree, and a series selects its cycle in the list. The targets are
        /// cleared at the start, so a click on anything else leaves them cleared.
        /// </summary>
        private void chartControl1_ObjectSelected(object sender, HotTrackEventArgs e)
        {
            targetAxis = null;
            targetCycle = null;
            // The year-1700 date is the "no date picked" value set for targetDate on every
            // selection.
            targetDate = new DateTime(1700, 1, 1);

            // The type tests are exact, so only objects whose type is exactly SecondaryAxisY or
            // Series are handled; any other object leaves the targets cleared.
            if (e.Object.GetType() == typeof(SecondaryAxisY))
            {
                // targetAxis is set on every pass of the loop, so it holds the clicked axis
                // whenever the tree has at least one node, even if no node's tlcAxisID matches.
                // With an empty tree it stays null.
                foreach (TreeListNode tln in trlDefinedScales.Nodes)
                {
                    DevExpress.XtraCharts.SecondaryAxisY ay = (DevExpress.XtraCharts.SecondaryAxisY)e.Object;
                    targetAxis = ay;

                    if (tln["tlcAxisID"].ToString() == ay.Name)
                    {
                        trlDefinedScales.FocusedNode = tln;
                        break;
                    }
                }
            }
            else if (e.Object.GetType() == typeof(DevExpress.XtraCharts.Series))
            {
                DevExpress.XtraCharts.Series s = (DevExpress.XtraCharts.Series)e.Object;
                // Series names are the cycle key plus a three-character suffix; for example
                // "C1_PR" gives "C1".
                string s1 = s.Name.Substring(0, s.Name.Length - 3);

                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem chki in clbcCycles.Items)
                {
                    // targetCycle is set only when a list item with that key exists; otherwise it
                    // stays null and the list selection is unchanged.
                    if (chki.Value.ToString() == s1)
                    {
                        clbcCycles.SelectedItem = chki;
                        targetCycle = s1;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the axis ribbon group when the focused scale changes. The caption shows the
        /// focused scale's name, edit is enabled whenever a scale is selected, and remove is
        /// enabled only for scales whose id starts with "SCALE_CUSTOM". The parent ribbon is then
        /// refreshed.
        /// </summary>
        private void trlDefinedScales_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (trlDefinedScales.Selection != null)
            {
                if (trlDefinedScales.Selection.Count > 0)
                {
                    // The caption reads the focused node's tlcAxisCaption, while the remove check
                    // below reads the first cell of the first selected node.
                    rpgAxis.Text = Utils.getLocalizedString("SCALES") + " [" + trlDefinedScales.FocusedNode["tlcAxisCaption"] + "]";

                    // Only custom scales can be removed; the built-in SCALE_DEFAULT scales keep
                    // the remove button disabled.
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
                    rpgAxis.Text = Utils.getLocalizedString("SCALES");

                    bbiRemoveAxis.Enabled = false;
                    bbiEditAxis.Enabled = false;

                }
            }
            else
            {
                rpgAxis.Text = Utils.getLocalizedString("SCALES");

                bbiRemoveAxis.Enabled = false;
                bbiEditAxis.Enabled = false;
            }

            // The ribbon refresh runs on every path, including an empty or null selection.
            updateParentRibbon();
        }
        #endregion

        /// <summary>
        /// Refreshes the MDI parent's ribbon with this form's comparator page; it does nothing when
        /// the form is not an MDI child.
        /// </summary>
        private void updateParentRibbon()
        {
            if (this.MdiParent != null)
            {
                // The type test is exact, so a parent of any other type is not updated.
                if (this.MdiParent.GetType() == typeof(frmMain))
                {
                    ((frmMain)this.MdiParent).updateRibbon(rbpComparator);
                }
            }
        }
    }
}
