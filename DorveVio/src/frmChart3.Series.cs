/*
 * Manages the series shown on chartControl1 and the rows of the trlAvailableData tree for each
 * data chart set. AddSeriesToChart clones a set, files it in _dataSets under a composite key,
 * appends a tree row and then hands the key to addSeriesToChart. That method draws a solid main
 * line plus two dashed companions keyed with _HI and _LO, all bound to a secondary Y axis taken
 * from _definedScales. removeSeriesFromChart undoes this and hides the axis when no other drawn
 * series uses its name. _visibleSeries maps keys to Series, while _visibleSeriesIDs lists only the
 * keys that were drawn; both chart mutators must run on the UI thread and pause refreshTimer
 * meanwhile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using HazelnutLib2;

using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraCharts;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;

using System.Threading;

using System.Collections.Generic;
using DevExpress;
using DevExpress.XtraReports.UI;
using pririVan;

using DevExpress.Utils;
using DevExpress.Utils.Menu;


namespace DorveVio
{
    public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Returns true when the key gets drawn, was already drawn, or is a banner, and false when
        /// the series cap is hit, the call comes from another thread, or an exception is caught.
        /// skipNavigationUpdate suppresses updateNavigation, and applyColors decides whether an
        /// axis newly added to the diagram takes the set's colours.
        /// </summary>
        private bool addSeriesToChart(string signalUnique, bool skipNavigationUpdate, bool applyColors)
        {
            bool functionReturnValue = true;

            // The chart and series collections are only touched on the thread that owns
            // chartControl1; from any other thread the method reports the problem and returns
            // false without marshalling the call.
            if (!this.chartControl1.InvokeRequired)
            {
                // Remembers whether nothing was drawn before this call, so secondary axes left on
                // the diagram can be cleared further down once the diagram is known.
                bool createdByFirstSeries = false;

                if (_visibleSeriesIDs.Count == 0)
                {
                    createdByFirstSeries = true;
                }

                // refreshTimer is paused for the whole update and put back to its earlier state
                // afterwards, even when an exception is caught below, so it does not fire while
                // series and dictionaries are being changed.
                bool timerEnabled = refreshTimer.Enabled;
                refreshTimer.Enabled = false;
                try
                {
                    // A key that is already drawn is left alone, and the method still returns
                    // true.
                    if (!(_visibleSeriesIDs.ContainsKey(signalUnique)))
                    {
                        // _visibleSeriesIDs holds three entries per drawn signal (main, _HI, _LO),
                        // so the cap works out in signals: after eight signals the count is 24, a
                        // ninth still passes (24 <= 24) and reaches 27, and a tenth is refused
                        // with a warning. Banners never enter _visibleSeriesIDs, so they do not
                        // count.
                        if ((_visibleSeriesIDs.Count <= 24))
                        {
                            // Keys starting with SYSTEM_EVENTS are treated as banners: they get a
                            // null entry in _visibleSeries and no chart series.
                            if (!signalUnique.StartsWith("SYSTEM_EVENTS"))
                            {
                                // The main series is keyed by the dataset key itself. Its legend
                                // text, number precision, line colour and thickness all come from
                                // the dataset, and point labels start hidden until
                                // updateSeriesLabel turns them on.
                                Series newSeries = new Series();
                                newSeries.Name = signalUnique;

                                BasicDataChartSet newDataSet = ((BasicDataChartSet)(_dataSets[signalUnique]));
                                newSeries.LegendText = newDataSet.getCaption(true);

                                newSeries.ArgumentScaleType = ScaleType.DateTime;
                                newSeries.ValueScaleType = ScaleType.Numerical;

                                newSeries.Label.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
                                newSeries.Label.PointOptions.ValueNumericOptions.Precision = newDataSet.DecimalPlaces;

                                newSeries.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;

                                SwiftPlotSeriesView myView1 = new SwiftPlotSeriesView();

                                myView1.Color = Color.FromArgb(newDataSet.ColorARGB);
                                myView1.LineStyle.Thickness = newDataSet.MarkerSize;

                                newSeries.View = (SeriesViewBase)myView1;

                                // The _HI and _LO companions share the main line's colour and
                                // thickness but are dashed and kept out of the legend. They are
                                // registered under suffixed keys and added to the chart before the
                                // main series, and updateSeriesRange later shows or hides them
                                // together.
                                Series newDummySeriesHi = new Series();
                                newDummySeriesHi.Name = signalUnique + "_HI";
                                newDummySeriesHi.ShowInLegend = false;
                                newDummySeriesHi.ArgumentScaleType = ScaleType.DateTime;
                                newDummySeriesHi.ValueScaleType = ScaleType.Numerical;

                                SwiftPlotSeriesView myView2 = new SwiftPlotSeriesView();

                                myView2.Color = Color.FromArgb(newDataSet.ColorARGB);
                                myView2.LineStyle.DashStyle = DashStyle.Dash;
                                myView2.LineStyle.Thickness = newDataSet.MarkerSize;

                                newDummySeriesHi.View = (SeriesViewBase)myView2;

                                _visibleSeries.Add(signalUnique + "_HI", newDummySeriesHi);
                                _visibleSeriesIDs.Add(signalUnique + "_HI", null);

                                chartControl1.Series.Add(newDummySeriesHi);
                                // Application.DoEvents lets the form process pending window
                                // messages between chart additions.
                                Application.DoEvents();

                                Series newDummySeriesLo = new Series();
                                newDummySeriesLo.Name = signalUnique + "_LO";
                                newDummySeriesLo.ShowInLegend = false;
                                newDummySeriesLo.ArgumentScaleType = ScaleType.DateTime;
                                newDummySeriesLo.ValueScaleType = ScaleType.Numerical;

                                SwiftPlotSeriesView myView3 = new SwiftPlotSeriesView();

                                myView3.Color = Color.FromArgb(newDataSet.ColorARGB);
                                myView3.LineStyle.DashStyle = DashStyle.Dash;
                                myView3.LineStyle.Thickness = newDataSet.MarkerSize;

                                newDummySeriesLo.View = (SeriesViewBase)myView3;

                                _visibleSeries.Add(signalUnique + "_LO", newDummySeriesLo);
                                _visibleSeriesIDs.Add(signalUnique + "_LO", null);

                                chartControl1.Series.Add(newDummySeriesLo);
                                Application.DoEvents();

                                if ((_visibleSeries.Count > 0))
                                {
                                    // Searches the drawn main series, skipping _HI and _LO keys,
                                    // for the one whose load Index is the smallest value above the
                                    // new set's Index. Starting lowestIndex at _dataSets.Count
                                    // means only Index values below that count qualify.
                                    int lowestIndex = _dataSets.Count;
                                    //== '' changed this index comparison to be based on the load index, because we 
                                    //== '' don't always have an ordered stage index available
                                    string lowestIndexSignalUnique = "";
                                    foreach (string currentSignalUnique in _visibleSeries.Keys)
                                    {
                                        if ((!currentSignalUnique.EndsWith("_HI") && (!currentSignalUnique.EndsWith("_LO"))))
                                        {
                                            if (((newDataSet.Index < ((BasicDataChartSet)(_dataSets[currentSignalUnique])).Index) && (((BasicDataChartSet)(_dataSets[currentSignalUnique])).Index < lowestIndex)))
                                            {
                                                lowestIndex = ((BasicDataChartSet)(_dataSets[currentSignalUnique])).Index;
                                                lowestIndexSignalUnique = currentSignalUnique;
                                            }
                                        }
                                    }

                                    // Example: drawn sets have Index 2 and 7 and the new set has
                                    // Index 5. The Index 7 series is chosen and, if it sits at
                                    // chart position 6, the new series is inserted at position 5.
                                    // With no candidate the new series is simply appended.
                                    if ((lowestIndexSignalUnique != ""))
                                    {
                                        int lowestSeriesIndex = chartControl1.Series.IndexOf(((Series)(_visibleSeries[lowestIndexSignalUnique])));

                                        // IndexOf yields -1 when the series is not in the chart
                                        // and 0 when it is at the front. Both are raised to 1, so
                                        // the insert position becomes 0 instead of a negative
                                        // index.
                                        if ((lowestSeriesIndex <= 0))
                                        {
                                            lowestSeriesIndex = 1;
                                        }

                                        chartControl1.Series.Insert((lowestSeriesIndex - 1), newSeries);
                                    }
                                    else
                                    {
                                        chartControl1.Series.Add(newSeries);
                                    }
                                }
                                else
                                {
                                    chartControl1.Series.Add(newSeries);
                                }

                                // From here the key counts as drawn, so a later call for the same
                                // key stops at the ContainsKey check.
                                _visibleSeries.Add(signalUnique, newSeries);
                                _visibleSeriesIDs.Add(signalUnique, null);

                                // The cast expects the chart's diagram to be a SwiftPlotDiagram.
                                // When there is no diagram yet, one is created so the axis work
                                // below has a target.
                                SwiftPlotDiagram myDiagram = (SwiftPlotDiagram)this.chartControl1.Diagram;
                                if (myDiagram == null)
                                {
                                    this.chartControl1.Diagram = new SwiftPlotDiagram();
                                    myDiagram = (SwiftPlotDiagram)this.chartControl1.Diagram;
                                }


                                if (myDiagram != null)
                                {
                                    // On the first series of an empty chart, secondary axes left
                                    // from earlier series are dropped, so only the axes of
                                    // currently drawn sets get added back.
                                    if ((createdByFirstSeries && myDiagram.SecondaryAxesY.Count > 0))
                                    {
                                        myDiagram.SecondaryAxesY.Clear();
                                    }
                                }

                                // All three views share the diagram's X axis. Their Y axis is the
                                // secondary axis kept in _definedScales under the set's Axis name,
                                // so sets with the same Axis share one scale.
                                myView1.AxisX = myDiagram.AxisX;

                                AxisReferenceSwiftPlot newAxisRef = (AxisReferenceSwiftPlot)_definedScales[newDataSet.Axis];

                                SwiftPlotDiagramSecondaryAxisY newSecondaryAxisY;

                                newSecondaryAxisY = newAxisRef.Axis;

                                // An axis not yet in the diagram is added, shown in the default
                                // pane and coloured when applyColors is set. An axis already there
                                // is only bound to the views and made visible again, which undoes
                                // the hiding done by removeSeriesFromChart.
                                if (!(myDiagram.SecondaryAxesY.Contains(newSecondaryAxisY)))
                                {
                                    try
                                    {
                                        myDiagram.SecondaryAxesY.Add(newSecondaryAxisY);

                                        try
                                        {
                                            // A failure to show the axis in the default pane is
                                            // ignored, so the views still get bound to the axis.
                                            newSecondaryAxisY.SetVisibilityInPane(true, ((XYDiagram2D)myDiagram).DefaultPane);
                                        }
                                        catch (Exception)
                                        {
                                        }

                                        myView1.AxisY = newSecondaryAxisY;
                                        myView2.AxisY = newSecondaryAxisY;
                                        myView3.AxisY = newSecondaryAxisY;

                                        if (applyColors)
                                        {
                                            newSecondaryAxisY.Title.TextColor = Color.FromArgb(newDataSet.TextColorARGB);
                                            newSecondaryAxisY.Label.TextColor = Color.FromArgb(newDataSet.ColorARGB);
                                            newSecondaryAxisY.Color = Color.FromArgb(newDataSet.ColorARGB);
                                        }

                                        // The title font is a clone of the legend font, so the
                                        // axis owns its own Font object.
                                        newSecondaryAxisY.Title.Font = (System.Drawing.Font)this.chartControl1.Legend.Font.Clone();
                                    }
                                    catch (Exception exc)
                                    {
                                        // If adding the stored axis fails, the error is logged and
                                        // a new axis with the same name is built. It copies the
                                        // old axis's label format, title, alignment and custom
                                        // labels and takes the Min and Max kept in the axis
                                        // reference.
                                        string functionError = exc.Message;
                                        SysaTiaErrors.addError(new SysaTiaError("frmChart3", "addSeriesToChart", functionError));
                                        reportError("addSeriesToChart: " + functionError);

                                        #region secondaryaxis stuf
                                        SwiftPlotDiagramSecondaryAxisY subaxisSecondaryAxisY = null;

                                        subaxisSecondaryAxisY = new SwiftPlotDiagramSecondaryAxisY(newSecondaryAxisY.Name);
                                        subaxisSecondaryAxisY.Label.NumericOptions.Format = newSecondaryAxisY.Label.NumericOptions.Format;
                                        subaxisSecondaryAxisY.Title.Text = newSecondaryAxisY.Title.Text;

                                        if ((newSecondaryAxisY.Title.Font != null))
                                        {
                                            subaxisSecondaryAxisY.Title.Font = newSecondaryAxisY.Title.Font;
                                        }
                                        else
                                        {
                                            // The title font falls back to Tahoma 12 when the
                                            // stored axis has none.
                                            subaxisSecondaryAxisY.Title.Font = new System.Drawing.Font("Tahoma", 12);
                                        }

                                        subaxisSecondaryAxisY.Title.Antialiasing = newSecondaryAxisY.Title.Antialiasing;
                                        subaxisSecondaryAxisY.Title.Visible = newSecondaryAxisY.Title.Visible;
                                        subaxisSecondaryAxisY.Alignment = newSecondaryAxisY.Alignment;

                                        if (newSecondaryAxisY.CustomLabels != null)
                                        {
                                            foreach (DevExpress.XtraCharts.CustomAxisLabel customLabel in newSecondaryAxisY.CustomLabels)
                                            {
                                                subaxisSecondaryAxisY.CustomLabels.Add(new DevExpress.XtraCharts.CustomAxisLabel(customLabel.Name, Convert.ToDouble(customLabel.AxisValue)));
                                            }
                                        }

                                        // The whole and visual ranges both get the stored Min and
                                        // Max with automatic side margins off, so the axis shows
                                        // exactly that span.
                                        subaxisSecondaryAxisY.WholeRange.SetMinMaxValues(newAxisRef.Min, newAxisRef.Max);
                                        subaxisSecondaryAxisY.WholeRange.AutoSideMargins = false;
                                        subaxisSecondaryAxisY.VisualRange.SetMinMaxValues(newAxisRef.Min, newAxisRef.Max);
                                        subaxisSecondaryAxisY.VisualRange.AutoSideMargins = false;

                                        // The replacement is written back into the axis reference,
                                        // so later sets with the same Axis reuse it instead of the
                                        // axis that failed. Its colours are applied whatever
                                        // applyColors says.
                                        newAxisRef.Axis = subaxisSecondaryAxisY;

                                        myDiagram.SecondaryAxesY.Add(subaxisSecondaryAxisY);
                                        subaxisSecondaryAxisY.SetVisibilityInPane(true, ((XYDiagram2D)myDiagram).DefaultPane);

                                        myView1.AxisY = subaxisSecondaryAxisY;
                                        myView2.AxisY = subaxisSecondaryAxisY;
                                        myView3.AxisY = subaxisSecondaryAxisY;

                                        subaxisSecondaryAxisY.Title.TextColor = Color.FromArgb(newDataSet.TextColorARGB);
                                        subaxisSecondaryAxisY.Label.TextColor = Color.FromArgb(newDataSet.ColorARGB);
                                        subaxisSecondaryAxisY.Color = Color.FromArgb(newDataSet.ColorARGB);
                                        #endregion
                                    }

                                    // reDrawAxisList runs only when an axis was newly added to the
                                    // diagram, whether on the normal path or through the
                                    // replacement.
                                    reDrawAxisList();
                                }
                                else
                                {
                                    myView1.AxisY = newSecondaryAxisY;
                                    myView2.AxisY = newSecondaryAxisY;
                                    myView3.AxisY = newSecondaryAxisY;

                                    if (!newSecondaryAxisY.Visible)
                                    {
                                        newSecondaryAxisY.Visible = true;
                                    }
                                }


                                // updateNavigation is skipped when the caller asks for it.
                                if (!skipNavigationUpdate)
                                {
                                    updateNavigation();
                                }

                                // _refreshTimer is created once, on the first series drawn. A due
                                // time of 0 with an infinite period makes it call RefreshTick once
                                // right away and not repeat unless it is changed later.
                                if (_refreshTimer == null)
                                {
                                    TimerCallback _RefreshTimerFunction = new TimerCallback(RefreshTick);
                                    clsDummy dummy = new clsDummy();

                                    _refreshTimer = new System.Threading.Timer(_RefreshTimerFunction, dummy, 0, (int)Timeout.Infinite);
                                }
                            }
                            else
                            {
                                //== '' Dataset to display is a banner
                                _visibleSeries.Add(signalUnique, null);

                                if (!skipNavigationUpdate)
                                {
                                    updateNavigation();
                                }
                            }

                        }
                        else
                        {
                            // Hitting the cap leaves all collections unchanged and tells the user
                            // through a localized warning box.
                            functionReturnValue = false;

                            XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_MAXIMUM_NUMBER_OF_SERIES_REACHED"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
                        }
                    }

                }
                catch (Exception exc)
                {
                    // Any exception in the body is logged to SysaTiaErrors and reported, and the
                    // method returns false. refreshTimer is still restored after the catch.
                    functionReturnValue = false;

                    string functionError = exc.Message;
                    SysaTiaErrors.addError(new SysaTiaError("frmChart3", "addSeriesToChart", functionError));
                    reportError("addSeriesToChart(2): " + functionError);
                }

                refreshTimer.Enabled = timerEnabled;
            }
            else
            {
                functionReturnValue = false;
                reportError("addSeriesToChart would have required an invoke");
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Registers a copy of chartSet and draws it. Returns false when the set's key is already
        /// known or an exception occurs, and true otherwise, even when drawing fails and the tree
        /// row is marked not visible.
        /// </summary>
        public bool AddSeriesToChart(BasicDataChartSet chartSet)
        {
            string newDatasetKey = null;
            try
            {
                BasicDataChartSet newChartSet = chartSet.Clone(false);

                // The key joins ID, Group, Position, Source, Server, Instance, Database and the
                // Windows-authentication flag with underscores. For example 17, 3, 2, 1, SRV,
                // INST, DB and True give 17_3_2_1_SRV_INST_DB_True, so the same signal from
                // another source or database gets its own entry.
                newDatasetKey = newChartSet.ID + "_" + newChartSet.Group + "_" + newChartSet.Position + "_" + newChartSet.Source + "_" + newChartSet.Server + "_" + newChartSet.Instance + "_" + newChartSet.Database + "_" + newChartSet.WindowsAuthentication.ToString();

                // A repeated key returns false before any state changes, so the same set cannot be
                // added twice.
                if (!_dataSets.ContainsKey(newDatasetKey))
                {
                    _dataSets.Add(newDatasetKey, newChartSet);

                    // The description string from a new connection object is shown in the tree row
                    // and also passed to the comment database constructor below.
                    string dbComments = new HazelnutDatabaseConnectionPlus(newChartSet.Server, newChartSet.Instance, newChartSet.User, newChartSet.Password, newChartSet.Database, "", newChartSet.WindowsAuthentication).getDescriptionString();

                    //== '' set the comment database while loading the data to prevent 
                    //== '' multilple login requests for the user to authenticate
                    if ((_commentDatabase == null))
                    {
                        // Only the first set added creates _commentDatabase; later sets, even from
                        // other servers, leave it in place.
                        HazelnutDatabaseConnectionPlus newCommentDb = new HazelnutDatabaseConnectionPlus(newChartSet.Server, newChartSet.Instance, newChartSet.User, dbComments, newChartSet.Database, newChartSet.WindowsAuthentication);
                        newCommentDb.setPassword(newChartSet.Password);
                        _commentDatabase = newCommentDb;
                    }

                    // The set's Axis name selects the axis reference whose axis title and name
                    // fill the tree row's axis column.
                    AxisReferenceSwiftPlot axisRef = (AxisReferenceSwiftPlot)_definedScales[(string)newChartSet.Axis];
                    SwiftPlotDiagramSecondaryAxisY newSecondaryAxisY = axisRef.Axis;
                    string _sourceText = "";

                    // Source codes 0, 1 and 2 map to the localized RUNTIME, BLACKBOX and LOGBOOK
                    // texts; any other value shows UNKNOWN.
                    if ((newChartSet.Source == 0))
                    {
                        _sourceText = Utils.getLocalizedString("RUNTIME");
                    }
                    else if ((newChartSet.Source == 1))
                    {
                        _sourceText = Utils.getLocalizedString("BLACKBOX");
                    }
                    else if ((newChartSet.Source == 2))
                    {
                        _sourceText = Utils.getLocalizedString("LOGBOOK");
                    }
                    else
                    {
                        _sourceText = Utils.getLocalizedString("UNKNOWN");
                    }

                    string showMinMaxRangeText = "";

                    if ((newChartSet.ShowMinMaxRange))
                    {
                        showMinMaxRangeText = Utils.getLocalizedString("YES");
                    }
                    else
                    {
                        showMinMaxRangeText = Utils.getLocalizedString("NO");
                    }

                    string thisDeviceNickname = "";

                    // The nickname column stays empty when the registry has no device for the
                    // set's Group and Index.
                    DeviceRegistryItem deviceRegistryItem = Global.getDeviceFromRegistry(newChartSet.Group, newChartSet.Index);

                    if ((deviceRegistryItem != null))
                    {
                        thisDeviceNickname = deviceRegistryItem.Nickname;
                    }

                    string visibleText = Utils.getLocalizedString("NO");
                    visibleText = Utils.getLocalizedString("YES");

                    string showFlagsText = Utils.getLocalizedString("NO");

                    if ((newChartSet.ShowLabels))
                    {
                        showFlagsText = Utils.getLocalizedString("YES");
                    }

                    // The row values are positional and must match the tree's column order. The
                    // set object itself and the dataset key go in as well, and the key also
                    // indexes the node in _dataSetNodes.
                    TreeListNode newNode = this.trlAvailableData.AppendNode(new object[] { newChartSet.Index, newChartSet.ID, newChartSet.Caption, newChartSet.Group, newChartSet.Position, thisDeviceNickname, newChartSet.Source, _sourceText, newChartSet.Type, new ComboBoxPair(newSecondaryAxisY.Title.Text, newSecondaryAxisY.Name), newChartSet.ColorARGB, newChartSet.ShowLabels, showFlagsText, false, visibleText, newChartSet, newChartSet.AverageThreshold, newChartSet.ShowMinMaxRange, showMinMaxRangeText, newChartSet.MarkerSize, newChartSet.DecimalPlaces, dbComments, newChartSet.Server + "_" + newChartSet.Instance + "_" + newChartSet.Database + "_" + newChartSet.WindowsAuthentication.ToString(), newDatasetKey }, -1);
                    _dataSetNodes.Add(newDatasetKey, newNode);

                    //== '' set allways to visible
                    this.bbiSeriesVisible.ImageIndex = 13;
                    this.bbiSeriesVisible.LargeImageIndex = 13;

                    // Drawing runs with navigation updates skipped. A false result switches the
                    // ribbon item's image back and marks the row as not visible, but the set stays
                    // registered.
                    bool addResult = addSeriesToChart(newDatasetKey, true);

                    if (!addResult)
                    {
                        this.bbiSeriesVisible.ImageIndex = 12;
                        this.bbiSeriesVisible.LargeImageIndex = 12;
                        newNode["tlcVisible"] = false;
                        newNode["tlcVisibleDesc"] = Utils.getLocalizedString("NO");
                    }


                    this.bbiShowValueFlags.ImageIndex = 13;
                    this.bbiShowValueFlags.LargeImageIndex = 13;

                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception exc)
            {
                // On an exception the set is dropped from _dataSets only if no tree node was
                // registered for it yet, so datasets and tree rows stay paired.
                string functionError = exc.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "AddSeriesToChart", functionError));
                reportError("AddSeriesToChart: " + functionError);

                if (newDatasetKey != null && _dataSets.ContainsKey(newDatasetKey) && !_dataSetNodes.ContainsKey(newDatasetKey))
                {
                    _dataSets.Remove(newDatasetKey);
                }
                return false;
            }
        }

        /// <summary>
        /// Takes a drawn key off the chart together with its _HI and _LO companions; keys not in
        /// _visibleSeriesIDs, such as banners, are ignored. Like addSeriesToChart, it refuses to
        /// run off the UI thread and pauses refreshTimer.
        /// </summary>
        private void removeSeriesFromChart(string signalUnique)
        {
            if (!this.chartControl1.InvokeRequired)
            {
                bool timerEnabled = refreshTimer.Enabled;
                refreshTimer.Enabled = false;

                try
                {
                    if (_visibleSeriesIDs.ContainsKey(signalUnique))
                    {
                        Series thisSeries = (Series)_visibleSeries[signalUnique];
                        Series thisDummySeriesHi = (Series)_visibleSeries[signalUnique + "_HI"];
                        Series thisDummySeriesLo = (Series)_visibleSeries[signalUnique + "_LO"];

                        BasicDataChartSet thisDataSet = ((BasicDataChartSet)(_dataSets[signalUnique]));
                        AxisReferenceSwiftPlot thisAxisRef = (AxisReferenceSwiftPlot)_definedScales[thisDataSet.Axis];
                        SwiftPlotDiagramSecondaryAxisY thisSecondaryAxisY = null;
                        if (thisAxisRef != null)
                        {
                            thisSecondaryAxisY = thisAxisRef.Axis;
                        }

                        SwiftPlotSeriesView thisView1 = (SwiftPlotSeriesView)thisSeries.View;

                        // removeAxis becomes true when any other drawn series, not counting this
                        // key's companions, has a Y axis with the same name as this set's axis.
                        // The axis is hidden afterwards only while removeAxis stays false.
                        bool removeAxis = false;

                        foreach (string key in _visibleSeriesIDs.Keys)
                        {
                            if ((key != signalUnique && key != signalUnique + "_HI" && key != signalUnique + "_LO"))
                            {
                                Series curSeries = ((Series)(_visibleSeries[key]));
                                if (curSeries.View.GetType() == typeof(SwiftPlotSeriesView) && ((SwiftPlotSeriesView)curSeries.View).AxisY != null && ((SwiftPlotSeriesView)curSeries.View).AxisY.Name == thisSecondaryAxisY.Name)
                                {
                                    removeAxis = true;
                                }
                            }
                        }

                        // The companions are removed from the chart and from both dictionaries
                        // before the main series; each one is skipped when its lookup yields null.
                        if ((thisDummySeriesHi != null))
                        {
                            this.chartControl1.Series.Remove(thisDummySeriesHi);

                            _visibleSeriesIDs.Remove(signalUnique + "_HI");
                            _visibleSeries.Remove(signalUnique + "_HI");
                        }

                        if ((thisDummySeriesLo != null))
                        {
                            this.chartControl1.Series.Remove(thisDummySeriesLo);

                            _visibleSeriesIDs.Remove(signalUnique + "_LO");
                            _visibleSeries.Remove(signalUnique + "_LO");
                        }

                        this.chartControl1.Series.Remove(thisSeries);

                        _visibleSeriesIDs.Remove(signalUnique);
                        _visibleSeries.Remove(signalUnique);

                        // The axis is hidden, not removed, so addSeriesToChart later finds it
                        // still in the diagram and only makes it visible again.
                        if (!removeAxis)
                        {
                            SwiftPlotDiagram myDiagram = (SwiftPlotDiagram)this.chartControl1.Diagram;

                            if (myDiagram != null && myDiagram.SecondaryAxesY.GetAxisByName(thisSecondaryAxisY.Name) != null)
                            {
                                var secondaryAxisY = myDiagram.SecondaryAxesY.GetAxisByName(thisSecondaryAxisY.Name);
                                secondaryAxisY.Visible = false;
                            }
                        }

                        try
                        {
                            // When series remain, the removed set's time span is compared with
                            // every other set in _dataSets, drawn or not. _trackBarValue is reset
                            // to -1 if allOlder or anyOlder is still true after the loops.
                            if (_visibleSeriesIDs.Count > 0)
                            {
                                DateTime oldestOldestChartValue = thisDataSet.OldestChartValue.TimeStamp;
                                DateTime newestOldestChartValue = new DateTime(1, 1, 1);
                                bool allOlder = true;

                                DateTime newestNewestChartValue = thisDataSet.NewestChartValue.TimeStamp;
                                DateTime oldestNewestChartValue = new DateTime(1, 1, 1);
                                bool anyOlder = true;

                                foreach (object dataSetKey in _dataSets.Keys)
                                {
                                    BasicDataChartSet dataSet = ((BasicDataChartSet)(_dataSets[dataSetKey]));

                                    if (dataSet != thisDataSet)
                                    {
                                        // allOlder becomes false once another set's oldest
                                        // timestamp is at or before the removed set's oldest one.
                                        // Example: if the removed set starts at 10:00, another set
                                        // starting at 11:00 leaves it true, and one starting at
                                        // 09:00 makes it false.
                                        if (dataSet.OldestChartValue.TimeStamp.Ticks <= oldestOldestChartValue.Ticks)
                                        {
                                            allOlder = false;
                                        }
                                    }
                                    else
                                    {
                                        if ((newestOldestChartValue.Year == 1))
                                        {
                                            newestOldestChartValue = new DateTime(dataSet.OldestChartValue.TimeStamp.Ticks);
                                        }
                                        else if ((dataSet.OldestChartValue.TimeStamp < newestOldestChartValue))
                                        {
                                            newestOldestChartValue = new DateTime(dataSet.OldestChartValue.TimeStamp.Ticks);
                                        }
                                    }
                                }

                                foreach (object dataSetKey in _dataSets.Keys)
                                {
                                    BasicDataChartSet dataSet = ((BasicDataChartSet)(_dataSets[dataSetKey]));

                                    if (dataSet != thisDataSet)
                                    {
                                        // anyOlder becomes false once another set's oldest
                                        // timestamp is later than the removed set's newest one.
                                        // Example: if the removed set ends at 12:00, another set
                                        // starting at 13:00 makes it false, while one starting at
                                        // 09:00 leaves it true and the track bar is reset.
                                        if (dataSet.OldestChartValue.TimeStamp.Ticks > newestNewestChartValue.Ticks)
                                        {
                                            anyOlder = false;
                                        }
                                    }
                                    else
                                    {
                                        if ((oldestNewestChartValue.Year == 1))
                                        {
                                            oldestNewestChartValue = new DateTime(dataSet.OldestChartValue.TimeStamp.Ticks);
                                        }
                                        else if ((dataSet.NewestChartValue.TimeStamp > oldestNewestChartValue))
                                        {
                                            oldestNewestChartValue = new DateTime(dataSet.NewestChartValue.TimeStamp.Ticks);
                                        }
                                    }
                                }

                                if ((allOlder || anyOlder))
                                {
                                    _trackBarValue = -1;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                }
                catch (Exception exc)
                {
                    // Errors are logged and reported, and refreshTimer is restored after this
                    // catch as well.
                    string functionError = exc.Message;
                    SysaTiaErrors.addError(new SysaTiaError("frmChart3", "removeSeriesFromChart", functionError));
                    reportError("removeSeriesFromChart: " + functionError);
                }

                refreshTimer.Enabled = timerEnabled;
            }
            else
            {
                reportError("removeSeriesFromChart would have required an invoke");
            }
        }

        /// <summary>
        /// Shows or hides the point value labels of a drawn main series. Keys not in
        /// _visibleSeriesIDs are ignored, and errors are logged instead of thrown.
        /// </summary>
        private void updateSeriesLabel(string signalUnique, bool showFlags)
        {
            try
            {
                if (_visibleSeriesIDs.ContainsKey(signalUnique))
                {
                    Series series = (Series)_visibleSeries[signalUnique];
                    series.LabelsVisibility = showFlags ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                }

            }
            catch (Exception exc)
            {
                string functionError = exc.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "updateSeriesLabel", functionError));
                reportError("updateSeriesLabel: " + functionError);
            }
        }

        /// <summary>
        /// Shows or hides the dashed _HI and _LO companions of a signal, checking each key on its
        /// own, so a key without companions changes nothing. The series stay in the chart and in
        /// both dictionaries.
        /// </summary>
        private void updateSeriesRange(string signalUnique, bool showMinMaxRange)
        {
            try
            {
                if (_visibleSeriesIDs.ContainsKey(signalUnique + "_HI"))
                {
                    Series series = (Series)_visibleSeries[signalUnique + "_HI"];
                    series.Visible = showMinMaxRange;
                }

                if (_visibleSeriesIDs.ContainsKey(signalUnique + "_LO"))
                {
                    Series series = (Series)_visibleSeries[signalUnique + "_LO"];
                    series.Visible = showMinMaxRange;
                }

            }
            catch (Exception exc)
            {
                string functionError = exc.Message;
                SysaTiaErrors.addError(new SysaTiaError("frmChart3", "updateSeriesRange", functionError));
                reportError("updateSeriesRange: " + functionError);
            }
        }
    }
}
