/*
 * Removes a signal's plotted series from the time-span chart, and handles device-registry
 * refreshes on the form's UI thread. For a signal key, removeSeriesFromChart looks up to four
 * named series, each built from the key plus a suffix. For each series that exists, it checks
 * whether any other series on the chart still plots against the secondary Y axis of that series'
 * scale. If none does, that axis is removed from the XYDiagram before the series itself. The key
 * is dropped from _visibleSeries only after all four passes finish without error, while
 * Global_DeviceRegistryRefreshed moves to the UI thread and then reruns the database-connection
 * selection handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using pririVan;

namespace DorveVio
{
    public partial class frmTimeSpanAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Combo changes
        /// <summary>
        /// Takes the key used in _dataSets and _visibleSeries and removes the chart series derived
        /// from it; a key that is not in _visibleSeries leaves the chart untouched. Example: for
        /// key "P1" the series looked up are "P1_TV", "P1_MN", "P1_MX" and "P1_CN", and any that is
        /// missing is skipped. Each pass checks axis sharing before it removes its series, so the
        /// scan must exclude the series being removed, which is still in chartControl1.Series at
        /// that point.
        /// </summary>
        private void removeSeriesFromChart(string signalUnique)
        {
            try
            {
                // The lookup and cast run before the visibility check, so a failure here jumps to
                // the catch below and nothing is removed, even for a visible key.
                HazelnutLib2.BasicTimeSpanDataSet set = (HazelnutLib2.BasicTimeSpanDataSet)_dataSets[signalUnique];
                if (_visibleSeries.ContainsKey(signalUnique))
                {
                    #region Remove time volumetric as necessary
                    Series ser = null;
                    AxisReference scaledef;
                    SecondaryAxisY axis = null;
                    DevExpress.XtraCharts.SeriesViewBase svb;
                    // Shared by all four passes and reset to false at the start of each pass that
                    // finds its series.
                    bool otherSeriesUsesAxis = false;

                    // Scale definitions are looked up by fixed keys. When the entry is null, axis
                    // stays null, so the series is still removed but no axis is.
                    scaledef = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW"];
                    if (scaledef != null)
                    {
                        axis = scaledef.Axis;
                    }
                    // Series names are the signal key plus a two-letter suffix, so the chart's
                    // name lookup is the only link between a signal and its plotted series here.
                    ser = chartControl1.GetSeriesByName(signalUnique + "_TV");
                    if (ser != null)
                    {
                        svb = ser.View;
                        otherSeriesUsesAxis = false;
                        #region Determine if other series use this axis, if not, delete
                        if (axis != null)
                        {
                            // Every other series with a view is checked, including series of other
                            // signals, so an axis shared across signals stays as long as any of
                            // them still plots on it.
                            foreach (Series sey in chartControl1.Series)
                            {
                                if (sey != null && sey != ser && sey.View != null)
                                {
                                    svb = sey.View;
                                    #region Check that we are comparing against the same series view type otherwise cast exception
                                    // Each view is cast to its exact runtime type before AxisY is
                                    // read and compared with ==. A match only sets the flag and
                                    // does not stop the loop, so the whole collection is always
                                    // visited.
                                    if (svb.GetType() == typeof(LineSeriesView))
                                    {
                                        if (((LineSeriesView)svb).AxisY == axis)
                                        {
                                            // Set only, never cleared inside the loop, so one
                                            // match anywhere in the collection keeps the axis.
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else if (svb.GetType() == typeof(SideBySideBarSeriesView))
                                    {
                                        if (((SideBySideBarSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else if (svb.GetType() == typeof(StepLineSeriesView))
                                    {
                                        if (((StepLineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else
                                    {
                                        if (((LineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        // The axis is dropped only when no other user was found. When the scale
                        // has no axis, the search above is skipped and nothing is dropped.
                        if (otherSeriesUsesAxis == false && axis != null)
                        {
                            // The axis is found in the diagram by name rather than by reference,
                            // so it is removed only when the diagram still holds an axis with that
                            // name. The AxisReference in _definedScales is left as it is.
                            if (chartControl1.Diagram != null)
                            {
                                // The cast assumes the chart's diagram is an XYDiagram; any other
                                // diagram type throws here and goes to the catch below, leaving
                                // this series and the later passes undone.
                                if (((XYDiagram)chartControl1.Diagram).SecondaryAxesY.GetAxisByName(axis.Name) != null)
                                {
                                    SecondaryAxisY sc = ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.GetAxisByName(axis.Name);
                                    ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.Remove(sc);
                                }
                            }
                        }
                        #endregion
                        // The series is removed after the axis check. Once removed, it no longer
                        // counts as a user of a shared axis in the passes that follow.
                        chartControl1.Series.Remove(ser);
                    }
                    #endregion
                    #region Remove time volumetric min/max as necessary
                    // The _MN and _MX passes share this scale. If the _MX series plots on its
                    // axis, this pass keeps the axis because _MX is still in the chart. The _MX
                    // pass then finds _MN already gone and can drop the axis.
                    scaledef = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
                    axis = null;
                    if (scaledef != null)
                    {
                        axis = scaledef.Axis;
                    }
                    // Same sharing check as the _TV pass, now against the min/max scale's axis.
                    ser = chartControl1.GetSeriesByName(signalUnique + "_MN");
                    if (ser != null)
                    {
                        svb = ser.View;
                        otherSeriesUsesAxis = false;
                        #region Determine if other series use this axis, if not, delete
                        if (axis != null)
                        {
                            foreach (Series sey in chartControl1.Series)
                            {
                                if (sey != null && sey != ser && sey.View != null)
                                {
                                    svb = sey.View;
                                    #region Check that we are comparing against the same series view type otherwise cast exception
                                    if (svb.GetType() == typeof(LineSeriesView))
                                    {
                                        if (((LineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else if (svb.GetType() == typeof(SideBySideBarSeriesView))
                                    {
                                        if (((SideBySideBarSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else if (svb.GetType() == typeof(StepLineSeriesView))
                                    {
                                        if (((StepLineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else
                                    {
                                        if (((LineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        if (otherSeriesUsesAxis == false && axis != null)
                        {
                            if (chartControl1.Diagram != null)
                            {
                                if (((XYDiagram)chartControl1.Diagram).SecondaryAxesY.GetAxisByName(axis.Name) != null)
                                {
                                    SecondaryAxisY sc = ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.GetAxisByName(axis.Name);
                                    ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.Remove(sc);
                                }
                            }
                        }
                        #endregion
                        // After this removal, the _MX pass below no longer sees _MN as a user of
                        // the min/max axis.
                        chartControl1.Series.Remove(ser);
                    }
                    #endregion
                    #region Remove time volumetric min/max as necessary

                    // The scale is re-read and axis reset to null, so this pass gives the same
                    // result whether or not the _MN series existed.
                    scaledef = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_MINMAX"];
                    axis = null;
                    if (scaledef != null)
                    {
                        axis = scaledef.Axis;
                    }
                    // Only the suffix differs from the previous pass; scale, axis check and
                    // removal order are the same.
                    ser = chartControl1.GetSeriesByName(signalUnique + "_MX");
                    if (ser != null)
                    {
                        svb = ser.View;
                        otherSeriesUsesAxis = false;
                        #region Determine if other series use this axis, if not, delete
                        if (axis != null)
                        {
                            foreach (Series sey in chartControl1.Series)
                            {
                                if (sey != null && sey != ser && sey.View != null)
                                {
                                    svb = sey.View;
                                    #region Check that we are comparing against the same series view type otherwise cast exception
                                    if (svb.GetType() == typeof(LineSeriesView))
                                    {
                                        if (((LineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else if (svb.GetType() == typeof(SideBySideBarSeriesView))
                                    {
                                        if (((SideBySideBarSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else if (svb.GetType() == typeof(StepLineSeriesView))
                                    {
                                        if (((StepLineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else
                                    {
                                        if (((LineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        if (otherSeriesUsesAxis == false && axis != null)
                        {
                            if (chartControl1.Diagram != null)
                            {
                                if (((XYDiagram)chartControl1.Diagram).SecondaryAxesY.GetAxisByName(axis.Name) != null)
                                {
                                    SecondaryAxisY sc = ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.GetAxisByName(axis.Name);
                                    ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.Remove(sc);
                                }
                            }
                        }
                        #endregion
                        chartControl1.Series.Remove(ser);
                    }
                    #endregion
                    #region Remove time volumetric total as necessary
                    // The _CN series has its own total scale. Its axis is dropped only when no
                    // other series, of this or any other signal, still uses it.
                    scaledef = (AxisReference)_definedScales["SCALE_DEFAULT_VOLUMETRIC_FLOW_TOTAL"];
                    axis = null;
                    if (scaledef != null)
                    {
                        axis = scaledef.Axis;
                    }
                    // The last pass; after it, no series named from this key remains in the chart.
                    ser = chartControl1.GetSeriesByName(signalUnique + "_CN");
                    if (ser != null)
                    {
                        svb = ser.View;
                        otherSeriesUsesAxis = false;
                        #region Determine if other series use this axis, if not, delete
                        if (axis != null)
                        {
                            foreach (Series sey in chartControl1.Series)
                            {
                                if (sey != null && sey != ser && sey.View != null)
                                {
                                    svb = sey.View;
                                    #region Check that we are comparing against the same series view type otherwise cast exception
                                    if (svb.GetType() == typeof(LineSeriesView))
                                    {
                                        if (((LineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else if (svb.GetType() == typeof(SideBySideBarSeriesView))
                                    {
                                        if (((SideBySideBarSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else if (svb.GetType() == typeof(StepLineSeriesView))
                                    {
                                        if (((StepLineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    else
                                    {
                                        if (((LineSeriesView)svb).AxisY == axis)
                                        {
                                            otherSeriesUsesAxis = true;
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        if (otherSeriesUsesAxis == false && axis != null)
                        {
                            if (chartControl1.Diagram != null)
                            {
                                if (((XYDiagram)chartControl1.Diagram).SecondaryAxesY.GetAxisByName(axis.Name) != null)
                                {
                                    SecondaryAxisY sc = ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.GetAxisByName(axis.Name);
                                    ((XYDiagram)chartControl1.Diagram).SecondaryAxesY.Remove(sc);
                                }
                            }
                        }
                        #endregion
                        chartControl1.Series.Remove(ser);
                    }
                    #endregion
                    // Reached only when all four passes ran without an exception. If one throws,
                    // the key stays in _visibleSeries even though earlier series may already be
                    // gone. A later call with the same key then skips those series, because
                    // GetSeriesByName returns null for them, and runs the remaining passes.
                    _visibleSeries.Remove(signalUnique);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with a form name, the method name and the exception message,
                // and are not rethrown, so callers never see a failure from this method.
                SysaTiaErrors.addError(new SysaTiaError("frmChart2", "removeSeriesFromChart", ex.Message));
            }
        }
        #endregion
        #region Registry change related
        /// <summary>
        /// Handler for a device-registry refresh. The InvokeRequired check lets it be raised from
        /// any thread while the chart and editor work below still runs on the thread that owns the
        /// form.
        /// </summary>
        private void Global_DeviceRegistryRefreshed(object sender, EventArgs e)
        {
            if (this.InvokeRequired == false)
            {
                // On the UI thread it calls the database-connection selection handler directly,
                // with this form as sender and empty event args. A registry refresh therefore goes
                // through the same code as a change of the selected connection.
                this.cbeDatabaseConnection_SelectedIndexChanged(this, new EventArgs());
            }
            else
            {
                // Off the UI thread it calls Invoke on the DeviceRegistryRefreshed delegate,
                // passing the original sender and arguments. Invoke blocks the raising thread
                // until that call has finished on the UI thread.
                this.Invoke(this.DeviceRegistryRefreshed, new object[] { sender, e });
            }
        }
        #endregion
    }
}
