/*
 * Redraws the time chart from a form timer, at most once per second and only on the UI thread.
 * When the track bar position changes, it moves the X-axis window and resets the Y axes, then
 * re-adds the comment marker lines and value labels. It then takes the pending series tables from
 * _updatedDataSources and rebinds each series along with its _HI and _LO companions. It also
 * merges those rows into the raw-data grid, widens the Y ranges, adds hatched strips and legend
 * markers, and rebuilds the comment value annotations. A lock plus the redrawing flag keeps two
 * runs from overlapping, including nested runs started through Application.DoEvents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ServiceProcess;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.Utils.Menu;
using HazelnutLib2;
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using System.Xml.Serialization;
using DevExpress.XtraNavBar;
using ViewInfo = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
using DevExpress.XtraLayout;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.Utils;

using System.Xml.Linq;
using DevExpress.XtraGauges.Core.Primitive;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Remoting;





namespace DorveVio
{
    public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Timer tick handler that does all chart refresh work for the form: it consumes the
        /// pending flags and data tables that other members set, and redraws from them. Work is
        /// skipped entirely when a redraw is already running, when the previous run started less
        /// than a second ago, when the call is off the UI thread, or when _pidProcessing is set.
        /// Every inner stage catches its own exceptions and logs them through reportError, so a
        /// failure in one stage does not stop the stages that follow.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // redrawing serves as both the lock object and the holder of the busy flag. Monitor
            // locks are re-entrant on the same thread, so a nested tick that arrives through
            // Application.DoEvents would get past this lock; the value flag is what turns such a
            // nested tick away.
            lock (redrawing)
            {


                // Ticks that arrive while a run is still in progress do nothing at all; they are
                // not queued, so the next eligible tick simply picks up whatever has piled up
                // since.
                if (!redrawing.value)
                {
                    DateTime now = DateTime.Now;
                    // Throttles work to one run per second, measured from the start of the
                    // previous run. For example, if lastRedraw was 10.0 s, a tick at 10.6 s is
                    // ignored and the next tick at 11.0 s or later does the work.
                    if (now.Subtract(lastRedraw).TotalSeconds >= 1)
                    {

                        // The flag is set and lastRedraw is stamped before any checks on the
                        // thread or on _pidProcessing. A tick turned away by those checks
                        // therefore still counts as a run for the one-second throttle.
                        redrawing.value = true;
                        lastRedraw = DateTime.Now;
                        reportError("Entering refreshTimer_Tick");


                        // Every chart, grid and list change below touches WinForms controls, so it
                        // runs only when the handler is already on the control's own thread.
                        // Otherwise the tick is only logged, at the else branch.
                        if (!chartControl1.InvokeRequired)
                        {
                            // While _pidProcessing is set, nothing is redrawn and no pending data
                            // is consumed. The pending tables stay in _updatedDataSources until a
                            // later tick finds the flag cleared.
                            if (!_pidProcessing)
                            {
                                // Outer guard for the whole refresh: anything not caught by an
                                // inner handler is logged with tag (6). The flag reset and
                                // DoEvents further down still run afterwards.
                                try
                                {



                                    // A requested navigation update is done once, and its flag is
                                    // cleared first so that updateNavigation is not repeated on
                                    // the next tick.
                                    if (_navigationUpdateTriggered)
                                    {
                                        _navigationUpdateTriggered = false;
                                        updateNavigation();
                                    }


                                    // The track position is read as a number of seconds from
                                    // _minDate. The decimal is truncated toward zero by the cast
                                    // to long, so "12.7" gives 12 and "-3.9" gives -3. Text that
                                    // cannot be converted leaves the value at 0.
                                    double value = 0;
                                    try
                                    {
                                        value = (long)Convert.ToDecimal(_trackBarValue);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    // Both ends default to the current time. They keep that value,
                                    // and are passed on to putCustomLabels as such, when the year
                                    // guard below skips the window calculation.
                                    DateTime start = DateTime.Now;
                                    DateTime end = DateTime.Now;
                                    // The axis window, comment lines and labels are rebuilt only
                                    // when the track position differs from the one last handled.
                                    // Pending series data further down is processed on every
                                    // eligible tick, whether or not the position changed.
                                    if (value != _lastTrackValue)
                                    {
                                        // The new position is recorded before the work that might
                                        // fail. A failed axis update is therefore not retried on
                                        // later ticks until the track position changes again.
                                        _lastTrackValue = value;
                                        targetDate = new DateTime(1700, 1, 1);
                                        try
                                        {
                                            // tbcTrack.Tag must hold a TimeMode. Any other content
                                            // makes this cast throw, and that is logged by the
                                            // catch for this block.
                                            TimeMode tm = (TimeMode)tbcTrack.Tag;

                                            // The diagram must be a SwiftPlotDiagram for the cast
                                            // to succeed. A null diagram passes the cast and is
                                            // skipped by the check below, leaving the axes
                                            // untouched.
                                            SwiftPlotDiagram diagram = (SwiftPlotDiagram)chartControl1.Diagram;

                                            if (diagram != null)
                                            {
                                                // User zooming and scrolling are switched off while
                                                // ranges are rewritten, and switched back on once
                                                // the axes are set.
                                                diagram.EnableAxisXZooming = false;
                                                diagram.EnableAxisYZooming = false;
                                                diagram.EnableAxisYScrolling = false;
                                                diagram.EnableAxisXScrolling = false;

                                                DevExpress.XtraCharts.SwiftPlotDiagramAxisX axisX;
                                                axisX = diagram.AxisX;


                                                // The window is computed only when _minDate's year
                                                // is below 3000; otherwise start and end remain at
                                                // the current time. The window starts at _minDate
                                                // plus the track value in seconds and spans
                                                // tm.Seconds. For example, a value of 3600 with
                                                // tm.Seconds of 900 shows the range from one hour to
                                                // one hour fifteen minutes after _minDate.
                                                if (Math.Abs(_minDate.Year) < 3000)
                                                {
                                                    if (tm.Seconds < tm.NavSeconds)
                                                    {
                                                        start = _minDate.AddSeconds(value);
                                                        end = start.AddSeconds(tm.Seconds);

                                                    }
                                                    else if (tm.Seconds > tm.NavSeconds)
                                                    {
                                                        start = _minDate.AddSeconds(value);
                                                        end = start.AddSeconds(tm.Seconds);
                                                    }
                                                    else
                                                    {
                                                        start = _minDate.AddSeconds(value);
                                                        end = start.AddSeconds(tm.Seconds);
                                                    }

                                                    // The X axis measures in seconds, and both the whole
                                                    // range and the visible range are pinned to exactly
                                                    // start..end with no automatic margins. This keeps
                                                    // the visible window identical to the computed one.
                                                    diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Second;
                                                    diagram.AxisX.WholeRange.SetMinMaxValues(start, end);
                                                    diagram.AxisX.WholeRange.AutoSideMargins = false;
                                                    diagram.AxisX.VisualRange.SetMinMaxValues(start, end);
                                                    diagram.AxisX.VisualRange.AutoSideMargins = false;







                                                    // All vertical marker lines are dropped so that the
                                                    // comment lines added below match the new window.
                                                    // The cursor line is the only one carried over.
                                                    axisX.ConstantLines.Clear();
                                                    if (cursorLine != null)
                                                    {
                                                        axisX.ConstantLines.Add(cursorLine);
                                                    }
                                                    // Strips are cleared here too. The hatched strips
                                                    // for averaged data are added again by the
                                                    // pending-data stage only.
                                                    axisX.Strips.Clear();


                                                    // The primary Y axis is set to its own current
                                                    // limits and then returned to automatic ranging with
                                                    // no side margins. The axis can then fit the data in
                                                    // the new window.
                                                    diagram.AxisY.WholeRange.SetMinMaxValues(diagram.AxisY.WholeRange.MinValue, diagram.AxisY.WholeRange.MaxValue);
                                                    diagram.AxisY.WholeRange.Auto = true;
                                                    diagram.AxisY.WholeRange.AutoSideMargins = false;
                                                    diagram.AxisY.VisualRange.SetMinMaxValues(diagram.AxisY.WholeRange.MinValue, diagram.AxisY.WholeRange.MaxValue);
                                                    diagram.AxisY.VisualRange.AutoSideMargins = false;
                                                    diagram.AxisY.VisualRange.Auto = true;


                                                    // Only visible secondary axes are touched. Each one
                                                    // must have an entry in _definedScales under the
                                                    // axis name, of type AxisReferenceSwiftPlot; a
                                                    // missing entry throws, which ends this block and
                                                    // sends it to the catch that logs it.
                                                    foreach (SwiftPlotDiagramSecondaryAxisY axis in diagram.SecondaryAxesY)
                                                    {
                                                        if (axis.Visible)
                                                        {
                                                            // A defined scale of exactly 0 to 1 is widened by a
                                                            // quarter of its span on each side, to -0.25 ..
                                                            // 1.25. A step between 0 and 1 then stays off the
                                                            // plot edges.
                                                            if (((AxisReferenceSwiftPlot)_definedScales[axis.Name]).Min == new decimal(0) && ((AxisReferenceSwiftPlot)_definedScales[axis.Name]).Max == new decimal(1))
                                                            {
                                                                axis.WholeRange.SetMinMaxValues(-0.25, 1.25);
                                                                axis.WholeRange.AutoSideMargins = false;
                                                                axis.VisualRange.SetMinMaxValues(-0.25, 1.25);
                                                                axis.VisualRange.AutoSideMargins = false;
                                                            }
                                                            else
                                                            {
                                                                // Any other defined scale is applied exactly as
                                                                // configured, to both the whole and the visible
                                                                // range, with no automatic margins.
                                                                axis.WholeRange.SetMinMaxValues(((AxisReferenceSwiftPlot)_definedScales[axis.Name]).Min, ((AxisReferenceSwiftPlot)_definedScales[axis.Name]).Max);
                                                                axis.WholeRange.AutoSideMargins = false;
                                                                axis.VisualRange.SetMinMaxValues(((AxisReferenceSwiftPlot)_definedScales[axis.Name]).Min, ((AxisReferenceSwiftPlot)_definedScales[axis.Name]).Max);
                                                                axis.VisualRange.AutoSideMargins = false;
                                                            }
                                                        }
                                                    }
                                                }

                                                diagram.EnableAxisXZooming = true;
                                                diagram.EnableAxisYZooming = true;
                                                diagram.EnableAxisYScrolling = true;
                                                diagram.EnableAxisXScrolling = true;

                                                // Axis labels are built from the time mode and the
                                                // same start and end used for the range. When the
                                                // year guard skipped the calculation, both values
                                                // are the current time.
                                                putCustomLabels(axisX, tm, start, end);
                                                _trackValue = value;
                                                // A System.Threading.Timer with due time 0 and
                                                // period -1 runs RefreshTick once, straight away, on
                                                // a thread-pool thread and not on the UI thread. It
                                                // is created only while _refreshTimer is null, and
                                                // this handler never resets the field.
                                                if (_refreshTimer == null)
                                                {
                                                    TimerCallback tb = new TimerCallback(RefreshTick);
                                                    clsDummy d = new clsDummy();
                                                    _refreshTimer = new System.Threading.Timer(tb, d, 0, -1);
                                                }

                                                // The comment data is refreshed before it is
                                                // filtered. Marker lines therefore reflect the
                                                // comments stored at the moment of the tick.
                                                updateCommentsTable();
                                                refreshCommentTable();
                                                if (_commentTable != null && _commentTable.Rows.Count > 0)
                                                {


                                                    // DataTable expressions take date literals between #
                                                    // signs. The invariant culture writes them as
                                                    // month/day/year with whole seconds, which is the
                                                    // form the expression parser reads back, whatever
                                                    // the user's regional settings are.
                                                    string filter = "CMT_TIMESTAMP>=#" + start.ToString(System.Globalization.CultureInfo.InvariantCulture) + "# AND CMT_TIMESTAMP<=#" + end.ToString(System.Globalization.CultureInfo.InvariantCulture) + "#";
                                                    // Any filter the user has set on the comments grid
                                                    // is combined with the time window using AND. Only
                                                    // comments shown in the grid then get marker lines.
                                                    if (grvComments.RowFilter != "")
                                                    {
                                                        filter = filter + " AND " + grvComments.RowFilter;
                                                    }
                                                    DataRow[] commentRows = _commentTable.Select(filter);



                                                    foreach (DataRow row in commentRows)
                                                    {
                                                        // Each comment in the window becomes a vertical line
                                                        // at its timestamp, labelled with its title below
                                                        // the line at the far end. The line is left out of
                                                        // the legend.
                                                        ConstantLine cLine = new ConstantLine(row["CMT_TITLE"].ToString(), Convert.ToDateTime(row["CMT_TIMESTAMP"]));
                                                        cLine.ShowInLegend = false;
                                                        cLine.Title.ShowBelowLine = true;
                                                        cLine.Title.Font = new System.Drawing.Font("Tahoma", 10f, System.Drawing.FontStyle.Bold);
                                                        // CMT_COLOR holds a packed 32-bit ARGB integer,
                                                        // which Color.FromArgb unpacks into the alpha, red,
                                                        // green and blue components. The same colour is used
                                                        // for the title text and for the line.
                                                        cLine.Title.TextColor = Color.FromArgb(Convert.ToInt32(row["CMT_COLOR"]));
                                                        cLine.Title.Alignment = ConstantLineTitleAlignment.Far;
                                                        cLine.Color = Color.FromArgb(Convert.ToInt32(row["CMT_COLOR"]));
                                                        cLine.LineStyle.Thickness = 2;
                                                        diagram.AxisX.ConstantLines.Add(cLine);
                                                    }
                                                }


                                                // The toggle flag is consumed here. Labels for
                                                // comment values are built into the default pane's
                                                // own annotation collection, anchored to series
                                                // values.
                                                if (_handleCommentValueToggle)
                                                {
                                                    _handleCommentValueToggle = false;
                                                    try
                                                    {

                                                        if (chartControl1.Diagram != null)
                                                        {
                                                            // Old labels are removed in every case. When the
                                                            // comment values are switched off, or no comments
                                                            // exist, the pane is left without labels.
                                                            diagram.DefaultPane.Annotations.Clear();
                                                            if (_showCommentValues && _commentTable != null
                                                                && _commentTable.Rows.Count > 0)
                                                            {
                                                                // The window used here is read back from the X axis
                                                                // whole range, which was set just above. Only
                                                                // comments inside it are considered.
                                                                DataRow[] commentValueRows = _commentTable.Select(String.Format(System.Globalization.CultureInfo.InvariantCulture, "CMT_TIMESTAMP>=#{0}# AND CMT_TIMESTAMP<=#{1}#", diagram.AxisX.WholeRange.MinValue, diagram.AxisX.WholeRange.MaxValue));

                                                                ConstantLine cLine;
                                                                TextAnnotation annotation;

                                                                cLine = new ConstantLine();
                                                                annotation = new TextAnnotation();
                                                                annotation.AnchorPoint = new PaneAnchorPoint();
                                                                PaneAnchorPoint anchorPoint = null;


                                                                // For each comment, the first marker line whose axis
                                                                // value equals the comment timestamp gives the X
                                                                // position of the label.
                                                                foreach (DataRow row in commentValueRows)
                                                                {
                                                                    foreach (ConstantLine l in diagram.AxisX.ConstantLines)
                                                                    {
                                                                        if (Convert.ToDateTime(l.AxisValue) == Convert.ToDateTime(row["CMT_TIMESTAMP"]))
                                                                        {
                                                                            cLine = l;
                                                                            break;
                                                                        }
                                                                    }

                                                                    // Labels are built for every series listed in
                                                                    // _visibleSeriesIDs. Each key must also exist in
                                                                    // _visibleSeries; a missing entry makes s null, and
                                                                    // the exception that follows ends this pass and is
                                                                    // logged as (4).
                                                                    if (_visibleSeriesIDs != null)
                                                                    {

                                                                        foreach (string key in _visibleSeriesIDs.Keys)
                                                                        {
                                                                            Series s = (Series)_visibleSeries[key];


                                                                            if (s.DataSource != null)
                                                                            {
                                                                                DataTable dt = (DataTable)s.DataSource;

                                                                                // The comment time is written to whole seconds. A
                                                                                // series row gets a label only if its HDP_TIMESTAMP
                                                                                // equals that value exactly.
                                                                                string rowFilter = "HDP_TIMESTAMP=#" + Convert.ToDateTime(row["CMT_TIMESTAMP"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + "#";

                                                                                DataRow[] seriesValueRows = dt.Select(rowFilter);

                                                                                // When several rows share the timestamp, only the
                                                                                // first is used. Its average value is both the Y
                                                                                // anchor, on the series' own Y axis, and the number
                                                                                // shown in the label.
                                                                                if (seriesValueRows.Length > 0)
                                                                                {
                                                                                    anchorPoint = new PaneAnchorPoint();
                                                                                    anchorPoint.AxisXCoordinate.Axis = diagram.AxisX;
                                                                                    anchorPoint.AxisXCoordinate.AxisValue = cLine.AxisValue;
                                                                                    anchorPoint.AxisYCoordinate.Axis = ((SwiftPlotSeriesView)s.View).AxisY;
                                                                                    anchorPoint.AxisYCoordinate.AxisValue = Convert.ToDouble(seriesValueRows[0]["HDP_SIGNAL_VALUE_AVG"]);



                                                                                    // Annotations are added to the pane's collection,
                                                                                    // which the Clear above empties.
                                                                                    annotation = diagram.DefaultPane.Annotations.AddTextAnnotation();
                                                                                    // The label is drawn as a callout 40 units away from
                                                                                    // its anchor, in the series colour, and placed above
                                                                                    // elements with a lower ZOrder.
                                                                                    annotation.AnchorPoint = anchorPoint;
                                                                                    annotation.ShapePosition = new RelativePosition();
                                                                                    ((RelativePosition)annotation.ShapePosition).ConnectorLength = 40;
                                                                                    annotation.ZOrder = 1;
                                                                                    annotation.LabelMode = true;
                                                                                    annotation.TextColor = ((SwiftPlotSeriesView)s.View).Color;
                                                                                    annotation.Text = s.LegendText + ": " + Convert.ToDouble(seriesValueRows[0]["HDP_SIGNAL_VALUE_AVG"]).ToString();
                                                                                }
                                                                            }
                                                                        }
                                                                    }

                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch (Exception exception)
                                                    {
                                                        // A failure here affects only the comment value
                                                        // labels. The axis window and the marker lines set
                                                        // before it stay as they are.
                                                        reportError("refreshTimer_Tick(4): " + exception.Message);
                                                    }

                                                }

                                                // The comment cursor is refreshed once the new
                                                // window, marker lines and labels are in place.
                                                updateCommentCursor(this, null, false, true);



                                            }


                                        }
                                        catch (Exception exception)
                                        {
                                            // The failure is recorded in the application error
                                            // list and in the log. The chart's exception state is
                                            // then reset and the control is invalidated, so it
                                            // repaints even though the axis update was
                                            // interrupted.
                                            string errorMessage = exception.Message;
                                            SysaTiaErrors.addError(new SysaTiaError("frmChart3", "refreshTimer_Tick", errorMessage));
                                            reportError("refreshTimer_Tick: " + errorMessage);
                                            resetExceptionState(chartControl1);
                                            chartControl1.Invalidate();
                                        }
                                    }


                                    // Work continues on a clone of the pending tables, and the
                                    // field is replaced with an empty table. Each pending entry is
                                    // therefore handled by exactly one tick.
                                    var copy = (Hashtable)_updatedDataSources.Clone();


                                    _updatedDataSources = new Hashtable();


                                    // The raw-data grid table is rebuilt from scratch on every
                                    // tick that has data. The first series handled below seeds it
                                    // and later series are merged into it.
                                    _gridData = null;


                                    // The whole series-binding stage runs only when at least one
                                    // data set has new data. Ticks without new data go straight to
                                    // the annotation rebuild.
                                    if (copy.Count > 0)
                                    {
                                        lstRawDataValueList.Items.Clear();
                                        // Every known data set starts with a row count of 0. Data
                                        // sets with no new data on this tick are still listed in
                                        // the raw-data list below, showing zero rows.
                                        Hashtable rows = new Hashtable();
                                        foreach (string key in _dataSets.Keys)
                                        {
                                            rows.Add(key, 0);
                                        }

                                        // Layout and initialisation are suspended for the whole
                                        // batch of rebinding. They are resumed in the finally
                                        // block, so an exception cannot leave the chart suspended.
                                        chartControl1.SuspendLayout();
                                        chartControl1.BeginInit();
                                        try
                                        {

                                        GridView view = (GridView)gctRawData.DefaultView;
                                        // The grid's previous table is emptied and disposed before
                                        // the new one is bound.
                                        if (gctRawData.DataSource != null && gctRawData.DataSource.GetType() == typeof(DataTable))
                                        {
                                            DataTable dt = (DataTable)gctRawData.DataSource;
                                            dt.Rows.Clear();
                                            dt.Dispose();
                                            dt = null;
                                        }
                                        bool showAverageInfo = false;
                                        // Each pending entry is an object array: element 0 is the
                                        // DataTable, element 1 is the name of the value column,
                                        // and element 2 is an int.
                                        foreach (string key in copy.Keys)
                                        {
                                            var t = (object[])copy[key];
                                            // Keys starting with SYSTEM_EVENTS are not series.
                                            // Their rows become marker lines in the else branch
                                            // further down.
                                            if (!key.StartsWith("SYSTEM_EVENTS"))
                                            {

                                                DataRow[] maxRows = new DataRow[0];
                                                // A data series is looked up under its key, with its
                                                // upper and lower companion series under the same
                                                // key plus _HI and _LO. The main series must exist,
                                                // because it is used straight away without a null
                                                // check.
                                                Series s = (Series)_visibleSeries[key];
                                                Series sMax = (Series)_visibleSeries[key + "_HI"];
                                                Series sMin = (Series)_visibleSeries[key + "_LO"];
                                                DataTable dtOriginal = (DataTable)t[0];
                                                string valueColumn = (string)t[1];
                                                int iii = (int)t[2];

                                                // The old table is cleared and disposed before
                                                // rebinding. When the _HI and _LO series were bound
                                                // in the average branch below, they share this same
                                                // table, so their data is emptied too until they are
                                                // rebound further down.
                                                if (s.DataSource != null && s.DataSource.GetType() == typeof(DataTable))
                                                {
                                                    DataTable dt = (DataTable)s.DataSource;
                                                    dt.Rows.Clear();
                                                    dt.Dispose();
                                                    dt = null;
                                                    s.DataSource = null;
                                                }

                                                // The Y ranges only ever widen here. A failure, for
                                                // example from a missing _HI or _LO series, is
                                                // swallowed and leaves the remaining limits
                                                // unchanged.
                                                try
                                                {
                                                    // Sorting the rows by value in descending order puts
                                                    // the maximum first. The limit is raised only when
                                                    // that value exceeds the current maximum. For
                                                    // example, with a current maximum of 100, data
                                                    // peaking at 120 moves the whole and visible maximum
                                                    // of all three series' axes to 120, while a peak of
                                                    // 90 changes nothing.
                                                    maxRows = dtOriginal.Select("", "HDP_SIGNAL_VALUE DESC");
                                                    if (maxRows != null && maxRows.Length > 0)
                                                    {
                                                        if (Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]) > Convert.ToDouble(((SwiftPlotSeriesView)s.View).AxisY.WholeRange.MaxValue))
                                                        {
                                                            ((SwiftPlotSeriesView)s.View).AxisY.WholeRange.MaxValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                            ((SwiftPlotSeriesView)sMax.View).AxisY.WholeRange.MaxValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                            ((SwiftPlotSeriesView)sMin.View).AxisY.WholeRange.MaxValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                            ((SwiftPlotSeriesView)s.View).AxisY.VisualRange.MaxValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                            ((SwiftPlotSeriesView)sMax.View).AxisY.VisualRange.MaxValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                            ((SwiftPlotSeriesView)sMin.View).AxisY.VisualRange.MaxValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                        }
                                                    }

                                                    // The ascending sort puts the minimum first. The
                                                    // lower limit of the three axes is moved down only
                                                    // when the data goes below the current minimum.
                                                    maxRows = dtOriginal.Select("", "HDP_SIGNAL_VALUE ASC");
                                                    if (maxRows != null && maxRows.Length > 0)
                                                    {
                                                        if (Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]) < Convert.ToDouble(((SwiftPlotSeriesView)s.View).AxisY.WholeRange.MinValue))
                                                        {
                                                            ((SwiftPlotSeriesView)s.View).AxisY.WholeRange.MinValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                            ((SwiftPlotSeriesView)sMax.View).AxisY.WholeRange.MinValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                            ((SwiftPlotSeriesView)sMin.View).AxisY.WholeRange.MinValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                            ((SwiftPlotSeriesView)s.View).AxisY.VisualRange.MinValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                            ((SwiftPlotSeriesView)sMax.View).AxisY.VisualRange.MinValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                            ((SwiftPlotSeriesView)sMin.View).AxisY.VisualRange.MinValue = Convert.ToDouble(maxRows[0]["HDP_SIGNAL_VALUE"]);
                                                        }
                                                    }


                                                }
                                                catch (Exception)
                                                {
                                                }
                                                // The main series plots the average column, whatever
                                                // the value column given in the pending entry.
                                                s.ValueDataMembers[0] = "HDP_SIGNAL_VALUE_AVG";


                                                // The first series seeds the grid table with a copy
                                                // of its rows, leaving out the start and end value
                                                // columns when present.
                                                if (_gridData == null)
                                                {
                                                    _gridData = dtOriginal.Copy();
                                                    if (_gridData.Columns.Contains("HDP_SIGNAL_VALUE_START"))
                                                    {
                                                        _gridData.Columns.Remove("HDP_SIGNAL_VALUE_START");
                                                    }
                                                    if (_gridData.Columns.Contains("HDP_SIGNAL_VALUE_END"))
                                                    {
                                                        _gridData.Columns.Remove("HDP_SIGNAL_VALUE_END");
                                                    }
                                                    // When the copied table has no columns, the captions
                                                    // are applied to the grid view's existing columns
                                                    // instead, matched by field name.
                                                    if (_gridData.Columns.Count == 0)
                                                    {
                                                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                                                        {
                                                            if (col.FieldName == "HDP_TIMESTAMP")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("POINT_IN_TIME");
                                                            }
                                                            else if (col.FieldName == "HDP_TIMESTAMP_MIN")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("DURATION");
                                                            }
                                                            else if (col.FieldName == "HDP_TIMESTAMP_MAX")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("TIMESTAMP") + " (" + Utils.getLocalizedString("MAXIMUM_ABR") + ")";
                                                            }
                                                            else if (col.FieldName == "HDP_SIGNAL_VALUE_AVG")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("VALUE");
                                                            }
                                                            else if (col.FieldName == "HDP_SIGNAL_VALUE_MIN")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("VALUE") + " (" + Utils.getLocalizedString("MINIMUM_ABR") + ")";
                                                            }
                                                            else if (col.FieldName == "HDP_SIGNAL_VALUE_MAX")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("VALUE") + " (" + Utils.getLocalizedString("MAXIMUM_ABR") + ")";
                                                            }
                                                            else if (col.FieldName == "HDP_GROUP")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("GROUP");
                                                            }
                                                            else if (col.FieldName == "HDP_GROUP_IDX")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("POSITION");
                                                            }
                                                            else if (col.FieldName == "HDP_SIGNAL_SOURCE")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("DATA_SOURCE");
                                                            }
                                                            else if (col.FieldName == "HDP_SIGNAL_TYPE")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("SIGNAL_TYPE");
                                                            }
                                                            else if (col.FieldName == "HDP_SIGNAL_ID")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("SIGNAL");
                                                            }
                                                            else if (col.FieldName == "HDP_BDCS_CAPTION")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("SIGNAL");
                                                            }
                                                            else if (col.FieldName == "HDP_NICKNAME")
                                                            {
                                                                col.Caption = Utils.getLocalizedString("NICKNAME");
                                                            }
                                                        }
                                                    }
                                                    // A DataColumn whose caption was never set returns
                                                    // its column name as the caption. Comparing captions
                                                    // to the field names therefore finds columns that
                                                    // have not been renamed yet, and replaces their
                                                    // captions with localised text.
                                                    foreach (DataColumn col in _gridData.Columns)
                                                    {
                                                        if (col.Caption == "HDP_TIMESTAMP")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("POINT_IN_TIME");
                                                        }
                                                        else if (col.Caption == "HDP_TIMESTAMP_MIN")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("DURATION");
                                                        }
                                                        else if (col.Caption == "HDP_TIMESTAMP_MAX")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("TIMESTAMP") + " (" + Utils.getLocalizedString("MAXIMUM_ABR") + ")";
                                                        }
                                                        else if (col.Caption == "HDP_SIGNAL_VALUE_AVG")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("VALUE");
                                                        }
                                                        else if (col.Caption == "HDP_SIGNAL_VALUE_MIN")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("VALUE") + " (" + Utils.getLocalizedString("MINIMUM_ABR") + ")";
                                                        }
                                                        else if (col.Caption == "HDP_SIGNAL_VALUE_MAX")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("VALUE") + " (" + Utils.getLocalizedString("MAXIMUM_ABR") + ")";
                                                        }
                                                        else if (col.Caption == "HDP_GROUP")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("GROUP");
                                                        }
                                                        else if (col.Caption == "HDP_GROUP_IDX")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("POSITION");
                                                        }
                                                        else if (col.Caption == "HDP_SIGNAL_SOURCE")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("DATA_SOURCE");
                                                        }
                                                        else if (col.Caption == "HDP_SIGNAL_TYPE")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("SIGNAL_TYPE");
                                                        }
                                                        else if (col.Caption == "HDP_SIGNAL_ID")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("SIGNAL");
                                                        }
                                                        else if (col.Caption == "HDP_BDCS_CAPTION")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("SIGNAL");
                                                        }
                                                        else if (col.Caption == "HDP_NICKNAME")
                                                        {
                                                            col.Caption = Utils.getLocalizedString("NICKNAME");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        // Later series are merged into the grid table. If
                                                        // the merge fails, it is logged as (2) and that
                                                        // series' rows are missing from the grid, while the
                                                        // chart series is still bound.
                                                        _gridData.Merge(dtOriginal);
                                                    }
                                                    catch (Exception exx)
                                                    {
                                                        reportError("refreshTimer_Tick(2): " + exx.Message);
                                                    }
                                                }

                                                // For sets whose ID contains one of these interval
                                                // markers, each row is duplicated, with the copy's
                                                // timestamp moved back by the interval and forward
                                                // by 1 ms. For example, with MIG15, a row at
                                                // 10:15:00.000 gains a copy at 10:00:00.001 with the
                                                // same values. The value is then plotted flat across
                                                // its interval. The set must exist in _dataSets, or
                                                // the lookup fails.
                                                BasicDataChartSet setX = (BasicDataChartSet)_dataSets[key];
                                                if (setX.ID.Contains("MIG01"))
                                                {
                                                    int countX = 0;
                                                    if (dtOriginal != null)
                                                    {
                                                        countX = dtOriginal.Rows.Count;
                                                    }

                                                    // The row count is taken before the loop starts.
                                                    // Copies appended during the loop are not copied
                                                    // again.
                                                    for (int rowIndex = 0; rowIndex < countX; rowIndex++)
                                                    {
                                                        DataRow newRow = dtOriginal.NewRow();
                                                        newRow.ItemArray = dtOriginal.Rows[rowIndex].ItemArray;
                                                        newRow["HDP_TIMESTAMP"] = Convert.ToDateTime(newRow["HDP_TIMESTAMP"]).AddMinutes(-1).AddMilliseconds(1);
                                                        dtOriginal.Rows.Add(newRow);
                                                    }
                                                }
                                                else if (setX.ID.Contains("MIG15"))
                                                {
                                                    int countX = 0;
                                                    if (dtOriginal != null)
                                                    {
                                                        countX = dtOriginal.Rows.Count;
                                                    }

                                                    for (int rowIndex = 0; rowIndex < countX; rowIndex++)
                                                    {
                                                        DataRow newRow = dtOriginal.NewRow();
                                                        newRow.ItemArray = dtOriginal.Rows[rowIndex].ItemArray;
                                                        newRow["HDP_TIMESTAMP"] = Convert.ToDateTime(newRow["HDP_TIMESTAMP"]).AddMinutes(-15).AddMilliseconds(1);
                                                        dtOriginal.Rows.Add(newRow);
                                                    }
                                                }
                                                else if (setX.ID.Contains("MIG60"))
                                                {
                                                    int countX = 0;
                                                    if (dtOriginal != null)
                                                    {
                                                        countX = dtOriginal.Rows.Count;
                                                    }

                                                    for (int rowIndex = 0; rowIndex < countX; rowIndex++)
                                                    {
                                                        DataRow newRow = dtOriginal.NewRow();
                                                        newRow.ItemArray = dtOriginal.Rows[rowIndex].ItemArray;
                                                        newRow["HDP_TIMESTAMP"] = Convert.ToDateTime(newRow["HDP_TIMESTAMP"]).AddMinutes(-60).AddMilliseconds(1);
                                                        dtOriginal.Rows.Add(newRow);
                                                    }
                                                }

                                                // The series is bound after the duplication, so the
                                                // chart includes the shifted copies. The grid table
                                                // was copied or merged earlier and does not contain
                                                // them.
                                                s.DataSource = dtOriginal;




                                                // The count shown in the list includes the added
                                                // copies. A MIG set with 30 rows is listed as 60.
                                                if (rows.ContainsKey(key))
                                                {
                                                    rows[key] = dtOriginal.Rows.Count;
                                                }

                                                // Both branches bind the same grid table. Only the
                                                // first one logs a binding failure, as (3), and does
                                                // not propagate it.
                                                if (gctRawData.DataSource != null && gctRawData.DataSource.GetType() == typeof(DataTable))
                                                {

                                                    try
                                                    {
                                                        gctRawData.DataSource = _gridData;
                                                    }
                                                    catch (Exception exg)
                                                    {
                                                        reportError("refreshTimer_Tick(3): " + exg.Message);
                                                    }
                                                }
                                                else
                                                {
                                                    gctRawData.DataSource = _gridData;
                                                }




                                                // A view without columns gets them generated from
                                                // the bound table. Otherwise the formatting below
                                                // runs only while the HDP_ID column is visible, and
                                                // because that pass hides HDP_ID it applies only
                                                // once.
                                                if (view.Columns.Count == 0)
                                                {
                                                    gctRawData.DefaultView.PopulateColumns();
                                                }
                                                else
                                                {
                                                    if (gridView1.Columns.ColumnByFieldName("HDP_ID") != null && gridView1.Columns.ColumnByFieldName("HDP_ID").Visible == true)
                                                    {
                                                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                                                        {
                                                            col.OptionsColumn.AllowEdit = false;
                                                            // The branches are tested in order and the first
                                                            // match wins. The maximum timestamp column is hidden
                                                            // before the general TIMESTAMP rule can apply to it.
                                                            if (col.FieldName.Contains("HDP_TIMESTAMP_MAX"))
                                                            {
                                                                col.Visible = false;
                                                            }
                                                            else if (col.Name.Contains("TIMESTAMP"))
                                                            {
                                                                // "G" is the general date and long time pattern of
                                                                // the current culture.
                                                                col.DisplayFormat.FormatString = "G";
                                                            }
                                                            else if (col.Name.Contains("SIGNAL_VALUE"))
                                                            {
                                                                col.DisplayFormat.FormatType = FormatType.Numeric;
                                                                // Value columns show two decimals with group
                                                                // separators. For example, 1234.567 displays as
                                                                // 1,234.57 under an English culture.
                                                                col.DisplayFormat.FormatString = "{0:N2}";
                                                            }
                                                            else if (col.Name.Contains("HDP_ID"))
                                                            {
                                                                col.Visible = false;
                                                            }
                                                            else if (col.Name.Contains("HDP_SIGNAL_TYPE"))
                                                            {
                                                                col.Visible = false;
                                                            }
                                                            else if (col.Name.Contains("HDP_BDCS_CAPTION"))
                                                            {
                                                                col.Visible = true;
                                                                col.VisibleIndex = 1;
                                                            }
                                                            else if (col.Name.Contains("HDP_NICKNAME"))
                                                            {
                                                                col.Visible = true;
                                                                col.VisibleIndex = 8;
                                                            }
                                                            else if (col.Name.Contains("HDP_SIGNAL_ID"))
                                                            {
                                                                col.Visible = false;
                                                            }

                                                            bool d = col.Visible;
                                                        }
                                                    }
                                                }

                                                // Fixed absolute positions are assigned one after
                                                // another. Each assignment moves the other columns,
                                                // so the resulting order depends on this sequence of
                                                // calls.
                                                DevExpress.XtraGrid.Columns.GridColumn cl;
                                                cl = gridView1.Columns.ColumnByFieldName("HDP_SIGNAL_VALUE_AVG");
                                                if (cl != null)
                                                {
                                                    cl.AbsoluteIndex = 2;
                                                }
                                                cl = gridView1.Columns.ColumnByFieldName("HDP_SIGNAL_VALUE_MIN");
                                                if (cl != null)
                                                {
                                                    cl.AbsoluteIndex = 3;
                                                }
                                                cl = gridView1.Columns.ColumnByFieldName("HDP_SIGNAL_VALUE_MAX");
                                                if (cl != null)
                                                {
                                                    cl.AbsoluteIndex = 4;
                                                }
                                                cl = gridView1.Columns.ColumnByFieldName("HDP_SIGNAL_ID");
                                                if (cl != null)
                                                {
                                                    cl.AbsoluteIndex = 1;
                                                }


                                                // The series takes its X values from HDP_TIMESTAMP,
                                                // read as dates, and its Y values as numbers.
                                                s.ArgumentDataMember = "HDP_TIMESTAMP";
                                                s.ArgumentScaleType = ScaleType.DateTime;
                                                s.ValueScaleType = ScaleType.Numerical;

                                                // The upper companion is bound to the same table as
                                                // the main series, showing the maximum column, only
                                                // when the pending entry names the average column.
                                                // Otherwise it is left unbound.
                                                if (sMax != null)
                                                {
                                                    if (sMax.DataSource != null && sMax.DataSource.GetType() == typeof(DataTable))
                                                    {
                                                        DataTable dtx = (DataTable)sMax.DataSource;
                                                        dtx.Rows.Clear();
                                                        dtx.Dispose();
                                                        dtx = null;
                                                        sMax.DataSource = null;
                                                    }
                                                    if (valueColumn == "HDP_SIGNAL_VALUE_AVG")
                                                    {
                                                        sMax.ValueDataMembers[0] = "HDP_ID";
                                                        sMax.DataSource = dtOriginal;
                                                        sMax.ArgumentDataMember = "HDP_TIMESTAMP";
                                                        sMax.ArgumentScaleType = ScaleType.DateTime;
                                                        sMax.ValueScaleType = ScaleType.Numerical;
                                                        sMax.ValueDataMembers[0] = "HDP_SIGNAL_VALUE_MAX";

                                                        if (_dataSets.ContainsKey(key))
                                                        {
                                                            BasicDataChartSet set = (BasicDataChartSet)_dataSets[key];
                                                            // showAverageInfo is turned on when any data set
                                                            // handled on this tick is in average mode. It is set
                                                            // only here, so it needs a set that has an _HI
                                                            // series bound through this branch.
                                                            if (!showAverageInfo)
                                                            {
                                                                if (set.IsInAverageMode)
                                                                {
                                                                    showAverageInfo = true;
                                                                }
                                                            }
                                                            // Whether the upper band is shown follows the data
                                                            // set's ShowMinMaxRange setting.
                                                            if (set.ShowMinMaxRange)
                                                            {
                                                                sMax.Visible = true;
                                                            }
                                                            else
                                                            {
                                                                sMax.Visible = false;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sMax.DataSource = null;
                                                    }
                                                }

                                                // The lower companion follows the same rules as the
                                                // upper one, showing the minimum column, but it does
                                                // not affect showAverageInfo.
                                                if (sMin != null)
                                                {
                                                    if (sMin.DataSource != null && sMin.DataSource.GetType() == typeof(DataTable))
                                                    {
                                                        DataTable dtx = (DataTable)sMin.DataSource;
                                                        dtx.Rows.Clear();
                                                        dtx.Dispose();
                                                        dtx = null;
                                                        sMin.DataSource = null;
                                                    }
                                                    if (valueColumn == "HDP_SIGNAL_VALUE_AVG")
                                                    {
                                                        sMin.ValueDataMembers[0] = "HDP_ID";
                                                        sMin.DataSource = dtOriginal;
                                                        sMin.ArgumentDataMember = "HDP_TIMESTAMP";
                                                        sMin.ArgumentScaleType = ScaleType.DateTime;
                                                        sMin.ValueScaleType = ScaleType.Numerical;
                                                        sMin.ValueDataMembers[0] = "HDP_SIGNAL_VALUE_MIN";

                                                        if (_dataSets.ContainsKey(key))
                                                        {
                                                            BasicDataChartSet set = (BasicDataChartSet)_dataSets[key];
                                                            if (set.ShowMinMaxRange)
                                                            {
                                                                sMin.Visible = true;
                                                            }
                                                            else
                                                            {
                                                                sMin.Visible = false;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        sMin.DataSource = null;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // For event keys, every row adds a marker line at
                                                // HDP_TIMESTAMP. Its caption comes from
                                                // DorlaLia.getEventCaption, given HDP_SIGNAL_VALUE
                                                // converted to an integer.
                                                DataTable dtOriginal = (DataTable)t[0];
                                                string valueColumn = (string)t[1];

                                                SwiftPlotDiagram diagram = (SwiftPlotDiagram)chartControl1.Diagram;

                                                foreach (DataRow row in dtOriginal.Rows)
                                                {
                                                    diagram.AxisX.ConstantLines.Add(new ConstantLine(DorlaLia.getEventCaption(Convert.ToInt32(row["HDP_SIGNAL_VALUE"])), Convert.ToDateTime(row["HDP_TIMESTAMP"])));
                                                }
                                            }

                                        }

                                        // The list is ordered by each data set's Index.
                                        // SortedList.Add throws on a duplicate key, so two sets
                                        // with the same Index abort the rest of this stage, and
                                        // that is logged as (6).
                                        var indexx = new SortedList();
                                        foreach (string s in rows.Keys)
                                        {
                                            BasicDataChartSet set = (BasicDataChartSet)_dataSets[s];
                                            indexx.Add(set.Index, s);
                                        }

                                        foreach (int j in indexx.Keys)
                                        {
                                            string key2 = indexx[j].ToString();
                                            BasicDataChartSet bdcs = (BasicDataChartSet)_dataSets[key2];
                                            // Each list entry reads as the caption followed by the
                                            // row count in brackets, for example "Caption (60)".
                                            lstRawDataValueList.Items.Add(new ComboBoxPair(bdcs.Caption + " (" + Convert.ToInt64(rows[key2]).ToString() + ")", "0"));
                                        }

                                        // When averaged data is shown, every comment inside the X
                                        // window is marked with a strip. The strip bounds come
                                        // from getDateTimeBorders applied to the matching marker
                                        // line's time: element 0 is the start and element 1 is the
                                        // end.
                                        if (showAverageInfo)
                                        {
                                            if (chartControl1.Diagram != null)
                                            {
                                                SwiftPlotDiagram diagram = (SwiftPlotDiagram)chartControl1.Diagram;
                                                if (_commentTable != null && _commentTable.Rows.Count > 0)
                                                {
                                                    DataRow[] maxInfoRows = _commentTable.Select(String.Format(System.Globalization.CultureInfo.InvariantCulture, "CMT_TIMESTAMP>=#{0}# AND CMT_TIMESTAMP<=#{1}#", diagram.AxisX.WholeRange.MinValue, diagram.AxisX.WholeRange.MaxValue));

                                                    ConstantLine cLine = new ConstantLine();

                                                    foreach (DataRow row in maxInfoRows)
                                                    {
                                                        foreach (ConstantLine l in diagram.AxisX.ConstantLines)
                                                        {
                                                            if (Convert.ToDateTime(l.AxisValue) == Convert.ToDateTime(row["CMT_TIMESTAMP"]))
                                                            {
                                                                cLine = l;
                                                                break;
                                                            }
                                                        }
                                                        Strip strip = new Strip();
                                                        strip.ShowInLegend = false;
                                                        // The strip takes the colour of the matched marker
                                                        // line, drawn as a backward-diagonal hatch with
                                                        // white as the second colour.
                                                        strip.MinLimit.AxisValue = getDateTimeBorders(Convert.ToDateTime(cLine.AxisValue))[0];
                                                        strip.MaxLimit.AxisValue = getDateTimeBorders(Convert.ToDateTime(cLine.AxisValue))[1];


                                                        strip.Color = cLine.Color;
                                                        strip.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
                                                        if (strip.FillStyle.Options != null && strip.FillStyle.Options.GetType() != typeof(HatchFillOptions))
                                                        {
                                                            HatchFillOptions hatch = new HatchFillOptions();
                                                            hatch.Color2 = Color.White;
                                                            hatch.HatchStyle = HatchStyle.BackwardDiagonal;
                                                            strip.FillStyle.Options = hatch;
                                                        }
                                                        else
                                                        {
                                                            ((HatchFillOptions)strip.FillStyle.Options).Color2 = Color.White;
                                                        }

                                                        diagram.AxisX.Strips.Add(strip);


                                                    }
                                                }
                                            }
                                        }
                                        // A visible cursor is redrawn with a synthetic left click
                                        // at 0,0 so that it lines up with the rebound data.
                                        if (cursorLine != null && cursorLine.Visible)
                                        {
                                            updateCommentCursor(this, new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 0, 0, 0), true, true);
                                        }



                                        // Chart-level annotations are removed whenever any exist.
                                        // The comment value labels live in the pane's collection
                                        // and are rebuilt separately below.
                                        if (chartControl1.Annotations.Count > 0)
                                        {
                                            chartControl1.Annotations.Clear();
                                            ArrayList remList = new ArrayList();
                                            foreach (Annotation ann in chartControl1.Annotations)
                                            {
                                                if (ann.ShapeKind == DevExpress.XtraCharts.ShapeKind.Rectangle)
                                                {
                                                    remList.Add(ann);
                                                }
                                            }
                                            foreach (Annotation ann in remList)
                                            {
                                                chartControl1.Annotations.Remove(ann);
                                            }
                                            remList.Clear();
                                        }


                                        // Visible swift-plot series bound to a DataTable get a
                                        // legend marker when they have one row or no rows.
                                        if (chartControl1 != null && chartControl1.Series != null && chartControl1.Series.Count > 0)
                                        {
                                            foreach (Series s in chartControl1.Series)
                                            {
                                                if (s.Visible && s.View != null && s.View.GetType() == typeof(SwiftPlotSeriesView) && s.DataSource != null && s.DataSource.GetType() == typeof(DataTable))
                                                {
                                                    // A single point cannot form a line, so the legend
                                                    // text is prefixed with "[¹] ". For MIG interval
                                                    // sets, one original row has become two, so they do
                                                    // not get this marker.
                                                    if (((DataTable)s.DataSource).Rows.Count == 1)
                                                    {
                                                        // The prefix check keeps the marker from being
                                                        // stacked up on every tick. The marker is not
                                                        // removed here once the row count grows again.
                                                        if (!s.LegendText.StartsWith("[¹]"))
                                                        {
                                                            s.LegendText = "[¹] " + s.LegendText;
                                                        }
                                                    }
                                                    else if (((DataTable)s.DataSource).Rows.Count == 0)
                                                    {
                                                        if (!s.LegendText.StartsWith("[°]"))
                                                        {
                                                            s.LegendText = "[°] " + s.LegendText;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        }
                                        finally
                                        {
                                            chartControl1.EndInit();
                                            chartControl1.ResumeLayout();
                                        }
                                    }

                                    // The toggle flag is cleared even when the track position did
                                    // not change. The label rebuild below runs on every tick that
                                    // gets this far.
                                    if (_handleCommentValueToggle)
                                    {
                                        _handleCommentValueToggle = false;
                                    }
                                    // The comment value labels are rebuilt from the current
                                    // comment table and series data, replacing any labels made
                                    // earlier in this tick. Failures are logged as (5).
                                    try
                                    {
                                        if (chartControl1.Diagram != null)
                                        {
                                            SwiftPlotDiagram diagram = (SwiftPlotDiagram)chartControl1.Diagram;
                                            // Old pane annotations are removed before the labels
                                            // are rebuilt. Labels are then added to the pane's
                                            // annotation collection.
                                            if (diagram.DefaultPane.Annotations.Count > 0)
                                            {
                                                diagram.DefaultPane.Annotations.Clear();
                                            }
                                            if (_showCommentValues && _commentTable != null
                                                && _commentTable.Rows.Count > 0)
                                            {
                                                // Only comments between the X axis whole range
                                                // limits are labelled.
                                                DataRow[] commentValueRows = _commentTable.Select(String.Format(System.Globalization.CultureInfo.InvariantCulture, "CMT_TIMESTAMP>=#{0}# AND CMT_TIMESTAMP<=#{1}#", diagram.AxisX.WholeRange.MinValue, diagram.AxisX.WholeRange.MaxValue));

                                                ConstantLine cLine;
                                                TextAnnotation annotation;

                                                cLine = new ConstantLine();
                                                annotation = new TextAnnotation();
                                                annotation.AnchorPoint = new PaneAnchorPoint();
                                                PaneAnchorPoint anchorPoint = null;


                                                foreach (DataRow row in commentValueRows)
                                                {
                                                    foreach (ConstantLine l in diagram.AxisX.ConstantLines)
                                                    {
                                                        if (Convert.ToDateTime(l.AxisValue) == Convert.ToDateTime(row["CMT_TIMESTAMP"]))
                                                        {
                                                            cLine = l;
                                                            break;
                                                        }
                                                    }

                                                    if (_visibleSeriesIDs != null)
                                                    {

                                                        foreach (string key in _visibleSeriesIDs.Keys)
                                                        {
                                                            Series s = (Series)_visibleSeries[key];


                                                            if (s.DataSource != null)
                                                            {
                                                                DataTable dt = (DataTable)s.DataSource;

                                                                // Series whose table has no HDP_TIMESTAMP column are
                                                                // skipped, which keeps the Select below from failing
                                                                // on them.
                                                                if (dt.Columns.Contains("HDP_TIMESTAMP"))
                                                                {
                                                                    string rowFilter = "HDP_TIMESTAMP=#" + Convert.ToDateTime(row["CMT_TIMESTAMP"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + "#";

                                                                    DataRow[] seriesValueRows = dt.Select(rowFilter);

                                                                    if (seriesValueRows.Length > 0)
                                                                    {
                                                                        anchorPoint = new PaneAnchorPoint();
                                                                        anchorPoint.AxisXCoordinate.Axis = diagram.AxisX;
                                                                        anchorPoint.AxisXCoordinate.AxisValue = cLine.AxisValue;
                                                                        anchorPoint.AxisYCoordinate.Axis = ((SwiftPlotSeriesView)s.View).AxisY;
                                                                        anchorPoint.AxisYCoordinate.AxisValue = Convert.ToDouble(seriesValueRows[0]["HDP_SIGNAL_VALUE_AVG"]);



                                                                        annotation = diagram.DefaultPane.Annotations.AddTextAnnotation();
                                                                        annotation.AnchorPoint = anchorPoint;
                                                                        annotation.ShapePosition = new RelativePosition();
                                                                        ((RelativePosition)annotation.ShapePosition).ConnectorLength = 40;
                                                                        annotation.ZOrder = 1;
                                                                        annotation.LabelMode = true;
                                                                        annotation.TextColor = ((SwiftPlotSeriesView)s.View).Color;
                                                                        try
                                                                        {
                                                                            // The label text combines the data set caption, the
                                                                            // group and position, the short date and time of the
                                                                            // comment, and the average value. If the data set is
                                                                            // not found under the series name, the exception is
                                                                            // swallowed and the label keeps its default text.
                                                                            BasicDataChartSet set = (BasicDataChartSet)_dataSets[s.Name];
                                                                            annotation.Text = set.Caption + " (" + Convert.ToString(seriesValueRows[0]["HDP_GROUP"]) + "/" + Convert.ToString(seriesValueRows[0]["HDP_GROUP_IDX"]) + ") " + Convert.ToDateTime(row["CMT_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(row["CMT_TIMESTAMP"]).ToShortTimeString() + ": " + Convert.ToDouble(seriesValueRows[0]["HDP_SIGNAL_VALUE_AVG"]).ToString();
                                                                        }
                                                                        catch (Exception)
                                                                        {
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
                                    catch (Exception exception)
                                    {
                                        reportError("refreshTimer_Tick(5): " + exception.Message);
                                    }

                                    // A navigation update requested while this tick was running is
                                    // done at the end, once the new data is in place.
                                    if (_update)
                                    {
                                        _update = false;
                                        updateNavigation();
                                    }

                                    if (_refreshed)
                                    {
                                        _refreshed = false;
                                    }

                                    // The wait form is closed and released after the first tick
                                    // that finishes this work.
                                    if (_waitForm != null)
                                    {
                                        _waitForm.closeWaitForm();
                                        _waitForm = null;
                                    }

                                }
                                catch (Exception exception)
                                {
                                    // Catches anything that escapes the inner handlers. The flag
                                    // reset below still runs afterwards.
                                    reportError("refreshTimer_Tick(6): " + exception.Message);
                                }
                            }
                        }
                        else
                        {
                            // Off-thread calls do nothing except log, so this handler is meant to
                            // be driven by a UI-thread timer.
                            reportError("refreshTimer_Tick would have required invoke");
                        }
                        reportError("Leaving refreshTimer_Tick");
                        // Pending window messages are processed while the lock and the busy flag
                        // are still held. A tick delivered during DoEvents re-enters the lock on
                        // the same thread and is turned away by the flag.
                        Application.DoEvents();


                        // The busy flag is cleared last, so the next tick more than a second after
                        // lastRedraw can run.
                        redrawing.value = false;

                    }
                }
            }
        }

    }
}
