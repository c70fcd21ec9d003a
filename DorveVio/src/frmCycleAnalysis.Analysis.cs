/*
 * Drives the analysis side of the cycle-analysis form: choosing a database connection, a
 * group/position signal and a time window, then running an import dialog and refreshing the
 * results grid and chart. Every database call follows one pattern. A worker method builds an
 * eeDataSource from the form's db* connection fields, opens it, stores its result in a form field,
 * and closes it. The UI handlers hand some of those workers to a modal frmWaiting on a Thread, and
 * read the field only after the dialog returns. Picking a group/position loads the timestamp
 * margins into the date/time editors; editing any of those editors disables the start button,
 * which only determineAvailableVolumetricFlowUnits enables again. The start button copies the
 * choices into the anl* fields and calls reAnalyze.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using HazelnutLib2;

namespace DorveVio
{
    public partial class frmCycleAnalysis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Loads the earliest and latest timestamp for the chosen signal and preloads the four
        /// date/time editors with them. When nothing usable comes back, it shows an error label and
        /// locks the editors instead.
        /// </summary>
        private void cbeGroupPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the field first means a failed or aborted load leaves it null, which the
            // check below treats as no valid data rather than reusing the previous selection's
            // margins.
            this.dbImportData2 = null;
            this.lblErrorGroupPosition.Visible = false;
            this.lblErrorGroupPosition.Text = "";

            frmWaiting waiting = null;
            // The pair's Value is an object[] with group, position, value id and source at indexes
            // 0 to 3, the same layout sbtStartAnalysis_Click reads. These fields must be set
            // before the thread is created, because getDateMargins reads them on that thread.
            object[] currentObjects = (object[])((ComboBoxPair)this.cbeGroupPosition.SelectedItem).Value;

            // Target values
            this.valGroup = int.Parse(currentObjects[0].ToString());
            this.valPosition = int.Parse(currentObjects[1].ToString());
            this.dbValueId = int.Parse(currentObjects[2].ToString());
            this.valSource = int.Parse(currentObjects[3].ToString());

            // Threaded code for data retrieval
            Thread getData = new Thread(getDateMargins);
            // getDateMargins is not started here; the Thread object is passed to frmWaiting, and
            // dbImportData2 is only read after ShowDialog returns.
            waiting = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("ANALYZING_DATABASE"), getData, 36000);
            waiting.toggleAbortButton();
            waiting.StartPosition = FormStartPosition.CenterParent;
            waiting.ShowDialog(Global.MainForm);
            waiting.Dispose();

            if (this.dbImportData2 != null)
            {
                // The margins table must hold exactly two rows: row 0 is read as the minimum
                // HDP_TIMESTAMP and row 1 as the maximum. Any other row count, zero included,
                // takes the error branch.
                if (this.dbImportData2.Rows.Count == 2)
                {
                    DateTime dbMinDate = Convert.ToDateTime(this.dbImportData2.Rows[0]["HDP_TIMESTAMP"]);
                    DateTime dbMaxDate = Convert.ToDateTime(this.dbImportData2.Rows[1]["HDP_TIMESTAMP"]);

                    // Equal timestamps are accepted; only a maximum earlier than the minimum is
                    // rejected, and then dbMinDate, dbMaxDate and the editors keep their previous
                    // state.
                    if (dbMaxDate < dbMinDate)
                    {
                        XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, Utils.getLocalizedString("INVALID_TIMESPAN"), Utils.getLocalizedString("ERROR"), MessageBoxButtons.OK);
                        return;
                    }
                    else
                    {
                        this.dbMinDate = dbMinDate;
                        this.dbMaxDate = dbMaxDate;

                        this.lblTimeSpanFrom.Text = dbMinDate.ToString();
                        this.lblTimeSpanTo.Text = dbMaxDate.ToString();

                        // _internal is raised while the editors are filled from code;
                        // fillDatabaseConnectionList does nothing while it is set.
                        _internal = true;

                        this.lblTimeSpanFrom.Text = dbMinDate.ToString();
                        // The bounds are set to a fixed 2000 to 2100 range before EditValue is
                        // assigned, so a margin timestamp in that range is accepted by the editor.
                        this.dteFromDate.Properties.MinValue = new DateTime(2000, 1, 1);
                        this.dteFromDate.Properties.MaxValue = new DateTime(2100, 1, 1);
                        this.dteFromDate.EditValue = dbMinDate;
                        this.tedFromTime.EditValue = dbMinDate;

                        this.lblTimeSpanTo.Text = dbMaxDate.ToString();
                        this.dteToDate.Properties.MinValue = new DateTime(2000, 1, 1);
                        this.dteToDate.Properties.MaxValue = new DateTime(2100, 1, 1);
                        this.dteToDate.EditValue = dbMaxDate;
                        this.tedToTime.EditValue = dbMaxDate;

                        _internal = false;

                        this.tedFromTime.Enabled = true;
                        this.dteFromDate.Enabled = true;
                        this.tedToTime.Enabled = true;
                        this.dteToDate.Enabled = true;
                        // After a new time span is loaded, the start button and toggle stay
                        // disabled until a flow unit has been determined for the range.
                        this.sbtStartAnalysis.Enabled = false;
                        this.icbeCycleToggleMode.Enabled = false;
                    }
                }
                else
                {
                    // Same message and lockout as the null case below: the error label is shown
                    // and the time editors and toggle mode are disabled.
                    this.lblErrorGroupPosition.Text = Utils.getLocalizedString("ERROR") + ": " +
                                                      Utils.getLocalizedString("NO_VALID_DATA_FOUND");
                    this.lblErrorGroupPosition.Visible = true;
                    this.tedFromTime.Enabled = false;
                    this.dteFromDate.Enabled = false;
                    this.tedToTime.Enabled = false;
                    this.dteToDate.Enabled = false;
                    this.icbeCycleToggleMode.Enabled = false;
                }
            }
            else
            {
                this.lblErrorGroupPosition.Text = Utils.getLocalizedString("ERROR") + ": " +
                                                  Utils.getLocalizedString("NO_VALID_DATA_FOUND");
                this.lblErrorGroupPosition.Visible = true;
                this.tedFromTime.Enabled = false;
                this.dteFromDate.Enabled = false;
                this.tedToTime.Enabled = false;
                this.dteToDate.Enabled = false;
                this.icbeCycleToggleMode.Enabled = false;
            }
        }

        /// <summary>
        /// Changing a bound makes the unit list computed for the old range stale. The unit combo
        /// and start button are disabled until the units are determined again. The other three
        /// date/time handlers below do the same.
        /// </summary>
        private void dteFromDate_EditValueChanged(object sender, EventArgs e)
        {
            this.lblErrorRange.Visible = false;
            this.sbtStartAnalysis.Enabled = false;
            this.cbeCycleValue.Enabled = false;
        }

        /// <summary>
        /// Button index 1 of the time editor opens the date editor's calendar popup, so both parts
        /// of the start bound can be picked from one control; other buttons are ignored here.
        /// </summary>
        private void tedFromTime_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button == this.tedFromTime.Properties.Buttons[1])
            {
                this.dteFromDate.ShowPopup();
            }
        }

        private void tedFromTime_EditValueChanged(object sender, EventArgs e)
        {
            this.lblErrorRange.Visible = false;
            this.sbtStartAnalysis.Enabled = false;
            this.cbeCycleValue.Enabled = false;
        }

        /// <summary>
        /// Builds the selected range from the editors and runs determineVolFlowUnit under the
        /// waiting dialog. It then rebuilds cbeCycleValue with one entry per true flag in avlModes.
        /// Any exception inside the body is caught, and the method returns.
        /// </summary>
        private void determineAvailableVolumetricFlowUnits()
        {
            try
            {
                // Preliminaries
                this.lblErrorDateRange.Visible = false;

                this.selMinDate = new DateTime(1700, 1, 1);
                this.selMaxDate = new DateTime(1700, 1, 1);
                DateTime minTime = new DateTime(1700, 1, 1);

                // Interpret min/max values
                selMinDate = Convert.ToDateTime(this.dteFromDate.EditValue);
                minTime = Convert.ToDateTime(this.tedFromTime.EditValue);
                // Only the day comes from the date editor and only hour, minute and second from
                // the time editor. Example: day D plus time 14:30:15 gives D at 14:30:15, with
                // milliseconds dropped.
                selMinDate = new DateTime(selMinDate.Year, selMinDate.Month, selMinDate.Day, minTime.Hour, minTime.Minute, minTime.Second);

                // selMinDate and selMaxDate must both be final before the thread is created,
                // because determineVolFlowUnit reads them.
                selMaxDate = Convert.ToDateTime(this.dteToDate.EditValue);
                minTime = Convert.ToDateTime(this.tedToTime.EditValue);
                selMaxDate = new DateTime(selMaxDate.Year, selMaxDate.Month, selMaxDate.Day, minTime.Hour, minTime.Minute, minTime.Second);

                // Reset to all false so that, if the worker never assigns avlModes, no units are
                // offered and the error branch below runs.
                this.avlModes = new bool[3] { false, false, false };

                // Threaded code for data retrieval
                Thread getData = new Thread(determineVolFlowUnit);
                frmWaiting waiting = null;

                waiting = new frmWaiting(Utils.getLocalizedString("PLEASE_WAIT"), Utils.getLocalizedString("VERIFYING_DATA_POOL"), getData);
                waiting.toggleAbortButton();
                waiting.StartPosition = FormStartPosition.CenterParent;
                waiting.ShowDialog(Global.MainForm);
                waiting.Dispose();

                // The old entries and selection are removed so units found for an earlier range
                // never remain offered.
                this.cbeCycleValue.Properties.Items.Clear();
                this.cbeCycleValue.SelectedItem = null;

                // Index mapping: avlModes[0] gives m³ (value 0), [1] gives l/h (value 1), [2]
                // gives l/min (value 2); the pair's value becomes anlUnit on start. Example:
                // {false, true, true} lists l/h then l/min, and l/h is selected by SelectedIndex
                // 0.
                if (this.avlModes[0]) this.cbeCycleValue.Properties.Items.Add(new ComboBoxPair("m³", 0));
                if (this.avlModes[1]) this.cbeCycleValue.Properties.Items.Add(new ComboBoxPair("l/h", 1));
                if (this.avlModes[2]) this.cbeCycleValue.Properties.Items.Add(new ComboBoxPair("l/min", 2));

                if (cbeCycleValue.Properties.Items.Count > 0)
                {
                    this.cbeCycleValue.Enabled = true;
                    this.cbeCycleValue.SelectedIndex = 0;
                    this.sbtStartAnalysis.Enabled = true;
                    this.icbeCycleToggleMode.Enabled = true;
                }
                else
                {
                    // With no unit available the range cannot be analysed, so the localized
                    // message is shown and the unit combo, start button and toggle are disabled.
                    this.lblErrorRange.Visible = true;
                    this.lblErrorRange.Text = Utils.getLocalizedString("INSUFFICIENT_POOL_DATA_NO_TOTAL");
                    this.cbeCycleValue.Enabled = false;
                    this.sbtStartAnalysis.Enabled = false;
                    this.icbeCycleToggleMode.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void tedToTime_EditValueChanged(object sender, EventArgs e)
        {
            this.lblErrorRange.Visible = false;
            this.sbtStartAnalysis.Enabled = false;
            this.cbeCycleValue.Enabled = false;
        }

        /// <summary>
        /// Same invalidation as the other date/time handlers, here for the end date.
        /// </summary>
        private void dteToDate_EditValueChanged(object sender, EventArgs e)
        {
            this.lblErrorRange.Visible = false;
            this.sbtStartAnalysis.Enabled = false;
            this.cbeCycleValue.Enabled = false;
        }

        /// <summary>
        /// Mirrors tedFromTime_ButtonPressed for the end bound: button index 1 opens the end date's
        /// calendar popup.
        /// </summary>
        private void tedToTime_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button == this.tedToTime.Properties.Buttons[1])
            {
                this.dteToDate.ShowPopup();
            }
        }

        /// <summary>
        /// Rebuilds the connection combo from Global.DatabaseConnections and tries to keep a
        /// sensible selection. A non-null selection argument is searched for; with null, the
        /// previously selected connection is searched for instead. Matching compares server,
        /// instance, database, user, password and the Windows-auth flag, not object identity.
        /// </summary>
        private void fillDatabaseConnectionList(HazelnutDatabaseConnectionPlus selection)
        {
            // Any call made while _internal is set returns immediately, including a call made
            // while this method is still filling the list.
            if (_internal == false)
            {
                _internal = true;

                this.cbeDatabaseConnection.Enabled = true;
                string oldDbServer = "";
                string oldDbInstance = "";
                string oldDb = "";
                string oldUser = "";
                string oldPassword = "";
                bool oldWinAuth = false;

                // The old selection's details are captured before the list is rebuilt, because the
                // rebuilt entries are new ComboBoxPair objects. With no selection or a non-pair
                // item, the comparison values stay empty strings and false.
                if (this.cbeDatabaseConnection.SelectedItem != null)
                {
                    if (this.cbeDatabaseConnection.SelectedItem.GetType() == typeof(ComboBoxPair))
                    {
                        ComboBoxPair pair = (ComboBoxPair)this.cbeDatabaseConnection.SelectedItem;
                        HazelnutDatabaseConnectionPlus oldSelection = (HazelnutDatabaseConnectionPlus)pair.Value;

                        oldDbServer = oldSelection.DatabaseServer;
                        oldDbInstance = oldSelection.DatabaseInstance;
                        oldDb = oldSelection.Database;
                        oldUser = oldSelection.DatabaseUser;
                        oldPassword = oldSelection.getPassword();
                        oldWinAuth = oldSelection.WindowsAuthentication;
                    }
                }

                this.cbeDatabaseConnection.Properties.Items.Clear();

                if (Global.DatabaseConnections != null)
                {
                    int i = 0;
                    int j = -1;
                    foreach (HazelnutDatabaseConnectionPlus conn in Global.DatabaseConnections)
                    {
                        string s = conn.getDescriptionString();

                        this.cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(s, conn));

                        // j stays -1 when nothing matches; when several entries match, j ends on
                        // the last of them.
                        if (selection == null)
                        {
                            if (conn.DatabaseServer == oldDbServer && conn.DatabaseInstance == oldDbInstance &&
                                conn.Database == oldDb && conn.DatabaseUser == oldUser &&
                                conn.getPassword() == oldPassword && conn.WindowsAuthentication == oldWinAuth)
                            {
                                j = i;
                            }
                        }
                        else
                        {
                            if (conn.DatabaseServer == selection.DatabaseServer &&
                                conn.DatabaseInstance == selection.DatabaseInstance && conn.Database == selection.Database &&
                                conn.DatabaseUser == selection.DatabaseUser && conn.getPassword() == selection.getPassword() &&
                                conn.WindowsAuthentication == selection.WindowsAuthentication)
                            {
                                j = i;
                            }
                        }

                        i = i + 1;
                    }

                    // Auto-select
                    if (this.cbeDatabaseConnection.Properties.Items.Count > 0 && this.cbeDatabaseConnection.SelectedItem == null)
                    {
                        if (j != -1)
                        {
                            this.cbeDatabaseConnection.SelectedIndex = j;
                        }
                        else
                        {
                            this.cbeDatabaseConnection.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        this.cbeDatabaseConnection.Enabled = true;
                    }
                }
                else
                {
                    // Without a connection list there is nothing to pick, so the combo is
                    // disabled.
                    this.cbeDatabaseConnection.Enabled = false;
                }

                // The flag is lowered only after all Items and SelectedIndex changes above have
                // been made.
                _internal = false;
            }
        }

        /// <summary>
        /// Opens a data source from the form's db* fields, runs its pool-table check, and stores
        /// the returned integer in dbTableExists.
        /// </summary>
        private void checkForDataPoolTable()
        {
            //Check for existence of data source pool table:
            eeDataSourceConfig dsCfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance, this.dbDatabase, this.dbUser, this.dbPassword, this.dbWinAuth));
            eeDataSource ds = new eeDataSource(dsCfg, dsCfg);
            ds.open(36000);
            int i = ds.checkForDataPoolTable();
            ds.close();
            this.dbTableExists = i;
        }

        /// <summary>
        /// Reads the application data stored under UNIQUE_GROUP_MEMBERS, the key
        /// writeUniqueGroupMembersCache writes. Only an EstersApplicationData whose Data is a byte
        /// array is deserialized into a DataTable; then uniqueGroupMembers and dbImportTimeStamp
        /// are set together. Every other case leaves both fields unchanged.
        /// </summary>
        private void getUniqueGroupMembersCache()
        {
            eeDataSourceConfig dsCfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance, this.dbDatabase, this.dbUser, this.dbPassword, this.dbWinAuth));
            eeDataSource ds = new eeDataSource(dsCfg, dsCfg);
            ds.open(36000);

            object o = ds.retrieveApplicationData("UNIQUE_GROUP_MEMBERS");

            if (o != null)
            {
                if (o.GetType() == typeof(EstersApplicationData))
                {
                    EstersApplicationData d = (EstersApplicationData)o;
                    if (d.Data != null)
                    {
                        if (d.Data.GetType() == typeof(Byte[]))
                        {
                            // Convert object back to binary representation
                            MemoryStream binaryDataStream = new MemoryStream((byte[])d.Data);

                            //Define a new datatable and give it the RemotingFormat of Binary
                            DataTable cacheCopy = new DataTable();
                            // The new DataTable is replaced by the deserialized object below.
                            // Assigning DataTableBinder routes type resolution during Deserialize
                            // through that binder.
                            cacheCopy.RemotingFormat = SerializationFormat.Binary;
                            BinaryFormatter binaryFormat = new BinaryFormatter();
                            binaryFormat.Binder = new DataTableBinder();

                            //Restore the member from the stream
                            cacheCopy = (DataTable)binaryFormat.Deserialize(binaryDataStream);

                            //Cleanup the stream since we don't need it anymore
                            binaryDataStream.Close();
                            binaryDataStream.Dispose();
                            binaryDataStream = null;

                            if (cacheCopy != null)
                            {
                                // A copy of the restored table is stored, and the record's
                                // timestamp is kept alongside it in dbImportTimeStamp.
                                this.uniqueGroupMembers = cacheCopy.Copy();
                                this.dbImportTimeStamp = d.TimeStamp;
                            }
                        }
                    }
                }
            }

            ds.close();
        }

        /// <summary>
        /// Stores uniqueGroupMembers under the key getUniqueGroupMembersCache reads; converting the
        /// table for storage is left to insertApplicationData. This is the only method here that
        /// opens the data source without an argument.
        /// </summary>
        private void writeUniqueGroupMembersCache()
        {
            eeDataSourceConfig dsCfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance,
                                                                                           this.dbDatabase, this.dbUser,
                                                                                           this.dbPassword,
                                                                                           this.dbWinAuth));
            eeDataSource ds = new eeDataSource(dsCfg, dsCfg);
            ds.open();

            ds.insertApplicationData("UNIQUE_GROUP_MEMBERS", this.uniqueGroupMembers);

            ds.close();
        }

        /// <summary>
        /// Queries the unique group members directly, with no cache, and overwrites
        /// uniqueGroupMembers with the result. It touches no controls.
        /// </summary>
        private void getUniqueGroupMembers()
        {
            eeDataSourceConfig dsCfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance,
                                                                                           this.dbDatabase, this.dbUser,
                                                                                           this.dbPassword,
                                                                                           this.dbWinAuth));
            eeDataSource ds = new eeDataSource(dsCfg, dsCfg);
            ds.open(36000);

            // Actual data selection happens here
            DataTable importDataNew = ds.getUniqueGroupMembers();

            ds.close();

            this.uniqueGroupMembers = importDataNew;
        }

        /// <summary>
        /// Worker body for the group/position thread. It reads the val* fields, dbValueId and
        /// Global.UtcDifference and touches no controls. Its only output is the final assignment to
        /// dbImportData2; if the query throws, that field stays null as cleared by the caller.
        /// </summary>
        private void getDateMargins()
        {
            eeDataSourceConfig dsCfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance,
                                                                                           this.dbDatabase, this.dbUser,
                                                                                           this.dbPassword,
                                                                                           this.dbWinAuth));
            eeDataSource ds = new eeDataSource(dsCfg, dsCfg);
            DataTable importData = null;

            ds.open(36000);

            importData = ds.getValueDateMargins(this.valGroup, this.valPosition, this.dbValueId, this.valSource, Global.UtcDifference);

            ds.close();

            this.dbImportData2 = importData;
        }

        /// <summary>
        /// Worker body for the unit check. It reads dbValueId, selMinDate and selMaxDate and
        /// replaces avlModes with the data source's result; the caller then reads indexes 0 to 2 of
        /// that array.
        /// </summary>
        private void determineVolFlowUnit()
        {
            eeDataSourceConfig dsCfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(this.dbServer, this.dbInstance,
                                                                                           this.dbDatabase, this.dbUser,
                                                                                           this.dbPassword,
                                                                                           this.dbWinAuth));
            eeDataSource ds = new eeDataSource(dsCfg, dsCfg);
            ds.open(36000);

            this.avlModes = ds.determineAvailableVolumetricFlowModes(this.dbValueId, this.selMinDate, this.selMaxDate, Global.UtcDifference);

            ds.close();
        }

        /// <summary>
        /// Acts only when both the connection combo and the group/position combo hold a
        /// ComboBoxPair and all four date/time editors have values; otherwise the click does
        /// nothing.
        /// </summary>
        private void sbtStartAnalysis_Click(object sender, EventArgs e)
        {
            if (this.cbeDatabaseConnection.SelectedItem != null)
            {
                if (this.cbeDatabaseConnection.SelectedItem.GetType() == typeof(ComboBoxPair))
                {
                    ComboBoxPair cbp = (ComboBoxPair)this.cbeDatabaseConnection.SelectedItem;
                    HazelnutDatabaseConnectionPlus con = (HazelnutDatabaseConnectionPlus)cbp.Value;

                    if (this.cbeGroupPosition.SelectedItem != null)
                    {
                        if (this.cbeGroupPosition.SelectedItem.GetType() == typeof(ComboBoxPair))
                        {
                            ComboBoxPair cbp2 = (ComboBoxPair)this.cbeGroupPosition.SelectedItem;
                            object[] o = (object[])cbp2.Value;

                            if (this.tedFromTime.EditValue != null && this.dteFromDate.EditValue != null &&
                                this.tedToTime.EditValue != null && this.dteToDate.EditValue != null)
                            {
                                // The bounds are rebuilt from the editors with the same
                                // day-plus-time rule as determineAvailableVolumetricFlowUnits, so
                                // the analysed range matches the range the units were checked for.
                                DateTime start =
                                    new DateTime(this.dteFromDate.DateTime.Year, this.dteFromDate.DateTime.Month,
                                                 this.dteFromDate.DateTime.Day,
                                                 Convert.ToDateTime(this.tedFromTime.EditValue).Hour,
                                                 Convert.ToDateTime(this.tedFromTime.EditValue).Minute,
                                                 Convert.ToDateTime(this.tedFromTime.EditValue).Second);
                                DateTime end =
                                    new DateTime(this.dteToDate.DateTime.Year, this.dteToDate.DateTime.Month,
                                                 this.dteToDate.DateTime.Day,
                                                 Convert.ToDateTime(this.tedToTime.EditValue).Hour,
                                                 Convert.ToDateTime(this.tedToTime.EditValue).Minute,
                                                 Convert.ToDateTime(this.tedToTime.EditValue).Second);

                                // Group, position, value, unit, server, database and instance are
                                // saved into old* before being overwritten; source, toggle,
                                // credentials and dates are not saved.
                                this.oldGroup = this.anlGroup;
                                this.oldPosition = this.anlPosition;
                                this.oldValue = this.anlValue;
                                this.oldUnit = this.anlUnit;
                                this.oldServer = this.anlServer;
                                this.oldDatabase = this.anlDatabase;
                                this.oldInstance = this.anlInstance;

                                // Same index layout as in cbeGroupPosition_SelectedIndexChanged: 0
                                // is group, 1 is position, 2 is value id, 3 is source.
                                this.anlGroup = Convert.ToInt32(o[0]);
                                this.anlPosition = Convert.ToInt32(o[1]);
                                this.anlSource = Convert.ToInt32(o[3]);
                                // The toggle mode is the Value of the selected image-combo item,
                                // and the unit is the integer value stored in the cbeCycleValue
                                // pair.
                                this.anlToggle =
                                    Convert.ToInt32(
                                        ((ComboBoxItem)
                                         ((DevExpress.XtraEditors.Controls.ImageComboBoxItem)this.icbeCycleToggleMode.SelectedItem)).
                                            Value);
                                this.anlValue = Convert.ToInt32(o[2]);
                                this.anlUnit = Convert.ToInt32(((ComboBoxPair)this.cbeCycleValue.SelectedItem).Value);

                                this.anlServer = con.DatabaseServer;
                                this.anlInstance = con.DatabaseInstance;
                                this.anlDatabase = con.Database;
                                this.anlUser = con.DatabaseUser;
                                this.anlPassword = con.getPassword();
                                this.anlWinAuth = con.WindowsAuthentication;

                                this.anlMinDate = start;
                                this.anlMaxDate = end;

                                // skip is true here; reAnalyze passes it on to frmDataImporter3
                                // unchanged.
                                reAnalyze(true);

                                // When results have rows, the focused-row handler is called
                                // directly as if focus had moved from row -1 to row 0, and the
                                // Cycles tab is brought forward.
                                if ((this.dtResults != null))
                                {
                                    if ((this.dtResults.Rows.Count > 0))
                                    {
                                        this.gvCycles_FocusedRowChanged(this.gvCycles, new FocusedRowChangedEventArgs(-1, 0));
                                        this.xtraTabControl1.SelectedTabPage = this.xtpCycles;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records which cycles are checked, then runs frmDataImporter3 modally with the anl*
        /// settings. If the import finished, it replaces the results and takes back the importer's
        /// settings. It then rebuilds the chart series and cycle list and re-checks cycles that
        /// were checked before.
        /// </summary>
        private void reAnalyze(bool skip)
        {
            Hashtable ds = new Hashtable();

            foreach (string s in _dataSets.Keys)
            {
                BasicCycleDataSet o = (BasicCycleDataSet)_dataSets[s];
                ds.Add(s, o);
            }

            Hashtable checkList = new Hashtable();

            // Keys are each item's Value as a string, so item values must be unique as strings;
            // Hashtable.Add throws on a repeated key.
            foreach (CheckedListBoxItem item in clbcCycles.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    checkList.Add(((ListBoxItem)item).Value.ToString(), true);
                }
                else
                {
                    checkList.Add(((ListBoxItem)item).Value.ToString(), false);
                }
            }

            frmDataImporter3 dataImporter;
            // With "add to existing" checked and the grid bound to a DataTable, that table is
            // passed as the last argument; otherwise null is passed. All other arguments are
            // identical in both calls.
            if (this.chkAddToExistingAnalysis.Checked && this.gcCycles.DataSource != null && this.gcCycles.DataSource.GetType() == typeof(DataTable))
            {
                dataImporter = new frmDataImporter3(0, this.anlGroup, this.anlPosition,
                                                                   this.anlSource, this.anlToggle,
                                                                   this.anlValue, this.anlUnit, this.anlServer,
                                                                   this.anlInstance, this.anlDatabase,
                                                                   this.anlUser, this.anlPassword, this.anlWinAuth,
                                                                   this.anlMinDate, this.anlMaxDate, skip,
                                                                   (DataTable)this.gcCycles.DataSource);
            }
            else
            {
                dataImporter = new frmDataImporter3(0, this.anlGroup, this.anlPosition,
                                                                   this.anlSource, this.anlToggle,
                                                                   this.anlValue, this.anlUnit, this.anlServer,
                                                                   this.anlInstance, this.anlDatabase,
                                                                   this.anlUser, this.anlPassword, this.anlWinAuth,
                                                                   this.anlMinDate, this.anlMaxDate, skip,
                                                                   null);                
            }

            dataImporter.ShowDialog();

            // If the importer did not finish, results, anl* settings, chart and cycle list are
            // left as they were.
            if (dataImporter.Finished)
            {
                Hashtable dataSet = (Hashtable)this._dataSets.Clone();
                // Iterating a clone of the visible-series keys keeps the loops valid even if
                // removeSeriesFromChart and addSeriesToChart change _visibleSeries.
                Hashtable toggleCheckList = (Hashtable)this._visibleSeries.Clone();
                foreach (string s in toggleCheckList.Keys)
                {
                    this.removeSeriesFromChart(s);
                }

                // The results are copied so they no longer belong to the importer, which is
                // disposed at the end of the method.
                this.dtResults = dataImporter.AnalyzationResults.Copy();
                this.gcCycles.DataSource = this.dtResults;
                this.dtResultsTempFile = dataImporter.TempFileLocation;
                // The importer's returned settings overwrite the anl* fields, so the next
                // reAnalyze call starts from what the importer ended with.
                this.anlGroup = dataImporter.ValueGroup;
                this.anlPosition = dataImporter.ValuePosition;
                this.anlToggle = dataImporter.ToggleMode;
                this.anlValue = dataImporter.ValueSignal;
                this.anlUnit = dataImporter.Unit;
                this.anlServer = dataImporter.DBServer;
                this.anlInstance = dataImporter.DBInstance;
                this.anlDatabase = dataImporter.DBDatabase;
                this.anlUser = dataImporter.DBUser;
                this.anlPassword = dataImporter.DBPassword;
                this.anlWinAuth = dataImporter.DBWinAuth;
                this.anlMinDate = dataImporter.DBMinDate;
                this.anlMaxDate = dataImporter.DBMaxDate;


                // The same series names that were removed are added back after dtResults has been
                // replaced.
                foreach (string s in toggleCheckList.Keys)
                {
                    this.addSeriesToChart(s);
                }

                this.reDrawCyclesList();

                // Only items that were checked before and still exist by value are re-checked; new
                // items and previously unchecked ones keep the state reDrawCyclesList gave them.
                foreach (CheckedListBoxItem item in clbcCycles.Items)
                {
                    string s = ((ListBoxItem)item).Value.ToString();
                    if (checkList.ContainsKey(s))
                    {
                        bool b = (bool)checkList[s];
                        if (b) item.CheckState = CheckState.Checked;
                    }
                }
            }

            // The importer is disposed whether or not it finished.
            dataImporter.Dispose();
        }
    }
}
