/*
 * Drives the cycle-analysis form's cycle list, chart-target menu, legend toggle, series editing
 * and watched-value filters, and loads the list of group/position/signal combinations for the
 * chosen database connection. Selecting a cycle rebuilds a popup of chart screens that show its
 * gate-status signal, and the drop-down button then jumps the chosen chart to the cycle's oldest
 * timestamp. Changing the connection runs retrieveUniqueGroupPositionList, which shows modal
 * frmWaiting dialogs around background threads. Those threads communicate through the shared
 * fields dbTableExists, uniqueGroupMembers and dbImportTimeStamp, which the method resets before
 * each dialog and reads after it closes. Its results are kept on the connection object and in a
 * binary file under the workspace Temp folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;

using HazelnutLib2;

namespace DorveVio
{
    public partial class frmCycleAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Refreshes the ribbon for the current cycle selection. With a selection it titles the
        /// group with the cycle's description, enables edit and remove, and rebuilds the "show in"
        /// popup. With no selection it restores the plain title and disables those buttons and the
        /// chart drop-down.
        /// </summary>
        private void clbcCycles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (clbcCycles.SelectedItem != null)
            {
                CheckedListBoxItem item = (CheckedListBoxItem)clbcCycles.SelectedItem;

                // For example, a cycle described as "Run 3" gives the localized CYCLES text
                // followed by " [Run 3]".
                rpgCycles.Text = Utils.getLocalizedString("CYCLES") + " [" + item.Description + "]";

                bbiEditComparedSeries.Enabled = true;
                sbtEditComparedSeries.Enabled = true;

                bbiRemoveSeriesFromComparison.Enabled = true;
                sbtRemoveSeriesFromComparison.Enabled = true;

                // The popup is rebuilt only when the item's Value, as a string, is a key of
                // _dataSets. For any other key the previous menu and drop-down state are left as
                // they were.
                if (_dataSets.ContainsKey(item.Value.ToString()))
                {
                    BasicCycleDataSet cds = (BasicCycleDataSet)_dataSets[item.Value.ToString()];
                    BarButtonItem bbi1;

                    frmChart3 oldfrmChart3 = null;

                    // The current target chart is saved before the menu is cleared, so it can be
                    // reselected if it still qualifies. Only a Tag whose type is exactly frmChart3
                    // counts.
                    if ((ddbShowInChart.Tag != null) && (ddbShowInChart.Tag.GetType() == typeof(frmChart3))) { oldfrmChart3 = (frmChart3)ddbShowInChart.Tag; }

                    pumShowInChart.ItemLinks.Clear();
                    ddbShowInChart.Enabled = true;

                    // Every open chart screen is offered as a target when it reports the cycle's
                    // gate-status signal as visible at the cycle's oldest timestamp. The signal
                    // key joins group, position, source, server, instance, database and the
                    // Windows-authentication flag with underscores, so any difference in the
                    // connection gives a different key.
                    if (Global.ChartScreens != null)
                    {
                        foreach (frmChart3 frm1 in Global.ChartScreens)
                        {
                            if (frm1.checkSignalVisibility(cds.OldestChartValue.TimeStamp, "GATE_STATUS_A_" + cds.Group.ToString() + "_" + cds.Position.ToString() + "_" + cds.Source.ToString() + "_" + cds.Server + "_" + cds.Instance + "_" + cds.Database + "_" + cds.WindowsAuthentication.ToString(), 0) == true)
                            {
                                bbi1 = new BarButtonItem(pumShowInChart.Manager, Utils.getLocalizedCapitalizedString("SHOW_IN") + ": " + frm1.Text);
                                bbi1.Tag = frm1;
                                // Each menu entry keeps its chart form in Tag.
                                // bbiShowInChart_ItemClick copies that Tag to the drop-down
                                // button, which is what ddbShowInChart_Click later uses.
                                bbi1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbiShowInChart_ItemClick);
                                pumShowInChart.ItemLinks.Add(bbi1);
                            }
                        }
                    }

                    bool foundMatch = false;

                    // The earlier target is kept only if one of the rebuilt entries still refers
                    // to the same form instance (a reference comparison). The loop stops at the
                    // first match.
                    if (oldfrmChart3 != null)
                    {
                        if (pumShowInChart.ItemLinks.Count > 0)
                        {
                            foreach (BarButtonItemLink link1 in pumShowInChart.ItemLinks)
                            {
                                if (link1.Item.Tag == oldfrmChart3)
                                {
                                    ddbShowInChart.Text = link1.Item.Caption;
                                    ddbShowInChart.Tag = link1.Item.Tag;

                                    foundMatch = true;

                                    break;
                                }
                            }
                        }
                    }

                    // Without a match, the first entry becomes the target. With an empty menu the
                    // button is cleared and disabled, so a click cannot reach a chart that no
                    // longer shows the signal.
                    if (foundMatch == false)
                    {
                        if (pumShowInChart.ItemLinks.Count > 0)
                        {
                            ddbShowInChart.Text = pumShowInChart.ItemLinks[0].Item.Caption;
                            ddbShowInChart.Tag = pumShowInChart.ItemLinks[0].Item.Tag;
                        }
                        else
                        {
                            ddbShowInChart.Text = "";
                            ddbShowInChart.Tag = null;

                            ddbShowInChart.Enabled = false;
                        }
                    }
                }
            }
            else
            {
                rpgCycles.Text = Utils.getLocalizedString("CYCLES");

                bbiEditComparedSeries.Enabled = false;
                sbtEditComparedSeries.Enabled = false;

                bbiRemoveSeriesFromComparison.Enabled = false;
                sbtRemoveSeriesFromComparison.Enabled = false;

                ddbShowInChart.Text = "";
                ddbShowInChart.Enabled = false;

            }

            // Called on both paths, so the parent ribbon is updated whether or not a cycle is
            // selected.
            updateParentRibbon();
           
        }

        /// <summary>
        /// Makes the clicked menu entry the drop-down's current target by copying its caption and
        /// its chart form from Tag. It does not switch to the chart; that happens when the button
        /// itself is clicked.
        /// </summary>
        private void bbiShowInChart_ItemClick(object sender, ItemClickEventArgs e)
        {
            ddbShowInChart.Text = ((BarButtonItem)e.Item).Caption;
            ddbShowInChart.Tag = ((BarButtonItem)e.Item).Tag;
        }

        /// <summary>
        /// Switches the main form to the target chart. If a cycle is still selected and present in
        /// _dataSets, it moves that chart to the cycle's oldest chart timestamp. If the Tag is null
        /// or not exactly a frmChart3, nothing happens.
        /// </summary>
        private void ddbShowInChart_Click(object sender, EventArgs e)
        {
            if ((ddbShowInChart.Tag != null) && (ddbShowInChart.Tag.GetType() == typeof(frmChart3)))
            {
                Global.MainForm.switchToForm((frmChart3)ddbShowInChart.Tag);

                // The selection is read again here rather than cached, so the jump always uses the
                // cycle selected at click time.
                if (clbcCycles.SelectedItem != null)
                {
                    CheckedListBoxItem item1 = (CheckedListBoxItem)clbcCycles.SelectedItem;
                    string key1 = item1.Value.ToString();

                    if (_dataSets.ContainsKey(key1))
                    {
                        BasicCycleDataSet bcds1 = (BasicCycleDataSet)_dataSets[key1];
                        ((frmChart3)ddbShowInChart.Tag).jumpToTargetDate(bcds1.OldestChartValue.TimeStamp, true);
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside callers rerun the selection handler, so the chart-target menu is rebuilt
        /// against the current Global.ChartScreens and selection without a user action.
        /// </summary>
        public void triggerCycleFocusCheck()
        {
            clbcCycles_SelectedIndexChanged(clbcCycles, new EventArgs());
        }
        
        /// <summary>
        /// Flips the legend state; the property setter below updates the chart and the button to
        /// match.
        /// </summary>
        private void bbiToggleLegend_ItemClick(object sender, ItemClickEventArgs e)
        {
            LegendVisible = !LegendVisible;
        }

        /// <summary>
        /// Backed by _showLegend. The setter keeps the chart legend, the toggle button's image
        /// index (21 when shown, 20 when hidden) and its localized caption in step with the stored
        /// flag.
        /// </summary>
        public bool LegendVisible
        {
            get
            {
                return _showLegend;
            }
            set
            {
                _showLegend = value;

                chartControl1.Legend.Visible = _showLegend;

                if (_showLegend)
                {
                    bbiToggleLegend.ImageIndex = 21;
                    bbiToggleLegend.LargeImageIndex = 21;
                    bbiToggleLegend.Caption = Utils.getLocalizedString("VISIBLE");
                }
                else
                {
                    bbiToggleLegend.ImageIndex = 20;
                    bbiToggleLegend.LargeImageIndex = 20;
                    bbiToggleLegend.Caption = Utils.getLocalizedString("HIDDEN");
                }
            }
        }

        /// <summary>
        /// Opens the series configuration dialog for the selected cycle and applies the result only
        /// if the dialog reports Saved. The dialog receives the stored dataset and whether the item
        /// is checked, where checked means the series is on the chart.
        /// </summary>
        private void bbiEditComparedSeries_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (clbcCycles.SelectedItem != null)
            {
                CheckedListBoxItem item = (CheckedListBoxItem)clbcCycles.SelectedItem;

                string key1 = item.Value.ToString();
                bool visibleSeries1 = false;

                if (item.CheckState == CheckState.Checked)
                {
                    visibleSeries1 = true;
                }

                // A selection whose key is missing from _dataSets opens no dialog.
                if (_dataSets.ContainsKey(key1))
                {
                    BasicCycleDataSet cds = (BasicCycleDataSet)_dataSets[key1];

                    frmSeriesConfig2 frm = new frmSeriesConfig2(cds, visibleSeries1);
                    frm.ShowDialog();

                    if (frm.Saved == true)
                    {
                        // The entry is removed and then added again because Dictionary.Add throws
                        // when the key already exists. The stored value is a clone of the dialog's
                        // series, not the dialog's own object.
                        _dataSets.Remove(key1);
                        _dataSets.Add(key1, frm.Series.Clone(true));

                        // Keeps the list text in step with a caption edited in the dialog.
                        if (item.Description != frm.Series.Caption) { item.Description = frm.Series.Caption; }

                        // Only a visible series is redrawn, by removing it and adding it again
                        // under the same key. An unchecked series is updated in _dataSets alone
                        // and will show the new settings when it is next added.
                        if (visibleSeries1 == true)
                        {
                            removeSeriesFromChart(key1);
                            addSeriesToChart(key1);
                        }
                    }

                    // The dialog is disposed whether or not it was saved.
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Double-clicking the chart edits whatever the pointer last targeted. A cycle takes
        /// precedence over an axis; with neither, nothing happens.
        /// </summary>
        private void chartControl1_DoubleClick(object sender, EventArgs e)
        {
            if (targetCycle != null)
            {
                // Reuses the ribbon handler, building event args from the button's first link.
                // This needs at least one link on bbiEditComparedSeries.
                bbiEditComparedSeries_ItemClick(sender, new ItemClickEventArgs(bbiEditComparedSeries, bbiEditComparedSeries.Links[0]));
            }
            else if (targetAxis != null)
            {
                doEditAxis();
            }
        }

        private void clbcWatchedValues_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps a watched-value item to its visibility flag from its current CheckState (Checked
        /// gives true, anything else false), then refreshes the chart series.
        /// </summary>
        private void clbcWatchedValues_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            CheckedListBoxItem item = clbcWatchedValues.Items[e.Index];

            if (item != null)
            {
                bool sb1 = false;

                if (item.CheckState == CheckState.Checked)
                {
                    sb1 = true;
                }

                // The codes VF, GV, TV, TE and PR each set one flag. Any other code changes no
                // flag but still triggers the refresh.
                if (item.Value.ToString() == "VF")
                {
                    _showVF = sb1;
                }
                else if (item.Value.ToString() == "GV")
                {
                    _showGV = sb1;
                }
                else if (item.Value.ToString() == "TV")
                {
                    _showTV = sb1;
                }
                else if (item.Value.ToString() == "TE")
                {
                    _showTE = sb1;
                }
                else if (item.Value.ToString() == "PR")
                {
                    _showPR = sb1;
                }

                refreshVisibleSeries();
            }
        }

        private void dteFromDate_Properties_DateTimeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the combo box's second button (index 1) acts: it opens the database manager,
        /// refills the connection list and reselects the connection the manager returned.
        /// </summary>
        private void cbeDatabaseConnection_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button == cbeDatabaseConnection.Properties.Buttons[1])
            {
                HazelnutDatabaseConnectionPlus selectedConnection = Global.MainForm.ShowDatabaseManager();
                fillDatabaseConnectionList(null);

                // The match is by object reference on the pair's Value. If nothing matches, the
                // selection left by fillDatabaseConnectionList stays.
                foreach (ComboBoxPair item in cbeDatabaseConnection.Properties.Items)
                {
                    if (item.Value == selectedConnection)
                    {
                        cbeDatabaseConnection.SelectedItem = item;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A new connection reloads the group/position list, using the cache when it is current
        /// (forced is false).
        /// </summary>
        private void cbeDatabaseConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            retrieveUniqueGroupPositionList(false);
        }

        /// <summary>
        /// Loads the distinct group/position/signal/source combinations for the selected connection
        /// and fills cbeGroupPosition. With forced true it always analyzes the database. Otherwise
        /// it tries the cache first and analyzes only when no cached table exists. If there is no
        /// data pool or no rows, it disables the time-span and analysis controls and shows an
        /// error.
        /// </summary>
        private void retrieveUniqueGroupPositionList(bool forced)
        {
            // The error label is cleared first, so a message from a previous connection does not
            // remain. It is also reused below for the "cached data as of" notice.
            lblErrorDatabase.Visible = false;
            lblErrorDatabase.Text = "";

            // Reset so that only a positive value left by checkForDataPoolTable lets the method
            // continue.
            dbTableExists = 0;

            bool validDBName = false;

            HazelnutDatabaseConnectionPlus hdcp1 = null;

            if (cbeDatabaseConnection.SelectedItem != null)
            {
                // Only a ComboBoxPair selection supplies connection details. Any other selection,
                // or none, blanks the db* fields and ends the method with no list update.
                if (cbeDatabaseConnection.SelectedItem.GetType() == typeof(ComboBoxPair))
                {
                    validDBName = true;

                    ComboBoxPair item1 = (ComboBoxPair)cbeDatabaseConnection.SelectedItem;
                    hdcp1 = (HazelnutDatabaseConnectionPlus)item1.Value;

                    dbServer = hdcp1.DatabaseServer;
                    dbInstance = hdcp1.DatabaseInstance;
                    dbDatabase = hdcp1.Database;
                    dbUser = hdcp1.DatabaseUser;
                    // The db* fields copied here are shared with the background methods and are
                    // also used to build the cache file name.
                    dbPassword = hdcp1.getPassword();
                    dbWinAuth = hdcp1.WindowsAuthentication;
                }
                else
                {
                    dbServer = "";
                    dbInstance = "";
                    dbDatabase = "";
                    dbUser = "";
                    dbPassword = "";
                    dbWinAuth = false;
                }
            }
            else
            {
                dbServer = "";
                dbInstance = "";
                dbDatabase = "";
                dbUser = "";
                dbPassword = "";
                dbWinAuth = false;
            }

            if (validDBName == true)
            {
                // Each frmWaiting runs the given thread while the dialog stays modal over the main
                // form. The code after ShowDialog therefore reads the shared fields only after
                // that dialog has closed.
                frmWaiting frm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(checkForDataPoolTable));
                frm.toggleAbortButton();
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(Global.MainForm);
                frm.Dispose();

                if (dbTableExists > 0)
                {
                    bool analyzeDatabase = false;
                    string fileName1, fileName2;
                    int index1;

                    // A forced call skips the cache and goes straight to analysis.
                    if (forced == true)
                    {
                        analyzeDatabase = true;
                    }
                    else
                    {
                        // The timestamp is set to a floor of year 1700 and the table to null
                        // before the cache read. The checks below can then tell whether
                        // getUniqueGroupMembersCache produced a table and with what import time.
                        dbImportTimeStamp = new DateTime(1700, 1, 1);
                        uniqueGroupMembers = null;

                        frm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(getUniqueGroupMembersCache));
                        frm.toggleAbortButton();
                        frm.StartPosition = FormStartPosition.CenterParent;
                        frm.ShowDialog(Global.MainForm);
                        frm.Dispose();

                        if (uniqueGroupMembers != null)
                        {
                            // The connection's copy and the temp file are replaced when the
                            // connection has no table yet or the fetched import time is later than
                            // the one it holds.
                            if ((hdcp1.UniqueGroupMembersTable == null) || (dbImportTimeStamp > hdcp1.UniqueGroupMembersTimeStamp))
                            {
                                fileName1 = Global.WorkspacePath + "\\Temp\\";

                                if (!System.IO.Directory.Exists(fileName1))
                                {
                                    System.IO.Directory.CreateDirectory(fileName1);
                                }
                                
                                // The file name joins server, instance, database and the
                                // authentication flag, plus the user name for SQL authentication,
                                // so different logins to the same database get separate files.
                                fileName2 = fileName1 + "ugm_" + dbServer + "_" + dbInstance + "_" +
                                          dbDatabase + "_" + dbWinAuth.ToString();

                                if (dbWinAuth == false)
                                {
                                    fileName2 = fileName2 + "_" + dbUser;
                                }

                                fileName2 = fileName2 + ".tmp";

                                index1 = 0;

                                // A numbered suffix is added until the name is unused. For
                                // example, if ugm_X.tmp exists it becomes ugm_X_0.tmp; if that
                                // exists, "_0.tmp" is replaced to give ugm_X_1.tmp, and so on.
                                while (System.IO.File.Exists(fileName2))
                                {
                                    if (index1 > 0)
                                    {
                                        fileName2 = fileName2.Replace("_" + (index1 - 1).ToString() + ".tmp", "_" + index1.ToString() + ".tmp");
                                    }
                                    else
                                    {
                                        fileName2 = fileName2.Replace(".tmp", "_" + index1.ToString() + ".tmp");
                                    }

                                    index1++;
                                }

                                // FileMode.Create is used on a name that does not exist yet, so
                                // earlier cache files are left in place.
                                using (System.IO.FileStream fs1 = new System.IO.FileStream(fileName2, System.IO.FileMode.Create))
                                {
                                    // The table is written in the binary remoting format of
                                    // DataTable through BinaryFormatter.
                                    uniqueGroupMembers.RemotingFormat = SerializationFormat.Binary;

                                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf1 =
                                        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                    bf1.Serialize(fs1, uniqueGroupMembers);

                                    fs1.Flush();
                                }

                                // The connection object keeps the file path, its own copy of the
                                // table and the import time, so later calls can reuse them.
                                hdcp1.UniqueGroupMembersFile = fileName2;
                                hdcp1.UniqueGroupMembersTable = uniqueGroupMembers.Copy();
                                hdcp1.UniqueGroupMembersTimeStamp = dbImportTimeStamp;
                            }
                        }

                        // The working table is taken from the connection's copy, so later edits to
                        // uniqueGroupMembers do not change the cache.
                        if (hdcp1.UniqueGroupMembersTable != null)
                        {
                            uniqueGroupMembers = hdcp1.UniqueGroupMembersTable.Copy();

                            lblErrorDatabase.Visible = true;
                            lblErrorDatabase.Text = Utils.getLocalizedString("CACHED_DATA_AS_OF") + " " + hdcp1.UniqueGroupMembersTimeStamp.ToShortDateString() + " " + hdcp1.UniqueGroupMembersTimeStamp.ToShortTimeString();
                        }
                        else
                        {
                            analyzeDatabase = true;
                        }
                    }

                    // Reached when forced is true or no cached table exists. getUniqueGroupMembers
                    // is expected to leave its result in uniqueGroupMembers.
                    if (analyzeDatabase == true)
                    {
                        frm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("ANALYZING_DATABASE"), new System.Threading.Thread(getUniqueGroupMembers));
                        frm.toggleAbortButton();
                        frm.StartPosition = FormStartPosition.CenterParent;
                        frm.ShowDialog(Global.MainForm);
                        frm.Dispose();

                        // Only a non-empty result is written to a file and stored on the
                        // connection. An empty or null result falls through to the error display
                        // below.
                        if ((uniqueGroupMembers != null) && (uniqueGroupMembers.Rows.Count > 0))
                        {
                            fileName1 = Global.WorkspacePath + "\\Temp\\";

                            if (!System.IO.Directory.Exists(fileName1))
                            {
                                System.IO.Directory.CreateDirectory(fileName1);
                            }

                            fileName2 = fileName1 + "ugm_" + dbServer + "_" + dbInstance + "_" +
                                        dbDatabase + "_" + dbWinAuth.ToString();

                            if (dbWinAuth == false)
                            {
                                fileName2 = fileName2 + "_" + dbUser;
                            }

                            fileName2 = fileName2 + ".tmp";

                            index1 = 0;

                            while (System.IO.File.Exists(fileName2))
                            {
                                if (index1 > 0)
                                {
                                    fileName2 = fileName2.Replace("_" + (index1 - 1).ToString() + ".tmp", "_" + index1.ToString() + ".tmp");
                                }
                                else
                                {
                                    fileName2 = fileName2.Replace(".tmp", "_" + index1.ToString() + ".tmp");
                                }

                                index1++;
                            }

                            using (System.IO.FileStream fs1 = new System.IO.FileStream(fileName2, System.IO.FileMode.Create))
                            {
                                uniqueGroupMembers.RemotingFormat = SerializationFormat.Binary;

                                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                                bf1.Serialize(fs1, uniqueGroupMembers);

                                fs1.Flush();
                            }

                            hdcp1.UniqueGroupMembersFile = fileName2;
                            hdcp1.UniqueGroupMembersTable = uniqueGroupMembers.Copy();
                            // After a fresh analysis the current local time is stored, not an
                            // import time from the database.
                            hdcp1.UniqueGroupMembersTimeStamp = DateTime.Now;

                            // After storing the table, writeUniqueGroupMembersCache runs under
                            // another wait dialog. Unlike the other three dialogs here,
                            // toggleAbortButton is not called on this one.
                            frm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(writeUniqueGroupMembersCache));
                            frm.StartPosition = FormStartPosition.CenterParent;
                            frm.ShowDialog(Global.MainForm);
                            frm.Dispose();
                        }
                    }

                    // From here on, uniqueGroupMembers holds either the cached copy or the fresh
                    // analysis.
                    if (uniqueGroupMembers != null)
                    {
                        if (uniqueGroupMembers.Rows.Count > 0)
                        {
                            index1 = 0;
                            object[] selectedConfiguration1 = null;
                            ComboBoxPair item1;

                            // The current selection is captured before the list is cleared, so the
                            // same group, position, signal and source can be reselected after the
                            // refill.
                            if ((cbeGroupPosition.SelectedItem != null) && (cbeGroupPosition.SelectedItem.GetType() == typeof(ComboBoxPair)))
                            {
                                item1 = (ComboBoxPair)cbeGroupPosition.SelectedItem;
                                selectedConfiguration1 = (object[])item1.Value;
                            }

                            cbeGroupPosition.Properties.Items.Clear();
                            cbeGroupPosition.SelectedItem = null;
                            cbeGroupPosition.Enabled = true;

                            int group1 = 0;
                            int position1 = 0;
                            int source1 = 1;
                            DeviceRegistryItem dri1 = null;
                            string devName1 = Utils.getLocalizedString("UNKNOWN");
                            string fieldName1 = "";
                            string signalName1;

                            // Each row becomes one entry. Its text reads "(nickname) group /
                            // position / channel [source]", and its value is an object[4] of
                            // group, position and signal ID as strings plus the source as an int.
                            foreach (DataRow dr1 in uniqueGroupMembers.Rows)
                            {
                                signalName1 = "";

                                // A signal ID equal to this literal is labelled CHANNEL_A; every
                                // other ID is labelled CHANNEL_B.
                                if (Convert.ToString(dr1["HDP_SIGNAL_ID"]) == "196621")
                                {
                                    signalName1 = Utils.getLocalizedString("CHANNEL_A");
                                }
                                else
                                {
                                    signalName1 = Utils.getLocalizedString("CHANNEL_B");
                                }

                                group1 = Convert.ToInt32(dr1["HDP_GROUP"]);
                                position1 = Convert.ToInt32(dr1["HDP_GROUP_IDX"]);
                                source1 = Convert.ToInt32(dr1["HDP_SIGNAL_SOURCE"]);

                                // The device registry supplies a nickname for the group and
                                // position. A missing device keeps the localized UNKNOWN text.
                                dri1 = Global.getDeviceFromRegistry(group1, position1);

                                devName1 = Utils.getLocalizedString("UNKNOWN");

                                if (dri1 != null)
                                {
                                    devName1 = dri1.Nickname;
                                }

                                // A nickname equal to the localized UNKNOWN text is treated as no
                                // nickname, so the prefix is dropped. For example, group 3 and
                                // position 7 on channel A give "3 / 7 / " followed by the channel
                                // label.
                                if (devName1 != Utils.getLocalizedString("UNKNOWN"))
                                {
                                    fieldName1 = "(" + devName1 + ") " + group1.ToString() + " / " + position1.ToString() + " / " + signalName1;
                                }
                                else
                                {
                                    fieldName1 = group1.ToString() + " / " + position1.ToString() + " / " + signalName1;
                                }

                                // Sources 0, 1 and 2 add the RUNTIME, BLACKBOX or LOGBOOK tag. Any
                                // other source value adds no tag.
                                if (source1 == 0)
                                {
                                    fieldName1 = fieldName1 + " [" + Utils.getLocalizedString("RUNTIME") + "]";
                                }
                                else if (source1 == 1)
                                {
                                    fieldName1 = fieldName1 + " [" + Utils.getLocalizedString("BLACKBOX") + "]";
                                }
                                else if (source1 == 2)
                                {
                                    fieldName1 = fieldName1 + " [" + Utils.getLocalizedString("LOGBOOK") + "]";
                                }

                                cbeGroupPosition.Properties.Items.Add(new ComboBoxPair(fieldName1, new object[4] { group1.ToString(), position1.ToString(), dr1["HDP_SIGNAL_ID"].ToString(), source1 }));

                                // The fields are compared as strings with the saved value. If
                                // several rows match, the last one ends up selected because each
                                // match sets SelectedIndex again.
                                if (selectedConfiguration1 != null)
                                {
                                    if ((dr1["HDP_GROUP"].ToString() == selectedConfiguration1[0].ToString()) &&
                                        (dr1["HDP_GROUP_IDX"].ToString() == selectedConfiguration1[1].ToString()) &&
                                        (dr1["HDP_SIGNAL_ID"].ToString() == selectedConfiguration1[2].ToString()) &&
                                        (dr1["HDP_SIGNAL_SOURCE"].ToString() == selectedConfiguration1[3].ToString()))
                                    {
                                        cbeGroupPosition.SelectedIndex = index1;
                                    }
                                }

                                index1++;
                            }

                            // With no previous match, the first entry is selected. With an empty
                            // list, which this branch does not reach because Rows.Count is greater
                            // than zero, the combo would be disabled.
                            if (cbeGroupPosition.SelectedItem == null)
                            {
                                if (cbeGroupPosition.Properties.Items.Count > 0)
                                {
                                    cbeGroupPosition.SelectedIndex = 0;
                                }
                                else
                                {
                                    cbeGroupPosition.Enabled = false;
                                }
                            }
                            else
                            {
                                cbeGroupPosition.Enabled = true;
                            }
                        }
                        else
                        {
                            // A table with no rows shows the no-data error and disables the
                            // group/position, date, time, cycle-value and start controls. The date
                            // and time editors and both span labels are reset to the current time.
                            lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
                            lblErrorDatabase.Visible = true;

                            cbeGroupPosition.Enabled = false;

                            lblTimeSpanFrom.Text = DateTime.Now.ToString();
                            tedFromTime.Enabled = false;
                            tedFromTime.EditValue = DateTime.Now;

                            dteFromDate.Enabled = false;
                            dteFromDate.EditValue = DateTime.Now;

                            lblTimeSpanTo.Text = DateTime.Now.ToString();
                            tedToTime.Enabled = false;
                            tedToTime.EditValue = DateTime.Now;

                            dteToDate.Enabled = false;
                            dteToDate.EditValue = DateTime.Now;

                            cbeCycleValue.Enabled = false;
                            sbtStartAnalysis.Enabled = false;
                        }
                    }
                    else
                    {
                        // Same reset as above, for when neither the cache nor the analysis
                        // produced a table.
                        lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("NO_VALID_DATA_FOUND");
                        lblErrorDatabase.Visible = true;

                        cbeGroupPosition.Enabled = false;

                        lblTimeSpanFrom.Text = DateTime.Now.ToString();
                        tedFromTime.Enabled = false;
                        tedFromTime.EditValue = DateTime.Now;

                        dteFromDate.Enabled = false;
                        dteFromDate.EditValue = DateTime.Now;

                        lblTimeSpanTo.Text = DateTime.Now.ToString();
                        tedToTime.Enabled = false;
                        tedToTime.EditValue = DateTime.Now;

                        dteToDate.Enabled = false;
                        dteToDate.EditValue = DateTime.Now;

                        cbeCycleValue.Enabled = false;
                        sbtStartAnalysis.Enabled = false;
                    }
                }
                else
                {
                    // No data pool table was found. The same controls are disabled and reset, with
                    // a data-pool error instead of the no-data message.
                    lblErrorDatabase.Text = Utils.getLocalizedString("ERROR") + ": " + Utils.getLocalizedString("DB_DATA_POOL_NOT_FOUND");
                    lblErrorDatabase.Visible = true;

                    cbeGroupPosition.Enabled = false;

                    lblTimeSpanFrom.Text = DateTime.Now.ToString();
                    tedFromTime.Enabled = false;
                    tedFromTime.EditValue = DateTime.Now;

                    dteFromDate.Enabled = false;
                    dteFromDate.EditValue = DateTime.Now;

                    lblTimeSpanTo.Text = DateTime.Now.ToString();
                    tedToTime.Enabled = false;
                    tedToTime.EditValue = DateTime.Now;

                    dteToDate.Enabled = false;
                    dteToDate.EditValue = DateTime.Now;

                    cbeCycleValue.Enabled = false;
                    sbtStartAnalysis.Enabled = false;
                }
            }
        }
    }
}
