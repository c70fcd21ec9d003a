/*
 * Event handlers for a form whose scroll panel holds gauge, label, indicator and chart controls,
 * each bound to a live device value or to a database value. All handlers share the _hotWatchItems
 * table, which maps a key string to a WatchlistItemContainer holding the gauges for one value, and
 * they rebuild the tree list through refreshList after changing it. The Windows Forms timer tick
 * starts a one-shot thread timer, and its callback polls the database-backed entries into
 * _databaseItemValues off the UI thread; the next tick copies those results into the containers.
 * _locked decides whether the layout can be edited. _internalMode stops editor and panel handlers
 * from echoing each other's changes. Copy and paste go through Global.CopiedWatchlistItem, and
 * _pastePoint holds the screen point for pasting at the mouse.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using HazelnutLib2;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DorveVio
{
    public partial class frmMasterDisplay : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Event Handlers

        /// <summary>
        /// Switches between the locked viewing state and the editable programming state. Locking
        /// hides the properties dock and disables adding text fields. Unlocking reruns the tree's
        /// focus handler so the editors show the focused node again.
        /// </summary>
        private void bbiLockWorkspace_ItemClick(object sender, ItemClickEventArgs e)
        {
            _locked = !_locked;
            if (_locked)
            {
                bbiLockWorkspace.ImageIndex = 37;
                bbiLockWorkspace.LargeImageIndex = 37;
                bbiLockWorkspace.Caption = Utils.getLocalizedString("SHOW");
                // Visibility is only written when the dock is not already hidden.
                if (dpnProperties.Visibility!=DockVisibility.Hidden)
                {
                    dpnProperties.Visibility=DockVisibility.Hidden;
                }
                bbiAddTextField.Enabled = false;
            }
            else
            {
                bbiLockWorkspace.ImageIndex = 38;
                bbiLockWorkspace.LargeImageIndex = 38;
                bbiLockWorkspace.Caption = Utils.getLocalizedString("PROGRAMMING");
                bbiAddTextField.Enabled = true;
                // The handler is called directly with a synthetic event, old node null and new
                // node the focused one, so the properties panel refills as though focus had just
                // moved there.
                trlHotWatchItems_FocusedNodeChanged(trlHotWatchItems, new FocusedNodeChangedEventArgs(null, trlHotWatchItems.FocusedNode));
            }
            // Repaints the panel so that drawing which depends on the new lock state shows at
            // once.
            pnlScrollArea.Invalidate();
        }

        /// <summary>
        /// Calls processUnboundItems once for each serial that is a key of
        /// Global.MainForm.DisplayAgents.
        /// </summary>
        private void bbiRefreshDataSource_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (string sSerial in Global.MainForm.DisplayAgents.Keys)
            {
                processUnboundItems(sSerial);
            }
        }

        /// <summary>
        /// Shows the rebind dialog, then moves every entry it reports to a new serial. Each moved
        /// entry's watcher is detached from the old value monitor and the entry is rebuilt under
        /// the new serial with the same settings. Its gauges are recreated on the new container at
        /// the same positions, and a new watcher copying the old watcher's settings is registered.
        /// Keys that are no longer in _hotWatchItems are skipped.
        /// </summary>
        private void bbiRebindItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Jetzt koennen wir Werte austauschen.
            frmRebindMasterDisplayControls msRebinder = new frmRebindMasterDisplayControls(_hotWatchItems);
            msRebinder.ShowDialog(this);
            foreach (string sKey in msRebinder.ReboundItems.Keys)
            {
                // A key from the dialog is handled only while it is still present in the table.
                if (_hotWatchItems.ContainsKey(sKey))
                {
                    WatchlistItemContainer iItem = (WatchlistItemContainer) _hotWatchItems[sKey];
                    HazelnutDisplayAgent hdaAgent = (HazelnutDisplayAgent) Global.MainForm.DisplayAgents[iItem.Serial];
                    // The monitor is found on the old serial's agent under the "PROCESS_DATA_A_"
                    // prefix plus ValueMonitorId.
                    HazelnutValueMonitor hvmMonitor = (HazelnutValueMonitor) hdaAgent.getSingleValue("PROCESS_DATA_A_" + iItem.ValueMonitorId);
                    // hcmOld has to be captured before the entry is removed, because its
                    // Multiplier, Editable, DecimalPlaces and ToggleMode are read again when the
                    // new watcher is built below.
                    HazelnutValueMonitorControl hcmOld = hvmMonitor.findWatcherByControl(iItem);
                    hvmMonitor.removeWatcher(hcmOld);
                    _hotWatchItems.Remove(sKey);
                    // The first argument is the new serial chosen in the dialog; every other
                    // setting comes from the old container. The database connection is cloned so
                    // the old and new containers do not share one object.
                    WatchlistItemContainer iItem2 = addWatchListItem(msRebinder.ReboundItems[sKey].ToString(), iItem.ValueId,
                                                                     iItem.CaptionId, iItem.Multiplier, iItem.ValueMonitorId, iItem.DecimalPlaces,
                                                                     iItem.DatabaseConnection != null ? iItem.DatabaseConnection.Clone() : null, iItem.Group, iItem.Position, iItem.SignalSource);
                    // Nun die Gauges hinzufuegen.
                    ArrayList arrRemove = new ArrayList();
                    // The gauges are first copied into arrRemove, so the loop below never
                    // enumerates iItem.Controls while removeGaugeControl changes it.
                    foreach (WatchlistItem gaugeControl in iItem.Controls)
                    {
                        arrRemove.Add(gaugeControl);
                    }
                    foreach (WatchlistItem watchlistItem in arrRemove)
                    {
                        // Each gauge is recreated on the new container with its old type, limits,
                        // zoom, position, time stamp flag and colours. Only after that is the old
                        // control taken off the panel and out of the old container.
                        addGaugeInternal(watchlistItem.ControlType, iItem2, null, (decimal)watchlistItem.LowerLimit, (decimal)watchlistItem.UpperLimit, watchlistItem.Zoom,
                                         watchlistItem.X, watchlistItem.Y, watchlistItem.ShowTimeStamp, watchlistItem.BackgroundColorARGB, watchlistItem.AlphaCorrection, watchlistItem.TextColorARGB);
                        pnlScrollArea.Controls.Remove(watchlistItem.Control);
                        iItem.removeGaugeControl(watchlistItem);
                        watchlistItem.Control = null;
                    }
                    // The agent and monitor are looked up again with iItem2.Serial, which is the
                    // rebound serial, so the new watcher lands on the new device's monitor.
                    hdaAgent = (HazelnutDisplayAgent) Global.MainForm.DisplayAgents[iItem2.Serial];
                    hvmMonitor = (HazelnutValueMonitor) hdaAgent.getSingleValue("PROCESS_DATA_A_" + iItem2.ValueMonitorId);
                    HazelnutValueMonitorControl hcmNew = new HazelnutValueMonitorControl(iItem2, null, null, hcmOld.Multiplier, hcmOld.Editable, hcmOld.DecimalPlaces, hcmOld.ToggleMode);
                    hvmMonitor.addWatcher(hcmNew);
                    hcmOld = null;
                    iItem = null;
                }
            }
            // The dialog is disposed only after ReboundItems has been read in full. refreshList
            // then rebuilds the tree from the changed table.
            msRebinder.Dispose();
            refreshList();
        }

        /// <summary>
        /// Removes the focused tree entry and all of its gauges. Tree columns 0, 1 and 2 hold the
        /// table key, the serial and the value ID. Database entries have no watcher, so they are
        /// dropped directly. Device entries are removed from the table only when a watcher for the
        /// container is found. Otherwise the gauges are still taken off the panel, but the entry
        /// stays in the table.
        /// </summary>
        private void bbiRemoveValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            if(trlHotWatchItems.FocusedNode != null)
            {
                string sKey = trlHotWatchItems.FocusedNode[0].ToString();
                string sSerial = trlHotWatchItems.FocusedNode[1].ToString();
                string sID = trlHotWatchItems.FocusedNode[2].ToString();
               // Entries imported from a database use the literal serial "DATABASE" instead of a
               // device serial.
               if (sSerial == "DATABASE")
                {
                    // DAS ist jetzt der Datenbankimport.
                    WatchlistItemContainer iItem = (WatchlistItemContainer) _hotWatchItems[sKey];
                    if (iItem != null)
                    {
                        if (iItem.Controls.Count > 0)
                        {
                            // The gauges are copied to a separate list first, so that removing
                            // them does not alter the collection being enumerated.
                            ArrayList arr = new ArrayList();
                            foreach (WatchlistItem itemWL in iItem.Controls)
                            {
                                arr.Add(itemWL);
                            }
                            foreach (WatchlistItem itemWL in arr)
                            {
                                pnlScrollArea.Controls.Remove(itemWL.Control);
                                iItem.removeGaugeControl(itemWL);
                            }
                        }
                       _hotWatchItems.Remove(sKey);
                        refreshList();
                    }
                    return;
                }
                // A device entry is handled only when its serial is a current display agent key.
                if (Global.MainForm.DisplayAgents.ContainsKey(sSerial))
                {
                   HazelnutDisplayAgent hdaAgent = (HazelnutDisplayAgent) Global.MainForm.DisplayAgents[sSerial];
                   if (hdaAgent != null)
                    {
                        // The monitor is tried under the raw ID first, then under the
                        // "PROCESS_DATA_A_" prefix.
                        HazelnutValueMonitor hvmItem = (HazelnutValueMonitor) hdaAgent.getSingleValue(sID);
                       if (hvmItem == null) {
                            hvmItem = (HazelnutValueMonitor) hdaAgent.getSingleValue("PROCESS_DATA_A_" + sID);
                        }
                       if (hvmItem != null)
                        {
                            WatchlistItemContainer iItem = (WatchlistItemContainer) _hotWatchItems[sKey];
                            if (iItem != null)
                            {
                                if (iItem.Controls.Count > 0)
                                {
                                    ArrayList arr = new ArrayList();
                                    foreach (WatchlistItem itemWL in iItem.Controls)
                                    {
                                        arr.Add(itemWL);
                                    }
                                    foreach (WatchlistItem itemWL in arr)
                                    {
                                        pnlScrollArea.Controls.Remove(itemWL.Control);
                                        iItem.removeGaugeControl(itemWL);
                                    }
                                }
                                HazelnutValueMonitorControl hvmc = hvmItem.findWatcherByControl(iItem);
                                if (hvmc != null)
                                {
                                    hvmItem.removeWatcher(hvmc);
                                    _hotWatchItems.Remove(sKey);
                                    // The tree is rebuilt only on this path, where the table
                                    // really changed.
                                    refreshList();
                                }
                            }
                        }
                    }
                }
            }
        }

        private void AnyGaugeControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Mirrors the panel size into the width and height editors. Setting EditValue raises their
        /// change handlers, and without the _internalMode flag those would set the panel size again
        /// and cause another resize.
        /// </summary>
        private void pnlScrollArea_Resize(object sender, EventArgs e)
        {
            if (!_internalMode)
            {
                _internalMode = true;
                // Example: a resize to 800 by 600 writes 600 and 800 into the editors. Their
                // handlers see _internalMode set and return without touching the panel.
                beiHeight.EditValue = pnlScrollArea.Height;
                beiWidth.EditValue = pnlScrollArea.Width;
                _internalMode = false;
            }
        }

        /// <summary>
        /// Applies the width typed by the user to the panel. The flag keeps the resulting Resize
        /// event from writing back into the editors. A null EditValue converts to 0.
        /// </summary>
        private void beiWidth_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internalMode)
            {
                _internalMode = true;
                pnlScrollArea.Width = Convert.ToInt32(beiWidth.EditValue);
                _internalMode = false;
            }
        }

        /// <summary>
        /// Same as the width handler, for the panel height.
        /// </summary>
        private void beiHeight_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internalMode)
            {
                _internalMode = true;
                pnlScrollArea.Height = Convert.ToInt32(beiHeight.EditValue);
                _internalMode = false;
            }
        }

        /// <summary>
        /// On the first paint only, every placed control has its border set to a visible style and
        /// straight back to none, so each one goes through a border change once. Matching uses
        /// exact GetType equality, so subclasses of the listed types are not matched. Buttons are
        /// left out.
        /// </summary>
        private void pnlScrollArea_Paint(object sender, PaintEventArgs e)
        {
            if(_firstPaint)
            {
                foreach (string sKey in _hotWatchItems.Keys)
                {
                    WatchlistItemContainer wic = (WatchlistItemContainer) _hotWatchItems[sKey];
                    foreach (WatchlistItem item in wic.Controls)
                    {
                        if (item.Control.GetType() == typeof(GaugeControl))
                        {
                            GaugeControl gcOld = (GaugeControl) item.Control;
                            gcOld.BorderStyle = BorderStyles.Simple;
                            gcOld.BorderStyle = BorderStyles.NoBorder;
                        }
                        else if (item.Control.GetType() == typeof(CustomStateIndicator))
                        {
                            CustomStateIndicator gcOld = (CustomStateIndicator) item.Control;
                            gcOld.BorderStyle = BorderStyle.FixedSingle;
                            gcOld.BorderStyle = BorderStyle.None;
                        }
                        else if (item.Control.GetType() == typeof(ZendedorStateIndicator2))
                        {
                            ZendedorStateIndicator2 gcOld = (ZendedorStateIndicator2)item.Control;
                            gcOld.BorderStyle = BorderStyle.FixedSingle;
                            gcOld.BorderStyle = BorderStyle.None;
                        }
                        else if (item.Control.GetType() == typeof(SimpleButton))
                        {
                            // Brauchen wir hier nicht
                        }
                        else if (item.Control.GetType() == typeof(LabelControl))
                        {
                            LabelControl gcOld = (LabelControl)item.Control;
                            gcOld.BorderStyle = BorderStyles.Simple;
                            gcOld.BorderStyle = BorderStyles.NoBorder;
                        }
                        else if (item.Control.GetType() == typeof(MasterDisplayLabel))
                        {
                           MasterDisplayLabel gcOld = (MasterDisplayLabel)item.Control;
                            gcOld.BorderStyle = BorderStyle.FixedSingle;
                            gcOld.BorderStyle = BorderStyle.None;
                        }
                        else if (item.Control.GetType() == typeof(MasterDisplayTextLabel))
                        {
                            MasterDisplayTextLabel gcOld = (MasterDisplayTextLabel)item.Control;
                            gcOld.BorderStyle = BorderStyle.FixedSingle;
                            gcOld.BorderStyle = BorderStyle.None;
                        }
                        else if (item.Control.GetType() == typeof(TrendChart))
                        {
                            TrendChart gcOld = (TrendChart)item.Control;
                            gcOld.BorderStyle = BorderStyle.FixedSingle;
                            gcOld.BorderStyle = BorderStyle.None;
                        }
                    }
                }
                // Clearing the flag here limits the border pass to the first Paint event.
                _firstPaint = false;
            }
            // Grid mode draws square cells of _gridSize pixels with a black pen at alpha 64 of
            // 255. The integer division happens before Convert, and the loops include the upper
            // bound. Example: height 600 and grid 25 give 600/25 = 24, so rows 0 to 24 are drawn
            // and the last one starts at y = 600. Width 810 gives 32, so columns run to x = 800.
            if(_gridMode)
            {
                Graphics g = e.Graphics;
                for (int i=0;i<=Convert.ToInt32(pnlScrollArea.Height / _gridSize) ;i++)
                {
                    for (int j=0;j<=Convert.ToInt32(pnlScrollArea.Width / _gridSize);j++)
                    {
                        g.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(64,Color.Black))), new Rectangle(j* _gridSize, i* _gridSize, _gridSize, _gridSize));
                    }
                }

            }
        }
        /// <summary>
        /// Callback of the one-shot thread timer, so it runs on a thread-pool thread, not the UI
        /// thread. _refreshing skips a tick that arrives while an import is still running. The
        /// timer is disposed after each run because a new one is created on every UI timer tick.
        /// The state object is not read.
        /// </summary>
        private void RefreshTick(Object obj)
        {
            if (!_refreshing)
            {
                _refreshing = true;
                try
                {
                    importData();
                }
                catch (Exception e)
                {
                    // Errors are logged with "frmChart3" as the source name and "RefreshTick" as
                    // the method.
                    SysaTiaErrors.addError(new SysaTiaError("frmChart3", "RefreshTick", e.Message));
                }
                if (_refreshTimer != null)
                {
                    _refreshTimer.Dispose();
                    _refreshTimer = null;
                }
                _refreshing = false;
            }
        }
        /// <summary>
        /// Polls each database-backed entry and stores the value and time stamp from the second row
        /// of the result in _databaseItemValues under the entry's key. It works on a shallow clone
        /// of _hotWatchItems, so additions or removals on the UI thread do not disturb the
        /// enumeration. It only writes _databaseItemValues; applying the values to the gauges
        /// happens in timer1_Tick.
        /// </summary>
        private void importData()
        {
            try
            {
                Hashtable htMain = (Hashtable)_hotWatchItems.Clone();
                foreach (string sKey in htMain.Keys)
                {
                    WatchlistItemContainer wic = (WatchlistItemContainer)htMain[sKey];
                    if (wic.DatabaseConnection != null)
                    {
                        try
                        {
                            // Entries with a negative group, position or signal source are
                            // skipped.
                            if (wic.Group >= 0 && wic.Position >= 0 && wic.SignalSource >= 0)
                            {
                                // A new data source is built, opened and closed for every entry on
                                // every poll. None is kept open between ticks.
                                eeDataSourceConfig mainConfig1 = new eeDataSourceConfig(Tools.ConnectionStringWizard(wic.DatabaseConnection.DatabaseServer, wic.DatabaseConnection.DatabaseInstance, wic.DatabaseConnection.Database, wic.DatabaseConnection.DatabaseUser, wic.DatabaseConnection.getPassword(), wic.DatabaseConnection.WindowsAuthentication));
                                eeDataSource eeconn1 = new eeDataSource(mainConfig1, mainConfig1);
                                eeconn1.open();
                                // ValueId must be a numeric string. Database entries are created
                                // in bbiAddDatabaseValue_ItemClick with the signal ID's ToString,
                                // which satisfies this.
                                DataTable dtPoolMargins = eeconn1.getPoolDataMargins(wic.Group, wic.Position, Convert.ToInt32(wic.ValueId), wic.SignalSource, Global.UtcDifference);
                                eeconn1.close();
                                // A result is used only when it has exactly two rows. In that case
                                // the value and time stamp are taken from the row at index 1.
                                if (dtPoolMargins != null && dtPoolMargins.Rows.Count == 2)
                                {
                                    // The result table is created lazily, on the first successful
                                    // read.
                                    if (_databaseItemValues == null)
                                    {
                                        _databaseItemValues = new Hashtable();
                                    }
                                    // An existing key is overwritten, so each entry keeps only its
                                    // latest read value.
                                    if (_databaseItemValues.ContainsKey(sKey))
                                    {
                                        _databaseItemValues[sKey] = new DatabaseRefreshValue(Convert.ToDecimal(dtPoolMargins.Rows[1]["HDP_SIGNAL_VALUE"]), Convert.ToDateTime(dtPoolMargins.Rows[1]["HDP_TIMESTAMP"]));
                                    }
                                    else
                                    {
                                        _databaseItemValues.Add(sKey, new DatabaseRefreshValue(Convert.ToDecimal(dtPoolMargins.Rows[1]["HDP_SIGNAL_VALUE"]), Convert.ToDateTime(dtPoolMargins.Rows[1]["HDP_TIMESTAMP"])));
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SysaTiaErrors.addError(new SysaTiaError("frmMasterDisplay", "importData", e.Message));
            }
        }
        /// <summary>
        /// Runs on the UI thread. It starts a thread timer with due time 0 and period Infinite,
        /// which fires RefreshTick exactly once and right away. It then applies the values stored
        /// by the previous import. The gauges therefore show data from the import started one tick
        /// earlier, because this tick's import is still running in the background.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Refresh over timer
            TimerCallback callback = RefreshTick;
            clsDummy dummy = new clsDummy();
            _refreshTimer = new System.Threading.Timer(callback, dummy, 0, Timeout.Infinite);
            // "save" DB values
            if (_databaseItemValues != null)
            {
                try
                {
                    foreach (string sKey in _databaseItemValues.Keys)
                    {
                        // Stored values whose key has since left _hotWatchItems are ignored.
                        if (_hotWatchItems.ContainsKey(sKey))
                        {
                            WatchlistItemContainer wic = (WatchlistItemContainer)_hotWatchItems[sKey];
                            wic.Value = ((DatabaseRefreshValue)_databaseItemValues[sKey]).Value;
                            wic.TimeStamp = ((DatabaseRefreshValue)_databaseItemValues[sKey]).TimeStamp;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Opens the data importer modally. If the user finished it, each chosen signal becomes a
        /// "DATABASE" entry that importData polls from then on. Only the first row of each imported
        /// table is read, for the signal ID, group, group index and signal source. Tables with no
        /// rows are skipped. One exception ends the loop, so any values after it are not added.
        /// </summary>
        private void bbiAddDatabaseValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDataImporter2 dataImporter2 = new frmDataImporter2(Global.MainForm, true);
            dataImporter2.ShowDialog();
            if(dataImporter2.Finished)
            {
                // Offiziell sollen kein anderen Daten als Messwerte importiert werden. Sollte der Benutzer doch andere Daten
                // auswaehlen, werden diese durch den Master Display einfach nicht angezeigt.
                try
                {
                    Hashtable htValues = dataImporter2.getAddedValues();
                    foreach (string sNum in htValues.Keys)
                    {
                        // Nun haben wir alle ausgwaehlten Elemente.
                        DataImporter2ImportedValueProperties itemProperties = (DataImporter2ImportedValueProperties)htValues[sNum];
                        DataTable dtSource = itemProperties.ImportData;
                        if (dtSource.Rows.Count > 0)
                        {
                            int iSignalType;
                            if (dtSource.Columns.Contains("HDP_SIGNAL_TYPE"))
                            {
                                iSignalType = Convert.ToInt32(dtSource.Rows[0]["HDP_SIGNAL_TYPE"].ToString());
                            }
                            else
                            {
                                iSignalType = 0;
                            }

                            int iSignalId = Convert.ToInt32(dtSource.Rows[0]["HDP_SIGNAL_ID"].ToString());
                            string sCaption = "";
                            int iDecimals = 2;
                            // Caption and decimal places come from the known-signal lookup for
                            // this signal ID.
                            Utils.getKnownSignalProperties(iSignalId, out sCaption, out iDecimals);
                            int iGroup = Convert.ToInt32(dtSource.Rows[0]["HDP_GROUP"]);
                            int iGroupIdx = Convert.ToInt32(dtSource.Rows[0]["HDP_GROUP_IDX"]);
                            int iSignalSource = Convert.ToInt32(dtSource.Rows[0]["HDP_SIGNAL_SOURCE"]);
                            HazelnutDatabaseConnectionPlus dbConn = new HazelnutDatabaseConnectionPlus(itemProperties.Server, itemProperties.Instance, itemProperties.User, itemProperties.Password, itemProperties.Database, itemProperties.WindowsAuthentication);
                            dbConn.setPassword(itemProperties.Password);
                            // The multiplier is fixed at 1, and the caption is passed both as the
                            // caption and as the value monitor ID.
                            addWatchListItem("DATABASE", iSignalId.ToString(), sCaption, 1, sCaption, iDecimals, dbConn, iGroup, iGroupIdx, iSignalSource);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // The importer is disposed after its values have been read, whether or not the user
            // finished it.
            dataImporter2.Dispose();
        }

        /// <summary>
        /// Only user changes are passed to propertiesChanged. While _internalMode is set,
        /// programmatic updates to the checkbox are not treated as edits.
        /// </summary>
        private void chkShowTimeStamp_CheckedChanged(object sender, EventArgs e)
        {
            if (!_internalMode)
            {
                propertiesChanged();
            }
        }

        /// <summary>
        /// Rebuilds the selected gauge as the type chosen in the control type combo, through the
        /// same addGauge_AnyItem path used to add a gauge. The value of the chosen ComboBoxPair is
        /// passed as the type string.
        /// </summary>
        private void bbiChangeGaugeType_ItemClick(object sender, ItemClickEventArgs e)
        {
            addGauge_AnyItem(bbiChangeGaugeType, new ItemClickEventArgs(bbiChangeGaugeType, null), ((ComboBoxPair) beiControlType.EditValue).Value.ToString());
        }

        /// <summary>
        /// Enables the change-type button only when a control is selected, its type differs from
        /// the combo choice and the workspace is unlocked. When locked, a differing choice leaves
        /// the button's state as it was. A null or non-ComboBoxPair EditValue throws inside the try
        /// block and disables the button.
        /// </summary>
        private void beiControlType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (_selected != null && _selected.Item.ControlType != ((ComboBoxPair)beiControlType.EditValue).Value.ToString())
                {
                    if (!_locked)
                    {
                        bbiChangeGaugeType.Enabled = true;
                    }
                }
                else
                {
                    bbiChangeGaugeType.Enabled = false;
                }
            }
            catch (Exception)
            {
                bbiChangeGaugeType.Enabled = false;
            }
        }

        private void bbiCopyControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds a separate container from the selected gauge's container, passing "0" as the
            // fourth constructor argument. The database connection is cloned, and group, position
            // and source are copied over. The item is cloned as well, so later edits to the
            // original do not change the clipboard copy.
            WatchlistItemContainer sourceContainer = new WatchlistItemContainer(_selected.Container.Serial, _selected.Container.ValueId, _selected.Container.CaptionId, "0", _selected.Container.Multiplier, _selected.Container.ValueMonitorId, _selected.Container.DecimalPlaces);
            sourceContainer.DatabaseConnection = _selected.Container.DatabaseConnection != null ? _selected.Container.DatabaseConnection.Clone() : null;
            sourceContainer.Group = _selected.Container.Group;
            sourceContainer.Position = _selected.Container.Position;
            sourceContainer.SignalSource = _selected.Container.SignalSource;
            Global.CopiedWatchlistItem = new WatchlistItemReference(sourceContainer, _selected.Item.Clone());
            // The copy is kept in Global.CopiedWatchlistItem, not on this form.
            // triggerPasteAvailability is then called to update the paste commands.
            triggerPasteAvailability();
        }

        /// <summary>
        /// Pastes the copied gauge. It goes at its copied position, or at the recorded mouse point
        /// when the command came from bbiPasteControl2. If a container already exists under the
        /// same key, the gauge is added to it. Otherwise a new container is created, and for device
        /// values a watcher is registered on the monitor.
        /// </summary>
        private void bbiPasteControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            WatchlistItemContainer sourceContainer = Global.CopiedWatchlistItem.Container;
            WatchlistItem item = Global.CopiedWatchlistItem.Item;
            int iX = item.X;
            int iY = item.Y;
            if (e.Item == bbiPasteControl2)
            {
                // _pastePoint is in screen coordinates and is converted to the panel's client
                // coordinates. Both X and Y come from the same conversion.
                Point p = pnlScrollArea.PointToClient(_pastePoint);
                iX = p.X;
                iY = pnlScrollArea.PointToClient(_pastePoint).Y;
            }
            // Example: serial "A1" and ValueId "5" give "A1_5". A database entry also appends the
            // connection's unique string, group, position and signal source, so the same signal
            // from different sources or connections gets different keys.
            string sFullKey = sourceContainer.Serial + "_" + sourceContainer.ValueId;
            if (sourceContainer.Serial == "DATABASE")
            {
                sFullKey = sFullKey + "_" + sourceContainer.DatabaseConnection.getUniqueString() + "_" + sourceContainer.Group + "_" + sourceContainer.Position + "_" + sourceContainer.SignalSource;
            }
            // Das gibt es schon.
            if (!_hotWatchItems.ContainsKey(sFullKey))
            {
                if (sourceContainer.Serial != "DATABASE")
                {
                    // A device value is pasted only when its serial's agent exists and its monitor
                    // is found. Otherwise nothing is added.
                    if (Global.MainForm.DisplayAgents.ContainsKey(sourceContainer.Serial))
                    {
                        HazelnutDisplayAgent hdaAgent = (HazelnutDisplayAgent)Global.MainForm.DisplayAgents[sourceContainer.Serial];
                        // Unlike the remove handler, the prefixed monitor name is tried first
                        // here, and the raw ValueId second.
                        HazelnutValueMonitor hvmItem = (HazelnutValueMonitor)hdaAgent.getSingleValue("PROCESS_DATA_A_" + sourceContainer.ValueId);
                        if (hvmItem == null)
                        {
                            hvmItem = (HazelnutValueMonitor)hdaAgent.getSingleValue(sourceContainer.ValueId);
                        }
                        if (hvmItem != null)
                        {
                            WatchlistItemContainer iItem = addWatchListItem(sourceContainer.Serial,
                                                                            sourceContainer.ValueId, sourceContainer.CaptionId, sourceContainer.Multiplier,
                                                                            sourceContainer.ValueMonitorId, sourceContainer.DecimalPlaces,
                                                                            sourceContainer.DatabaseConnection != null ? sourceContainer.DatabaseConnection.Clone() : null, sourceContainer.Group, sourceContainer.Position, sourceContainer.SignalSource);
                            addGaugeInternal(item.ControlType, iItem, null, Convert.ToDecimal(item.LowerLimit), Convert.ToDecimal(item.UpperLimit), item.Zoom,
                                             iX, iY, item.ShowTimeStamp, item.BackgroundColorARGB, item.AlphaCorrection, item.TextColorARGB);
                            refreshList();
                            // The new watcher is always created with Editable false and ToggleMode
                            // 0, whatever the copied source used.
                            hvmItem.addWatcher(new HazelnutValueMonitorControl(iItem, null,
                                null, iItem.Multiplier, false, iItem.DecimalPlaces, 0));
                        }
                    }
                }
                else
                {
                    // Database entries need no monitor, so they are added directly and importData
                    // polls them.
                    WatchlistItemContainer iItem = addWatchListItem(sourceContainer.Serial,
                                                                    sourceContainer.ValueId, sourceContainer.CaptionId, sourceContainer.Multiplier,
                                                                    sourceContainer.ValueMonitorId, sourceContainer.DecimalPlaces,
                                                                    sourceContainer.DatabaseConnection != null ? sourceContainer.DatabaseConnection.Clone() : null, sourceContainer.Group, sourceContainer.Position, sourceContainer.SignalSource);
                    addGaugeInternal(item.ControlType, iItem, null, Convert.ToDecimal(item.LowerLimit), Convert.ToDecimal(item.UpperLimit), item.Zoom,
                                     iX, iY, item.ShowTimeStamp, item.BackgroundColorARGB, item.AlphaCorrection, item.TextColorARGB);
                    refreshList();
                }
            }
            else
            {
                // The container already exists, so only a new gauge is added to it. No second
                // watcher is registered.
                WatchlistItemContainer iItem = (WatchlistItemContainer)_hotWatchItems[sFullKey];
                addGaugeInternal(item.ControlType, iItem, null, Convert.ToDecimal(item.LowerLimit), Convert.ToDecimal(item.UpperLimit), item.Zoom, iX, iY,
                                 item.ShowTimeStamp, item.BackgroundColorARGB, item.AlphaCorrection, item.TextColorARGB);
                refreshList();
            }
        }

        private void pnlScrollArea_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click anywhere on the panel opens the gauge context menu at the current
            // screen mouse position.
            if(e.Button==MouseButtons.Right)
            {
                pumGaugeContext.ShowPopup(MousePosition);
            }
        }

        private void bbiPasteControl2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards with its own item as e.Item, which makes the paste handler use _pastePoint.
            bbiPasteControl_ItemClick(sender,e);
        }

        private void pumGaugeContext_Popup(object sender, EventArgs e)
        {
            // Records where the mouse was when the menu opened. The paste-here command later
            // places the gauge at that screen point.
            _pastePoint = MousePosition;
        }

        /// <summary>
        /// Keyboard shortcuts, active only while the panel holds focus and the workspace is
        /// unlocked. Each one runs only when the matching ribbon command is enabled.
        /// </summary>
        private void frmMasterDisplay_KeyUp(object sender, KeyEventArgs e)
        {
            if(pnlScrollArea.ContainsFocus && !_locked)
            {
                if(e.Control && e.KeyCode==Keys.C)
                {
                    // Copy.
                    if (bbiCopyControl.Enabled)
                    {
                        bbiCopyControl_ItemClick(bbiCopyControl, new ItemClickEventArgs(bbiCopyControl, null));
                    }
                }
                else if(e.Control && e.KeyCode==Keys.V)
                {
                    // Paste
                    if (bbiPasteControl.Enabled)
                    {
                        // Ctrl+V pastes at the mouse when the pointer is inside the panel's client
                        // area. Otherwise it uses the position stored with the copied gauge.
                        Point p = pnlScrollArea.PointToClient(MousePosition);
                        if (pnlScrollArea.ClientRectangle.Contains(p))
                        {
                            _pastePoint = MousePosition;
                            bbiPasteControl2_ItemClick(bbiPasteControl2, new ItemClickEventArgs(bbiPasteControl2, null));
                        }
                        else
                        {
                            bbiPasteControl_ItemClick(bbiPasteControl, new ItemClickEventArgs(bbiPasteControl, null));
                        }
                    }
                }
                else if (e.Control && e.KeyCode == Keys.X)
                {
                    // Copy und Delete
                    if (bbiCopyControl.Enabled)
                    {
                        // Ctrl+X is a copy followed by a delete of the selected control.
                        bbiCopyControl_ItemClick(bbiCopyControl, new ItemClickEventArgs(bbiCopyControl, null));
                        bbiDeleteControl_ItemClick(bbiDeleteControl, new ItemClickEventArgs(bbiDeleteControl, null));
                    }
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // Delete
                    if (bbiDeleteControl.Enabled)
                    {
                        bbiDeleteControl_ItemClick(bbiDeleteControl, new ItemClickEventArgs(bbiDeleteControl, null));
                    }
                }
                else if(e.KeyCode==Keys.Down)
                {
                    // The arrow keys move the coordinate editors one step at a time. Values are
                    // kept between 1 and MaximumValue minus 1. Example: with a maximum of 1000,
                    // Down does nothing at 999 and Up does nothing at 1.
                    if (Convert.ToInt32(mceYCoordinate.EditValue) < mceYCoordinate.MaximumValue - 1)
                    {
                        mceYCoordinate.EditValue = Convert.ToInt32(mceYCoordinate.EditValue) + 1;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (Convert.ToInt32(mceYCoordinate.EditValue) > 1)
                    {
                        mceYCoordinate.EditValue = Convert.ToInt32(mceYCoordinate.EditValue) - 1;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (Convert.ToInt32(mceXCoordinate.EditValue) > 1)
                    {
                        mceXCoordinate.EditValue = Convert.ToInt32(mceXCoordinate.EditValue) - 1;
                    }
                }
                else if (e.KeyCode == Keys.Right)
                {
                    if (Convert.ToInt32(mceXCoordinate.EditValue) < mceXCoordinate.MaximumValue - 1)
                    {
                        mceXCoordinate.EditValue = Convert.ToInt32(mceXCoordinate.EditValue) + 1;
                    }
                }
                else if(e.Control && e.KeyCode==Keys.G)
                {
                    // Ctrl+G shows or hides the grid. The panel is invalidated so that its Paint
                    // handler redraws it.
                    _gridMode = !_gridMode;
                    pnlScrollArea.Invalidate();
                }
                else if (e.Control && e.KeyCode == Keys.Add)
                {
                    // Ctrl+Plus steps the grid size through 5, 10, 25 and 50, one step per press.
                    // At 50, or at any other value, the size stays unchanged.
                    if(_gridSize==5)
                    {
                        _gridSize = 10;
                    }
                    else if (_gridSize == 10)
                    {
                        _gridSize = 25;
                    }
                    else if (_gridSize == 25)
                    {
                        _gridSize = 50;
                    }
                    pnlScrollArea.Invalidate();

                }
                else if (e.Control && e.KeyCode == Keys.Subtract)
                {
                    // Ctrl+Minus steps the grid size back down through the same sizes and stops at
                    // 5.
                    if (_gridSize == 10)
                    {
                        _gridSize = 5;
                    }
                    else if (_gridSize == 25)
                    {
                        _gridSize = 10;
                    }
                    else if (_gridSize == 50)
                    {
                        _gridSize = 25;
                    }
                    pnlScrollArea.Invalidate();
                }
            }
        }

        /// <summary>
        /// Like the time stamp checkbox, a colour change reaches propertiesChanged only when it was
        /// not made while _internalMode was set.
        /// </summary>
        private void clrBackgroundColor_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internalMode)
            {
                propertiesChanged();
            }
        }
        
        #endregion
    }
}
