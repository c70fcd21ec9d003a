/*
 * Builds the chart entries for one signal in four passes that differ only in value column, colour,
 * legend text and scale key. Each pass creates a Series reading RES_INDEX as its argument and
 * picks a line, bar or step-line view from cmpDiagramMode. It then adds the series to
 * chartControl1 and binds the view's Y axis to the SecondaryAxisY kept in the matching
 * _definedScales entry. An axis is put into the diagram only when it isn't there yet; if that
 * fails, a copy is built, stored back in the AxisReference and used instead. The signal is
 * recorded in _visibleSeries only after all four passes, and refreshVisibleSeries then runs. Any
 * failure is logged through SysaTiaErrors and gives false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using HazelnutLib2;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;

using pririVan;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Columns;
using System.ServiceProcess;
using CydeTia;


namespace DorveVio
{
    public partial class frmTimeSpanAnalysis : RibbonForm
    {
        /// <summary>
        /// Adds the four series of one signal: volumetric flow (_TV), minimum (_MN), maximum (_MX)
        /// and total (_CN). Each series gets its Y axis from _definedScales. Returns true only when
        /// all four were added. Returns false when the signal is already shown, the limit is
        /// reached or an exception is caught.
        /// </summary>
        private bool addSeriesToChart(string signalUnique)
        {
            // Starts false and becomes true only at the very end of a complete add. When the
            // signal limit is already reached, no branch assigns it, so that case returns this
            // starting value and leaves the chart unchanged.
            bool b = false;
            // Set only when no signal is visible yet. The secondary Y axes are then cleared before
            // any new axis is added, so axes from an earlier chart state are dropped.
            bool clearAxis = false;

            //check if it's the first series we add, and then clear the axis list.
            if (_visibleSeries.Count == 0)
            {
                // Decided before the try, from _visibleSeries as it stands on entry.
                // _visibleSeries gains its entry only after all four series are in place, so a
                // call that failed leaves the count unchanged and the next call still counts as
                // the first.
                clearAxis = true;
            }

            // One try spans the whole add. A failed lookup, cast or chart call anywhere below is
            // logged by the catch at the end and becomes a false result instead of reaching the
            // caller.
            try
            {
                // A signal already in _visibleSeries is not added again, and the chart is left
                // unchanged.
                if (!_visibleSeries.ContainsKey(signalUnique))
                {
                    // _visibleSeries holds one entry per signal, not per series. So _maxSeries
                    // limits signals, and a limit of 3 allows up to 12 chart series.
                    if (_visibleSeries.Count < _maxSeries)
                    {

                        // The data set supplies everything the four series need for this signal:
                        // caption, four colours, marker size, line type, decimal places and the
                        // label switch.
                        BasicTimeSpanDataSet mySet;

                        // If the key has no usable entry, the exception ends in the outer catch,
                        // and the method returns false.
                        mySet = (BasicTimeSpanDataSet)_dataSets[signalUnique];

                        // A RootSignal that matches none of the values below leaves the name
                        // empty. The legend text then starts with the space before the caption in
                        // brackets.
                        string signalName = "";
                        // The first two values map to the same localized text.
                        if (mySet.RootSignal == 196608)
                        {
                            // The name is looked up by key through Utils.getLocalizedString, so
                            // the legend follows the language the application runs in.
                            signalName = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
                        }
                        else if (mySet.RootSignal == 196864)
                        {
                            // Same key as the branch above, so legends for these two values read
                            // alike and differ only by caption.
                            signalName = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
                        }
                        else if (mySet.RootSignal == 1074397205)
                        {
                            // A key of its own, so this value gets a name different from the two
                            // above.
                            signalName = Utils.getLocalizedString("FURNACE_THERMAL_CAPACITY");
                        }
                        else if (mySet.RootSignal == 1075119107 || mySet.RootSignal == 1075119363) //fyrt “Dummy” (vte/vtf) (1075119107)
                        {
                            // Both values in this test share one key and thus one name.
                            signalName =  Utils.getLocalizedString("DGRT_DUMMY");
                        }

                        //add volumetric flow
                        Series series1 = new Series();
                        // The suffixes keep the four series names of one signal apart, and the
                        // prefix keeps series of different signals apart.
                        series1.Name = signalUnique + "_TV";
                        // Example: a signal name "Flow" and a caption "C1" give the legend "Flow
                        // (C1)".
                        series1.LegendText = signalName + " (" + mySet.Caption + ")";
                        // A numerical argument scale places each point at the numeric value of its
                        // RES_INDEX along _xAxis, not in evenly spaced category slots.
                        series1.ArgumentScaleType = ScaleType.Numerical;
                        // All four series read the same RES_INDEX column, so their points line up
                        // on the shared X axis _xAxis.
                        series1.ArgumentDataMember = "RES_INDEX";
                        // Argument labels use number formatting with the precision of 0 set on the
                        // next line, so an index of 12 is labelled 12.
                        series1.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        series1.Label.PointOptions.ArgumentNumericOptions.Precision =  0;//step hours shouldn't have decimals
                        series1.ValueScaleType = ScaleType.Numerical;
                        // The volumetric flow series plots the RES_VOLUMETRIC_FLOW_TOTAL column of
                        // each data row.
                        series1.ValueDataMembers.AddRange(new string[] { "RES_VOLUMETRIC_FLOW_TOTAL" });
                        // Example: with DecimalPlaces set to 2, the value 1234.567 is labelled
                        // 1,234.57, with separators from the current culture.
                        series1.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        // Value labels use the decimal places configured for the data set. The
                        // argument labels keep 0.
                        series1.Label.PointOptions.ValueNumericOptions.Precision = mySet.DecimalPlaces;

                        // Labels are shown only when ShowLabels is exactly true; any other value
                        // hides them.
                        if (mySet.ShowLabels == true)
                        {
                            // DefaultBoolean.True forces labels on for this series and
                            // DefaultBoolean.False below forces them off, so a chart-wide default
                            // never applies to these series.
                            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        }
                        else
                        {
                            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        }


                        // The overlap mode is set explicitly on each series, to the library's
                        // default mode.
                        series1.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;

                        // Mode 0 draws a plain line, 1 side-by-side bars, 2 a step line, and any
                        // other value falls back to a plain line. Each branch assigns the view
                        // used for this series.
                        LineSeriesView lineView1 = new StepLineSeriesView(); 
                        // Stays null unless cmpDiagramMode is 1; every use of barView below sits
                        // in a bar-mode branch, so the null is never dereferenced in other modes.
                        DevExpress.XtraCharts.SideBySideBarSeriesView barView = null;

                        // The same mode test follows each series. The view built here is the one
                        // that receives the Y axis further down, so lineView1 or barView must stay
                        // the current series' view until its axis is bound.
                        if (cmpDiagramMode == 0)
                        {
                            // A new view for this series replaces the step-line placeholder
                            // created above, which this mode leaves unused.
                            lineView1 = new LineSeriesView();

                            // Color.FromArgb reads the stored int as packed alpha, red, green and
                            // blue, so the alpha byte of the setting carries over; for example
                            // -16776961 (0xFF0000FF) gives opaque blue.
                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlow);
                            // The marker size comes straight from the data set, so all four line
                            // series of a signal share one marker size.
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                            // DorlaLia.getDashStyleFromIndex turns the stored LineType index into
                            // the dash style; the same LineType is used for every line series of
                            // the signal.
                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            // Markers are drawn filled and without an outline.
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series1.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 1)
                        {
                            // A bar view gets only colour and solid fill, so MarkerSize and
                            // LineType from the data set have no effect in bar mode.
                            barView = new DevExpress.XtraCharts.SideBySideBarSeriesView();

                            barView.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlow);
                            barView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                           
                            series1.View = barView;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 2)
                        {
                            // StepLineSeriesView derives from LineSeriesView, which is why it can
                            // be held in lineView1 and styled with the same properties as mode 0.
                            lineView1 = new StepLineSeriesView();

                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlow);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;

                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series1.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }
                        else
                        {
                            // Same setup as mode 0, so a mode value outside 0 to 2 still yields an
                            // ordinary line series.
                            lineView1 = new LineSeriesView();

                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlow);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series1.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }

                        // The series is added to the chart before the bar width option and the Y
                        // axis are set on its view.
                        chartControl1.Series.Add(series1);

                        // EqualBarWidth is set only in bar mode, after the series has been added
                        // and on the bar view just created for it.
                        if (cmpDiagramMode == 1)
                        {
                            ((DevExpress.XtraCharts.SideBySideBarSeriesView)barView).EqualBarWidth = true;
                        }

                        // Read after the first series is added, so the diagram reflects a chart
                        // that has a series.
                        DevExpress.XtraCharts.XYDiagram diagram = (DevExpress.XtraCharts.XYDiagram)chartControl1.Diagram;

                        // A null diagram only skips the clearing step. The Contains call further
                        // down then throws, and the outer catch turns that into false, with
                        // series1 already in the chart.
                        if (diagram != null)
                        {
                            // Runs only for the first signal, and only when there are axes to
                            // remove.
                            if (clearAxis == true && diagram.SecondaryAxesY.Count > 0)
                            {
                                // Clearing drops every secondary Y axis at once, including scales
                                // placed by an earlier chart state. The primary Y axis is not part
                                // of this collection and stays.
                                diagram.SecondaryAxesY.Clear();
                            }
                        }

                        //add the Y axis if we need to
                        AxisReference axisRef1 = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
                        // The axis object comes from the shared AxisReference. It may already sit
                        // in the diagram because another signal placed it there.
                        DevExpress.XtraCharts.SecondaryAxisY axis1 = axisRef1.Axis;


                        //check if the axis already has been added to the diagram (throws an exception if we don't do this) 
                        if (diagram.SecondaryAxesY.Contains(axis1) == false)
                        {
                            // If adding the stored axis throws, the catch builds a replacement, so
                            // even a failure here ends with an axis bound to series1.
                            try
                            {
                                // The axis is added before SetVisibilityInPane and before a view
                                // is bound to it.
                                diagram.SecondaryAxesY.Add(axis1);
                                // Turns the axis on in the diagram's default pane.
                                axis1.SetVisibilityInPane(true, diagram.DefaultPane);


                                // Binds the view made for series1 (barView in bar mode, lineView1
                                // in every other mode), so this series is scaled by axis1.
                                if (cmpDiagramMode == 0)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis1;
                                }
                                else if (cmpDiagramMode == 1)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = axis1;
                                }
                                else if (cmpDiagramMode == 2)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis1;
                                }
                                else
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis1;
                                }

                                // Title, labels and axis line take the series colour, so each axis
                                // can be matched to its series.
                                axis1.Title.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlow);
                                // Colouring happens only on this path, when this call places the
                                // axis. A later signal that finds the same axis already in the
                                // diagram leaves it in the colours of the signal that placed it.
                                axis1.Label.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlow);
                                axis1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlow);

                            }
                            catch (Exception ex)
                            {
                                // The error is logged under "frmChart2". A replacement axis with
                                // the same name is then built and used instead.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", ex.Message));

                                //we must copy settings from our diagram Y axes which contains the default settings
                                //we must create a new axis because the diagram axis is already found in that chart.
                                DevExpress.XtraCharts.SecondaryAxisY ay1 = null;
                                // The new axis copies the label format, title text, font,
                                // antialiasing, visibility, alignment and custom labels of the
                                // stored axis.
                                ay1 = new DevExpress.XtraCharts.SecondaryAxisY(axis1.Name);

                                ay1.Label.NumericOptions.Format = axis1.Label.NumericOptions.Format;
                                ay1.Title.Text = axis1.Title.Text;
                                if (axis1.Title.Font != null)
                                {
                                    ay1.Title.Font = axis1.Title.Font;
                                }
                                else
                                {
                                    // When the stored title has no font, Tahoma at 12 points is
                                    // used.
                                    ay1.Title.Font = new System.Drawing.Font("Tahoma", 12f);
                                }
                                ay1.Title.Antialiasing = axis1.Title.Antialiasing;
                                ay1.Title.Visible = axis1.Title.Visible;

                                ay1.Alignment = axis1.Alignment;

                                 // The null test guards the copy loop; an empty collection simply
                                 // adds no labels.
                                 if (axis1.CustomLabels != null)
                                {
                                    foreach (DevExpress.XtraCharts.CustomAxisLabel cLabel in axis1.CustomLabels)
                                    {
                                        // Each custom label is recreated from its name and its
                                        // axis value converted to double.
                                        ay1.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(cLabel.Name, Convert.ToDouble(cLabel.AxisValue)));
                                    }
                                }

                                // The range comes from the Min and Max of the AxisReference, not
                                // from the old axis.
                                ay1.WholeRange.SetMinMaxValues(axisRef1.Min, axisRef1.Max);

                                // Storing the new axis in the AxisReference means later lookups of
                                // this scale, including the next series in this call, get the axis
                                // that is in the diagram.
                                axisRef1.Axis = ay1;
                                // The copy carries the failed axis's name, so the diagram holds
                                // the scale under the same name as before.
                                diagram.SecondaryAxesY.Add(ay1);
                                // Made visible in the default pane, like the original in the try.
                                ay1.SetVisibilityInPane(true, diagram.DefaultPane);

                                // Same mode choice as in the try, so the view created for series1
                                // is the one bound to the copy.
                                if (cmpDiagramMode == 0)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay1;
                                }
                                else if (cmpDiagramMode == 1)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = ay1;
                                }
                                else if (cmpDiagramMode == 2)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay1;
                                }
                                else
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay1;
                                }

                                // The copy gets the series colour, matching what the try does for
                                // the original.
                                ay1.Title.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlow);
        
                                ay1.Label.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlow);
                                ay1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlow);

                            }

                            //redraw axis on diagram
                            reDrawAxisList();
                        }
                        else
                        {
                            // The axis is already in the diagram and is shared with an earlier
                            // series, so only this view is bound to it.
                            if (cmpDiagramMode == 0)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis1;
                            }
                            else if (cmpDiagramMode == 1)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = axis1;
                            }
                            else if (cmpDiagramMode == 2)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis1;
                            }
                            else
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis1;
                            }
                        }

                        

                        //add min 
                        Series series2 = new Series();
                        // The _MN suffix keeps this name apart from the _TV, _MX and _CN series of
                        // the same signal.
                        series2.Name = signalUnique + "_MN";
                        // The legend adds the localized minimum abbreviation between the signal
                        // name and the caption.
                        series2.LegendText = signalName + " " + Utils.getLocalizedString("MINIMUM_ABR") +" (" + mySet.Caption + ")";
                        // Argument setup repeats the volumetric flow series, so minimum points
                        // line up with it on _xAxis.
                        series2.ArgumentScaleType = ScaleType.Numerical;
                        series2.ArgumentDataMember = "RES_INDEX";
                        series2.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        series2.Label.PointOptions.ArgumentNumericOptions.Precision = 0;//step hours shouldn't have decimals
                        series2.ValueScaleType = ScaleType.Numerical;
                        // Plots the RES_VOLUMETRIC_FLOW_MIN column.
                        series2.ValueDataMembers.AddRange(new string[] { "RES_VOLUMETRIC_FLOW_MIN" });
                        series2.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        series2.Label.PointOptions.ValueNumericOptions.Precision = mySet.DecimalPlaces;

                        if(mySet.ShowLabels == true)
                        {
                            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        }
                        else
                        {
                            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        }

                        series2.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;

                        // The view is chosen as for series1 but with the minimum colour. lineView1
                        // and barView now refer to new objects, while series1 keeps the view and
                        // axis it was given.
                        if (cmpDiagramMode == 0)
                        {
                            lineView1 = new LineSeriesView();

                            // ColorARGB_VolumetricFlowMin colours the minimum series and, below,
                            // the axis when this series places it.
                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMin);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series2.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 1)
                        {
                            // A new bar view, so each bar series of the signal has its own view
                            // beside the others.
                            barView = new DevExpress.XtraCharts.SideBySideBarSeriesView();

                            barView.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMin);
                            barView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                            series2.View = barView;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 2)
                        {
                            // Step-line view for mode 2, as for series1.
                            lineView1 = new StepLineSeriesView();

                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMin);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;

                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series2.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }
                        else 
                        {
                            // Fallback line view for any other mode, as for series1.
                            lineView1 = new LineSeriesView();

                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMin);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series2.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }

                        // Added to the chart before its axis is bound, in the same order as
                        // series1.
                        chartControl1.Series.Add(series2);

                        // Bar mode only, where barView is the minimum's bar view created above.
                        if (cmpDiagramMode == 1)
                        {
                            ((DevExpress.XtraCharts.SideBySideBarSeriesView)barView).EqualBarWidth = true;
                        }

                        //add the Y axis if we need to
                        AxisReference axisRef2 = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
                        // The minimum and maximum series both look up
                        // SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX, so they are drawn against one
                        // shared axis.
                        DevExpress.XtraCharts.SecondaryAxisY axis2 = axisRef2.Axis;


                        //check if the axis already has been added to the diagram (throws an exception if we don't do this) 
                        if (diagram.SecondaryAxesY.Contains(axis2) == false)
                        {
                            // Reached when the MINMAX axis is not in the diagram, as for the first
                            // signal after the clearing above. For later signals the axis placed
                            // by an earlier call is found, and the else branch only binds it.
                            try
                            {
                                // The stored axis goes into the diagram first, and the view is
                                // bound to it after.
                                diagram.SecondaryAxesY.Add(axis2);
                                axis2.SetVisibilityInPane(true, diagram.DefaultPane);

                                if (cmpDiagramMode == 0)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis2;
                                }
                                else if (cmpDiagramMode == 1)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = axis2;
                                }
                                else if (cmpDiagramMode == 2)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis2;
                                }
                                else
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis2;
                                }

                                // The MINMAX axis takes the minimum colour here; the maximum
                                // series further down finds it already present and does not
                                // recolour it.
                                axis2.Title.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMin);
                                axis2.Label.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMin);
                                axis2.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMin);

                            }
                            catch (Exception ex)
                            {
                                // Logged with the same form and method names as the other axis
                                // failures, so only the exception message tells which axis failed.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", ex.Message));

                                //we must copy settings from our diagram Y axes which contains the default settings
                                //we must create a new axis because the diagram axis is already found in that chart.
                                DevExpress.XtraCharts.SecondaryAxisY ay2 = null;
                                // Built under the stored axis's name, as for the volumetric flow
                                // scale.
                                ay2 = new DevExpress.XtraCharts.SecondaryAxisY(axis2.Name);

                                // The label number format of the stored axis is copied first, so
                                // the copy prints values the same way.
                                ay2.Label.NumericOptions.Format = axis2.Label.NumericOptions.Format;
                                ay2.Title.Text = axis2.Title.Text;
                                if (axis2.Title.Font != null)
                                {
                                    ay2.Title.Font = axis2.Title.Font;
                                }
                                else
                                {
                                    ay2.Title.Font = new System.Drawing.Font("Tahoma", 12f);
                                }
                                ay2.Title.Antialiasing = axis2.Title.Antialiasing;
                                ay2.Title.Visible = axis2.Title.Visible;

                                ay2.Alignment = axis2.Alignment;

                                if (axis2.CustomLabels != null)
                                {
                                    foreach (DevExpress.XtraCharts.CustomAxisLabel cLabel in axis2.CustomLabels)
                                    {
                                        // Each label value has to convert to double; one that
                                        // doesn't throws out of this catch to the outer one.
                                        ay2.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(cLabel.Name, Convert.ToDouble(cLabel.AxisValue)));
                                    }
                                }

                                // The range comes from the MINMAX scale entry.
                                ay2.WholeRange.SetMinMaxValues(axisRef2.Min, axisRef2.Max);

                                // The maximum series below looks up the same key, so it reads this
                                // copy and finds it in the diagram.
                                axisRef2.Axis = ay2;
                                diagram.SecondaryAxesY.Add(ay2);
                                ay2.SetVisibilityInPane(true, diagram.DefaultPane);

                                // Binds whichever view was made for series2.
                                if (cmpDiagramMode == 0)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay2;
                                }
                                else if (cmpDiagramMode == 1)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = ay2;
                                }
                                else if (cmpDiagramMode == 2)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay2;
                                }
                                else
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay2;
                                }

                      
                                // Colours the copy with the minimum colour, as the try does for
                                // the original.
                                ay2.Title.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMin);
                                ay2.Label.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMin);
                                ay2.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMin);

                            }

                            //redraw axis on diagram
                            reDrawAxisList();
                        }
                        else
                        {
                            // The usual path for later signals: the MINMAX axis is already in the
                            // diagram, and the minimum's view is bound to it as it is.
                            if (cmpDiagramMode == 0)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis2;
                            }
                            else if (cmpDiagramMode == 1)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = axis2;
                            }
                            else if (cmpDiagramMode == 2)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis2;
                            }
                            else
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis2;
                            }
                        }


                        //add max 
                        Series series3 = new Series();
                        // _MX suffix for the maximum series.
                        series3.Name = signalUnique + "_MX";
                        // Example: signal name "Flow", localized maximum abbreviation "Max" and
                        // caption "C1" give "Flow Max (C1)".
                        series3.LegendText = signalName + " " + Utils.getLocalizedString("MAXIMUM_ABR") +" (" + mySet.Caption + ")";
                        series3.ArgumentScaleType = ScaleType.Numerical;
                        series3.ArgumentDataMember = "RES_INDEX";
                        series3.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        series3.Label.PointOptions.ArgumentNumericOptions.Precision = 0;//step hours shouldn't have decimals
                        series3.ValueScaleType = ScaleType.Numerical;
                        // Plots the RES_VOLUMETRIC_FLOW_MAX column.
                        series3.ValueDataMembers.AddRange(new string[] { "RES_VOLUMETRIC_FLOW_MAX" });
                        series3.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        series3.Label.PointOptions.ValueNumericOptions.Precision = mySet.DecimalPlaces;

                        // Same label switch as the other series, so either all four series of a
                        // signal show labels or none do.
                        if (mySet.ShowLabels == true)
                        {
                            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        }
                        else
                        {
                            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        }

                        series3.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
                        // Every branch below assigns lineView1 again, and bar mode uses barView
                        // instead.
                        lineView1 = new LineSeriesView();

                        // Mode choice as before, now with the maximum colour.
                        if (cmpDiagramMode == 0)
                        {
                            lineView1 = new LineSeriesView();

                            // The maximum colour goes to the series, while the shared MINMAX axis
                            // keeps the colour it got when it was placed.
                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMax);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series3.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 1)
                        {
                            // Bar view for the maximum, in the maximum colour.
                            barView = new DevExpress.XtraCharts.SideBySideBarSeriesView();

                            barView.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMax);
                            barView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;

                            series3.View = barView;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisX = _xAxis;
         
                        }
                        else if (cmpDiagramMode == 2)
                        {
                            // Step-line view for mode 2.
                            lineView1 = new StepLineSeriesView();

                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMax);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;

                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series3.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }
                        else
                        {
                            lineView1 = new LineSeriesView();

                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMax);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;

                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series3.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }

                        // Added before its axis is bound, like the other series.
                        chartControl1.Series.Add(series3);

                        if (cmpDiagramMode == 1)
                        {
                            ((DevExpress.XtraCharts.SideBySideBarSeriesView)barView).EqualBarWidth = true;
                        }

                        //add the Y axis if we need to
                        AxisReference axisRef3 = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
                        // Same key as axisRef2. Once the minimum series has placed or replaced
                        // that axis, Contains finds it, and the else branch below binds the
                        // maximum's view.
                        DevExpress.XtraCharts.SecondaryAxisY axis3 = axisRef3.Axis;


                        //check if the axis already has been added to the diagram (throws an exception if we don't do this) 
                        if (diagram.SecondaryAxesY.Contains(axis3) == false)
                        {
                            // Runs for the maximum only if the MINMAX axis is not in the diagram
                            // at this point.
                            try
                            {
                                // The stored MINMAX axis goes into the diagram before the
                                // maximum's view is bound.
                                diagram.SecondaryAxesY.Add(axis3);
                                axis3.SetVisibilityInPane(true, diagram.DefaultPane);

                                if (cmpDiagramMode == 0)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis3;
                                }
                                else if (cmpDiagramMode == 1)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = axis3;
                                }
                                else if (cmpDiagramMode == 2)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis3;
                                }
                                else
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis3;
                                }
                                // On this path the MINMAX axis takes the maximum colour instead of
                                // the minimum one.
                                axis3.Title.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMax);
                                axis3.Label.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMax);
                                axis3.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMax);

                            }
                            catch (Exception ex)
                            {
                                // Same failure path as for the other scales.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", ex.Message));

                                //we must copy settings from our diagram Y axes which contains the default settings
                                //we must create a new axis because the diagram axis is already found in that chart.
                                DevExpress.XtraCharts.SecondaryAxisY ay3 = null;
                                ay3 = new DevExpress.XtraCharts.SecondaryAxisY(axis3.Name);

                                ay3.Label.NumericOptions.Format = axis3.Label.NumericOptions.Format;
                                ay3.Title.Text = axis3.Title.Text;
                                if (axis3.Title.Font != null)
                                {
                                    ay3.Title.Font = axis3.Title.Font;
                                }
                                else
                                {
                                    ay3.Title.Font = new System.Drawing.Font("Tahoma", 12f);
                                }
                                ay3.Title.Antialiasing = axis3.Title.Antialiasing;
                                ay3.Title.Visible = axis3.Title.Visible;

                                ay3.Alignment = axis3.Alignment;

                                if (axis3.CustomLabels != null)
                                {
                                    foreach (DevExpress.XtraCharts.CustomAxisLabel cLabel in axis3.CustomLabels)
                                    {
                                        ay3.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(cLabel.Name, Convert.ToDouble(cLabel.AxisValue)));
                                    }
                                }

                                // Range from the MINMAX entry, the same source the minimum's copy
                                // uses.
                                ay3.WholeRange.SetMinMaxValues(axisRef3.Min, axisRef3.Max);

                                // Stores the copy in the MINMAX entry for later signals.
                                axisRef3.Axis = ay3;
                                diagram.SecondaryAxesY.Add(ay3);
                                ay3.SetVisibilityInPane(true, diagram.DefaultPane);

                                if (cmpDiagramMode == 0)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay3;
                                }
                                else if (cmpDiagramMode == 1)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = ay3;
                                }
                                else if (cmpDiagramMode == 2)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay3;
                                }
                                else
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay3;
                                }

                                // Maximum colour for the copy.
                                ay3.Title.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMax);
                                ay3.Label.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMax);
                                ay3.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowMax);

                            }

                            //redraw axis on diagram
                            reDrawAxisList();
                        }
                        else
                        {
                            // The usual path for the maximum: its view is bound to the axis
                            // already in the diagram.
                            if (cmpDiagramMode == 0)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis3;
                            }
                            else if (cmpDiagramMode == 1)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = axis3;
                            }
                            else if (cmpDiagramMode == 2)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis3;
                            }
                            else
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis3;
                            }

                        }


                        //add total
                        Series series4 = new Series();
                        // _CN suffix for the total series.
                        series4.Name = signalUnique + "_CN";
                        // The total legend uses its own localized text rather than signalName, so
                        // it is named the same for every RootSignal.
                        series4.LegendText = Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED_TOTAL") + " (" + mySet.Caption + ")";
                        series4.ArgumentScaleType = ScaleType.Numerical;
                        series4.ArgumentDataMember = "RES_INDEX";
                        series4.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        series4.Label.PointOptions.ArgumentNumericOptions.Precision = 0;//step hours shouldn't have decimals
                        series4.ValueScaleType = ScaleType.Numerical;
                        // The total reads RES_VOLUMETRIC_FLOW_TOTAL2, a different column from the
                        // _TV series' RES_VOLUMETRIC_FLOW_TOTAL.
                        series4.ValueDataMembers.AddRange(new string[] { "RES_VOLUMETRIC_FLOW_TOTAL2" });
                        // Value labels follow DecimalPlaces, like the other three series.
                        series4.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        series4.Label.PointOptions.ValueNumericOptions.Precision = mySet.DecimalPlaces;

                        if (mySet.ShowLabels == true)
                        {
                            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        }
                        else
                        {
                            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        }

                        series4.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;

                        // View choice once more, now in the total colour taken from
                        // ColorARGB_VolumetricFlowCount.
                        if (cmpDiagramMode == 0)
                        {
                            lineView1 = new LineSeriesView();

                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowCount);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;

                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series4.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 1)
                        {
                            // Bar view for the total, the fourth bar of the signal in bar mode.
                            barView = new DevExpress.XtraCharts.SideBySideBarSeriesView();

                            barView.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowCount);
                            barView.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                            series4.View = barView;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 2)
                        {
                            // Step-line view for mode 2.
                            lineView1 = new StepLineSeriesView();

                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowCount);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;

                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series4.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }
                        else
                        {
                            lineView1 = new LineSeriesView();

                            lineView1.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowCount);
                            lineView1.LineMarkerOptions.Size = mySet.MarkerSize;
                            lineView1.LineMarkerOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;

                            lineView1.LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(mySet.LineType);
                            lineView1.LineMarkerOptions.BorderVisible = false;
                            series4.View = lineView1;
                            ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisX = _xAxis;
                        }

                        // The last of the four series added to the chart; its axis is bound below.
                        chartControl1.Series.Add(series4);

                        if (cmpDiagramMode == 1)
                        {
                            ((DevExpress.XtraCharts.SideBySideBarSeriesView)barView).EqualBarWidth = true;
                        }

                        // The diagram is read again before the total's axis is placed.
                        diagram = (DevExpress.XtraCharts.XYDiagram)chartControl1.Diagram;

                        //add the Y axis if we need to
                        AxisReference axisRef4 = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL"];
                        // The total has a scale key of its own. A signal uses three keys in all,
                        // VOLUMETRIC_FLOW, VOLUMETRIC_FLOW_MINMAX and VOLUMETRIC_FLOW_TOTAL, each
                        // with the SCALE_DEFAULT_ prefix.
                        DevExpress.XtraCharts.SecondaryAxisY axis4 = axisRef4.Axis;


                        //check if the axis already has been added to the diagram (throws an exception if we don't do this) 
                        if (diagram.SecondaryAxesY.Contains(axis4) == false)
                        {
                            // Places the total axis when it is missing, as for the other scales.
                            try
                            {
                                // The stored TOTAL axis is added first, then made visible and
                                // bound.
                                diagram.SecondaryAxesY.Add(axis4);
                                axis4.SetVisibilityInPane(true, diagram.DefaultPane);

                                if (cmpDiagramMode == 0)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis4;
                                }
                                else if (cmpDiagramMode == 1)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = axis4;
                                }
                                else if (cmpDiagramMode == 2)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis4;
                                }
                                else
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis4;
                                }

                                // Total colour for the axis when this call places it.
                                axis4.Title.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowCount);
                                axis4.Label.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowCount);
                                axis4.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowCount);

                            }
                            catch (Exception ex)
                            {
                                // Same failure path as for the other scales.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", ex.Message));

                                //we must copy settings from our diagram Y axes which contains the default settings
                                //we must create a new axis because the diagram axis is already found in that chart.
                                DevExpress.XtraCharts.SecondaryAxisY ay4 = null;
                                ay4 = new DevExpress.XtraCharts.SecondaryAxisY(axis4.Name);

                                ay4.Label.NumericOptions.Format = axis4.Label.NumericOptions.Format;
                                ay4.Title.Text = axis4.Title.Text;
                                if (axis4.Title.Font != null)
                                {
                                    ay4.Title.Font = axis4.Title.Font;
                                }
                                else
                                {
                                    ay4.Title.Font = new System.Drawing.Font("Tahoma", 12f);
                                }
                                ay4.Title.Antialiasing = axis4.Title.Antialiasing;
                                ay4.Title.Visible = axis4.Title.Visible;

                                ay4.Alignment = axis4.Alignment;

                                if (axis4.CustomLabels != null)
                                {
                                    foreach (DevExpress.XtraCharts.CustomAxisLabel cLabel in axis4.CustomLabels)
                                    {
                                        // Same double conversion as the other copies; a value that
                                        // won't convert ends in the outer catch.
                                        ay4.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(cLabel.Name, Convert.ToDouble(cLabel.AxisValue)));
                                    }
                                }

                                // Range from the TOTAL scale entry.
                                ay4.WholeRange.SetMinMaxValues(axisRef4.Min, axisRef4.Max);

                                // Stored for later signals that use the TOTAL scale.
                                axisRef4.Axis = ay4;
                                diagram.SecondaryAxesY.Add(ay4);
                                ay4.SetVisibilityInPane(true, diagram.DefaultPane);

                                // Binds the total's view to the copy.
                                if (cmpDiagramMode == 0)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay4;
                                }
                                else if (cmpDiagramMode == 1)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = ay4;
                                }
                                else if (cmpDiagramMode == 2)
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay4;
                                }
                                else
                                {
                                    ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = ay4;
                                }

                                ay4.Title.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowCount);
                                ay4.Label.TextColor = Color.FromArgb(mySet.ColorARGB_VolumetricFlowCount);
                                ay4.Color = Color.FromArgb(mySet.ColorARGB_VolumetricFlowCount);

                            }

                            //redraw axis on diagram
                            reDrawAxisList();
                        }
                        else
                        {
                            // The total axis is already present. Mode 2 reaches the final else
                            // here, which binds lineView1, the step-line view built for the total.
                            if (cmpDiagramMode == 0)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis4;
                            }
                            else if (cmpDiagramMode == 1)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)barView).AxisY = axis4;
                            }
                            else if (cmpDiagramMode == 0)
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis4;
                            }
                            else
                            {
                                ((DevExpress.XtraCharts.XYDiagramSeriesViewBase)lineView1).AxisY = axis4;
                            }

                        }


                        // Only the total series is stored, keyed by the signal. The entry marks
                        // the signal as visible and is what the duplicate check and the limit
                        // count.
                        _visibleSeries.Add(signalUnique, series4);
                        //redraw series
                        refreshVisibleSeries();

                        // Reached only when every step above ran without an exception.
                        b = true;
                    }
                }
                else
                {
                    // An already visible signal returns false and leaves the chart and
                    // _visibleSeries unchanged.
                    b = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception in this method is logged under this form's name and turns the
                // result into false.
                SysaTiaErrors.addError(new SysaTiaError("frmTimeSpanAnalysis", "addSeriesToChart", ex.Message));
                // If the exception comes after one or more Series.Add calls, those series remain
                // in chartControl1 while _visibleSeries has no entry for the signal.
                b = false;
            }

            // True means all four series were added, their axes bound and the signal recorded in
            // _visibleSeries.
            return b;
        }



    }
}
