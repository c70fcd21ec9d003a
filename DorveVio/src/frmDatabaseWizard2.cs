/*
 * Runs a multi-page wizard that collects a SQL Server connection (server and instance,
 * authentication mode, database), checks or prepares that database, and hands the values back
 * through read-only properties. sbtNext_Click drives the flow. Each page's branch reads the
 * controls into the db fields and runs one worker method on a thread, which a modal frmWaiting
 * shows and waits for. It then reads the result field that worker wrote and picks the next tab,
 * while sbtPrev_Click maps each page back. Workers and page logic share state only through fields
 * such as sqlServerTables, dbErrors and the integer result codes, so those are reset before a
 * worker starts and read only after ShowDialog returns. The mode changes the route: modes 2 and 3
 * install E3Service structures, mode 4 skips the credentials page, mode 1 checks E3Service tables,
 * and modes 0 and 4 check a data pool table.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Ribbon;

using pririVan;
using HazelnutLib2;
using CydeTia;

namespace DorveVio
{
    public partial class frmDatabaseWizard2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Re-entrancy guard for the two radio-style check boxes. While one handler sets the other
        /// box, this flag stops the second handler from writing back and looping.
        /// </summary>
        private bool _internal = false;

        /// <summary>
        /// Profile chosen in the global profile combo, set by
        /// cbeGlobalDatabase_SelectedIndexChanged. It is null for the placeholder entry, and it is
        /// cleared when the server option is used on the server page.
        /// </summary>
        HazelnutDatabaseConnectionPlus _globalDB;

        /// <summary>
        /// Directory scanned for saved profile files. It starts as the application-wide path, and
        /// the folder picker changes it for this wizard only, always ending with a backslash.
        /// </summary>
        private string _tempGlobalDBConDirectory = "";

        /// <summary>
        /// Connection values the wizard produces; the public properties below return them. The
        /// pages fill them step by step, and a chosen global profile overwrites all of them at
        /// once.
        /// </summary>
        private string dbServer;
        private string dbInstance;
        private string dbUser;
        private string dbPassword;
        private string dbDatabase;
        /// <summary>
        /// Both editing constructors copy the existing connection's description straight into this
        /// field, not into dbDescriptionEdit, so Description returns it unless a global profile
        /// replaces it.
        /// </summary>
        private string dbDescription = "";
        private bool dbWinAuth;


        /// <summary>
        /// True when an existing connection was passed in. The server and credentials pages then
        /// preselect the stored server, authentication and database.
        /// </summary>
        private bool _editing = false;

        /// <summary>
        /// Values of the connection being edited. They are used only to preselect controls and
        /// never feed the properties directly. Choosing a global profile while editing overwrites
        /// them.
        /// </summary>
        private string dbServerEdit;
        private string dbInstanceEdit;
        private string dbUserEdit;
        private string dbPasswordEdit;
        private string dbDatabaseEdit;
        private string dbDescriptionEdit = "";
        private bool dbWinAuthEdit;

        /// <summary>
        /// Set when listing databases on the credentials step fails. While it is true, Next on the
        /// table page runs no checks and stays on that page.
        /// </summary>
        private bool dbConnectionFailed = false;
        /// <summary>
        /// Result codes written by worker threads. -1 means "not run yet" and is reset before each
        /// check. The table page reads positive values as found, 0 as missing (table only) and
        /// other negatives as errors, where -42000 and -2 get their own messages. The create
        /// workers first store -2, so a worker that stops early leaves -2 behind.
        /// </summary>
        private int dbTableExists = -1;
        private int dbTableCreated = -1;
        private int dbDatabaseExists = -1;
        private int dbDatabaseCreated = -1;
        /// <summary>
        /// Errors reported by the data source after listing databases. It is set to null before
        /// each listing, so a non-null value means the last worker produced it.
        /// </summary>
        private ArrayList dbErrors = new ArrayList();

        /// <summary>
        /// Wizard route selector taken from the constructor; the meaning of each value is given in
        /// the overview.
        /// </summary>
        private int _mode;

        /// <summary>
        /// Starts a new connection in mode 0.
        /// </summary>
        public frmDatabaseWizard2()
        {
            init(0);
        }
        /// <summary>
        /// Starts a new connection in the given mode, without preselected values.
        /// </summary>
        public frmDatabaseWizard2(int mode)
        {
            init(mode);
        }

        /// <summary>
        /// Edits an existing connection in mode 0. The stored password is read through getPassword
        /// here, once, and kept in memory for preselection.
        /// </summary>
        public frmDatabaseWizard2(HazelnutDatabaseConnectionPlus existingDbConnection)
        {
            _editing = true;
            dbServerEdit = existingDbConnection.DatabaseServer;
            dbInstanceEdit = existingDbConnection.DatabaseInstance;
            dbWinAuthEdit = existingDbConnection.WindowsAuthentication;
            dbUserEdit = existingDbConnection.DatabaseUser;
            dbPasswordEdit = existingDbConnection.getPassword();
            dbDatabaseEdit = existingDbConnection.Database;
            dbDescription = existingDbConnection.Description;
            init(0);
        }

        /// <summary>
        /// Same as the editing constructor above, but with an explicit mode. The edit fields are
        /// filled before init runs, and init does not touch them.
        /// </summary>
        public frmDatabaseWizard2(int mode, HazelnutDatabaseConnectionPlus existingDbConnection)
        {
            _editing = true;
            dbServerEdit = existingDbConnection.DatabaseServer;
            dbInstanceEdit = existingDbConnection.DatabaseInstance;
            dbWinAuthEdit = existingDbConnection.WindowsAuthentication;
            dbUserEdit = existingDbConnection.DatabaseUser;
            dbPasswordEdit = existingDbConnection.getPassword();
            dbDatabaseEdit = existingDbConnection.Database;
            dbDescription = existingDbConnection.Description;
            init(mode);
        }

        /// <summary>
        /// Shared setup for every constructor. It builds the controls, adapts the server page to
        /// the mode, fills all texts from localized strings, and opens on the welcome page with
        /// Back disabled. InitializeComponent must run first because every later line uses the
        /// controls it creates.
        /// </summary>
        private void init(int mode)
        {
            InitializeComponent();

            // Replaces the designer's maximum size, which is slightly larger, so the form keeps
            // the same bounds on every start.
            MaximumSize = new Size(480, 400);

            _mode = mode;
            // In modes 2 and 3 there is no choice between server and global profile. The server
            // radio box is taken out of the layout and the plain server label is put in its row.
            // The global option and its panel are hidden, so only the server combo stays usable.
            if (_mode == 2 || _mode == 3)
            {
                int rc = tableLayoutPanel2.GetRow(chkServer);
                tableLayoutPanel2.Controls.Remove(chkServer);
                lblServer.Visible = true;
                tableLayoutPanel2.SetRow(lblServer, rc); 
                chkGlobal.Visible = false;
                pnlGlobalDatabase.Visible = false;
            }

            // The profile directory is copied here so the folder picker can change it without
            // touching the shared setting.
            _tempGlobalDBConDirectory = Global.GlobalDatabaseConnectionPath;

            this.Text = Utils.getLocalizedString("DB_CONNECTION_WIZARD");
            if (_mode == 2 || _mode == 3)
                this.Text = Utils.getLocalizedString("DB_CONNECTION_WIZARD_E3S");


            sbtNext.Text = Utils.getLocalizedString("NEXT");
            sbtPrev.Text = Utils.getLocalizedString("BACK");
            sbtCancelFinish.Text = Utils.getLocalizedString("CANCEL");

            lblTitleWelcome.Text = Utils.getLocalizedString("WELCOME");
            lblTitleWelcomeDescription.Text = Utils.getLocalizedString("DBCW_DESCRIPTION");
            if(_mode == 2 || _mode == 3)
                lblTitleWelcomeDescription.Text = Utils.getLocalizedString("DBCW_E3S_DESCRIPTION");

            lblServerSelection.Text = Utils.getLocalizedString("DBCW_SERVER_SELECTION");
            lblServerSelectionDescription.Text = Utils.getLocalizedString("DBCW_SERVER_SELECTION_DESCRIPTION");
            lblServer.Text = Utils.getLocalizedString("SERVER");
            cbeDatabase.Properties.Items.Clear();
            lblServerSelectionExample.Text = Utils.getLocalizedString("DBCW_SERVER_SELECTION_EXAMPLE");

            lblCredentials.Text = Utils.getLocalizedString("DBCW_LOGIN_SETTINGS");
            // Some description labels are set to empty text, so those pages show only their title.
            lblCredentialsDescription.Text = "";
            lblAuthMode.Text = Utils.getLocalizedString("AUTHENTICATION_MODE");
            // The radio group has two items, created in the designer. Index 0 is Windows
            // authentication and index 1 is SQL Server authentication, and the rest of the file
            // relies on this order.
            rdgAuthMode.Properties.Items[0].Description = Utils.getLocalizedString("WINDOWS_AUTHENTICATION");
            rdgAuthMode.Properties.Items[1].Description = Utils.getLocalizedString("SQL_SERVER_AUTHENTICATION");
            lblUser.Text = Utils.getLocalizedString("USER");
            lblPassword.Text = Utils.getLocalizedString("PASSWORD");
            txtUser.Text = "";
            txtUser.Enabled = false;
            txtPassword.Text = "";
            txtPassword.Enabled = false;

            lblDatabaseSelection.Text = Utils.getLocalizedString("DBCW_DATABASE_SELECTION");
            lblDatabaseSelectionDescription.Text = Utils.getLocalizedString("DBCW_DATABASE_SELECTION_DESCRIPTION");
            cbeDatabaseTables.Properties.Items.Clear();
            lblDatabaseTables.Text = Utils.getLocalizedString("DATABASE");
            lblDatabaseConnectionFailed.Text = Utils.getLocalizedString("DB_CONNECTION_FAILED");

            lblDatabaseNotFound.Text = Utils.getLocalizedString("DBCW_DATABASE_NOT_FOUND");
            lblDatabaseNotFoundDescription.Text = Utils.getLocalizedString("DBCW_DATABASE_NOT_FOUND_DESCRIPTION");
            chkCreateDatabase.Text = Utils.getLocalizedString("TRY_CREATE_DATABASE");
            lblDatabaseNotFound2.Text = Utils.getLocalizedString("DB_DATABASE_NOT_FOUND");


            lblDataPoolNotFound.Text = Utils.getLocalizedString("DBCW_DATA_POOL_NOT_FOUND");
            lblDataPoolNotFoundDescription.Text = Utils.getLocalizedString("DBCW_DATA_POOL_NOT_FOUND_DESCRIPTION");
            chkCreateDataPool.Text = Utils.getLocalizedString("TRY_CREATE_DATA_POOL");
            lblDataPoolNotFound2.Text = Utils.getLocalizedString("DB_DATA_POOL_NOT_FOUND");

            lblFinished.Text = Utils.getLocalizedString("FINISH");
            lblFinishedDescription.Text = Utils.getLocalizedString("DBCW_SUCCESS");

            sbtCreateDatabase.Text = Utils.getLocalizedString("CREATE_DATABASE");
            lblCreateDatabase.Text = Utils.getLocalizedString("CREATE_DATABASE");
            lblCreateDatabaseDescription.Text = "";
            lblDatabaseName.Text = Utils.getLocalizedString("DATABASE");


            lblInstallE3ServiceStuff.Text = Utils.getLocalizedString("INSTALL_E3SERVICE_DATABASE");
            lblInstallE3ServiceStuffDescription.Text = "";
            lblE3ServiceStuffDetected.Text = Utils.getLocalizedString("EXISTING_E3SERVICE_STRUCTURE_DETECTED");
            chkRemoveE3ServiceStuff.Text = Utils.getLocalizedString("REMOVE_E3SERVICE_STRUCTURE");
            chkInstallE3ServiceStuff.Text = Utils.getLocalizedString("INSTALL_E3SERVICE_STRUCTURE");
            

            chkServer.Text = Utils.getLocalizedString("SERVER");
            chkGlobal.Text = Utils.getLocalizedString("GLOBAL_DATABASE_DIRECTORY");



            // Selecting Windows authentication raises rdgAuthMode_SelectedIndexChanged, which
            // keeps the user and password boxes disabled.
            rdgAuthMode.SelectedIndex = 0;

            // Every run starts on the welcome page. Back stays disabled there until the first
            // Next.
            _prevTab = null;
            sbtPrev.Enabled = false;
            xtcWizard.SelectedTabPage = xtpWelcome;
        }

        /// <summary>
        /// Moves one page back along a fixed map rather than a history, so a page reached by a jump
        /// also returns to its mapped predecessor. Next is shown again first because the error path
        /// on the table page hides it.
        /// </summary>
        private void sbtPrev_Click(object sender, EventArgs e)
        {
            if (!sbtNext.Visible)
                sbtNext.Visible = true;

            if (xtcWizard.SelectedTabPage == xtpServer)
            {
                xtcWizard.SelectedTabPage = xtpWelcome;
            }
            else if (xtcWizard.SelectedTabPage == xtpCredentials)
            {
                xtcWizard.SelectedTabPage = xtpServer;
            }
            else if (xtcWizard.SelectedTabPage == xtpDatabase)
            {
                xtcWizard.SelectedTabPage = xtpServer;
            }
            else if (xtcWizard.SelectedTabPage == xtpTable)
            {
                // Mode 4 skips the credentials page going forward, so going back from the table
                // page also skips it.
                if (_mode != 4)
                    xtcWizard.SelectedTabPage = xtpCredentials;
                else
                    xtcWizard.SelectedTabPage = xtpServer;
            }
            else if (xtcWizard.SelectedTabPage == xtpDataPool)
            {
                xtcWizard.SelectedTabPage = xtpTable;
            }
            else if (xtcWizard.SelectedTabPage == xtpFinish)
            {
                // Leaving the finish page undoes the finished state. Finished turns false again,
                // the button goes back to Cancel, and Next is re-enabled.
                _finished = false;
                sbtCancelFinish.Text = Utils.getLocalizedString("CANCEL");
                sbtNext.Enabled = true;
                xtcWizard.SelectedTabPage = xtpTable;
            }
            else if (xtcWizard.SelectedTabPage == xtpCreateDatabase)
            {
                xtcWizard.SelectedTabPage = xtpTable;
            }
            else if (xtcWizard.SelectedTabPage == xtpInstallE3ServiceStuff)
            {
                xtcWizard.SelectedTabPage = xtpTable;
            }

            // Back is disabled only on the welcome page, since no page lies before it.
            if (xtcWizard.SelectedTabPage == xtpWelcome)
            {
                sbtPrev.Enabled = false;
            }
        }

        /// <summary>
        /// Detects SQL servers on a worker thread while a modal wait dialog is shown, then merges
        /// the result into the shared server list. Entries named "(local)" are dropped and
        /// previously known names are appended without duplicates. For example, detecting
        /// {"(local)", "A\SQL"} with a known list {"B"} gives {"A\SQL", "B"}. The merge runs only
        /// when detection returned a list; otherwise any collected errors are shown in a message
        /// box, one per line.
        /// </summary>
        private void doRefreshSqlServerList()
        {
            // Both result fields are cleared first, so the checks below can tell a fresh result
            // from a stale one.
            sqlServers = null;

            dbErrors = null;
            // ShowDialog blocks until the wait dialog closes, so the worker's results are read
            // only after the thread has run.
            frmWaiting tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("DETECTING_SQL_SERVERS"), new System.Threading.Thread(new System.Threading.ThreadStart(listAvailableSqlServers)));
            tmpWait.toggleAbortButton();
            tmpWait.StartPosition = FormStartPosition.CenterParent;
            tmpWait.ShowDialog(this);
            tmpWait.Dispose();

            if (sqlServers != null)
            {
                //Remove local server, because we already have that
                ArrayList tmpSQLServers = new ArrayList();
                foreach (object o in sqlServers)
                    if (o.ToString() != "(local)")
                        tmpSQLServers.Add(o.ToString());

                if (Global.DetectedDatabaseServers != null)
                    foreach (string s in Global.DetectedDatabaseServers)
                        if (!tmpSQLServers.Contains(s))
                            tmpSQLServers.Add(s);

                // The merged list replaces the application-wide list, so later wizard runs can
                // skip detection.
                Global.DetectedDatabaseServers = (string[])tmpSQLServers.ToArray(typeof(string));
            }
            else if (dbErrors != null)
            {
                string errorText = "";
                for (int i = 0; i < dbErrors.Count; i++)
                    errorText += dbErrors[i].ToString() + " \r\n";

                MessageBox.Show("ERROR: \r\n" + errorText);
            }
        }

        /// <summary>
        /// The page that was current when Next was last pressed.
        /// </summary>
        private XtraTabPage _prevTab;
        /// <summary>
        /// Forward step for every page. Each branch reads the current page's inputs, may run a
        /// worker behind a wait dialog, and then selects the next tab. Several branches return
        /// early after choosing the tab. A branch can also leave the page unchanged, for example
        /// when the server text is empty, the database list failed, or database creation was not
        /// chosen.
        /// </summary>
        private void sbtNext_Click(object sender, EventArgs e)
        {
            _prevTab = xtcWizard.SelectedTabPage;
            sbtPrev.Enabled = true;

            if (xtcWizard.SelectedTabPage == xtpWelcome)
            {
                //If we don't have a list of servers, try to find one
                if (Global.DetectedDatabaseServers == null && !Global.SkipSqlServerDetection)
                {
                    doRefreshSqlServerList();
                }

                // Only modes 2 and 3 put entries into the server combo here, and only names that
                // start with this machine's name. In other modes the combo stays empty at this
                // point unless the refresh button fills it or an edited server is added below.
                cbeDatabase.Properties.Items.Clear();
                if (Global.DetectedDatabaseServers != null)
                {
                    foreach (string s in Global.DetectedDatabaseServers)
                    {
                        if ((_mode == 2 || _mode == 3) && s.StartsWith(System.Environment.MachineName))
                        {
                            cbeDatabase.Properties.Items.Add(s);
                        }
                    }

                    if (cbeDatabase.Properties.Items.Count > 0)
                        cbeDatabase.SelectedIndex = 0;
                }

                // Reloads the saved profiles on each pass through the welcome page, so files added
                // since the last pass also appear.
                fillGlobalDatabaseConnectionList();
                // The combo is editable in every mode, so a server that detection missed can be
                // typed in.
                if(_mode == 2  || _mode == 3)
                    cbeDatabase.Properties.TextEditStyle = TextEditStyles.Standard;
                else
                    cbeDatabase.Properties.TextEditStyle = TextEditStyles.Standard;

                if (_editing)
                {
                    // Builds the text the combo shows for the edited server. For example, server
                    // "SRV" and instance "SQLEXPRESS" give "SRV\SQLEXPRESS"; with no instance it
                    // is just "SRV".
                    string serverText = dbServerEdit;
                    if (dbInstanceEdit != "")
                        serverText += "\\" + dbInstanceEdit;

                    if (cbeDatabase.Properties.Items.Count > 0)
                    {
                        int itemIndex = 0;
                        bool foundIt = false;
                        foreach (object o in cbeDatabase.Properties.Items)
                        {
                            if (o.ToString() == serverText)
                            {
                                foundIt = true;
                                break;
                            }
                            // Without a match itemIndex ends equal to the item count, which is the
                            // index the appended entry receives. With three items the new entry is
                            // added and selected at 3.
                            itemIndex++;
                        }

                        // When the server is not in the list, it is added both to the shared list
                        // and to the combo, then selected at the index the loop ended on.
                        if (foundIt)
                            cbeDatabase.SelectedIndex = itemIndex;
                        else
                        {
                            ArrayList tmpList = new ArrayList(Global.DetectedDatabaseServers);
                            tmpList.Add(serverText);
                            Global.DetectedDatabaseServers = (string[])tmpList.ToArray(typeof(string));
                            cbeDatabase.Properties.Items.Add(serverText);
                            cbeDatabase.SelectedIndex = itemIndex;
                        }
                    }
                    else
                    {
                        // With an empty combo, the edited server becomes the only entry, and the
                        // shared list is replaced by that single name.
                        cbeDatabase.Properties.Items.Add(serverText);
                        Global.DetectedDatabaseServers = new string[] { serverText };
                        cbeDatabase.SelectedIndex = 0;
                    }
                }
                xtcWizard.SelectedTabPage = xtpServer;
            }
            else if (xtcWizard.SelectedTabPage == xtpServer)
            {
                // Server option: the typed or chosen server is used, and any previously picked
                // global profile is discarded.
                if (chkServer.Checked)
                {

                    _globalDB = null;

                    //Proceed to next page
                    if (cbeDatabase.Text != "")
                    {
                        // A server typed by hand is remembered in the shared list, so later runs
                        // offer it.
                        if (Global.DetectedDatabaseServers != null)
                        {
                            bool exists = false;
                            foreach (string s in Global.DetectedDatabaseServers)
                                if (s == cbeDatabase.Text)
                                {
                                    exists = true;
                                    break;
                                }

                            if (!exists)
                            {
                                ArrayList tmpServers = new ArrayList(Global.DetectedDatabaseServers);
                                tmpServers.Add(cbeDatabase.Text);
                                Global.DetectedDatabaseServers = (string[])tmpServers.ToArray(typeof(string));
                            }
                        }

                        // Splits at the first backslash. "SRV\INST\X" gives server "SRV" and
                        // instance "INST\X"; text without a backslash is all server and an empty
                        // instance.
                        if (cbeDatabase.Text.Contains("\\"))
                        {
                            dbServer = cbeDatabase.Text.Substring(0, cbeDatabase.Text.IndexOf("\\"));
                            dbInstance = cbeDatabase.Text.Substring(cbeDatabase.Text.IndexOf("\\") + 1);
                        }
                        else
                        {
                            dbServer = cbeDatabase.Text;
                            dbInstance = "";
                        }

                        if (_mode != 4)
                        {
                            xtcWizard.SelectedTabPage = xtpCredentials;
                        }
                        else
                        {
                            // Mode 4 skips the credentials page. It always uses Windows
                            // authentication with an empty user and password, and lists the
                            // databases at once.
                            dbWinAuth = true;
                            dbUser = "";
                            dbPassword = "";

                            sqlServerTables = null;
                            dbErrors = null;
                            frmWaiting tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("CONTACTING_SERVER"), new System.Threading.Thread(new System.Threading.ThreadStart(listAvailableSqlDatabases)));
                            tmpWait.toggleAbortButton();
                            tmpWait.StartPosition = FormStartPosition.CenterParent;
                            tmpWait.ShowDialog(this);
                            tmpWait.Dispose();

                            // A null list means the connection failed. That failure is stored, and
                            // the table page then refuses to continue.
                            if (sqlServerTables != null)
                            {
                                lblDatabaseConnectionFailed.Visible = false;
                                dbConnectionFailed = false;
                                cbeDatabaseTables.Properties.Items.Clear();
                                foreach (object o in sqlServerTables)
                                    cbeDatabaseTables.Properties.Items.Add(o.ToString());

                                if (cbeDatabaseTables.Properties.Items.Count > 0)
                                    cbeDatabaseTables.SelectedIndex = 0;
                            }
                            else
                            {
                                lblDatabaseConnectionFailed.Visible = true;
                                dbConnectionFailed = true;
                                if (dbErrors != null)
                                {
                                    string tmpTxt = "";
                                    for (int i = 0; i < dbErrors.Count; i++)
                                        tmpTxt += dbErrors[i].ToString() + " \r\n";
                                }
                            }
                            xtcWizard.SelectedTabPage = xtpTable;
                        }
                    }
                }
                else if (chkGlobal.Checked)
                {
                    if (_globalDB != null)
                    {
                        // When editing, the profile is also copied into the *Edit fields.
                        {
                            dbServer = _globalDB.DatabaseServer;
                            dbInstance = _globalDB.DatabaseInstance;
                            dbDatabase = _globalDB.Database;
                            dbUser = _globalDB.DatabaseUser;
                            dbPassword = _globalDB.getPassword();
                            dbWinAuth = _globalDB.WindowsAuthentication;
                            dbDescription = _globalDB.Description;
                        }
                        // While editing, the profile also replaces the edit values, so later pages
                        // preselect from the profile.
                        if (_editing)
                        {
                            dbServerEdit = _globalDB.DatabaseServer;
                            dbInstanceEdit = _globalDB.DatabaseInstance;
                            dbDatabaseEdit = _globalDB.Database;
                            dbUserEdit = _globalDB.DatabaseUser;
                            dbPasswordEdit = _globalDB.getPassword();
                            dbWinAuthEdit = _globalDB.WindowsAuthentication;
                            dbDescriptionEdit = _globalDB.Description;
                        }
                    }

                    prepareFinish();
                    sbtNext.Enabled = false;
                    // Finished becomes true here, and the last button turns into Finish.
                    _finished = true;
                    xtcWizard.SelectedTabPage = xtpFinish;
                    sbtCancelFinish.Text = Utils.getLocalizedString("FINISH");
                }

                // Runs after either option. It preselects the edited authentication on the
                // credentials page. Setting SelectedIndex raises the change handler, which enables
                // the user and password boxes only for SQL Server authentication.
                if (_editing)
                {
                    if (dbWinAuthEdit)
                    {
                        rdgAuthMode.SelectedIndex = 0;
                        txtUser.Text = "";
                        txtPassword.Text = "";
                    }
                    else
                    {
                        rdgAuthMode.SelectedIndex = 1;
                        txtUser.Text = dbUserEdit;
                        txtPassword.Text = dbPasswordEdit;
                    }
                }


            }
            else if (xtcWizard.SelectedTabPage == xtpCredentials)
            {
                // User and password are cleared first, so Windows authentication never carries a
                // stale SQL login.
                dbUser = "";
                dbPassword = "";
                if (rdgAuthMode.SelectedIndex == 0)
                {
                    dbWinAuth = true;
                }
                else
                {
                    dbWinAuth = false;
                    dbUser = txtUser.Text;
                    dbPassword = txtPassword.Text;
                }

                // Lists databases through the master database on a worker thread. The result and
                // the errors are reset to null first, so only this run's output is read.
                sqlServerTables = null;
                dbErrors = null;
                frmWaiting tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("CONTACTING_SERVER"), new System.Threading.Thread(new System.Threading.ThreadStart(listAvailableSqlDatabases)));
                tmpWait.toggleAbortButton();
                tmpWait.StartPosition = FormStartPosition.CenterParent;
                tmpWait.ShowDialog(this);
                tmpWait.Dispose();

                // On success the database combo is refilled and its first entry selected. On
                // failure the warning label is shown and dbConnectionFailed blocks the next step.
                if (sqlServerTables != null)
                {
                    lblDatabaseConnectionFailed.Visible = false;
                    dbConnectionFailed = false;
                    cbeDatabaseTables.Properties.Items.Clear();
                    foreach (object o in sqlServerTables)
                        cbeDatabaseTables.Properties.Items.Add(o.ToString());

                    if (cbeDatabaseTables.Properties.Items.Count > 0)
                        cbeDatabaseTables.SelectedIndex = 0;
                }
                else
                {
                    lblDatabaseConnectionFailed.Visible = true;
                    dbConnectionFailed = true;
                    if (dbErrors != null)
                    {
                        string tmpTxt = "";
                        for (int i = 0; i < dbErrors.Count; i++)
                            tmpTxt += dbErrors[i].ToString() + " \r\n";
                    }
                }

                // While editing, the stored database is selected. If the server did not list it,
                // it is appended, and itemIndex then equals the old item count, which is the index
                // of the appended entry.
                if (_editing)
                {
                    bool foundIt = false;
                    int itemIndex = 0;
                    // Selects the saved database, or appends it when the server did not list it.
                    // itemIndex then equals the old item count, the index of the new entry.
                    foreach (object o in cbeDatabaseTables.Properties.Items)
                    {
                        if (o.ToString() == dbDatabaseEdit)
                        {
                            cbeDatabaseTables.SelectedIndex = itemIndex;
                            foundIt = true;
                            break;
                        }
                        itemIndex++;
                    }

                    if (!foundIt)
                    {
                        cbeDatabaseTables.Properties.Items.Add(dbDatabaseEdit);
                        cbeDatabaseTables.SelectedIndex = itemIndex;
                    }
                }
               
                xtcWizard.SelectedTabPage = xtpTable;
            }
            else if (xtcWizard.SelectedTabPage == xtpTable)
            {
                // An empty combo keeps the previous database name instead of clearing it.
                if (cbeDatabaseTables.Text != "")
                    dbDatabase = cbeDatabaseTables.Text;

                // The existence codes are reset before checking, so a value from an earlier pass
                // cannot pick the route.
                dbTableExists = -1;
                dbDatabaseExists = -1;
                if (!dbConnectionFailed)
                {
                    // First checks whether the database exists, connecting without a database
                    // name. The route then depends on dbDatabaseExists: positive continues with
                    // table checks, anything else goes to the "database not found" page.
                    frmWaiting tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(new System.Threading.ThreadStart(checkForDatabase)));
                    tmpWait.toggleAbortButton();
                    tmpWait.StartPosition = FormStartPosition.CenterParent;
                    tmpWait.ShowDialog(this);
                    tmpWait.Dispose();

                    if (dbDatabaseExists > 0)
                    {
                        // Modes 2 and 3 look for existing E3Service structures instead of a data
                        // pool table. The warning and the remove option are hidden before the
                        // check and shown again only if the structures are found.
                        if (_mode == 2 || _mode == 3)
                        {
                            lblE3ServiceStuffDetected.Visible = false;
                            chkRemoveE3ServiceStuff.Visible = false;


                            tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(new System.Threading.ThreadStart(checkForE3ServiceStuff)));
                            tmpWait.toggleAbortButton();
                            tmpWait.StartPosition = FormStartPosition.CenterParent;
                            tmpWait.ShowDialog(this);
                            tmpWait.Dispose();

                            // Structures found: remove is preselected and install is disabled. The
                            // run is marked finished, and the finish texts are prepared. Mode 2
                            // then shows the install page, where the user decides about removal;
                            // mode 3 ends on the finish page.
                            if (dbTableExists > 0)
                            {
                                lblE3ServiceStuffDetected.Visible = true;
                                chkRemoveE3ServiceStuff.Visible = true;
                                chkRemoveE3ServiceStuff.Checked = true;
                                chkInstallE3ServiceStuff.Checked = false;
                                chkInstallE3ServiceStuff.Enabled = false;

                                sbtNext.Enabled = false;
                                sbtNext.Enabled = false;
                                _finished = true;
                                lblFinished.Text = Utils.getLocalizedString("FINISH");
                                lblFinishedDescription.Text = Utils.getLocalizedString("DBCW_SUCCESS");
                                sbtCancelFinish.Text = Utils.getLocalizedString("FINISH");


                                xtcWizard.SelectedTabPage = xtpFinish;


                                if (_mode == 2)
                                    xtcWizard.SelectedTabPage = xtpInstallE3ServiceStuff;
                                else if (_mode == 3)
                                    xtcWizard.SelectedTabPage = xtpFinish;
                                return;
                            }
                            // No structures found: install is preselected and the install page is
                            // shown.
                            chkInstallE3ServiceStuff.Checked = true;
                            xtcWizard.SelectedTabPage = xtpInstallE3ServiceStuff;
                            return;
                        }
                        else
                        {
                            tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(new System.Threading.ThreadStart(checkForDataPoolTable)));
                            tmpWait.toggleAbortButton();
                            tmpWait.StartPosition = FormStartPosition.CenterParent;
                            tmpWait.ShowDialog(this);
                            tmpWait.Dispose();

                            // Other modes use the data pool check. Positive means the table exists
                            // and the wizard finishes. 0 means the database has no such table and
                            // the data pool page follows. Any other value is an error shown on the
                            // finish page.
                            if (dbTableExists > 0)
                            {
                                prepareFinish();
                                sbtNext.Enabled = false;
                                _finished = true;
                                lblFinished.Text = Utils.getLocalizedString("FINISH");
                                lblFinishedDescription.Text = Utils.getLocalizedString("DBCW_SUCCESS");
                                sbtCancelFinish.Text = Utils.getLocalizedString("FINISH");
                                xtcWizard.SelectedTabPage = xtpFinish;
                            }
                            else if (dbTableExists == 0)  //Database exists, but has no data
                            {
                                xtcWizard.SelectedTabPage = xtpDataPool;
                                sbtCancelFinish.Text = Utils.getLocalizedString("CANCEL");
                            }
                            else // Table check failed, give error
                            {
                                // -42000 gets the permission-denied message. -2 gets the invalid
                                // E3Service message in mode 1 only. Every other value gets the
                                // generic error.
                                if (dbTableExists == -42000)
                                {
                                    lblFinished.Text = Utils.getLocalizedString("ERROR");
                                    lblFinishedDescription.Text = Utils.getLocalizedString("DB_DATABASE_PERMISSION_DENIED");
                                }
                                else if (_mode == 1 && dbTableExists == -2)
                                {
                                    lblFinished.Text = Utils.getLocalizedString("ERROR");
                                    lblFinishedDescription.Text = Utils.getLocalizedString("DB_INVALID_E3SERVICE_DATABASE");
                                }
                                else
                                {
                                    lblFinished.Text = Utils.getLocalizedString("ERROR");
                                    lblFinishedDescription.Text = Utils.getLocalizedString("DB_UNKNOWN_ERROR");
                                }
                                xtcWizard.SelectedTabPage = xtpFinish;
                                // Error end: Next is hidden and the button stays Cancel. Finished
                                // is not set here, so this run does not report success.
                                sbtNext.Visible = false;
                                sbtCancelFinish.Text = Utils.getLocalizedString("CANCEL");
                            }

                            return;
                        }
                    }

                    // The database does not exist, so the page that offers to create it is shown.
                    xtcWizard.SelectedTabPage = xtpDatabase;
                    sbtCancelFinish.Text = Utils.getLocalizedString("CANCEL");
                }                
            }
            else if (xtcWizard.SelectedTabPage == xtpDatabase)
            {
                // Tries to create the database and returns to the table page either way. The next
                // Next press then verifies the database again, and the warning label shows whether
                // creation failed. With the box unchecked, Next does nothing here.
                if (chkCreateDatabase.Checked)
                {
                    // The result code is reset first; the worker sets -2 when it starts, then 1 or
                    // 0.
                    dbDatabaseCreated = -1;
                    frmWaiting tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(new System.Threading.ThreadStart(createDatabase)));
                    tmpWait.toggleAbortButton();
                    tmpWait.StartPosition = FormStartPosition.CenterParent;
                    tmpWait.ShowDialog(this);
                    tmpWait.Dispose();

                    if (dbDatabaseCreated > 0)
                    {
                        lblDatabaseConnectionFailed.Visible = false;

                        xtcWizard.SelectedTabPage = xtpTable;
                    }
                    else
                    {
                        lblDatabaseConnectionFailed.Visible = true;
                        xtcWizard.SelectedTabPage = xtpTable;
                    }
                }
            }
            else if (xtcWizard.SelectedTabPage == xtpDataPool)
            {
                // Creates the data pool table if requested, with no abort button, then finishes
                // whether or not creation succeeded. The creation result is not read on this path.
                if (chkCreateDataPool.Checked)
                {
                    frmWaiting tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("CREATING_DATA_POOL"), new System.Threading.Thread(new System.Threading.ThreadStart(createDataPoolTable)));
                    tmpWait.StartPosition = FormStartPosition.CenterParent;
                    tmpWait.ShowDialog(this);
                    tmpWait.Dispose();
                }

                prepareFinish();
                sbtNext.Enabled = false;
                _finished = true;
                xtcWizard.SelectedTabPage = xtpFinish;
                this.sbtCancelFinish.Text = Utils.getLocalizedString("FINISH");
            }
            else if (xtcWizard.SelectedTabPage == xtpInstallE3ServiceStuff)
            {
                // Installs the E3Service structures and always moves to the finish page
                // afterwards. The install result is not read.
                frmWaiting tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("CREATING_DATA_POOL"), new System.Threading.Thread(new System.Threading.ThreadStart(createE3ServiceStuff)));
                tmpWait.StartPosition = FormStartPosition.CenterParent;
                tmpWait.ShowDialog(this);
                tmpWait.Dispose();

                prepareFinish();
                sbtNext.Enabled = false;
                _finished = true;
                this.sbtCancelFinish.Text = Utils.getLocalizedString("FINISH");
                xtcWizard.SelectedTabPage = xtpFinish;
            }
            else if (xtcWizard.SelectedTabPage == xtpCreateDatabase)
            {
                dbDatabaseCreated = -1;
                dbTableExists = -1;
                // The name typed on this page becomes the target database. A name made only of
                // spaces is rejected with a warning, and the page stays open.
                dbDatabase = txtDatabaseName.Text;
                if (dbDatabase.Trim() != "")
                {
                    lblCreateDatabaseError.Visible = false;
                    lblCreateDatabaseError.Text = "";
                    // Outside modes 2 and 3: create the database, then check for the data pool
                    // table. Positive finishes the wizard. Any other result, including errors,
                    // leads to the data pool page. If creation fails, the wizard returns to the
                    // table page with the warning shown.
                    if (_mode != 2 && _mode != 3)
                    {
                        frmWaiting tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(new System.Threading.ThreadStart(createDatabase)));
                        tmpWait.toggleAbortButton();
                        tmpWait.StartPosition = FormStartPosition.CenterParent;
                        tmpWait.ShowDialog(this);
                        tmpWait.Dispose();

                        if (dbDatabaseCreated > 0)
                        {
                            tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(new System.Threading.ThreadStart(checkForDataPoolTable)));
                            tmpWait.toggleAbortButton();
                            tmpWait.StartPosition = FormStartPosition.CenterParent;
                            tmpWait.ShowDialog(this);
                            tmpWait.Dispose();


                            if (dbTableExists > 0)
                            {
                                prepareFinish();
                                sbtNext.Enabled = false;
                                _finished = true;
                                xtcWizard.SelectedTabPage = xtpFinish;
                                this.sbtCancelFinish.Text = Utils.getLocalizedString("FINISH");
                                return;
                            }
                            else
                            {
                                xtcWizard.SelectedTabPage = xtpDataPool;
                                sbtCancelFinish.Text = Utils.getLocalizedString("CANCEL");
                                return;
                            }
                        }
                        else
                        {
                            lblDatabaseConnectionFailed.Visible = true;
                            xtcWizard.SelectedTabPage = xtpTable;
                        }
                    }
                    else
                    {
                        // Modes 2 and 3: create the database, then look for E3Service structures.
                        // Depending on what is found, the install page is shown with or without
                        // the remove option.
                        frmWaiting tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(new System.Threading.ThreadStart(createDatabase)));
                        tmpWait.toggleAbortButton();
                        tmpWait.StartPosition = FormStartPosition.CenterParent;
                        tmpWait.ShowDialog(this);
                        tmpWait.Dispose();

                        lblE3ServiceStuffDetected.Visible = false;
                        chkRemoveE3ServiceStuff.Visible = false;

                        if (dbDatabaseCreated > 0)
                        {
                            tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), new System.Threading.Thread(new System.Threading.ThreadStart(checkForE3ServiceStuff)));
                            tmpWait.toggleAbortButton();
                            tmpWait.StartPosition = FormStartPosition.CenterParent;
                            tmpWait.ShowDialog(this);
                            tmpWait.Dispose();

                            if (dbTableExists > 0)
                            {
                                lblE3ServiceStuffDetected.Visible = true;
                                chkRemoveE3ServiceStuff.Visible = true;
                                chkRemoveE3ServiceStuff.Checked = true;
                                chkInstallE3ServiceStuff.Checked = false;
                                chkInstallE3ServiceStuff.Enabled = false;

                                xtcWizard.SelectedTabPage = xtpInstallE3ServiceStuff;
                                return;
                            }
                            else
                            {
                                lblE3ServiceStuffDetected.Visible = false;
                                chkRemoveE3ServiceStuff.Visible = false;
                                // Unchecking remove runs its change handler, which disables
                                // install and Next. So install and Next are set again afterwards,
                                // and this order must be kept.
                                chkRemoveE3ServiceStuff.Checked = false;
                                chkInstallE3ServiceStuff.Checked = true;
                                chkInstallE3ServiceStuff.Enabled = true;
                                sbtNext.Enabled = true;
                                xtcWizard.SelectedTabPage = xtpInstallE3ServiceStuff;
                                return;
                            }
                        }
                        else
                        {
                            lblDatabaseConnectionFailed.Visible = true;
                            xtcWizard.SelectedTabPage = xtpTable;
                        }

                    }
                }
                else
                {
                    lblCreateDatabaseError.Visible = true;
                    lblCreateDatabaseError.Text = Utils.getLocalizedString("INVALID_DATABASE_NAME");
                }
            }
        }


        /// <summary>
        /// Closes the form for both Cancel and Finish. Callers tell the two apart through Finished.
        /// </summary>
        private void sbtCancelFinish_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Called before several moves to the finish page. Its body is empty, so those moves depend
        /// only on the fields already set.
        /// </summary>
        private void prepareFinish()
        {
        }

        #region Credentials
        /// <summary>
        /// Index 0 (Windows authentication) disables the user and password boxes; any other index
        /// enables them.
        /// </summary>
        private void rdgAuthMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdgAuthMode.SelectedIndex == 0)
            {
                txtUser.Enabled = false;
                txtPassword.Enabled = false;
            }
            else
            {
                txtUser.Enabled = true;
                txtPassword.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Reacts only to the combo's second button. It reads all connection values from the
        /// controls again, lists the databases, and refills the combo in the order given by
        /// ComboBoxPair's sort. dbErrors is not reset here, and a failed listing leaves the current
        /// entries in place.
        /// </summary>
        private void cbeDatabaseTables_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button == cbeDatabaseTables.Properties.Buttons[1])
            {
                getConnectionStringVariables();
                sqlServerTables = null;
                frmWaiting tmpWait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("CONTACTING_SERVER"), new System.Threading.Thread(new System.Threading.ThreadStart(listAvailableSqlDatabases)));
                tmpWait.toggleAbortButton();
                tmpWait.StartPosition = FormStartPosition.CenterParent;
                tmpWait.ShowDialog(this);
                tmpWait.Dispose();

                if (sqlServerTables != null)
                {
                    ArrayList tmpList = new ArrayList();
                    foreach (object o in sqlServerTables)
                        tmpList.Add(new ComboBoxPair(o.ToString(), o));

                    tmpList.Sort();
                    cbeDatabaseTables.Properties.Items.Clear();

                    foreach (ComboBoxPair c in tmpList)
                        cbeDatabaseTables.Properties.Items.Add(c.Text);

                    if (cbeDatabaseTables.Properties.Items.Count > 0)
                        cbeDatabaseTables.SelectedIndex = 0;
                }
            }
        }

        #region Database communication

        /// <summary>
        /// Copies the connection settings from the controls into the db fields, splitting server
        /// and instance at the first backslash. With Windows authentication, dbUser and dbPassword
        /// keep their earlier values rather than being cleared.
        /// </summary>
        private void getConnectionStringVariables()
        {
            if (cbeDatabase.Text.Contains("\\"))
            {
                dbServer = cbeDatabase.Text.Substring(0, cbeDatabase.Text.IndexOf("\\"));
                dbInstance = cbeDatabase.Text.Substring(cbeDatabase.Text.IndexOf("\\") + 1);
            }
            else
            {
                dbServer = cbeDatabase.Text;
                dbInstance = "";
            }

            dbDatabase = cbeDatabaseTables.Text;


            if (rdgAuthMode.SelectedIndex == 0)
            {
                dbWinAuth = true;
            }
            else
            {
                dbWinAuth = false;
                dbUser = txtUser.Text;
                dbPassword = txtPassword.Text;
            }
        }

        /// <summary>
        /// Results handed from worker threads to the UI thread; they are read only after the wait
        /// dialog closes.
        /// </summary>
        object[] sqlServers;
        object[] sqlServerTables;
        /// <summary>
        /// One-shot flag set by Shift-clicking refresh. The detection worker reads it and then
        /// resets it, so only that one search is limited to the local machine.
        /// </summary>
        private bool _localOnly;

        /// <summary>
        /// The read-only properties below expose the collected connection once the wizard has
        /// closed.
        /// </summary>
        public string DatabaseServer
        {
            get { return dbServer; }
        }
        public string DatabaseInstance
        {
            get { return dbInstance; }
        }
        public string DatabaseUser
        {
            get { return dbUser; }
        }
        public string DatabasePassword
        {
            get { return dbPassword; }
        }
        public string Database
        {
            get { return dbDatabase; }
        }
        public string Description
        {
            get { return dbDescription; }
        }
        /// <summary>
        /// True only after a route that reaches the finish page as a success. Going back from the
        /// finish page resets it.
        /// </summary>
        private bool _finished = false;
        public bool Finished
        {
            get { return _finished; }
        }
        public bool WindowsAuthentication
        {
            get { return dbWinAuth; }
        }

        // Will run in a seperate thread
        private void listAvailableSqlServers()
        {
            // Detects servers for this machine's name. _localOnly is reset right after use, so
            // only one search per Shift-click is local.
            object[] tmpList = DBTools.detectAvailableSqlServers(System.Environment.MachineName, _localOnly);
            _localOnly = false;
            sqlServers = tmpList;
        }

        private void listAvailableSqlDatabases()
        {
            // Cleared again on the worker thread, so a call that throws before returning leaves
            // the list null, which the UI reads as a failed connection.
            sqlServerTables = null;

            // Connects to the master database with the collected credentials, so databases can be
            // listed before one is chosen.
            HazelnutLib2.eeDataSourceConfig Config = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, "master", dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource DB = new HazelnutLib2.eeDataSource(Config, Config);
            DB.open(36000);
            sqlServerTables = DB.listDatabases();
            dbErrors = DB.getErrors();
            DB.close();
        }

        /// <summary>
        /// Creates the data pool table in the chosen database. The result field is first set to -2,
        /// then to 1 on success or 0 on failure.
        /// </summary>
        private void createDataPoolTable()
        {
            dbTableCreated = -2;
            HazelnutLib2.eeDataSourceConfig Config = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource DB = new HazelnutLib2.eeDataSource(Config, Config);
            DB.open();
            bool created = DB.createDataPoolTable("HAZELNUT_DATA_POOL");
            DB.close();
            if (created)
                dbTableCreated = 1;
            else
                dbTableCreated = 0;
        }

        /// <summary>
        /// Installs the E3Service structures in the chosen database. Service-account permissions
        /// are granted only after a successful install. The result code follows the same -2, 1, 0
        /// pattern as the data pool worker.
        /// </summary>
        private void createE3ServiceStuff()
        {
            dbTableCreated = -2;
            HazelnutLib2.eeDataSourceConfig Config = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource DB = new HazelnutLib2.eeDataSource(Config, Config);
            DB.open();
            bool installed = DB.installE3ServiceCoreDatabase(dbDatabase);
            if (installed)
                DB.grantPermissionsToServiceAccount();
            DB.close();
            if (installed)
                dbTableCreated = 1;
            else
                dbTableCreated = 0;
        }

        /// <summary>
        /// Creates the database named in dbDatabase. It connects with an empty database name, since
        /// the target may not exist yet. dbDatabaseCreated goes from -2 to 1 or 0.
        /// </summary>
        private void createDatabase()
        {
            dbDatabaseCreated = -2;
            HazelnutLib2.eeDataSourceConfig Config = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, "", dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource DB = new HazelnutLib2.eeDataSource(Config, Config);
            DB.open(36000);
            bool created = DB.createDatabase(dbDatabase);
            DB.close();
            if (created)
                dbDatabaseCreated = 1;
            else
                dbDatabaseCreated = 0;
        }

        /// <summary>
        /// Checks for the table the mode needs: the data pool table in modes 0 and 4, the E3Service
        /// tables in mode 1. In any other mode the result is -1 without a query. The result goes to
        /// dbTableExists only after the connection is closed.
        /// </summary>
        private void checkForDataPoolTable()
        {
            HazelnutLib2.eeDataSourceConfig Config = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource DB = new HazelnutLib2.eeDataSource(Config, Config);
            DB.open(36000);

            int checkResult = -1;

            if (_mode == 0 || _mode == 4) //Open data pool table
                checkResult = DB.checkForDataPoolTable();
            else if (_mode == 1)   //Open E3Service table
                checkResult = DB.checkForE3ServiceTables();
            else
                checkResult = -1;            

            DB.close();

            dbTableExists = checkResult;
        }

        /// <summary>
        /// Checks the chosen database for E3Service tables in any mode and stores the code in
        /// dbTableExists.
        /// </summary>
        private void checkForE3ServiceStuff()
        {
            HazelnutLib2.eeDataSourceConfig Config = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource DB = new HazelnutLib2.eeDataSource(Config, Config);
            DB.open(36000);

            int checkResult = DB.checkForE3ServiceTables();


            DB.close();

            dbTableExists = checkResult;
        }

        /// <summary>
        /// Asks the server whether dbDatabase exists, connecting without a database name, and
        /// stores the code in dbDatabaseExists.
        /// </summary>
        private void checkForDatabase()
        {
            HazelnutLib2.eeDataSourceConfig Config = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, ""/*No database*/, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource DB = new HazelnutLib2.eeDataSource(Config, Config);
            DB.open(36000);

            int checkResult = DB.checkForDatabase(dbDatabase);

            DB.close();

            dbDatabaseExists = checkResult;
        }
        #endregion

        /// <summary>
        /// Holding Shift limits this detection to the local machine. Afterwards the combo shows
        /// every known server, without the machine-name filter the welcome step uses in modes 2 and
        /// 3.
        /// </summary>
        private void sbtRefresh_Click(object sender, EventArgs e)
        {
            if (Control.ModifierKeys == Keys.Shift)
                _localOnly = true;

            doRefreshSqlServerList();

            cbeDatabase.Properties.Items.Clear();
            if (Global.DetectedDatabaseServers != null)
            {
                foreach (string s in Global.DetectedDatabaseServers)
                    cbeDatabase.Properties.Items.Add(s);

                if (cbeDatabase.Properties.Items.Count > 0)
                    cbeDatabase.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Opens the page for a new database name; Back from there returns to the table page.
        /// </summary>
        private void sbtCreateDatabase_Click(object sender, EventArgs e)
        {
            xtcWizard.SelectedTabPage = xtpCreateDatabase;
        }

        /// <summary>
        /// Handler the designer attaches to the layout panel's Paint event; its body is empty.
        /// </summary>
        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The remove option gates the install page. Checked, it allows install and Next.
        /// Unchecked, it clears and disables install and disables Next, so existing structures
        /// cannot be kept while installing.
        /// </summary>
        private void chkRemoveE3ServiceStuff_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRemoveE3ServiceStuff.Checked)
            {
                chkInstallE3ServiceStuff.Enabled = true;
                sbtNext.Enabled = true;
            }
            else
            {
                chkInstallE3ServiceStuff.Enabled = false;
                chkInstallE3ServiceStuff.Checked = false;
                sbtNext.Enabled = false;
            }
        }

        /// <summary>
        /// Set on any key press inside the radio group. KeyUp acts only when this flag shows the
        /// key went down here, so a KeyUp alone, arriving after focus moved in, does nothing.
        /// </summary>
        private bool _downInRdgAuthMode = false;
        /// <summary>
        /// Tab with SQL Server authentication selected moves focus into the user box. The flag is
        /// reset on every key release.
        /// </summary>
        private void rdgAuthMode_KeyUp(object sender, KeyEventArgs e)
        {
            if (_downInRdgAuthMode && e.KeyCode == Keys.Tab && rdgAuthMode.SelectedIndex != 0)
                txtUser.Focus();
            _downInRdgAuthMode = false;
        }

        private void rdgAuthMode_KeyDown(object sender, KeyEventArgs e)
        {
            _downInRdgAuthMode = true;
        }

        #region Remote lookup stuff
        /// <summary>
        /// Keeps the two radio-style boxes opposite. For example, checking global sets _internal,
        /// unchecks server, and that handler skips the write-back and only adjusts the panels. The
        /// flag is then cleared, and the panels are adjusted again for global.
        /// </summary>
        private void chkGlobal_CheckedChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                chkServer.Checked = !chkGlobal.Checked;
                _internal = false;
            }

            adjustCheckState();
        }

        /// <summary>
        /// Mirror of the global handler, with the same guard against writing back.
        /// </summary>
        private void chkServer_CheckedChanged(object sender, EventArgs e)
        {
            if (!_internal)
            {
                _internal = true;
                chkGlobal.Checked = !chkServer.Checked;
                _internal = false;
            }
            adjustCheckState();
        }

        /// <summary>
        /// Enables the combo panel of the checked option and disables the other. If neither box is
        /// checked, both panels keep their current state.
        /// </summary>
        private void adjustCheckState()
        {
            if (chkGlobal.Checked)
            {
                pnlGlobalDatabase.Enabled = true;
                panelControl5.Enabled = false;
            }

            if (chkServer.Checked)
            {
                pnlGlobalDatabase.Enabled = false;
                panelControl5.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the profile combo from files ending in "ALRITRO_DatabaseProfile.xml" in the
        /// profile directory. Each file is deserialized and added with its description as text and
        /// the profile as value. A file that fails to read is logged and skipped, and any directory
        /// error leaves the list as far as it got. When no profile was added, a disabled
        /// placeholder with a null value is shown instead.
        /// </summary>
        private void fillGlobalDatabaseConnectionList()
        {
            cbeGlobalDatabase.Properties.Items.Clear();
            if (_tempGlobalDBConDirectory != null && _tempGlobalDBConDirectory.Trim() != "")
            {
                try
                {
                    if (System.IO.Directory.Exists(_tempGlobalDBConDirectory))
                    {
                        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(_tempGlobalDBConDirectory);

                        foreach (System.IO.FileInfo fi in di.GetFiles())
                        {
                            try
                            {
                                if (fi.Name.EndsWith("ALRITRO_DatabaseProfile.xml"))
                                {
                                    try
                                    {
                                        using (System.IO.FileStream fs = System.IO.File.OpenRead(fi.FullName))
                                        {
                                            using (System.IO.StreamReader sr = new System.IO.StreamReader(fs))
                                            {
                                                string s = sr.ReadToEnd();
                                                HazelnutDatabaseConnectionPlus e3DMdb = pririVan.Serialization.SerializationBase<HazelnutDatabaseConnectionPlus>.Deserialize(s);
                                                cbeGlobalDatabase.Properties.Items.Add(new ComboBoxPair(e3DMdb.getDescriptionString(), e3DMdb));
                                            }
                                        }
                                    }
                                    catch(Exception ex)
                                    {
                                        string errMsg = ex.Message;
                                        SysaTiaErrors.addError(
                                            new SysaTiaError(
                                                "frmDatabaseWizard2",
                                                "fillGlobalDatabaseConnectionList",
                                                errMsg
                                            )
                                        );
                                        continue;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                continue;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

            }

            if (cbeGlobalDatabase.Properties.Items.Count > 0)
            {
                // Selecting the first entry lets the selection handler store its profile in
                // _globalDB, or null for the placeholder.
                cbeGlobalDatabase.SelectedIndex = 0;
                cbeGlobalDatabase.Enabled = true;
            }
            else
            {
                cbeGlobalDatabase.Properties.Items.Add(new ComboBoxPair(Localization.getLocalizedString("NO_DATABASES_DEFINED"), null));
                cbeGlobalDatabase.SelectedIndex = 0;
                cbeGlobalDatabase.Enabled = false;
            }
        }

        /// <summary>
        /// Lets the user pick another profile directory and reloads the list, even when the dialog
        /// was cancelled. The newer folder picker is used where the platform supports it; otherwise
        /// the classic dialog opens at the application-wide path. A trailing backslash is added, so
        /// choosing C:\Profiles stores "C:\Profiles\".
        /// </summary>
        private void sbtChangeGlobalLookupDir_Click(object sender, EventArgs e)
        {

            if (CommonFileDialog.IsPlatformSupported)
            {
                CommonFileDialogResult result = CommonFileDialogResult.Cancel;
                CommonOpenFileDialog cofd = new CommonOpenFileDialog();
                cofd.IsFolderPicker = true;
                cofd.DefaultDirectory = _tempGlobalDBConDirectory;
                cofd.InitialDirectory = _tempGlobalDBConDirectory;

                result = cofd.ShowDialog();
                if (result == CommonFileDialogResult.Ok)
                    _tempGlobalDBConDirectory = cofd.FileName + "\\";
                cofd.Dispose();
            }
            else
            {
                FolderBrowserDialog fb = new FolderBrowserDialog();

                DialogResult res = System.Windows.Forms.DialogResult.Cancel;

                try
                {
                    fb.SelectedPath = Global.GlobalDatabaseConnectionPath;
                }
                catch (Exception)
                {
                }

                res = fb.ShowDialog(this);


                if (res == DialogResult.OK)
                    _tempGlobalDBConDirectory = fb.SelectedPath + "\\";

                fb.Dispose();
            }


            fillGlobalDatabaseConnectionList();
        }

        /// <summary>
        /// Stores the profile behind the selected entry, which is null for the placeholder. This
        /// value is what the global option on the server page copies into the connection fields.
        /// </summary>
        private void cbeGlobalDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeGlobalDatabase.SelectedItem != null)
            {
                ComboBoxPair tmpComboBoxPair = (ComboBoxPair)cbeGlobalDatabase.SelectedItem;
                _globalDB = (HazelnutDatabaseConnectionPlus)tmpComboBoxPair.Value;
            }
        }

        #endregion
    }
}
