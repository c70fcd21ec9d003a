/*
 * Event handlers and helpers for a chart form's ribbon, tabs and grids: they switch comment
 * commands on or off, add comments and pick the comment database, set thresholds for all series,
 * step through view history, jump from comments or raw data to a chart time, and test whether a
 * signal or comment belongs in the current time window. Most state is shared through form fields:
 * _dataSets maps data-set IDs to BasicDataChartSet objects, _visibleSeriesIDs holds the visible
 * IDs, and _minDate/_maxDate bound the shown window. Jumps call saveHistory before moving, so the
 * history buttons can return. The series popup sets _internal while it fills its editors, so their
 * change handlers ignore those writes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraCharts;

using HazelnutLib2;
using System.Security.Principal;

namespace DorveVio
{    
    public partial class frmChart3 : RibbonForm
    {
        /// <summary>
        /// Read-only access to the current window bounds, the same values the visibility checks
        /// below compare against.
        /// </summary>
        public DateTime MinDate { get { return _minDate; } }
        public DateTime MaxDate { get { return _maxDate; } }

        /// <summary>
        /// Only changes button state while the comments tab is shown and the grid has data; on
        /// other tabs, xtraTabControl1_SelectedPageChanged sets these buttons.
        /// </summary>
        private void grvComments_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtpComments && gctComments.DataSource != null)
            {
                // A negative handle means no data row is focused, for example when the grid is
                // empty or a group row is focused.
                if (grvComments.FocusedRowHandle >= 0) // RowCount != 0                            
                {
                    bbiEditComment.Enabled = true;
                    bbiRemoveComment.Enabled = true;
                    tmiEditCommentInTable.Enabled = true;
                    tmiDeleteCommentFromTable.Enabled = true;
                    bbiSendCommentAsEmail.Enabled = true;
                }
                else
                {
                    bbiEditComment.Enabled = false;
                    bbiRemoveComment.Enabled = false;
                    tmiEditCommentInTable.Enabled = false;
                    tmiDeleteCommentFromTable.Enabled = false;
                    bbiSendCommentAsEmail.Enabled = false;
                }
            }
        }

        private void refreshErrorTable()
        {
            // No update is made while the log tab itself is selected.
            if (xtraTabControl1.SelectedTabPage == xtpLog)
                return;
            // The grid may only be touched from its UI thread; if this runs on another thread, the
            // data source is left as it is and an error message is reported.
            if (gcLog.InvokeRequired)
            {
                reportError("refreshCommentTable() would have required invoke");
            }
            else
            {
                gcLog.DataSource = (object)_errorTable;
            }
        }        

        /// <summary>
        /// Runs whenever the log view gets a new data source, so captions, widths and read-only
        /// flags are applied again to the columns of each bound table.
        /// </summary>
        private void gvErrors_DataSourceChanged(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            foreach (GridColumn column in view.Columns)
            {
                if (column.FieldName == "ERR_TIMESTAMP")
                {
                    column.Caption = Utils.getLocalizedString("TIMESTAMP");
                    column.OptionsColumn.AllowEdit = false;
                    // Shows date and time in the user's culture, for example under en-US "dddd,
                    // MMMM d, yyyy h:mm:ss tt".
                    column.DisplayFormat.FormatString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern + " " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    column.Width = 250;
                }
                else if (column.FieldName == "ERR_TEXT")
                {
                    column.Caption = Utils.getLocalizedString("TEXT");
                    column.OptionsColumn.AllowEdit = false;
                    column.Width = 250;
                }
                else if (column.FieldName == "ERR_ID")
                {
                    column.Caption = Utils.getLocalizedString("ID");
                    column.OptionsColumn.AllowEdit = false;
                    // The ID column stays in the data but is hidden from the user.
                    column.Visible = false;
                }
            }
        }

        private void rpgSeries_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
        {
            // Opens the "set all series" popup at the mouse pointer, not at the caption button.
            this.pumSetAllSeries.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// Fills the popup's two editors from the visible series before it opens. An editor shows a
        /// common value when the series agree, or an added "DIVERSE" entry (value "-1") when they
        /// differ. _internal is held true throughout so the EditValue writes below don't push
        /// values back into every data set.
        /// </summary>
        private void pumSetAllSeries_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _internal = true;
            // -1 stands for "no set seen yet", so the first set never counts as a difference.
            int avgThrLastVal = -1;
            bool avgThrDifferent = false;
            bool avgThrToggleSet = false;
            bool avgThrToggleLastVal = false;
            //watch out: this code used the series IDs, while now we have the dataset IDs in the hashset
            foreach (string sID in _visibleSeriesIDs.Keys)
                if (!sID.EndsWith("_HI") && !sID.EndsWith("_LO"))
                    if (_dataSets.ContainsKey(sID))
                    {
                        BasicDataChartSet cs = (BasicDataChartSet)_dataSets[sID];
                        // Differs only once an earlier set was seen. For thresholds 3 then 7: the
                        // first set gives last = 3, and the second gives 7 != 3, so the sets are
                        // marked different and last becomes 7.
                        if ((avgThrLastVal != -1) && (cs.AverageThreshold != avgThrLastVal))
                            avgThrDifferent = true;
                        // avgThrLastVal keeps the largest threshold seen, so in the uniform case
                        // it equals the common value.
                        if (cs.AverageThreshold > avgThrLastVal)
                            avgThrLastVal = cs.AverageThreshold;
                        // avgThrToggleSet turns true at the first set showing its min/max range.
                        // avgThrToggleLastVal turns true, meaning mixed, when a set without the
                        // range comes after such a set.
                        if (cs.ShowMinMaxRange)
                        {
                            if (!avgThrToggleSet)
                                avgThrToggleSet = cs.ShowMinMaxRange;
                        }
                        else if ((avgThrToggleSet) && (!avgThrToggleLastVal))
                            avgThrToggleLastVal = true;
                    }
            if (!avgThrDifferent)
            {
                // Uniform thresholds: select the item whose value equals the common threshold,
                // skipping the "-1" entry.
                for (int i = 0; i < riceSetAverageThresholds.Items.Count; i++)
                {
                    ComboBoxPair currentItem = (ComboBoxPair)riceSetAverageThresholds.Items[i];
                    if ((currentItem.Value != null) && (currentItem.Value.ToString() != "-1")) //No "Diverse" selected
                        if (Convert.ToInt32(currentItem.Value) == avgThrLastVal)
                        {
                            beiSetAverageThresholds.EditValue = currentItem;
                            break;
                        }
                }
                // With no mix left, a "DIVERSE" entry from an earlier opening is removed again. It
                // is always the last item, because that is where it gets appended.
                if (riceSetAverageThresholds.Items.Count > 0)
                {
                    ComboBoxPair cpLast = (ComboBoxPair)riceSetAverageThresholds.Items[riceSetAverageThresholds.Items.Count - 1];
                    if ((cpLast.Value != null) && (cpLast.Value.ToString() == "-1"))
                        riceSetAverageThresholds.Items.Remove(cpLast);
                }
            }
            else if (riceSetAverageThresholds.Items.Count > 0)
            {
                // Mixed thresholds: append "DIVERSE" and select it, unless it is already the last
                // item.
                ComboBoxPair cpLast = (ComboBoxPair)riceSetAverageThresholds.Items[riceSetAverageThresholds.Items.Count - 1];
                if (cpLast.Value.ToString() != "-1")
                {
                    ComboBoxPair cp = new ComboBoxPair(Utils.getLocalizedString("DIVERSE"), "-1");
                    riceSetAverageThresholds.Items.Add(cp);
                    beiSetAverageThresholds.EditValue = cp;
                }
            }

            // Same handling for the min/max range toggle; the matching item is the one whose
            // boolean value equals avgThrToggleSet.
            if (!avgThrToggleLastVal)
            {
                for (int i = 0; i < riceToggleAverageThresholds.Items.Count; i++)
                {
                    ComboBoxPair currentItem = (ComboBoxPair)riceToggleAverageThresholds.Items[i];
                    if ((currentItem.Value != null) && (currentItem.Value.ToString() != "-1")) //No "Diverse" selected
                        if (Convert.ToBoolean(currentItem.Value) == avgThrToggleSet)
                        {
                            beiToggleAverageThresholds.EditValue = currentItem;
                            break;
                        }
                }
                if (riceToggleAverageThresholds.Items.Count > 0)
                {
                    ComboBoxPair cpLast = (ComboBoxPair)riceToggleAverageThresholds.Items[riceToggleAverageThresholds.Items.Count - 1];
                    if ((cpLast.Value != null) && (cpLast.Value.ToString() == "-1"))
                        riceToggleAverageThresholds.Items.Remove(cpLast);
                }
            }
            else if (riceToggleAverageThresholds.Items.Count > 0)
            {
                ComboBoxPair cpLast = (ComboBoxPair)riceToggleAverageThresholds.Items[riceToggleAverageThresholds.Items.Count - 1];
                if (cpLast.Value.ToString() != "-1")
                {
                    ComboBoxPair cp = new ComboBoxPair(Utils.getLocalizedString("DIVERSE"), "-1");
                    riceToggleAverageThresholds.Items.Add(cp);
                    beiToggleAverageThresholds.EditValue = cp;
                }
            }
            // From here on, edits in the popup come from the user and are applied by the
            // EditValueChanged handlers.
            _internal = false;
        }

        private void riceSetAverageThresholds_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void riceToggleAverageThresholds_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the chosen threshold to every data set in _dataSets, including ones the popup
        /// did not inspect, and then refreshes the navigation.
        /// </summary>
        private void beiSetAverageThresholds_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the programmatic writes made in pumSetAllSeries_BeforePopup.
            if (!_internal)
            {
                int val = Convert.ToInt32(((ComboBoxPair)beiSetAverageThresholds.EditValue).Value);

                //watch out: this code used the series IDs, while now we have the dataset IDs in the hashset
                foreach (string sID in _dataSets.Keys)
                {
                    BasicDataChartSet cs = (BasicDataChartSet)_dataSets[sID];
                    cs.AverageThreshold = val;
                }
                updateNavigation();
            }
        }

        /// <summary>
        /// Sets the min/max range flag on every data set, closes the popup if it is still open, and
        /// refreshes the navigation.
        /// </summary>
        private void beiToggleAverageThresholds_EditValueChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                bool val = Convert.ToBoolean(((ComboBoxPair)beiToggleAverageThresholds.EditValue).Value);

                //watch out: this code used the series IDs, while now we have the dataset IDs in the hashset
                foreach (string sID in _dataSets.Keys)
                {
                    BasicDataChartSet cs = (BasicDataChartSet)_dataSets[sID];
                    cs.ShowMinMaxRange = val;
                }
                if (pumSetAllSeries.Opened)
                    pumSetAllSeries.HidePopup();
                updateNavigation();
            }
        }

        /// <summary>
        /// Adds a comment at the chart cursor's time. Nothing happens without a cursor line or a
        /// comment database.
        /// </summary>
        private void bbiAddComment_ItemClick(object sender, ItemClickEventArgs e)
        {
            if ((cursorLine == null) || (_commentDatabase == null))
                return;

            //HACK: if we have not set any comment DB yet previously, we are assuming the first one is as good as any other
            if (_commentDatabase.Database == "") //there are cases (like off-line consumption) that we *have* a comment DB but NOT a valid database name (because we are off-line)
            {
                if ((_dataSets != null) && (_dataSets.Count > 0))
                    foreach (string key in _dataSets.Keys)
                    {
                        BasicDataChartSet cs = (BasicDataChartSet)_dataSets[key];
                        HazelnutDatabaseConnectionPlus db = new HazelnutDatabaseConnectionPlus(cs.Server, cs.Instance, cs.User, "", cs.Database, cs.WindowsAuthentication);
                        db.setPassword(cs.Password);
                        _commentDatabase = db;
                        break;
                    }
            }
            bool reconfigureSignalZone = false;
            long id = -1;
            DateTime min_d = _minDate;
            DateTime max_d = _maxDate;
            // The new comment's default time is the cursor position on the axis.
            DateTime t = Convert.ToDateTime(cursorLine.AxisValue);
            string title = "";

            string txt = "";
            int col = Color.Black.ToArgb();
            string category = "";
            string severity = "";
            // Only the part after the last backslash is kept: "DOMAIN\alice" becomes "alice". A
            // name without a backslash gives LastIndexOf -1 and index 0, so it is kept whole.
            string user = WindowsIdentity.GetCurrent().Name.Substring(WindowsIdentity.GetCurrent().Name.LastIndexOf('\\') + 1); //notice that we ignore the NT Domain

            // An id of -1 and empty fields open the dialog for a new comment, limited to the
            // current window bounds.
            frmAddEditComment frm = new frmAddEditComment(id, min_d, max_d, t, title, txt, col, category, severity, user, _commentDatabase, false);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            // Only a saved dialog writes to the database: a data source is opened on the comment
            // database's connection string, the comment is added with the current time mode, and
            // the source is closed again.
            if (frm.Saved)
            {
                reconfigureSignalZone = true;
                eeDataSourceConfig cfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(_commentDatabase.DatabaseServer, _commentDatabase.DatabaseInstance, _commentDatabase.Database, _commentDatabase.DatabaseUser, _commentDatabase.getPassword(), _commentDatabase.WindowsAuthentication));
                eeDataSource ds = new eeDataSource(cfg, cfg);
                ds.open();
                ds.ShowInvalidData = _showInvalidData;
                ds.addComment(frm.NewCommentDate, frm.NewCommentTitle, frm.NewCommentText, frm.NewCommentColor, getSelectedTimeMode(), "x", frm.NewCategory, frm.NewSeverity, frm.NewUser);
                ds.close();
                updateCommentsTable();                    
            }
            // Set only on save, so the table refresh and the forced timer tick, which redraws the
            // chart, run only after a new comment exists.
            if (reconfigureSignalZone)
            {
                refreshCommentTable();
                doTimerTick(true);
            }
            frm.Dispose();
        }

        private void grvComments_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Jumps from a comment row's button to the comment's time on the chart, switching time
        /// mode first if the comment was stored under a different one.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if ((sender != null) && (sender.GetType() == typeof(ButtonEdit)))
            {
                // The button editor sits over the clicked cell, so its location finds the row it
                // belongs to.
                GridHitInfo hitInfo = grvComments.CalcHitInfo(((ButtonEdit)sender).Location);
                if (hitInfo.RowHandle >= 0)
                {
                    // The current view is saved first, so the history back button can return to
                    // it.
                    saveHistory();

                    DataRowView cmt = (DataRowView)grvComments.GetRow(hitInfo.RowHandle);
                    int timeModeB = getSelectedTimeMode();
                    int timeModeA = timeModeB;
                    // The row's mode is used only when it is a non-null Int32 that differs from
                    // the current mode; otherwise the current mode stays.
                    if ((cmt.Row["CMT_TIMER_MODE"] != System.DBNull.Value) && (cmt.Row["CMT_TIMER_MODE"].GetType() == typeof(Int32)) && (Convert.ToInt32(cmt.Row["CMT_TIMER_MODE"]) != timeModeA))
                    {
                        timeModeA = Convert.ToInt32(cmt.Row["CMT_TIMER_MODE"]);
                    }

                    // Year 1700 is the marker for "no usable timestamp". Rows with DBNull or a
                    // non-DateTime value keep it and fail the check below, so no jump happens.
                    DateTime t = new DateTime(1700, 1, 1);
                    if ((cmt.Row["CMT_TIMESTAMP"] != System.DBNull.Value) && (cmt.Row["CMT_TIMESTAMP"].GetType() == typeof(DateTime)))
                    {
                        t = Convert.ToDateTime(cmt.Row["CMT_TIMESTAMP"]);
                    }
                    if (t.Year > 1700)
                    {
                        if (timeModeA != timeModeB)
                        {
                            setTimeMode(timeModeA);
                        }
                        jumpToTargetDateInternal(t, false);
                        xtraTabControl1.SelectedTabPage = xtpChart;
                    }
                }
            }
        }

        /// <summary>
        /// When not yet browsing (position -1), the current view is saved first so it can be
        /// returned to. The position then steps back one entry, or from 0 or -1 goes to Count - 2,
        /// the entry before the newest. With 4 entries and position -1, it becomes 2.
        /// </summary>
        private void bbiHistoryBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            if ((_historyPosition == -1) && (_history.Count > 0))
                saveHistory();

            if (_historyPosition > 0)
                _historyPosition--;
            else
                _historyPosition = _history.Count - 2;

            restoreHistory();
            toggleHistoryButtons();
        }

        /// <summary>
        /// Steps forward only while below the last index; at the end the position stays, and that
        /// entry is restored again.
        /// </summary>
        private void bbiHistoryForward_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_historyPosition < (_history.Count - 1))
                _historyPosition++;

            restoreHistory();
            toggleHistoryButtons();
        }

        /// <summary>
        /// Sets the comment command buttons for the newly selected tab. On the chart tab, a present
        /// cursor line hands the work to updateCommentCursor.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if ((cursorLine != null) && (xtraTabControl1.SelectedTabPage == xtpChart))
                updateCommentCursor(null, null, false, true);
            else if (xtraTabControl1.SelectedTabPage == xtpChart)
            {
                bbiAddComment.Enabled = false;
                bbiEditComment.Enabled = false;
                bbiRemoveComment.Enabled = false;
                bbiSendCommentAsEmail.Enabled = false;
            }
            else if (xtraTabControl1.SelectedTabPage == xtpComments)
            {
                bbiAddComment.Enabled = false;
                if (gctComments.DataSource != null)
                {
                    if (grvComments.FocusedRowHandle >= 0) // RowCount != 0                            
                    {
                        bbiEditComment.Enabled = true;
                        bbiRemoveComment.Enabled = true;
                        tmiEditCommentInTable.Enabled = true;
                        tmiDeleteCommentFromTable.Enabled = true;
                        bbiSendCommentAsEmail.Enabled = true;
                    }
                    else
                    {
                        bbiEditComment.Enabled = false;
                        bbiRemoveComment.Enabled = false;
                        tmiEditCommentInTable.Enabled = false;
                        tmiDeleteCommentFromTable.Enabled = false;
                        bbiSendCommentAsEmail.Enabled = false;
                    }
                }
                else
                {
                    bbiEditComment.Enabled = false;
                    bbiRemoveComment.Enabled = false;
                    tmiEditCommentInTable.Enabled = false;
                    tmiDeleteCommentFromTable.Enabled = false;
                    bbiSendCommentAsEmail.Enabled = false;
                }
            }
            else
            {
                bbiAddComment.Enabled = false;
                bbiEditComment.Enabled = false;
                bbiRemoveComment.Enabled = false;
                tmiEditCommentInTable.Enabled = false;
                tmiDeleteCommentFromTable.Enabled = false;
                bbiSendCommentAsEmail.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the jump dialog pre-filled with the focused raw-data row's timestamp; if saved, it
        /// saves history, switches time mode if needed, records the date in _lastJumpDate and shows
        /// the chart at that date.
        /// </summary>
        private void tmiJumpToChart_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                System.Data.DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                DateTime t = Convert.ToDateTime(dr["HDP_TIMESTAMP"]);
                frmJumpToDateTime frm = new frmJumpToDateTime(_minDate, _maxDate, t, getSelectedTimeMode());
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                if (frm.Saved)
                {
                    saveHistory();
                    toggleHistoryButtons();
                    if (getSelectedTimeMode() != frm.NewTimeMode)
                    {
                        setTimeMode(frm.NewTimeMode);
                    }
                    t = frm.TargetDate;
                    _lastJumpDate = t;
                    jumpToTargetDateInternal(t, false);
                    xtraTabControl1.SelectedTabPage = xtpChart;
                }
                frm.Dispose();
            }
        }        

        /// <summary>
        /// Keeps the raw-data context menu closed when no data row is focused, so its items always
        /// have a row to work on.
        /// </summary>
        private void cmsRawDataMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0)
                e.Cancel = true;
        }

        private void pumCommentDatabase_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        { 
        }

        /// <summary>
        /// Rebuilds the comment-database menu on each click, with one check item per distinct
        /// connection among the data sets, and shows it at the mouse pointer. No menu appears when
        /// there are no data sets.
        /// </summary>
        private void rpgComments_CaptionButtonClick(object sender, RibbonPageGroupEventArgs e)
        {
            {
                pumCommentDatabase.ItemLinks.Clear();
                if ((_dataSets != null) && (_dataSets.Count > 0))
                {
                    BarCheckItem _comDBbci;
                    BasicDataChartSet cs;
                    Hashtable addedDBs = new Hashtable();
                    HazelnutDatabaseConnectionPlus commentDB = null;
                    string key = "";
                    bool isCurrentComm = false;
                    foreach (string DataSetID in _dataSets.Keys)
                    {
                        isCurrentComm = false;
                        cs = (BasicDataChartSet)_dataSets[DataSetID];
                        // Sets sharing server, instance, database, user and authentication mode
                        // share one key, so a database used by several sets is listed once.
                        key = cs.Server + "_" + cs.Instance + "_" + cs.Database + "_" + cs.User + "_" + cs.WindowsAuthentication;
                        if (!addedDBs.ContainsKey(key))
                        {
                            //We used to compare just with the server name...                            
                            if ((_commentDatabase != null) && (_commentDatabase.DatabaseServer == cs.Server) && (_commentDatabase.DatabaseInstance == cs.Instance) && (_commentDatabase.Database == cs.Database) && (_commentDatabase.WindowsAuthentication == cs.WindowsAuthentication) && (_commentDatabase.DatabaseUser == cs.User))
                                isCurrentComm = true;
                            _comDBbci = new BarCheckItem(pumCommentDatabase.Manager, isCurrentComm);
                            // Tag can be anything, we could successfully test with a string
                            commentDB = new HazelnutDatabaseConnectionPlus(cs.Server, cs.Instance, cs.User, cs.Password, cs.Database, cs.WindowsAuthentication);
                            commentDB.setPassword(cs.Password);
                            // Each item carries its own connection object in Tag, ready to become
                            // the comment database when chosen.
                            _comDBbci.Tag = commentDB;
                            // HostName is not supported yet                        
                            _comDBbci.Caption = cs.Database + " " + Utils.getLocalizedString("AT") + " " + cs.Server;
                            _comDBbci.ItemClick += new ItemClickEventHandler(bciCommentDatabase_ItemClick);
                            if (cs.Instance != "")
                                _comDBbci.Caption = _comDBbci.Caption + @"\" + cs.Instance;

                            addedDBs.Add(key, key);
                            this.pumCommentDatabase.ItemLinks.Add(_comDBbci);
                        }
                    }
                    this.pumCommentDatabase.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// A changed comment filter runs a timer tick, so the chart is redrawn with the filtered
        /// comments.
        /// </summary>
        private void grvComments_ColumnFilterChanged(object sender, EventArgs e)
        {
            TimerTick(null);
        }

        // Tests if a signal needs to be plotted
        /// <param name="checkMode"> 0: Strict ID match, 1: Fuzzy DataSet ID match, 2: Date Only </param>
        public bool checkSignalVisibility(DateTime dateTime, string id, int checkMode)
        {
            // Every mode returns false while _visibleSeriesIDs is null, including the date-only
            // mode.
            if (_visibleSeriesIDs != null)
            {
                // Mode 1 matches on the last four underscore-separated segments of the IDs, and
                // only when both IDs have at least eight segments. For example, "a_b_c_d_e_f_g_h"
                // matches a visible "p_q_r_s_e_f_g_h", because both end in e, f, g, h.
                if (checkMode == 1)
                {
                    //We do a fuzzy match
                    bool aSignalMatch = false;
                    string[] segments, visibleSegs; //We could also cache these, but the impact is probably negligible
                    foreach (string visibleID in _visibleSeriesIDs.Keys)
                    {
                        //We do not Check the mins and Max unless we are forced (since with hash we are forced, we can actually test faster)
                        if (!visibleID.EndsWith("_HI") && !visibleID.EndsWith("_LO"))
                        {
                            //We now do a deeper check                                                                
                            segments = id.Split(Convert.ToChar("_"));
                            visibleSegs = visibleID.Split(Convert.ToChar("_"));
                            if ((segments.Length >= 8) && (visibleSegs.Length >= 8))
                            {
                                if ((segments[segments.Length - 1] == visibleSegs[visibleSegs.Length - 1]) && //BaseType
                                    (segments[segments.Length - 2] == visibleSegs[visibleSegs.Length - 2]) && //Unit
                                    (segments[segments.Length - 3] == visibleSegs[visibleSegs.Length - 3]) && //GasType
                                    (segments[segments.Length - 4] == visibleSegs[visibleSegs.Length - 4]))   //SeriesType
                                {
                                    aSignalMatch = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (aSignalMatch)
                    {
                        // A default DateTime (year 1) means the caller gave no time, so a signal
                        // match alone is enough.
                        if (dateTime.Year > 1)
                        {
                            //watch out: here, we actually use the *real* time boundaries, since we are intereted in Signal matching
                            //only (not in anything else). We could extend this to account for the CommentPadding as well...
                            if ((dateTime >= _minDate) && (dateTime <= _maxDate))
                                return true;
                            return false;
                        }
                        return true;
                    }
                    return false;
                }
                else if (checkMode == 2)
                {
                    //We only care about dates
                    if ((dateTime >= _minDate) && (dateTime <= _maxDate))
                        return true;
                    return false;
                }
                else
                {
                    // Modes 0 and any other value need an exact key or an ID starting with
                    // "[ANY]", and the time must lie within the window, both ends included.
                    if ((_visibleSeriesIDs.ContainsKey(id)) || (id.StartsWith("[ANY]"))) //Comments may have ANY to indicate they match anything
                    {
                        if ((dateTime >= _minDate) && (dateTime <= _maxDate))
                            return true;
                        return false;
                    }
                    return false;
                }                
            }
            return false;            
        }

        // Tests if a signal is *possibly* visible
        // This version checks only the prefix. It makes possible to hid a signal even when only the baseType has been specified
        public bool checkPossibleSignalVisibility(DateTime dateTime, string id)
        {
            if (_visibleSeriesIDs != null)
            {                
                if ((dateTime >= _minDate) && (dateTime <= _maxDate))
                {
                    foreach (string key in _visibleSeriesIDs.Keys)
                        if (key.StartsWith(id))
                            return true;                        
                    return false;
                }
                return false;
            }
            return false;
        }

        public bool checkDatabaseVisibility(DateTime dateTime, string db) 
        {
            return false;
        }

        /// <summary>
        /// Reuses the ribbon handlers, so the table's context menu and the ribbon act the same way.
        /// </summary>
        private void tmiEditCommentInTable_Click(object sender, EventArgs e)
        {
            bbiEditComment_ItemClick(sender, new ItemClickEventArgs(bbiEditComment, null));
        }

        private void tmiDeleteCommentFromTable_Click(object sender, EventArgs e)
        {
            bbiRemoveComment_ItemClick(sender, new ItemClickEventArgs(bbiEditComment, null));
        }

        private void trlAvailableData_SelectionChanged(object sender, EventArgs e)
        {
            // Handles a selection change as a focus change, passing the focused node as both the
            // new and the old node.
            trlAvailableData_FocusedNodeChanged(sender, new FocusedNodeChangedEventArgs(trlAvailableData.FocusedNode, trlAvailableData.FocusedNode));
        }

        private void trlAvailableData_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A left click on empty tree space clears the selection; a right click anywhere opens
            // the series actions popup at the pointer.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                TreeListHitInfo info = trlAvailableData.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (info.Node == null)
                {
                    trlAvailableData.Selection.Clear();                    
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                pumSeriesActions.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Toggles whether invalid data is shown, swaps the button between its two icons, and
        /// forces a timer tick to redraw the chart.
        /// </summary>
        private void bbiShowInvalidData_ItemClick(object sender, ItemClickEventArgs e)
        {
            _showInvalidData = !_showInvalidData;
            if (_showInvalidData)
            {
                bbiShowInvalidData.ImageIndex = 21;
                bbiShowInvalidData.LargeImageIndex = 21;
            }
            else
            {
                bbiShowInvalidData.ImageIndex = 20;
                bbiShowInvalidData.LargeImageIndex = 20;
            }
            doTimerTick(true);
        }

        private void reportError(string error)
        {
            if (!ribbonStatusBar.InvokeRequired)
                return;
            // Invoke runs the ReportError delegate on the thread that owns the form and blocks
            // until it returns.
            Invoke(this.ReportError, error);
        }

        /// <summary>
        /// Toggles comment values on the chart and sets _handleCommentValueToggle, so plotting
        /// rechecks them even when no new data arrived.
        /// </summary>
        private void bbiShowCommentValues_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowCommentValues = !ShowCommentValues;
            //We need a flag to alert the plotting functions that they have to check these values
            //even if there are no new data
            _handleCommentValueToggle = true;
            // The wait form is kept in a field rather than a local, so code outside this method
            // can reach it. ShowDialog blocks until the form is closed, and the form is disposed
            // after that.
            _waitForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("REFRESHING_DISPLAY"));
            _waitForm.StartPosition = FormStartPosition.CenterParent;
            TimerTick(null);// this should delete the old signals from memory
            _waitForm.ShowDialog(Global.MainForm);
            _waitForm.Dispose();
        }

        private void sbtResetChartControl_Click(object sender, EventArgs e)
        {
            resetExceptionState(chartControl1);
        }

        /// <summary>
        /// Exports the log grid to an .xls file the user picks; any failure, including from the
        /// dialog or the export, is shown in an error box instead of being thrown.
        /// </summary>
        private void dmiExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.SupportMultiDottedExtensions = true;
                dlg.InitialDirectory = Global.LastPath + "\\";
                dlg.AddExtension = true;
                dlg.FileName = "log.xls";
                dlg.Filter = "xls " + Utils.getLocalizedString("FILES") + " (*.xls)|*.xls";
                System.Windows.Forms.DialogResult result = dlg.ShowDialog(Global.MainForm);
                if (result == DialogResult.OK)
                {
                    gcLog.ExportToXls(dlg.FileName);
                    // The chosen folder is remembered as the starting directory for the next file
                    // dialog.
                    Global.LastPath = pririVan.Misc.extractFilePath(dlg.FileName);
                }
                dlg.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Global.getApplicationTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the export item to the log grid's popup menu; the scan first makes sure the same
        /// menu never gets the item twice.
        /// </summary>
        private void gvLog_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            bool mustAdd = false;
            if (e.Menu == null)
                return;
            foreach (DevExpress.Utils.Menu.DXMenuItem item in e.Menu.Items)
            {
                if (item == dmiExportExcel)
                {
                    mustAdd = true;
                }
            }
            if (!mustAdd)
            {
                e.Menu.Items.Add(dmiExportExcel);
            }
        }
    }
}
