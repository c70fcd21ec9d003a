/*
 * Sets up the import wizard form and holds the worker methods that its steps and scans run on
 * other threads. The constructors store an earlier analysis' settings in _old* fields before init,
 * so that init's connection list and the later steps can preselect them. Each worker opens its own
 * eeDataSource from the db* fields, makes one call, closes it and leaves the result in a form
 * field (dbTableExists, dbImportData, dbRowCount, firstCycleData) for the Next handler to read.
 * The group list can be read from and written to an application-data cache as a binary serialized
 * DataTable. analyzeProductionCycles walks the gate cycles one at a time and saves them to a
 * uniquely named temp file.
 */
namespace DorveVio
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System.IO;
    using HazelnutLib2;

    #endregion
    public partial class frmDataImporter3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set to the cache entry's time stamp when a group list is loaded from the cache;
        /// otherwise it keeps its initial value.
        /// </summary>
        private DateTime dbImportTimeStamp = new DateTime(1700, 1, 1);
        /// <summary>
        /// Path of the file saved by the last scan that finished; empty until a scan has saved one.
        /// </summary>
        private string dbTempLocation = "";
        /// <summary>
        /// Holds the message of an exception caught by the CHP plant scan; empty when none was
        /// caught.
        /// </summary>
        private string errorMessage = "";

        public frmDataImporter3()
        {
            InitializeComponent();
            // Mode 0 is the consumption analysis.
            init(0);
        }

        public frmDataImporter3(int mode)
        {
            InitializeComponent();
            init(mode);
        }

        public frmDataImporter3(int mode, int group, int position, int toggleMode, int signal, string server, string instance, string database, string user, string password, bool winAuth, DateTime minDate, DateTime maxDate, bool skipMode, DataTable existingData)
        {
            // This overload fixes the source at 1 and the unit at 0.
            init2(mode, group, position, 1, toggleMode, signal, 0, server, instance, database, user, password, winAuth, minDate, maxDate, skipMode, existingData);
        }

        public frmDataImporter3(int mode, int group, int position, int source, int toggleMode, int signal, int unit, string server, string instance, string database, string user, string password, bool winAuth, DateTime minDate, DateTime maxDate, bool skipMode, DataTable existingData)
        {
            init2(mode, group, position, source, toggleMode, signal, unit, server, instance, database, user, password, winAuth, minDate, maxDate, skipMode, existingData);
        }

        /// <summary>
        /// The stored values are set before InitializeComponent and init, because init calls
        /// fillDatabaseConnectionList, which needs _oldData and the old connection values to
        /// preselect the matching connection.
        /// </summary>
        private void init2(int mode, int group, int position, int source, int toggleMode, int signal, int unit, string server, string instance, string database, string user, string password, bool winAuth, DateTime minDate, DateTime maxDate, bool skipMode, DataTable existingData)
        {
            _skipMode = skipMode;
            this.dbExistingData = existingData;

            _oldData = true;

            _oldGroup = group;
            _oldPosition = position;
            _oldToggleMode = toggleMode;
            _oldSignal = signal;
            _oldSource = source;
            _oldUnit = unit;
            _oldServer = server;
            _oldInstance = instance;
            _oldDatabase = database;
            _oldUser = user;
            _oldPassword = password;
            _oldWinAuth = winAuth;
            _oldMinDate = minDate;
            _oldMaxDate = maxDate;

            InitializeComponent();
            init(mode);
        }

        private void init(int mode)
        {
            _mode = mode;

            // Mode 0 gets the consumption captions; every other mode shares the time-span
            // captions.
            if (_mode == 0)
            {
                this.Text = HazelnutLib2.Utils.getLocalizedString("CONSUMPTION_ANALYSIS");
            }
            else
            {
                this.Text = HazelnutLib2.Utils.getLocalizedString("TIMESPAN_ANALYSIS");
            }

            lblDatabase.Text = HazelnutLib2.Utils.getLocalizedString("DATABASE");

            sbtPrev.Text = HazelnutLib2.Utils.getLocalizedString("BACK");
            sbtNext.Text = HazelnutLib2.Utils.getLocalizedString("NEXT");
            sbtFinish.Text = HazelnutLib2.Utils.getLocalizedString("FINISH") + " (" + HazelnutLib2.Utils.getLocalizedString("INCOMPLETE") + ")";

            lblGroupPosition.Text = HazelnutLib2.Utils.getLocalizedString("GROUP") + " / " + HazelnutLib2.Utils.getLocalizedString("POSITION") + " / " + HazelnutLib2.Utils.getLocalizedString("CHANNEL");
            lblTimeSpanFromCaption.Text = HazelnutLib2.Utils.getLocalizedString("FROM");
            lblTimeSpanToCaption.Text = HazelnutLib2.Utils.getLocalizedString("TO");

            lblRowCountCaption.Text = HazelnutLib2.Utils.getLocalizedString("DATABASE_ROWS");
            lblRowCountValue.Text = "0";

            lblCycleDurationCaption.Visible = false;
            lblCycleDuration.Visible = false;

            lblCycleToggleModeCaption.Text = HazelnutLib2.Utils.getLocalizedString("CYCLE_TOGGLED_MODE");

            rgpToggleType.Properties.Items[0].Description = HazelnutLib2.Utils.getLocalizedString("ON");
            rgpToggleType.Properties.Items[1].Description = HazelnutLib2.Utils.getLocalizedString("OFF");

            chkIncludeInterrims.Text = HazelnutLib2.Utils.getLocalizedString("INCLUDE_INTERRIM_TIMES");
            chkUseCachedData.Text = HazelnutLib2.Utils.getLocalizedString("USE_CACHED_DATA");

            lblStatusCaption.Text = HazelnutLib2.Utils.getLocalizedString("STATUS");
            if (_mode == 0)
            {
                lblScanningCycles.Text = HazelnutLib2.Utils.getLocalizedString("SCANNING_CYCLES");
                lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("INITIALISING");
            }
            else
            {
                lblScanningCycles.Text = HazelnutLib2.Utils.getLocalizedString("SCANNING_TIMESPAN");
                lblStatusCaption.Text = HazelnutLib2.Utils.getLocalizedString("STATUS");
                lblStatusMessage.Text = HazelnutLib2.Utils.getLocalizedString("INITIALISING");
            }

            sbtGenerateTestData.Text = "[DEBUG:] " + HazelnutLib2.Utils.getLocalizedString("GENERATE_TEST_DATA");
            sbtAnalysisMode1.Text = HazelnutLib2.Utils.getLocalizedString("ANALYSIS_MODE_PRODUCTION_TIME");
            sbtAnalysisMode2.Text = HazelnutLib2.Utils.getLocalizedString("ANALYSIS_MODE_PRODUCT_CYCLE");

            // Back stays disabled on the first page; the database step turns it on once it moves
            // on.
            sbtPrev.Enabled = false;

            fillDatabaseConnectionList();

            cycleCount = 0;

            // With the tab headers hidden, the user can only change pages through the Next and
            // Back buttons.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        private void dteFromDate_Properties_DateTimeChanged(object sender, EventArgs e)
        {
        }

        private void dteFromDate_Properties_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
        }
        private void fillDatabaseConnectionList()
        {
            // _internal is a re-entry guard: a nested call made while the list is being filled
            // returns at once instead of clearing the list.
            if (_internal == false)
            {
                _internal = true;

                cbeDatabaseConnection.Properties.Items.Clear();

                if (Global.DatabaseConnections != null)
                {
                    int i = 0;

                    foreach (HazelnutLib2.HazelnutDatabaseConnectionPlus dbCon in Global.DatabaseConnections)
                    {
                        // The item text is the database name, the localized "AT" and the server,
                        // with "\instance" appended when an instance is set.
                        string fullItemString = dbCon.Database + " " + HazelnutLib2.Utils.getLocalizedString("AT") + " " + dbCon.DatabaseServer;

                        if (dbCon.DatabaseInstance != "")
                        {
                            fullItemString = fullItemString + "\\" + dbCon.DatabaseInstance;
                        }

                        cbeDatabaseConnection.Properties.Items.Add(new ComboBoxPair(fullItemString, dbCon));

                        // The old connection is preselected at most once, and only when all six
                        // values match, the password included.
                        if (_oldDBConnectionRecycled == false && _oldData == true)
                        {
                            if (dbCon.Database == _oldDatabase &&
                                dbCon.DatabaseServer == _oldServer && dbCon.DatabaseInstance == _oldInstance &&
                                dbCon.DatabaseUser == _oldUser && dbCon.getPassword() == _oldPassword &&
                                dbCon.WindowsAuthentication == _oldWinAuth)
                            {
                                cbeDatabaseConnection.SelectedIndex = i;
                                _oldDBConnectionRecycled = true;
                            }
                        }

                        i++;
                    }

                    //select database connection item
                    if (cbeDatabaseConnection.Properties.Items.Count > 0 && cbeDatabaseConnection.SelectedItem == null)
                    {
                        cbeDatabaseConnection.SelectedIndex = 0;
                    }
                }

                _internal = false;
            }
        }

        private void checkForDataPoolTable()
        {
            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            gdSource.open(36000);

            int i = gdSource.checkForDataPoolTable();

            gdSource.close();

            // The Next handler treats a value above 0 as "table present".
            dbTableExists = i;
        }

        /// <summary>
        /// Each check that fails (no entry, another type, no data, not a byte array) leaves
        /// dbImportData as the caller set it, so the caller falls back to reading the database. A
        /// cached table fills dbImportData with a copy and also records the entry's time stamp.
        /// </summary>
        private void getUniqueGroupMembersCache()
        {
            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            gdSource.open(36000);
            object obj = gdSource.retrieveApplicationData("UNIQUE_GROUP_MEMBERS");
            if (obj != null)
            {
                if(obj.GetType() == typeof(EstersApplicationData))
                {
                    EstersApplicationData ead = (EstersApplicationData)obj;

                    if(ead.Data != null)
                    {
                        if(ead.Data.GetType() == typeof(Byte[]))
                        {
                            MemoryStream ms = new MemoryStream((Byte[])ead.Data);
                            DataTable dt = new DataTable();
                            dt.RemotingFormat = SerializationFormat.Binary;
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            // The formatter gets a DataTableBinder for the types it resolves while
                            // reading.
                            binaryFmt.Binder = new DataTableBinder();
                            dt = (DataTable)binaryFmt.Deserialize(ms);
                            ms.Close();
                            ms.Dispose();
                            ms = null;
                            if (dt != null)
                            {
                                this.dbImportData = dt.Copy();
                                this.dbImportTimeStamp = ead.TimeStamp;
                            }
                        }
                    }
                }
            }
            gdSource.close();
        }

        /// <summary>
        /// Called only after a fresh read has returned rows, so the cache entry is only ever
        /// replaced by a non-empty table.
        /// </summary>
        private void writeUniqueGroupMembersCache()
        {
            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            gdSource.open();
            gdSource.insertApplicationData("UNIQUE_GROUP_MEMBERS", this.dbImportData);
            gdSource.close();
        }

        /// <summary>
        /// Mode 0 uses this list; the other modes use getUniqueGroupMembers2.
        /// </summary>
        private void getUniqueGroupMembers()
        {
            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            gdSource.open(36000);
            DataTable rtn = gdSource.getUniqueGroupMembers();
            gdSource.close();

            this.dbImportData = rtn;
        }

        private void getUniqueGroupMembers2()
        {
            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            gdSource.open(36000);
            DataTable rtn = gdSource.getUniqueGroupMembers2();
            gdSource.close();

            this.dbImportData = rtn;
        }

        private void getUniqueGroupMembers2Cache()
        {
            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            gdSource.open(36000);
            object obj = gdSource.retrieveApplicationData("UNIQUE_GROUP_MEMBERS2");
            if (obj != null)
            {
                if (obj.GetType() == typeof(EstersApplicationData))
                {
                    EstersApplicationData ead = (EstersApplicationData)obj;

                    if (ead.Data != null)
                    {
                        if (ead.Data.GetType() == typeof(Byte[]))
                        {
                            MemoryStream ms = new MemoryStream((Byte[])ead.Data);
                            DataTable dt = new DataTable();
                            dt.RemotingFormat = SerializationFormat.Binary;
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            binaryFmt.Binder = new DataTableBinder();
                            dt = (DataTable)binaryFmt.Deserialize(ms);
                            ms.Close();
                            ms.Dispose();
                            ms = null;
                            if (dt != null)
                            {
                                this.dbImportData = dt.Copy();
                                this.dbImportTimeStamp = ead.TimeStamp;
                            }
                        }
                    }
                }
            }
            gdSource.close();
        }

        /// <summary>
        /// Same as writeUniqueGroupMembersCache, but under the key that getUniqueGroupMembers2Cache
        /// reads.
        /// </summary>
        private void writeUniqueGroupMembers2Cache()
        {
            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            gdSource.open();
            gdSource.insertApplicationData("UNIQUE_GROUP_MEMBERS2", this.dbImportData);
            gdSource.close();
        }

        /// <summary>
        /// Reads the first and last time stamp of the selected signal for the group/position step,
        /// which accepts only a table of exactly two rows.
        /// </summary>
        private void getDateMargins()
        {
            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            DataTable rtn = null;

            gdSource.open(36000);
            rtn = gdSource.getValueDateMargins(this.valGroup, this.valPosition, this.dbValueId, this.valSource, Global.UtcDifference);
            gdSource.close();

            this.dbImportData = rtn;
        }

        private void getRowCount()
        {
            // Reset first: if the call below never assigns, the count stays 0 and the date-range
            // step reports no data.
            dbRowCount = 0;

            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            gdSource.open(36000);
            dbRowCount = gdSource.getGateRowCount(this.valGroup, this.valPosition, this.valSource, this.dbValueId, this.dbMinDate, this.dbMaxDate);
            gdSource.close();
        }

        private void getFirstProductionCycle()
        {
            firstCycleData = null;

            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            gdSource.open(36000);
            // The search window is one day from dbMinDate, using the toggle mode and unit of the
            // current settings.
            firstCycleData = gdSource.getGateProductionCycle(this.valGroup, this.valPosition, this.valSource, this.dbValueId, this.dbUnitId, this.dbMinDate, this.dbMinDate.AddDays(1), dbToggleMode, Global.UtcDifference);
            gdSource.close();
        }

        /// <summary>
        /// Asks the library for one cycle at a time within [fromDate, toDate]. Element 6 of each
        /// result is where the next search starts, and the loop ends when no cycle is returned,
        /// when that start equals toDate or when it passes toDate.
        /// </summary>
        private void analyzeProductionCycles()
        {
            HazelnutLib2.eeDataSourceConfig dataConfig = new HazelnutLib2.eeDataSourceConfig(HazelnutLib2.Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));

            HazelnutLib2.eeDataSource gdSource = new HazelnutLib2.eeDataSource(dataConfig, dataConfig);

            gdSource.open();

            DateTime toDate = dbMaxDate;
            DateTime fromDate = dbMinDate;

            object[] cycleData = null;

            cycleCount = 0;
            finishedCycleScan = false;

            // The table built in the Next handler has no PC_DESCRIPTION column; the check keeps it
            // from being added twice.
            if (!dbCycles.Columns.Contains("PC_DESCRIPTION"))
            {
                dbCycles.Columns.Add("PC_DESCRIPTION", typeof(string));
            }

            bool preferCachedData = false;

            // When existing data was handed in, PC_ID is set to the running index (1, 2, 3, ...)
            // instead of the column's own counter.
            if (dbExistingData != null)
            {
                preferCachedData = true;
            }

            int index = 1;

            while (fromDate <= toDate)
            {
                cycleData = gdSource.getGateProductionCycle(this.valGroup, this.valPosition, this.valSource, this.dbValueId, this.dbUnitId, fromDate, toDate, dbToggleMode, Global.UtcDifference);

                if (cycleData == null)
                {
                    break;
                }

                DataRow dr = dbCycles.NewRow();

                if (preferCachedData)
                {
                    dr["PC_ID"] = index;
                }

                // Elements 0 to 5 are start, end, the two volume totals, the gate total and the
                // duration; 7 to 11 are group, position, gate signal id, unit and toggle mode.
                dr["PC_CYCLESTART"] = Convert.ToDateTime(cycleData[0]);
                dr["PC_CYCLEEND"] = Convert.ToDateTime(cycleData[1]);
                dr["PC_VF_TOTAL_START"] = Convert.ToDecimal(cycleData[2]);
                dr["PC_VF_TOTAL_END"] = Convert.ToDecimal(cycleData[3]);
                dr["PC_GATE_TOTAL"] = Convert.ToDecimal(cycleData[4]);
                dr["PC_DURATION"] = Convert.ToDecimal(cycleData[5]);

                dr["PC_GROUP"] = Convert.ToDecimal(cycleData[7]);
                dr["PC_POSITION"] = Convert.ToDecimal(cycleData[8]);
                dr["PC_GATE_SIGNAL_ID"] = Convert.ToDecimal(cycleData[9]);
                dr["PC_UNIT"] = Convert.ToDecimal(cycleData[10]);
                dr["PC_TOGGLE_MODE"] = Convert.ToDecimal(cycleData[11]);

                dr["PC_SERVER"] = dbServer;
                dr["PC_INSTANCE"] = dbInstance;
                dr["PC_DATABASE"] = dbDatabase;
                dr["PC_WINAUTH"] = dbWinAuth;
                dr["PC_USER"] = dbUser;
                dr["PC_PASSWORD"] = dbPassword;

                // The description is the device's nickname plus "(group/position)"; one gate
                // signal id adds " [I]", another adds " [II]", and any other id adds nothing.
                dr["PC_DESCRIPTION"] = Global.getDeviceFromRegistry(valGroup, valPosition).Nickname + " (" + valGroup + "/" + valPosition + ")";
                dr["PC_SOURCE"] = valSource;

                if (Convert.ToDecimal(cycleData[9]) == 196621)
                {
                    dr["PC_DESCRIPTION"] = dr["PC_DESCRIPTION"].ToString() + " [I]";
                }
                else if(Convert.ToDecimal(cycleData[9]) == 196877)
                {
                    dr["PC_DESCRIPTION"] = dr["PC_DESCRIPTION"].ToString() + " [II]";
                }

                dbCycles.Rows.Add(dr);

                index++;

                fromDate = Convert.ToDateTime(cycleData[6]);

                cycleCount++;

                // A next start exactly on toDate ends the loop here; a later one fails the while
                // condition.
                if (fromDate == toDate)
                {
                    break;
                }
            }

            gdSource.close();

            string tempDir = Global.WorkspacePath + "\\Temp\\";

            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }

            // The name holds group, position, signal id and the current ticks.
            string fileName = tempDir + "tsa_" + valGroup + "_" + valPosition + "_" + dbValueId + "_" + DateTime.Now.Ticks.ToString() + ".tmp";

            int idx = 0;

            // On a clash the name gets "_0", then "_0" becomes "_1", and so on: x.tmp, then
            // x_0.tmp, then x_1.tmp, until a free name is found.
            while (File.Exists(fileName))
            {
                if (idx > 0)
                {
                    fileName = fileName.Replace("_" + Convert.ToString(idx - 1) + ".tmp", "_" + idx.ToString() + ".tmp");
                }
                else
                {
                    fileName = fileName.Replace(".tmp", "_" + idx.ToString() + ".tmp");
                }

                idx++;
            }

            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                dbCycles.RemotingFormat = SerializationFormat.Binary;
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                binaryFmt.Serialize(fs, dbCycles);
                fs.Flush();
            }

            // The path is stored before the finish flag is set, so the path is already in place
            // once finishedCycleScan is true.
            dbTempLocation = fileName;

            finishedCycleScan = true;
        }


    }
}
