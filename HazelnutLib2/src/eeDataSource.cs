/*
 * Manages two database connections, one internal and one external, each opened through a
 * pririVan.DBTools instance from its own config, and runs most schema work on the external one.
 * open() must succeed before the other methods do anything, because each checks the _conn flag and
 * the external connection's state. The schema work covers listing and creating data pool tables,
 * creating a database, checking whether HAZELNUT_DATA_POOL exists, migrating a table to the
 * extended column set, and working out a numeric schema version (100, 110, 120 or 121) that is
 * cached and stored as application data. Failures are not thrown; they go into a capped error
 * list, and methods return false, null or a negative number. close() commits any pending bulk
 * transaction before it drops both connections.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace HazelnutLib2
{
    public partial class eeDataSource
    {
        /// <summary>
        /// Connection settings for the internal and external sources. open() uses ConnectionString
        /// over ODBC when it is non-empty, and otherwise DBFile and DBPass.
        /// </summary>
        private eeDataSourceConfig _intConf;
        private eeDataSourceConfig _extConf;
        /// <summary>
        /// Seconds, used as the DBTools timeout and as the command timeout when
        /// addAdditionalColumns drops indexes; open(int) overwrites it.
        /// </summary>
        private int _timeout = 60;
        /// <summary>
        /// True only after a successful open(); every schema method checks it before touching
        /// _dbtExt.
        /// </summary>
        private bool _conn;
        private bool _bulk;
        /// <summary>
        /// Error messages, oldest first; addError caps the size.
        /// </summary>
        private ArrayList _errors;
        /// <summary>
        /// Set to null by close(), so open() creates new instances when it reopens.
        /// </summary>
        private pririVan.DBTools _dbtInt;
        private pririVan.DBTools _dbtExt;
        /// <summary>
        /// Cached schema version. checkDatabaseVersion returns it while _checkedForDatabaseVersion
        /// is set and forceCheck is false.
        /// </summary>
        private int _databaseVersion = 100;
        private bool _randomlyGenerateGateValueDecimal;
        private bool _showInvalidData;
        /// <summary>
        /// Once true, checkForAdditionalColumns returns _additionalColumnsPresent without querying.
        /// </summary>
        private bool _checkedForAdditionalColumns;
        private bool _additionalColumnsPresent;
        private bool _checkedForDatabaseVersion;
        /// <summary>
        /// Open bulk transaction; close() commits it when _bulkCount is above zero.
        /// </summary>
        private DbTransaction bulkTrans;
        private DbConnection bulkConn;
        private DbCommand bulkCmd;
        /// <summary>
        /// Number of rows written under bulkTrans and not yet committed; close() resets it to 0
        /// after the commit.
        /// </summary>
        private int _bulkCount;
        private DateTime _lastBulkWrite = new DateTime(1800, 1, 1);

        /// <summary>
        /// Creates both DBTools instances up front but connects neither; open() does that.
        /// </summary>
        public eeDataSource(eeDataSourceConfig internalDataSourceConfig, eeDataSourceConfig externalDataSourceConfig)
        {
            _intConf = internalDataSourceConfig;
            _extConf = externalDataSourceConfig;
            _errors = new ArrayList();
            _dbtInt = new pririVan.DBTools();
            _dbtExt = new pririVan.DBTools();
        }

        /// <summary>
        /// Runs at garbage collection. It writes a warning event (id 789) when bulk mode still
        /// holds uncommitted rows, which means close() was not called after bulk writes.
        /// </summary>
        ~eeDataSource()
        {
            if (BulkMode && _bulkCount > 0)
            {
                // The "eeDataSource" event source is registered under the Application log the
                // first time it is needed.
                if (!System.Diagnostics.EventLog.SourceExists("eeDataSource"))
                {
                    System.Diagnostics.EventLog.CreateEventSource("eeDataSource", "Application");
                }
                System.Diagnostics.EventLog.WriteEntry("eeDataSource", "Connection closed with unsaved bulk data", System.Diagnostics.EventLogEntryType.Warning, 789);
            }
        }

        /// <summary>
        /// Opens with the default 60-second timeout.
        /// </summary>
        public bool open()
        {
            return open(60);
        }

        /// <summary>
        /// Returns true right away when already connected, so a second call does not reconnect.
        /// Otherwise it connects the internal source first and then the external one.
        /// </summary>
        public bool open(int timeout)
        {
            // Stored even when the connection is already open, so a later index drop uses the new
            // timeout while the DBTools instances keep the old one.
            _timeout = timeout;

            if (!_conn)
            {
                try
                {
                    bool success = false;
                    // Both tools are null after close(), so they are rebuilt with the timeout.
                    // Live instances only get their Timeout updated.
                    if (_dbtInt == null) { _dbtInt = new pririVan.DBTools(timeout); }
                    else { _dbtInt.Timeout = timeout; }
                    if (_dbtExt == null) { _dbtExt = new pririVan.DBTools(timeout); }
                    else { _dbtExt.Timeout = timeout; }
                    // NotNull is compared to "", so a null connection string also falls through to
                    // the local-file branch.
                    if (pririVan.Misc.NotNull(_intConf.ConnectionString) != "")
                    {
                        success = _dbtInt.connectOdbc(_intConf.ConnectionString);
                    }
                    else
                    {
                        success = _dbtInt.connectLocal(_intConf.DBFile, _intConf.DBPass);
                    }
                    if (pririVan.Misc.NotNull(_extConf.ConnectionString) != "")
                    {
                        success = _dbtExt.connectOdbc(_extConf.ConnectionString);
                    }
                    else
                    {
                        success = _dbtExt.connectLocal(_extConf.DBFile, _extConf.DBPass);
                    }
                    // success holds the value from the last connect call made above.
                    _conn = success;
                    return _conn;
                }
                catch (Exception e)
                {
                    // An exception from either connect call leaves the source closed and adds the
                    // message to the error list.
                    addError("Error when trying to connect to DataSource: " + e);
                    _conn = false;
                    return _conn;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns true when nothing is open. Otherwise it commits pending bulk rows, closes both
        /// connections and clears the tools, so the next open() creates new ones.
        /// </summary>
        public bool close()
        {
            if (_conn)
            {
                try
                {
                    // Commits only when rows are pending; bulk mode with zero rows skips the
                    // commit.
                    if (BulkMode || _bulkCount > 0)
                    {
                        if (_bulkCount > 0)
                        {

                            // Runs before the connections close, so pending bulk rows reach the
                            // database rather than being lost with the connection.
                            bulkTrans.Commit();
                            _bulkCount = 0;
                        }
                    }
                    _dbtInt.closeConnection();
                    _dbtExt.closeConnection();
                    // Cleared both here and in the catch, so after close() the source is always
                    // marked closed, even when the commit or a close threw; the return value tells
                    // the two cases apart.
                    _dbtInt = null;
                    _dbtExt = null;
                    _conn = false;
                    return true;
                }
                catch (Exception e)
                {
                    addError("Error when trying to close DataSource connection: " + e);
                    _dbtInt = null;
                    _dbtExt = null;
                    _conn = false;
                    return _conn;
                }
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Reports the _conn flag set by open() and close(); it does not query the connections.
        /// </summary>
        public bool isOpen()
        {
            return _conn;
        }

        /// <summary>
        /// Returns the live list itself, so later errors show up in a list a caller already holds.
        /// </summary>
        public ArrayList getErrors() { return _errors; }
        /// <summary>
        /// Recreates the list when it is null and keeps it bounded.
        /// </summary>
        private void addError(string error)
        {
            if (_errors == null) { _errors = new ArrayList(); }
            // Once the count passes 600, the oldest 100 are dropped before the add. For example,
            // 601 entries become 501, then 502 after the add, so the list never holds more than
            // 601.
            if (_errors.Count > 600) { _errors.RemoveRange(0, 100); }
            _errors.Add(error);
        }

        /// <summary>
        /// Doubles each closing bracket so the name stays one identifier inside [ ]. For example,
        /// a]b becomes a]]b and is written [a]]b]. Null stays null.
        /// </summary>
        private static string escapeIdentifier(string name)
        {
            return name == null ? null : name.Replace("]", "]]");
        }

        /// <summary>
        /// Lists all tables on the external source and keeps those that accept a select of HDP_ID,
        /// HDP_IDSTRING and HDP_HGM_ID. Returns null on failure or when not connected.
        /// </summary>
        public string[] getDataPoolTables()
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string query = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES";
                    // One query per table follows, so the cost grows with the number of tables.
                    pririVan.DBTools.SelectResultTable tempTable = _dbtExt.SelectTable(query);
                    var tableNameList = new ArrayList();
                    string tableName = "";
                    foreach (DataRow row in tempTable.Results.Rows)
                    {
                        tableName = pririVan.Misc.NotNull(row[0]);
                        // The HDP_ID=1 filter keeps the probe small; whether such a row exists
                        // does not matter.
                        query = "SELECT HDP_ID, HDP_IDSTRING, HDP_HGM_ID FROM [" + escapeIdentifier(tableName) + "] WHERE HDP_ID=1";
                        var testTable = _dbtExt.SelectTable(query);
                        // An empty result still has a non-null Results table, so a table qualifies
                        // when the probe query runs, meaning it has the three columns, not when it
                        // has a row.
                        if (testTable.Results != null) { tableNameList.Add(tableName); }
                    }
                    return (string[])tableNameList.ToArray(typeof(String));
                }
                catch (Exception e)
                {
                    addError("Error trying to determine datapool tables: " + e);
                    return null;
                }
            }
            else
            {
                addError("Error trying to determine datapool tables: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Creates a data pool table with the base columns, then adds the extended columns and the
        /// unique payload index. Returns the outcome of the index step; true also triggers
        /// upgradeDatabaseVersionTo120.
        /// </summary>
        public bool createDataPoolTable(string tableName)
        {
            string tN = tableName; //create acceptable tablename;
            // Only names with a space and no bracket are wrapped and escaped; any other name goes
            // into the statements exactly as given.
            if (tN.Contains(" ") && !tN.Contains("["))
            { tN = "[" + escapeIdentifier(tN) + "]"; }

            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    // HDP_ID is a bigint identity starting at 1; each remaining column is NOT
                    // NULL.
                    string query = "CREATE TABLE " + tN + " ([HDP_ID] [bigint] IDENTITY (1, 1) NOT NULL ," +
                        "[HDP_SERIAL] [varchar] (16) NOT NULL ," +
                        "[HDP_TIMESTAMP] [datetime2] (7) NOT NULL," +
                        "[HDP_SIGNAL_ID] [bigint] NOT NULL ," +
                        "[HDP_SIGNAL_VALUE] [float] NOT NULL," +
                        "[HDP_SIGNAL_TYPE] [tinyint] NOT NULL," +
                        "[HDP_GROUP] [int] NOT NULL," +
                        "[HDP_GROUP_IDX] [int] NOT NULL," +
                        "[HDP_SIGNAL_SOURCE] [tinyint] NOT NULL)";

                    bool success = _dbtExt.createTable(query);
                    // On failure the same CREATE TABLE statement is sent a second time.
                    if (!success)
                    {
                        query = "CREATE TABLE " + tN + " ([HDP_ID] [bigint] IDENTITY (1, 1) NOT NULL ," +
                            "[HDP_SERIAL] [varchar] (16) NOT NULL ," +
                            "[HDP_TIMESTAMP] [datetime2] (7) NOT NULL," +
                            "[HDP_SIGNAL_ID] [bigint] NOT NULL ," +
                            "[HDP_SIGNAL_VALUE] [float] NOT NULL," +
                            "[HDP_SIGNAL_TYPE] [tinyint] NOT NULL," +
                            "[HDP_GROUP] [int] NOT NULL," +
                            "[HDP_GROUP_IDX] [int] NOT NULL," +
                            "[HDP_SIGNAL_SOURCE] [tinyint] NOT NULL)";

                        success = _dbtExt.createTable(query);
                    }
                    if (success)
                    {
                        bool isExpress = false;
                        // Reads the server edition. It decides the index fill factor, and an empty
                        // or failed result stops the setup after the table exists.
                        query = "SELECT @@version AS Server,serverproperty('productversion') AS Version, serverproperty ('productlevel') AS Level, serverproperty ('edition') AS Edition";
                        pririVan.DBTools.SelectResultTable tempTable = new pririVan.DBTools.SelectResultTable();
                        tempTable = _dbtExt.SelectTable(query);
                        if (tempTable != null && tempTable.Results != null && tempTable.Results.Rows.Count > 0)
                        {
                            success = true;
                            // Any edition name containing "Express" counts as Express.
                            if (tempTable.Results.Rows[0]["Edition"].ToString().Contains("Express"))
                                isExpress = true;
                            else
                                isExpress = false;
                        }
                        else
                            success = false;

                        if (success)
                        {
                            // Same column changes as in addAdditionalColumns. The new block-number
                            // column defaults to 0.
                            query = "ALTER TABLE " + tN + " ADD ";
                            query += "HDP_SD_RAM_BLOCKNUMBER bigint null constraint DF_HAZELNUT_DATA_POOL_HDP_SD_RAM_BLOCKNUMBER default 0";
                            success = _dbtExt.createTable(query);

                            query = "ALTER TABLE " + tN + "   ADD ";
                            // The computed columns each mask one bit of the flags byte and return
                            // the bit's value, not 0 or 1. For example, flags 10 gives HDP_RTCFAIL
                            // = 2, HDP_HALF SECOND FLAG = 8, and 0 in the other three.
                            query += "HDP_TIMESTAMP_VALIDITY_FLAGS tinyint NOT NULL constraint " +
                                "DF_HAZELNUT_DATA_POOL_HDP_TIMESTAMP_VALIDITA_FLAGS default 0," +
                                "[HDP_NEVER SYNCED] AS  HDP_TIMESTAMP_VALIDITY_FLAGS& 1," +
                                "[HDP_RTCFAIL] AS HDP_TIMESTAMP_VALIDITY_FLAGS& 2," +
                                "[HDP_UPDATING] AS HDP_TIMESTAMP_VALIDITY_FLAGS& 4," +
                                "[HDP_HALF SECOND FLAG] AS HDP_TIMESTAMP_VALIDITY_FLAGS& 8," +
                                "[HDP_DAYLIGHT SAVING] AS HDP_TIMESTAMP_VALIDITY_FLAGS&16";
                            success = _dbtExt.createTable(query);

                            // Express editions get FILLFACTOR 90 and all others 10. The eight key
                            // columns make rows that differ only in block number or validity flags
                            // distinct.
                            if (isExpress)
                                query = "CREATE UNIQUE CLUSTERED INDEX" +

                                 "[UQ__PAYLOAD_INDEX] ON " + tN + "([HDP_SIGNAL_ID]asc,[HDP_GROUP]asc,[HDP_GROUP_IDX]asc,[HDP_SIGNAL_SOURCE]asc,[HDP_TIMESTAMP]asc,[HDP_SERIAL]asc,[HDP_SD_RAM_BLOCKNUMBER]asc,[HDP_TIMESTAMP_VALIDITY_FLAGS]asc) WITH (FILLFACTOR = 90)";
                            else
                                query = "CREATE UNIQUE CLUSTERED INDEX" +

                                 "[UQ__PAYLOAD_INDEX] ON " + tN + "([HDP_SIGNAL_ID]asc,[HDP_GROUP]asc,[HDP_GROUP_IDX]asc,[HDP_SIGNAL_SOURCE]asc,[HDP_TIMESTAMP]asc,[HDP_SERIAL]asc,[HDP_SD_RAM_BLOCKNUMBER]asc,[HDP_TIMESTAMP_VALIDITY_FLAGS]asc) WITH (FILLFACTOR = 10)";
                            // This overwrites the success values of both ALTER statements, so the
                            // method's result reflects only the index creation.
                            success = _dbtExt.createTable(query);
                            // Runs only after every step through the index has succeeded.
                            if (success) { upgradeDatabaseVersionTo120(true); }
                        }
                    }
                    return success;
                }
                catch (Exception e)
                {
                    addError("Could not add data pool: " + e);
                    return false;
                }
            }
            else
            {
                addError("Could not add data pool: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// Sends CREATE DATABASE and ALTER DATABASE ... SET AUTO_CLOSE OFF as one batch through
        /// createTable, with both names bracket-escaped. Returns that call's result.
        /// </summary>
        public bool createDatabase(string databaseName)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string query = "CREATE DATABASE [";
                    query += escapeIdentifier(databaseName);
                    query += "] ";
                    query += "ALTER DATABASE [";
                    query += escapeIdentifier(databaseName);
                    query += "] ";
                    query += "SET AUTO_CLOSE OFF";
                    bool success = _dbtExt.createTable(query);
                    return success;
                }
                catch (Exception e)
                {
                    addError("Could not create database: " + e);
                    return false;
                }
            }
            else
            {
                addError("Could not create database: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// Returns 1 when HAZELNUT_DATA_POOL exists as a user table, 0 when it does not, the
        /// negated DBTools error code when the query fails, and -1 on an exception or when not
        /// connected.
        /// </summary>
        public int checkForDataPoolTable()
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    // The pattern U[\t ] matches the type code U followed by a tab or a space.
                    string query = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'HAZELNUT_DATA_POOL') AND type like N'U[\t ]'";
                    pririVan.DBTools.SelectResultTable tempTable = _dbtExt.SelectTable(query);
                    // Falls back to the older sysobjects view only when the first query returned
                    // no table and no error code. An empty result or a real error skips the
                    // fallback.
                    if (tempTable.Results == null && tempTable.Error == 0)
                    {
                        query = "SELECT * FROM sysobjects WHERE name = 'HAZELNUT_DATA_POOL' AND type in (N'U')";
                        tempTable = _dbtExt.SelectTable(query);
                    }
                    // The Error code is negated. For example, code 208 returns -208, which keeps
                    // failures apart from 0 and 1.
                    if (tempTable.Results != null)
                    {
                        if (tempTable.Results.Rows.Count > 0) { return 1; }
                        else { return 0; }
                    }
                    else { return (tempTable.Error * -1); }
                }
                catch (Exception e)
                {
                    addError("Could not check for data pool table: " + e);
                    return (-1);
                }
            }
            else
            {
                addError("Could not check for data pool table: not connected to DataSource.");
                return (-1);
            }
        }

        /// <summary>
        /// Treats the HDP_SD_RAM_BLOCKNUMBER column on HAZELNUT_DATA_POOL as the sign of the
        /// extended schema, and seeds DATABASE_VERSION when none is stored.
        /// </summary>
        public bool checkForAdditionalColumns()
        {
            // The cache is set on every path below, including failures and calls made while not
            // connected, so one early false answer is returned again without a new query.
            if (_checkedForAdditionalColumns)
            {
                return _additionalColumnsPresent;
            }

            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string query = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS";
                    query += " where TABLE_NAME = 'HAZELNUT_DATA_POOL' AND COLUMN_NAME = 'HDP_SD_RAM_BLOCKNUMBER'";
                    pririVan.DBTools.SelectResultTable tempTable = _dbtExt.SelectTable(query);
                    if (tempTable.Results != null)
                    {
                        if (tempTable.Results.Rows.Count > 0)
                        {
                            // Writes 110 only when no version is stored yet, so an existing value
                            // such as 120 is not overwritten.
                            object obj = retrieveApplicationData("DATABASE_VERSION");
                            if (obj == null)
                            {
                                insertApplicationData("DATABASE_VERSION", 110);
                            }
                            _checkedForAdditionalColumns = true;
                            _additionalColumnsPresent = true;
                            return _additionalColumnsPresent;
                        }
                        else
                        {
                            // Missing column with no stored version: seed 100. A failed query in
                            // the else branch below is handled the same way.
                            object obj = retrieveApplicationData("DATABASE_VERSION");
                            if (obj == null)
                            {
                                insertApplicationData("DATABASE_VERSION", 100);
                            }
                            _checkedForAdditionalColumns = true;
                            _additionalColumnsPresent = false;
                            return _additionalColumnsPresent;
                        }
                    }
                    else
                    {
                        object obj = retrieveApplicationData("DATABASE_VERSION");
                        if (obj == null)
                        {
                            insertApplicationData("DATABASE_VERSION", 100);
                        }
                        _checkedForAdditionalColumns = true;
                        _additionalColumnsPresent = false;
                        return _additionalColumnsPresent;
                    }
                }
                catch (Exception e)
                {
                    // An exception also caches false.
                    addError("Could not check for column: " + e);
                    _checkedForAdditionalColumns = true;
                    _additionalColumnsPresent = false;
                    return _additionalColumnsPresent;
                }
            }
            else
            {
                addError("Could not check for column: not connected to DataSource.");
                _checkedForAdditionalColumns = true;
                _additionalColumnsPresent = false;
                return _additionalColumnsPresent;
            }
        }

        /// <summary>
        /// Migrates one table to the extended schema. It drops the table's indexes, removes
        /// duplicate rows, drops the helper indexes, adds the block-number and validity-flag
        /// columns, and builds the unique payload index. Records version 110 only when that last
        /// step succeeds.
        /// </summary>
        public bool addAdditionalColumns(string tableName)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string query = "";
                    pririVan.DBTools.SelectResultTable tempTable = new pririVan.DBTools.SelectResultTable();
                    //remove old indices during update
                    query = "DECLARE @indexName VARCHAR(128)\r\n" +
                     " DECLARE @tableName VARCHAR(128)\r\n" +
                     " DECLARE [indexes] CURSOR FOR\r\n" +
                     " SELECT[sysindexes]" +
                     ".[name] AS [Index],\r\n" +
                     " [sysobjects]" +
                     ".[name] AS [Table]\r\n" +
                     " FROM [sysindexes]\r\n" +
                     " INNER JOIN [sysobjects]\r\n" +
                     " ON " +
                     "[sysindexes].[id] = [sysobjects].[id]\r\n" +
                     " WHERE [sysindexes]" +
                     ".[name] IS NOT NULL\r\n" +
                     " AND [sysobjects].[type] = 'U'\r\n" +
                        " AND\t[sysindexes].[FirstIAM] IS NOT NULL\r\n" +
                        " AND [sysobjects].[name] = ?\r\n" +
                                            " OPEN [indexes]\r\n" +
                                            " FETCH NEXT FROM [indexes] INTO @indexName, @tableName\r\n" +
                                            " WHILE @@FETCH_STATUS = 0\r\n" +
                                            " BEGIN\r\n" +
                                            " EXEC( 'DROP INDEX [' + @indexName + '] ON [' + @tableName + ']')\r\n" +
                                            " FETCH NEXT FROM [indexes] INTO @indexName, @tableName\r\n" +
                                            " END\r\n" +
                                            " CLOSE [indexes]\r\n" +
                                            " DEALLOCATE [indexes]";
                    // only the given table's indexes: its name goes in as the parameter
                    DbCommand dropIndexes = ((DbConnection)_dbtExt.getConnection()).CreateCommand();
                    // The cursor batch binds the table name through the positional ? marker. Only
                    // that table's indexes are dropped, each with dynamic DROP INDEX.
                    dropIndexes.CommandText = query;
                    dropIndexes.CommandTimeout = _timeout;
                    DbParameter tableNameParam = dropIndexes.CreateParameter();
                    tableNameParam.Value = tableName;
                    dropIndexes.Parameters.Add(tableNameParam);
                    bool success;
                    // Errors from the drop are swallowed, so a table with no indexes, or one whose
                    // drop fails, still goes through the steps below.
                    try { dropIndexes.ExecuteNonQuery(); }
                    catch (Exception) { }

                    //delete duplicates
                    query = "CREATE UNIQUE CLUSTERED INDEX [UQ_TEMP1_INDEX] ON [" + escapeIdentifier(tableName) + "] (HDP_ID" +
                   "\tasc,[HDP_SIGNAL_ID]asc,[HDP_GROUP]asc,[HDP_GROUP_IDX]asc,[HDP_SIGNAL_SOURCE]asc,[HDP_TIMESTAMP]asc,[HDP_SERIAL]asc) WITH (FILLFACTOR = 90)";
                    // The two helper indexes include HDP_ID, so they can be created even while
                    // duplicate key rows exist. Their results are not checked.
                    tempTable = _dbtExt.SelectTable(query);

                    query = "CREATE UNIQUE nonCLUSTERED INDEX [UQ_TEMP2_INDEX] ON [" + escapeIdentifier(tableName) + "] ([HDP_SIGNAL_ID]asc,[HDP_GROUP]asc,[HDP_GROUP_IDX]asc,[HDP_SIGNAL_SOURCE]asc,[HDP_TIMESTAMP]asc,[HDP_SERIAL]asc,HDP_ID" +
                      "\tasc) WITH (FILLFACTOR = 90)";
                    tempTable = _dbtExt.SelectTable(query);

                    // Finds groups of rows that share all six key columns and appear at least
                    // twice. The delete runs only when such a group exists.
                    query = "SELECT max(HDP_ID)as[max(HDP_ID)],count(HDP_ID)as[Anzahl.],[HDP_SIGNAL_ID],[HDP_GROUP],[HDP_GROUP_IDX],[HDP_SIGNAL_SOURCE],[HDP_TIMESTAMP],[HDP_SERIAL]" +
                    "from[" + escapeIdentifier(tableName) + "] group by [HDP_SIGNAL_ID],[HDP_GROUP],[HDP_GROUP_IDX],[HDP_SIGNAL_SOURCE],[HDP_TIMESTAMP],[HDP_SERIAL] having count(HDP_ID)>=2 ORDER BY count(HDP_ID)DESC";
                    tempTable = _dbtExt.SelectTable(query);
                    if ((tempTable != null) && (tempTable.Results != null) && (tempTable.Results.Rows.Count > 0))
                    {
                        // For each key, keeps the row with the highest HDP_ID and deletes the
                        // rest. For example, ids 5, 9 and 12 with the same key leave only 12.
                        // isnull(...,0) makes NULL match 0 in the comparison.
                        query = "DELETE FROM [Target] FROM [" + escapeIdentifier(tableName) + "] AS [Target] INNER JOIN [" + escapeIdentifier(tableName) + "] AS [Source]\r\n" +
                        " ON([Target].[HDP_ID]=[Source].[HDP_ID])\r\n" +
                        " WHERE([Target].HDP_ID<(select max(HDP_ID)as[max(HDP_ID)]from[" + escapeIdentifier(tableName) + "]as[Source]\r\n" +
                        " WHERE((isnull([Target].[HDP_SIGNAL_ID],0)=isnull([Source].[HDP_SIGNAL_ID],0))and(isnull([Target].[HDP_GROUP],0)=isnull([Source].[HDP_GROUP],0))\r\n"+
                        " AND(isnull([Target].[HDP_GROUP_IDX],0)=isnull([Source].[HDP_GROUP_IDX],0))and(isnull([Target].[HDP_SIGNAL_SOURCE],0)=isnull([Source].[HDP_SIGNAL_SOURCE],0))\r\n"+
                        " AND(isnull([Target].[HDP_TIMESTAMP],0)=isnull([Source].[HDP_TIMESTAMP],0))and(isnull([Target].[HDP_SERIAL],0)=isnull([Source].[HDP_SERIAL],0))\r\n"+
                        " )))";
                        success = _dbtExt.createTable(query);
                    }
                    // The helper indexes are dropped by name under the dbo schema. The new columns
                    // below are not added until after this.
                    query = "DROP INDEX [UQ_TEMP1_INDEX] ON [dbo].[" + escapeIdentifier(tableName) + "] WITH ( ONLINE = OFF )";
                    tempTable = _dbtExt.SelectTable(query);
                    query = "DROP INDEX [UQ_TEMP2_INDEX] ON [dbo].[" + escapeIdentifier(tableName) + "] WITH ( ONLINE = OFF )";
                    tempTable = _dbtExt.SelectTable(query);

                    //add new columns
                    query = "ALTER TABLE [" + escapeIdentifier(tableName) + "] ADD ";
                    // Existing rows get block number 0 and validity flags 0 from the defaults.
                    // Uniqueness then rests on the six old key columns, which is why the
                    // duplicates had to go first.
                    query += "HDP_SD_RAM_BLOCKNUMBER bigint null constraint DF_HAZELNUT_DATA_POOL_HDP_SD_RAM_BLOCKNUMBER default 0";
                    success = _dbtExt.createTable(query);

                    query = "ALTER TABLE [" + escapeIdentifier(tableName) + "]   ADD ";
                    query += "HDP_TIMESTAMP_VALIDITY_FLAGS tinyint NOT NULL constraint " +
                        "DF_HAZELNUT_DATA_POOL_HDP_TIMESTAMP_VALIDITA_FLAGS default 0," +
                        "[HDP_NEVER SYNCED] AS  HDP_TIMESTAMP_VALIDITY_FLAGS& 1," +
                        "[HDP_RTCFAIL] AS HDP_TIMESTAMP_VALIDITY_FLAGS& 2," +
                        "[HDP_UPDATING] AS HDP_TIMESTAMP_VALIDITY_FLAGS& 4," +
                        "[HDP_HALF SECOND FLAG] AS HDP_TIMESTAMP_VALIDITY_FLAGS& 8," +
                        "[HDP_DAYLIGHT SAVING] AS HDP_TIMESTAMP_VALIDITY_FLAGS&16";
                    // The result is overwritten below, so a failure here shows only if the index
                    // step also fails.
                    success = _dbtExt.createTable(query);

                    // Unlike createDataPoolTable, this gives no FILLFACTOR, so the server default
                    // applies.
                    query = "CREATE UNIQUE CLUSTERED INDEX" +
                     "[UQ__PAYLOAD_INDEX] ON [" + escapeIdentifier(tableName) + "]([HDP_SIGNAL_ID]asc,[HDP_GROUP]asc,[HDP_GROUP_IDX]asc,[HDP_SIGNAL_SOURCE]asc,[HDP_TIMESTAMP]asc,[HDP_SERIAL]asc,[HDP_SD_RAM_BLOCKNUMBER]asc,[HDP_TIMESTAMP_VALIDITY_FLAGS]asc)";
                    success = _dbtExt.createTable(query);

                    // A successful index writes 110 to DATABASE_VERSION, replacing any stored
                    // value.
                    if (success)
                    { insertApplicationData("DATABASE_VERSION", 110); }
                    else
                    {
                        // On failure, only the newest DBTools error message is copied into this
                        // object's error list.
                        ArrayList dbErrors = _dbtExt.getErrorLog();
                        if (dbErrors != null && dbErrors.Count > 0)
                        {
                            addError(dbErrors[dbErrors.Count - 1].ToString());
                        }
                    }
                    return success;
                }
                catch (Exception e)
                {
                    addError("Could not add columns: " + e);
                    return false;
                }
            }
            else
            {
                addError("Could not add columns: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// Works out the schema version from checks that stop at the first missing feature. The
        /// block-number column gives 110 (without it, 100). A datetime2 HDP_TIMESTAMP, a
        /// DEVICE_REGISTRY table with a datetime2 DRG_TIMESTAMP, and an E3service schema together
        /// give 120. 121 means the payload index has ignore_dup_key set.
        /// </summary>
        public int checkDatabaseVersion(bool forceCheck)
        {
            int dbVersion = (-1);

            // forceCheck bypasses the cache; without it, the first successful result is reused.
            if (_checkedForDatabaseVersion && !forceCheck)
            { return _databaseVersion; }

            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    bool success = false;
                    string query = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS";
                    query += " where TABLE_NAME = 'HAZELNUT_DATA_POOL' AND COLUMN_NAME = 'HDP_SD_RAM_BLOCKNUMBER'";
                    // An exception from this first query leaves dbVersion at -1, so nothing is
                    // cached or stored and the method returns 100.
                    pririVan.DBTools.SelectResultTable tempTable = _dbtExt.SelectTable(query);
                    if (tempTable.Results != null)
                    {
                        if (tempTable.Results.Rows.Count > 0)
                        { dbVersion = 110; success = true; }
                        else
                        { dbVersion = 100; success = false; }
                    }
                    else { dbVersion = 100; success = false; }

                    if (success)
                    {
                        // HDP_TIMESTAMP must be datetime2 to go past 110. Any other type keeps
                        // 110.
                        query = "SELECT data_type FROM information_schema.columns WHERE table_schema = 'dbo' AND table_name = 'HAZELNUT_DATA_POOL' AND column_name = 'HDP_TIMESTAMP'";
                        tempTable = _dbtExt.SelectTable(query);
                        if (tempTable != null && tempTable.Results != null && tempTable.Results.Rows.Count > 0)
                        {
                            if (tempTable.Results.Rows[0][0].ToString() == "datetime2")
                            { success = true; }
                            else { success = false; dbVersion = 110; }
                        }
                        else
                        { success = false; }
                    }

                    if (success)
                    {
                        // Uses the same sys.objects check with a sysobjects fallback as
                        // checkForDataPoolTable, this time for DEVICE_REGISTRY.
                        query = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'DEVICE_REGISTRY') AND type like N'U[\t ]'";
                        tempTable = _dbtExt.SelectTable(query);
                        if (tempTable.Results == null && tempTable.Error == 0)
                        {
                            query = "SELECT * FROM sysobjects WHERE name = 'DEVICE_REGISTRY' AND type in (N'U')";
                            tempTable = _dbtExt.SelectTable(query);
                        }
                        if (tempTable != null && tempTable.Results != null && tempTable.Results.Rows.Count > 0)
                        { success = true; }
                    }

                    if (success)
                    {
                        // If DEVICE_REGISTRY or its DRG_TIMESTAMP column is missing, no row comes
                        // back and the check stops at 110.
                        query = "SELECT data_type FROM information_schema.columns WHERE table_schema = 'dbo' AND table_name = 'DEVICE_REGISTRY' AND column_name = 'DRG_TIMESTAMP'";
                        tempTable = _dbtExt.SelectTable(query);
                        if (tempTable != null && tempTable.Results != null && tempTable.Results.Rows.Count > 0)
                        {
                            if (tempTable.Results.Rows[0][0].ToString() == "datetime2")
                            { success = true; }
                            else { success = false; }
                        }
                        else
                        { success = false; }

                    }

                    if (success)
                    {
                        // schema_id returns NULL for a schema that does not exist. That NULL
                        // arrives as DBNull, which stops the check at 110.
                        query = "SELECT schema_id('E3service') AS schema_exists";
                        tempTable = _dbtExt.SelectTable(query);
                        if (tempTable != null && tempTable.Results != null && tempTable.Results.Rows.Count > 0)
                        {
                            if (tempTable.Results.Rows[0][0] == null || Convert.IsDBNull(tempTable.Results.Rows[0][0]))
                            { success = false; }
                            else { success = true; }
                        }
                        else { success = false; }
                    }

                    if (success)
                    {
                        // Set before the index check, so a missing UQ__PAYLOAD_INDEX row still
                        // yields 120.
                        dbVersion = 120;
                        query = "select ignore_dup_key from sys.indexes where name='UQ__PAYLOAD_INDEX'";
                        tempTable = _dbtExt.SelectTable(query);
                        if (tempTable != null && tempTable.Results != null && tempTable.Results.Rows.Count > 0)
                        {
                            // ignore_dup_key 0 gives 120 and 1 gives 121. Any other value throws,
                            // and the catch below then stores the 120 already set.
                            if (Convert.ToInt32(tempTable.Results.Rows[0][0]) == 0)
                            { dbVersion = 120; }
                            else if (Convert.ToInt32(tempTable.Results.Rows[0][0]) == 1)
                            { dbVersion = 121; }
                            else
                            { throw new Exception(); }
                        }
                    }
                    // Caches the result and writes it to DATABASE_VERSION each time a version was
                    // found, even when it matches the stored value.
                    if (dbVersion != (-1))
                    {
                        _checkedForDatabaseVersion = true;
                        _databaseVersion = dbVersion;
                        insertApplicationData("DATABASE_VERSION", dbVersion);
                    }
                }
                catch (Exception)
                {
                    // Saves whatever version was reached before the exception, so a failure
                    // partway through the checks still records the last level confirmed.
                    if (dbVersion != (-1))
                    {
                        _checkedForDatabaseVersion = true;
                        _databaseVersion = dbVersion;
                        insertApplicationData("DATABASE_VERSION", dbVersion);
                    }
                }
            }

            else if (dbVersion != (-1))
            {
                _checkedForDatabaseVersion = true;
                _databaseVersion = dbVersion;
                insertApplicationData("DATABASE_VERSION", dbVersion);
            }
            // Returns 100 when no version could be found.
            return ((dbVersion != (-1)) ? dbVersion : 100);
        }
    }
}
