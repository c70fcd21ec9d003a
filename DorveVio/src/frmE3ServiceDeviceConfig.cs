/*
 * Edits the settings of one device connection in a fixed-size dialog and hands them back as an
 * object array. The constructor fills the editors from an optional DataRow, or from defaults when
 * adding, and needs at least one database row. While `_internal` is set, the change events raised
 * during this setup are ignored. After setup, every editor's change event calls checkChangeState,
 * which enables Save only when dataChanged finds a difference from the loaded row and the import
 * window is valid. The frequency combo decides which work durations are offered, and rest time is
 * derived as cycle minus work. Save fills SavedData, sets Saved and closes, so the caller reads
 * both after the dialog returns.
 */
using System;
using System.Windows.Forms;
using HazelnutLib2;
using pririVan;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Data;

namespace DorveVio
{
    public partial class frmE3ServiceDeviceConfig : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set true only by the Save button and false by Cancel, so a caller checking Saved after
        /// the dialog closes learns whether SavedData holds values from this session.
        /// </summary>
        private bool _saved = false;
        public bool Saved
        {
            get { return _saved; }
        }

        /// <summary>
        /// True while the constructor builds and fills the editors; checkChangeState returns at
        /// once while it is set, so the many change events fired by setup code never evaluate
        /// half-filled controls. Cleared only at the end of a successful setup.
        /// </summary>
        private bool _internal;
        /// <summary>
        /// The row being edited, or null when a new connection is added; dataChanged compares the
        /// editors against it, and a null row makes every state count as changed.
        /// </summary>
        private DataRow _oldData;
        /// <summary>
        /// Assigned only in sbtSaveDatabase_Click; it stays null when the dialog is cancelled or
        /// closed without saving.
        /// </summary>
        private object[] _savedData;
        public object[] SavedData
        {
            get { return _savedData; }
        }

        #region Constructor
        /// <summary>
        /// oldData supplies the values to edit, or null for a new connection; databases supplies
        /// the rows offered in the database combo, and without any rows the form shows a message
        /// and closes itself when it loads.
        /// </summary>
        public frmE3ServiceDeviceConfig(DataRow oldData, DataTable databases)
        {
            // Set before InitializeComponent so that change events raised while controls are built
            // and filled skip checkChangeState.
            _internal = true;
            InitializeComponent();
            // Maximum, size and minimum all become 825 × 425, which locks the window to that size
            // and overrides the designer's smaller minimum.
            this.MaximumSize = new System.Drawing.Size(825, 425);
            this.Size = this.MaximumSize;
            this.MinimumSize = this.MaximumSize;
            //LABELS
            lblUrl.Text = Utils.getLocalizedString("DNS_IP");
            lblPort.Text = Utils.getLocalizedString("PORT");
            lblDatabase.Text = Utils.getLocalizedString("DATABASE");
            lblQueryFrequency.Text = Utils.getLocalizedString("QUERY_FREQUENCY");
            lblQueryDuration.Text = Utils.getLocalizedString("QUERY_DURATION");
            lblQueryStart.Text = Utils.getLocalizedString("QUERY_START");
            lblImportStart.Text = Utils.getLocalizedString("MINIMUM_IMPORT_DATE");
            // The caption goes on the check box itself, since for the upper import bound the box
            // both labels the editors and switches them on and off.
            chkImportEnd.Text = Utils.getLocalizedString("MAXIMUM_IMPORT_DATE");
            lblDescription.Text = Utils.getLocalizedString("DESCRIPTION");
            chkEnabled.Text = Utils.getLocalizedString("QUERY_DATA_FROM_THIS_DEVICE");
            lblBroadcastPort.Text = Utils.getLocalizedString("ETHERNET_BROADCAST_PORT");
            lblStartScriptCaption.Text = Utils.getLocalizedString("STARTING_SCRIPT");
            lblEndScriptCaption.Text = Utils.getLocalizedString("ENDING_SCRIPT");
            //BUTTONS
            sbtSaveDatabase.Text = Utils.getLocalizedString("SAVE");
            sbtCancel.Text = Utils.getLocalizedString("CANCEL");
            //TEXTBOXES
            //default values
            txtUrl.Text = "";
            // Both port editors get the same setup, then a default for a new connection: 1500 for
            // the port and 30303 for the broadcast port. Edit mode later overwrites both with the
            // stored values.
            DorlaLia.setModifiedCalcEdit(ref mcePort, "", 0, 1.0, 0);
            mcePort.initProperties(0, 65000, 1, "", FormatType.None, "", false);
            mcePort.Value = 1500;

            DorlaLia.setModifiedCalcEdit(ref mceBroadcastPort, "", 0, 1.0, 0);
            mceBroadcastPort.initProperties(0, 65000, 1, "", FormatType.None, "", false);
            mceBroadcastPort.Value = 30303;

            // BLACKBOX carries the value 2 and LOGBOOK the value 1; index 0 makes 2 the default,
            // and edit mode keeps that default whenever the stored track matches neither value.
            lblTrack.Text = Utils.getLocalizedString("TRACK");
            cmbTrack.Properties.Items.Clear();
            cmbTrack.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("BLACKBOX"), 2));
            cmbTrack.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("LOGBOOK"), 1));
            cmbTrack.SelectedIndex = 0;

            // Becomes true only when no database rows exist; it then skips the whole schedule and
            // edit-mode setup below.
            bool error = false;

            // Null or an empty table counts as having no databases. Each row supplies its connection
            // string as the display text and its id as the value.
            if (databases != null && databases.Rows.Count > 0)
            {
                // Typing is disabled so the selection always comes from the list, which
                // dataChanged and the save handler rely on when they cast SelectedItem to
                // ComboBoxPair and convert its Value to int.
                cmbDatabase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                cmbDatabase.Properties.Items.Clear();
                foreach (DataRow dr in databases.Rows)
                {
                    // The display text is the connection string and the value is the id from
                    // column "DBen.E3-Storage-DB-Id.", held as a string; it is matched as text
                    // against the edited row and converted to int when compared or saved.
                    cmbDatabase.Properties.Items.Add(new ComboBoxPair((string)Convert.ToString(dr["E3-Storage-DB-connstring."]), (string)Convert.ToString(dr["DBen.E3-Storage-DB-Id."])));
                }
                // The first database is preselected, so a new connection has a database even if
                // the user never opens the combo.
                cmbDatabase.SelectedIndex = 0;
            }
            else
            {
                XtraMessageBox.Show(Utils.getLocalizedString("MSGBOX_NO_DATABASES_DEFINED"), Utils.getLocalizedString("ERROR"));
                // error skips the rest of the setup. _internal stays set, so no change check runs
                // afterwards. The form closes once it loads.
                this.Load += delegate { Close(); };
                error = true;
            }

            if (!error)
            {
                //parse saved information
                //set start date/time
                dteQueryStartDate.DateTime = DateTime.Now;
                dteQueryStartDate.Properties.MinValue = DateTime.Now;
                tedQueryStartTime.EditValue = DateTime.Now;
                //set comboboxes to count minutes
                cmbQueryFrequency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                cmbQueryFrequency.Properties.Items.Clear();
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("CONTINUOUS"), 1800000));
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY_HOUR"), 3600000));
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY_TWO_HOURS"), 7200000));
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY_THREE_HOURS"), 10800000));
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY_SIX_HOURS"), 21600000));
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY_NINE_HOURS"), 32400000));
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY_TWELVE_HOURS"), 43200000));
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY_TWENTY_FOUR_HOURS"), 86400000));
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY_FOURTY_EIGHT_HOURS"), 172800000));
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY_EIGHTY_FOUR_HOURS"), 302400000));
                cmbQueryFrequency.Properties.Items.Add(new ComboBoxPair(Utils.getLocalizedString("EVERY_SEVEN_DAYS"), 604800000));
                // Setting index 0 raises SelectedIndexChanged, so
                // cmbQueryFrequency_SelectedIndexChanged runs now and, for CONTINUOUS, leaves the
                // duration combo empty and disabled; its checkChangeState call does nothing
                // because _internal is still true.
                cmbQueryFrequency.SelectedIndex = 0;


                // The import window defaults to its earliest allowed day as the lower bound. The
                // upper bound's minimum lies one day later, and its editors stay disabled until
                // chkImportEnd is checked.
                dteQueryImportStartDate.EditValue = new DateTime(2000, 1, 1);
                dteQueryImportStartDate.Properties.MinValue = new DateTime(2000, 1, 1);
                dteQueryImportEndDate.EditValue = new DateTime(2000, 1, 1);
                dteQueryImportEndDate.Properties.MinValue = new DateTime(2000, 1, 2);
                dteQueryImportEndDate.Enabled = false;


                if (oldData != null)
                {
                    this.Text = Utils.getLocalizedString("EDIT_DEVICE_CONNECTION") + " (" + Global.getServiceTitle() + ")";

                    // The row is kept by reference, so the continuous-mode correction further down
                    // writes into the caller's row as well as into the comparison base.
                    _oldData = oldData;

                    txtUrl.Text = Convert.ToString(oldData["DNS/IP-Addresse."]);
                    txtDescription.Text = Convert.ToString(oldData["Beschreibung."]);
                    mcePort.Value = (decimal)Convert.ToDecimal(oldData["Portnummer."]);
                    mceBroadcastPort.Value = (decimal)Convert.ToDecimal(oldData["Broadcast-Port."]);

                    // Track and database are matched by their text forms, because the combo values
                    // are an int and a string while the row values may be of another type; with no
                    // match the earlier default selection stays.
                    foreach (ComboBoxPair ws in cmbTrack.Properties.Items)
                    {
                        if (Convert.ToString(ws.Value) == Convert.ToString(oldData["Datenspur."]))
                        {
                            cmbTrack.SelectedItem = ws;
                            break;
                        }
                    }

                    foreach (ComboBoxPair item in cmbDatabase.Properties.Items)
                    {
                        if (Convert.ToString(item.Value) == Convert.ToString(oldData["E3-Storage-DB-Id."]))
                        {
                            cmbDatabase.SelectedItem = item;
                            break;
                        }
                    }
                    // The stored start goes into both editors; when recombined, the date editor
                    // supplies the day and the time editor the hour, minute and second.
                    DateTime sd = Convert.ToDateTime(oldData["Zeitplan.Start als UTC."]);
                    dteQueryStartDate.EditValue = sd;
                    tedQueryStartTime.EditValue = sd;
                    // The row stores one cycle as work time plus rest time in ms, and intervals,
                    // their sum, is the cycle length looked up in the frequency list.
                    double wd = Convert.ToDouble(oldData["Zeitplan.Arbeitsdauer in ms."]);
                    double sd_left = Convert.ToDouble(oldData["Zeitplan.Ruhedauer in ms."]);
                    double intervals = wd + sd_left;
                    // A rest of 0 marks continuous mode, whose work time is fixed at 1800000 ms,
                    // so a row with rest 0 and any other work time is corrected in both _oldData
                    // and wd. intervals was summed first: work 3600000 and rest 0 give intervals
                    // 3600000 (EVERY_HOUR) but wd 1800000, which then finds "30m" in the hour's
                    // duration list.
                    if (sd_left == 0.0 && wd != 30.0 * 60.0 * 1000.0)
                    {
                        _oldData["Zeitplan.Arbeitsdauer in ms."] = 1800000;
                        wd = 30.0 * 60.0 * 1000.0;
                    };

                    // Selecting a frequency raises its SelectedIndexChanged, which rebuilds
                    // cmbQueryDuration for that cycle; that is why the duration search must come
                    // after this loop.
                    bool match = false;
                    foreach (ComboBoxPair item in cmbQueryFrequency.Properties.Items)
                    {
                        if (Convert.ToDouble(item.Value) == intervals)
                        {
                            match = true;
                            cmbQueryFrequency.SelectedItem = item;
                            break;
                        }
                    }
                    // An unlisted cycle is shown as an UNKNOWN entry carrying the stored length.
                    // Selecting it reaches the handler's fallback branch, which empties and
                    // disables the duration combo.
                    if (!match)
                    {
                        //inject info for unknown ratio (sleep=0), rather than "force" user to choose one
                        ComboBoxPair unkRatio = new ComboBoxPair(Utils.getLocalizedString("UNKNOWN"), intervals);
                        cmbQueryFrequency.Properties.Items.Add(unkRatio);
                        cmbQueryFrequency.SelectedItem = unkRatio;
                    }

                    // wd is searched only among the durations offered for the chosen frequency. An
                    // unmatched wd gets its own UNKNOWN entry only while the combo is enabled,
                    // which excludes continuous and unknown cycles.
                    match = false;
                    foreach (ComboBoxPair item in cmbQueryDuration.Properties.Items)
                    {
                        if (Convert.ToDouble(item.Value) == wd)
                        {
                            match = true;
                            cmbQueryDuration.SelectedItem = item;
                            break;
                        }
                    }
                    if (!match && cmbQueryDuration.Enabled)
                    {
                        //inject info for unknown wd, rather than "force" user to choose one
                        ComboBoxPair unkWd = new ComboBoxPair(Utils.getLocalizedString("UNKNOWN"), wd);
                        cmbQueryDuration.Properties.Items.Add(unkWd);
                        cmbQueryDuration.SelectedItem = unkWd;
                    }

                    // The last import time becomes the lower import bound, split across a date and
                    // a time editor like the schedule start.
                    dteQueryImportStartDate.EditValue = Convert.ToDateTime(oldData["letzte Importzeit."]);
                    tedQueryImportStartTime.EditValue = Convert.ToDateTime(oldData["letzte Importzeit."]);

                    // A null or DBNull upper bound means no limit. The box stays unchecked and the
                    // end editors hold a placeholder one day after the start minimum. Any change
                    // of Checked raises chkImportEnd_CheckedChanged, which enables or disables the
                    // end editors to match.
                    if ((oldData["Importzeit-Obergrenze."] != null) && (oldData["Importzeit-Obergrenze."] != DBNull.Value))
                    {
                        chkImportEnd.Checked = true;
                        dteQueryImportEndDate.EditValue = Convert.ToDateTime(oldData["Importzeit-Obergrenze."]);
                        tedQueryImportEndTime.EditValue = Convert.ToDateTime(oldData["Importzeit-Obergrenze."]);
                    }
                    else
                    {
                        chkImportEnd.Checked = false;
                        dteQueryImportEndDate.EditValue = new DateTime(2000, 1, 2);
                        tedQueryImportEndTime.EditValue = new DateTime(2000, 1, 2);
                    }

                    if (Convert.ToBoolean(oldData["aktiv."]))
                    {
                        chkEnabled.Checked = true;
                    }
                    else
                    {
                        chkEnabled.Checked = false;
                    }

                    // Null or DBNull scripts are shown as empty text, and the end script gets the
                    // same treatment below.
                    if (oldData["Startskript."] != null && oldData["Startskript."] != System.DBNull.Value)
                    {
                        bteStartScript.EditValue = Convert.ToString(oldData["Startskript."]);
                    }
                    else
                    {
                        bteStartScript.EditValue = "";
                    }

                    if (oldData["Endskript."] != null && oldData["Endskript."] != System.DBNull.Value)
                    {
                        bteEndScript.EditValue = Convert.ToString(oldData["Endskript."]);
                    }
                    else
                    {
                        bteEndScript.EditValue = "";
                    }
                }
                else
                {
                    // A new connection keeps all the defaults set above and only gets its title.
                    this.Text = Utils.getLocalizedString("ADD_DEVICE_CONNECTION") + " (" + Global.getServiceTitle() + ")";
                }
                // From here on, change events are evaluated. The explicit call sets the Save
                // button for the filled state: enabled for a new connection, because dataChanged
                // is true without a row, and disabled for an unmodified edit.
                _internal = false;
                checkChangeState();
            }
        }
        #endregion

        #region Utility functions
        //true=data has changed - false=data has not changed
        private bool dataChanged()
        {
            if (_oldData == null)
            {
                return true;
            }
            else
            {
                //preparing old data
                string old_ip_dns_address = Convert.ToString(_oldData["DNS/IP-Addresse."]);
                string old_description = Convert.ToString(_oldData["Beschreibung."]);
                double old_port = Convert.ToDouble(_oldData["Portnummer."]);
                int old_db_id = Convert.ToInt32(_oldData["E3-Storage-DB-Id."]);
                DateTime old_qs_date = Convert.ToDateTime(_oldData["Zeitplan.Start als UTC."]);
                double old_qd = Convert.ToDouble(_oldData["Zeitplan.Arbeitsdauer in ms."]);
                double old_qs_left = Convert.ToDouble(_oldData["Zeitplan.Ruhedauer in ms."]);
                DateTime old_qi_a = Convert.ToDateTime(_oldData["letzte Importzeit."]);
                object old_qi_b = _oldData["Importzeit-Obergrenze."];
                bool old_enabled = Convert.ToBoolean(_oldData["aktiv."]);
                double old_broadcast_port = Convert.ToDouble(_oldData["Broadcast-Port."]);
                string old_start_script = pririVan.Misc.NotNull(_oldData["Startskript."]);
                string old_end_script = pririVan.Misc.NotNull(_oldData["Endskript."]);
                // When the stored track cannot be converted to int, for example a DBNull, the
                // exception is swallowed and the row compares as track 1.
                int old_track = 1;
                try
                {
                    old_track = Convert.ToInt32(_oldData["Datenspur."]);
                }
                catch (Exception)
                {
                }

                //collecting new data
                string ip_dns_address = txtUrl.Text;
                string description = txtDescription.Text;
                double port_number = Convert.ToDouble(mcePort.Value);
                double broadcast_port_number = Convert.ToDouble(mceBroadcastPort.Value);
                // The casts need a selection in the database and track combos, and the constructor
                // sets both before _internal is cleared.
                int db_id = Convert.ToInt32(((ComboBoxPair)cmbDatabase.SelectedItem).Value);
                double track = Convert.ToDouble(((ComboBoxPair)cmbTrack.SelectedItem).Value);

                DateTime qss_date = Convert.ToDateTime(dteQueryStartDate.EditValue);
                DateTime qss_time = Convert.ToDateTime(tedQueryStartTime.EditValue);
                // Combines the day from the date editor with hour, minute and second from the time
                // editor, dropping milliseconds; a time editor showing 14:30:05 gives that day at
                // 14:30:05.000.
                DateTime qs_date = new DateTime(qss_date.Year, qss_date.Month, qss_date.Day, qss_time.Hour, qss_time.Minute, qss_time.Second);

                double qf = Convert.ToDouble(((ComboBoxPair)cmbQueryFrequency.SelectedItem).Value);
                // Work time is a fixed 1800000 ms for continuous mode (value text "1800000"), with
                // the duration combo ignored; otherwise it is the chosen duration, or 0 when the
                // combo has no selection, as after an unknown cycle.
                double qd = 0.0;
                if (((ComboBoxPair)cmbQueryFrequency.SelectedItem) != null && ((ComboBoxPair)cmbQueryFrequency.SelectedItem).Value.ToString() == "1800000")
                {
                    qd = 30.0 * 60.0 * 1000.0;
                }
                else if (((ComboBoxPair)cmbQueryDuration.SelectedItem) != null)
                {
                    qd = Convert.ToDouble(((ComboBoxPair)cmbQueryDuration.SelectedItem).Value);
                }
                // Rest = cycle − work. EVERY_TWO_HOURS (7200000) with 15m (900000) gives 6300000,
                // and continuous gives 1800000 − 1800000 = 0, the value that marks continuous mode
                // when the row is loaded again.
                double qs_left = qf - qd;

                qss_date = Convert.ToDateTime(dteQueryImportStartDate.EditValue);
                qss_time = Convert.ToDateTime(tedQueryImportStartTime.EditValue);
                DateTime qi_a = new DateTime(qss_date.Year, qss_date.Month, qss_date.Day, qss_time.Hour, qss_time.Minute, qss_time.Second);

                // DBNull stands for no upper bound; object.Equals below treats two DBNull values
                // as equal and compares two boxed DateTime values by value.
                object qi_b = DBNull.Value;
                if (chkImportEnd.Checked)
                {
                    qss_date = Convert.ToDateTime(dteQueryImportEndDate.EditValue);
                    qss_time = Convert.ToDateTime(tedQueryImportEndTime.EditValue);
                    qi_b = new DateTime(qss_date.Year, qss_date.Month, qss_date.Day, qss_time.Hour, qss_time.Minute, qss_time.Second);
                }
                bool enabled = chkEnabled.Checked;
                string start_script = Convert.ToString(bteStartScript.EditValue);
                string end_script = Convert.ToString(bteEndScript.EditValue);


                // track was read as a double and is converted to int before comparison with
                // old_track.
                if (ip_dns_address != old_ip_dns_address
                    || description != old_description
                    || port_number != old_port
                    || db_id != old_db_id
                    || Convert.ToInt32(track) != old_track
                    || qs_date != old_qs_date
                    || qd != old_qd
                    || qs_left != old_qs_left
                    || qi_a != old_qi_a
                    || !object.Equals(qi_b, old_qi_b)
                    || enabled != old_enabled
                    || broadcast_port_number != old_broadcast_port
                    || start_script != old_start_script
                    || end_script != old_end_script)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region UI Events
        //---------------------------------
        //          BUTTON HANDLERS
        //---------------------------------
        #region Save/Cancel Button Handlers
        private void sbtCancel_Click(object sender, EventArgs e)
        {
            // Only the flag is cleared; SavedData keeps whatever it held.
            _saved = false;
            Close();
        }

        /// <summary>
        /// Wired in the designer to txtUrl only.
        /// </summary>
        private void AnyTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }

        /// <summary>
        /// Decides the Save button for every change handler and returns at once while _internal is
        /// set. Unchanged data disables Save. Changed data enables it, unless the upper bound is
        /// checked and the lower bound lies after it; then lblError shows INVALID_TIMESPAN and Save
        /// stays off. Equal bounds are accepted.
        /// </summary>
        private void checkChangeState()
        {
            if (!_internal)
            {
                // Hidden first so that a corrected window or an unchanged state clears an earlier
                // message.
                lblError.Visible = false;
                if (dataChanged() == true)
                {
                    // Both bounds are rebuilt from date and time editors as in dataChanged; the
                    // upper one is built even while unchecked but is used only when chkImportEnd
                    // is checked.
                    DateTime qmid_date = Convert.ToDateTime(dteQueryImportStartDate.EditValue);
                    DateTime qmid_time = Convert.ToDateTime(tedQueryImportStartTime.EditValue);
                    DateTime qmdt = new DateTime(qmid_date.Year, qmid_date.Month, qmid_date.Day, qmid_time.Hour, qmid_time.Minute, qmid_time.Second);

                    qmid_date = Convert.ToDateTime(dteQueryImportEndDate.EditValue);
                    qmid_time = Convert.ToDateTime(tedQueryImportEndTime.EditValue);
                    DateTime mdt = new DateTime(qmid_date.Year, qmid_date.Month, qmid_date.Day, qmid_time.Hour, qmid_time.Minute, qmid_time.Second);

                    if (chkImportEnd.Checked)
                    {
                        if (qmdt > mdt)
                        {
                            //error
                            lblError.Visible = true;
                            lblError.Text = Utils.getLocalizedString("INVALID_TIMESPAN");
                            sbtSaveDatabase.Enabled = false;
                        }
                        else
                        {
                            sbtSaveDatabase.Enabled = true;
                        }
                    }
                    else
                    {
                        sbtSaveDatabase.Enabled = true;
                    }
                }
                else
                {
                    sbtSaveDatabase.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Wired in the designer to cmbDatabase only.
        /// </summary>
        private void AnyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }

        /// <summary>
        /// Reached only while checkChangeState keeps the button enabled, so the data differs from
        /// the row and the import window is valid. It rebuilds each value as dataChanged does,
        /// stores them in SavedData, sets Saved and closes.
        /// </summary>
        private void sbtSaveDatabase_Click(object sender, EventArgs e)
        {
            //change fields by next configuration
            string ip_dns_address = txtUrl.Text;
            double port_number = Convert.ToDouble(mcePort.Value);
            double broadcast_port_number = Convert.ToDouble(mceBroadcastPort.Value);
            int track = Convert.ToInt32(((ComboBoxPair)cmbTrack.SelectedItem).Value);
            int db_id = Convert.ToInt32(((ComboBoxPair)cmbDatabase.SelectedItem).Value);
            DateTime qss_date = Convert.ToDateTime(dteQueryStartDate.EditValue);
            DateTime qss_time = Convert.ToDateTime(tedQueryStartTime.EditValue);

            DateTime qs_date = new DateTime(qss_date.Year, qss_date.Month, qss_date.Day, qss_time.Hour, qss_time.Minute, qss_time.Second);
            double qf = Convert.ToDouble(((ComboBoxPair)cmbQueryFrequency.SelectedItem).Value);
            double qd = 0.0;
            // Same work and rest rule as dataChanged, so the saved values equal what the change
            // check compared.
            if (((ComboBoxPair)cmbQueryFrequency.SelectedItem) != null && ((ComboBoxPair)cmbQueryFrequency.SelectedItem).Value.ToString() == "1800000")
            {
                qd = 30.0 * 60.0 * 1000.0;
            }
            else if (((ComboBoxPair)cmbQueryDuration.SelectedItem) != null)
            {
                qd = Convert.ToDouble(((ComboBoxPair)cmbQueryDuration.SelectedItem).Value);
            }
            double qs_left = qf - qd;

            qss_date = Convert.ToDateTime(dteQueryImportStartDate.EditValue);
            qss_time = Convert.ToDateTime(tedQueryImportStartTime.EditValue);
            DateTime qi_a = new DateTime(qss_date.Year, qss_date.Month, qss_date.Day, qss_time.Hour, qss_time.Minute, qss_time.Second);
            object qi_b = DBNull.Value;

            if (chkImportEnd.Checked)
            {
                qss_date = Convert.ToDateTime(dteQueryImportEndDate.EditValue);
                qss_time = Convert.ToDateTime(tedQueryImportEndTime.EditValue);
                qi_b = new DateTime(qss_date.Year, qss_date.Month, qss_date.Day, qss_time.Hour, qss_time.Minute, qss_time.Second);
            }

            bool enabled = chkEnabled.Checked;

            string description = txtDescription.Text;
            string start_script = Convert.ToString(bteStartScript.EditValue);
            string end_script = Convert.ToString(bteEndScript.EditValue);
            // Set before Close so the flag is already in place when the dialog returns to its
            // caller.
            _saved = true;
            // Callers read the array by position: 0 address, 1 port (double), 2 database id, 3
            // schedule start, 4 work ms, 5 rest ms, 6 lower import bound, 7 upper bound or DBNull,
            // 8 enabled, 9 track, 10 description, 11 broadcast port (double), 12 start script, 13
            // end script.
            _savedData = new object[] { ip_dns_address, port_number, db_id, qs_date, qd, qs_left, qi_a, qi_b, enabled, track, description, broadcast_port_number, start_script, end_script };
            Close();
        }

        /// <summary>
        /// Rebuilds the duration choices for the chosen cycle. Each list holds only durations
        /// shorter than the cycle: EVERY_HOUR ends at 45m, EVERY_TWELVE_HOURS at 9h,
        /// EVERY_SEVEN_DAYS at 3d 12h. The rest time saved later therefore stays positive, and the
        /// first entry, 1m, is preselected.
        /// </summary>
        private void cmbQueryFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that no entry from the previous cycle survives, including an
            // injected UNKNOWN duration.
            cmbQueryDuration.Properties.Items.Clear();
            cmbQueryDuration.SelectedItem = null;
            // A null selection, or an item of another type, only disables the already emptied
            // duration combo.
            if (cmbQueryFrequency.SelectedItem != null && cmbQueryFrequency.SelectedItem.GetType() == typeof(ComboBoxPair))
            {
                try
                {
                    ComboBoxPair item = (ComboBoxPair)cmbQueryFrequency.SelectedItem;

                    //if continuous ratio is selected, work duration must be constant
                    if (item.Value.ToString() == "1800000")
                    {
                        cmbQueryDuration.Properties.Items.Clear();
                        cmbQueryDuration.Enabled = false;
                    }
                    else if (item.Value.ToString() == "3600000")
                    {
                        cmbQueryDuration.Enabled = true;
                        // Values are milliseconds, for example "45m" is 1000 × 60 × 45 = 2700000.
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1m", 1000 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("5m", 1000 * 60 * 5));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("10m", 1000 * 60 * 10));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("15m", 1000 * 60 * 15));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("30m", 1000 * 60 * 30));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("45m", 1000 * 60 * 45));
                        // Setting index 0 raises cmbQueryDuration_SelectedIndexChanged, which runs
                        // checkChangeState once before the explicit call below.
                        cmbQueryDuration.SelectedIndex = 0;
                    }
                    else if (item.Value.ToString() == "7200000")
                    {
                        cmbQueryDuration.Enabled = true;
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1m", 1000 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("5m", 1000 * 60 * 5));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("10m", 1000 * 60 * 10));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("15m", 1000 * 60 * 15));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("30m", 1000 * 60 * 30));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("45m", 1000 * 60 * 45));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("60m", 1000 * 60 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("90m", 1000 * 60 * 90));
                        cmbQueryDuration.SelectedIndex = 0;
                    }
                    else if (item.Value.ToString() == "10800000")
                    {
                        cmbQueryDuration.Enabled = true;
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1m", 1000 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("5m", 1000 * 60 * 5));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("10m", 1000 * 60 * 10));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("15m", 1000 * 60 * 15));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("30m", 1000 * 60 * 30));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("45m", 1000 * 60 * 45));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("60m", 1000 * 60 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("90m", 1000 * 60 * 90));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("2h", 1000 * 60 * 60 * 2));
                        cmbQueryDuration.SelectedIndex = 0;
                    }
                    else if (item.Value.ToString() == "21600000")
                    {
                        cmbQueryDuration.Enabled = true;
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1m", 1000 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("5m", 1000 * 60 * 5));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("10m", 1000 * 60 * 10));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("15m", 1000 * 60 * 15));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("30m", 1000 * 60 * 30));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("45m", 1000 * 60 * 45));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("60m", 1000 * 60 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("90m", 1000 * 60 * 90));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("2h", 1000 * 60 * 60 * 2));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("3h", 1000 * 60 * 60 * 3));
                        cmbQueryDuration.SelectedIndex = 0;
                    }
                    else if (item.Value.ToString() == "32400000")
                    {
                        cmbQueryDuration.Enabled = true;
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1m", 1000 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("5m", 1000 * 60 * 5));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("10m", 1000 * 60 * 10));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("15m", 1000 * 60 * 15));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("30m", 1000 * 60 * 30));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("45m", 1000 * 60 * 45));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("60m", 1000 * 60 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("90m", 1000 * 60 * 90));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("2h", 1000 * 60 * 60 * 2));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("3h", 1000 * 60 * 60 * 3));
                        // "4h30m" is 1000 × 60 × 270 = 16200000 ms, half of the nine-hour cycle
                        // 32400000.
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("4h30m", 1000 * 60 * (60 * 4 + 30)));
                        cmbQueryDuration.SelectedIndex = 0;
                    }
                    else if (item.Value.ToString() == "43200000")
                    {
                        cmbQueryDuration.Enabled = true;
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1m", 1000 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("5m", 1000 * 60 * 5));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("10m", 1000 * 60 * 10));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("15m", 1000 * 60 * 15));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("30m", 1000 * 60 * 30));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("45m", 1000 * 60 * 45));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("60m", 1000 * 60 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("90m", 1000 * 60 * 90));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("2h", 1000 * 60 * 60 * 2));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("3h", 1000 * 60 * 60 * 3));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("6h", 1000 * 60 * 60 * 6));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("9h", 1000 * 60 * 60 * 9));
                        cmbQueryDuration.SelectedIndex = 0;
                    }
                    else if (item.Value.ToString() == "86400000")
                    {
                        cmbQueryDuration.Enabled = true;
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1m", 1000 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("5m", 1000 * 60 * 5));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("10m", 1000 * 60 * 10));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("15m", 1000 * 60 * 15));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("30m", 1000 * 60 * 30));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("45m", 1000 * 60 * 45));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("60m", 1000 * 60 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("90m", 1000 * 60 * 90));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("2h", 1000 * 60 * 60 * 2));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("3h", 1000 * 60 * 60 * 3));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("6h", 1000 * 60 * 60 * 6));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("9h", 1000 * 60 * 60 * 9));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("12h", 1000 * 60 * 60 * 12));
                        cmbQueryDuration.SelectedIndex = 0;
                    }
                    else if (item.Value.ToString() == "172800000")
                    {
                        cmbQueryDuration.Enabled = true;
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1m", 1000 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("5m", 1000 * 60 * 5));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("10m", 1000 * 60 * 10));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("15m", 1000 * 60 * 15));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("30m", 1000 * 60 * 30));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("45m", 1000 * 60 * 45));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("60m", 1000 * 60 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("90m", 1000 * 60 * 90));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("2h", 1000 * 60 * 60 * 2));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("3h", 1000 * 60 * 60 * 3));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("6h", 1000 * 60 * 60 * 6));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("9h", 1000 * 60 * 60 * 9));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("12h", 1000 * 60 * 60 * 12));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1d", 1000 * 60 * 60 * 24));
                        // "1d 12h" is 36 hours, 1000 × 60 × 60 × 36 = 129600000 ms.
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1d 12h", 1000 * 60 * 60 * 36));
                        cmbQueryDuration.SelectedIndex = 0;
                    }
                    else if (item.Value.ToString() == "302400000")
                    {
                        cmbQueryDuration.Enabled = true;
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1m", 1000 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("5m", 1000 * 60 * 5));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("10m", 1000 * 60 * 10));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("15m", 1000 * 60 * 15));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("30m", 1000 * 60 * 30));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("45m", 1000 * 60 * 45));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("60m", 1000 * 60 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("90m", 1000 * 60 * 90));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("2h", 1000 * 60 * 60 * 2));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("3h", 1000 * 60 * 60 * 3));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("6h", 1000 * 60 * 60 * 6));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("9h", 1000 * 60 * 60 * 9));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("12h", 1000 * 60 * 60 * 12));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1d", 1000 * 60 * 60 * 24));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1d 12h", 1000 * 60 * 60 * 36));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("2d", 1000 * 60 * 60 * 48));
                        cmbQueryDuration.SelectedIndex = 0;
                    }
                    else if (item.Value.ToString() == "604800000")
                    {
                        cmbQueryDuration.Enabled = true;
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1m", 1000 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("5m", 1000 * 60 * 5));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("10m", 1000 * 60 * 10));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("15m", 1000 * 60 * 15));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("30m", 1000 * 60 * 30));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("45m", 1000 * 60 * 45));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("60m", 1000 * 60 * 60));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("90m", 1000 * 60 * 90));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("2h", 1000 * 60 * 60 * 2));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("3h", 1000 * 60 * 60 * 3));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("6h", 1000 * 60 * 60 * 6));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("9h", 1000 * 60 * 60 * 9));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("12h", 1000 * 60 * 60 * 12));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1d", 1000 * 60 * 60 * 24));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("1d 12h", 1000 * 60 * 60 * 36));
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("2d", 1000 * 60 * 60 * 48));
                        // "3d 12h" is 84 hours, 302400000 ms, half of the 604800000 ms cycle.
                        cmbQueryDuration.Properties.Items.Add(new ComboBoxPair("3d 12h", 1000 * 60 * 60 * 84));
                        cmbQueryDuration.SelectedIndex = 0;
                    }
                    else
                    {
                        // Any other cycle, such as an injected UNKNOWN one, leaves the duration
                        // empty and disabled, so its work time counts as 0 in dataChanged and on
                        // save.
                        cmbQueryDuration.Properties.Items.Clear();
                        cmbQueryDuration.SelectedItem = null;
                        cmbQueryDuration.Enabled = false;
                    }
                    // Called explicitly because the continuous and unknown branches select no
                    // duration and so raise no duration event; Save still has to follow the
                    // frequency change.
                    checkChangeState();
                }
                catch (Exception)
                {
                    // On any exception the duration combo is reset and disabled, and
                    // checkChangeState is skipped for this change.
                    cmbQueryDuration.Properties.Items.Clear();
                    cmbQueryDuration.SelectedItem = null;
                    cmbQueryDuration.Enabled = false;
                }
            }
            else
            {
                cmbQueryDuration.Enabled = false;
            }
        }

        /// <summary>
        /// Enables the end editors only while an upper bound is requested, then re-runs the check,
        /// because the import window validation in checkChangeState depends on this box.
        /// </summary>
        private void chkImportEnd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkImportEnd.Checked)
            {
                dteQueryImportEndDate.Enabled = true;
                tedQueryImportEndTime.Enabled = true;
            }
            else
            {
                dteQueryImportEndDate.Enabled = false;
                tedQueryImportEndTime.Enabled = false;
            }
            checkChangeState();
        }

        /// <summary>
        /// Wired to all three date editors: schedule start, lower and upper import bound.
        /// </summary>
        private void AnyDateTimeEdit_EditValueChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }

        /// <summary>
        /// Wired to all three time editors paired with those date editors.
        /// </summary>
        private void AnyTimeEdit_EditValueChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }
        /// <summary>
        /// Wired to the box that switches querying this device on or off.
        /// </summary>
        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }
        /// <summary>
        /// Also raised when the frequency handler selects index 0 in a rebuilt duration list.
        /// </summary>
        private void cmbQueryDuration_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }
        /// <summary>
        /// Raised for port changes, including the value set during construction while _internal
        /// still blocks the check.
        /// </summary>
        private void mcePort_EditValueChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }
        /// <summary>
        /// Raised when the track selection changes.
        /// </summary>
        private void cmbTrack_EditValueChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }
        /// <summary>
        /// Raised on each edit of the description text.
        /// </summary>
        private void txtDescription_EditValueChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }
        /// <summary>
        /// Raised when the broadcast port value changes.
        /// </summary>
        private void mceBroadcastPort_EditValueChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }
        /// <summary>
        /// Opens a file picker filtered to batch files with an all-files option. OK writes the
        /// chosen path into the editor, which raises bteStartScript_EditValueChanged; cancel leaves
        /// the path unchanged. Any exception is swallowed, so the field keeps its value.
        /// </summary>
        private void bteStartScript_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Used as the extension in both parts of the filter string.
                const string extensionForSaving = "bat";

                System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                // The dialog starts in Global.LastPath with a trailing backslash added.
                ofd.InitialDirectory = Global.LastPath + "\\";
                ofd.AddExtension = true;
                ofd.Filter = "Batch Files (*." + extensionForSaving + ")|*." + extensionForSaving + "|" + Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";
                System.Windows.Forms.DialogResult dr = ofd.ShowDialog();

                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    bteStartScript.EditValue = ofd.FileName;
                }
                ofd.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same picker as for the start script, but the chosen path goes into bteEndScript.
        /// </summary>
        private void bteEndScript_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                const string extensionForSaving = "bat";

                System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                ofd.InitialDirectory = Global.LastPath + "\\";
                ofd.AddExtension = true;
                ofd.Filter = "Batch Files (*." + extensionForSaving + ")|*." + extensionForSaving + "|" + Utils.getLocalizedString("ALL_FILES") + " (*.*)|*.*";
                System.Windows.Forms.DialogResult dr = ofd.ShowDialog();

                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    bteEndScript.EditValue = ofd.FileName;
                }
                ofd.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Raised both by typing a path and by the file picker, so either way the Save state is
        /// re-evaluated.
        /// </summary>
        private void bteStartScript_EditValueChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }

        /// <summary>
        /// Same as for the start script, for the end script editor.
        /// </summary>
        private void bteEndScript_EditValueChanged(object sender, EventArgs e)
        {
            checkChangeState();
        }

        #endregion
        #endregion
    }
}
