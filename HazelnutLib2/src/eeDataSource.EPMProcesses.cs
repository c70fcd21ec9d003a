/*
 * Reads alarm data from ALARM_LOG and maintains the EPM tables PROCESSES, RECIPENTS and
 * EMAIL_RECIPENTS in SQL Server, after creating them along with ACTIVITY and LOG. Every method
 * builds SQL text by concatenation and runs it through the _dbtExt helper. It quotes string values
 * with sqlEscape and bracketed names with sqlEscapeName, then uses SelectTable for reads,
 * sqlInsert for statements returning a flag, sqlInsertID for inserts returning a new id, and
 * createTable for DDL. Most public methods first require the _conn flag and _dbtExt.isConnected(),
 * then report failures through addError and return null, false or -1 instead of throwing.
 * installEPMTables creates the schema. checkForEPMTables verifies it and adds the REC_ACTIVE
 * column, which installEPMTables does not create and toggleEPMRecipent needs.
 */
using System;
using System.Data;
using pririVan;
using System.Globalization;
using System.Security.Principal;
using CydeTia;

namespace HazelnutLib2
{
    public partial class eeDataSource
    {
        /// <summary>
        /// While true, every add, update, delete, toggle and clone method here first sends SET
        /// LANGUAGE us_english. The server then reads the en-US timestamp strings written by
        /// DateTime.Now.ToString("G") in month/day/year order; under another session language day
        /// and month could be read the other way round or rejected. The field is static and not
        /// readonly, so changing it affects every instance.
        /// </summary>
        private static bool USE_SETLANGUAGE = true;

        /// <summary>
        /// Prepares a value for a single-quoted T-SQL string literal by doubling each single quote,
        /// so O'Brien is written O''Brien and read back as O'Brien. Null passes through as null,
        /// and C# concatenation then leaves an empty literal ''.
        /// </summary>
        private static string sqlEscape(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Prepares a value for a [bracketed] T-SQL identifier by doubling each closing bracket, so
        /// a name a]b is written [a]]b] and read by the server as a]b. Null passes through
        /// unchanged.
        /// </summary>
        private static string sqlEscapeName(string value)
        {
            return (value == null) ? null : value.Replace("]", "]]");
        }

        /// <summary>
        /// Returns the AL_SERIAL of the most recent ALARM_LOG entry for one group and position,
        /// taking the top row when sorted by AL_TIMESTAMP descending. Both keys are ints, so they
        /// are concatenated without quoting. A missing connection or a query error is logged
        /// through addError and gives null.
        /// </summary>
        public string getSerial(int group, int position)
        {
            string sqlString;
            DBTools.SelectResultTable tableResult;
            string res1; string res;

            if ((_conn) && (_dbtExt.isConnected()))
            {
                try
                {
                    sqlString = "SELECT TOP 1 * FROM ALARM_LOG WHERE AL_GROUP=" + group.ToString() + " AND AL_POSITION=" + position.ToString() + " ORDER BY AL_TIMESTAMP DESC";
                    tableResult = _dbtExt.SelectTable(sqlString);
                    // An empty result set makes Rows[0] throw, and the catch below turns that into
                    // an addError entry and null.
                    if ((tableResult != null) && (tableResult.Results != null))
                    {
                        res1 = Misc.NotNull(tableResult.Results.Rows[0]["AL_SERIAL"]);
                        return res1;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    res = ex.Message;
                    addError(res);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get nickname: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// All triples, with no alarm-type filter.
        /// </summary>
        public DataTable getUniqueGroupPositionSerialPairsWithNicknameAndAlarmCount()
        {
            return getUniqueGroupPositionSerialPairsWithNicknameAndAlarmCount(false, -1, false);
        }

        /// <summary>
        /// Still no alarm-type filter; unprocessedOnly is handed on to the private overload.
        /// </summary>
        public DataTable getUniqueGroupPositionSerialPairsWithNicknameAndAlarmCount(bool unprocessedOnly)
        {
            return getUniqueGroupPositionSerialPairsWithNicknameAndAlarmCount(false, -1, unprocessedOnly);
        }

        /// <summary>
        /// Builds a fresh DataTable with one row per distinct (group, position, serial) triple in
        /// ALARM_LOG. Each triple needs two further queries, one for its nickname and one for its
        /// alarm count, so N triples cost 1 + 2N round trips; 3 triples mean 7 queries. This path
        /// checks no connection and catches nothing, so a failing query throws to the caller. With
        /// no log rows it returns the empty table with its six columns.
        /// </summary>
        private DataTable getUniqueGroupPositionSerialPairsWithNicknameAndAlarmCount(bool filterAlarmType, int alarmType, bool unprocessedOnly)
        {
            string sqlString;
            DataTable result = new DataTable("UniqueGroupPositionSerialPairsWithNicknameAndAlarmCount");

            // ID is filled in by the DataTable itself. With the default seed 0 and step 1 the rows
            // are numbered 0, 1, 2 and so on, so the loop never sets it.
            DataColumn column = new DataColumn("ID", typeof(Int32));
            column.AutoIncrement = true;
            result.Columns.Add(column);

            column = new DataColumn("GROUP", typeof(Int32));
            result.Columns.Add(column);

            column = new DataColumn("POSITION", typeof(Int32));
            result.Columns.Add(column);

            column = new DataColumn("SERIAL", typeof(String));
            result.Columns.Add(column);

            column = new DataColumn("NICKNAME", typeof(String));
            result.Columns.Add(column);

            column = new DataColumn("ALARM_COUNT", typeof(Int32));
            result.Columns.Add(column);

            // DISTINCT covers all three columns: one group and position logged with two different
            // serials give two rows.
            sqlString = "SELECT DISTINCT [AL_GROUP], [AL_POSITION], [AL_SERIAL] FROM [ALARM_LOG]";
            DBTools.SelectResultTable tableResult = _dbtExt.SelectTable(sqlString);
            if ((tableResult != null) && (tableResult.Results != null) && (tableResult.Results.Rows.Count > 0))
            {
                DBTools.SelectResultTable tableResultNickname;
                DBTools.SelectResultTable tableResultAlarmCount;
                foreach (DataRow dr in tableResult.Results.Rows)
                {
                    // NewRow creates a row with this table's columns that stays detached until
                    // Rows.Add at the end of the loop.
                    DataRow row = result.NewRow();
                    row["GROUP"] = Convert.ToInt32(dr["AL_GROUP"]);
                    row["POSITION"] = Convert.ToInt32(dr["AL_POSITION"]);
                    row["SERIAL"] = Convert.ToString(dr["AL_SERIAL"]);

                    // The nickname comes from one log row of this triple. TOP 1 has no ORDER BY
                    // here, so which row supplies it is not fixed. Only the serial is a string key
                    // and goes through sqlEscape. If nothing comes back, NICKNAME stays DBNull.
                    sqlString = "SELECT TOP 1 * FROM ALARM_LOG WHERE AL_GROUP=" + Convert.ToString(dr["AL_GROUP"]) +
                        "AND AL_POSITION=" + Convert.ToString(dr["AL_POSITION"]) +
                        "AND AL_SERIAL='" + sqlEscape(Convert.ToString(dr["AL_SERIAL"])) + "'";
                    tableResultNickname = _dbtExt.SelectTable(sqlString);
                    if ((tableResultNickname != null) && (tableResultNickname.Results != null) && (tableResultNickname.Results.Rows.Count > 0))
                    {
                        row["NICKNAME"] = Misc.NotNull(tableResultNickname.Results.Rows[0]["AL_NICKNAME"]);
                    }
                    // Both branches count AL_ID over the same triple and leave out rows whose
                    // AL_IP is 'EAS'. The first branch also restricts AL_ERRORCODE to alarmType.
                    // The public overloads pass false and -1, so only the second branch runs from
                    // them.
                    if (filterAlarmType == true)
                    {
                        sqlString = "SELECT COUNT(AL_ID) AS ALARM_COUNT FROM ALARM_LOG WHERE AL_GROUP=" + Convert.ToString(dr["AL_GROUP"]) +
                            "AND AL_POSITION=" + Convert.ToString(dr["AL_POSITION"]) +
                            "AND AL_SERIAL='" + sqlEscape(Convert.ToString(dr["AL_SERIAL"])) + "'" +
                            " AND AL_ERRORCODE=" + alarmType.ToString() +
                            " AND AL_IP<>'EAS'";
                        tableResultAlarmCount = _dbtExt.SelectTable(sqlString);
                        if ((tableResultAlarmCount != null) && (tableResultAlarmCount.Results != null) && (tableResultAlarmCount.Results.Rows.Count > 0))
                        {
                            row["ALARM_COUNT"] = Misc.NotNull(tableResultAlarmCount.Results.Rows[0]["ALARM_COUNT"]);
                        }
                    }
                    else
                    {
                        sqlString = "SELECT COUNT(AL_ID) AS ALARM_COUNT FROM ALARM_LOG WHERE AL_GROUP=" + Convert.ToString(dr["AL_GROUP"]) +
                            "AND AL_POSITION=" + Convert.ToString(dr["AL_POSITION"]) +
                            "AND AL_SERIAL='" + sqlEscape(Convert.ToString(dr["AL_SERIAL"])) + "'" +
                            " AND AL_IP<>'EAS'";
                        // COUNT with no GROUP BY returns exactly one row, so a successful query
                        // with no matching alarms stores 0 rather than leaving DBNull.
                        tableResultAlarmCount = _dbtExt.SelectTable(sqlString);
                        if ((tableResultAlarmCount != null) && (tableResultAlarmCount.Results != null) && (tableResultAlarmCount.Results.Rows.Count > 0))
                        {
                            row["ALARM_COUNT"] = Misc.NotNull(tableResultAlarmCount.Results.Rows[0]["ALARM_COUNT"]);
                        }
                    }
                    result.Rows.Add(row);
                }
                return result;
            }
            return result;
        }

        /// <summary>
        /// Creates the EPM schema in dbName: optionally the database, then the tables, a cascading
        /// key from RECIPENTS to PROCESSES, and a database user with reader, writer and owner roles
        /// for the local system account. Each step overwrites res, so the result reflects only the
        /// last createTable call, the one for LOG; the user and role statements do not affect it.
        /// Any exception skips the remaining steps and returns false, as a missing connection does,
        /// with no addError entry.
        /// </summary>
        public bool installEPMTables(string dbName, bool createDatabase)
        {
            string sqlString;
            bool res;

            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    sqlString = "";
                    res = false;
                    if (createDatabase)
                    {
                        // Only a newly created database gets Latin1_General_CI_AS, a
                        // case-insensitive, accent-sensitive collation. It governs comparisons
                        // such as the PRC_DESCRIPTION lookups in cloneEPMProcess.
                        sqlString += "CREATE DATABASE[" + sqlEscapeName(dbName) + "]COLLATE Latin1_General_CI_AS; ";
                        res = _dbtExt.createTable(sqlString);
                    }

                    // Switches to the target database before any table is created; the CREATE
                    // TABLE statements below name no database and rely on this.
                    sqlString = "USE[" + sqlEscapeName(dbName) + "]; ";
                    res = _dbtExt.createTable(sqlString);

                    sqlString = "SET ANSI_NULLS ON; ";
                    res = _dbtExt.createTable(sqlString);

                    sqlString = "SET QUOTED_IDENTIFIER ON; ";
                    res = _dbtExt.createTable(sqlString);

                    // PROCESSES must exist before the foreign key added below can refer to PRC_ID.
                    // PRC_ID is an IDENTITY starting at 1 with step 1, the id that addEPMProcess
                    // reports back.
                    sqlString = "CREATE TABLE [PROCESSES]([PRC_ID] [bigint] IDENTITY(1,1) NOT NULL,[PRC_DESCRIPTION] [nvarchar](100) NOT NULL,[PRC_FILENAME] [nvarchar](100) NOT NULL,[PRC_LOCATION] [nvarchar](MAX),[PRC_ACTIVE] [bit] NOT NULL,[PRC_SERVICE] [bit] NOT NULL,[PRC_KEEP_RUNNING] [bit] NOT NULL,[PRC_TIMESTAMP] [datetime2](7) NOT NULL CONSTRAINT [PK_PROCESSES] PRIMARY KEY CLUSTERED ([PRC_ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";
                    res = _dbtExt.createTable(sqlString);

                    sqlString = "CREATE TABLE [ACTIVITY]([ACT_ID] [bigint] IDENTITY(1,1) NOT NULL,[ACT_PRC_ID] [bigint] NOT NULL,[ACT_LAST_LAUNCH] [datetime2](7) NOT NULL,[ACT_LAST_EXIT] [datetime2](7) NOT NULL CONSTRAINT [PK_ACTIVITY] PRIMARY KEY CLUSTERED ([ACT_ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";
                    res = _dbtExt.createTable(sqlString);

                    // RECIPENTS is created without REC_ACTIVE; checkForEPMTables adds that column
                    // later with default 1.
                    sqlString = "CREATE TABLE [RECIPENTS]([REC_ID] [bigint] IDENTITY(1,1) NOT NULL,[REC_EMR_ID] [bigint] NOT NULL,[REC_PROPERTIES] [nvarchar](max) NOT NULL,[REC_PRC_ID] [bigint] NOT NULL,CONSTRAINT [PK_RECIPENTS] PRIMARY KEY CLUSTERED ([REC_ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";
                    res = _dbtExt.createTable(sqlString);

                    // The constraint ties REC_PRC_ID to the PRC_ID column of the PROCESSES
                    // table created above.
                    sqlString = "ALTER TABLE [RECIPENTS]  WITH CHECK ADD  CONSTRAINT [FK_RECIPENTS_ANALYSES] FOREIGN KEY([REC_PRC_ID]) REFERENCES [PROCESSES] ([PRC_ID]) ON UPDATE CASCADE ON DELETE CASCADE";
                    // With ON DELETE CASCADE, deleting a process through deleteEPMProcess also
                    // deletes its RECIPENTS rows.
                    res = _dbtExt.createTable(sqlString);

                    // Enables the key, so every insert or update of REC_PRC_ID must name an
                    // existing PRC_ID.
                    sqlString = "ALTER TABLE [RECIPENTS] CHECK CONSTRAINT [FK_RECIPENTS_ANALYSES]";
                    res = _dbtExt.createTable(sqlString);

                    // EMR_ID is what REC_EMR_ID joins to in getEPMRecipentsWithEmailData; no
                    // foreign key is declared between them.
                    sqlString = "CREATE TABLE [EMAIL_RECIPENTS]([EMR_ID] [bigint] IDENTITY(1,1) NOT NULL,[EMR_NAME] [nvarchar](100) NOT NULL,[EMR_EMAIL] [nvarchar](100) NOT NULL,[EMR_ACTIVE] [bit] NOT NULL CONSTRAINT [PK_EMAIL_RECIPENTS] PRIMARY KEY CLUSTERED ([EMR_ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";
                    res = _dbtExt.createTable(sqlString);

                    sqlString = "CREATE TABLE [dbo].[LOG]([LOG_ID] [bigint] IDENTITY(1,1) NOT NULL,[LOG_TIMESTAMP] [datetime2](7) NOT NULL,[LOG_DESCRIPTION] [nvarchar](250) NOT NULL,[LOG_HEADER] [nvarchar](50) NOT NULL,[LOG_ATTACHMENT] [nvarchar](max) NULL,[LOG_TYPE] [smallint] NOT NULL,CONSTRAINT [PK_LOG] PRIMARY KEY CLUSTERED ([LOG_ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";
                    res = _dbtExt.createTable(sqlString);

                    // S-1-5-18 is the well-known SID of the local system account. Translating it
                    // gives that account's name as this machine spells it, used below both as the
                    // login and as the database user.
                    SecurityIdentifier s1 = new SecurityIdentifier("S-1-5-18");
                    NTAccount n1 = (NTAccount)s1.Translate(typeof(NTAccount));

                    // Maps a database user to the existing server login of that account. The name
                    // is bracketed via sqlEscapeName here, while the role calls below pass it as
                    // N'...' strings through sqlEscape. Their sqlInsert results are not checked;
                    // only an exception stops the sequence.
                    sqlString = "CREATE USER [" + sqlEscapeName(n1.Value) + "] FOR LOGIN [" + sqlEscapeName(n1.Value) + "]";
                    _dbtExt.sqlInsert(sqlString);

                    sqlString = "EXEC sp_addrolemember N'db_datareader', N'" + sqlEscape(n1.Value) + "'";
                    _dbtExt.sqlInsert(sqlString);

                    sqlString = "EXEC sp_addrolemember N'db_datawriter', N'" + sqlEscape(n1.Value) + "'";
                    _dbtExt.sqlInsert(sqlString);

                    sqlString = "EXEC sp_addrolemember N'db_owner', N'" + sqlEscape(n1.Value) + "'";
                    _dbtExt.sqlInsert(sqlString);

                    return res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Reports whether the EPM schema is present. It returns 1 when PROCESSES, ACTIVITY,
        /// RECIPENTS and EMAIL_RECIPENTS all appear in sys.tables, -2 when any is missing, and -1
        /// when not connected or a query throws; both -1 cases are logged through addError. LOG is
        /// not checked. All four lookups run before any result is judged, so the REC_ACTIVE upgrade
        /// of RECIPENTS happens even when another table is missing.
        /// </summary>
        public int checkForEPMTables()
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString = "";
                    DBTools.SelectResultTable res = null;
                    bool r1 = false;
                    bool rEmailRecipent = false;
                    bool rProcesses = false;
                    bool rActivity = false;

                    sqlString = "";

                    sqlString = "SELECT * FROM sys.tables WHERE name = 'PROCESSES'";
                    res = _dbtExt.SelectTable(sqlString);
                    // A null result table counts as missing. res itself is not null-checked, so a
                    // null return from SelectTable throws and ends in the -1 path.
                    if (res.Results != null)
                    {
                        if (res.Results.Rows.Count > 0)
                        {
                            rProcesses = true;
                        }
                        else
                        {
                            rProcesses = false;
                        }
                    }
                    else
                    {
                        rProcesses = false;
                    }

                    sqlString = "SELECT * FROM sys.tables WHERE name = 'ACTIVITY'";
                    res = _dbtExt.SelectTable(sqlString);
                    if (res.Results != null)
                    {
                        if (res.Results.Rows.Count > 0)
                        {
                            rActivity = true;
                        }
                        else
                        {
                            rActivity = false;
                        }
                    }
                    else
                    {
                        rActivity = false;
                    }

                    sqlString = "SELECT * FROM sys.tables WHERE name = 'RECIPENTS'";
                    res = _dbtExt.SelectTable(sqlString);
                    if (res.Results != null)
                    {
                        if (res.Results.Rows.Count > 0)
                        {
                            r1 = true;

                            // Schema upgrade: when INFORMATION_SCHEMA.COLUMNS shows no REC_ACTIVE,
                            // the column is added as NOT NULL DEFAULT(1), which also sets every
                            // existing recipent to 1. addEPMRecipent relies on that default and
                            // toggleEPMRecipent on the column.
                            sqlString = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'RECIPENTS' AND  COLUMN_NAME = 'REC_ACTIVE'";
                            res = _dbtExt.SelectTable(sqlString);
                            if (res.Results.Rows.Count <= 0)
                            {
                                // A failed ALTER is swallowed, so it cannot turn the check into
                                // -1, and RECIPENTS still counts as present.
                                try
                                {
                                    sqlString = "ALTER TABLE RECIPENTS ADD REC_ACTIVE bit NOT NULL DEFAULT(1)";
                                    _dbtExt.createTable(sqlString);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        else
                        {
                            r1 = false;
                        }
                    }
                    else
                    {
                        r1 = false;
                    }

                    sqlString = "SELECT * FROM sys.tables WHERE name = 'EMAIL_RECIPENTS'";
                    res = _dbtExt.SelectTable(sqlString);
                    if (res.Results != null)
                    {
                        if (res.Results.Rows.Count > 0)
                        {
                            rEmailRecipent = true;
                        }
                        else
                        {
                            rEmailRecipent = false;
                        }
                    }
                    else
                    {
                        rEmailRecipent = false;
                    }

                    if (rProcesses == false)
                    {
                        return -2;
                    }

                    if (rActivity == false)
                    {
                        return -2;
                    }

                    if (r1 == false)
                    {
                        return -2;
                    }

                    if (rEmailRecipent == false)
                    {
                        return -2;
                    }

                    return 1;
                }
                catch (Exception e)
                {
                    addError("Could not check for EPM tables: " + e);
                    return -1;
                }
            }
            else
            {
                addError("Could not check for EPM tables: not connected to DataSource.");
                return -1;
            }
        }

        /// <summary>
        /// Returns the whole PROCESSES table, or null when the result table is null. It also
        /// returns null, with an addError entry, when not connected or when the query throws.
        /// </summary>
        public DataTable getEpmProcesses()
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;

                    sqlString = "SELECT * FROM PROCESSES";
                    DBTools.SelectResultTable rs = _dbtExt.SelectTable(sqlString);

                    if ((rs != null) && (rs.Results != null))
                    {
                        return rs.Results;
                    }

                    return null;
                }
                catch (Exception e)
                {
                    addError(e.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get processes: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Deletes one process by PRC_ID, and through the cascading key its RECIPENTS rows too;
        /// returns sqlInsert's flag. The inner catch logs a failed DELETE with the bare message,
        /// and the outer one logs earlier failures with a prefix. Not connected gives false with no
        /// log entry.
        /// </summary>
        public bool deleteEPMProcess(int id)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;
                    CultureInfo cinfo = new CultureInfo("en-US");
                    bool res;

                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    res = false;
                    try
                    {
                        sqlString = "DELETE FROM PROCESSES WHERE PRC_ID=" + id.ToString();
                        res = _dbtExt.sqlInsert(sqlString);

                        return res;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);
                        return false;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to delete process: " + e.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Copies one PROCESSES row into a new row. A non-blank cloneString gives the copy a unique
        /// description: for "Pump" and "copy" it tries "Pump (copy)", then "Pump (copy #1)" up to
        /// "#100", 101 names in all, and takes the first that no row has. A blank cloneString keeps
        /// the description unchanged. Nothing is returned: an unknown processId does nothing, and
        /// failures, including a null cloneString making Trim throw, go to addError.
        /// </summary>
        public void cloneEPMProcess(int processId, bool cloneRecipents, string cloneString)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    // The en-US "G" format writes month/day/year with a 12-hour time and AM/PM,
                    // the order the preceding SET LANGUAGE us_english tells the server to expect.
                    CultureInfo cinfo = new CultureInfo("en-US");
                    string sqlString;

                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    sqlString = "SELECT * FROM PROCESSES WHERE PRC_ID=" + processId.ToString();
                    DBTools.SelectResultTable rs = _dbtExt.SelectTable(sqlString);

                    if ((rs != null) && (rs.Results != null) && (rs.Results.Rows.Count > 0))
                    {
                        var description = Convert.ToString(rs.Results.Rows[0]["PRC_DESCRIPTION"]);

                        if (cloneString.Trim() != "")
                        {
                            int num = 0;

                            bool success = false;
                            while (!success)
                            {
                                var nameTest = description + " (" + cloneString;

                                if (num > 0)
                                {
                                    nameTest += " #" + num.ToString();
                                }

                                nameTest += ")";

                                sqlString = "SELECT * FROM PROCESSES WHERE PRC_DESCRIPTION='" + sqlEscape(nameTest) + "'";
                                var innerRes = _dbtExt.SelectTable(sqlString);

                                // A name counts as free only when the lookup succeeds with zero
                                // rows; a null result moves on to the next number.
                                if ((innerRes != null) && (innerRes.Results != null) && (innerRes.Results.Rows.Count == 0))
                                {
                                    success = true;

                                    // A name of up to 24 characters is used as built. For a longer
                                    // one, the original description loses teststr.Length + 2
                                    // characters and gains "~ " plus teststr, so its length stays
                                    // the same. "Nightly backup of sales" (23 characters) with
                                    // "copy" gives teststr "(copy)", keeps 15 characters, and
                                    // yields "Nightly backup ~ (copy)", again 23.
                                    if (nameTest.Length <= 24)
                                    {
                                        description = nameTest;
                                    }
                                    else
                                    {
                                        string teststr = "(" + cloneString + ")";
                                        description = description.Substring(0, description.Length - (teststr.Length + 2)) + "~ " + teststr;
                                    }
                                    break;
                                }

                                num += 1;

                                if (num > 100)
                                {
                                    break;
                                }
                            }

                            // After all 101 names are taken, a bare Exception is thrown; the catch
                            // below logs it and no copy is inserted.
                            if (!success)
                            {
                                throw new Exception();
                            }
                        }

                        // The copy takes filename, location and the three flags from the source
                        // row, plus a fresh timestamp; PRC_ID is left to IDENTITY.
                        // Convert.ToString turns a DBNull PRC_LOCATION into an empty string, so
                        // the copy stores '' there. The new id from sqlInsertID is discarded.
                        sqlString = "INSERT INTO PROCESSES(PRC_DESCRIPTION, PRC_FILENAME, PRC_LOCATION, PRC_ACTIVE, PRC_SERVICE, PRC_KEEP_RUNNING, PRC_TIMESTAMP)" +
                                                " VALUES ('" + sqlEscape(description) + "'," +
                                                        "'" + sqlEscape(Convert.ToString(rs.Results.Rows[0]["PRC_FILENAME"])) + "'," +
                                                        "'" + sqlEscape(Convert.ToString(rs.Results.Rows[0]["PRC_LOCATION"])) + "'," +
                                                        "" + (Convert.ToBoolean(rs.Results.Rows[0]["PRC_ACTIVE"]) ? "1" : "0") + "," +
                                                        "" + (Convert.ToBoolean(rs.Results.Rows[0]["PRC_SERVICE"]) ? "1" : "0") + "," +
                                                        "" + (Convert.ToBoolean(rs.Results.Rows[0]["PRC_KEEP_RUNNING"]) ? "1" : "0") + "," +
                                                        "'" + DateTime.Now.ToString("G", cinfo) + "')";
                        
                        _dbtExt.sqlInsertID(sqlString);
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to clone process: " + e.Message);
                }
            }
        }
        
        /// <summary>
        /// Inserts one process and returns the PRC_ID reported by sqlInsertID, or -1. Flags become
        /// 1 or 0 for the bit columns, and PRC_TIMESTAMP is the current local time as en-US "G"
        /// text. A failing INSERT is logged with the bare message and earlier failures with a
        /// prefix; not connected returns -1 without logging.
        /// </summary>
        public int addEPMProcess(string description, string filename, string location, bool active, bool service, bool keepRunning)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;
                    CultureInfo cinfo = new CultureInfo("en-US");
                    int idInserted;

                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    idInserted = -1;
                    try
                    {
                        sqlString = "INSERT INTO PROCESSES(PRC_DESCRIPTION, PRC_FILENAME, PRC_LOCATION, PRC_ACTIVE, PRC_SERVICE, PRC_KEEP_RUNNING, PRC_TIMESTAMP) VALUES ('" + sqlEscape(description) + "','" + sqlEscape(filename) + "','" + sqlEscape(location) + "'," + (active ? "1" : "0") + "," + (service ? "1" : "0") + "," + (keepRunning ? "1" : "0") + ",'" + DateTime.Now.ToString("G", cinfo) + "')";
                        idInserted = _dbtExt.sqlInsertID(sqlString);

                        return idInserted;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);
                        return -1;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to add processes: " + e.Message);
                    return -1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Overwrites every column of the process keyed by PRC_ID and stamps PRC_TIMESTAMP with the
        /// current time. Returns sqlInsert's flag, or false on a caught error or a missing
        /// connection, logged as in addEPMProcess.
        /// </summary>
        public bool updateEPMProcess(int id, string description, string filename, string location, bool active, bool service, bool keepRunning)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;
                    CultureInfo cinfo = new CultureInfo("en-US");
                    bool res;

                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    res = false;

                    //update process
                    try
                    {
                        sqlString = "UPDATE PROCESSES SET " +
                                        "PRC_DESCRIPTION='" + sqlEscape(description) + "'," +
                                        "PRC_FILENAME='" + sqlEscape(filename) + "'," +
                                        "PRC_LOCATION='" + sqlEscape(location) + "',"+
                                        "PRC_ACTIVE=" + (active ? "1" : "0") + "," +
                                        "PRC_SERVICE=" + (service ? "1" : "0") + "," +
                                        "PRC_KEEP_RUNNING=" + (keepRunning ? "1" : "0") + "," +
                                        "PRC_TIMESTAMP='" + DateTime.Now.ToString("G", cinfo) + "'" +
                                        " WHERE PRC_ID=" + id.ToString();
                        res = _dbtExt.sqlInsert(sqlString);

                        return res;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);
                        return false;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to modify process: " + e.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns every recipent joined to its e-mail entry, with both tables' columns side by
        /// side. As an inner join, it leaves out any recipent whose REC_EMR_ID matches no EMR_ID.
        /// Gives null when not connected or on error, both logged.
        /// </summary>
        public DataTable getEPMRecipentsWithEmailData()
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;

                    sqlString = "SELECT * FROM [RECIPENTS] INNER JOIN [EMAIL_RECIPENTS] ON [REC_EMR_ID]=[EMR_ID]";
                    DBTools.SelectResultTable rs = _dbtExt.SelectTable(sqlString);

                    if ((rs != null) && (rs.Results != null))
                    {
                        return rs.Results;
                    }

                    return null;
                }
                catch (Exception e)
                {
                    addError(e.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve recipents: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Same join limited to one process through REC_PRC_ID; the int id is concatenated without
        /// quoting.
        /// </summary>
        public DataTable getEPMRecipentsWithEmailData(int processId)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;

                    sqlString = "SELECT * FROM [RECIPENTS] INNER JOIN [EMAIL_RECIPENTS] ON [REC_EMR_ID]=[EMR_ID] WHERE REC_PRC_ID="  + processId.ToString();
                    DBTools.SelectResultTable rs = _dbtExt.SelectTable(sqlString);

                    if ((rs != null) && (rs.Results != null))
                    {
                        return rs.Results;
                    }

                    return null;
                }
                catch (Exception e)
                {
                    addError(e.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve recipents: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Inserts a recipent linking an e-mail entry to a process with a properties string, and
        /// returns the new REC_ID or -1. REC_ACTIVE is not listed, so the default of 1 added by
        /// checkForEPMTables applies. The foreign key makes the server reject a processID that is
        /// not in PROCESSES. An exception from the insert is logged and gives -1.
        /// </summary>
        public int addEPMRecipent(int eMailRecipentID, string properties, int processID)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;
                    CultureInfo cinfo = new CultureInfo("en-US");
                    int idInserted;

                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    try
                    {
                        sqlString = "INSERT INTO RECIPENTS(REC_EMR_ID, REC_PROPERTIES, REC_PRC_ID) VALUES (" + eMailRecipentID.ToString() + ",'" + sqlEscape(properties) + "'," + processID.ToString() + ")";                        
                        idInserted = _dbtExt.sqlInsertID(sqlString);

                        return idInserted;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);
                        return -1;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to add recipent: " + e.Message);
                    return -1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Rewrites the e-mail entry, properties and process of one recipent keyed by REC_ID.
        /// analysisID is stored in REC_PRC_ID and must name an existing process; REC_ACTIVE is left
        /// as it is. Returns sqlInsert's flag, or false on a caught error or a missing connection.
        /// </summary>
        public bool updateEPMRecipent(int id, int eMailRecipentID, String properties, int analysisID)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;
                    CultureInfo cinfo = new CultureInfo("en-US");
                    bool res;

                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    res = false;

                    //update recipent
                    try
                    {
                        sqlString = "UPDATE RECIPENTS SET REC_EMR_ID=" + eMailRecipentID.ToString() + ",REC_PROPERTIES='" + sqlEscape(properties) + "',REC_PRC_ID=" + analysisID.ToString() +                             
                                        " WHERE REC_ID=" + id.ToString();
                        res = _dbtExt.sqlInsert(sqlString);

                        return res;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);
                        return false;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to modify recipent: " + e.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes one recipent by REC_ID; returns sqlInsert's flag, or false after a logged error.
        /// </summary>
        public bool deleteEPMRecipent(int id)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;
                    CultureInfo cinfo = new CultureInfo("en-US");
                    bool res;

                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    //delete recipent
                    res = false;
                    try
                    {
                        sqlString = "DELETE FROM RECIPENTS WHERE REC_ID=" + id.ToString();
                        res = _dbtExt.sqlInsert(sqlString);

                        return res;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);
                        return false;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to delete recipent: " + e.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes every recipent whose REC_PRC_ID equals analysisId. Deleting the process itself
        /// would remove them through the cascade as well.
        /// </summary>
        public bool deleteEPMRecipents(int analysisId)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;
                    CultureInfo cinfo = new CultureInfo("en-US");
                    bool res;

                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    //delete recipents
                    res = false;
                    try
                    {
                        sqlString = "DELETE FROM RECIPENTS WHERE REC_PRC_ID=" + analysisId.ToString();
                        res = _dbtExt.sqlInsert(sqlString);

                        return res;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);
                        return false;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to delete recipents: " + e.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Flips REC_ACTIVE on the server without reading it first: XOR with 1 turns 1 into 0 and 0
        /// into 1, so two calls restore the value. Without the REC_ACTIVE column that
        /// checkForEPMTables adds, the server rejects this UPDATE.
        /// </summary>
        public bool toggleEPMRecipent(int id)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string sqlString;
                    CultureInfo cinfo = new CultureInfo("en-US");
                    bool res;

                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    //toggle recipent
                    res = false;
                    try
                    {
                        sqlString = "UPDATE RECIPENTS SET [REC_ACTIVE] = [REC_ACTIVE] ^1 WHERE REC_ID=" + id.ToString();
                        res = _dbtExt.sqlInsert(sqlString);

                        return res;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);
                        return false;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to toggle recipent: " + e.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Plain accessor for the _showInvalidData flag; no method here reads it.
        /// </summary>
        public bool ShowInvalidData
        {
            get
            {
                return _showInvalidData;
            }
            set
            {
                _showInvalidData = value;
            }
        }

    }
}
