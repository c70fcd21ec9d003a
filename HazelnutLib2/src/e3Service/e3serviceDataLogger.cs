/*
 * Records device signal values for an e3service monitor, either in a database reached through
 * eeDataSource or in an in-memory DataTable when virtual mode is chosen. initDatabaseConnection
 * opens the real connection on a background thread, while initVirtualDatabaseConnection builds the
 * table at once; each sets the parent monitor's Active flag once it is ready. addLoggerValue then
 * normalises the signal id, chooses a signal type from the parent monitor's device, and writes
 * through the single-row, bulk or in-memory path. Failures are stored as a negative code in
 * _dbError and reported through the DataLoggerUpdated event.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Threading;
using System.Data;
using pririVan;
using HazelnutLib2;

namespace HazelnutLib2.e3Service {
    public class e3serviceDataLogger {        
        private eeDataSourceConfig _conCfg;
        /// <summary>
        /// Null until the background thread opens a connection successfully. Most real-mode methods
        /// test it for null and then call open() before each use.
        /// </summary>
        private eeDataSource _dbCon;
        
        private e3serviceDeviceMonitor _parentMonitor;

        public event e3serviceDataLoggerUpdatedEventHandler DataLoggerUpdated;
        private Thread _dbConThread = null;

        private String _dbServer = "";
        private String _dbInstance = "";
        private String _dbUser = "";
        private String _dbPassword = "";
        private String _dbDatabase = "";
        private bool _dbWinAuth = false;
        private int _dbId = -1;
        /// <summary>
        /// The last error code, with 0 meaning no error. Values set here are -1 (open failed or no
        /// server), -2 (no connection object), -5 (data pool check not positive), -42 (check
        /// returned -42000), -10 (no connection), -1001 (no in-memory table), -1002 (in-memory
        /// insert failed), and any negative result of writeValue.
        /// </summary>
        private int _dbError = 0;
        private int _logCleanupCounter;
        private int LOG_CLEANUP_INTERVAL = 1000;
        private bool _deviceRegistered;

        /// <summary>
        /// Chooses the branch in nearly every public member. In virtual mode the real-database
        /// settings and thread are ignored, and registration and connection checks reduce to
        /// whether _virtualDB exists.
        /// </summary>
        private bool _isVirtualDB = false;
        private DataTable _virtualDB = null;

        /// <summary>
        /// Holds the parent monitor for the lifetime of the logger; its Active flag is set from
        /// here and its Connection is read in addLoggerValue.
        /// </summary>
        public e3serviceDataLogger(e3serviceDeviceMonitor parentMonitor) {
            _parentMonitor = parentMonitor;
            _logCleanupCounter = LOG_CLEANUP_INTERVAL;
        }

        #region Databaseconnection

        /// <summary>
        /// An existing connection is disposed first, which also clears the stored settings. The new
        /// settings are then stored and the connection is opened on a background thread. The method
        /// returns before that thread finishes, so isConnectedToDatabase stays false until the
        /// thread assigns _dbCon.
        /// </summary>
        public void initDatabaseConnection(int dbId, String server, String instance, String user, String password, String database, bool winAuth) {
            if (_dbCon != null) {
                disposeDatabaseConnection();
            }
            _dbId = dbId;
            _dbServer = server;
            _dbInstance = instance;
            _dbUser = user;
            _dbPassword = password;
            _dbDatabase = database;
            _dbWinAuth = winAuth;
            _dbConThread = new Thread(new ThreadStart(initDatabaseConnectionInternal));
            // As a background thread it does not keep the process alive on shutdown.
            _dbConThread.IsBackground = true;
            _dbConThread.Start();
        }
        /// <summary>
        /// Switches to in-memory mode and replaces any earlier table with a new empty one. Unlike
        /// the real path it is synchronous: Active is set and the error code cleared before
        /// returning.
        /// </summary>
        public void initVirtualDatabaseConnection() {
            if (_dbCon != null) {
                disposeDatabaseConnection();
            }
            _isVirtualDB = true;
            if (_virtualDB != null) {
                _virtualDB.Dispose();
            }
            _virtualDB = new DataTable("HAZELNUT_DATA_POOL");
            // The brackets are part of this column's literal name. The column auto-increments from
            // the default seed 0 and is never assigned in addLoggerValue.
            DataColumn hdpIdColumn = new DataColumn("[HDP_ID]");
            hdpIdColumn.DataType = typeof(int);
            hdpIdColumn.AutoIncrement = true;
            hdpIdColumn.AutoIncrementStep = 1;
            _virtualDB.Columns.Add(hdpIdColumn);

            hdpIdColumn = new DataColumn("HDP_SERIAL", typeof(string));
            hdpIdColumn.MaxLength = 16;
            _virtualDB.Columns.Add(hdpIdColumn);

            hdpIdColumn = new DataColumn("HDP_TIMESTAMP", typeof(DateTime));
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_SIGNAL_ID", typeof(int));
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_SIGNAL_VALUE", typeof(double));
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_SIGNAL_TYPE", typeof(int));
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_GROUP", typeof(int));
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_GROUP_IDX", typeof(int));
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_SIGNAL_SOURCE", typeof(int));
            _virtualDB.Columns.Add(hdpIdColumn);
            // These two columns default to 0. addLoggerValue never sets them, so every inserted
            // row takes the default; the boolean flag columns below have no default and stay
            // DBNull.
            hdpIdColumn = new DataColumn("HDP_SD_RAM_BLOCKNUMBER", typeof(int));
            hdpIdColumn.DefaultValue = 0;
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_TIMESTAMP_VALIDITY_FLAGS", typeof(Byte));
            hdpIdColumn.DefaultValue = 0;
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_NEVER SYNCED", typeof(bool));
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_RTCFAIL", typeof(bool));
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_UPDATING", typeof(bool));
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_HALF SECOND FLAG", typeof(bool));
            _virtualDB.Columns.Add(hdpIdColumn);
            hdpIdColumn = new DataColumn("HDP_DAYLIGHT SAVING", typeof(bool));
            _virtualDB.Columns.Add(hdpIdColumn);
            _parentMonitor.Active = true;
            _dbError = 0;
        }

        /// <summary>
        /// Aborting the thread and clearing the stored settings and registration flag happen only
        /// when a connection thread object exists. The in-memory table is disposed and virtual mode
        /// is switched off in every case.
        /// </summary>
        public void disposeDatabaseConnection() {
            if (_dbConThread != null) {
                _dbConThread.Abort();
                _dbConThread = null;
                _dbServer = "";
                _dbInstance = "";
                _dbUser = "";
                _dbPassword = "";
                _dbDatabase = "";
                _dbWinAuth = false;
                _dbId = -1;
                _dbError = 0;
                _deviceRegistered = false;
                if (_dbCon != null) {
                    _dbCon.close();
                    _dbCon = null;
                }
            }
            if (_virtualDB != null) {
                _virtualDB.Dispose();
                _virtualDB = null;
            }
            _isVirtualDB = false;
        }
        /// <summary>
        /// Starts a new connection attempt with the settings already stored; it does nothing in
        /// virtual mode. It relies on a previous initDatabaseConnection having filled the settings.
        /// </summary>
        public void openDatabaseConnection() {
            if (!_isVirtualDB) {
                _dbConThread = new Thread(new ThreadStart(initDatabaseConnectionInternal));
                _dbConThread.IsBackground = true;
                _dbConThread.Start();
            }
        }
        /// <summary>
        /// The parent monitor is marked inactive only when an open connection object existed;
        /// aborting a pending thread alone leaves Active unchanged.
        /// </summary>
        public void closeDatabaseConnection() {
            if (!_isVirtualDB) {
                if (_dbConThread != null) {
                    _dbConThread.Abort();
                    _dbConThread = null;
                }
                if (_dbCon != null) {
                    _parentMonitor.Active = false;
                    _dbCon.close();
                    _dbCon = null;
                }
            }
        }
        /// <summary>
        /// Runs on the background thread. It builds a connection string from the stored fields
        /// through Tools.ConnectionStringWizard and closes any previous connection that can still
        /// be opened. It then tries a new eeDataSource and assigns it only when open() succeeds. On
        /// failure _dbCon keeps its previous value and no error code is set here.
        /// </summary>
        private void initDatabaseConnectionInternal() {
            _conCfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(_dbServer, _dbInstance, _dbDatabase, _dbUser, _dbPassword, _dbWinAuth));
            if ( _dbCon != null &&  _dbCon.open()) {
                 _dbCon.close();
            }
            eeDataSource testDbCon = new eeDataSource(_conCfg, _conCfg);
            bool dbConnectionReady = testDbCon.open();
            if (dbConnectionReady) {
                 _dbCon = testDbCon;
                _parentMonitor.Active = true;
                 _dbError = 0;
            }
        }

        /// <summary>
        /// Real mode reports the live isOpen() state of the connection object. Virtual mode reports
        /// true whenever the in-memory table exists.
        /// </summary>
        public bool isConnectedToDatabase {
            get
            {
                if (!_isVirtualDB) {
                    if (_dbCon != null) {
                        if (_dbCon.isOpen()) {
                            return true;
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return false;
                    }
                }
                else {
                    if (_virtualDB != null) {
                        return true;
                    }
                    return false;
                }
            }
        }
        /// <summary>
        /// Real mode with a connection object: an empty server name gives -1, and otherwise the
        /// connection must open and checkForDataPoolTable must return a positive value. For
        /// example, a check result of -42000 sets -42, and 0 sets -5. With no connection object but
        /// a stored server, a new background attempt starts, and this call still returns false with
        /// -2.
        /// </summary>
        public bool verifyDatabaseConnection() {
            if (!_isVirtualDB) {
                if (_dbCon != null) {
                    if (_dbServer == "") {
                        if (_dbCon.open()) {
                            _dbCon.close();
                        }
                        _dbError = -1;
                        return false;
                    }
                    bool result = _dbCon.open();
                    int dataPoolTableCheckResult = -1;
                    if (result) {
                        dataPoolTableCheckResult = _dbCon.checkForDataPoolTable();
                        if (dataPoolTableCheckResult > 0) {
                            _dbError = 0;
                            return true;
                        }
                        else if (dataPoolTableCheckResult == -42000) {
                            _dbError = -42;
                            return false;
                        }
                        else {
                            _dbError = -5;
                            return false;
                        }
                    }
                    else {
                        _dbError = -1;
                        return false;
                    }
                }
                else {
                    if (_dbServer != "") {
                        initDatabaseConnection(_dbId, _dbServer, _dbInstance, _dbUser, _dbPassword, _dbDatabase, _dbWinAuth);
                    }
                    _dbError = -2;
                    return false;
                }
            }
            else {
                if (_virtualDB != null) {
                    return  true;
                }
                return false;
            }
        }
        /// <summary>
        /// In real mode the result is cached in _deviceRegistered, which DeviceRegistered returns
        /// and disposeDatabaseConnection resets. Virtual mode treats every device as registered
        /// without storing anything.
        /// </summary>
        public bool registerDevice(int group, int position, String serial, String nickname)
        {
            if (!_isVirtualDB) {
                if ((_dbCon != null) && (_dbCon.open())) {
                    _deviceRegistered = _dbCon.registerDevice(group, position, serial, nickname);
                    return _deviceRegistered;
                }
                else
                {
                    return  false;
                }
            }
            else {
                return true;
            }
        }
        /// <summary>
        /// Silently does nothing in virtual mode or when the connection cannot be opened; the same
        /// holds for finishBulkInsert.
        /// </summary>
        public void beginBulkInsert() {
            if (!_isVirtualDB) {
                if ((_dbCon != null) && (_dbCon.open())) {
                    _dbCon.startBulkInsert();
                }
            }
        }
        public void finishBulkInsert() {
            if (!_isVirtualDB) {
                if ((_dbCon != null) && (_dbCon.open())) {
                    _dbCon.endBulkInsert();
                }
            }
        }
        /// <summary>
        /// Reads the connection's own bulk flag, which startBulkInsert and endBulkInsert control.
        /// It is false whenever there is no open real connection.
        /// </summary>
        public bool BulkMode
        {
            get
            {
                if (!_isVirtualDB) {
                    if ((_dbCon != null) && (_dbCon.open())) {
                        return  _dbCon.BulkMode;
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
        }
        public bool DeviceRegistered
        {
            get
            {
                if (!_isVirtualDB) {
                    return  _deviceRegistered;
                }
                else {
                    return true;
                }
            }
        }
        /// <summary>
        /// Writes one value. The id is first normalised, a signal type is chosen from the parent
        /// device, and then the database or in-memory table is used. Valid ids raise an event only
        /// on failure. Ids the validity check rejects are written only when
        /// Utils.WriteUnknownSignalsToDatabase is on; otherwise they are dropped with no event.
        /// </summary>
        public void addLoggerValue(String serial, DateTime timeStamp, int signalId, double signalValue, int groupId, int groupIdx, int signalSource)
        {

            {
                int signalIdToWrite = signalId;
                // -5000 skips the bit adjustment, which matters because it is negative and bit 31
                // is set for it.
                if (signalIdToWrite != -5000) {
                    byte[] signalIdBytes = BitConverter.GetBytes(signalIdToWrite);
                    BitArray signalIdBits = new BitArray(signalIdBytes);
                    // 090127 If it s a float (corrupted counter type 8), use the filter to assign the correct float type (7)
                    if (signalIdBits[signalIdBits.Length - 1] || signalIdBits[signalIdBits.Length - 3])
                    {
                        // Only bits 31 and 29 are cleared, fewer than getFilteredSignalCode
                        // clears. For example, 0xA0010005 becomes 0x00010005.
                        signalIdBits[signalIdBits.Length - 1] = false;
                        signalIdBits[signalIdBits.Length - 3] = false;
                        // Length 32 / 8.0 rounds up to 4 bytes, enough for ToInt32.
                        signalIdBytes = new byte[(int)Math.Ceiling((double)(signalIdBits.Length / 8.0))];
                        signalIdBits.CopyTo(signalIdBytes, 0);
                        signalIdToWrite = BitConverter.ToInt32(signalIdBytes, 0);
                    }

                }
                // The type test below uses the original signalId, not the adjusted
                // signalIdToWrite, so an id with bit 31 or 29 set never falls in the 0x40010000 to
                // 0x4001000F range.
                int signalType = 0;  // Type: value
                if (_parentMonitor != null)
                {
                    if (_parentMonitor.Connection != null)
                    {
                        // Type 1 applies only to device 3010 and type 2 only to devices 1404 and
                        // 1408 with an analog input option. Every other id or device keeps type 0.
                        // This branch reads _parentMonitor.Connection, and the block below reads
                        // DeviceCode with the same null checks used here.
                        if ((signalId >= 0x40010000) && (signalId <= 0x4001000F))
                        {
                            if (_parentMonitor.Connection.DeviceCode == 3010)
                            {
                                signalType = 1;  // Type 1: counter
                            }
                            if ((_parentMonitor.Connection.DeviceCode == 1404) || (_parentMonitor.Connection.DeviceCode == 1408))
                            {
                                if (_parentMonitor.Connection.OptionBits.AnalogInput1 || _parentMonitor.Connection.OptionBits.AnalogInput2)
                                {
                                    signalType = 2;  // Bitset Counter
                                }
                            }
                        }
                    }
                }
                // Requires either a connection object or virtual mode; otherwise the value is
                // dropped, -10 is stored, and DL_LOGGER_NO_DB_CONNECTION is raised.
                if (_dbCon != null || _isVirtualDB) {
                    String writableSignalIdString = pririVan.Misc.NotNull(signalIdToWrite);
                    bool isHE30OrHE20 = false;
                    if (_parentMonitor != null && _parentMonitor.Connection != null && (_parentMonitor.Connection.DeviceCode == 3010 || _parentMonitor.Connection.DeviceCode == 3030))
                    {
                        isHE30OrHE20 = true;
                    }

                    // The id must have a usable string form (not "" or "UNKNOWN") and pass
                    // HazelnutDataTypeUtils.isDataTypeValid. That check receives the original
                    // signalId and whether the device is 3010 or 3030.
                    if (writableSignalIdString != "" && writableSignalIdString != "UNKNOWN" && HazelnutDataTypeUtils.isDataTypeValid(signalId, isHE30OrHE20)) {
                        int dbWriteResult = 0;
                        if (!_isVirtualDB) {
                            if (_dbCon.open()) {

                                // Single writes keep a negative writeValue result as the error. In
                                // bulk mode the value is handed to writeBulkValue with no result
                                // checked here.
                                if (!_dbCon.BulkMode) {
                                    int dbInstertResult = _dbCon.writeValue(serial, timeStamp, signalIdToWrite, signalValue, groupId, groupIdx, signalSource, signalType);
                                    if (dbInstertResult < 0) {
                                        dbWriteResult = dbInstertResult;
                                    }
                                }
                                else {
                                    _dbCon.writeBulkValue(serial, timeStamp, signalIdToWrite, signalValue, groupId, groupIdx, signalSource, signalType);
                                }
                            }
                            else {
                                dbWriteResult = -10;  //No DB Connection
                            }
                        }
                        else {
                            if (_virtualDB != null) {
                                try {
                                    DataRow insertRow = _virtualDB.NewRow();
                                    //Serial	Timestamp	SignalId	Value	Channel  Count
                                    insertRow["HDP_SERIAL"] = serial;
                                    insertRow["HDP_TIMESTAMP"] = timeStamp;
                                    // This path stores the string form of the id in the int
                                    // column, while the unknown-signal path below stores the int
                                    // signalIdToWrite directly.
                                    insertRow["HDP_SIGNAL_ID"] = writableSignalIdString;
                                    insertRow["HDP_SIGNAL_VALUE"] = signalValue;
                                    insertRow["HDP_SIGNAL_TYPE"] = signalType;
                                    insertRow["HDP_GROUP"] = groupId;
                                    insertRow["HDP_GROUP_IDX"] = groupIdx;
                                    insertRow["HDP_SIGNAL_SOURCE"] = signalSource;
                                    _virtualDB.Rows.Add(insertRow);

                                }
                                catch (Exception) {
                                    dbWriteResult = -1002; //Error Inserting row in memory
                                }
                            }
                            else {
                                dbWriteResult = -1001; // No memory Data Pool
                            }
                        }
                        // A successful write raises no event on this path, unlike the
                        // unknown-signal path, which reports success as well.
                        if (dbWriteResult != 0) {
                            _dbError = dbWriteResult;
                            OnDataLoggerUpdated(new e3serviceDataLoggerUpdatedEventArgs(DateTime.Now, "DL_LOGGER_VALUE_WRITE_ERROR", dbWriteResult.ToString()));
                        }
                    }
                    else {
                        // This branch repeats the write logic above for ids that failed the
                        // validity check. It differs in storing the int id and in raising a
                        // success event.
                        if (Utils.WriteUnknownSignalsToDatabase) {//090131 Intermediate Solution to find new/unnkown signal IDs
                            int dbWriteResult = 0;
                            if (!_isVirtualDB) {
                                if (_dbCon.open()) {

                                    if (!_dbCon.BulkMode) {
                                        int dbInstertResult = _dbCon.writeValue(serial, timeStamp, signalIdToWrite, signalValue, groupId, groupIdx, signalSource, signalType);
                                        if (dbInstertResult < 0) {
                                            dbWriteResult = dbInstertResult;
                                        }
                                    }
                                    else {
                                        _dbCon.writeBulkValue(serial, timeStamp, signalIdToWrite, signalValue, groupId, groupIdx, signalSource, signalType);
                                    }
                                }
                                else {
                                    dbWriteResult = -10;  //No DB Connection
                                }
                            }
                            else {
                                if (_virtualDB != null) {
                                    try {
                                        DataRow insertRow = _virtualDB.NewRow();
                                        //Serial	Timestamp	SignalId	Value	Channel  Count
                                        insertRow["HDP_SERIAL"] = serial;
                                        insertRow["HDP_TIMESTAMP"] = timeStamp;
                                        insertRow["HDP_SIGNAL_ID"] = signalIdToWrite;
                                        insertRow["HDP_SIGNAL_VALUE"] = signalValue;
                                        insertRow["HDP_SIGNAL_TYPE"] = signalType;
                                        insertRow["HDP_GROUP"] = groupId;
                                        insertRow["HDP_GROUP_IDX"] = groupIdx;
                                        insertRow["HDP_SIGNAL_SOURCE"] = signalSource;
                                        _virtualDB.Rows.Add(insertRow);

                                    }
                                    catch (Exception) {
                                        dbWriteResult = -1002; //Error Inserting row in memory
                                    }
                                }
                                else {
                                    dbWriteResult = -1001; // No memory Data Pool
                                }
                            }
                            if (dbWriteResult != 0) {
                                _dbError = dbWriteResult;
                                OnDataLoggerUpdated(new e3serviceDataLoggerUpdatedEventArgs(DateTime.Now, "DL_LOGGER_VALUE_WRITE_ERROR", dbWriteResult.ToString()));
                            }
                            else {
                                OnDataLoggerUpdated(new e3serviceDataLoggerUpdatedEventArgs(DateTime.Now, "DL_LOGGER_VALUE_SUCCESSFULLY_WRITTEN", ""));
                            }
                        }
                    }
                }
                else {
                    _dbError = -10; //No database connection
                    OnDataLoggerUpdated(new e3serviceDataLoggerUpdatedEventArgs(DateTime.Now, "DL_LOGGER_NO_DB_CONNECTION", _dbError.ToString()));
                }
            }
        }

        #endregion Databaseconnection

        /// <summary>
        /// Returns the live in-memory table, not a copy, or null when not in virtual mode or after
        /// disposal.
        /// </summary>
        public System.Data.DataTable VirtualDatabase {
            get {
                return _virtualDB;
            }
        }
        public int DatabaseId {
            get {
                return _dbId;
            }
        }
        public String DatabaseServer {
            get {
                return _dbServer;
            }
        }
        public String DatabaseInstance {
            get {
                return _dbInstance;
            }
        }
        public String DatabaseUser {
            get {
                return _dbUser;
            }
        }

        public String DatabasePassword {
            get {
                return _dbPassword;
            }
        }
        public String Database {
            get {
                return _dbDatabase;
            }
        }
        public bool DatabaseWindowsAuthentication {
            get {
                return _dbWinAuth;
            }
        }
        /// <summary>
        /// The last stored code. Successful writes do not reset it; only a successful connect, a
        /// passing verify, or disposal sets it back to 0.
        /// </summary>
        public int DatabaseErrorCode {
            get {
                return _dbError;
            }
        }

        /// <summary>
        /// Raises the event synchronously on the calling thread, which is the background thread
        /// when the call starts there. With no subscribers it does nothing.
        /// </summary>
        private void OnDataLoggerUpdated(e3serviceDataLoggerUpdatedEventArgs e) {
            if (DataLoggerUpdated != null) {
                DataLoggerUpdated(this, e);
            }
        }
        /// <summary>
        /// Lets outside code raise DataLoggerUpdated with its own arguments, through the same path
        /// as internal notifications.
        /// </summary>
        public void TriggerDataLoggerUpdatedEvent(e3serviceDataLoggerUpdatedEventArgs e) {
            OnDataLoggerUpdated(e);
        }
    }
    #region DataLoggerUpdated

    /// <summary>
    /// Update carries a key such as "DL_LOGGER_VALUE_WRITE_ERROR". Description carries the error
    /// code as text, or an empty string for success.
    /// </summary>
    public class e3serviceDataLoggerUpdatedEventArgs : EventArgs {
        public DateTime Timestamp;
        public String Update;
        public String Description;

        public e3serviceDataLoggerUpdatedEventArgs() {

        }

        public e3serviceDataLoggerUpdatedEventArgs(DateTime timestamp, String update, String description) {
            Timestamp = timestamp;
            Update = update;
            Description = description;
        }

    }

    #endregion DataLoggerUpdated
}
