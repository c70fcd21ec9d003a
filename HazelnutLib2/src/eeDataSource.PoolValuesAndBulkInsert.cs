/*
 * Reads from and writes to the HAZELNUT_DATA_POOL table, and reads DEVICE_REGISTRY, through the
 * shared _dbtExt helper by building SQL text and running it. Most methods first require both _conn
 * and _dbtExt.isConnected(), then run their queries inside a try block. Failures are recorded with
 * addError and turn into a null, false, empty or sentinel result rather than an exception. Bulk
 * writing shares the _bulk, _bulkCount, _lastBulkWrite, bulkConn, bulkTrans and bulkCmd fields and
 * expects startBulkInsert, then any number of writeBulkValue calls, then endBulkInsert. Timestamps
 * read back are shifted forward by utcDiff minutes, and the gate search shifts its start date back
 * by the same amount before querying.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using pririVan;
using System.Data.Common;

namespace HazelnutLib2
{
	public partial class eeDataSource
	{

    #region Prepared Statements


        public Boolean dropAllConstraints(String tableName, String column)
        {

            // Both _conn and the helper's own isConnected() have to hold. Either check failing
            // records the same message and returns false without sending anything to the server.
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        // Single quotes in both names are doubled before being spliced into the
                        // string literals. The column name ends up inside IN ('...'), so one call
                        // handles one column. CHAR(10)+CHAR(13) separates the generated statements
                        // inside @Command.
                        String query = @"declare @table_name nvarchar(256) 
declare @Command nvarchar(max) = '' 
set @table_name = N'" + (tableName ?? "").Replace("'", "''") + @"' 
 SELECT @Command = @Command + 'ALTER TABLE ' + @table_name + ' drop constraint ' + d.name + CHAR(10)+ CHAR(13) 
from sys.tables t 
join sys.default_constraints d 
on d.parent_object_id = t.object_id 
join sys.columns c 
on c.object_id = t.object_id 
and c.column_id = d.parent_column_id 
where t.name = @table_name 
and c.name in ('" + (column ?? "").Replace("'", "''") + @"') 
execute (@Command) ";
                        // The batch is sent through the helper's createTable call, and that call's
                        // Boolean result becomes the method's result.
                        return _dbtExt.createTable(query);

                    }
                    catch (Exception e)
                    {
                        addError("Could not drop constraints: " + e);
                        return false;
                    }
                }
                else
                {
                    addError("Could not drop constraints: not connected to DataSource.");
                    return false;
                }
            }
            else
            {
                addError("Could not drop constraints: not connected to DataSource.");
                return false;
            }
        }



        /// <summary>
        /// Returns the distinct combinations of group, group index, signal id, signal source and
        /// signal type found in the pool. It returns null both when the pool has no matching rows
        /// and on failure, so a caller can only tell these apart through the error log.
        /// </summary>
        public DataTable getPoolValues()
        {
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {

                        String query;
                        // When checkForAdditionalColumns() reports true and _showInvalidData is
                        // off, only rows whose lowest three validity-flag bits are all clear are
                        // kept. For example, a flags value of 8 passes, because 8 & 7 = 0, while 9
                        // is dropped, because 9 & 7 = 1.
                        if (checkForAdditionalColumns() && !_showInvalidData)
                        {
                            query = "SELECT DISTINCT  HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_ID, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE FROM HAZELNUT_DATA_POOL WHERE HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                        else
                        {
                            query = "SELECT DISTINCT  HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_ID, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE FROM HAZELNUT_DATA_POOL";
                        }
                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);
                        // An exception from SelectTable or from reading Results is caught below,
                        // so a null result table also ends in a null return with an error
                        // recorded.
                        if (srt.Results.Rows.Count > 0)
                        {
                            DataTable dt = srt.Results;
                            return dt;

                        }
                        else
                        {
                            return null;
                        }



                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve pool data: " + e);
                        return null;
                    }
                }
                else
                {
                    addError("Error trying to retrieve pool data: Not connected to DataSource.");
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve pool data: Not connected to DataSource.");
                return null;
            }
        }


        /// <summary>
        /// Same pattern as getPoolValues, but it returns distinct group, group index and serial
        /// combinations. No validity filter is applied here, so rows that getPoolValues would hide
        /// are included.
        /// </summary>
        public DataTable getPoolValues2()
        {
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {

                        String query = "SELECT DISTINCT  HDP_GROUP, HDP_GROUP_IDX, HDP_SERIAL FROM HAZELNUT_DATA_POOL";


                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);
                        if (srt.Results.Rows.Count > 0)
                        {
                            DataTable dt = srt.Results;
                            return dt;

                        }
                        else
                        {
                            return null;
                        }



                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve pool data: " + e);
                        return null;
                    }
                }
                else
                {
                    addError("Error trying to retrieve pool data: Not connected to DataSource.");
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve pool data: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Counts the pool rows for one group, position and serial. The result is a table with a
        /// single HDP_COUNT column.
        /// </summary>
        public DataTable getGroupPositionSerialCount(int group, int position, String serial)
        {
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {

                        // The serial has its apostrophes doubled before being placed in the
                        // literal, and the integers are appended as they are. COUNT without GROUP
                        // BY always yields one row, so the null branch below is reached only
                        // through a failure.
                        String query = "SELECT COUNT(HDP_ID) AS HDP_COUNT FROM HAZELNUT_DATA_POOL WHERE " +
                            "HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SERIAL='" + (serial ?? "").Replace("'", "''") + "'";

                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);
                        if (srt.Results.Rows.Count > 0)
                        {
                            DataTable dt = srt.Results;
                            return dt;

                        }
                        else
                        {
                            return null;
                        }



                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve pool data: " + e);
                        return null;
                    }
                }
                else
                {
                    addError("Error trying to retrieve pool data: Not connected to DataSource.");
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve pool data: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Shorthand for matching devices on group, position and serial.
        /// </summary>
        public DataTable getUniqueDevices()
        {
            return getUniqueDevices(false);
        }

        /// <summary>
        /// Lists each distinct device found in the pool, as group and position plus serial unless
        /// groupPositionOnly is set. Each device gets the nickname of the first matching
        /// DEVICE_REGISTRY row. The result is an empty table when the pool has no rows, and null on
        /// failure or when not connected.
        /// </summary>
        public DataTable getUniqueDevices(Boolean groupPositionOnly)
        {
            // The result schema is fixed here, so callers see the same four columns even when no
            // rows follow. DD_NICKNAME stays DBNull for devices without a registry match.
            DataTable finalDevices = new DataTable("DETECTED_DEVICES");
            finalDevices.Columns.Add("DD_GROUP", typeof(int));
            finalDevices.Columns.Add("DD_POSITION", typeof(int));
            finalDevices.Columns.Add("DD_SERIAL", typeof(String));
            finalDevices.Columns.Add("DD_NICKNAME", typeof(String));
            CultureInfo cia = new CultureInfo("en-US");

            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        // Sets the session language so that month-first date text built with the
                        // en-US culture is read the same way by the server. This step is run only
                        // when the USE_SETLANGUAGE switch is on.
                        if (USE_SETLANGUAGE)
                        {
                            String setlanguage = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(setlanguage);
                        }
                        String query = "SELECT DISTINCT HDP_GROUP, HDP_GROUP_IDX";
                        if (!groupPositionOnly)
                        {
                            // When groupPositionOnly is true, HDP_SERIAL is not selected, so
                            // DD_SERIAL stays DBNull and the registry is matched on group and
                            // position only.
                            query += ", HDP_SERIAL";
                        }
                        query += " FROM HAZELNUT_DATA_POOL";

                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);

                        query = "SELECT * FROM DEVICE_REGISTRY";
                        // The whole registry is loaded once and then matched in memory with
                        // DataTable.Select, instead of querying the server once for each device.
                        DBTools.SelectResultTable srtDevReg = _dbtExt.SelectTable(query);

                        // If the pool query returned no rows, the schema-only table is returned
                        // rather than null.
                        if (srt.Results.Rows.Count > 0)
                        {
                            foreach (DataRow dr in srt.Results.Rows)
                            {
                                DataRow ndr = finalDevices.NewRow();
                                ndr["DD_GROUP"] = Convert.ToInt32(dr["HDP_GROUP"]);
                                ndr["DD_POSITION"] = Convert.ToInt32(dr["HDP_GROUP_IDX"]);
                                ndr["DD_SERIAL"] = groupPositionOnly ? (object)DBNull.Value : Convert.ToString(dr["HDP_SERIAL"]);
                                // If the registry is missing or empty, devices are still added,
                                // just without nicknames.
                                if (srtDevReg != null && srtDevReg.Results != null && srtDevReg.Results.Rows.Count > 0)
                                {
                                    // The filter is built in DataTable expression syntax, and the
                                    // serial's apostrophes are doubled to suit that syntax. For
                                    // example, group 2, position 5 and serial A1 produce
                                    // DRG_GROUP=2 AND DRG_POSITION=5 AND DRG_SERIAL='A1'.
                                    DataRow[] drr = srtDevReg.Results.Select("DRG_GROUP=" + Convert.ToInt32(dr["HDP_GROUP"]) + " AND DRG_POSITION=" + Convert.ToInt32(dr["HDP_GROUP_IDX"]) + (groupPositionOnly ? "" : " AND DRG_SERIAL='" + Convert.ToString(dr["HDP_SERIAL"]).Replace("'", "''") + "'"));
                                    if (drr != null && drr.Length > 0)
                                    {
                                        // With several matching registry rows, only the first
                                        // returned by Select supplies the nickname.
                                        ndr["DD_NICKNAME"] = Convert.ToString(drr[0]["DRG_NICKNAME"]);
                                    }
                                    drr = null;
                                }
                                
                                finalDevices.Rows.Add(ndr);
                            }
                            return finalDevices;

                        }
                        else
                        {
                            return finalDevices;
                        }



                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve unique group members: " + e);
                        // Any failure, including a failed pool query whose result cannot be read,
                        // discards the partly filled table and returns null.
                        return null;
                    }
                }
                else
                {
                    addError("Error trying to retrieve unique group members: Not connected to DataSource.");
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve unique group members: Not connected to DataSource.");
                return null;
            }
        }


        /// <summary>
        /// Collects every distinct signal id in the pool into a Hashtable whose key and value are
        /// the same string. The table is empty when the pool has no rows, and the result is null on
        /// failure.
        /// </summary>
        public Hashtable getUniqueSignals()
        {
            Hashtable uniqueSignals = new Hashtable();
            CultureInfo cia = new CultureInfo("en-US");

            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        if (USE_SETLANGUAGE)
                        {
                            String setlanguage = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(setlanguage);
                        }

                        String query = "SELECT DISTINCT HDP_SIGNAL_ID FROM HAZELNUT_DATA_POOL";

                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);

                        if (srt.Results.Rows.Count > 0)
                        {
                            foreach (DataRow dr in srt.Results.Rows)
                            {

                                // DISTINCT leaves one row for each id, so Add, which throws on an
                                // existing key, is not handed a repeat in normal use. If it did
                                // throw, the catch below would turn the whole result into null.
                                uniqueSignals.Add(Convert.ToString(dr["HDP_SIGNAL_ID"]), Convert.ToString(dr["HDP_SIGNAL_ID"]));
                            }
                            return uniqueSignals;

                        }
                        else
                        {
                            return uniqueSignals;
                        }



                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve unique signals: " + e);
                        return null;
                    }
                }
                else
                {
                    addError("Error trying to retrieve unique signals: Not connected to DataSource.");
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve unique signals: Not connected to DataSource.");
                return null;
            }
        }



        /// <summary>
        /// Returns a one-row table holding the total pool row count in HDP_COUNT. It returns null
        /// only on failure, since COUNT always yields a row.
        /// </summary>
        public DataTable getRowCount()
        {
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {

                        String query = "SELECT COUNT(HDP_ID) AS HDP_COUNT FROM HAZELNUT_DATA_POOL";

                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);
                        if (srt.Results.Rows.Count > 0)
                        {
                            DataTable dt = srt.Results;
                            return dt;

                        }
                        else
                        {
                            return null;
                        }



                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve pool data: " + e);
                        return null;
                    }
                }
                else
                {
                    addError("Error trying to retrieve pool data: Not connected to DataSource.");
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve pool data: Not connected to DataSource.");
                return null;
            }
        }


        #region BulkImport
        
        /// <summary>
        /// Gets if database is in bulk insert mode
        /// </summary>
        public Boolean BulkMode
        {
            // True from startBulkInsert until endBulkInsert. While it is true, writeBulkValue uses
            // the bulkCmd transaction.
            get
            {
                return _bulk;
            }
        }

        /// <summary>
        /// Starts bulk insert mode 
        /// </summary>
        public void startBulkInsert()
        {
            // Calling start again while bulk mode is on first commits the open transaction, so
            // rows written so far are kept before a new one begins.
            if (_bulk)
            {
                bulkTrans.Commit();
            }
            _bulk = true;
            _bulkCount = 0;
            _lastBulkWrite = DateTime.Now;
            // Closing before opening lets Open succeed whatever state the helper's connection was
            // left in, because opening an already open connection throws.
            bulkConn = (DbConnection)_dbtExt.getConnection();
            bulkConn.Close();
            bulkConn.Open();

            // All later bulk inserts run in this transaction and are only committed by the
            // periodic commit in writeBulkValue or by endBulkInsert.
            bulkTrans = bulkConn.BeginTransaction();

            // =====
            // = Transaction
            // =====
            bulkCmd = bulkConn.CreateCommand();
            bulkCmd.Transaction = bulkTrans;
            // The language setting is run once on this session, within the transaction, so that
            // the en-US date text in later inserts is read month-first.
            bulkCmd.CommandText = "SET LANGUAGE us_english";
            if (bulkConn.State == ConnectionState.Open)
            {
                bulkCmd.ExecuteNonQuery();
            }
        } //end startBulkInsert

        /// <summary>
        /// Ends bulk insert mode
        /// </summary>
        public void endBulkInsert()
        {
            // A failed commit, for example on a dropped connection or without a prior
            // startBulkInsert, is recorded with addError, and bulk mode ends all the same, since
            // the transaction is gone. Either way no rows are pending afterwards, so the count is
            // reset and close() does not commit the finished transaction again.
            _bulkCount = 0;
            try
            {
                // Commits whatever rows writeBulkValue has sent since its last periodic commit.
                bulkTrans.Commit();
            }

            catch (Exception e)
            {
                addError("Could not end bulk insert: " + e);
            }
            // Clearing the flag also means the next startBulkInsert will not try to commit this
            // finished transaction again.
            _bulk = false;
        }


        /// <summary>
        /// Writes a single value to the data pool, using the bulk-insert. Connection must be already opened with startBulkInsert() and closed with
        /// endBulkInsert() (on these function rises exceptions in this case)
        /// </summary>
        /// <param name="serial">Hazelnut serial number</param>
        /// <param name="timeStamp">UTC timestamp</param>
        /// <param name="signalId">ID of the signal</param>
        /// <param name="signalValue">Signal's value</param>
        /// <param name="groupId">Device's group ID</param>
        /// <param name="groupIdx">Device's position in group</param>
        /// <param name="signalSource">signal source</param>
        /// <param name="signalType">signal type</param>
        public void writeBulkValue(String serial, DateTime timeStamp, int signalId, double signalValue, int groupId, int groupIdx, int signalSource, int signalType)
        {
            // Each value gets up to five attempts. After the last failed attempt the error is
            // recorded with addError and the method returns without raising anything.
            int repeat = 5;
            // The loop leaves either through the break after a successful insert, or when repeat
            // has dropped to zero or below.
            while (repeat > 0)
            {
                try
                {
                    _bulkCount++;
                    // The open transaction is committed once 5000 calls have been counted or 90
                    // seconds have passed since the last commit, whichever comes first. A fresh
                    // transaction then takes its place, so a failure only loses rows since that
                    // commit. The counter is increased before the check, so a retried value is
                    // counted again.
                    if (_bulkCount >= 5000 || (DateTime.Now.Subtract(_lastBulkWrite).TotalSeconds >= 90))
                    {
                        _bulkCount = 0;
                        // The commit has to come first, because the transaction belongs to the
                        // connection and would be unreachable once it is reopened.
                        bulkTrans.Commit();
                        _lastBulkWrite = DateTime.Now;
                        bulkConn = (DbConnection)_dbtExt.getConnection();
                        // The helper's connection is still open from startBulkInsert, and opening
                        // it again would fail before the new transaction is begun.
                        if (bulkConn.State != ConnectionState.Open) { bulkConn.Open(); }


                        bulkTrans = bulkConn.BeginTransaction();

                        // =====
                        // = Transaction
                        // =====
                        bulkCmd = bulkConn.CreateCommand();
                        // The new command has no SET LANGUAGE step, unlike the one made in
                        // startBulkInsert; the session is the same, so that setting still holds
                        // unless the connection had to be opened again.
                        bulkCmd.Transaction = bulkTrans;
                    }
                    CultureInfo cia = new CultureInfo("en-US");
                    // Unlike writeValue, no check for an existing identical row is made here.
                    // Serial quoting, en-US "G" timestamp text and en-US number text match
                    // writeValue, so the same value is stored in the same form either way.
                    bulkCmd.CommandText = "INSERT INTO HAZELNUT_DATA_POOL(HDP_SERIAL, HDP_TIMESTAMP, " +
                                                "HDP_SIGNAL_ID, HDP_SIGNAL_VALUE, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE) " +
                                                "VALUES ('" + (serial ?? "").Replace("'", "''") + "','" + timeStamp.ToString("G", cia) + "'," + signalId + "," +
                                                signalValue.ToString(cia) + "," + groupId + "," + groupIdx + "," + signalSource + "," + signalType +
                                                ")";
                    // The row joins the open bulk transaction and is persisted only when that
                    // transaction is committed.
                    bulkCmd.ExecuteNonQuery();
                    break;
                }
                catch (Exception e)
                {
                    String errorDetails = e.Message;
                    // A duplicate-key message ends the retries without recording an error. Trace:
                    // repeat is set to 0, the decrement makes it -1, the repeat == 0 check fails
                    // so addError is skipped, and the while condition -1 > 0 ends the loop. Any
                    // other error counts down from 5, and only the fifth failure is logged.
                    if (errorDetails.Contains("[23000]") && errorDetails.Contains("Duplicate"))
                    {
                        repeat = 0;
                    }

                    repeat--;
                    if (repeat == 0)
                    {
                        addError("Could not write bulk value: " + e);
                    }
                    continue;
                }


            } //end  while loop


            return;
        }


        #endregion
            /// <summary>
            /// Writes a single value to the data pool
            /// </summary>
            /// <param name="serial">Hazelnut serial number</param>
            /// <param name="timeStamp">UTC timestamp</param>
            /// <param name="signalId">ID of the signal</param>
            /// <param name="signalValue">Signal's value</param>
            /// <param name="groupId">Device's group ID</param>
            /// <param name="groupIdx">Device's position in group</param>
            /// <param name="signalSource">signal source</param>
            /// <param name="signalType">signal type</param>
            /// <returns> 1 on success, -1 on error or if not connected, -42 on access rights error, -5 if table does not exist, -10 if connection error, 0 on other error</returns>
            public int writeValue(String serial, DateTime timeStamp, int signalId, double signalValue, int groupId, int groupIdx, int signalSource, int signalType)
        {
            // Writes one value unless a row with all eight identical column values already exists,
            // and returns 1 in either case. The result codes depend on the last entry of the
            // helper's error log, so they hold only if the helper records its failures there. The
            // connection checks and exceptions give -1.
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        CultureInfo cia = new CultureInfo("en-US");

                        if (USE_SETLANGUAGE)
                        {
                            String setlanguage = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(setlanguage);
                        }

                        // The serial is escaped once and reused in both the check and the insert,
                        // so both statements compare and store the same text.
                        String safeSerial = (serial ?? "").Replace("'", "''");
                        // Every written column takes part in the match, including the
                        // floating-point value as en-US text. A row that differs in any one of
                        // them counts as new.
                        String queryCheck = "SELECT * FROM HAZELNUT_DATA_POOL WHERE " +
                                             "HDP_SERIAL='" + safeSerial + "' AND HDP_TIMESTAMP='" + timeStamp.ToString("G", cia) + "' AND HDP_SIGNAL_ID=" + signalId +
                                             " AND HDP_SIGNAL_VALUE=" + signalValue.ToString(cia) +
                                             " AND HDP_GROUP=" + groupId + " AND HDP_GROUP_IDX=" + groupIdx +
                                             " AND HDP_SIGNAL_SOURCE=" + signalSource + " AND HDP_SIGNAL_TYPE=" + signalType;

                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(queryCheck);
                        if (srt.Results != null)
                        {
                            // An existing identical row means the insert is skipped, and the
                            // method still reports success.
                            if (srt.Results.Rows.Count <= 0)
                            {
                                String query = "INSERT INTO HAZELNUT_DATA_POOL(HDP_SERIAL, HDP_TIMESTAMP, " +
                                                "HDP_SIGNAL_ID, HDP_SIGNAL_VALUE, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE) " +
                                                "VALUES ('" + safeSerial + "','" + timeStamp.ToString("G", cia) + "'," + signalId + "," +
                                                signalValue.ToString(cia) + "," + groupId + "," + groupIdx + "," + signalSource + "," + signalType +
                                                ")";
                                _dbtExt.sqlInsert(query);
                            }
                            // The result of sqlInsert is not inspected, so 1 means the check query
                            // ran and an insert was attempted or was not needed.
                            return 1;
                        }

                        else
                        {
                            // A null result table is taken as a failed check query. The most
                            // recent helper error is matched against known SQLSTATE fragments to
                            // pick the return code.
                            ArrayList errorMessages = _dbtExt.getErrorLog();
                            
                                if (errorMessages.Count > 0)
                                {
                                    String error = errorMessages[errorMessages.Count - 1].ToString();
                                    if (error.Contains("42S02"))
                                    {
                                        //tabulka neexistuje
                                        return -5;
                                    }
                                    if (error.Contains("[08001]"))
                                    {
                                        //connection error

                                        return -10;
                                    }
                                    if (error.Contains("[42000]"))
                                    {
                                        // chyba prav
                                        return -42;
                                    }
                                    
                                }
                                // Also the result when the error log is empty or the last message
                                // has none of the known codes.
                                return 0;
                            
                           


                        }



                    }
                    catch (Exception e)
                    {
                        // Exceptions thrown while building or running the statements give -1, the
                        // same code used for the not-connected branches.
                        addError("Could not write value: " + e);
                        return -1;
                    }
                }
                else
                {
                    addError("Could not write value: not connected to DataSource.");
                    return -1;
                }
            }
            else
            {
                addError("Could not write value: not connected to DataSource.");
                return -1;
            }
        }
        
        /// <summary>
        /// Gets the first and last DateTimes in the data pool, corresponding to a given device and signal
        /// </summary>
        /// <param name="group">Hazelnut group</param>
        /// <param name="position">Hazelnut position in group</param>
        /// <param name="signal">Hazelnut signal</param>
        /// <param name="source">Hazelnut signal source</param>
        /// <returns>DateTime[] </returns>
        public DateTime[] getDataPoolDateMargins(int group, int position, long signal, int source, int utcDiff)
        {
            // Returns the earliest and latest pool timestamps for one group, position, signal and
            // source, each moved by utcDiff minutes. The result is an empty array, never a partly
            // filled one, when no row matches or on failure, so callers should check Length before
            // indexing.
            CultureInfo cia = new CultureInfo("en-US");
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        if (USE_SETLANGUAGE)
                        {
                            String setlanguage = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(setlanguage);
                        }

                        // Index 0 takes the earliest timestamp and index 1 the latest. The array
                        // is returned only after both have been filled.
                        DateTime[] final = new DateTime[2];
                        // Two TOP 1 queries that differ only in sort direction give the first and
                        // last rows, and both get the same optional validity filter.
                        String query = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group +
                            " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + signal + " AND HDP_SIGNAL_SOURCE=" + source;
                        if (checkForAdditionalColumns() && !_showInvalidData)
                        {
                            query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                        query += " ORDER BY HDP_TIMESTAMP ASC";
                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);
                        if (srt.Results.Rows.Count > 0)
                        {
                            // The stored value is read back as text and shifted by utcDiff. For
                            // example, with utcDiff 120 a stored 08:00 is returned as 10:00, and a
                            // negative utcDiff moves it earlier.
                            final[0] = DateTime.Parse(srt.Results.Rows[0]["HDP_TIMESTAMP"].ToString()).AddMinutes(utcDiff);

                            query = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group +
                                " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + signal + " AND HDP_SIGNAL_SOURCE=" + source;
                            if (checkForAdditionalColumns() && !_showInvalidData)
                            {
                                query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                            }
                            query += " ORDER BY HDP_TIMESTAMP DESC";
                            srt = _dbtExt.SelectTable(query);

                            if (srt.Results.Rows.Count > 0)
                            {
                                final[1] = DateTime.Parse(srt.Results.Rows[0]["HDP_TIMESTAMP"].ToString()).AddMinutes(utcDiff);
                                return final;

                            }
                            else
                            {
                                // The second query could find nothing if rows were removed between
                                // the two queries. That case also yields an empty array.
                                return new DateTime[0];
                            }


                        }
                        else
                        {
                            return new DateTime[0];
                        }


                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve last date: " + e);
                        return new DateTime[0];
                    }
                }
                else
                {
                    addError("Error trying to retrieve last date: Not connected to DataSource.");
                    return new DateTime[0];
                }
            }
            else
            {
                addError("Error trying to retrieve last date: Not connected to DataSource.");
                return new DateTime[0];
            }
        }

        /// <summary>
        /// Same as the filtered overload, but it covers the whole pool. The validity filter is
        /// added as the only WHERE clause.
        /// </summary>
        public DateTime[] getDataPoolDateMargins(int utcDiff)
        {
            CultureInfo cia = new CultureInfo("en-US");
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        if (USE_SETLANGUAGE)
                        {
                            String setlanguage = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(setlanguage);
                        }

                        DateTime[] final = new DateTime[2];
                        // Without a WHERE clause, the earliest and latest rows of the entire table
                        // are taken, across all devices and signals.
                        String query = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL";
                        if (checkForAdditionalColumns() && !_showInvalidData)
                        {
                            query += " WHERE HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                        query += " ORDER BY HDP_TIMESTAMP ASC";
                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);
                        if (srt.Results.Rows.Count > 0)
                        {
                            final[0] = DateTime.Parse(srt.Results.Rows[0]["HDP_TIMESTAMP"].ToString()).AddMinutes(utcDiff);

                            query = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL";
                            if (checkForAdditionalColumns() && !_showInvalidData)
                            {
                                query += " WHERE HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                            }
                            query += " ORDER BY HDP_TIMESTAMP DESC";
                            srt = _dbtExt.SelectTable(query);

                            if (srt.Results.Rows.Count > 0)
                            {
                                final[1] = DateTime.Parse(srt.Results.Rows[0]["HDP_TIMESTAMP"].ToString()).AddMinutes(utcDiff);
                                return final;

                            }
                            else
                            {
                                return new DateTime[0];
                            }


                        }
                        else
                        {
                            return new DateTime[0];
                        }


                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve last date: " + e);
                        return new DateTime[0];
                    }
                }
                else
                {
                    addError("Error trying to retrieve last date: Not connected to DataSource.");
                    return new DateTime[0];
                }
            }
            else
            {
                addError("Error trying to retrieve last date: Not connected to DataSource.");
                return new DateTime[0];
            }
        }

        /// <summary>
        /// For a given group and position returns the first and last gate signal rows
        /// </summary>
        /// <param name="group">Gate group</param>
        /// <param name="position">Gate index</param>
        /// <returns></returns>
        public DataTable getGateDateMargins(int group, int position, int utcDiff)
        {
            // Returns a copy of the pool's columns holding the earliest and then the latest gate
            // row for one group and position, with timestamps shifted by utcDiff minutes. The gate
            // rows are those with either of the two fixed signal ids and signal source 1. If only
            // one row matches, both result rows are that same record. The result is a table with
            // no columns when nothing matches or on failure.
            CultureInfo cia = new CultureInfo("en-US");
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        if (USE_SETLANGUAGE)
                        {
                            String setlanguage = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(setlanguage);
                        }

                        // Both fixed signal ids are accepted in one OR, so the margins span
                        // whichever of the two was written first and last.
                        String query = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND (HDP_SIGNAL_ID=196621 OR HDP_SIGNAL_ID=196877) AND HDP_SIGNAL_SOURCE=1";
                        if (checkForAdditionalColumns() && !_showInvalidData)
                        {
                            query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                        query += " ORDER BY HDP_TIMESTAMP ASC";
                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);
                        if (srt.Results.Rows.Count > 0)
                        {
                            // Clone copies the column layout without rows, so the result carries
                            // the pool's full schema but only the two imported rows.
                            DataTable dc = srt.Results.Clone();
                            // The shift is written into the fetched row before ImportRow, so the
                            // copy holds the adjusted time. The source table is then replaced by
                            // the next query.
                            srt.Results.Rows[0]["HDP_TIMESTAMP"] = Convert.ToDateTime(srt.Results.Rows[0]["HDP_TIMESTAMP"]).AddMinutes(utcDiff);
                            dc.ImportRow(srt.Results.Rows[0]);

                            query = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND (HDP_SIGNAL_ID=196621 OR HDP_SIGNAL_ID=196877) AND HDP_SIGNAL_SOURCE=1";
                            if (checkForAdditionalColumns() && !_showInvalidData)
                            {
                                query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                            }
                            query += " ORDER BY HDP_TIMESTAMP DESC";
                            srt = _dbtExt.SelectTable(query);

                            if (srt.Results.Rows.Count > 0)
                            {
                                srt.Results.Rows[0]["HDP_TIMESTAMP"] = Convert.ToDateTime(srt.Results.Rows[0]["HDP_TIMESTAMP"]).AddMinutes(utcDiff);
                                dc.ImportRow(srt.Results.Rows[0]);
                                return dc;

                            }
                            else
                            {
                                // An empty DataTable is returned here rather than null, so callers
                                // get a table with no columns and no rows.
                                return new DataTable();
                            }


                        }
                        else
                        {
                            return new DataTable();
                        }


                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve last date: " + e);
                        return new DataTable();
                    }
                }
                else
                {
                    addError("Error trying to retrieve last date: Not connected to DataSource.");
                    return new DataTable();
                }
            }
            else
            {
                addError("Error trying to retrieve last date: Not connected to DataSource.");
                return new DataTable();
            }
        }


        /// <summary>
        /// For a given group, position and signal id, returns the margin timestamps
        /// </summary>
        /// <param name="group">Gate group</param>
        /// <param name="position">Gate index</param>
        /// <param name="valueId">Value id</param>
        /// <param name="signalSource">signal source, -1 if not used</param>
        /// <returns></returns>
        public DataTable getValueDateMargins(int group, int position, int valueId, int signalSource, int utcDiff)
        {
            // Same shape and shifting as getGateDateMargins, but for any signal id given as
            // valueId. A signalSource of -1 removes the source condition, so rows from every
            // source count toward the margins.
            CultureInfo cia = new CultureInfo("en-US");
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        if (USE_SETLANGUAGE)
                        {
                            String setlanguage = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(setlanguage);
                        }

                        String query = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND (HDP_SIGNAL_ID=" + (valueId) + ")";

                        if (checkForAdditionalColumns() && !_showInvalidData)
                        {
                            query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                        // The source condition is appended after the validity filter, so both
                        // queries must apply both conditions in the same way to select the same
                        // set of rows.
                        if (signalSource != -1)
                        {
                            query += " AND HDP_SIGNAL_SOURCE=" + signalSource;
                        }
                        query += " ORDER BY HDP_TIMESTAMP ASC";
                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);
                        if (srt.Results.Rows.Count > 0)
                        {
                            DataTable dc = srt.Results.Clone();
                            srt.Results.Rows[0]["HDP_TIMESTAMP"] = Convert.ToDateTime(srt.Results.Rows[0]["HDP_TIMESTAMP"]).AddMinutes(utcDiff);
                            dc.ImportRow(srt.Results.Rows[0]);

                            query = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND (HDP_SIGNAL_ID=" + valueId + ")";
                            if (checkForAdditionalColumns() && !_showInvalidData)
                            {
                                query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                            }
                            if (signalSource != -1)
                            {
                                query += " AND HDP_SIGNAL_SOURCE=" + signalSource;
                            }
                            query += " ORDER BY HDP_TIMESTAMP DESC";
                            srt = _dbtExt.SelectTable(query);

                            if (srt.Results.Rows.Count > 0)
                            {
                                srt.Results.Rows[0]["HDP_TIMESTAMP"] = Convert.ToDateTime(srt.Results.Rows[0]["HDP_TIMESTAMP"]).AddMinutes(utcDiff);
                                dc.ImportRow(srt.Results.Rows[0]);
                                return dc;

                            }
                            else
                            {
                                return new DataTable();
                            }


                        }
                        else
                        {
                            return new DataTable();
                        }


                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve last date: " + e);
                        return new DataTable();
                    }
                }
                else
                {
                    addError("Error trying to retrieve last date: Not connected to DataSource.");
                    return new DataTable();
                }
            }
            else
            {
                addError("Error trying to retrieve last date: Not connected to DataSource.");
                return new DataTable();
            }
        }


        /// <summary>
        /// Finds the first row at or after startDate for one gate signal, optionally limited to the
        /// value the gate changes to. It returns that row's timestamp shifted by utcDiff minutes.
        /// DateTime(1000, 1, 1) is returned both when nothing is found and on failure, so callers
        /// compare against that value.
        /// </summary>
        public DateTime getGateToggle(int group, int position, int source, int signalId, DateTime startDate, int initialState, int utcDiff)
        {
            // startDate arrives in shifted time and is moved back to stored time for the query.
            // For example, with utcDiff 60 a start of 10:00 searches from 09:00, and a stored
            // 09:30 row comes back as 10:30.
            DateTime sd = startDate.AddMinutes(utcDiff * -1);
            CultureInfo cia = new CultureInfo("en-US");
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {

                        if (USE_SETLANGUAGE)
                        {
                            String setlanguage = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(setlanguage);
                        }
                        // This value is returned unchanged when no row matches.
                        DateTime final = new DateTime(1000, 1, 1);
                        String state = "";
                        // initialState 0 and -2 look for the next value of 1, and 1 looks for the
                        // next 0. Any other state accepts any value, giving the first gate row
                        // after the start.
                        if (initialState == 0)
                        {
                            state = "AND HDP_SIGNAL_VALUE=1 ";
                        }
                        else if (initialState == 1)
                        {
                            state = "AND HDP_SIGNAL_VALUE=0 ";
                        }
                        else if (initialState == -2)
                        {
                            state = "AND HDP_SIGNAL_VALUE=1 ";
                        }
                        else
                        {
                            state = "";
                        }
                        // Signal source is fixed at 1 here, so the source parameter does not
                        // affect the query. The start bound uses >=, so a row stamped exactly at
                        // the start counts.
                        String query = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group +
                            " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + signalId + " AND HDP_SIGNAL_SOURCE=1 AND HDP_TIMESTAMP>='" + sd.ToString("G", cia) + "' " +
                            state;
                        if (checkForAdditionalColumns() && !_showInvalidData)
                        {
                            query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0 ";
                        }
                        query += " ORDER BY HDP_TIMESTAMP ASC";
                        DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);
                        if (srt.Results.Rows.Count > 0)
                        {
                            // The stored timestamp is moved forward by utcDiff, undoing the shift
                            // applied to startDate above.
                            final = Convert.ToDateTime(srt.Results.Rows[0]["HDP_TIMESTAMP"]).AddMinutes(utcDiff);
                            return final;
                        }
                        else

                        {
                            return final;
                        }


                    }
                    catch (Exception e)
                    {
                        addError("Error trying to retrieve last date: " + e);
                        return new DateTime(1000, 1, 1);
                    }
                }
                else
                {
                    addError("Error trying to retrieve last date: Not connected to DataSource.");
                    return new DateTime(1000, 1, 1);
                }
            }
            else
            {
                addError("Error trying to retrieve last date: Not connected to DataSource.");
                return new DateTime(1000, 1, 1);
            }
        }
        #endregion
    }
}
