/*
 * Edits the five connection fields (server, instance, database, protocol, read latency), prefilled
 * from the oldData array when editing an existing connection. Every field change goes through
 * checkChangeState, which enables or disables Save from the result of dataChanged; _internal mutes
 * those events while the constructor fills the controls. The wizard button runs
 * frmDatabaseWizard2, copies its result into the visible fields and the hidden user, password and
 * Windows-authentication controls, and hands grantDbPermissions as a Thread to a modal frmWaiting.
 * Save packs the values into SavedData and closes the form, so callers read Saved and SavedData
 * after it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HazelnutLib2;
using System.Threading;

namespace DorveVio
{
    public partial class frmE3ServiceDatabaseConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Becomes true only in the Save handler; Cancel sets it back to false.
        /// </summary>
        private bool _saved = false;
        /// <summary>
        /// Stays true for the whole constructor, because setting SelectedIndex and Text there
        /// raises the change events before every field is filled.
        /// </summary>
        private bool _internal = false;
        /// <summary>
        /// Once set by a finished wizard run it is never reset, so dataChanged returns true from
        /// then on.
        /// </summary>
        private bool _wizardApplied = false;
        /// <summary>
        /// Layout: [0] server, [1] instance, [2] database, [3] protocol code, [4] read latency in
        /// milliseconds. It is null for a new connection.
        /// </summary>
        private object[] _oldData;
        /// <summary>
        /// Holds the same first five values, plus user and password when Windows authentication is
        /// unchecked.
        /// </summary>
        private object[] _savedData;
        /// <summary>
        /// The wizard sets this copy before grantDbPermissions reads it on the waiting form's
        /// thread. It is cleared only after a successful grant.
        /// </summary>
        private HazelnutDatabaseConnectionPlus _rightsDBC;

        public frmE3ServiceDatabaseConfig(object[] oldData)
        {
            _internal = true;
            InitializeComponent();
            // Pinning minimum, maximum and current size to 400x345 overrides the designer's 315
            // minimum height, so the form cannot be resized.
            MaximumSize = new System.Drawing.Size(400, 345);
            MinimumSize = MaximumSize;
            Size = MaximumSize;
            lblServer.Text = Utils.getLocalizedString("SERVER");
            lblInstance.Text = Utils.getLocalizedString("DB_INSTANCE");
            lblDatabase.Text = Utils.getLocalizedString("DATABASE");
            lblProtocol.Text = Utils.getLocalizedString("PROTOCOL");
            lblReadLatency.Text = Utils.getLocalizedString("READ_LATENCY");
            sbtRunDbConnectionWizard.Text = Utils.getLocalizedString("DB_CONNECTION_WIZARD");
            sbtSaveDatabase.Text = Utils.getLocalizedString("SAVE");
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");

            cmbProtocol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbProtocol.Properties.Items.Clear();
            // The stored protocol codes are "" for automatic, then lpc, tcp and np. These strings
            // are what oldData[3] is matched against and what SavedData[3] carries.
            cmbProtocol.Properties.Items.Add(new ComboBoxPair("(" + Utils.getLocalizedString("AUTO") + ")", ""));
            cmbProtocol.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("SHARED_MEMORY") + " (lpc)", "lpc"));
            cmbProtocol.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("TCPIP"), "tcp"));
            cmbProtocol.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("NAMED_PIPES"), "np"));
            cmbProtocol.SelectedIndex = 0;

            cmbReadLatency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbReadLatency.Properties.Items.Clear();
            // The values are milliseconds. For example, "5m" is 5 * 60 * 1000 = 300000.
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("1s", 1000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("5s", 5000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("10s", 10000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("15s", 15000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("30s", 30000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("45s", 45000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("1m", 60000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("5m", 300000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("15m", 900000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("30m", 1800000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("1h", 3600000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("3h", 10800000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("6h", 21600000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("12h", 43200000));
            cmbReadLatency.Properties.Items.Add(new ComboBoxPair("24h", 86400000));
            cmbReadLatency.SelectedIndex = 0;

            if (oldData != null)
            {
                this.Text = Utils.getLocalizedString("EDIT_DATABASE_CONNECTION") + " (" + Global.getServiceTitle() + ")";
                _oldData = oldData;
                txtServer.Text = Convert.ToString(oldData[0]);
                txtInstance.Text = Convert.ToString(oldData[1]);
                txtDatabase.Text = Convert.ToString(oldData[2]);
                // The match compares strings. If no code matches, the selection stays at index 0,
                // the automatic entry.
                foreach(ComboBoxPair item in cmbProtocol.Properties.Items)
                {
                    if (item.Value.ToString() == Convert.ToString(oldData[3]))
                    {
                        cmbProtocol.SelectedItem = item;
                        break;
                    }
                }
                {
                    bool found = false;
                    foreach (ComboBoxPair item in cmbReadLatency.Properties.Items)
                    {
                        // Matching goes through strings, so an int 15000 in oldData[4] gives
                        // "15000" and selects the "15s" entry.
                        if (item.Value.ToString() == Convert.ToString(oldData[4]))
                        {
                            cmbReadLatency.SelectedItem = item;
                            found = true;
                            break;
                        }
                    }
                    // A latency not in the list, for example 2000, is appended as an entry
                    // labelled "2000" and selected. A non-numeric value makes Convert.ToInt32
                    // throw here.
                    if (!found)
                    {
                        // Entry for value does not exist -> Add it.
                        cmbReadLatency.Properties.Items.Add(new ComboBoxPair(Convert.ToString(oldData[4]), Convert.ToInt32(oldData[4])));
                        cmbReadLatency.SelectedIndex = cmbReadLatency.Properties.Items.Count - 1;
                    }
                }
            }
            else
            {
                this.Text = Utils.getLocalizedString("NEW_DATABASE_CONNECTION") + " (" + Global.getServiceTitle() + ")";
            }
            // From here on, field changes re-evaluate the Save button.
            _internal = false;
        }

        public bool Saved { get { return _saved; } }
        public object[] SavedData { get { return _savedData; } }
        #region Utils
        /// <summary>
        /// Does an old dataset exists and is it different compared to the current one?
        /// </summary>
        private bool dataChanged()
        {
            // No old data -> Data changed
            if (_oldData == null) return true;
            // A connection applied by the wizard may carry new credentials -> Data changed
            if (_wizardApplied) return true;

            // Compare data
            string sOld_Server = Convert.ToString(_oldData[0]);
            string sOld_Instance = Convert.ToString(_oldData[1]);
            string sOld_Database = Convert.ToString(_oldData[2]);
            string sOld_Protocol = Convert.ToString(_oldData[3]);
            // Convert.ToInt32 returns 0 for a null entry, so a missing latency compares as 0.
            int iOld_ReadLatency = Convert.ToInt32(_oldData[4]);

            string sNew_Server = txtServer.Text;
            string sNew_Instance = txtInstance.Text;
            string sNew_Database = txtDatabase.Text;
            string sNew_Protocol = "";
            if (cmbProtocol.SelectedItem != null)
            {
                sNew_Protocol = Convert.ToString(((ComboBoxPair)cmbProtocol.SelectedItem).Value);
            }
            // This 15000 fallback is used only when nothing is selected, and the same default
            // appears in the Save handler.
            int iNew_ReadLatency = 15000;
            if (cmbReadLatency.SelectedItem != null)
            {
                iNew_ReadLatency = Convert.ToInt32(((ComboBoxPair)cmbReadLatency.SelectedItem).Value);
            }

            // User, password and the Windows authentication flag take no part in this comparison;
            // a connection applied by the wizard already counts as changed above.
            if (sOld_Server != sNew_Server || sOld_Instance != sNew_Instance || sOld_Database != sNew_Database || sOld_Protocol != sNew_Protocol || iOld_ReadLatency != iNew_ReadLatency)
            {
                return true;
            }
            return false;
        }
        #endregion

        private void sbtCancel_Click(object sender, EventArgs e)
        {
            _saved = false;
            this.Close();
        }

        private void AnyTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }

        /// <summary>
        /// All three text edits and both combo boxes route here. Save is enabled only while the
        /// five fields differ from oldData, and always for a new connection or after the wizard
        /// applied a connection.
        /// </summary>
        private void checkChangeState()
        {
            if (!_internal)
            {
                if (dataChanged())
                {
                    sbtSaveDatabase.Enabled = true;
                }
                else
                {
                    sbtSaveDatabase.Enabled = false;
                }
            }
        }

        private void AnyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }

        private void sbtSaveDatabase_Click(object sender, EventArgs e)
        {
            string sServer = txtServer.Text;
            string sInstance = txtInstance.Text;
            string sDatabase = txtDatabase.Text;
            string sProtocol = "";
            string sUser = null;
            string sPassword = null;
            if (cmbProtocol.SelectedItem != null)
            {
                sProtocol = Convert.ToString(((ComboBoxPair)cmbProtocol.SelectedItem).Value);
            }
            int iReadLatency = 15000;
            if (cmbReadLatency.SelectedItem != null)
            {
                iReadLatency = Convert.ToInt32(((ComboBoxPair)cmbReadLatency.SelectedItem).Value);
            }
            _saved = true;
            // chkWinAuth is hidden and unchecked unless the wizard set it. Without a wizard run,
            // SavedData therefore has seven entries with the hidden text edits' contents as user
            // and password.
            if (!chkWinAuth.Checked)
            {
                sUser = txtUser.Text;
                sPassword = txtPassword.Text;
                _savedData = new object[] {sServer, sInstance, sDatabase, sProtocol, iReadLatency, sUser, sPassword};
            }
            else
            {
                // With Windows authentication only the five visible values are saved, so callers
                // must check the array length before reading user or password.
                _savedData = new object[] {sServer, sInstance, sDatabase, sProtocol, iReadLatency};
            }
            this.Close();
        }

        private void sbtRunDbConnectionWizard_Click(object sender, EventArgs e)
        {
            // A null result means the wizard was not finished, and no field is changed.
            HazelnutDatabaseConnectionPlus rdbc = RunDatabaseConnectionWizard();
            if (rdbc != null)
            {
                // This is set before the text assignments, so the edit events they raise already
                // see the form as changed. Protocol and read latency are not taken from the
                // wizard.
                _wizardApplied = true;
                txtDatabase.Text = rdbc.Database;
                txtInstance.Text = rdbc.DatabaseInstance;
                txtServer.Text = rdbc.DatabaseServer;
                txtUser.Text = rdbc.DatabaseUser;
                txtPassword.Text = rdbc.DatabasePassword;
                chkWinAuth.Checked = rdbc.WindowsAuthentication;
                // This explicit call still enables Save when the wizard returned exactly the
                // values already shown, because then no edit event fires.
                checkChangeState();
            }
        }

        private HazelnutDatabaseConnectionPlus RunDatabaseConnectionWizard()
        {
            bool finished = false;
            HazelnutDatabaseConnectionPlus rdbc = null;
            frmDatabaseWizard2 dlg = new frmDatabaseWizard2();
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog(this);
            if (dlg.Finished)
            {
                finished = true;
                rdbc = new HazelnutDatabaseConnectionPlus(dlg.DatabaseServer, dlg.DatabaseInstance, dlg.DatabaseUser, dlg.DatabasePassword, dlg.Database, dlg.WindowsAuthentication);
                rdbc.setPassword(dlg.DatabasePassword);
                // grantDbPermissions reads only this cloned copy, not the connection returned to
                // the caller.
                _rightsDBC = rdbc.Clone();

                // grantDbPermissions is passed as the thread's start method. The waiting form is
                // shown modally over Global.MainForm rather than over this form.
                frmWaiting wait = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"),
                    Utils.getLocalizedString("PERFORMING_OPERATION"), new Thread(grantDbPermissions));
                wait.toggleAbortButton();
                wait.StartPosition = FormStartPosition.CenterParent;
                wait.ShowDialog(Global.MainForm);
                wait.Dispose();
            }
            dlg.Dispose();
            dlg = null;

            // The connection is returned whenever the wizard finished, whether or not granting
            // permissions succeeded.
            if (finished)
            {
                return rdbc;
            }
            return null;
        }

        private void grantDbPermissions()
        {
            // This is null if the wizard never finished or a grant has already succeeded.
            if (_rightsDBC != null)
            {
                try
                {
                    // The same 36000 is passed to the connection string builder and to open.
                    eeDataSourceConfig conf = new eeDataSourceConfig(
                        Tools.ConnectionStringWizard(_rightsDBC.DatabaseServer, _rightsDBC.DatabaseInstance, _rightsDBC.Database,
                            _rightsDBC.DatabaseUser, _rightsDBC.getPassword(), _rightsDBC.WindowsAuthentication, 36000));
                    eeDataSource ds = new eeDataSource(conf, conf);
                    ds.open(36000);
                    ds.grantPermissionsToServiceAccount();
                    ds.close();
                    // This line is reached only if open and grant did not throw. The empty catch
                    // swallows any failure without a message and leaves _rightsDBC set.
                    _rightsDBC = null;
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
