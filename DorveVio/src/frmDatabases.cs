/*
 * Manages the saved database connections held in Global.DatabaseConnections. It shows them in a
 * tree list with colour-coded result columns and lets the user add, edit, remove and describe
 * entries, check fragmentation, rebuild indices, upgrade the version, shrink the log, open expert
 * options and export a profile to a shared folder. Each tree node carries its connection object
 * and its array position; every action finds the global entry by that position before writing
 * results back, then calls reDrawDatabaseList to rebuild the nodes. Long tasks run as
 * worker-thread methods inside a modal frmWaiting dialog. They read and write only the cloned
 * _dbTaskDbc, which the UI thread copies back into the global array after the dialog closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraScheduler;

using System.IO;
using System.Security.Principal;
using System.Threading;

using pririVan;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmDatabases : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Working copy for the background task currently running; the task reads its connection
        /// settings from it and writes its results into it. The UI thread clones it from the
        /// selected entry and resets the result fields to sentinels. It then blocks in
        /// frmWaiting.ShowDialog while a worker method fills the copy, and afterwards copies only
        /// chosen fields into Global.DatabaseConnections.
        /// </summary>
        private HazelnutDatabaseConnectionPlus _dbTaskDbc;
        /// <summary>
        /// Waiting dialog for the task in progress; assigned just before a task is shown, then
        /// disposed and nulled by the handler that showed it.
        /// </summary>
        private frmWaiting _fragCheckForm;
        /// <summary>
        /// Target log size as a percentage of the last measured database size; shrinkLog sets it
        /// before starting reduceLogFileSize, which reads it on the worker thread.
        /// </summary>
        private int _logFilePercentage;
        /// <summary>
        /// Columns created in InitializeComponent; the visible ones show the description, the
        /// version and the stored results of the last check.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDatabaseString;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcDbVersion;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcLastFragCheck;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcLastFragPercentage;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcLastIndexSize;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcLastDbSize;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcLogFileSize;
        private DevExpress.XtraTab.XtraTabPage xtpDatabaseProperties;
        private TreeList trlDatabaseProperties;

        /// <summary>
        /// Whether a profile matching the focused connection was found in the shared profile folder
        /// during the last scan in trlDatabases_FocusedNodeChanged; when the folder cannot be
        /// scanned it keeps its previous value.
        /// </summary>
        private bool _existsInGlobalPool;
        /// <summary>
        /// Set in frmDatabases_Activated when the shared profile folder exists and is writable;
        /// together with _existsInGlobalPool it decides whether the export button is enabled.
        /// </summary>
        private bool _databaseExportAllowed;

        #region GUI related stuff

        /// <summary>
        /// Builds the controls and replaces the placeholder captions and tooltips with localized
        /// text. It then subscribes to the global refresh event and fills the list once, so the
        /// form shows current data before it is first activated.
        /// </summary>
        public frmDatabases()
        {
            InitializeComponent();

            rpcDatabases.Text = Utils.getLocalizedString("DATABASES");
            rbpDatabases.Text = Utils.getLocalizedString("DATABASES");
            rpgDatabase.Text = Utils.getLocalizedString("DATABASES");
            this.Text = Utils.getLocalizedString("DATABASES");

            bbiAddDBConnection.Caption = Utils.getLocalizedString("ADD");
            SuperToolTip tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("ADD"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_ADD_DATABASE"));
            bbiAddDBConnection.SuperTip = tt;

            bbiEditDBConnection.Caption = Utils.getLocalizedString("EDIT");
            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("EDIT"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_EDIT_DATABASE"));
            bbiEditDBConnection.SuperTip = tt;

            bbiRemoveDBConnection.Caption = Utils.getLocalizedString("REMOVE");
            tt = new SuperToolTip();
            tt.Items.AddTitle(Utils.getLocalizedString("REMOVE"));
            tt.Items.Add(Utils.getLocalizedString("TOOLTIP_REMOVE_DATABASE"));
            bbiRemoveDBConnection.SuperTip = tt;

            tlcServer.Caption = Utils.getLocalizedString("DB_HOST");
            tlcInstance.Caption = Utils.getLocalizedString("DB_INSTANCE");
            tlcWindowsAuthentication.Caption = Utils.getLocalizedString("AUTHENTICATION_MODE");
            tlcLogin.Caption = Utils.getLocalizedString("DB_LOGIN");
            tlcPassword.Caption = Utils.getLocalizedString("DB_PASSWORD");
            tlcDatabase.Caption = Utils.getLocalizedString("DB_DATABASE");
            // The status column gets no header text; reDrawDatabaseList fills it with an empty
            // string for every node.
            tlcStatus.Caption = "";
            tlcDbVersion.Caption = Utils.getLocalizedString("VERSION");
            tlcLastFragCheck.Caption = Utils.getLocalizedString("LAST_FRAGMENTATION_CHECK");
            tlcLastFragPercentage.Caption = Utils.getLocalizedString("FRAGMENTATION_PERCENTAGE");
            tlcLastIndexSize.Caption = Utils.getLocalizedString("INDEX_SIZE");
            tlcLastDbSize.Caption = Utils.getLocalizedString("DATABASE_SIZE");
            tlcLogFileSize.Caption = Utils.getLocalizedString("LOGFILE_SIZE");
            // The first visible column shows each connection's description string but uses the
            // same localized header as tlcDatabase.
            tlcDatabaseString.Caption = Utils.getLocalizedString("DB_DATABASE");

            bbiCheckFragmentation.Caption = Utils.getLocalizedString("CHECK_FRAGMENTATION");
            bbiDatabaseDefragmentation.Caption = Utils.getLocalizedString("DEFRAGMENT");
            rpgDatabaseStatus.Text = Utils.getLocalizedString("DATABASE_STATUS");
            bbiUpdateDatabaseVersion.Caption = Utils.getLocalizedString("UPGRADE_DATABASE_VERSION");

            bsiReduceLogSize.Caption = Utils.getLocalizedString("REDUCE_LOGFILE_SIZE");
            bbiLogClear.Caption = Utils.getLocalizedString("CLEAR_LOG");
            bbiLogFiftyPercent.Caption = Utils.getLocalizedString("TO_50_PERCENT");
            bbiLogTwentyFivePercent.Caption = Utils.getLocalizedString("TO_25_PERCENT");
            bbiLogHundredPercent.Caption = Utils.getLocalizedString("TO_100_PERCENT");

            rpgExpertMode.Text = Utils.getLocalizedString("EXPERT_MODE");
            bbiExpertOptions.Caption = Utils.getLocalizedString("EXPERT_MODE"); 
            
            // The export button gets a tooltip body without a title, unlike the add, edit and
            // remove buttons above.
            bbiExportToGlobalDatabases.Caption = Utils.getLocalizedString("EXPORT_TO_GLOBAL_DATABASES_ABR");
            tt = new SuperToolTip();
            tt.Items.Add(Utils.getLocalizedString("EXPORT_TO_GLOBAL_DATABASES"));
            bbiExportToGlobalDatabases.SuperTip = tt;

            bbiEditDatabaseDescription.Caption = Utils.getLocalizedString("EDIT_DATABASE_DESCRIPTION");
                      
            // Any refresh of the global connection list rebuilds the tree, so changes made
            // elsewhere appear here without user action.
            Global.DatabaseConnectionsRefreshed += new HazelnutDatabaseListRefreshedEventHandler(Global_DatabaseConnectionsRefreshed);
            reDrawDatabaseList();
        }

        /// <summary>
        /// Ignores the event arguments and rebuilds the whole list.
        /// </summary>
        private void Global_DatabaseConnectionsRefreshed(object sender, HazelnutDatabaseListRefreshedEventArgs e)
        {
            reDrawDatabaseList();
        }

        /// <summary>
        /// Gives outside code access to this form's ribbon control.
        /// </summary>
        public RibbonControl HostedRibbon
        {
            get { return ribbon; }
        }

        /// <summary>
        /// Runs the same flow as the ribbon Add button. Returns the new connection, or a clone of
        /// the existing entry when an identical connection is already saved, or null when the
        /// wizard was not finished.
        /// </summary>
        public HazelnutDatabaseConnectionPlus LaunchAddDatabaseDialog()
        {
            return RunDatabaseConnectionWizard();
        }

        /// <summary>
        /// Rebuilds every node from Global.DatabaseConnections in array order. Does nothing when
        /// the array is null, and swallows any exception, so a bad entry leaves the list partly
        /// filled instead of failing the caller.
        /// </summary>
        private void reDrawDatabaseList()
        {
            try
            {
                if (Global.DatabaseConnections != null)
                {
                    // Remember which node had focus so the selection can be restored after Clear;
                    // without it no node would be focused and most buttons would be disabled.
                    int prevFocNodeId = -1;
                    if (trlDatabases.FocusedNode != null) { prevFocNodeId = trlDatabases.FocusedNode.Id; }

                    trlDatabases.Nodes.Clear();

                    // subIndex is written into the tlcIndex column, and every handler uses it as
                    // the position in Global.DatabaseConnections, so it must count in the same
                    // order the array is enumerated.
                    int subIndex = 0;
                    string windowsAuthentication;
                    foreach (HazelnutDatabaseConnectionPlus dbC in Global.DatabaseConnections)
                    {
                        windowsAuthentication = "";
                        if (dbC.WindowsAuthentication) { windowsAuthentication = Utils.getLocalizedString("YES"); }
                        else { windowsAuthentication = Utils.getLocalizedString("NO"); }

                        // The sixteen values fill the sixteen columns in the order they were added
                        // in InitializeComponent, so adding or moving a column means changing this
                        // array too. The empty string goes to tlcStatus, the connection object
                        // itself to tlcObject, and the last six are stored results that
                        // trlDatabases_CustomDrawNodeCell formats. The -1 parent places each node
                        // at the root.
                        trlDatabases.AppendNode(new object[] { dbC.getDescriptionString(),
                                                           dbC.DatabaseServer,
                                                           dbC.DatabaseInstance,
                                                           windowsAuthentication,
                                                           dbC.DatabaseUser,
                                                           dbC.DatabasePassword,
                                                           dbC.Database,
                                                           "",
                                                           dbC,
                                                           subIndex,
                                                           dbC.LastDbVersion,
                                                           dbC.LastFragmentationCheck,
                                                           dbC.LastFregmentationPercentage,
                                                           dbC.LastIndexSize,
                                                           dbC.LastDatabaseSize,
                                                           dbC.LastLogSize}, -1);
                        subIndex++;
                    }

                    // Focus is restored by looking up the remembered node Id in the rebuilt list;
                    // a failed lookup is ignored and leaves the list without a restored focus.
                    if (prevFocNodeId >= 0)
                    {
                        try
                        {
                            TreeListNode tn = trlDatabases.FindNodeByID(prevFocNodeId);
                            trlDatabases.SetFocusedNode(tn);
                        }
                        catch (Exception) { }
                    }
                }
            }
            catch (Exception) { }
        }

        #endregion

        /// <summary>
        /// Ribbon Add button; the returned connection is not used here.
        /// </summary>
        private void bbiAddDBConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
            RunDatabaseConnectionWizard();
        }

        /// <summary>
        /// Shows the connection wizard modally. If the wizard was finished, either appends a new
        /// connection to Global.DatabaseConnections or, when all six connection fields match an
        /// existing entry, shows a warning and switches to a clone of that entry. A newly appended
        /// entry gets its database version measured on a worker thread before the list is redrawn.
        /// </summary>
        private HazelnutDatabaseConnectionPlus RunDatabaseConnectionWizard()
        {
            // Comparing the array length before and after is how the method later tells whether an
            // entry was really appended: a duplicate leaves the length unchanged.
            int prevNumOfDatabases = 0;
            int newNumOfDatabases = 0;

            if (Global.DatabaseConnections != null)
            {
                prevNumOfDatabases = Global.DatabaseConnections.Length;
            }

            bool newDbConsCreated = false;
            HazelnutDatabaseConnectionPlus newDbHelper = null;

            frmDatabaseWizard2 db = new frmDatabaseWizard2();
            db.StartPosition = FormStartPosition.CenterParent;
            db.ShowDialog(this);
            if (db.Finished == true)
            {
                newDbConsCreated = true;
                newDbHelper = new HazelnutDatabaseConnectionPlus(db.DatabaseServer, db.DatabaseInstance, db.DatabaseUser, db.DatabasePassword, db.Database, db.WindowsAuthentication);
                // The password is set both through the constructor and through setPassword, and
                // the duplicate test below compares getPassword results.
                newDbHelper.setPassword(db.DatabasePassword);
                newDbHelper.Description = db.Description;

                if (Global.DatabaseConnections != null)
                {
                    bool found = false;
                    string existingDescription = "";
                    foreach (HazelnutDatabaseConnectionPlus dbh in Global.DatabaseConnections)
                    {
                        // Duplicates are matched on server, instance, authentication mode, user,
                        // password and database. The description is not compared, so two entries
                        // that differ only in description count as the same connection.
                        if (dbh.DatabaseServer == newDbHelper.DatabaseServer && dbh.DatabaseInstance == newDbHelper.DatabaseInstance && dbh.WindowsAuthentication == newDbHelper.WindowsAuthentication && dbh.DatabaseUser == newDbHelper.DatabaseUser && dbh.getPassword() == newDbHelper.getPassword() && dbh.Database == newDbHelper.Database)
                        {
                            found = true;
                            existingDescription = dbh.Description;
                            // From here on the method works with a clone of the existing entry, so
                            // the caller receives that clone instead of the wizard's values.
                            newDbHelper = dbh.Clone();
                            break;
                        }
                    }

                    if (found == false)
                    {
                        // Growing the array by copying into an ArrayList and back produces a new
                        // array instance, which is then assigned to Global.DatabaseConnections.
                        ArrayList dbs = new ArrayList(Global.DatabaseConnections);
                        dbs.Add(newDbHelper);
                        Global.DatabaseConnections = (HazelnutDatabaseConnectionPlus[])dbs.ToArray(typeof(HazelnutDatabaseConnectionPlus));
                    }
                    else
                    {
                        // The existing entry's description is added to the warning only when it
                        // has non-blank text.
                        if (existingDescription.Trim() != "")
                        {
                            XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_IDENTICAL_DATABASE_ALREADY_CONNECTED") + "\r\n(" + existingDescription + ")", Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
                        }
                        else
                        {
                            XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_IDENTICAL_DATABASE_ALREADY_CONNECTED"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    // With no saved connections yet, the new entry becomes a one-element array.
                    HazelnutDatabaseConnectionPlus[] dbs = new HazelnutDatabaseConnectionPlus[1];
                    dbs[0] = newDbHelper;
                    Global.DatabaseConnections = dbs;
                }

                if (Global.DatabaseConnections != null) { newNumOfDatabases = Global.DatabaseConnections.Length; }

                
                // Only a real append gets a version check; after a duplicate the lengths are equal
                // and this block is skipped. Example: 3 saved entries plus an appended one gives 4
                // > 3, and index 3 is the new entry.
                if (newNumOfDatabases > prevNumOfDatabases)
                {
                    int newDbConIndex = Global.DatabaseConnections.Length - 1;
                    HazelnutDatabaseConnectionPlus newDbHelperRef = Global.DatabaseConnections[newDbConIndex];
                    // The worker writes into this clone, not into the global entry. The result
                    // fields are reset, so only what checkDatabaseVersionOnly writes is
                    // meaningful.
                    _dbTaskDbc = newDbHelperRef.Clone(); ;

                    _dbTaskDbc.LastFragmentationCheck = new DateTime(1, 1, 1);
                    _dbTaskDbc.LastFregmentationPercentage = -1.0;
                    _dbTaskDbc.LastIndexSize = -1;
                    _dbTaskDbc.LastDatabaseSize = -1;
                    _dbTaskDbc.LastLogSize = -1;

                    // ShowDialog blocks until the waiting dialog closes, so the copy below runs
                    // only after the version check has ended.
                    _fragCheckForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("MSGBOX_CHECKING_DATABASE_VERSION"), new Thread(new ThreadStart(checkDatabaseVersionOnly)));
                    _fragCheckForm.toggleAbortButton();
                    _fragCheckForm.StartPosition = FormStartPosition.CenterParent;
                    _fragCheckForm.toggleAbortButton();
                    _fragCheckForm.ShowDialog(Global.MainForm);

                    // Only the version is copied back; the sizes and fragmentation data that the
                    // check sets to -1 stay on the clone. If the check did not reach its version
                    // read, the clone keeps the version it was cloned with.
                    Global.DatabaseConnections[newDbConIndex].LastDbVersion = _dbTaskDbc.LastDbVersion;

                    reDrawDatabaseList();

                    _fragCheckForm.Dispose();
                    _fragCheckForm = null;
                }


             
            }
            // The wizard is disposed on every path, whether or not it was finished.
            db.Dispose();
            db = null;

            // newDbConsCreated is true whenever the wizard was finished, including the duplicate
            // case.
            if (newDbConsCreated == true)
            {
                return newDbHelper;
            }
            else { return null; }
        }

        /// <summary>
        /// Recomputes which ribbon buttons are enabled for the focused node. The export button also
        /// requires that export is allowed and that no profile in the shared folder describes the
        /// same connection. That is tested by deserializing each candidate file and comparing
        /// getUniqueString results. Also called directly, with the focused node passed as both old
        /// and new, by frmDatabases_Activated and after an export.
        /// </summary>
        private void trlDatabases_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (trlDatabases.FocusedNode != null)
            {
                // Only nodes whose tlcObject holds exactly a HazelnutDatabaseConnectionPlus take
                // the export and version branch; the exact type comparison rejects subclasses.
                if (trlDatabases.FocusedNode["tlcObject"] != null && trlDatabases.FocusedNode["tlcObject"].GetType() == typeof(HazelnutDatabaseConnectionPlus))
                {
                    HazelnutDatabaseConnectionPlus dbConnection = (HazelnutDatabaseConnectionPlus)trlDatabases.FocusedNode["tlcObject"];

                    // The scan runs only when the shared folder path is set, non-blank and
                    // existing; otherwise _existsInGlobalPool is left unchanged.
                    if (Global.GlobalDatabaseConnectionPath != null && Global.GlobalDatabaseConnectionPath.Trim() != "" && Directory.Exists(Global.GlobalDatabaseConnectionPath))
                    {
                        try
                        {
                            DirectoryInfo di = new DirectoryInfo(Global.GlobalDatabaseConnectionPath);
                            bool found = false;
                            // Every file in the folder is checked. A file that cannot be read or
                            // deserialized is skipped by the nested catches, and the scan moves on
                            // to the next file.
                            foreach (FileInfo fi in di.GetFiles())
                            {
                                try
                                {
                                    // Candidate profiles are recognised by this fixed name ending.
                                    // bbiExportToGlobalDatabases_ItemClick writes names ending in
                                    // the application title plus _DatabaseProfile.xml, so an
                                    // exported file is found here only when the two endings agree.
                                    if (fi.Name.EndsWith("E3DM_DatabaseProfile.xml"))
                                    {
                                        try
                                        {
                                            using (FileStream fStream = File.OpenRead(fi.FullName))
                                            {
                                                using (StreamReader sR = new StreamReader(fStream))
                                                {
                                                    string xmlRep = sR.ReadToEnd();
                                                    HazelnutDatabaseConnectionPlus tmpDb = HazelnutDatabaseConnectionPlus.Deserialize(xmlRep);

                                                    // A match leaves the foreach; the using blocks still
                                                    // close the stream on the way out.
                                                    if (tmpDb.getUniqueString() == dbConnection.getUniqueString())
                                                    {
                                                        found = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }

                            if (found == true)
                            {
                                _existsInGlobalPool = true;
                            }
                            else
                            {
                                _existsInGlobalPool = false;
                            }
                       
                        
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Example: export allowed and no matching file gives an enabled button; a
                    // folder without write access or an existing matching profile disables it.
                    if (_databaseExportAllowed == true && _existsInGlobalPool == false)
                    {
                        bbiExportToGlobalDatabases.Enabled = true;
                    }
                    else
                    {
                        bbiExportToGlobalDatabases.Enabled = false;
                    }

                    // The upgrade button stays enabled for any stored version below 121, including
                    // the -1 unknown and -2 error sentinels; at 121 or above it is disabled.
                    if (((HazelnutDatabaseConnectionPlus)trlDatabases.FocusedNode["tlcObject"]).LastDbVersion < 121)
                    {
                        bbiUpdateDatabaseVersion.Enabled = true;
                    }
                    else
                    {
                        bbiUpdateDatabaseVersion.Enabled = false;
                    }
                }
                else
                {
                    // A node without a connection object cannot be upgraded; the export button
                    // keeps whatever state it had.
                    bbiUpdateDatabaseVersion.Enabled = false;
                }

                // These actions need only a focused node, whatever the node holds.
                bbiEditDBConnection.Enabled = true;
                bbiEditDatabaseDescription.Enabled = true;
                bbiRemoveDBConnection.Enabled = true;
                bbiDatabaseDefragmentation.Enabled = true;
                bbiCheckFragmentation.Enabled = true;
            }
            else
            {
                // With no focused node, for example after the list was emptied, every
                // node-specific action is disabled.
                bbiEditDBConnection.Enabled = false;
                bbiEditDatabaseDescription.Enabled = false;
                bbiRemoveDBConnection.Enabled = false;
                bbiUpdateDatabaseVersion.Enabled = false;
                bbiDatabaseDefragmentation.Enabled = false;
                bbiCheckFragmentation.Enabled = false;
                bbiExportToGlobalDatabases.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the wizard prefilled with the focused connection and, if it was finished, writes
        /// the six connection fields into the global entry at the node's tlcIndex. The description
        /// is not taken from the wizard here, and the stored check results are left unchanged.
        /// </summary>
        private void bbiEditDBConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (trlDatabases.FocusedNode != null)
            {
                HazelnutDatabaseConnectionPlus dbc = (HazelnutDatabaseConnectionPlus)trlDatabases.FocusedNode["tlcObject"];
                // tlcIndex is the entry's position at the last redraw; it matches the array only
                // while the array has not been reordered or shortened since.
                int Index = (int)trlDatabases.FocusedNode["tlcIndex"];

                frmDatabaseWizard2 wiz = new frmDatabaseWizard2(dbc);
                wiz.StartPosition = FormStartPosition.CenterParent;
                wiz.ShowDialog(this);

                if (wiz.Finished == true)
                {
                    Global.DatabaseConnections[Index].DatabaseServer = wiz.DatabaseServer;
                    Global.DatabaseConnections[Index].DatabaseInstance = wiz.DatabaseInstance;
                    Global.DatabaseConnections[Index].WindowsAuthentication = wiz.WindowsAuthentication;
                    Global.DatabaseConnections[Index].DatabaseUser = wiz.DatabaseUser;
                    Global.DatabaseConnections[Index].setPassword(wiz.DatabasePassword);
                    Global.DatabaseConnections[Index].Database = wiz.Database;
                }

                wiz.Dispose();
            }
        }

        /// <summary>
        /// Removes the global entry at the focused node's tlcIndex and redraws at once, because
        /// every later position shifts down by one. Example: removing index 1 of 4 makes the old
        /// index 2 become 1.
        /// </summary>
        private void bbiRemoveDBConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (trlDatabases.FocusedNode != null)
            {
                int Index = (int)trlDatabases.FocusedNode["tlcIndex"];
                ArrayList dbs = new ArrayList(Global.DatabaseConnections);
                dbs.RemoveAt(Index);
                Global.DatabaseConnections = (HazelnutDatabaseConnectionPlus[])dbs.ToArray(typeof(HazelnutDatabaseConnectionPlus));

                reDrawDatabaseList();
            }
        }

        /// <summary>
        /// Custom drawing for the result columns. For the check date, version and fragmentation
        /// columns it paints a background by threshold, draws the text itself and sets Handled so
        /// the tree list skips its default drawing; the size columns only get their text replaced.
        /// Focused rows get stronger colours, often with white text, and any conversion failure is
        /// swallowed.
        /// </summary>
        private void trlDatabases_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            try
            {
                if (e.Column.Name == "tlcLastFragCheck")
                {
                    // A check date in year 1 is the never-checked sentinel, written elsewhere in
                    // this form as new DateTime(1, 1, 1).
                    DateTime val = Convert.ToDateTime(e.CellValue);
                    string textVal = Utils.getLocalizedString("NOT_CHECKED_YET");
                    SolidBrush textBrush = new SolidBrush(Color.Black);
                    bool focused = false;

                    if (e.Node == trlDatabases.FocusedNode)
                    {
                        focused = true;
                    }

                    // Example: a check 10 days ago passes the 7-day test but not the 30-day one,
                    // so the cell is PeachPuff, or Orange when focused. A check 3 days ago is
                    // green and one 45 days ago is red.
                    if (val.Year > 1)
                    {
                        textVal = val.ToString();
                        e.CellText = textVal;

                        if (DateTime.Now.Subtract(val).TotalDays > 30.0)
                        {
                            if (focused == false)
                            {
                                e.Graphics.FillRectangle(new SolidBrush(Color.IndianRed), e.Bounds);
                                textBrush = new SolidBrush(Color.White);
                            }
                            else
                            {
                                e.Graphics.FillRectangle(new SolidBrush(Color.Red), e.Bounds);
                                textBrush = new SolidBrush(Color.White);
                            }
                        }
                        else if (DateTime.Now.Subtract(val).TotalDays > 7.0)
                        {
                            if (focused == false)
                            {
                                e.Graphics.FillRectangle(new SolidBrush(Color.PeachPuff), e.Bounds);
                            }
                            else
                            {
                                e.Graphics.FillRectangle(new SolidBrush(Color.Orange), e.Bounds);
                            }
                        }
                        else
                        {
                            if (focused == false)
                            {
                                e.Graphics.FillRectangle(new SolidBrush(Color.LightGreen), e.Bounds);
                            }
                            else
                            {
                                e.Graphics.FillRectangle(new SolidBrush(Color.Green), e.Bounds);
                                textBrush = new SolidBrush(Color.White);
                            }
                        }
                    }
                    else
                    {
                        // Never-checked cells show the localized not-checked text on the same red
                        // used for checks older than 30 days.
                        e.CellText = textVal;

                        if (focused == false)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.IndianRed), e.Bounds);
                            textBrush = new SolidBrush(Color.White);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.Red), e.Bounds);
                            textBrush = new SolidBrush(Color.White);
                        }
                    }

                    // In the checked branch textVal was replaced by the date; in the never-checked
                    // branch it still holds the not-checked text.
                    e.Graphics.DrawString(textVal, e.Appearance.Font, textBrush, e.Bounds, e.Appearance.GetStringFormat());
                    e.Handled = true;
                }
                else if (e.Column.Name == "tlcLastIndexSize" || e.Column.Name == "tlcLastDbSize" || e.Column.Name == "tlcLogFileSize")
                {
                    // -1 marks an unknown size. Other values are scaled by powers of 1000 with
                    // strict comparisons: 2,500,000 is over 1,000,000 and shows as 2.50 mb.
                    // Exactly 1000 is not over 1000, so it is formatted with N0 and the byte
                    // suffix.
                    if (Convert.ToDouble(e.CellValue) == -1.0)
                    {
                        e.CellText = Utils.getLocalizedString("UNKNOWN");
                    }
                    else
                    {
                        double val = Convert.ToDouble(e.CellValue);

                        if (val > 1000000000.0)
                        {
                            e.CellText = (val / 1000000000.0).ToString("N2") + " gb";
                        }
                        else if (val > 1000000.0)
                        {
                            e.CellText = (val / 1000000.0).ToString("N2") + " mb";
                        }
                        else if (val > 1000.0)
                        {
                            e.CellText = (val / 1000.0).ToString("N2") + " kb";
                        }
                        else
                        {
                            e.CellText = val.ToString("N0") + " byte";
                        }
                    }
                }
                else if (e.Column.Name == "tlcDbVersion")
                {
                    bool focused = false;
                    string textVal = "";

                    if (e.Node == trlDatabases.FocusedNode)
                    {
                        focused = true;
                    }

                    // Stored versions are integers a hundred times the shown number: 121 / 100
                    // gives 1.21, and the comma-to-dot replace keeps the dot in cultures that use
                    // a decimal comma. -1 shows as unknown; -2, written when isIndexPresent
                    // returns false, shows as [ERR].
                    if (Convert.ToDouble(e.CellValue) == -1.0)
                    {
                        textVal = Utils.getLocalizedString("UNKNOWN");
                    }
                    else if (Convert.ToDouble(e.CellValue) == -2.0)
                    {
                        textVal = "[ERR]";
                    }
                    else { textVal = (Convert.ToDouble(e.CellValue) / 100.0).ToString("#0.00").Replace(",", "."); }

                    SolidBrush textBrush = new SolidBrush(Color.Black);

                    // Only exactly 121 is green. Every other value, including the sentinels and
                    // any higher number, is red.
                    if (Convert.ToDouble(e.CellValue) == 121.0)
                    {
                        if (focused == false)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.LightGreen), e.Bounds);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.Green), e.Bounds);
                            textBrush = new SolidBrush(Color.White);
                        }
                    }
                    else
                    {
                        if (focused == false)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.IndianRed), e.Bounds);
                            textBrush = new SolidBrush(Color.White);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.Red), e.Bounds);
                            textBrush = new SolidBrush(Color.White);
                        }
                    }

                    e.Graphics.DrawString(textVal, e.Appearance.Font, textBrush, e.Bounds, e.Appearance.GetStringFormat());
                    e.Handled = true;
                }
                else if (e.Column.Name == "tlcLastFragPercentage")
                {
                    // -1 shows UNKNOWN on red. Above 25 and below 50 is yellow, 50 up to below 75
                    // is peach or orange, 75 and above is red, and anything else up to and
                    // including 25 is green. Example: 25 is green, 30 yellow, 50 peach.
                    double val = Convert.ToDouble(e.CellValue);
                    string textVal = "";
                    bool focused = false;

                    if (e.Node == trlDatabases.FocusedNode)
                    {
                        focused = true;
                    }

                    if (val == -1)
                    {
                        textVal = Utils.getLocalizedString("UNKNOWN");
                    }
                    else
                    {
                        textVal = val.ToString("N2") + " %";
                    }

                    SolidBrush textBrush = new SolidBrush(Color.Black);

                    if (val > 25 && val < 50)
                    {
                        if (focused == false)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.LightYellow), e.Bounds);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), e.Bounds);
                        }
                    }
                    else if (val >= 50 && val < 75)
                    {
                        if (focused == false)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.PeachPuff), e.Bounds);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.Orange), e.Bounds);
                        }
                    }
                    else if (val >= 75 || val == -1)
                    {
                        if (focused == false)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.IndianRed), e.Bounds);
                            textBrush = new SolidBrush(Color.White);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.Red), e.Bounds);
                            textBrush = new SolidBrush(Color.White);
                        }
                    }
                    else
                    {
                        if (focused == false)
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.LightGreen), e.Bounds);
                        }
                        else
                        {
                            e.Graphics.FillRectangle(new SolidBrush(Color.Green), e.Bounds);
                            textBrush = new SolidBrush(Color.White);
                        }
                    }

                    e.Graphics.DrawString(textVal, e.Appearance.Font, textBrush, e.Bounds, e.Appearance.GetStringFormat());
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }

        #region DatabaseStuff

        /// <summary>
        /// Measures fragmentation, sizes and version of the focused connection on a worker thread.
        /// Because the clone's results are reset first, a check date later than year 1 afterwards
        /// proves checkDbFragmentation reached its stamping step, and then all six values are
        /// copied to the global entry. If the task did not finish or never stamped a date, the
        /// global entry is reset to the unknown sentinels; the list is redrawn either way.
        /// </summary>
        private void bbiCheckFragmentation_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (trlDatabases.FocusedNode != null)
            {
                HazelnutDatabaseConnectionPlus dbc = (HazelnutDatabaseConnectionPlus)trlDatabases.FocusedNode["tlcObject"];
                int Index = (int)trlDatabases.FocusedNode["tlcIndex"];

                _dbTaskDbc = dbc.Clone();
                // The log size is not reset here; checkDbFragmentation sets it on every path that
                // stamps the date.
                _dbTaskDbc.LastFragmentationCheck = new DateTime(1, 1, 1);
                _dbTaskDbc.LastDbVersion = -1;
                _dbTaskDbc.LastFregmentationPercentage = -1.0;
                _dbTaskDbc.LastIndexSize = -1;
                _dbTaskDbc.LastDatabaseSize = -1;

                // The worker thread is handed to frmWaiting, and ShowDialog over Global.MainForm
                // keeps this handler waiting until the dialog closes.
                _fragCheckForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("MSGBOX_CHECKING_DATABASE_FRAGMENTATION"), new Thread(new ThreadStart(checkDbFragmentation)));
                _fragCheckForm.toggleAbortButton();
                _fragCheckForm.StartPosition = FormStartPosition.CenterParent;
                _fragCheckForm.ShowDialog(Global.MainForm);

                if (_fragCheckForm.TaskFinished == true)
                {
                    if (_dbTaskDbc.LastFragmentationCheck.Year > 1)
                    {
                        Global.DatabaseConnections[Index].LastFragmentationCheck = _dbTaskDbc.LastFragmentationCheck;
                        Global.DatabaseConnections[Index].LastDbVersion = _dbTaskDbc.LastDbVersion;
                        Global.DatabaseConnections[Index].LastFregmentationPercentage = _dbTaskDbc.LastFregmentationPercentage;
                        Global.DatabaseConnections[Index].LastIndexSize = _dbTaskDbc.LastIndexSize;
                        Global.DatabaseConnections[Index].LastDatabaseSize = _dbTaskDbc.LastDatabaseSize;
                        Global.DatabaseConnections[Index].LastLogSize = _dbTaskDbc.LastLogSize;
                    }
                    else
                    {
                        Global.DatabaseConnections[Index].LastFragmentationCheck = new DateTime(1, 1, 1);
                        Global.DatabaseConnections[Index].LastDbVersion = -1;
                        Global.DatabaseConnections[Index].LastFregmentationPercentage = -1.0;
                        Global.DatabaseConnections[Index].LastIndexSize = -1;
                        Global.DatabaseConnections[Index].LastDatabaseSize = -1;
                        Global.DatabaseConnections[Index].LastLogSize = -1;
                    }
                }
                else
                {
                    Global.DatabaseConnections[Index].LastFragmentationCheck = new DateTime(1, 1, 1);
                    Global.DatabaseConnections[Index].LastDbVersion = -1;
                    Global.DatabaseConnections[Index].LastFregmentationPercentage = -1.0;
                    Global.DatabaseConnections[Index].LastIndexSize = -1;
                    Global.DatabaseConnections[Index].LastDatabaseSize = -1;
                    Global.DatabaseConnections[Index].LastLogSize = -1;
                }

                reDrawDatabaseList();

                _fragCheckForm.Dispose();
                _fragCheckForm = null;
            }
        }

        /// <summary>
        /// Worker-thread body that opens a connection built from _dbTaskDbc and reads the first row
        /// of determineTableFragmentation into the clone. It then stores the version, replaced by
        /// -2 when isIndexPresent returns false. A null or empty table still stamps the date but
        /// sets all measurements to -1, which the caller treats as a finished check with unknown
        /// values. If open or the query throws, the date stays at the caller's year-1 reset.
        /// </summary>
        private void checkDbFragmentation()
        {
            // The 36000 given to ConnectionStringWizard is the same value later passed to open.
            eeDataSourceConfig config = new eeDataSourceConfig(Tools.ConnectionStringWizard(_dbTaskDbc.DatabaseServer, _dbTaskDbc.DatabaseInstance, _dbTaskDbc.Database, _dbTaskDbc.DatabaseUser, _dbTaskDbc.getPassword(), _dbTaskDbc.WindowsAuthentication, 36000));
            eeDataSource ds = new eeDataSource(config, config);
            ds.open(36000);
            DataTable t = ds.determineTableFragmentation();

            if (t != null && t.Rows.Count > 0)
            {
                if (t != null && t.Rows.Count > 0)
                {
                    _dbTaskDbc.LastFragmentationCheck = DateTime.Now;
                    // These column names must match what determineTableFragmentation returns; only
                    // row 0 is read.
                    _dbTaskDbc.LastFregmentationPercentage = Convert.ToDouble(t.Rows[0]["FRAGMENTATION_PERCENTAGE"]);
                    _dbTaskDbc.LastIndexSize = Convert.ToInt64(t.Rows[0]["PK_INDEX_SIZE"]);
                    _dbTaskDbc.LastDatabaseSize = Convert.ToInt64(t.Rows[0]["DB_SIZE"]);
                    _dbTaskDbc.LastLogSize = Convert.ToInt64(t.Rows[0]["LOG_SIZE"]);
                }
                else
                {
                    _dbTaskDbc.LastFragmentationCheck = DateTime.Now;
                    _dbTaskDbc.LastFregmentationPercentage = -1.0;
                    _dbTaskDbc.LastIndexSize = -1;
                    _dbTaskDbc.LastDatabaseSize = -1;
                    _dbTaskDbc.LastLogSize = -1;
                }
            }
            else
            {
                _dbTaskDbc.LastFragmentationCheck = DateTime.Now;
                _dbTaskDbc.LastFregmentationPercentage = -1.0;
                _dbTaskDbc.LastIndexSize = -1;
                _dbTaskDbc.LastDatabaseSize = -1;
                _dbTaskDbc.LastLogSize = -1;
            }

            t = null;

            // The version is read after the fragmentation data, so the stamped date alone does not
            // show whether the version read succeeded.
            _dbTaskDbc.LastDbVersion = ds.checkDatabaseVersion(true);

            if (!ds.isIndexPresent())
            {
                _dbTaskDbc.LastDbVersion = -2;
            }

            ds.close();       
        }

        /// <summary>
        /// Worker-thread body used after adding a connection and after an upgrade. It stamps the
        /// current time before reading the version, so a date past year 1 tells the caller that the
        /// connection opened; every size and fragmentation result is set to -1.
        /// </summary>
        private void checkDatabaseVersionOnly()
        {
            eeDataSourceConfig config = new eeDataSourceConfig(Tools.ConnectionStringWizard(_dbTaskDbc.DatabaseServer, _dbTaskDbc.DatabaseInstance, _dbTaskDbc.Database, _dbTaskDbc.DatabaseUser, _dbTaskDbc.getPassword(), _dbTaskDbc.WindowsAuthentication, 36000));
            eeDataSource ds = new eeDataSource(config, config);
            ds.open(36000);

            _dbTaskDbc.LastFragmentationCheck = DateTime.Now;
            _dbTaskDbc.LastFregmentationPercentage = -1.0;
            _dbTaskDbc.LastIndexSize = -1;
            _dbTaskDbc.LastDatabaseSize = -1;
            _dbTaskDbc.LastLogSize = -1;
            _dbTaskDbc.LastDbVersion = ds.checkDatabaseVersion(true);

            if (!ds.isIndexPresent())
            {
                _dbTaskDbc.LastDbVersion = -2;
            }

            ds.close();
        }

        /// <summary>
        /// Worker-thread body for defragmentation. It stamps the date and stores fresh results only
        /// when rebuildDatabaseIndices returns true and the fragmentation query yields a row.
        /// Otherwise the clone keeps the year-1 date set by the caller, and the caller leaves the
        /// global entry unchanged.
        /// </summary>
        private void rebuildDbIndices()
        {
            // Unlike the check methods, this connection string is built without the 36000
            // argument; open still receives 36000.
            eeDataSourceConfig config = new eeDataSourceConfig(Tools.ConnectionStringWizard(_dbTaskDbc.DatabaseServer, _dbTaskDbc.DatabaseInstance, _dbTaskDbc.Database, _dbTaskDbc.DatabaseUser, _dbTaskDbc.getPassword(), _dbTaskDbc.WindowsAuthentication));
            eeDataSource ds = new eeDataSource(config, config);
            ds.open(36000);

            bool result = ds.rebuildDatabaseIndices();

            if (result == true)
            {
                DataTable t;
                t = ds.determineTableFragmentation();
                if (t != null && t.Rows.Count > 0)
                {
                    if (t != null && t.Rows.Count > 0)
                    {
                        _dbTaskDbc.LastFragmentationCheck = DateTime.Now;
                        _dbTaskDbc.LastFregmentationPercentage = Convert.ToDouble(t.Rows[0]["FRAGMENTATION_PERCENTAGE"]);
                        _dbTaskDbc.LastIndexSize = Convert.ToInt64(t.Rows[0]["PK_INDEX_SIZE"]);
                        _dbTaskDbc.LastDatabaseSize = Convert.ToInt64(t.Rows[0]["DB_SIZE"]);
                        _dbTaskDbc.LastLogSize = Convert.ToInt64(t.Rows[0]["LOG_SIZE"]);
                    }
                }

                t = null;
            }

            ds.close();
        }

        /// <summary>
        /// Worker-thread body that runs upgradeDatabaseVersionTo121 and writes nothing into
        /// _dbTaskDbc; the caller learns the new version from a separate checkDatabaseVersionOnly
        /// run. On failure only the last collected error is examined.
        /// </summary>
        private void upgradeDatabaseVersion()
        {
            eeDataSourceConfig config = new eeDataSourceConfig(Tools.ConnectionStringWizard(_dbTaskDbc.DatabaseServer, _dbTaskDbc.DatabaseInstance, _dbTaskDbc.Database, _dbTaskDbc.DatabaseUser, _dbTaskDbc.getPassword(), _dbTaskDbc.WindowsAuthentication));
            eeDataSource ds = new eeDataSource(config, config);
            ds.open(36000);
            bool result = ds.upgradeDatabaseVersionTo121();

            if (!result)
            {
                ArrayList errors = ds.getErrors();
                if (errors != null && errors.Count > 0)
                {
                    string lastError = errors[errors.Count - 1].ToString();
                    // When the last error text contains ERROR [23000], a warning that joins the
                    // upgrade failure and duplicate messages is shown; other failures produce no
                    // message.
                    if (lastError.Contains("ERROR [23000]"))
                    {
                        XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_DB_VERSION_UPGRADE_FAILURE") + "\r\n" + Utils.getLocalizedString("MSGBOX_DB_VERSION_UPGRADE_DUPLICATES_DETECTED"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.OK);
                    }
                }
            }

            ds.close();
        }

        /// <summary>
        /// Worker-thread body that shrinks the log to _logFilePercentage of the database size
        /// stored on the clone.
        /// </summary>
        private void reduceLogFileSize()
        {
            eeDataSourceConfig config = new eeDataSourceConfig(Tools.ConnectionStringWizard(_dbTaskDbc.DatabaseServer, _dbTaskDbc.DatabaseInstance, _dbTaskDbc.Database, _dbTaskDbc.DatabaseUser, _dbTaskDbc.getPassword(), _dbTaskDbc.WindowsAuthentication));
            eeDataSource ds = new eeDataSource(config, config);
            ds.open(36000);

            // An unknown (-1) or zero database size skips the shrink, so a fragmentation check
            // must have stored a size beforehand.
            if (_dbTaskDbc.LastDatabaseSize > 0)
            {
                // Example with LastDatabaseSize 2,000,000,000 and 25 percent: 2,000,000,000 / 100
                // = 20,000,000, times 25 gives 500,000,000. The Int64 result divided by 1024 twice
                // truncates to 476, which is passed to shrinkLogFile. With 0 percent the value
                // passed is 0.
                ds.shrinkLogFile(Convert.ToInt64((_dbTaskDbc.LastDatabaseSize / 100) * _logFilePercentage) / 1024 / 1024);
            }

            ds.close();
        }

        /// <summary>
        /// After confirmation, rebuilds the focused connection's indices on a worker thread in a
        /// waiting dialog created with the 36000 argument and DisplayDuration on. Results are
        /// copied and the list redrawn only when rebuildDbIndices stamped a date; the stored
        /// version is not touched here.
        /// </summary>
        private void bbiDatabaseDefragmentation_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (trlDatabases.FocusedNode != null)
            {
                // The localized text stores line breaks as the literal characters backslash-r
                // backslash-n, which Replace turns into a real line break.
                DialogResult result = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_DATABASE_DEFRAGMENTATION_DURATION").Replace("\\r\\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    HazelnutDatabaseConnectionPlus dbc = (HazelnutDatabaseConnectionPlus)trlDatabases.FocusedNode["tlcObject"];
                    int Index = (int)trlDatabases.FocusedNode["tlcIndex"];

                    _dbTaskDbc = dbc.Clone();
                    _dbTaskDbc.LastFragmentationCheck = new DateTime(1, 1, 1);
                    _dbTaskDbc.LastFregmentationPercentage = -1.0;
                    _dbTaskDbc.LastIndexSize = -1;
                    _dbTaskDbc.LastDatabaseSize = -1;
                    _dbTaskDbc.LastLogSize = -1;

                    _fragCheckForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("MSGBOX_DEFRAGMENTING_DATABASE"), new Thread(new ThreadStart(rebuildDbIndices)), 36000);
                    _fragCheckForm.toggleAbortButton();
                    _fragCheckForm.DisplayDuration = true;
                    _fragCheckForm.StartPosition = FormStartPosition.CenterParent;
                    _fragCheckForm.ShowDialog(Global.MainForm);

                    if (_dbTaskDbc.LastFragmentationCheck.Year > 1)
                    {
                        Global.DatabaseConnections[Index].LastFragmentationCheck = _dbTaskDbc.LastFragmentationCheck;
                        Global.DatabaseConnections[Index].LastFregmentationPercentage = _dbTaskDbc.LastFregmentationPercentage;
                        Global.DatabaseConnections[Index].LastIndexSize = _dbTaskDbc.LastIndexSize;
                        Global.DatabaseConnections[Index].LastDatabaseSize = _dbTaskDbc.LastDatabaseSize;
                        Global.DatabaseConnections[Index].LastLogSize = _dbTaskDbc.LastLogSize;

                        reDrawDatabaseList();
                    }

                    _fragCheckForm.Dispose();
                    _fragCheckForm = null;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation with the same duration warning as defragmentation. It then runs
        /// two dialogs in sequence on the same clone: the upgrade, then a version-only check. Only
        /// the version is copied back, and only when the clone's check date is past year 1.
        /// </summary>
        private void bbiUpdateDatabaseVersion_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (trlDatabases.FocusedNode != null)
            {
                DialogResult result = XtraMessageBox.Show(UserLookAndFeel.Default, Utils.getLocalizedString("MSGBOX_DATABASE_DEFRAGMENTATION_DURATION").Replace("\\r\\n", "\r\n"), Utils.getLocalizedString("WARNING"), MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    HazelnutDatabaseConnectionPlus dbc = (HazelnutDatabaseConnectionPlus)trlDatabases.FocusedNode["tlcObject"];
                    int Index = (int)trlDatabases.FocusedNode["tlcIndex"];

                    _dbTaskDbc = dbc.Clone();
                    // The -1 version keeps the clone marked unknown until checkDatabaseVersionOnly
                    // writes a new one.
                    _dbTaskDbc.LastDbVersion = -1;

                    _fragCheckForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("MSGBOX_UPGRADING_DATABASE"), new Thread(new ThreadStart(upgradeDatabaseVersion)), 36000);
                    _fragCheckForm.toggleAbortButton();
                    _fragCheckForm.DisplayDuration = true;
                    _fragCheckForm.StartPosition = FormStartPosition.CenterParent;
                    _fragCheckForm.ShowDialog(Global.MainForm);

                    // The date test below reads the clone's check date, which was cloned from the
                    // entry and is overwritten only if this task gets far enough to stamp it.
                    _fragCheckForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("MSGBOX_CHECKING_DATABASE_FRAGMENTATION"), new Thread(new ThreadStart(checkDatabaseVersionOnly)));
                    _fragCheckForm.toggleAbortButton();
                    _fragCheckForm.StartPosition = FormStartPosition.CenterParent;
                    _fragCheckForm.ShowDialog(Global.MainForm);

                    if (_dbTaskDbc.LastFragmentationCheck.Year > 1)
                    {
                        Global.DatabaseConnections[Index].LastDbVersion = _dbTaskDbc.LastDbVersion;

                        reDrawDatabaseList();
                    }

                    _fragCheckForm.Dispose();
                    _fragCheckForm = null;
                }
            }

        }

        /// <summary>
        /// Shared body of the four log-size buttons. It shrinks the focused connection's log on a
        /// worker thread, then runs checkDbFragmentation on the same clone to re-measure, and
        /// copies only the new log size back. If the re-measure finds no row the copied size is -1
        /// and the cell shows unknown. The shrink target comes from the database size stored on the
        /// entry, not from a fresh measurement.
        /// </summary>
        private void shrinkLog(int percentage)
        {
            if (trlDatabases.FocusedNode != null)
            {
                HazelnutDatabaseConnectionPlus dbc = (HazelnutDatabaseConnectionPlus)trlDatabases.FocusedNode["tlcObject"];
                int Index = (int)trlDatabases.FocusedNode["tlcIndex"];

                _dbTaskDbc = dbc.Clone();
                // Set before the worker thread starts, because reduceLogFileSize reads it from
                // this field.
                _logFilePercentage = percentage;
                _dbTaskDbc.LastLogSize = -1;

                _fragCheckForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("MSGBOX_SHRINKING_LOGFILE"), new Thread(new ThreadStart(reduceLogFileSize)), 36000);
                _fragCheckForm.DisplayDuration = true;
                _fragCheckForm.StartPosition = FormStartPosition.CenterParent;
                _fragCheckForm.ShowDialog(Global.MainForm);

                _fragCheckForm = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("MSGBOX_CHECKING_DATABASE_FRAGMENTATION"), new Thread(new ThreadStart(checkDbFragmentation)));
                _fragCheckForm.toggleAbortButton();
                _fragCheckForm.StartPosition = FormStartPosition.CenterParent;
                _fragCheckForm.ShowDialog(Global.MainForm);

                // Only LastLogSize is written back; the date, fragmentation, sizes and version
                // measured by the second task stay on the clone.
                Global.DatabaseConnections[Index].LastLogSize = _dbTaskDbc.LastLogSize;
                reDrawDatabaseList();

                _fragCheckForm.Dispose();
                _fragCheckForm = null;
            }
        }

        /// <summary>
        /// Targets half of the last measured database size.
        /// </summary>
        private void bbiLogFiftyPercent_ItemClick(object sender, ItemClickEventArgs e)
        {
            shrinkLog(50);
        }

        /// <summary>
        /// Targets a quarter of the last measured database size.
        /// </summary>
        private void bbiLogTwentyFivePercent_ItemClick(object sender, ItemClickEventArgs e)
        {
            shrinkLog(25);
        }

        /// <summary>
        /// Targets the full last measured database size.
        /// </summary>
        private void bbiLogHundredPercent_ItemClick(object sender, ItemClickEventArgs e)
        {
            shrinkLog(100);
        }

        /// <summary>
        /// 0 percent makes reduceLogFileSize pass a target of 0 to shrinkLogFile.
        /// </summary>
        private void bbiLogClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            shrinkLog(0);
        }

        /// <summary>
        /// Opens the expert dialog on a clone of the focused connection. The only result read back
        /// is DatabaseDeleted, which removes the entry at the node's index and redraws the list.
        /// </summary>
        private void bbiExpertOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (trlDatabases.FocusedNode != null)
            {
                HazelnutDatabaseConnectionPlus dbc = (HazelnutDatabaseConnectionPlus)trlDatabases.FocusedNode["tlcObject"];
                int Index = (int)trlDatabases.FocusedNode["tlcIndex"];

                frmDatabaseExpertMode dbForm = new frmDatabaseExpertMode(dbc.Clone());
                dbForm.StartPosition = FormStartPosition.CenterParent;
                dbForm.ShowDialog(this);

                if (dbForm.DatabaseDeleted == true)
                {
                    ArrayList dbs = new ArrayList(Global.DatabaseConnections);
                    dbs.RemoveAt(Index);
                    Global.DatabaseConnections = (HazelnutDatabaseConnectionPlus[])dbs.ToArray(typeof(HazelnutDatabaseConnectionPlus));

                    reDrawDatabaseList();
                }

                dbForm.Dispose();
            }
        }

        /// <summary>
        /// Prompts for a new description, prefilled with the current one through the ref argument.
        /// Only an OK result stores descOrg on the global entry, but the list is redrawn after
        /// Cancel as well.
        /// </summary>
        private void bbiEditDatabaseDescription_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (trlDatabases.FocusedNode != null)
            {
                HazelnutDatabaseConnectionPlus dbc = (HazelnutDatabaseConnectionPlus)trlDatabases.FocusedNode["tlcObject"];
                int Index = (int)trlDatabases.FocusedNode["tlcIndex"];
                
                string descOrg = dbc.Description;
                DialogResult result = DorlaLia.InputBox(Utils.getLocalizedString("DATABASE_DESCRIPTION"), Utils.getLocalizedString("PLEASE_ENTER_DATABASE_DESCRIPTION"), ref descOrg);
                
                if (result == DialogResult.OK)
                {
                    Global.DatabaseConnections[Index].Description = descOrg;
                }

                reDrawDatabaseList();
            }
        }

        /// <summary>
        /// Writes the focused connection's serialized profile into the shared folder under a name
        /// not yet taken, then reruns the focus handler so the new file is found and the export
        /// button turns off. Any failure, including a missing or unwritable folder, is swallowed.
        /// </summary>
        private void bbiExportToGlobalDatabases_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (trlDatabases.FocusedNode != null)
            {
                try 
                {
                    if (Global.GlobalDatabaseConnectionPath != null && Global.GlobalDatabaseConnectionPath.Trim() != "" && Directory.Exists(Global.GlobalDatabaseConnectionPath) && Misc.hasWriteAccessToFolder(Global.GlobalDatabaseConnectionPath))
                    {
                        HazelnutDatabaseConnectionPlus dbc = (HazelnutDatabaseConnectionPlus)trlDatabases.FocusedNode["tlcObject"];
                                      
                        // Folder path and file name are joined by plain concatenation, so the
                        // stored path must end with a directory separator for the file to land
                        // inside that folder. Pattern:
                        // server_instance_database.title_DatabaseProfile.xml.
                        FileInfo fi = new FileInfo(Global.GlobalDatabaseConnectionPath + dbc.DatabaseServer + "_" + dbc.DatabaseInstance + "_" + dbc.Database + "." + Global.getApplicationTitle() + "_DatabaseProfile.xml");
                        int creationCounter = 1;
                        // On a name clash a counter is inserted before the title: first _1, then
                        // _2 and so on. Once the counter reaches 100 the loop stops, and the throw
                        // below goes to the outer catch without writing a file.
                        while (fi.Exists && creationCounter < 100)
                        {
                            fi = new FileInfo(Global.GlobalDatabaseConnectionPath + dbc.DatabaseServer + "_" + dbc.DatabaseInstance + "_" + dbc.Database + "_" + creationCounter + "." + Global.getApplicationTitle() + "_DatabaseProfile.xml");
                                       
                            creationCounter++;
                        }

                        if (creationCounter == 100)
                        {
                            throw new Exception();
                        }

                        // fi.Create creates the chosen file, whose name was checked as free just
                        // above.
                        using (FileStream fStream = fi.Create())
                        {
                            using (StreamWriter sWriter = new StreamWriter(fStream))
                            {
                                bool fileWritten = false;
                                int retryCounter = 5;
                                // Writing is attempted up to five times; after the fifth failure
                                // the loop ends and the file keeps whatever had been written.
                                while (fileWritten == false && retryCounter > 0)
                                {					
                                    retryCounter--;
                                    try
                                    {                   
                                        sWriter.Write(dbc.Serialize());
                                        fileWritten = true;
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }

                                sWriter.Flush();
                                sWriter.Close();
                                fStream.Close();
                            }
                        }
                       
                        
                        // Rerunning the focus handler rescans the folder, so _existsInGlobalPool
                        // and the export button reflect the new file.
                        trlDatabases_FocusedNodeChanged(trlDatabases, new FocusedNodeChangedEventArgs(trlDatabases.FocusedNode, trlDatabases.FocusedNode));
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs the activation logic on demand, for callers that need export permission and button
        /// states refreshed without the form being activated.
        /// </summary>
        public void triggerActivation()
        {
            frmDatabases_Activated(this, new EventArgs());
        }

        /// <summary>
        /// Decides whether exporting is allowed from the shared folder's existence and write
        /// access, then recomputes button states for the current focus. When the path is null or
        /// blank the flag keeps its previous value; any exception clears it.
        /// </summary>
        private void frmDatabases_Activated(object sender, EventArgs e)
        {
            try
            {
                if (Global.GlobalDatabaseConnectionPath != null && Global.GlobalDatabaseConnectionPath.Trim() != "")
                {
                    if (Directory.Exists(Global.GlobalDatabaseConnectionPath))
                    {
                        if (Misc.hasWriteAccessToFolder(Global.GlobalDatabaseConnectionPath))
                        {
                            _databaseExportAllowed = true;
                        }
                        else
                        {
                            _databaseExportAllowed = false;
                        }
                    }
                    else
                    {
                        _databaseExportAllowed = false;
                    }
                }
            }
            catch (Exception)
            {
                _databaseExportAllowed = false;
            }

            // Passing the focused node as both old and new makes the handler re-evaluate the
            // current selection; it also handles the case of no focused node.
            trlDatabases_FocusedNodeChanged(trlDatabases, new FocusedNodeChangedEventArgs(trlDatabases.FocusedNode, trlDatabases.FocusedNode));
        }
    }
}
