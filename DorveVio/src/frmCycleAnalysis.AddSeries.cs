/*
 * Plots one cycle data set on the DevExpress chart as five line series: volumetric flow, gate
 * value, total volume, temperature and pressure. The series share the X axis and each is bound to
 * a secondary Y axis taken from the form's predefined scales. The method reads the data set from
 * _dataSets and picks scales from _definedScales by the set's Unit. It adds an axis to the diagram
 * only when the axis is not already there, and rebuilds it from the stored range if that add
 * throws. Afterwards it records the signal in _visibleSeries and calls refreshVisibleSeries;
 * reDrawAxisList runs after each axis that gets added, and errors are logged and reported as a
 * false result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using HazelnutLib2;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlTypes;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

namespace DorveVio
{
    public partial class frmCycleAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Chart

        /// <summary>
        /// Returns true only when the signal was not yet shown, fewer than three signals were
        /// visible and every step ran without an exception. A duplicate signalUnique returns false
        /// with no change to the chart. Series added before a later exception remain in
        /// chartControl1.Series, because the catch below removes nothing.
        /// </summary>
        private bool addSeriesToChart(string signalUnique)
        {
            bool result = false;
            // Captured before anything is added, this is true only when no signal is visible yet.
            // It is used below to drop any secondary Y axes still attached to the diagram, so the
            // first plotted signal starts from an empty set of scales.
            bool newDiagram = false;
            if (_visibleSeries.Count == 0) newDiagram = true;
            try
            {
                if (!_visibleSeries.ContainsKey(signalUnique))
                {
                    // Counts signals, not series: with 0, 1 or 2 signals already visible the new
                    // one is accepted, so at most three signals are recorded at once. A fourth
                    // call returns false.
                    if (_visibleSeries.Count <= 2)
                    {
                        // The cast requires the stored object to be a BasicCycleDataSet; any other
                        // type throws InvalidCastException, which the outer catch turns into a
                        // false result before any series is added.
                        HazelnutLib2.BasicCycleDataSet bcContainer = (HazelnutLib2.BasicCycleDataSet)_dataSets[signalUnique];
                        Series seriesVF;
                        DevExpress.XtraCharts.LineSeriesView viewVF;
                        XYDiagram diagram;

                        // ADD VolumetricFlow
                        seriesVF = new Series();
                        // The suffix keeps the five series of one signal apart and ties them to
                        // it, e.g. signal "S1" yields "S1_VF", "S1_GV", "S1_TV", "S1_TE" and
                        // "S1_PR".
                        seriesVF.Name = signalUnique + "_VF";
                        // The legend text joins the localized quantity name with the data set
                        // caption in parentheses, so series from different signals stay
                        // distinguishable in the legend.
                        seriesVF.LegendText = HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED") + " (" + bcContainer.Caption + ")";
                        seriesVF.ArgumentScaleType = ScaleType.Numerical;
                        // All five series read the same two columns, HDP_DATEDIFF as the numeric X
                        // value and HDP_SIGNAL_VALUE as Y. No data source is assigned in this
                        // method.
                        seriesVF.ArgumentDataMember = "HDP_DATEDIFF";
                        seriesVF.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        // Argument labels show whole numbers (precision 0), while value labels use
                        // the data set's DecimalPlaces, e.g. with 2 a value of 12.3456 is shown as
                        // 12.35.
                        seriesVF.Label.PointOptions.ArgumentNumericOptions.Precision = 0;
                        seriesVF.ValueScaleType = ScaleType.Numerical;
                        seriesVF.ValueDataMembers.AddRange(new string[] { "HDP_SIGNAL_VALUE" });
                        seriesVF.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        seriesVF.Label.PointOptions.ValueNumericOptions.Precision = bcContainer.DecimalPlaces;
                        // ShowLabels toggles point labels for this series; the same flag is
                        // applied to each of the signal's five series.
                        if (bcContainer.ShowLabels)
                            seriesVF.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        else
                            seriesVF.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        // Each series gets its own LineSeriesView; markers are solid-filled,
                        // borderless and sized by MarkerSize, so the five lines of a signal look
                        // alike apart from color.
                        viewVF = new DevExpress.XtraCharts.LineSeriesView();
                        // ColorARGB_VolumetricFlow is a packed 32-bit ARGB integer; the same color
                        // tints the Y axis title, labels and line if this step is the one that
                        // adds that axis.
                        viewVF.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlow);
                        viewVF.LineMarkerOptions.Size = bcContainer.MarkerSize;
                        viewVF.LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                        // LineType is an index that DorlaLia.getDashStyleFromIndex translates into
                        // a dash style; all five series of one signal share it.
                        viewVF.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bcContainer.LineType);
                        viewVF.LineMarkerOptions.BorderVisible = false;
                        seriesVF.View = viewVF;
                        // Every series uses the one shared _xAxis, so all signals line up on the
                        // same HDP_DATEDIFF scale.
                        viewVF.AxisX = _xAxis;
                        // The series is added before its Y axis is resolved; if axis handling
                        // throws afterwards, the series stays on the chart.
                        chartControl1.Series.Add(seriesVF);

                        // The diagram is read as an XYDiagram, whose SecondaryAxesY collection
                        // holds the per-quantity Y scales that all plotted signals share.
                        diagram = (XYDiagram)chartControl1.Diagram;
                        // Rimuovo le scale volumetriche secondarie, se è il primis grafico tracciato
                        if (diagram != null)
                        {
                            // Clearing happens only for the first signal. For the second and third
                            // signal the axes already in the diagram are kept and reused.
                            if (newDiagram && diagram.SecondaryAxesY.Count > 0)
                            {
                                diagram.SecondaryAxesY.Clear();
                            }
                        }

                        // Gestisco le assi Y del grafico per le serie tracciate
                        AxisReference dynamicAxis;
                        // VolumetricFlow
                        dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"]; // originale Hazelnut
                        // Unit picks the flow scale: 1 uses the LITRES scale, 2 uses the LITRESMIN
                        // scale, and any other value, e.g. 0, keeps SCALE_DEFAULT_VOLUMETRIC_FLOW.
                        // The chosen AxisReference carries the axis object together with its Min
                        // and Max.
                        if (bcContainer.Unit == 1)
                            dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_LITRES"];
                        else if (bcContainer.Unit == 2)
                            dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_LITRESMIN"];
                        
                        // The axis comes from the shared AxisReference. Two signals with the same
                        // Unit therefore get the same SecondaryAxisY, and the Contains test below
                        // sends the second one to the else branch, which leaves the axis colored
                        // for the first signal.
                        DevExpress.XtraCharts.SecondaryAxisY scaleY = dynamicAxis.Axis;
                        // l'aggiungo al digramma solo se non è già presente
                        if (!diagram.SecondaryAxesY.Contains(scaleY))
                        {
                            try
                            {
                                // Adding can throw. In that case the remaining lines of this block
                                // do not run, and the catch builds a replacement axis instead.
                                diagram.SecondaryAxesY.Add(scaleY);
                                // The axis is made visible in the diagram's default pane, the only
                                // pane this method places series and axes in.
                                scaleY.SetVisibilityInPane(true, diagram.DefaultPane);
                                // In this branch the view is bound only after a successful add, so
                                // it points at an axis the diagram holds.
                                viewVF.AxisY = scaleY;
                                // The axis title, tick labels and axis line take the series color
                                // so each scale can be matched to its line.
                                scaleY.Title.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlow);
                                scaleY.Label.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlow);
                                scaleY.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlow);
                            }
                            catch (Exception ex)
                            {
                                // The failure is logged through SysaTiaErrors instead of being
                                // rethrown, and plotting continues with a fresh axis.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", ex.Message));

                                SecondaryAxisY newScaleY = null;
                                // The replacement keeps the old name and copies the label format,
                                // title text, antialiasing, title visibility and alignment. The
                                // title font is set to Tahoma 12 whatever the old one was.
                                newScaleY = new SecondaryAxisY(scaleY.Name);
                                newScaleY.Label.NumericOptions.Format = scaleY.Label.NumericOptions.Format;
                                newScaleY.Title.Text = scaleY.Title.Text;
                                newScaleY.Title.Font = new Font("Tahoma", 12);
                                newScaleY.Title.Antialiasing = scaleY.Title.Antialiasing;
                                newScaleY.Title.Visible = scaleY.Title.Visible;
                                newScaleY.Alignment = scaleY.Alignment;
                                // Verifico se esiste una sezione custom su cui mappare i valori
                                if (scaleY.CustomLabels != null)
                                {
                                    // Custom labels are copied as new CustomAxisLabel objects with
                                    // AxisValue converted to double, e.g. a label "Max" at axis
                                    // value 50 becomes a new "Max" label at 50.0.
                                    foreach (CustomAxisLabel cusLable in scaleY.CustomLabels)
                                    {
                                        newScaleY.CustomLabels.Add(new CustomAxisLabel(
                                            cusLable.Name,
                                            Convert.ToDouble(cusLable.AxisValue)));
                                    }
                                }
                                // Imposto il range di dimensione dell'asse
                                newScaleY.WholeRange.SetMinMaxValues(dynamicAxis.Min, dynamicAxis.Max);
                                // Eseguo il mapping con il nuovo asse secondario
                                dynamicAxis.Axis = newScaleY;
                                // l'aggiungo al digramma
                                diagram.SecondaryAxesY.Add(newScaleY);
                                // Because dynamicAxis.Axis now holds newScaleY, later lookups of
                                // the same scale key, in this call or a later one, return this
                                // axis and find it already in the diagram.
                                newScaleY.SetVisibilityInPane(true, diagram.DefaultPane);
                                // The view is bound to the replacement axis, as the try block
                                // would have bound it to scaleY.
                                viewVF.AxisY = newScaleY;
                                newScaleY.Title.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlow);
                                newScaleY.Label.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlow);
                                newScaleY.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlow);
                            }
                            // reDrawAxisList runs only when an axis was newly added, through
                            // either the normal or the replacement path; reusing an axis already
                            // in the diagram skips it.
                            reDrawAxisList();
                        }
                        else
                            viewVF.AxisY = scaleY;

                        // ADD GateVolume
                        seriesVF = new Series();
                        // The gate value series has the same layout as the flow series and differs
                        // only in name suffix, legend key and color.
                        seriesVF.Name = signalUnique + "_GV";
                        seriesVF.LegendText = HazelnutLib2.Utils.getLocalizedString("GATE_VALUE") + " (" + bcContainer.Caption + ")";
                        seriesVF.ArgumentScaleType = ScaleType.Numerical;
                        seriesVF.ArgumentDataMember = "HDP_DATEDIFF";
                        seriesVF.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        seriesVF.Label.PointOptions.ArgumentNumericOptions.Precision = 0;
                        seriesVF.ValueScaleType = ScaleType.Numerical;
                        seriesVF.ValueDataMembers.AddRange(new string[] { "HDP_SIGNAL_VALUE" });
                        seriesVF.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        seriesVF.Label.PointOptions.ValueNumericOptions.Precision = bcContainer.DecimalPlaces;
                        if (bcContainer.ShowLabels)
                            seriesVF.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        else
                            seriesVF.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        viewVF = new DevExpress.XtraCharts.LineSeriesView();
                        // ColorARGB_GateVolume is the only setting of this view that differs from
                        // the flow view.
                        viewVF.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_GateVolume);
                        viewVF.LineMarkerOptions.Size = bcContainer.MarkerSize;
                        viewVF.LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                        viewVF.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bcContainer.LineType);
                        viewVF.LineMarkerOptions.BorderVisible = false;
                        seriesVF.View = viewVF;
                        viewVF.AxisX = _xAxis;
                        chartControl1.Series.Add(seriesVF);

                        // Gestisco le assi Y del grafico per le serie tracciate
                        // Gate Value
                        dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL"]; // originale Hazelnut
                        // Gate value uses the total-volume scales. Unit 1 or 2 both select
                        // SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL_LITRES, and any other value keeps
                        // SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL.
                        if (bcContainer.Unit == 1)
                            dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL_LITRES"];
                        else if (bcContainer.Unit == 2)
                            dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL_LITRES"];
                        // The axis object may have been replaced by an earlier catch path, so the
                        // current one is read from the AxisReference.
                        scaleY = dynamicAxis.Axis;
                        // l'aggiungo al digramma solo se non è già presente
                        if (!diagram.SecondaryAxesY.Contains(scaleY))
                        {
                            try
                            {
                                // On a successful add here, the total-volume scale takes the gate
                                // value color.
                                diagram.SecondaryAxesY.Add(scaleY);
                                scaleY.SetVisibilityInPane(true, diagram.DefaultPane);
                                viewVF.AxisY = scaleY;
                                scaleY.Title.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_GateVolume);
                                scaleY.Label.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_GateVolume);
                                scaleY.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_GateVolume);
                            }
                            catch (Exception ex)
                            {
                                // Same recovery as for the flow axis, applied to the total-volume
                                // scale with the gate value color.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", ex.Message));

                                SecondaryAxisY newScaleY = null;
                                newScaleY = new SecondaryAxisY(scaleY.Name);
                                newScaleY.Label.NumericOptions.Format = scaleY.Label.NumericOptions.Format;
                                newScaleY.Title.Text = scaleY.Title.Text;
                                newScaleY.Title.Font = new Font("Tahoma", 12);
                                newScaleY.Title.Antialiasing = scaleY.Title.Antialiasing;
                                newScaleY.Title.Visible = scaleY.Title.Visible;
                                newScaleY.Alignment = scaleY.Alignment;
                                // Verifico se esiste una sezione custom su cui mappare i valori
                                if (scaleY.CustomLabels != null)
                                {
                                    foreach (CustomAxisLabel cusLable in scaleY.CustomLabels)
                                    {
                                        newScaleY.CustomLabels.Add(new CustomAxisLabel(
                                            cusLable.Name,
                                            Convert.ToDouble(cusLable.AxisValue)));
                                    }
                                }
                                // Imposto il range di dimensione dell'asse
                                newScaleY.WholeRange.SetMinMaxValues(dynamicAxis.Min, dynamicAxis.Max);
                                // Eseguo il mapping con il nuovo asse secondario
                                dynamicAxis.Axis = newScaleY;
                                // l'aggiungo al digramma
                                diagram.SecondaryAxesY.Add(newScaleY);
                                newScaleY.SetVisibilityInPane(true, diagram.DefaultPane);
                                viewVF.AxisY = newScaleY;
                                newScaleY.Title.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_GateVolume);
                                newScaleY.Label.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_GateVolume);
                                newScaleY.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_GateVolume);
                            }
                            reDrawAxisList();
                        }
                        else
                            viewVF.AxisY = scaleY;

                        // ADD VolumetricFlowTotal
                        seriesVF = new Series();
                        // This is the total volume series. Its scale selection repeats the gate
                        // value one, so it resolves to the same AxisReference.
                        seriesVF.Name = signalUnique + "_TV";
                        seriesVF.LegendText = HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_TOTAL") + " (" + bcContainer.Caption + ")";
                        seriesVF.ArgumentScaleType = ScaleType.Numerical;
                        seriesVF.ArgumentDataMember = "HDP_DATEDIFF";
                        seriesVF.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        seriesVF.Label.PointOptions.ArgumentNumericOptions.Precision = 0;
                        seriesVF.ValueScaleType = ScaleType.Numerical;
                        seriesVF.ValueDataMembers.AddRange(new string[] { "HDP_SIGNAL_VALUE" });
                        seriesVF.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        seriesVF.Label.PointOptions.ValueNumericOptions.Precision = bcContainer.DecimalPlaces;
                        if (bcContainer.ShowLabels)
                            seriesVF.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        else
                            seriesVF.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        viewVF = new DevExpress.XtraCharts.LineSeriesView();
                        viewVF.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlowTotal);
                        viewVF.LineMarkerOptions.Size = bcContainer.MarkerSize;
                        viewVF.LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                        viewVF.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bcContainer.LineType);
                        viewVF.LineMarkerOptions.BorderVisible = false;
                        seriesVF.View = viewVF;
                        viewVF.AxisX = _xAxis;
                        chartControl1.Series.Add(seriesVF);
                        
                        // Gestisco le assi Y del grafico per le serie tracciate
                        dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL"]; // originale Hazelnut
                        // This is the same Unit mapping as in the gate value step, hence the same
                        // key and axis. Once the gate value step has put that axis in the diagram,
                        // Contains below is true and this series takes the else branch. The shared
                        // axis therefore keeps the gate value color, not
                        // ColorARGB_VolumetricFlowTotal.
                        if (bcContainer.Unit == 1)
                            dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL_LITRES"];
                        else if (bcContainer.Unit == 2)
                            dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL_LITRES"];
                        scaleY = dynamicAxis.Axis;
                        // l'aggiungo al digramma solo se non è già presente
                        if (!diagram.SecondaryAxesY.Contains(scaleY))
                        {
                            try
                            {
                                diagram.SecondaryAxesY.Add(scaleY);
                                scaleY.SetVisibilityInPane(true, diagram.DefaultPane);
                                viewVF.AxisY = scaleY;
                                scaleY.Title.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlowTotal);
                                scaleY.Label.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlowTotal);
                                scaleY.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlowTotal);
                            }
                            catch (Exception ex)
                            {
                                // Reached only when the total-volume scale was not yet in the
                                // diagram and adding it threw.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", ex.Message));

                                SecondaryAxisY newScaleY = null;
                                newScaleY = new SecondaryAxisY(scaleY.Name);
                                newScaleY.Label.NumericOptions.Format = scaleY.Label.NumericOptions.Format;
                                newScaleY.Title.Text = scaleY.Title.Text;
                                newScaleY.Title.Font = new Font("Tahoma", 12);
                                newScaleY.Title.Antialiasing = scaleY.Title.Antialiasing;
                                newScaleY.Title.Visible = scaleY.Title.Visible;
                                newScaleY.Alignment = scaleY.Alignment;
                                // Verifico se esiste una sezione custom su cui mappare i valori
                                if (scaleY.CustomLabels != null)
                                {
                                    foreach (CustomAxisLabel cusLable in scaleY.CustomLabels)
                                    {
                                        newScaleY.CustomLabels.Add(new CustomAxisLabel(
                                            cusLable.Name,
                                            Convert.ToDouble(cusLable.AxisValue)));
                                    }
                                }
                                // Imposto il range di dimensione dell'asse
                                newScaleY.WholeRange.SetMinMaxValues(dynamicAxis.Min, dynamicAxis.Max);
                                // Eseguo il mapping con il nuovo asse secondario
                                dynamicAxis.Axis = newScaleY;
                                // l'aggiungo al digramma
                                diagram.SecondaryAxesY.Add(newScaleY);
                                newScaleY.SetVisibilityInPane(true, diagram.DefaultPane);
                                viewVF.AxisY = newScaleY;
                                newScaleY.Title.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlowTotal);
                                newScaleY.Label.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlowTotal);
                                newScaleY.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_VolumetricFlowTotal);
                            }
                            reDrawAxisList();
                        }
                        else
                            viewVF.AxisY = scaleY;

                        // ADD Temperature
                        seriesVF = new Series();
                        // This is the temperature series. Unlike the flow scales, its axis does
                        // not depend on Unit.
                        seriesVF.Name = signalUnique + "_TE";
                        seriesVF.LegendText = HazelnutLib2.Utils.getLocalizedString("TEMPERATURE") + " (" + bcContainer.Caption + ")";
                        seriesVF.ArgumentScaleType = ScaleType.Numerical;
                        seriesVF.ArgumentDataMember = "HDP_DATEDIFF";
                        seriesVF.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        seriesVF.Label.PointOptions.ArgumentNumericOptions.Precision = 0;
                        seriesVF.ValueScaleType = ScaleType.Numerical;
                        seriesVF.ValueDataMembers.AddRange(new string[] { "HDP_SIGNAL_VALUE" });
                        seriesVF.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        seriesVF.Label.PointOptions.ValueNumericOptions.Precision = bcContainer.DecimalPlaces;
                        if (bcContainer.ShowLabels)
                            seriesVF.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        else
                            seriesVF.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        viewVF = new DevExpress.XtraCharts.LineSeriesView();
                        viewVF.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Temperature);
                        viewVF.LineMarkerOptions.Size = bcContainer.MarkerSize;
                        viewVF.LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                        viewVF.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bcContainer.LineType);
                        viewVF.LineMarkerOptions.BorderVisible = false;
                        seriesVF.View = viewVF;
                        viewVF.AxisX = _xAxis;
                        chartControl1.Series.Add(seriesVF);
                        
                        // A single SCALE_DEFAULT_TEMPERATURE scale serves every signal. Once it is
                        // in the diagram, later signals reuse it with the color it got first.
                        dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_TEMPERATURE"];
                        scaleY = dynamicAxis.Axis;
                        // l'aggiungo al digramma solo se non è già presente
                        if (!diagram.SecondaryAxesY.Contains(scaleY))
                        {
                            try
                            {
                                diagram.SecondaryAxesY.Add(scaleY);
                                scaleY.SetVisibilityInPane(true, diagram.DefaultPane);
                                viewVF.AxisY = scaleY;
                                scaleY.Title.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Temperature);
                                scaleY.Label.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Temperature);
                                scaleY.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Temperature);
                            }
                            catch (Exception ex)
                            {
                                // Same recovery path as above, with the temperature color.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", ex.Message));

                                SecondaryAxisY newScaleY = null;
                                newScaleY = new SecondaryAxisY(scaleY.Name);
                                newScaleY.Label.NumericOptions.Format = scaleY.Label.NumericOptions.Format;
                                newScaleY.Title.Text = scaleY.Title.Text;
                                newScaleY.Title.Font = new Font("Tahoma", 12);
                                newScaleY.Title.Antialiasing = scaleY.Title.Antialiasing;
                                newScaleY.Title.Visible = scaleY.Title.Visible;
                                newScaleY.Alignment = scaleY.Alignment;
                                // Verifico se esiste una sezione custom su cui mappare i valori
                                if (scaleY.CustomLabels != null)
                                {
                                    foreach (CustomAxisLabel cusLable in scaleY.CustomLabels)
                                    {
                                        newScaleY.CustomLabels.Add(new CustomAxisLabel(
                                            cusLable.Name,
                                            Convert.ToDouble(cusLable.AxisValue)));
                                    }
                                }
                                // Imposto il range di dimensione dell'asse
                                newScaleY.WholeRange.SetMinMaxValues(dynamicAxis.Min, dynamicAxis.Max);
                                // Eseguo il mapping con il nuovo asse secondario
                                dynamicAxis.Axis = newScaleY;
                                // l'aggiungo al digramma
                                diagram.SecondaryAxesY.Add(newScaleY);
                                newScaleY.SetVisibilityInPane(true, diagram.DefaultPane);
                                viewVF.AxisY = newScaleY;
                                newScaleY.Title.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Temperature);
                                newScaleY.Label.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Temperature);
                                newScaleY.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Temperature);
                            }
                            reDrawAxisList();
                        }
                        else
                            viewVF.AxisY = scaleY;

                        // ADD Pressure
                        seriesVF = new Series();
                        // The pressure series is the last of the five, and its Series object is
                        // the one recorded for the signal below.
                        seriesVF.Name = signalUnique + "_PR";
                        seriesVF.LegendText = HazelnutLib2.Utils.getLocalizedString("PRESSURE") + " (" + bcContainer.Caption + ")";
                        seriesVF.ArgumentScaleType = ScaleType.Numerical;
                        seriesVF.ArgumentDataMember = "HDP_DATEDIFF";
                        seriesVF.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        seriesVF.Label.PointOptions.ArgumentNumericOptions.Precision = 0;
                        seriesVF.ValueScaleType = ScaleType.Numerical;
                        seriesVF.ValueDataMembers.AddRange(new string[] { "HDP_SIGNAL_VALUE" });
                        seriesVF.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        seriesVF.Label.PointOptions.ValueNumericOptions.Precision = bcContainer.DecimalPlaces;
                        if (bcContainer.ShowLabels)
                            seriesVF.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        else
                            seriesVF.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        viewVF = new DevExpress.XtraCharts.LineSeriesView();
                        viewVF.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Pressure);
                        viewVF.LineMarkerOptions.Size = bcContainer.MarkerSize;
                        viewVF.LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                        viewVF.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bcContainer.LineType);
                        viewVF.LineMarkerOptions.BorderVisible = false;
                        seriesVF.View = viewVF;
                        viewVF.AxisX = _xAxis;
                        chartControl1.Series.Add(seriesVF);

                        // Pressure also uses one scale, SCALE_DEFAULT_PRESSURE, that does not
                        // depend on Unit and is shared across signals.
                        dynamicAxis = (AxisReference)_definedScales["SCALE_DEFAULT_PRESSURE"];
                        scaleY = dynamicAxis.Axis;
                        // l'aggiungo al digramma solo se non è già presente
                        if (!diagram.SecondaryAxesY.Contains(scaleY))
                        {
                            try
                            {
                                diagram.SecondaryAxesY.Add(scaleY);
                                scaleY.SetVisibilityInPane(true, diagram.DefaultPane);
                                viewVF.AxisY = scaleY;
                                scaleY.Title.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Pressure);
                                scaleY.Label.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Pressure);
                                scaleY.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Pressure);
                            }
                            catch (Exception ex)
                            {
                                // Same recovery path as above, with the pressure color.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", ex.Message));

                                SecondaryAxisY newScaleY = null;
                                newScaleY = new SecondaryAxisY(scaleY.Name);
                                newScaleY.Label.NumericOptions.Format = scaleY.Label.NumericOptions.Format;
                                newScaleY.Title.Text = scaleY.Title.Text;
                                newScaleY.Title.Font = new Font("Tahoma", 12);
                                newScaleY.Title.Antialiasing = scaleY.Title.Antialiasing;
                                newScaleY.Title.Visible = scaleY.Title.Visible;
                                newScaleY.Alignment = scaleY.Alignment;
                                // Verifico se esiste una sezione custom su cui mappare i valori
                                if (scaleY.CustomLabels != null)
                                {
                                    foreach (CustomAxisLabel cusLable in scaleY.CustomLabels)
                                    {
                                        newScaleY.CustomLabels.Add(new CustomAxisLabel(
                                            cusLable.Name,
                                            Convert.ToDouble(cusLable.AxisValue)));
                                    }
                                }
                                // Imposto il range di dimensione dell'asse
                                newScaleY.WholeRange.SetMinMaxValues(dynamicAxis.Min, dynamicAxis.Max);
                                // Eseguo il mapping con il nuovo asse secondario
                                dynamicAxis.Axis = newScaleY;
                                // l'aggiungo al digramma
                                diagram.SecondaryAxesY.Add(newScaleY);
                                newScaleY.SetVisibilityInPane(true, diagram.DefaultPane);
                                viewVF.AxisY = newScaleY;
                                newScaleY.Title.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Pressure);
                                newScaleY.Label.TextColor = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Pressure);
                                newScaleY.Color = System.Drawing.Color.FromArgb(bcContainer.ColorARGB_Pressure);
                            }
                            reDrawAxisList();
                        }
                        else
                            viewVF.AxisY = scaleY;

                        // _visibleSeries maps the signal key to seriesVF, which now holds the
                        // pressure series; the other four are not stored here and remain in
                        // chartControl1.Series under their names. The entry is added last, so an
                        // exception in any earlier step leaves the signal unrecorded and a later
                        // call passes the ContainsKey check again.
                        _visibleSeries.Add(signalUnique, seriesVF);
                        // refreshVisibleSeries is called after the map is updated, so it sees the
                        // new signal.
                        refreshVisibleSeries();

                        // Reached only after all five series were added and each had a Y axis
                        // bound.
                        result = true;
                    }
                    else
                    {
                        // Reached when three signals are already visible: nothing is added and
                        // nothing is logged.
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception above, such as an invalid cast or a failing scale lookup, is
                // logged under frmCycleAnalysis and makes the result false. Chart changes made
                // before the exception are not undone.
                SysaTiaErrors.addError(new SysaTiaError("frmCycleAnalysis", "addSeriesToChart", ex.Message));
                result = false;
            }
            // This is the single exit, so every path returns through the result flag.
            return result;
        }
        #endregion

    }
}
