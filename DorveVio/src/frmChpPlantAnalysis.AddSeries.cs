/*
 * Turns one plant data set from _dataSets into chart series on chartControl1 by running the same
 * block four times. Each block builds a Series bound to RES_INDEX and one value column, picks its
 * view from cmpDiagramMode and adds it to the chart. It then binds the series to the shared X axis
 * _xAxis and to a secondary Y axis held in _definedScales. A scale axis not yet on the diagram is
 * added and coloured; if that fails, a new axis is built from the scale definition and stored back
 * into _definedScales. The data set is entered in _visibleSeries last, and later calls check that
 * entry for duplicates and for the _maxSeries limit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Adds the four series for one plant data set (electrical efficiency, ignition oil, engine
        /// starts, engine running share) and returns true only if all four were created. It returns
        /// false when the data set is already shown, when the visible limit is reached, or when an
        /// exception is caught.
        /// </summary>
        private bool addSeriesToChart(string signalUnique)
        {
            // Only one assignment sets this to true, and it comes after registration and refresh.
            // Every other path leaves it false or sets it to false.
            bool bAdded = false;

            // This must be read before the try block and before anything is added. Later steps use
            // it to tell whether this call builds the first set on an empty chart.
            bool bFirstSeriesAdded = false;
            // Example: with two data sets shown, Count is 2, so the flag stays false and the axis
            // clearing below is skipped. With none shown, Count is 0 and the flag is true.
            if (_visibleSeries.Count == 0)
                bFirstSeriesAdded = true;

            try
            {
                // _visibleSeries is keyed by the data set, not by the individual series. A second
                // call for the same data set therefore adds nothing and returns false.
                if (_visibleSeries.ContainsKey(signalUnique) == false)
                {
                    // The limit counts data sets: each entry puts four series on the chart.
                    if (_visibleSeries.Count < _maxSeries)
                    {
                        // This hard cast throws for a key missing from _dataSets or for a
                        // different data set type. The outer catch logs that case and returns
                        // false.
                        HazelnutLib2.BasicChpPlantDataSet bs = (HazelnutLib2.BasicChpPlantDataSet)_dataSets[signalUnique];
                        if (bs.RootSignal == 0x030000)
                        {
                            string sText1 = HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
                        }
                        else if (bs.RootSignal == 0x030100)
                        {
                            string sText1 = HazelnutLib2.Utils.getLocalizedString("VOLUMETRIC_FLOW_NORMALIZED");
                        }

                        // Electrical efficiency series. The chart's data source must offer fields
                        // named RES_INDEX and RES_ELECTRICAL_EFFICIENCY, because the data members
                        // below refer to them by name.
                        Series series = new Series();
                        // The suffixes _EE, _IO, _ES and _EP keep the four series names for one
                        // data set distinct from each other on the same chart.
                        series.Name = signalUnique + "_EE";
                        // The caption in brackets tells plants apart in the legend. For example, a
                        // caption of Plant A gives the localized efficiency label followed by
                        // (Plant A).
                        series.LegendText = HazelnutLib2.Utils.getLocalizedString("ELECTRICAL_EFFICIENCY") + " (" + bs.Caption + ")";
                        // A numerical argument scale places points by their RES_INDEX value, so
                        // all four series of a data set fall on the same positions along _xAxis.
                        series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        series.ArgumentDataMember = "RES_INDEX";
                        // RES_INDEX is a running index, so argument labels are shown without
                        // decimals.
                        series.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        // With NumericFormat.Number and precision 0, an index of 12 is labelled 12
                        // and never 12.00.
                        series.Label.PointOptions.ArgumentNumericOptions.Precision = 0;
                        series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        // Each series reads exactly one value column. The other three series
                        // differ from this one mainly in this column, the name suffix, the colour
                        // property and the scale key.
                        series.ValueDataMembers.AddRange(new string[] { "RES_ELECTRICAL_EFFICIENCY" });
                        series.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        // All four value series use the data set's DecimalPlaces, whatever their
                        // unit.
                        series.Label.PointOptions.ValueNumericOptions.Precision = bs.DecimalPlaces;

                        // Both branches set an explicit True or False, so the data set's
                        // ShowLabels alone decides label visibility for this series.
                        if (bs.ShowLabels)
                            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        else
                            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;

                        // This step-line view is only a starting value. Every branch below
                        // replaces it, and a cmpDiagramMode outside 0 to 2 is drawn as a line.
                        DevExpress.XtraCharts.SeriesViewBase viewbase = new DevExpress.XtraCharts.StepLineSeriesView();
                        // Mode 0 gives a plain line, mode 1 side-by-side bars and mode 2 a step
                        // line. The line and step-line views take colour, marker size, solid
                        // marker fill, dash style and a hidden marker border from the data set.
                        // The bar view takes only colour and solid fill.
                        if (cmpDiagramMode == 0)
                        {
                            // Each series gets a newly created view object, so no view is shared
                            // between the four series.
                            viewbase = new DevExpress.XtraCharts.LineSeriesView();
                            ((LineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_Efficiency);
                            ((LineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((LineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((LineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((LineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            // The view is attached to the series before AxisX is set. All four
                            // series share _xAxis so they line up on the same index scale.
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 1)
                        {
                            // Bars use only the efficiency colour and a solid fill. MarkerSize and
                            // LineType have no effect in this mode.
                            viewbase = new DevExpress.XtraCharts.SideBySideBarSeriesView();
                            ((SideBySideBarSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_Efficiency);
                            ((SideBySideBarSeriesView)viewbase).FillStyle.FillMode = FillMode.Solid;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 2)
                        {
                            // The step line takes the same settings as the mode 0 line; only the
                            // view type differs.
                            viewbase = new DevExpress.XtraCharts.StepLineSeriesView();
                            ((StepLineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_Efficiency);
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((StepLineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else
                        {
                            // Any other value, for example 3 or -1, reaches this branch and is
                            // drawn exactly like mode 0.
                            viewbase = new DevExpress.XtraCharts.LineSeriesView();
                            ((LineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_Efficiency);
                            ((LineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((LineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((LineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((LineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }

                        // The series must be in the chart before the bar view's EqualBarWidth is
                        // set and before the diagram is read below.
                        chartControl1.Series.Add(series);

                        // Only mode 1 creates a SideBySideBarSeriesView, so the same mode test
                        // that chose the view also guards this cast.
                        if (cmpDiagramMode == 1)
                        {
                            ((SideBySideBarSeriesView)viewbase).EqualBarWidth = true;
                        }

                        // The diagram is read only after a series has been added, so its type
                        // follows the views created here.
                        XYDiagram xyDiagram = (XYDiagram)chartControl1.Diagram;
                        // A null diagram skips only the clearing. The Contains call below still
                        // uses xyDiagram, so the resulting exception is logged by the outer catch
                        // and the call returns false.
                        if (xyDiagram != null)
                        {
                            // When this call builds the first visible data set, secondary axes
                            // left from earlier charts are removed. The axis for this series is
                            // then added fresh below.
                            if (bFirstSeriesAdded == true)
                            {
                                if (xyDiagram.SecondaryAxesY.Count > 0)
                                {
                                    // Clear removes every secondary Y axis at once, including
                                    // scale axes from _definedScales left on the diagram. Each of
                                    // them is added back when its scale block below finds it
                                    // missing through Contains.
                                    xyDiagram.SecondaryAxesY.Clear();
                                }
                            }
                        }

                        // _definedScales supplies one shared axis per measured quantity. Data sets
                        // that show the same quantity therefore share a scale, and the axis takes
                        // the colour of the data set that added it first.
                        AxisReference axisRef = (AxisReference)_definedScales["SCALE_ELECTRICAL_EFFICIENCY"];
                        // axisRef.Axis is the axis currently stored for this scale. After a
                        // rebuild in one of the catch blocks below, it is the rebuilt axis and not
                        // the one first defined.
                        DevExpress.XtraCharts.SecondaryAxisY newAxis = axisRef.Axis;
                        // If the axis is already on the diagram, only the view is bound to it, and
                        // its colour and range stay as they are (see the else branch).
                        if (xyDiagram.SecondaryAxesY.Contains(newAxis) == false)
                        {
                            try
                            {
                                xyDiagram.SecondaryAxesY.Add(newAxis);

                                // Visibility is set per pane after the axis joins the diagram,
                                // because the default pane belongs to that diagram.
                                newAxis.SetVisibilityInPane(true, xyDiagram.DefaultPane);
                                // Every branch assigns the same axis, because every view created
                                // above derives from XYDiagramSeriesViewBase. The outcome does not
                                // depend on the mode.
                                if (cmpDiagramMode == 0)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else if (cmpDiagramMode == 1)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else if (cmpDiagramMode == 2)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                newAxis.Title.TextColor = Color.FromArgb(bs.ColorARGB_Efficiency);
                                newAxis.Label.TextColor = Color.FromArgb(bs.ColorARGB_Efficiency);
                                newAxis.Color = Color.FromArgb(bs.ColorARGB_Efficiency);
                            }
                            catch (Exception ee)
                            {
                                // Any failure while adding or binding the shared axis is logged. A
                                // new axis with the same name and settings is then built in its
                                // place, so the series still gets a scale.
                                string s1 = ee.Message;
                                // The inner catches log under the source name frmChart2, while the
                                // outer catch logs under frmChpPlantAnalysis. Both names have to
                                // be searched when tracing failures of this method.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", s1));

                                DevExpress.XtraCharts.SecondaryAxisY readdedAxis = null;
                                // The new axis keeps the old name, so lookups by name still work.
                                readdedAxis = new DevExpress.XtraCharts.SecondaryAxisY(newAxis.Name);
                                // Only the numeric format, title text, font, antialiasing, title
                                // visibility, alignment and custom labels are copied. Every other
                                // setting of the rebuilt axis keeps the value a newly constructed
                                // SecondaryAxisY has.
                                readdedAxis.Label.NumericOptions.Format = newAxis.Label.NumericOptions.Format;
                                readdedAxis.Title.Text = newAxis.Title.Text;
                                // A null title font falls back to Tahoma 12 pt, so the copied
                                // title always has a font.
                                if (newAxis.Title.Font != null)
                                    readdedAxis.Title.Font = newAxis.Title.Font;
                                else
                                    readdedAxis.Title.Font = new System.Drawing.Font("Tahoma", 12);
                                readdedAxis.Title.Antialiasing = newAxis.Title.Antialiasing;
                                readdedAxis.Title.Visible = newAxis.Title.Visible;
                                readdedAxis.Alignment = newAxis.Alignment;
                                if (newAxis.CustomLabels != null)
                                {
                                    // Custom labels are recreated rather than moved. Their values
                                    // are converted to double, so non-numeric axis values throw
                                    // here and reach the outer catch.
                                    foreach (CustomAxisLabel tag in newAxis.CustomLabels)
                                    {
                                        readdedAxis.CustomLabels.Add(new CustomAxisLabel(tag.Name, Convert.ToDouble(tag.AxisValue)));
                                    }
                                }
                                // The range comes from the stored scale definition (Min/Max), not
                                // from the failed axis. The rebuilt axis therefore keeps the
                                // configured limits.
                                readdedAxis.WholeRange.SetMinMaxValues(axisRef.Min, axisRef.Max);

                                // The scale definition now points to the rebuilt axis. Later calls
                                // then find it on the diagram through Contains and do not rebuild
                                // it again.
                                axisRef.Axis = readdedAxis;

                                // Only the rebuilt axis is added here. An exception at this point
                                // is not caught locally and goes to the outer catch.
                                xyDiagram.SecondaryAxesY.Add(readdedAxis);

                                // From here the rebuilt axis gets the same pane visibility, Y
                                // binding and colours as on the normal path, so the series looks
                                // the same on either path.
                                readdedAxis.SetVisibilityInPane(true, xyDiagram.DefaultPane);
                                if (cmpDiagramMode == 0)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else if (cmpDiagramMode == 1)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else if (cmpDiagramMode == 2)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                readdedAxis.Title.TextColor = Color.FromArgb(bs.ColorARGB_Efficiency);
                                readdedAxis.Label.TextColor = Color.FromArgb(bs.ColorARGB_Efficiency);
                                readdedAxis.Color = Color.FromArgb(bs.ColorARGB_Efficiency);
                            }
                            // The axis list is redrawn only when an axis was newly placed on the
                            // diagram. It is not redrawn when an existing shared axis is reused.
                            reDrawAxisList();
                        }
                        else
                        {
                            // The axis is already on the diagram, so the view is only bound to it,
                            // with no colour or range change.
                            if (cmpDiagramMode == 0)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else if (cmpDiagramMode == 1)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else if (cmpDiagramMode == 2)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                        }

                        // Ignition oil series. It is built the same way as the efficiency series,
                        // with its own data member, colour and scale.
                        series = new Series();
                        // Each name is signalUnique plus a suffix, so names stay unique across
                        // data sets as long as their keys differ.
                        series.Name = signalUnique + "_IO";
                        series.LegendText = HazelnutLib2.Utils.getLocalizedString("IGNITION_OIL") + " (" + bs.Caption + ")";
                        series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        series.ArgumentDataMember = "RES_INDEX";
                        series.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        series.Label.PointOptions.ArgumentNumericOptions.Precision = 0;
                        series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        // This series uses the same RES_INDEX argument as the efficiency series,
                        // so the two line up point for point on _xAxis. Only the value column
                        // changes.
                        series.ValueDataMembers.AddRange(new string[] { "RES_IGNITION_OIL" });
                        series.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        // Example: with DecimalPlaces 2, an ignition oil value of 3.14159 is
                        // labelled 3.14.
                        series.Label.PointOptions.ValueNumericOptions.Precision = bs.DecimalPlaces;

                        if (bs.ShowLabels)
                            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        else
                            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;

                        // This placeholder is again replaced by the branch matching
                        // cmpDiagramMode.
                        viewbase = new DevExpress.XtraCharts.StepLineSeriesView();
                        // The mode-to-view mapping is the same as for the efficiency series, now
                        // with the ColorARGB_Ignition_Oil colour.
                        if (cmpDiagramMode == 0)
                        {
                            viewbase = new DevExpress.XtraCharts.LineSeriesView();
                            ((LineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_Ignition_Oil);
                            ((LineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((LineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((LineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((LineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 1)
                        {
                            // Bar mode again uses only the colour and a solid fill.
                            viewbase = new DevExpress.XtraCharts.SideBySideBarSeriesView();
                            ((SideBySideBarSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_Ignition_Oil);
                            ((SideBySideBarSeriesView)viewbase).FillStyle.FillMode = FillMode.Solid;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 2)
                        {
                            viewbase = new DevExpress.XtraCharts.StepLineSeriesView();
                            ((StepLineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_Ignition_Oil);
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((StepLineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else
                        {
                            // Modes outside 0 to 2 fall back to the line view here as well.
                            viewbase = new DevExpress.XtraCharts.LineSeriesView();
                            ((LineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_Ignition_Oil);
                            ((LineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((LineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((LineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((LineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }

                        // The series is added before EqualBarWidth and the axis binding below, for
                        // the same reason as for the first series.
                        chartControl1.Series.Add(series);

                        // EqualBarWidth is set on each bar view, so each of the four series gets
                        // it separately.
                        if (cmpDiagramMode == 1)
                        {
                            ((SideBySideBarSeriesView)viewbase).EqualBarWidth = true;
                        }

                        // The diagram is read again after this series was added, so the checks
                        // below see it with the new series in place.
                        xyDiagram = (XYDiagram)chartControl1.Diagram;
                        if (xyDiagram != null)
                        {
                            if (bFirstSeriesAdded == true)
                            {
                                if (chartControl1.Series.Count == 0)
                                {
                                    if (xyDiagram.SecondaryAxesY.Count > 0)
                                    {
                                        xyDiagram.SecondaryAxesY.Clear();
                                    }
                                }
                            }
                        }

                        // The shared ignition oil scale. It is reused as is if another data set
                        // has already placed it.
                        axisRef = (AxisReference)_definedScales["SCALE_IGNITION_OIL"];
                        // The ignition oil scale has its own AxisReference, so this check does not
                        // depend on whether the efficiency axis was reused or rebuilt.
                        newAxis = axisRef.Axis;
                        if (xyDiagram.SecondaryAxesY.Contains(newAxis) == false)
                        {
                            try
                            {
                                // See the efficiency block above. On failure, a rebuilt axis takes
                                // the place of this one in _definedScales.
                                xyDiagram.SecondaryAxesY.Add(newAxis);

                                newAxis.SetVisibilityInPane(true, xyDiagram.DefaultPane);
                                if (cmpDiagramMode == 0)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else if (cmpDiagramMode == 1)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else if (cmpDiagramMode == 2)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                newAxis.Title.TextColor = Color.FromArgb(bs.ColorARGB_Ignition_Oil);
                                newAxis.Label.TextColor = Color.FromArgb(bs.ColorARGB_Ignition_Oil);
                                newAxis.Color = Color.FromArgb(bs.ColorARGB_Ignition_Oil);
                            }
                            catch (Exception ee)
                            {
                                string s1 = ee.Message;
                                // The log entry uses the same source and method names as the
                                // efficiency block, so only the exception message tells the four
                                // scales apart in the error list.
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", s1));

                                DevExpress.XtraCharts.SecondaryAxisY readdedAxis = null;
                                // The rebuilt axis copies the same settings as in the efficiency
                                // block and keeps the failed axis's name.
                                readdedAxis = new DevExpress.XtraCharts.SecondaryAxisY(newAxis.Name);
                                readdedAxis.Label.NumericOptions.Format = newAxis.Label.NumericOptions.Format;
                                readdedAxis.Title.Text = newAxis.Title.Text;
                                if (newAxis.Title.Font != null)
                                    readdedAxis.Title.Font = newAxis.Title.Font;
                                else
                                    readdedAxis.Title.Font = new System.Drawing.Font("Tahoma", 12);
                                readdedAxis.Title.Antialiasing = newAxis.Title.Antialiasing;
                                readdedAxis.Title.Visible = newAxis.Title.Visible;
                                readdedAxis.Alignment = newAxis.Alignment;
                                if (newAxis.CustomLabels != null)
                                {
                                    foreach (CustomAxisLabel tag in newAxis.CustomLabels)
                                    {
                                        readdedAxis.CustomLabels.Add(new CustomAxisLabel(tag.Name, Convert.ToDouble(tag.AxisValue)));
                                    }
                                }
                                // The range comes from this scale's own definition. For example,
                                // Min 0 and Max 50 give a rebuilt axis that shows 0 to 50.
                                readdedAxis.WholeRange.SetMinMaxValues(axisRef.Min, axisRef.Max);

                                // The scale definition is repointed so later calls reuse the
                                // rebuilt axis.
                                axisRef.Axis = readdedAxis;

                                // axisRef already points at the rebuilt axis here. If this Add
                                // throws, the next call finds that axis missing from the diagram
                                // through Contains and tries to place it again.
                                xyDiagram.SecondaryAxesY.Add(readdedAxis);

                                readdedAxis.SetVisibilityInPane(true, xyDiagram.DefaultPane);
                                if (cmpDiagramMode == 0)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else if (cmpDiagramMode == 1)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else if (cmpDiagramMode == 2)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                readdedAxis.Title.TextColor = Color.FromArgb(bs.ColorARGB_Ignition_Oil);
                                readdedAxis.Label.TextColor = Color.FromArgb(bs.ColorARGB_Ignition_Oil);
                                readdedAxis.Color = Color.FromArgb(bs.ColorARGB_Ignition_Oil);
                            }
                            // Redrawn only when this axis was newly added.
                            reDrawAxisList();
                        }
                        else
                        {
                            // On the reuse path for the ignition oil axis, only the Y binding is
                            // set and reDrawAxisList is not called.
                            if (cmpDiagramMode == 0)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else if (cmpDiagramMode == 1)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else if (cmpDiagramMode == 2)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                        }


                        // Engine starts series. It has the same structure, its own colour and the
                        // SCALE_ENGINE_STARTS axis.
                        series = new Series();
                        // The _ES suffix marks the engine starts series.
                        series.Name = signalUnique + "_ES";
                        series.LegendText = HazelnutLib2.Utils.getLocalizedString("ENGINE_STARTS") + " (" + bs.Caption + ")";
                        series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        series.ArgumentDataMember = "RES_INDEX";
                        series.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        series.Label.PointOptions.ArgumentNumericOptions.Precision = 0;
                        series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        // DecimalPlaces also applies to this count. With DecimalPlaces 1, a value
                        // of 4 starts is labelled 4.0.
                        series.ValueDataMembers.AddRange(new string[] { "RES_ENGINE_STARTS" });
                        series.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        series.Label.PointOptions.ValueNumericOptions.Precision = bs.DecimalPlaces;

                        if (bs.ShowLabels)
                            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        else
                            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;

                        // Replaced below according to cmpDiagramMode.
                        viewbase = new DevExpress.XtraCharts.StepLineSeriesView();
                        // The view is chosen by the same rule as above, with the
                        // ColorARGB_EngineStarts colour.
                        if (cmpDiagramMode == 0)
                        {
                            viewbase = new DevExpress.XtraCharts.LineSeriesView();
                            ((LineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_EngineStarts);
                            ((LineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((LineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((LineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((LineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 1)
                        {
                            // Bars again take only the engine starts colour and a solid fill.
                            viewbase = new DevExpress.XtraCharts.SideBySideBarSeriesView();
                            ((SideBySideBarSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_EngineStarts);
                            ((SideBySideBarSeriesView)viewbase).FillStyle.FillMode = FillMode.Solid;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 2)
                        {
                            viewbase = new DevExpress.XtraCharts.StepLineSeriesView();
                            ((StepLineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_EngineStarts);
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((StepLineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else
                        {
                            viewbase = new DevExpress.XtraCharts.LineSeriesView();
                            ((LineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_EngineStarts);
                            ((LineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((LineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((LineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((LineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }

                        // After this Add the series stays in chartControl1.Series. Nothing in this
                        // method removes it, even if a later step throws.
                        chartControl1.Series.Add(series);

                        if (cmpDiagramMode == 1)
                        {
                            ((SideBySideBarSeriesView)viewbase).EqualBarWidth = true;
                        }

                        // From here on, no null check on the diagram is made, so a missing diagram
                        // throws and is logged by the outer catch.
                        xyDiagram = (XYDiagram)chartControl1.Diagram;

                        // The shared engine starts scale.
                        axisRef = (AxisReference)_definedScales["SCALE_ENGINE_STARTS"];
                        // newAxis and axisRef are reused locals. From here on they refer to the
                        // engine starts scale and no longer to the ignition oil one.
                        newAxis = axisRef.Axis;
                        if (xyDiagram.SecondaryAxesY.Contains(newAxis) == false)
                        {
                            try
                            {
                                xyDiagram.SecondaryAxesY.Add(newAxis);

                                newAxis.SetVisibilityInPane(true, xyDiagram.DefaultPane);
                                if (cmpDiagramMode == 0)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else if (cmpDiagramMode == 1)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else if (cmpDiagramMode == 2)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                // These colours are applied only when this call is the one that
                                // places the engine starts axis on the diagram.
                                newAxis.Title.TextColor = Color.FromArgb(bs.ColorARGB_EngineStarts);
                                newAxis.Label.TextColor = Color.FromArgb(bs.ColorARGB_EngineStarts);
                                newAxis.Color = Color.FromArgb(bs.ColorARGB_EngineStarts);
                            }
                            catch (Exception ee)
                            {
                                string s1 = ee.Message;
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", s1));

                                DevExpress.XtraCharts.SecondaryAxisY readdedAxis = null;
                                readdedAxis = new DevExpress.XtraCharts.SecondaryAxisY(newAxis.Name);
                                readdedAxis.Label.NumericOptions.Format = newAxis.Label.NumericOptions.Format;
                                readdedAxis.Title.Text = newAxis.Title.Text;
                                if (newAxis.Title.Font != null)
                                    readdedAxis.Title.Font = newAxis.Title.Font;
                                else
                                    readdedAxis.Title.Font = new System.Drawing.Font("Tahoma", 12);
                                readdedAxis.Title.Antialiasing = newAxis.Title.Antialiasing;
                                readdedAxis.Title.Visible = newAxis.Title.Visible;
                                readdedAxis.Alignment = newAxis.Alignment;
                                if (newAxis.CustomLabels != null)
                                {
                                    foreach (CustomAxisLabel tag in newAxis.CustomLabels)
                                    {
                                        readdedAxis.CustomLabels.Add(new CustomAxisLabel(tag.Name, Convert.ToDouble(tag.AxisValue)));
                                    }
                                }
                                // The rebuilt axis takes its range from the Min and Max stored for
                                // SCALE_ENGINE_STARTS, not from the failed axis.
                                readdedAxis.WholeRange.SetMinMaxValues(axisRef.Min, axisRef.Max);

                                // Later calls reuse the rebuilt axis through the scale definition.
                                axisRef.Axis = readdedAxis;

                                xyDiagram.SecondaryAxesY.Add(readdedAxis);

                                readdedAxis.SetVisibilityInPane(true, xyDiagram.DefaultPane);
                                if (cmpDiagramMode == 0)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else if (cmpDiagramMode == 1)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else if (cmpDiagramMode == 2)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                readdedAxis.Title.TextColor = Color.FromArgb(bs.ColorARGB_EngineStarts);
                                readdedAxis.Label.TextColor = Color.FromArgb(bs.ColorARGB_EngineStarts);
                                readdedAxis.Color = Color.FromArgb(bs.ColorARGB_EngineStarts);
                            }

                            // This redraw runs after both the normal and the rebuilt placement,
                            // since both put a new axis on the diagram.
                            reDrawAxisList();
                        }
                        else
                        {
                            // On the reuse path, the engine starts view is only bound to the axis
                            // already on the diagram.
                            if (cmpDiagramMode == 0)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else if (cmpDiagramMode == 1)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else if (cmpDiagramMode == 2)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                        }




                        // Engine running share series. It is the last of the four and is the one
                        // stored in _visibleSeries.
                        series = new Series();
                        // The _EP suffix marks the engine running share series.
                        series.Name = signalUnique + "_EP";
                        series.LegendText = HazelnutLib2.Utils.getLocalizedString("ENGINE_PERCENTAGE") + " (" + bs.Caption + ")";
                        series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        series.ArgumentDataMember = "RES_INDEX";
                        series.Label.PointOptions.ArgumentNumericOptions.Format = NumericFormat.Number;
                        series.Label.PointOptions.ArgumentNumericOptions.Precision = 0;
                        series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
                        // Values come from RES_ENGINE_PERCENTAGE and use DecimalPlaces like the
                        // other series. With DecimalPlaces 0, a value such as 87.5 is labelled
                        // without decimals.
                        series.ValueDataMembers.AddRange(new string[] { "RES_ENGINE_PERCENTAGE" });
                        series.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                        series.Label.PointOptions.ValueNumericOptions.Precision = bs.DecimalPlaces;

                        if (bs.ShowLabels)
                            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        else
                            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        series.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;

                        // Replaced below according to cmpDiagramMode.
                        viewbase = new DevExpress.XtraCharts.StepLineSeriesView();
                        // The view is chosen by the same rule as above, with the
                        // ColorARGB_EnginePercentage colour.
                        if (cmpDiagramMode == 0)
                        {
                            viewbase = new DevExpress.XtraCharts.LineSeriesView();
                            ((LineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_EnginePercentage);
                            ((LineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((LineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((LineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((LineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 1)
                        {
                            viewbase = new DevExpress.XtraCharts.SideBySideBarSeriesView();
                            ((SideBySideBarSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_EnginePercentage);
                            ((SideBySideBarSeriesView)viewbase).FillStyle.FillMode = FillMode.Solid;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else if (cmpDiagramMode == 2)
                        {
                            viewbase = new DevExpress.XtraCharts.StepLineSeriesView();
                            ((StepLineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_EnginePercentage);
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((StepLineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((StepLineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }
                        else
                        {
                            viewbase = new DevExpress.XtraCharts.LineSeriesView();
                            ((LineSeriesView)viewbase).Color = Color.FromArgb(bs.ColorARGB_EnginePercentage);
                            ((LineSeriesView)viewbase).LineMarkerOptions.Size = bs.MarkerSize;
                            ((LineSeriesView)viewbase).LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
                            ((LineSeriesView)viewbase).LineStyle.DashStyle = DorlaLia.getDashStyleFromIndex(bs.LineType);
                            ((LineSeriesView)viewbase).LineMarkerOptions.BorderVisible = false;
                            series.View = viewbase;
                            ((XYDiagramSeriesViewBase)viewbase).AxisX = _xAxis;
                        }

                        chartControl1.Series.Add(series);

                        // As for the other series, only the bar view gets EqualBarWidth.
                        if (cmpDiagramMode == 1)
                        {
                            ((SideBySideBarSeriesView)viewbase).EqualBarWidth = true;
                        }

                        // The diagram is read without a null check, as in the engine starts block.
                        xyDiagram = (XYDiagram)chartControl1.Diagram;

                        // The shared engine running share scale.
                        axisRef = (AxisReference)_definedScales["SCALE_ENGINE_PERCENTAGE"];
                        // A missing SCALE_ENGINE_PERCENTAGE entry makes this lookup or the next
                        // line fail after three series are already on the chart. The outer catch
                        // then logs the exception.
                        newAxis = axisRef.Axis;
                        if (xyDiagram.SecondaryAxesY.Contains(newAxis) == false)
                        {
                            try
                            {
                                xyDiagram.SecondaryAxesY.Add(newAxis);

                                newAxis.SetVisibilityInPane(true, xyDiagram.DefaultPane);
                                if (cmpDiagramMode == 0)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else if (cmpDiagramMode == 1)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else if (cmpDiagramMode == 2)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                else
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                                // These colours apply only when this call is the one that places
                                // the engine running share axis.
                                newAxis.Title.TextColor = Color.FromArgb(bs.ColorARGB_EnginePercentage);
                                newAxis.Label.TextColor = Color.FromArgb(bs.ColorARGB_EnginePercentage);
                                newAxis.Color = Color.FromArgb(bs.ColorARGB_EnginePercentage);
                            }
                            catch (Exception ee)
                            {
                                string s1 = ee.Message;
                                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "addSeriesToChart", s1));

                                DevExpress.XtraCharts.SecondaryAxisY readdedAxis = null;
                                readdedAxis = new DevExpress.XtraCharts.SecondaryAxisY(newAxis.Name);
                                readdedAxis.Label.NumericOptions.Format = newAxis.Label.NumericOptions.Format;
                                readdedAxis.Title.Text = newAxis.Title.Text;
                                if (newAxis.Title.Font != null)
                                    readdedAxis.Title.Font = newAxis.Title.Font;
                                else
                                    readdedAxis.Title.Font = new System.Drawing.Font("Tahoma", 12);
                                readdedAxis.Title.Antialiasing = newAxis.Title.Antialiasing;
                                readdedAxis.Title.Visible = newAxis.Title.Visible;
                                readdedAxis.Alignment = newAxis.Alignment;
                                if (newAxis.CustomLabels != null)
                                {
                                    foreach (CustomAxisLabel tag in newAxis.CustomLabels)
                                    {
                                        readdedAxis.CustomLabels.Add(new CustomAxisLabel(tag.Name, Convert.ToDouble(tag.AxisValue)));
                                    }
                                }
                                // The Min and Max stored for SCALE_ENGINE_PERCENTAGE set the
                                // rebuilt axis range.
                                readdedAxis.WholeRange.SetMinMaxValues(axisRef.Min, axisRef.Max);

                                // Later calls reuse the rebuilt axis through the scale definition.
                                axisRef.Axis = readdedAxis;

                                // The order is the same as in the other blocks: the scale
                                // definition is repointed first, then the rebuilt axis is added
                                // and bound.
                                xyDiagram.SecondaryAxesY.Add(readdedAxis);

                                readdedAxis.SetVisibilityInPane(true, xyDiagram.DefaultPane);
                                if (cmpDiagramMode == 0)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else if (cmpDiagramMode == 1)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else if (cmpDiagramMode == 2)
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                else
                                    ((XYDiagramSeriesViewBase)viewbase).AxisY = readdedAxis;
                                readdedAxis.Title.TextColor = Color.FromArgb(bs.ColorARGB_EnginePercentage);
                                readdedAxis.Label.TextColor = Color.FromArgb(bs.ColorARGB_EnginePercentage);
                                readdedAxis.Color = Color.FromArgb(bs.ColorARGB_EnginePercentage);
                            }

                            // On an empty chart all four scales are new, so reDrawAxisList runs
                            // four times in one call, and this is the last of them.
                            reDrawAxisList();
                        }
                        else
                        {
                            // On the reuse path, the engine running share view is only bound to
                            // the existing axis.
                            if (cmpDiagramMode == 0)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else if (cmpDiagramMode == 1)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else if (cmpDiagramMode == 2)
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                            else
                                ((XYDiagramSeriesViewBase)viewbase).AxisY = newAxis;
                        }

                        // The data set is registered only after all four series and their axes are
                        // in place. An exception before this line leaves the data set
                        // unregistered, so a later call will try it again. The stored value is the
                        // _EP series; the other three are reached by name on the chart.
                        _visibleSeries.Add(signalUnique, series);

                        // Refreshing here applies the current visibility state to the newly added
                        // series.
                        refreshVisibleSeries();

                        // This line is reached only when registration and refresh both finished,
                        // and it is the only place where the result becomes true.
                        bAdded = true;
                    }
                    else
                        bAdded = false;
                }
            }
            catch (Exception e)
            {
                // Any exception in the steps above is logged to the error list and reported as
                // false. No exception leaves this method.
                string s1 = e.Message;
                // Series added to the chart before the exception stay there. The log entry and the
                // false result are the only signs of the failure.
                SysaTiaErrors.addError(new SysaTiaError("frmChpPlantAnalysis", "addSeriesToChart", s1));
                bAdded = false;
            }

            // False covers a duplicate, a full chart and a failure alike, so the return value
            // alone does not tell these cases apart.
            return bAdded;
        }


    }
}
