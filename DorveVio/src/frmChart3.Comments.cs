/*
 * Manages time-stamped comments on the chart, plus a jump from the chart into the raw data grid.
 * When the Comments context menu opens, the code looks for comments at or near the chart time
 * under the mouse. It then sets up the Add, Edit and Delete items and tags them with a DateTime or
 * a FocusedCommentInfo. The click handlers, the ribbon buttons and a grid double-click find the
 * matching row in _commentTable by timestamp, and by CMT_ID where needed. They may show
 * frmAddEditComment, then write through an eeDataSource opened for that comment's database. Every
 * change is followed by updateCommentsTable, refreshCommentTable and a timer tick. The file also
 * builds the comment and error table layouts and adds missing columns to older comment tables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using System.Globalization;
using pririVan;
using HazelnutLib2;
using System.Security.Principal;

namespace DorveVio
{
    public partial class frmChart3 : RibbonForm
    {
        /// <summary>
        /// Scrolls the raw data grid to the first row whose HDP_TIMESTAMP is at or after the chart
        /// argument under the mouse-over tooltip, then shows the raw data tab. Nothing happens when
        /// the grid is not bound to a non-empty DataTable, or when no row lies at or after that
        /// time.
        /// </summary>
        private void tmiJumpToDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The type test is an exact comparison, so a class derived from DataTable does not
            // pass and the handler does nothing.
            if (gctRawData.DataSource != null && gctRawData.DataSource.GetType() == typeof(DataTable)
                && ((DataTable)gctRawData.DataSource).Rows.Count > 0)
            {//Jump to the data in the table
                DataTable dt = (DataTable)gctRawData.DataSource;
                GridView gvw = (GridView)gctRawData.DefaultView;
                // Every column's sort is cleared first so that HDP_TIMESTAMP becomes the only sort
                // key; a sort left on another column would otherwise still apply alongside it.
                foreach (GridColumn gcl in gvw.Columns)
                {
                    gcl.SortOrder = DevExpress.Data.ColumnSortOrder.None;
                }
                gvw.Columns["HDP_TIMESTAMP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                // The filter compares against the mouse-over argument as an invariant-culture
                // date literal. The first returned row is taken as the jump target.
                DataRow[] drs = dt.Select("HDP_TIMESTAMP>=#" + _mouseOverTooltipArgument.ToString(System.Globalization.CultureInfo.InvariantCulture) + "#");
                if (drs.Length > 0)
                {
                    // IndexOf gives the row's position in the DataTable, and GetRowHandle converts
                    // that data source position before it is used to set the grid's top row.
                    gvw.TopRowIndex = gvw.GetRowHandle(dt.Rows.IndexOf(drs[0]));
                    // The tab is switched only after a target row was found, so an empty filter
                    // result leaves the current tab showing.
                    xtraTabControl1.SelectedTabPage = xtpRawData;
                }
            }
        }

        /// <summary>
        /// Opens the dialog for a new comment at the time stored in the clicked item's Tag, which
        /// tmiComments_DropDownOpening sets to the chart argument under the mouse. Only when the
        /// dialog reports Saved is the comment written to the database described by
        /// _commentDatabase and the comment table, grid and chart updated; cancelling leaves
        /// everything unchanged.
        /// </summary>
        void tmiAddComment_Click(object sender, EventArgs e)
        {
            bool changed = false;
            // -1 marks that no existing row is being edited; the edit handlers pass the row's
            // CMT_ID and true in the final argument instead of -1 and false.
            long id = -1;
            DateTime minDate = _minDate; //defaults
            DateTime maxDate = _maxDate; //defaults
            // Convert.ToDateTime returns DateTime.MinValue for a null Tag; the add item is only
            // enabled after the opening handler has stored a usable DateTime in it.
            DateTime timestamp = Convert.ToDateTime(((ToolStripMenuItem)sender).Tag);
            string title = "";
            string comment = "";
            int color = Color.Black.ToArgb();
            string category = "";
            string severity = "";
            WindowsIdentity wi = System.Security.Principal.WindowsIdentity.GetCurrent();
            string user = wi.Name.Substring(wi.Name.LastIndexOf('\\') + 1);

            frmAddEditComment newCommentForm = new frmAddEditComment(id, minDate, maxDate, timestamp, title, comment,
                color, category, severity,
                user, _commentDatabase, false);
            newCommentForm.StartPosition = FormStartPosition.CenterParent;
            newCommentForm.ShowDialog();
            if (newCommentForm.Saved)
            {//Add new comment to DB
                changed = true;
                // The connection is built from the form-wide _commentDatabase, so a new comment
                // always goes to that database, while edits and deletes use the database object
                // stored on the comment's own row.
                string connectionString = HazelnutLib2.Tools.ConnectionStringWizard(_commentDatabase.DatabaseServer, _commentDatabase.DatabaseInstance,
                        _commentDatabase.Database, _commentDatabase.DatabaseUser, _commentDatabase.getPassword(), _commentDatabase.WindowsAuthentication);
                eeDataSourceConfig config = new eeDataSourceConfig(connectionString);
                // The same config object is passed for both constructor arguments.
                eeDataSource ees = new eeDataSource(config, config);
                // open must come before addComment and close after it; an exception thrown in
                // between skips close and all the refresh steps below.
                ees.open();
                ees.ShowInvalidData = _showInvalidData;
                // A new comment takes the time mode selected at this moment, whereas the edit
                // handlers pass back the CMT_TIMER_MODE already stored on the row.
                ees.addComment(newCommentForm.NewCommentDate, newCommentForm.NewCommentTitle, newCommentForm.NewCommentText, newCommentForm.NewCommentColor,
                        getSelectedTimeMode(), "x",
                        newCommentForm.NewCategory, newCommentForm.NewSeverity, newCommentForm.NewUser);
                ees.close();
                // updateCommentsTable is called right after the database write and before
                // refreshCommentTable rebinds the grid below.
                updateCommentsTable();
            }
            // The grid is rebound and a tick forced only when something was saved; this handler
            // calls doTimerTick(true), while the edit and delete handlers call TimerTick(null).
            if (changed)
            {
                refreshCommentTable();
                doTimerTick(true);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here,
            // after its Saved and New… properties have been read.
            newCommentForm.Dispose();
        }

        /// <summary>
        /// Edits the comment named by the FocusedCommentInfo in the clicked item's Tag. It serves
        /// both the single Edit item and the per-comment subitems that tmiComments_DropDownOpening
        /// builds when several comments lie near the cursor.
        /// </summary>
        private void tmiEditComment_Click(object sender, EventArgs e)
        {
            bool changed = false;
            // Every one of these conditions must hold, or the handler falls through and does
            // nothing; the exact type tests mean a subclass of ToolStripMenuItem or
            // FocusedCommentInfo is not accepted.
            if (_commentTable != null && _commentTable.Rows.Count > 0 && sender != null
                && sender.GetType() == typeof(ToolStripMenuItem)
                && ((ToolStripMenuItem)sender).Tag != null
                && ((ToolStripMenuItem)sender).Tag.GetType() == typeof(FocusedCommentInfo))
            {
                FocusedCommentInfo tmi_tag = (FocusedCommentInfo)((ToolStripMenuItem)sender).Tag;
                // Rows are found by exact timestamp, written as an invariant-culture date literal
                // so that the filter parses the same way under any user culture.
                DataRow[] drs = _commentTable.Select("CMT_TIMESTAMP=#" + tmi_tag.Timestamp.ToString(CultureInfo.InvariantCulture) + "#");
                if (drs.Length > 0)
                {
                    DataRow dr = null;
                    // A single match is taken without checking its CMT_ID; only when several
                    // comments share the timestamp does the ID decide, and if none of them carries
                    // that ID nothing is edited.
                    if (drs.Length == 1)
                    {
                        dr = drs[0];
                    }
                    else
                    {//SAME ID
                        foreach (DataRow d in drs)
                        {
                            if (Convert.ToInt32(d["CMT_ID"]) == tmi_tag.ID)
                            {
                                dr = d;
                                break;
                            }
                        }
                    }
                    if (dr != null)
                    {
                        // Each row carries the connection object of the database it was loaded
                        // from, and both the dialog and the write use it, so the comment is saved
                        // back to its own database.
                        HazelnutDatabaseConnectionPlus matchingCommentDatabase = (HazelnutDatabaseConnectionPlus)dr["CMT_DATABASE_OBJECT"];
                        long id = Convert.ToInt64(dr["CMT_ID"]);
                        DateTime minDate = this._minDate;
                        DateTime maxDate = this._maxDate;
                        DateTime timestamp = tmi_tag.Timestamp;
                        string title = dr["CMT_TITLE"].ToString();
                        string comment = dr["CMT_COMMENT"].ToString();
                        int color = Convert.ToInt32(dr["CMT_COLOR"]);
                        string user = dr["CMT_USER"].ToString();
                        string category = dr["CMT_CATEGORY"].ToString();
                        string severity = dr["CMT_SEVERITY"].ToString();
                        frmAddEditComment newCommentForm = new frmAddEditComment(id, minDate, maxDate, timestamp, title, comment,
                            color, category, severity, user, matchingCommentDatabase, true);
                        newCommentForm.StartPosition = FormStartPosition.CenterParent;
                        newCommentForm.ShowDialog();
                        if (newCommentForm.Saved)
                        {//Save comment
                            changed = true;
                            string connectionString = HazelnutLib2.Tools.ConnectionStringWizard(matchingCommentDatabase.DatabaseServer, matchingCommentDatabase.DatabaseInstance,
                                matchingCommentDatabase.Database, matchingCommentDatabase.DatabaseUser, matchingCommentDatabase.getPassword(), matchingCommentDatabase.WindowsAuthentication);
                            eeDataSourceConfig config = new eeDataSourceConfig(connectionString);
                            eeDataSource ees = new eeDataSource(config, config);
                            ees.open();
                            ees.ShowInvalidData = _showInvalidData;
                            // The ID comes from the dialog, while the row's stored CMT_TIMER_MODE
                            // is passed back unchanged, so editing keeps the comment's original
                            // time mode.
                            ees.editComment(newCommentForm.ID, newCommentForm.NewCommentDate, newCommentForm.NewCommentTitle, newCommentForm.NewCommentText,
                                newCommentForm.NewCommentColor, Convert.ToInt32(dr["CMT_TIMER_MODE"]), "x",
                                newCommentForm.NewCategory, newCommentForm.NewSeverity, newCommentForm.NewUser);
                            ees.close();
                            updateCommentsTable();
                        }
                        newCommentForm.Dispose();
                    }
                }
            }
            // Rebinding and the forced tick run only after a saved edit; a cancelled dialog or a
            // failed lookup leaves the grid and chart as they were.
            if (changed)
            {
                refreshCommentTable();
                TimerTick(null);
            }
        }

        /// <summary>
        /// Deletes the comment found as in tmiEditComment_Click, by exact timestamp and, where
        /// several share it, by CMT_ID. The delete runs at once with no confirmation dialog,
        /// against the database object stored on the matched row.
        /// </summary>
        void tmiDeleteComment_Click(object sender, EventArgs e)
        {
            bool changed = false;
            if (_commentTable != null && _commentTable.Rows.Count > 0 && sender != null
                && sender.GetType() == typeof(ToolStripMenuItem)
                && ((ToolStripMenuItem)sender).Tag != null
                && ((ToolStripMenuItem)sender).Tag.GetType() == typeof(FocusedCommentInfo))
            {
                FocusedCommentInfo tmi_tag = (FocusedCommentInfo)((ToolStripMenuItem)sender).Tag;
                DataRow[] drs = _commentTable.Select("CMT_TIMESTAMP=#" + tmi_tag.Timestamp.ToString(CultureInfo.InvariantCulture) + "#");
                if (drs.Length > 0)
                {
                    DataRow dr = null;
                    if (drs.Length == 1)
                    {
                        dr = drs[0];
                    }
                    else
                    {//SAME ID
                        foreach (DataRow d in drs)
                        {
                            if (Convert.ToInt32(d["CMT_ID"]) == tmi_tag.ID)
                            {
                                dr = d;
                                break;
                            }
                        }
                    }
                    if (dr != null)
                    {
                        HazelnutDatabaseConnectionPlus matchingCommentDatabase = (HazelnutDatabaseConnectionPlus)dr["CMT_DATABASE_OBJECT"];

                        changed = true;
                        string connectionString = HazelnutLib2.Tools.ConnectionStringWizard(matchingCommentDatabase.DatabaseServer, matchingCommentDatabase.DatabaseInstance,
                            matchingCommentDatabase.Database, matchingCommentDatabase.DatabaseUser, matchingCommentDatabase.getPassword(), matchingCommentDatabase.WindowsAuthentication);
                        eeDataSourceConfig config = new eeDataSourceConfig(connectionString);
                        eeDataSource ees = new eeDataSource(config, config);
                        ees.open();
                        ees.ShowInvalidData = _showInvalidData;
                        // Only the comment's ID is sent to the database; the in-memory row is not
                        // removed here.
                        ees.deleteComment(Convert.ToInt64(dr["CMT_ID"]));
                        ees.close();
                        // updateCommentsTable runs before the grid is rebound below, as in the add
                        // and edit paths.
                        updateCommentsTable();
                    }
                }
            }
            if (changed)
            {
                refreshCommentTable();
                TimerTick(null);
            }
        }

        /// <summary>
        /// Creates an empty comment table with the full column set that the handlers read.
        /// CMT_DATABASE_OBJECT holds a connection object per row, which the edit and delete paths
        /// cast back to HazelnutDatabaseConnectionPlus.
        /// </summary>
        private void initCommentsTable()
        {
            _commentTable = new DataTable("COMMENTS");
            _commentTable.Columns.Add("CMT_ID", typeof(int));
            _commentTable.Columns.Add("CMT_TIMESTAMP", typeof(DateTime));

            _commentTable.Columns.Add("CMT_TITLE", typeof(string));

            _commentTable.Columns.Add("CMT_COMMENT", typeof(string));
            _commentTable.Columns.Add("CMT_COLOR", typeof(int));
            // Rows added without a value get timer mode 1 and jump text "Jumper" from these column
            // defaults.
            DataColumn cmtTimerMode = _commentTable.Columns.Add("CMT_TIMER_MODE", typeof(int));
            cmtTimerMode.DefaultValue = 1;
            DataColumn cmtJumpTo = _commentTable.Columns.Add("CMT_JUMPTO", typeof(string));
            cmtJumpTo.DefaultValue = "Jumper";
            _commentTable.Columns.Add("CMT_CATEGORY", typeof(string));
            _commentTable.Columns.Add("CMT_SEVERITY", typeof(string));
            _commentTable.Columns.Add("CMT_USER", typeof(string));
            _commentTable.Columns.Add("CMT_DATABASE", typeof(string));
            _commentTable.Columns.Add("CMT_DATABASE_OBJECT", typeof(object));
        }
        /// <summary>
        /// Builds the error table; ERR_ID is generated by the table itself, so the first row added
        /// gets 0, the next 1 and so on, and a caller fills only timestamp and text.
        /// </summary>
        private void initErrorsTable()
        {
            DataColumn id = new DataColumn("ERR_ID", typeof(int));
            id.AutoIncrement = true;
            id.AutoIncrementSeed = 0;
            id.AutoIncrementStep = 1;
            _errorTable = new DataTable("ERRORS");
            _errorTable.Columns.Add(id);
            _errorTable.Columns.Add("ERR_TIMESTAMP", typeof(DateTime));
            _errorTable.Columns.Add("ERR_TEXT", typeof(string));
        }
        /// <summary>
        /// Adds any missing timer mode, jump or title column to an existing comment table and fills
        /// it on rows already present; a null table is replaced by a new empty one from
        /// initCommentsTable. No other columns are checked.
        /// </summary>
        private void verifyCommentsTable()
        {
            if (_commentTable != null)
            {
                if (!_commentTable.Columns.Contains("CMT_TIMER_MODE"))
                {
                    // DefaultValue is set only after the column has been added, so it covers later
                    // rows; rows already in the table get 1 from the loop below.
                    DataColumn cmtTimerMode = _commentTable.Columns.Add("CMT_TIMER_MODE", typeof(int));
                    cmtTimerMode.DefaultValue = 1;
                    foreach (DataRow dr in _commentTable.Rows)
                    {
                        dr["CMT_TIMER_MODE"] = 1;
                    }
                }
                if (!_commentTable.Columns.Contains("CMT_JUMPTO"))
                {
                    // This column gets no default, so only the rows already present are filled,
                    // each with "JUMP".
                    _commentTable.Columns.Add("CMT_JUMPTO", typeof(string));
                    foreach (DataRow dr in _commentTable.Rows)
                    {
                        dr["CMT_JUMPTO"] = "JUMP";
                    }
                }
                if (!_commentTable.Columns.Contains("CMT_TITLE"))
                {
                    _commentTable.Columns.Add("CMT_TITLE", typeof(string));
                    // Older rows had only a comment text. The first 32 characters become the title.
                    // A comment that fits in the title is emptied, while a longer one, such as a
                    // 50-character comment, keeps its full text beside the 32-character title.
                    foreach (DataRow dr in _commentTable.Rows)
                    {
                        // A comment of exactly 32 characters counts as fitting, so it moves wholly
                        // into the title and the comment text is emptied.
                        if (Convert.ToString(dr["CMT_COMMENT"]).Length > 32)
                        {
                            dr["CMT_TITLE"] = Convert.ToString(dr["CMT_COMMENT"]).Substring(0, 32);
                        }
                        else
                        {
                            dr["CMT_TITLE"] = Convert.ToString(dr["CMT_COMMENT"]);
                            dr["CMT_COMMENT"] = "";
                        }
                    }
                }
            }
            else
            {
                initCommentsTable();
            }
        }
        /// <summary>
        /// Sets up the Comments context menu each time it opens, from the chart argument at the
        /// last mouse position. Away from any comment it offers Add. Over one comment it shows the
        /// single Edit and Delete items. Over several it fills the Edit and Delete submenus with
        /// one item per comment.
        /// </summary>
        private void tmiComments_DropDownOpening(object sender, EventArgs e)
        {
            // Reset first: all edit and delete items are hidden and both submenus emptied, so
            // nothing from the previous opening survives.
            tmiAddComment.Enabled = true;
            tmiEditComments.DropDownItems.Clear();
            tmiDeleteComments.DropDownItems.Clear();
            tmiEditComment.Visible = false;
            tmiDeleteComment.Visible = false;
            tmiEditComments.Visible = false;
            tmiDeleteComments.Visible = false;
            if (chartControl1.Diagram != null)
            {
                // The cast throws if the chart's diagram is not a SwiftPlotDiagram.
                SwiftPlotDiagram diagram = (SwiftPlotDiagram)chartControl1.Diagram;
                if (diagram != null)
                {
                    // With no comment table yet, one is created and only Add can be enabled; Edit
                    // and Delete are shown but disabled, since there is nothing to edit.
                    if (_commentTable == null) {
                        initCommentsTable();
                        tmiAddComment.Enabled = true;
                        tmiEditComment.Visible = true;
                        tmiDeleteComment.Visible = true;
                        tmiEditComment.Enabled = false;
                        tmiDeleteComment.Enabled = false;
                        // _lastMouseEventArgs must already hold a mouse position when the menu
                        // opens; that point is mapped to the diagram's argument.
                        DiagramCoordinates diagramCoord = ((XYDiagram2D)chartControl1.Diagram).PointToDiagram(new System.Drawing.Point(_lastMouseEventArgs.X, _lastMouseEventArgs.Y));
                        DateTime cursorTime = diagramCoord.DateTimeArgument;
                        // DateTime.MinValue lies in year 1, so a year of 1 is treated as no usable
                        // argument under the cursor and Add is disabled.
                        if (cursorTime.Year > 1)
                        {
                            tmiAddComment.Tag = diagramCoord.DateTimeArgument;
                            return;
                        }
                        tmiAddComment.Enabled = false;
                        return;
                    }
                    DiagramCoordinates diaCoord = ((XYDiagram2D)chartControl1.Diagram).PointToDiagram(new System.Drawing.Point(_lastMouseEventArgs.X, _lastMouseEventArgs.Y));
                    DateTime timestamp = diaCoord.DateTimeArgument;
                    if (timestamp.Year > 1)
                    {
                        TimeMode tm = (TimeMode)tbcTrack.Tag;
                        // Half-width in seconds of the search window, a tenth of the time mode's
                        // seconds split over both sides: a mode of 600 seconds gives delta 30, so
                        // comments within 30 seconds either side of the cursor are found.
                        double delta = tm.Seconds / 10 / 2;
                        tmiAddComment.Tag = diaCoord.DateTimeArgument;
                        DataRow[] drs = null;
                        // An exact timestamp match is tried first; the window search runs only
                        // when it finds nothing.
                        drs = _commentTable.Select("CMT_TIMESTAMP=#" + diaCoord.DateTimeArgument.ToString(CultureInfo.InvariantCulture) + "#");
                        if(drs.Length == 0) {
                            drs = _commentTable.Select("CMT_TIMESTAMP>=#" + diaCoord.DateTimeArgument.AddSeconds(delta * -1).ToString(CultureInfo.InvariantCulture) +
                                "# AND CMT_TIMESTAMP<=#" + diaCoord.DateTimeArgument.AddSeconds(delta).ToString(CultureInfo.InvariantCulture) + "#");
                            if (drs.Length > 0)
                            {
                                // The target count is a third of the visible series, so 7 series
                                // give 2; with fewer than 3 series it is 0, and the loop keeps
                                // narrowing as long as any row remains.
                                int nov = Convert.ToInt32(_visibleSeries.Count / 3);
                                int maxiter = 5;
                                // At most five halvings: from 30 seconds the window shrinks to 15,
                                // 7.5, 3.75, 1.875 and 0.9375 seconds, and whatever is left after
                                // the fifth is used even if it is still above the target. If
                                // narrowing leaves no rows, the menu falls to the Add case.
                                while (drs.Length > nov && maxiter > 0)
                                {//reduce the amount to display
                                    maxiter--;
                                    delta = delta / 2;
                                    drs = _commentTable.Select("CMT_TIMESTAMP>=#" + diaCoord.DateTimeArgument.AddSeconds(delta * -1).ToString(CultureInfo.InvariantCulture) +
                                        "# AND CMT_TIMESTAMP<=#" + diaCoord.DateTimeArgument.AddSeconds(delta).ToString(CultureInfo.InvariantCulture) + "#");
                                }
                            }
                        }
                        if (drs.Length > 0)
                        {
                            // Adding is disabled whenever any comment lies at or near the cursor.
                            tmiAddComment.Enabled = false;
                            if (drs.Length == 1)
                            {
                                tmiEditComment.Visible = true;
                                // Edit and Delete each get their own FocusedCommentInfo with the
                                // row's ID, title and timestamp, which the click handlers use to
                                // find the row again.
                                tmiEditComment.Tag = new FocusedCommentInfo(Convert.ToInt32(drs[0]["CMT_ID"]), Convert.ToString(drs[0]["CMT_TITLE"]), Convert.ToDateTime(drs[0]["CMT_TIMESTAMP"]));
                                tmiDeleteComment.Visible = true;
                                tmiDeleteComment.Tag = new FocusedCommentInfo(Convert.ToInt32(drs[0]["CMT_ID"]), Convert.ToString(drs[0]["CMT_TITLE"]), Convert.ToDateTime(drs[0]["CMT_TIMESTAMP"]));
                                tmiEditComment.Enabled = true;
                                tmiDeleteComment.Enabled = true;
                            }
                            else
                            {
                                tmiEditComments.Visible = true;
                                tmiDeleteComments.Visible = true;
                                // For time modes 11 to 13 the item text shows only the time of
                                // day; any other mode shows the short date before it.
                                int tmode = getSelectedTimeMode();
                                int i = 0;
                                foreach (DataRow dr in drs)
                                {
                                    ToolStripMenuItem tmi = new ToolStripMenuItem();
                                    // The running index gives each generated edit and delete item
                                    // a distinct name.
                                    tmi.Name = "tmiEditComment" + i.ToString();
                                    tmi.Tag = new FocusedCommentInfo(Convert.ToInt32(dr["CMT_ID"]), Convert.ToString(dr["CMT_TITLE"]), Convert.ToDateTime(dr["CMT_TIMESTAMP"]));
                                    string text;
                                    if (tmode >= 11 && tmode <= 13)
                                    {
                                        text = Utils.getLocalizedString("EDIT_COMMENT") + ": (" + Convert.ToDateTime(dr["CMT_TIMESTAMP"]).ToLongTimeString() + ") ";
                                    }
                                    else
                                    {
                                        text = Utils.getLocalizedString("EDIT_COMMENT") + ": (" + Convert.ToDateTime(dr["CMT_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(dr["CMT_TIMESTAMP"]).ToLongTimeString() + ") ";
                                    }
                                    string title = Convert.ToString(dr["CMT_TITLE"]);
                                    // Titles of up to 10 characters are shown whole; longer ones
                                    // are cut to 7 characters plus "...", so "Pump restart"
                                    // becomes "Pump re...".
                                    if (title.Length <= 10)
                                    {
                                        text += title;
                                    }
                                    else
                                    {
                                        text += title.Substring(0, 7) + "...";
                                    }
                                    tmi.Text = text;
                                    // Generated items use the same click handlers as the single
                                    // items, which read the FocusedCommentInfo from whichever item
                                    // was clicked.
                                    tmi.Click += new EventHandler(tmiEditComment_Click);
                                    tmiEditComments.DropDownItems.Add(tmi);

                                    tmi = new ToolStripMenuItem();
                                    tmi.Name = "tmiDeleteComment" + i.ToString();
                                    tmi.Tag = new FocusedCommentInfo(Convert.ToInt32(dr["CMT_ID"]), Convert.ToString(dr["CMT_TITLE"]), Convert.ToDateTime(dr["CMT_TIMESTAMP"]));
                                    if (tmode >= 11 && tmode <= 13)
                                    {
                                        text = Utils.getLocalizedString("DELETE_COMMENT") + ": (" + Convert.ToDateTime(dr["CMT_TIMESTAMP"]).ToLongTimeString() + ") ";
                                    }
                                    else
                                    {
                                        text = Utils.getLocalizedString("DELETE_COMMENT") + ": (" + Convert.ToDateTime(dr["CMT_TIMESTAMP"]).ToShortDateString() + " " + Convert.ToDateTime(dr["CMT_TIMESTAMP"]).ToLongTimeString()+ ") ";
                                    }
                                    title = Convert.ToString(dr["CMT_TITLE"]);
                                    if (title.Length <= 10)
                                    {
                                        text += title;
                                    }
                                    else
                                    {
                                        text += title.Substring(0, 7) + "...";
                                    }
                                    tmi.Text = text;
                                    tmi.Click += new EventHandler(tmiDeleteComment_Click);
                                    tmiDeleteComments.DropDownItems.Add(tmi);
                                    i++;
                                }
                            }
                        }
                        else
                        {
                            // No comment near the cursor: Add is enabled, and Edit and Delete are
                            // shown disabled.
                            tmiAddComment.Enabled = true;
                            tmiEditComment.Visible = true;
                            tmiDeleteComment.Visible = true;
                            tmiEditComment.Enabled = false;
                            tmiDeleteComment.Enabled = false;
                        }
                    }
                    else
                    {
                        // Without a usable chart argument there is no time to attach a new comment
                        // to, so Add is disabled.
                        tmiAddComment.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Rebinds the comments grid to _commentTable. Off the control's thread it only reports an
        /// error and leaves the binding as it was, so callers must be on the UI thread for the grid
        /// to change.
        /// </summary>
        private void refreshCommentTable()
        {
            if (!gctComments.InvokeRequired)
            {
                gctComments.DataSource = _commentTable;
            }
            else
            {
                reportError("refreshCommentTable() would have required invoke");
            }
        }

        /// <summary>
        /// Runs when the comments grid's data source changes, as after refreshCommentTable, and
        /// sets caption, width and read-only state per column by field name. Columns not named
        /// here, such as CMT_ID or CMT_CATEGORY, keep the grid's defaults.
        /// </summary>
        private void grvComments_DataSourceChanged(object sender, EventArgs e)
        {
            GridView gw = (GridView)sender;
            foreach (GridColumn gc in gw.Columns)
            {
                if (gc.FieldName == "CMT_TIMESTAMP")
                {
                    gc.Caption = Utils.getLocalizedString("TIMESTAMP");
                    gc.OptionsColumn.AllowEdit = false;
                    // Joins the current culture's long date and long time patterns; under en-US
                    // this shows values such as "Monday, March 4, 2024 3:05:09 PM".
                    gc.DisplayFormat.FormatString = CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern + " "
                        + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                    gc.Width = 250;
                }
                else if (gc.FieldName == "CMT_TITLE")
                {
                    gc.Caption = Utils.getLocalizedString("TITLE");
                    gc.OptionsColumn.AllowEdit = false;
                    gc.Width = 250;
                }
                else if (gc.FieldName == "CMT_COMMENT")
                {
                    gc.Caption = Utils.getLocalizedString("COMMENT");
                    gc.OptionsColumn.AllowEdit = false;
                    gc.Width = 250;
                }
                else if (gc.FieldName == "CMT_COLOR")
                {
                    gc.Caption = Utils.getLocalizedString("COLOR");
                    gc.OptionsColumn.AllowEdit = false;
                    gc.Width = 150;
                }
                else if (gc.FieldName == "CMT_TIMER_MODE")
                {
                    gc.OptionsColumn.AllowEdit = false;
                    gc.Width = 150;
                    // The timer mode column is only hidden; it stays in the bound table, where the
                    // edit handlers read CMT_TIMER_MODE from the row.
                    gc.Visible = false;
                }
            }
        }

        /// <summary>
        /// Edits a comment from the ribbon, taking its source from the selected tab page. On the
        /// chart tab the comment is found from the selected line's axis value, and on the comments
        /// tab from the grid's focused row. On any other tab, or with nothing selected, nothing
        /// happens.
        /// </summary>
        private void bbiEditComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if(xtraTabControl1.SelectedTabPage == xtpChart){
                if(selectedLine != null){
                    DateTime timestamp = Convert.ToDateTime(selectedLine.AxisValue);
                    // The chart line only gives a timestamp. When several comments share it, the
                    // first one Select returns is edited, as removing from the chart does.
                    DataRow[] drs = _commentTable.Select("CMT_TIMESTAMP=#" + timestamp.ToString(CultureInfo.InvariantCulture) + "#");
                    bool edited = false;
                    if (drs.Length > 0)
                    {
                        if (drs.Length >= 1)
                        {
                            // Only the first row is used and its CMT_ID is not checked.
                            DataRow dr = drs[0];
                            HazelnutDatabaseConnectionPlus matchingCommentDatabase = (HazelnutDatabaseConnectionPlus)dr["CMT_DATABASE_OBJECT"];
                            long id = Convert.ToInt64(dr["CMT_ID"]);
                            DateTime minDate = this._minDate;
                            DateTime maxDate = this._maxDate;
                            string title = dr["CMT_TITLE"].ToString();
                            string comment = dr["CMT_COMMENT"].ToString();
                            int color = Convert.ToInt32(dr["CMT_COLOR"]);
                            string category = dr["CMT_CATEGORY"].ToString();
                            string severity = dr["CMT_SEVERITY"].ToString();
                            string user = dr["CMT_USER"].ToString();
                            frmAddEditComment newCommentForm = new frmAddEditComment(id, minDate, maxDate, timestamp, title, comment,
                                color, category, severity, user, matchingCommentDatabase, true);
                            newCommentForm.StartPosition = FormStartPosition.CenterParent;
                            newCommentForm.ShowDialog();
                            if (newCommentForm.Saved)
                            {//Save comment
                                edited = true;
                                string connectionString = HazelnutLib2.Tools.ConnectionStringWizard(matchingCommentDatabase.DatabaseServer, matchingCommentDatabase.DatabaseInstance,
                                    matchingCommentDatabase.Database, matchingCommentDatabase.DatabaseUser, matchingCommentDatabase.getPassword(), matchingCommentDatabase.WindowsAuthentication);
                                eeDataSourceConfig config = new eeDataSourceConfig(connectionString);
                                eeDataSource ees = new eeDataSource(config, config);
                                ees.open();
                                ees.ShowInvalidData = _showInvalidData;
                                ees.editComment(newCommentForm.ID, newCommentForm.NewCommentDate, newCommentForm.NewCommentTitle, newCommentForm.NewCommentText,
                                    newCommentForm.NewCommentColor, Convert.ToInt32(dr["CMT_TIMER_MODE"]),"x",
                                    newCommentForm.NewCategory, newCommentForm.NewSeverity, newCommentForm.NewUser);
                                ees.close();
                                updateCommentsTable();
                            }
                            newCommentForm.Dispose();
                        }
                        else
                        {
                            throw new Exception();
                        }
                    }
                    // Rebinding and the tick happen only after a saved edit, so a cancelled dialog
                    // causes no refresh.
                    if (edited)
                    {
                        refreshCommentTable();
                        TimerTick(null);
                    }
                }
            }
            else if (xtraTabControl1.SelectedTabPage == xtpComments)
            {
                if (gctComments.DataSource != null 
                    && grvComments != null)
                {
                    if (grvComments.FocusedRowHandle >= 0)
                    {
                        // The focused row is read as a DataRowView, from which timestamp and
                        // CMT_ID are taken to find the matching row in _commentTable.
                        DataRowView dr = (DataRowView)grvComments.GetRow(grvComments.FocusedRowHandle);
                        DateTime timestamp = Convert.ToDateTime(dr["CMT_TIMESTAMP"]);
                        DataRow[] drs = _commentTable.Select("CMT_TIMESTAMP=#" + timestamp.ToString(CultureInfo.InvariantCulture) + "#");
                        bool edited = false;
                        if (drs.Length > 0)
                        {
                            DataRow d = null;
                            foreach (DataRow t in drs)
                            {
                                // Rows sharing the timestamp are told apart by CMT_ID, so the
                                // edited comment is the focused one even when several comments
                                // share a time.
                                if (Convert.ToInt32(t["CMT_ID"]) == Convert.ToInt32(dr["CMT_ID"]))
                                {
                                    d = t;
                                    break;
                                }
                            }
                            if (d != null)
                            {
                                HazelnutDatabaseConnectionPlus matchingCommentDatabase = (HazelnutDatabaseConnectionPlus)d["CMT_DATABASE_OBJECT"];
                                long id = Convert.ToInt64(d["CMT_ID"]);
                                DateTime minDate = this._minDate;
                                DateTime maxDate = this._maxDate;
                                string title = d["CMT_TITLE"].ToString();
                                string comment = d["CMT_COMMENT"].ToString();
                                int color = Convert.ToInt32(d["CMT_COLOR"]);
                                string category = d["CMT_CATEGORY"].ToString();
                                string severity = d["CMT_SEVERITY"].ToString();
                                string user = d["CMT_USER"].ToString();
                                frmAddEditComment newCommentForm = new frmAddEditComment(id, minDate, maxDate, timestamp, title, comment,
                                color, category, severity, user, matchingCommentDatabase, true);
                                newCommentForm.StartPosition = FormStartPosition.CenterParent;
                                newCommentForm.ShowDialog();
                                if (newCommentForm.Saved)
                                {//Save comment
                                    edited = true;
                                    string connectionString = HazelnutLib2.Tools.ConnectionStringWizard(matchingCommentDatabase.DatabaseServer, matchingCommentDatabase.DatabaseInstance,
                                        matchingCommentDatabase.Database, matchingCommentDatabase.DatabaseUser, matchingCommentDatabase.getPassword(), matchingCommentDatabase.WindowsAuthentication);
                                    eeDataSourceConfig config = new eeDataSourceConfig(connectionString);
                                    eeDataSource ees = new eeDataSource(config, config);
                                    ees.open();
                                    ees.ShowInvalidData = _showInvalidData;
                                    ees.editComment(newCommentForm.ID, newCommentForm.NewCommentDate, newCommentForm.NewCommentTitle, newCommentForm.NewCommentText,
                                        newCommentForm.NewCommentColor, Convert.ToInt32(d["CMT_TIMER_MODE"]),"x",
                                        newCommentForm.NewCategory, newCommentForm.NewSeverity, newCommentForm.NewUser);
                                    ees.close();
                                    updateCommentsTable();
                                }
                                newCommentForm.Dispose();
                            }
                            else
                            {
                                throw new Exception(); //No comment with matching id
                            }
                        }
                        if (edited)
                        {
                            refreshCommentTable();
                            TimerTick(null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a comment from the ribbon, mirroring bbiEditComment_ItemClick. On the chart tab
        /// it removes the first comment at the selected line's timestamp. On the comments tab it
        /// removes the focused grid row's comment, matched by timestamp and CMT_ID. There is no
        /// confirmation dialog.
        /// </summary>
        private void bbiRemoveComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtpChart)
            {
                if (selectedLine != null)
                {
                    DateTime timestamp = Convert.ToDateTime(selectedLine.AxisValue);
                    bool deleted = false;
                    DataRow[] drs = _commentTable.Select("CMT_TIMESTAMP=#" + timestamp.ToString(CultureInfo.InvariantCulture) + "#");
                    if (drs.Length > 0)
                    {
                        if (drs.Length >= 1)
                        {
                            // As in the edit path, the first row at the timestamp is deleted
                            // without an ID check.
                            DataRow dr = drs[0];
                            HazelnutDatabaseConnectionPlus matchingCommentDatabase = (HazelnutDatabaseConnectionPlus)dr["CMT_DATABASE_OBJECT"];
                            deleted = true;
                            string connectionString = HazelnutLib2.Tools.ConnectionStringWizard(matchingCommentDatabase.DatabaseServer, matchingCommentDatabase.DatabaseInstance,
                                matchingCommentDatabase.Database, matchingCommentDatabase.DatabaseUser, matchingCommentDatabase.getPassword(), matchingCommentDatabase.WindowsAuthentication);
                            eeDataSourceConfig config = new eeDataSourceConfig(connectionString);
                            eeDataSource ees = new eeDataSource(config, config);
                            ees.open();
                            ees.ShowInvalidData = _showInvalidData;
                            ees.deleteComment(Convert.ToInt64(dr["CMT_ID"]));
                            ees.close();
                            updateCommentsTable();
                        }
                        else
                        {
                            throw new Exception();
                        }
                    }
                    if (deleted)
                    {
                        refreshCommentTable();
                        TimerTick(null);
                    }
                }
            }
            else if (xtraTabControl1.SelectedTabPage == xtpComments)
            {
                if (gctComments.DataSource != null
                    && grvComments != null)
                {
                    if (grvComments.FocusedRowHandle >= 0)
                    {
                        // The focused grid row supplies the timestamp and ID used to find the row
                        // in _commentTable.
                        DataRowView dr = (DataRowView)grvComments.GetRow(grvComments.FocusedRowHandle);
                        bool deleted = false;
                        DateTime timestamp = Convert.ToDateTime(dr["CMT_TIMESTAMP"]);
                        DataRow[] drs = _commentTable.Select("CMT_TIMESTAMP=#" + timestamp.ToString(CultureInfo.InvariantCulture) + "#");
                        if (drs.Length > 0)
                        {
                            DataRow d = null;
                            foreach (DataRow t in drs)
                            {
                                if (Convert.ToInt32(t["CMT_ID"]) == Convert.ToInt32(dr["CMT_ID"]))
                                {
                                    d = t;
                                    break;
                                }
                            }
                            if (d != null)
                            {
                                HazelnutDatabaseConnectionPlus matchingCommentDatabase = (HazelnutDatabaseConnectionPlus)d["CMT_DATABASE_OBJECT"];
                                deleted = true;
                                string connectionString = HazelnutLib2.Tools.ConnectionStringWizard(matchingCommentDatabase.DatabaseServer, matchingCommentDatabase.DatabaseInstance,
                                    matchingCommentDatabase.Database, matchingCommentDatabase.DatabaseUser, matchingCommentDatabase.getPassword(), matchingCommentDatabase.WindowsAuthentication);
                                eeDataSourceConfig config = new eeDataSourceConfig(connectionString);
                                eeDataSource ees = new eeDataSource(config, config);
                                ees.open();
                                ees.ShowInvalidData = _showInvalidData;
                                ees.deleteComment(Convert.ToInt64(d["CMT_ID"]));
                                ees.close();
                                updateCommentsTable();
                            }
                            else
                            {
                                throw new Exception(); //No comment with matching id
                            }
                        }
                        // The grid is rebound and a tick forced only after a delete was sent.
                        if (deleted)
                        {
                            refreshCommentTable();
                            TimerTick(null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A double click on a data row of the comments grid opens the same edit as the ribbon's
        /// Edit button.
        /// </summary>
        private void gctComments_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gctComments.DataSource != null
                    && grvComments.FocusedRowHandle >= 0)
            {
                // The hit test uses the click point, so a click that lands outside any data row
                // gives a negative handle and is ignored even while a row is focused.
                GridHitInfo info = grvComments.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (info != null && info.RowHandle >= 0)
                {
                    // The edit handler picks its branch from the selected tab page and then works
                    // from the grid's focused row, not from this hit-test result.
                    bbiEditComment_ItemClick(bbiEditComment, new ItemClickEventArgs(bbiEditComment, null));
                }
            }
        }
    }
}
