/*
 * Takes one signal's four companion series off a DevExpress XYDiagram chart, and removes a shared
 * secondary Y axis when no other series still uses it. For each of four fixed scale keys, the
 * method looks up the axis stored in _definedScales and finds the series named by the signal key
 * plus a suffix. It scans the other chart series for a view bound to that axis before deleting the
 * series. _visibleSeries gates the whole operation and is updated only once all four series are
 * handled. A device-registry refresh handler moves onto the UI thread and then re-runs the
 * database-connection selection logic.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeTia;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmChpPlantAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {


        #region Private Methods

        /// <summary>
        /// Removes the series named signalUnique plus "_EE", "_IO", "_ES" and "_EP" (for "P1" that
        /// is "P1_EE", "P1_IO", "P1_ES", "P1_EP"). Each is paired with its scale: electrical
        /// efficiency, ignition oil, engine starts and engine percentage. The four blocks are the
        /// same apart from the suffix and scale key, so a change to one usually belongs in all
        /// four.
        /// </summary>
        private void removeSeriesFromChart(string signalUnique)
        {
            // Any exception is logged rather than rethrown. Because the key is removed from
            // _visibleSeries only at the end, a failure partway leaves the signal marked visible,
            // with some of its series possibly already gone.
            try
            {
                // The value at signalUnique is cast to BasicChpPlantDataSet; an object of another
                // type throws here, and the catch block handles it.
                var dataset = (BasicChpPlantDataSet)_dataSets[signalUnique];
                // Only signals recorded as visible are touched, so a second call for the same key
                // does nothing once the first has finished.
                if (_visibleSeries.ContainsKey(signalUnique))
                {
                    // The scale's axis may not exist yet; a null reference leaves secondaryAxis
                    // null, and then the series is removed without any axis handling.
                    var axisReference = (AxisReference)_definedScales["SCALE_ELECTRICAL_EFFICIENCY"];
                    SecondaryAxisY secondaryAxis = null;
                    if (axisReference != null)
                    {
                        secondaryAxis = axisReference.Axis;
                    }

                    var series = chartControl1.GetSeriesByName(signalUnique + "_EE");
                    if (series != null)
                    {
                        var sv = series.View;
                        // Starts false and becomes true as soon as any other series is found
                        // plotted against the same secondary axis.
                        var showAxis = false;

                        // Without a secondary axis there is nothing to share, so the scan is
                        // skipped and showAxis stays false.
                        if (secondaryAxis != null)
                        {
                            // The scan runs before the series is removed, so it must skip the
                            // series being removed itself, or the axis would always look in use.
                            foreach (Series s in chartControl1.Series)
                            {
                                //only check secondary axes
                                if ((s == null) || (s == series) || (s.View == null)) continue;
                                // AxisY is read through the concrete view type, because each view
                                // class exposes its own AxisY. Line, side-by-side bar and
                                // step-line views are checked by exact type, not by inheritance.
                                if (s.View.GetType() == typeof(LineSeriesView))
                                {
                                    if (((LineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else if (s.View.GetType() == typeof(SideBySideBarSeriesView))
                                {
                                    if (((SideBySideBarSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else if (s.View.GetType() == typeof(StepLineSeriesView))
                                {
                                    if (((StepLineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else
                                {
                                    if (((LineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                            }
                        }

                        // The axis is dropped only when no other series uses it, the scale defines
                        // one, and the chart has a diagram to hold it.
                        if (!showAxis && secondaryAxis != null && chartControl1.Diagram != null)
                        {
                            // The diagram is assumed to be an XYDiagram, since secondary Y axes
                            // live in its SecondaryAxesY collection.
                            var diagram = (XYDiagram)chartControl1.Diagram;
                            // The axis is looked up by name in the diagram rather than removed
                            // directly, because it may already have been removed, and only an axis
                            // that is still present is taken out.
                            if (diagram.SecondaryAxesY.GetAxisByName(secondaryAxis.Name) != null)
                            {
                                var removeAxis = diagram.SecondaryAxesY.GetAxisByName(secondaryAxis.Name);
                                diagram.SecondaryAxesY.Remove(removeAxis);
                            }
                        }

                        // The series is removed after the axis check, whether or not the axis was
                        // removed.
                        chartControl1.Series.Remove(series);
                    }

                    //and now all that again for the next variable

                    axisReference = (AxisReference)_definedScales["SCALE_IGNITION_OIL"];
                    // The axis from the previous block is cleared, so a missing ignition-oil scale
                    // cannot reuse the efficiency axis.
                    secondaryAxis = null;
                    if (axisReference != null)
                    {
                        secondaryAxis = axisReference.Axis;
                    }

                    // Same steps as the "_EE" block, now for the ignition-oil series and its axis.
                    series = chartControl1.GetSeriesByName(signalUnique + "_IO");
                    if (series != null)
                    {
                        var sv = series.View;
                        var showAxis = false;

                        if (secondaryAxis != null)
                        {
                            foreach (Series s in chartControl1.Series)
                            {
                                //only check secondary axes
                                if ((s == null) || (s == series) || (s.View == null)) continue;
                                if (s.View.GetType() == typeof(LineSeriesView))
                                {
                                    if (((LineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else if (s.View.GetType() == typeof(SideBySideBarSeriesView))
                                {
                                    if (((SideBySideBarSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else if (s.View.GetType() == typeof(StepLineSeriesView))
                                {
                                    if (((StepLineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else
                                {
                                    if (((LineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                            }
                        }

                        // As above, the ignition-oil axis is removed only when no remaining series
                        // plots against it.
                        if (!showAxis && secondaryAxis != null && chartControl1.Diagram != null)
                        {
                            var diagram = (XYDiagram)chartControl1.Diagram;
                            if (diagram.SecondaryAxesY.GetAxisByName(secondaryAxis.Name) != null)
                            {
                                var removeAxis = diagram.SecondaryAxesY.GetAxisByName(secondaryAxis.Name);
                                diagram.SecondaryAxesY.Remove(removeAxis);
                            }
                        }
                        chartControl1.Series.Remove(series);
                    }

                    //and now all that again for the next variable

                    axisReference = (AxisReference)_definedScales["SCALE_ENGINE_STARTS"];
                    // The axis is reset again before the engine-starts scale is resolved.
                    secondaryAxis = null;
                    if (axisReference != null)
                    {
                        secondaryAxis = axisReference.Axis;
                    }

                    // The engine-starts series is handled the same way, with its own scale's axis.
                    series = chartControl1.GetSeriesByName(signalUnique + "_ES");
                    if (series != null)
                    {
                        var sv = series.View;
                        var showAxis = false;

                        if (secondaryAxis != null)
                        {
                            foreach (Series s in chartControl1.Series)
                            {
                                //only check secondary axes
                                if ((s == null) || (s == series) || (s.View == null)) continue;
                                if (s.View.GetType() == typeof(LineSeriesView))
                                {
                                    if (((LineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else if (s.View.GetType() == typeof(SideBySideBarSeriesView))
                                {
                                    if (((SideBySideBarSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else if (s.View.GetType() == typeof(StepLineSeriesView))
                                {
                                    if (((StepLineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else
                                {
                                    if (((LineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                            }
                        }

                        // The engine-starts axis is removed from the diagram only when it is
                        // otherwise unused.
                        if (!showAxis && secondaryAxis != null && chartControl1.Diagram != null)
                        {
                            var diagram = (XYDiagram)chartControl1.Diagram;
                            if (diagram.SecondaryAxesY.GetAxisByName(secondaryAxis.Name) != null)
                            {
                                var removeAxis = diagram.SecondaryAxesY.GetAxisByName(secondaryAxis.Name);
                                diagram.SecondaryAxesY.Remove(removeAxis);
                            }
                        }
                        chartControl1.Series.Remove(series);
                    }

                    //and now all that again for the next variable

                    axisReference = (AxisReference)_definedScales["SCALE_ENGINE_PERCENTAGE"];
                    // The axis is reset before the engine-percentage scale is resolved.
                    secondaryAxis = null;
                    if (axisReference != null)
                    {
                        secondaryAxis = axisReference.Axis;
                    }

                    // The last of the four companion series, for the engine-percentage scale.
                    series = chartControl1.GetSeriesByName(signalUnique + "_EP");
                    if (series != null)
                    {
                        var sv = series.View;
                        var showAxis = false;

                        if (secondaryAxis != null)
                        {
                            foreach (Series s in chartControl1.Series)
                            {
                                //only check secondary axes
                                if ((s == null) || (s == series) || (s.View == null)) continue;
                                if (s.View.GetType() == typeof(LineSeriesView))
                                {
                                    if (((LineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else if (s.View.GetType() == typeof(SideBySideBarSeriesView))
                                {
                                    if (((SideBySideBarSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else if (s.View.GetType() == typeof(StepLineSeriesView))
                                {
                                    if (((StepLineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                                else
                                {
                                    if (((LineSeriesView)s.View).AxisY == secondaryAxis)
                                    {
                                        showAxis = true;
                                    }
                                }
                            }
                        }

                        // The engine-percentage axis is removed when no other series still plots
                        // against it.
                        if (!showAxis && secondaryAxis != null && chartControl1.Diagram != null)
                        {
                            var diagram = (XYDiagram)chartControl1.Diagram;
                            if (diagram.SecondaryAxesY.GetAxisByName(secondaryAxis.Name) != null)
                            {
                                var removeAxis = diagram.SecondaryAxesY.GetAxisByName(secondaryAxis.Name);
                                diagram.SecondaryAxesY.Remove(removeAxis);
                            }
                        }
                        chartControl1.Series.Remove(series);
                    }

                    // The signal leaves the visible set only after all four series have been
                    // handled. A missing series, for example when no "_IO" series was ever added,
                    // is simply skipped.
                    _visibleSeries.Remove(signalUnique);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is kept. The log entry names "frmChart2" as its
                // source, not this form's class name.
                var msg = ex.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmChart2","removeSeriesFromChart",msg));
            }
        }

        #endregion

        #region Global Event Handlers

        /// <summary>
        /// The registry-refreshed event may arrive on a background thread, while the work it
        /// triggers touches form controls.
        /// </summary>
        private void Global_DeviceRegistryRefreshed(object sender, EventArgs e)
        {
            // InvokeRequired is true when the call is not on the thread that created the form's
            // handle.
            if (InvokeRequired)
            {
                // The same sender and arguments are marshalled through DeviceRegistryRefreshed
                // onto the UI thread. The return stops the background thread from continuing into
                // the control code below.
                Invoke(DeviceRegistryRefreshed, new object[] { sender, e });
                return;
            }
            // On the UI thread, the handler re-runs the connection combo box's selection logic, so
            // the form reloads for the current selection after the registry changes.
            cbeDatabaseConnection_SelectedIndexChanged(this, new EventArgs());
        }


        #endregion


    }
}
