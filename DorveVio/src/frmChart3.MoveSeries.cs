/*
 * Moves or copies the series selected in the available-data tree of one chart screen to another
 * open chart screen or to a newly opened one. Each time the series actions menu opens, its move
 * and copy submenus are rebuilt with one entry for every other screen in Global.ChartScreens,
 * followed by the new-chart entries. The click handlers turn each selected tree node into the
 * composite key used by _dataSets and pass the matching set to the target screen's
 * AddSeriesToChart. A move then removes the set from this screen's chart, visible-series tables,
 * tree and node indices, and picks a new comment database or drops it if no remaining set uses its
 * connection. A copy leaves this screen unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraReports.UI;

using CydeTia;
using HazelnutLib2;
using System.Data.OleDb;

namespace DorveVio
{
    public partial class frmChart3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Pairs an ID with a span in seconds. Both constructors start NavSeconds, a separate
        /// double, at the Seconds value, and the parameterless one uses ID 0 with 60 seconds.
        /// </summary>
        private class TimeMode
        {
            public int ID;
            public int Seconds;
            public double NavSeconds;

            public TimeMode()
            {
                ID = 0;
                Seconds = 60;
                NavSeconds = Seconds;
            }

            public TimeMode(int id, int seconds)
            {
                ID = id;
                Seconds = seconds;
                NavSeconds = Seconds;
            }
        }

        private class clsDummy
        {
            public string GetString()
            {
                return "";
            }
        }

        /// <summary>
        /// Wrapping the flag in a class makes it a reference type, so every holder of the same
        /// instance sees a change to value.
        /// </summary>
        private class refreshInProgress { public bool value { get; set; } }

        #region Series Moving
        /// <summary>
        /// The submenus are cleared first because this runs before every popup, and items from an
        /// earlier popup would otherwise pile up. The entry for the current screen is skipped, so a
        /// series is never offered a move onto its own chart.
        /// </summary>
        private void pumSeriesActions_BeforePopup(object sender, CancelEventArgs e)
        {
            bsiMoveSeries.ItemLinks.Clear();
            bsiCopySeries.ItemLinks.Clear();

            if (Global.ChartScreens != null)
            {
                DevExpress.XtraBars.BarButtonItem barItem;
                foreach (frmChart3 screen in Global.ChartScreens)
                {
                    if (screen != this)
                    {
                        barItem = new DevExpress.XtraBars.BarButtonItem(bbiMoveSeriesToNewChart.Manager, Utils.getLocalizedString("MOVE_TO") + " " + screen.Text);
                        // The click handlers read the target screen back from Tag; a null Tag
                        // means no target, so they open a new chart screen instead.
                        barItem.Tag = screen;
                        barItem.ItemClick += bbiMoveSeriesToChart_ItemClick;
                        bsiMoveSeries.ItemLinks.Add(barItem);

                        barItem = new DevExpress.XtraBars.BarButtonItem(bbiCopySeriesToNewChart.Manager, Utils.getLocalizedString("COPY_TO") + " " + screen.Text);
                        barItem.Tag = screen;
                        barItem.ItemClick += bbiCopySeriesToChart_ItemClick;
                        bsiCopySeries.ItemLinks.Add(barItem);
                    }
                }
            }

            // The new-chart items are added after the per-screen items, so they always come last
            // in each submenu, including when no other screen is open.
            bsiMoveSeries.ItemLinks.Add(bbiMoveSeriesToNewChart);
            bsiCopySeries.ItemLinks.Add(bbiCopySeriesToNewChart);
        }

        private void bbiMoveSeriesToChart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (trlAvailableData.Selection != null)
                {
                    Hashtable selectedKeys = new Hashtable();
                    Hashtable selectedDataKeys = new Hashtable();

                    for (int i = 0; i < trlAvailableData.Selection.Count; i++)
                    {
                        string tmpKey = Convert.ToString(trlAvailableData.Selection[i]["tlcSignalId"]);
                        // The key joins five node columns with underscores, for example signal 17,
                        // group 2, position 0, source A and database id db1 give "17_2_0_A_db1".
                        // It must match the keys of _dataSets, _visibleSeriesIDs and _dataSetNodes
                        // for the set to be found.
                        string selectedKey = Convert.ToString(trlAvailableData.Selection[i]["tlcSignalId"]) +
                            "_" + Convert.ToString(trlAvailableData.Selection[i]["tlcGroup"]) +
                            "_" + Convert.ToString(trlAvailableData.Selection[i]["tlcPosition"]) +
                            "_" + Convert.ToString(trlAvailableData.Selection[i]["tlcSource"]) +
                            "_" + Convert.ToString(trlAvailableData.Selection[i]["tlcDatabaseIdString"]);
                        // Hashtable.Add throws on a key it already holds, so two selected nodes
                        // that give the same key end the whole move in the catch below.
                        selectedKeys.Add(selectedKey, selectedKey);
                    }

                    //move selected data set
                    foreach (string key in selectedKeys.Keys)
                    {
                        if (_dataSets.ContainsKey(key))
                        {
                            BasicDataChartSet dataSet = (BasicDataChartSet)_dataSets[key];
                            frmChart3 c = null;
                            // With a null Tag, OpenChartScreen is called once for each selected
                            // key, so every moved series gets its own new chart screen.
                            if (e.Item.Tag != null)
                            {
                                c = (frmChart3)e.Item.Tag;
                            }
                            else
                            {
                                c = Global.MainForm.OpenChartScreen(null);
                            }

                            // A set is removed from this screen only when the target exists and
                            // AddSeriesToChart reports success. If OpenChartScreen returns null or
                            // the add fails, the set stays where it is.
                            bool seriesMoved = false;
                            if (c != null)
                            {
                                seriesMoved = c.AddSeriesToChart(dataSet);

                                if (seriesMoved)
                                {
                                    // Moved sets are kept so the comment-database check below can
                                    // compare their connections after the loop.
                                    selectedDataKeys.Add(key, dataSet);
                                }
                            }

                            if (seriesMoved)
                            {
                                //remove series from old chart
                                removeSeriesFromChart(key);
                                updateNavigation();
                                if (_visibleSeriesIDs.ContainsKey(key))
                                {
                                    _visibleSeriesIDs.Remove(key);
                                    _visibleSeries.Remove(key);
                                }

                                if (_dataSets.ContainsKey(key))
                                {
                                    // The set must leave _dataSets before the reindexing loop,
                                    // because the loop bound uses the reduced count.
                                    _dataSets.Remove(key);
                                }

                                if (_dataSetNodes.ContainsKey(key))
                                {
                                    int nodeIndex = Convert.ToInt32(((TreeListNode)_dataSetNodes[key])["tlcIndex"]);
                                    trlAvailableData.Nodes.Remove((TreeListNode)_dataSetNodes[key]);
                                    _dataSetNodes.Remove(key);

                                    // With zero-based indices and five sets, moving the set at
                                    // index 2 leaves _dataSets.Count at 4, so m runs 3 and 4:
                                    // changeIndex(3, 2) and changeIndex(4, 3) close the gap.
                                    for (int m = (nodeIndex + 1); m < (_dataSets.Count + 1); m++)
                                    {
                                        changeIndex(m, m - 1);
                                    }
                                }
                            }
                        }
                    }

                    // For each moved set, the code decides whether the current comment database is
                    // still used by a set that stays on this screen.
                    foreach (string key in selectedDataKeys.Keys)
                    {
                        if (selectedDataKeys[key] != null)
                        {
                            //check if relevant database was removed
                            bool commentDatabaseInUse = false;

                            // If _commentDatabase is null, commentDatabaseInUse stays false, so
                            // the block below can pick a database from the remaining sets.
                            if (_commentDatabase != null)
                            {
                                BasicDataChartSet tmpDataSet = (BasicDataChartSet)selectedDataKeys[key];
                                // Two connections count as the same when server, instance,
                                // database, user and the Windows authentication flag are all
                                // equal. The password is not compared.
                                if (_commentDatabase.DatabaseServer == tmpDataSet.Server &&
                                    _commentDatabase.DatabaseInstance == tmpDataSet.Instance &&
                                    _commentDatabase.Database == tmpDataSet.Database &&
                                    _commentDatabase.DatabaseUser == tmpDataSet.User &&
                                    _commentDatabase.WindowsAuthentication == tmpDataSet.WindowsAuthentication)
                                {
                                    // The moved set is no longer in _dataSets, so this search only
                                    // looks at sets that stay. One match is enough to keep the
                                    // comment database.
                                    foreach (string tmpKey in _dataSets.Keys)
                                    {
                                        if (tmpKey != key)
                                        {
                                            tmpDataSet = (BasicDataChartSet)_dataSets[tmpKey];
                                            if (_commentDatabase.DatabaseServer == tmpDataSet.Server &&
                                                _commentDatabase.DatabaseInstance == tmpDataSet.Instance &&
                                                _commentDatabase.Database == tmpDataSet.Database &&
                                                _commentDatabase.DatabaseUser == tmpDataSet.User &&
                                                _commentDatabase.WindowsAuthentication == tmpDataSet.WindowsAuthentication)
                                            {
                                                commentDatabaseInUse = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A set on another database leaves the comment database as it is.
                                    commentDatabaseInUse = true;
                                }
                            }

                            // When no remaining set uses the comment database, the first set in
                            // the Hashtable's enumeration order supplies the new connection. That
                            // order is not defined, so which set is picked is arbitrary.
                            if (!commentDatabaseInUse)
                            {
                                if (_dataSets.Count > 0)
                                {
                                    foreach (string tmpKey in _dataSets.Keys)
                                    {
                                        BasicDataChartSet tmpDataSet = (BasicDataChartSet)_dataSets[tmpKey];
                                        // The connection is built with an empty password, and the
                                        // set's own password is then applied through setPassword.
                                        HazelnutDatabaseConnectionPlus tmpDb =
                                            new HazelnutDatabaseConnectionPlus(tmpDataSet.Server, tmpDataSet.Instance, tmpDataSet.User, "", tmpDataSet.Database, tmpDataSet.WindowsAuthentication);
                                        tmpDb.setPassword(tmpDataSet.Password);
                                        _commentDatabase = tmpDb;
                                        break;
                                    }
                                }
                                else
                                {
                                    // With no sets left, there is no comment database.
                                    _commentDatabase = null;
                                }

                                // The comment table is reloaded only when the comment database
                                // changed or was cleared.
                                refreshCommentTable();
                            }
                        }
                    }

                    // The raw value list is cleared after every move, whether or not the shown
                    // series was among the moved ones.
                    lstRawDataValueList.Items.Clear();

                    Hashtable visibleDatasets = new Hashtable();
                    foreach (string key in _dataSets.Keys)
                    {
                        visibleDatasets.Add(key, 0);
                    }

                    // The raw data grid is emptied only when no visible series remain. The exact
                    // type check means a subclass of DataTable is not cleared.
                    if (_visibleSeriesIDs.Count == 0 && gctRawData.DataSource != null && gctRawData.DataSource.GetType() == typeof(System.Data.DataTable))
                    {
                        ((System.Data.DataTable)gctRawData.DataSource).Clear();
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception during the move is reported with this prefix, and processing of
                // the remaining selected keys stops. Sets that were already moved stay moved.
                reportError("bbiMoveSeries_ItemClick: " + exc.Message);
            }
        }

        /// <summary>
        /// Builds the same composite keys as the move handler and passes each matching set to the
        /// target screen. This screen's chart, tree, indices and comment database are not touched.
        /// </summary>
        private void bbiCopySeriesToChart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (trlAvailableData.Selection != null)
                {
                    Hashtable selectedKeys = new Hashtable();

                    for (int i = 0; i < trlAvailableData.Selection.Count; i++)
                    {
                        string tmpKey = Convert.ToString(trlAvailableData.Selection[i]["tlcSignalId"]);
                        string selectedKey = Convert.ToString(trlAvailableData.Selection[i]["tlcSignalId"]) +
                            "_" + Convert.ToString(trlAvailableData.Selection[i]["tlcGroup"]) +
                            "_" + Convert.ToString(trlAvailableData.Selection[i]["tlcPosition"]) +
                            "_" + Convert.ToString(trlAvailableData.Selection[i]["tlcSource"]) +
                            "_" + Convert.ToString(trlAvailableData.Selection[i]["tlcDatabaseIdString"]);
                        // As in the move handler, a duplicate key throws here and ends the copy in
                        // the catch below.
                        selectedKeys.Add(selectedKey, selectedKey);
                    }

                    //copy selected data set
                    foreach (string key in selectedKeys.Keys)
                    {
                        if (_dataSets.ContainsKey(key))
                        {
                            BasicDataChartSet dataSet = (BasicDataChartSet)_dataSets[key];
                            frmChart3 c = null;
                            if (e.Item.Tag != null)
                            {
                                c = (frmChart3)e.Item.Tag;
                            }
                            else
                            {
                                // A null Tag opens a new chart screen for each selected key, so
                                // each copied series lands on its own screen.
                                c = Global.MainForm.OpenChartScreen(null);
                            }

                            if (c != null)
                            {
                                // The success flag from AddSeriesToChart is ignored, because
                                // nothing on this screen depends on whether the copy was added.
                                c.AddSeriesToChart(dataSet);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                reportError("bbiCopySeries_ItemClick: " + exc.Message);
            }
        }

        #endregion
    }
}
