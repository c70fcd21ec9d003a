/*
 * Extends the eeDataSource partial class with device records, a key/value application-data table,
 * the HAZELNUT_DATA_POOL table, and database-level drop, backup and permission commands. Every
 * public method first checks _conn and then _dbtExt.isConnected(). It then builds T-SQL by string
 * concatenation, using escapeSqlText for quoted values and escapeSqlName for bracketed names, and
 * runs it through _dbtExt: SelectTable for reads and sqlInsert, sqlInsertID or createTable for
 * commands. The device and permission methods first switch the session to read-uncommitted
 * isolation and, when USE_SETLANGUAGE is set, to us_english, so that the en-US "G" date strings
 * built here are parsed month-first. A device spans [Geraete.], [Geraete.Importsdaten.] and
 * [Geraete.Aktivitaet.], linked by [Unit.], and is created and removed in mirrored order. Failures
 * surface as a null or false return, and in most methods are also logged through addError.
 */
using pririVan;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Principal;

namespace HazelnutLib2
{
	public partial class eeDataSource
	{
        #region E3 service management
        /// <summary>
        /// Reads every row of [Geraete.alle Geraete] into a DataTable. An empty result yields null
        /// exactly as a failure does, so callers can only tell the two apart through the addError
        /// log.
        /// </summary>
        public DataTable getE3ServiceDevices()
        {
            CultureInfo enUsCulture = new CultureInfo("en-US");
            // Both connection checks must pass before any SQL is sent; either failing gives the
            // same message and a null return without touching the database.
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        // The isolation level applies to the session, so this read and later
                        // statements on the same connection may see uncommitted rows and are not
                        // held up by writers' locks.
                        _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");
                        string tmpS;
                        // The language switch affects how the server parses date literals; it is
                        // repeated in each method that may run first on a connection.
                        if (USE_SETLANGUAGE)
                        {
                            tmpS = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(tmpS);
                        }
                        // Brackets make the name, with its spaces and dots, a single identifier.
                        tmpS = "SELECT * FROM [Geraete.alle Geraete]  ";
                        DBTools.SelectResultTable tSResults = _dbtExt.SelectTable(tmpS);
                        // If SelectTable returns a null Results table, reading Rows throws here,
                        // and the catch below logs the exception and returns null.
                        if (tSResults.Results.Rows.Count > 0)
                        {
                            return tSResults.Results;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Concatenating the exception uses its ToString, so the log entry carries
                        // the type, message and stack trace.
                        addError("Error trying to retrieve E3service devices: " + ex);
                        return null;
                    }
                }
                else
                {
                    addError("Error trying to retrieve E3service devices: Not connected to DataSource.");
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve E3service devices: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Same flow as getE3ServiceDevices, but it reads [Geraete.alle Geraete und DBen.]. When
        /// onlyActiveDevices is true, the result is narrowed to rows with [aktiv.] = 1. Empty and
        /// failed reads both return null.
        /// </summary>
        public DataTable getE3ServiceDevicesWithDatabases(bool onlyActiveDevices)
        {
            CultureInfo enUsCulture = new CultureInfo("en-US");
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");
                        string tmpS;
                        if (USE_SETLANGUAGE)
                        {
                            tmpS = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(tmpS);
                        }
                        tmpS = "SELECT * FROM [Geraete.alle Geraete und DBen.] ";
                        // The base query ends with a space, which keeps the appended WHERE clause
                        // apart from the bracketed name.
                        if (onlyActiveDevices){
                            tmpS +="WHERE [aktiv.] = 1";
                        }
                        DBTools.SelectResultTable tSResults = _dbtExt.SelectTable(tmpS);
                        if (tSResults.Results.Rows.Count > 0)
                        {
                            return tSResults.Results;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    catch (Exception ex)
                    {
                        addError("Error trying to retrieve E3service devices: " + ex);
                        return null;
                    }
                }
                else
                {
                    addError("Error trying to retrieve E3service devices: Not connected to DataSource.");
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve E3service devices: Not connected to DataSource.");
                return null;
            }
        }

        bool setE3ServiceDeviceActivity(bool active)
        {
            return false;
        }

        bool setE3ServiceDatabaseActivity(bool active)
        {
            return false;
        }

        /// <summary>
        /// Inserts a new device into the data source.
        /// </summary>
        /// <param name="data">
        /// An array of objects:
        /// * IP
        /// * tcp port
        /// * E3 Storage db identifier for database storage
        /// * import start time as System.DateTime in UTC 
        /// * import duration as System.Double in milliseconds
        /// * rest duration as System.Double in milliseconds
        /// * start of latest import as System.DateTime
        /// * upper bound of the import time as System.DateTime or null
        /// * activity state as System.Boolean
        /// * data history track (optional)
        /// * description (optional)
        /// * broadcast port (optional)
        /// * start script (optional)
        /// * end script (optional)
        /// </param>
        /// <returns>
        /// true on success; false if something went wrong 
        /// </returns>
        public bool createE3ServiceDevice(object[] data)
        {
            // A null array returns false at once. An array shorter than nine elements throws
            // IndexOutOfRangeException at the first missing index, and the outer catch turns that
            // into false, just as it does for any element Convert cannot coerce.
            if (data == null) return false;
            try
            {
                // Elements 0 to 8 are read by position. Note that data[2] ends up in
                // [E3-Storage-DB-Id.], while the optional data[9] goes to [Datenspur.], so the two
                // track values must not be swapped.
                string ip = Convert.ToString(data[0]);
                int port = Convert.ToInt32(data[1]);
                int dataTrack = Convert.ToInt32(data[2]);
                DateTime startTime  = Convert.ToDateTime(data[3]);
                double importTime = Convert.ToDouble(data[4]);
                double restTime = Convert.ToDouble(data[5]);
                DateTime latestImport = Convert.ToDateTime(data[6]);
                // Kept as object because null or DBNull.Value means "no upper bound" and is
                // written below as SQL null.
                Object latestImportEnd = data[7];
                bool activityState = Convert.ToBoolean(data[8]);
                // Defaults used when the optional trailing elements are absent. Example: an
                // 11-element array takes the history track from [9] and the description from [10],
                // while the broadcast port stays 30303 and both scripts stay empty.
                int dataHistoryTrack = 1;
                int broadcastPort = 30303;
                string startScript = "";
                string endScript = "";

                if(data.Length>9){
                    dataHistoryTrack =  Convert.ToInt32(data[9]);
                }
                // The "n/a" default is never written by this method, because the [Beschreibung.]
                // column is only listed when data.Length > 10, the same condition that overwrites
                // this value.
                string description = "n/a";
                if(data.Length>10){
                    description =  Convert.ToString(data[10]);
                }
                if (data.Length > 11)
                {
                    broadcastPort = Convert.ToInt32(data[11]);
                }

                if (data.Length > 12)
                {
                    startScript = Convert.ToString(data[12]);
                }

                if (data.Length > 13)
                {
                    endScript = Convert.ToString(data[13]);
                }
                int e3deviceId = -1;
                // If either connection check fails, control falls through to the final return
                // false without an addError entry.
                if (_conn)
                {
                    if (_dbtExt.isConnected())
                    {

                        _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");
                        if (USE_SETLANGUAGE)
                        {
                            string tmpS = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(tmpS);
                        }

                        //insert into data source devices, get insert it and add it to other tables...
                        CultureInfo enUsCulture = new CultureInfo("en-US");
                        // A bare row in [Geraete.] is inserted first only to obtain its generated
                        // id from sqlInsertID. That id becomes [Unit.] in the two dependent
                        // tables, and a negative id stops the method before anything else is
                        // written.
                        string query = "INSERT INTO [Geraete.] DEFAULT VALUES";
                        e3deviceId = _dbtExt.sqlInsertID(query);
                        if (e3deviceId < 0) return false;
                        // The column list and the VALUES list are built in parallel and must stay
                        // aligned. [Beschreibung.] is added to both only when data.Length > 10;
                        // otherwise the column is left to the table's default.
                        query = "INSERT INTO [Geraete.Importsdaten.]([Unit.] ,[DNS/IP-Addresse.]";
                        if (data.Length > 10)
                        {
                            query += " ,[Beschreibung.]";
                        }
                        query += " ,[Portnummer.] ,[Datenspur.] ,[E3-Storage-DB-Id.] ,[aktiv.] ,[Zeitplan.Start als UTC.] ,[Zeitplan.Arbeitsdauer in ms.] ,[Zeitplan.Ruhedauer in ms.] ,[letzte Importzeit.] ,[Importzeit-Obergrenze.] ,[importzeit geaendert.] ,[Broadcast-Port.] ,[Startskript.] ,[Endskript.]) VALUES ("
                            + e3deviceId.ToString() + ",'" + escapeSqlText(ip) + "'," ;
                        if (data.Length > 10)
                        {
                            query +="'"+ escapeSqlText(description) + "',";
                        }
                        // Doubles are formatted with the en-US culture, so 1500.5 becomes
                        // "1500.5". Under a comma-decimal culture it would become "1500,5" and add
                        // an extra value to the list. Dates use the en-US "G" pattern
                        // (month/day/year with a 12-hour time and AM/PM), and the activity flag is
                        // written as 1 or 0.
                        query += port + "," + dataHistoryTrack + "," + dataTrack + "," + Convert.ToInt32(activityState) + ",'" + startTime.ToString("G", enUsCulture) + "'," + importTime.ToString(enUsCulture) + "," + restTime.ToString(enUsCulture) + ",'" + latestImport.ToString("G", enUsCulture) + "',";
                        string endimport = "null";
                        if (latestImportEnd != null && latestImportEnd != DBNull.Value)
                        {
                            endimport = "'" + Convert.ToDateTime(latestImportEnd).ToString("G", enUsCulture) + "'";
                        }
                        // [importzeit geaendert.] starts at 0 for a new device, whereas
                        // updateE3ServiceDevice sets it to 1. The scripts are escaped because they
                        // sit inside quoted literals.
                        query += endimport + ", 0, " + broadcastPort + ",'"+escapeSqlText(startScript)+"','"+escapeSqlText(endScript)+"')";

                        if (!_dbtExt.sqlInsert(query)) return false;

                        //insert into Activity
                        query = "INSERT INTO [Geraete.Aktivitaet.]([Unit.] ,[Unit wird gerade abgefragt]) VALUES (" + e3deviceId.ToString() + ",0)";

                        // Each new device also gets a [Geraete.Aktivitaet.] row with [Unit wird
                        // gerade abgefragt] at 0. updateE3ServiceDevice resets that same flag, and
                        // removeE3ServiceDevice deletes this row first.
                        if (!_dbtExt.sqlInsert(query)) return false;

                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Takes the same fields as createE3ServiceDevice shifted by one, with the device id in
        /// data[0], so elements 0 to 9 are mandatory and the optional ones start at index 10. Index
        /// and conversion errors are caught and give false. Once both connection checks pass it
        /// returns true whatever sqlInsert reports, including when no row has that [Unit.].
        /// </summary>
        public bool updateE3ServiceDevice(object[] data)
        {
            if (data == null) return false;
            try
            {
                int devId = Convert.ToInt32(data[0]);
                string ip = Convert.ToString(data[1]);
                int port = Convert.ToInt32(data[2]);
                int dataTrack = Convert.ToInt32(data[3]);
                DateTime startTime = Convert.ToDateTime(data[4]);
                double importTime = Convert.ToDouble(data[5]);
                double restTime = Convert.ToDouble(data[6]);
                DateTime latestImport = Convert.ToDateTime(data[7]);
                object latestImportEnd = data[8];
                bool activityState = Convert.ToBoolean(data[9]);
                int dataHistoryTrack = 1;
                int broadcastPort = 30303;
                string startScript = "";
                string endScript = "";

                if(data.Length>10){
                    dataHistoryTrack =  Convert.ToInt32(data[10]);
                }
                // Unlike creation, the description is always written here, so omitting data[11]
                // replaces a stored description with "n/a".
                string description = "n/a";
                if(data.Length>11){
                    description =  Convert.ToString(data[11]);
                }
                if (data.Length > 12)
                {
                    broadcastPort = Convert.ToInt32(data[12]);
                }
                if (data.Length > 13)
                {
                    startScript = Convert.ToString(data[13]);
                }
                if (data.Length > 14)
                {
                    endScript = Convert.ToString(data[14]);
                }
                if (_conn)
                {
                    if (_dbtExt.isConnected())
                    {
                        _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");
                        if (USE_SETLANGUAGE)
                        {
                            string tmpS = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(tmpS);
                        }
                        
                        CultureInfo enUsCulture = new CultureInfo("en-US");

                        // Null or DBNull.Value becomes the SQL literal null; any other value is
                        // converted to a date and quoted in en-US "G" form.
                        string tmpEndimport = "null";
                        if (latestImportEnd != null && latestImportEnd != DBNull.Value)
                        {
                            tmpEndimport = "'" + Convert.ToDateTime(latestImportEnd).ToString("G", enUsCulture) + "'";
                        }

                        //update Importsdaten.
                        string query = "UPDATE [Geraete.Importsdaten.] SET  [DNS/IP-Addresse.] = '" +
                    escapeSqlText(ip) + "' ,[Beschreibung.] = '" + escapeSqlText(description) + "' ,[Portnummer.] = " + port + " ,[Datenspur.] = " +
                                dataHistoryTrack + " ,[E3-Storage-DB-Id.] = " + dataTrack + " ,[Zeitplan.Start als UTC.] = '" + startTime.ToString("G", enUsCulture) +
                                "' ,[Zeitplan.Arbeitsdauer in ms.] = " + importTime.ToString(enUsCulture) + " ,[Zeitplan.Ruhedauer in ms.] = " + restTime.ToString(enUsCulture) +
                                " ,[letzte Importzeit.] = '" + new DateTime(latestImport.Year,latestImport.Month,latestImport.Day,latestImport.Hour,latestImport.Minute,latestImport.Second).AddMilliseconds(123).ToString("G", enUsCulture) + "' ,[Importzeit-Obergrenze.] = "+tmpEndimport+" ,[importzeit geaendert.] = 1" +
                                " ,[Broadcast-Port.] = "+broadcastPort+" ,[aktiv.] = " + Convert.ToInt32(activityState) +
                                "  ,[Startskript.] = '"+escapeSqlText(startScript)+"'" + "  ,[Endskript.] = '"+escapeSqlText(endScript)+"'"+
                                " WHERE  [Unit.] = " + devId;

                        // The UPDATE rewrites every stored field, including [aktiv.] and both
                        // scripts, and sets [importzeit geaendert.] to 1. [letzte Importzeit.] is
                        // written through the en-US "G" pattern, which carries the time only to
                        // the whole second.
                        _dbtExt.sqlInsert(query);

                        //reset latest import serial
                        query = "UPDATE [Geraete.Importsdaten.] SET" +
                                "[letzte Importsblocknummer.] = NULL WHERE [Unit.] = " + devId;

                        // Clearing [letzte Importsblocknummer.] to NULL runs as a separate
                        // statement after the main update; its return value, like that of the
                        // other two statements, is not checked.
                        _dbtExt.sqlInsert(query);

                        //update activity
                        query = "UPDATE [Geraete.Aktivitaet.] SET [Unit wird gerade abgefragt] = 0 WHERE [Unit.] = " + devId;

                        // The activity flag for the device is reset to 0 last, in the same table
                        // and column that createE3ServiceDevice fills.
                        _dbtExt.sqlInsert(query);

                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Deletes the device's rows in the reverse of creation order: [Geraete.Aktivitaet.], then
        /// [Geraete.Importsdaten.], then [Geraete.]. Rows that use the id are therefore removed
        /// before the row that supplied it. Return values are not checked, so an unknown devId
        /// deletes nothing and still returns true.
        /// </summary>
        public bool removeE3ServiceDevice(int devId)
        {
            try
            {
                if (_conn)
                {
                    if (_dbtExt.isConnected())
                    {
                        // No language switch is made here, because these statements contain no
                        // date literals.
                        _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");

                        //remove from Aktivitaet
                        string query = "DELETE FROM [Geraete.Aktivitaet.] WHERE  [Unit.] = " + devId;

                        _dbtExt.sqlInsert(query);

                        //remove from Importsdaten
                        query = "DELETE FROM [Geraete.Importsdaten.] WHERE  [Unit.] = " + devId;

                        _dbtExt.sqlInsert(query);

                        //remove from Geraete
                        query = "DELETE FROM [Geraete.] WHERE  [Unit.] = " + devId;

                        _dbtExt.sqlInsert(query);

                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Maps the well-known SID to its NTAccount name, then creates a database user for that
        /// login and adds it to db_datareader, db_datawriter and db_owner. Translate throws if the
        /// SID cannot be mapped, and the catch turns that into false. The result of each statement
        /// is not checked; once the connection checks pass, the method returns true.
        /// </summary>
        public bool grantPermissionsToServiceAccount()
        {

            try
            {
                // get local system account 
                SecurityIdentifier s = new SecurityIdentifier("S-1-5-18");
                NTAccount id = (NTAccount)s.Translate(typeof(NTAccount));


                if (_conn)
                {
                    if (_dbtExt.isConnected())
                    {
                        _dbtExt.sqlInsert("set transaction isolation level read uncommitted;");
                        if (USE_SETLANGUAGE)
                        {
                            string tmpS = "SET LANGUAGE us_english";
                            _dbtExt.sqlInsert(tmpS);
                        }

                        CultureInfo enUsCulture = new CultureInfo("en-US");
                        string query = "CREATE USER [" + escapeSqlName(id.Value) + "] FOR LOGIN [" + escapeSqlName(id.Value) + "]";
                        _dbtExt.sqlInsert(query);
                        // sp_addrolemember takes the role and the member as Unicode string
                        // literals, hence the N'...' quoting.
                        query = "EXEC sp_addrolemember N'db_datareader', N'" + id.Value + "'";
                        _dbtExt.sqlInsert(query);
                        query = "EXEC sp_addrolemember N'db_datawriter', N'" + id.Value + "'";
                        _dbtExt.sqlInsert(query);
                        query = "EXEC sp_addrolemember N'db_owner', N'" + id.Value + "'";
                        _dbtExt.sqlInsert(query);

                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        #endregion


        /// <summary>
        /// Retrieves application data from E3.db/ESTERS_APPLICATION_DATA.
        /// </summary>
        /// <param name="key">the key mapped to the dataset to be retrieved</param>
        /// <returns>the application data that best matches the key; null if none was found</returns>
        public object retrieveApplicationData(string key)
        {
            // Both connection checks must pass, and the table's existence is verified, before the
            // key lookup. This way a missing table yields null instead of a query error.
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        // sys.objects.type is char(2), so a user table reads "U" plus padding. The
                        // C# \t puts a real tab into the LIKE set, so the pattern matches "U"
                        // followed by a space or a tab.
                        string tmpS = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'ESTERS_APPLICATION_DATA') AND type like N'U[\t ]'";
                        DBTools.SelectResultTable tSResults = _dbtExt.SelectTable(tmpS);
                        // When the first query returns no table and no error code, the older
                        // sysobjects table is queried instead. Any non-null Results table, even
                        // one with zero rows, lets the lookup go ahead.
                        if (tSResults.Results == null && tSResults.Error==0)
                        {
                            tmpS = "SELECT * FROM sysobjects WHERE name = 'ESTERS_APPLICATION_DATA' AND type in (N'U')";
                            tSResults = _dbtExt.SelectTable(tmpS);
                        }
                        if (tSResults.Results != null)
                        {
                            // The key is escaped because it sits inside a quoted literal.
                            tmpS = "SELECT * FROM ESTERS_APPLICATION_DATA WHERE EAD_KEY='" + escapeSqlText(key) + "'";
                            tSResults = _dbtExt.SelectTable(tmpS);
                            if (tSResults != null)
                            {
                                DataTable results = tSResults.Results;
                                if (results != null && results.Rows.Count > 0)
                                {
                                    // Both branches build the result from Rows[0]. With several
                                    // rows for one key, the query has no ORDER BY, so which row
                                    // comes first is left to the server. EAD_DATA is passed on as
                                    // stored, which for a varbinary column is a byte array or
                                    // DBNull.Value. A null EAD_TIMESTAMP makes Convert.ToDateTime
                                    // throw, and the inner catch then returns null.
                                    if (results.Rows.Count == 1)
                                    {
                                        try
                                        {
                                            string appkey = Convert.ToString(results.Rows[0]["EAD_KEY"]);
                                            object appdata = results.Rows[0]["EAD_DATA"];
                                            DateTime apptimestamp = Convert.ToDateTime(results.Rows[0]["EAD_TIMESTAMP"]);
                                            return new EstersApplicationData(appkey, appdata, apptimestamp);
                                        }
                                        catch (Exception)
                                        {
                                            return null;
                                        }
                                    }
                                    else  // found multiple results...use the first one
                                    {
                                        try
                                        {
                                            string appkey = Convert.ToString(results.Rows[0]["EAD_KEY"]);
                                            object appdata = results.Rows[0]["EAD_DATA"];
                                            DateTime apptimestamp = Convert.ToDateTime(results.Rows[0]["EAD_TIMESTAMP"]);
                                            return new EstersApplicationData(appkey, appdata, apptimestamp);
                                        }
                                        catch (Exception)
                                        {
                                            return null;
                                        }
                                    }
                                }
                                else
                                {
                                    return null;
                                }
                            }
                            else
                            {
                                return null;
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                    catch (Exception ex)
                    {
                        addError("Could not retrieve application data: " + ex);
                        return null;
                    }
                }
                else
                {
                    addError("Could not retrieve application data: not connected to DataSource.");
                    return null;
                }
            }
            else
            {
                addError("Could not retrieve application data: not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Insert/update application data into datasource table 'ESTERS_APPLICATION_DATA'.
        /// </summary>
        /// <param name="key">the key of the record to be inserted; maximum 50 characters</param>
        /// <param name="data">the application data to be stored</param>
        /// <returns>true on success; false otherwise</returns>
        public bool insertApplicationData (string key, object data){

            // Makes sure the table exists, creating it if needed, then reads the ids already
            // stored under the key, inserts the new row and deletes the earlier rows by EAD_ID.
            // Because the old ids are captured before the insert, the new row is never among those
            // deleted. If the insert fails, the old rows stay and false is returned.
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        bool tableok = false;
                        // check if table exists
                        string tmpS = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'ESTERS_APPLICATION_DATA') AND type like N'U[\t ]'";
                        DBTools.SelectResultTable tSResults = _dbtExt.SelectTable(tmpS);
                        if (tSResults.Results == null && tSResults.Error==0)
                        {
                            tmpS = "SELECT * FROM sysobjects WHERE name = 'ESTERS_APPLICATION_DATA' AND type in (N'U')";
                            tSResults = _dbtExt.SelectTable(tmpS);
                        }
                        // Here the table only counts as present if the check returned at least one
                        // row; otherwise the CREATE TABLE path runs.
                        if (tSResults != null && tSResults.Results != null && tSResults.Results.Rows.Count > 0)
                        {
                            tableok = true;
                        }
                        else  
                        {
                            // if not, create it
                            string query = "CREATE TABLE [ESTERS_APPLICATION_DATA]([EAD_ID] [bigint] IDENTITY(1,1) NOT NULL,[EAD_KEY] [nvarchar](50) NOT NULL,[EAD_DATA] [varbinary](max),[EAD_TIMESTAMP] [datetime] NOT NULL,CONSTRAINT [PK_ESTERS_APPLICATION_DATA] PRIMARY KEY CLUSTERED ([EAD_ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";
                            // The table has an identity EAD_ID as its clustered primary key,
                            // EAD_KEY up to 50 characters, nullable varbinary(max) data and a
                            // required timestamp. createTable reports success as a bool.
                            tableok = _dbtExt.createTable(query);
                            // If the first statement fails, the same definition is retried without
                            // the PAD_INDEX and IGNORE_DUP_KEY options. If both fail, tableok
                            // stays false and the method returns false.
                            if (!tableok)
                            {
                                // ... alternative syntax ...
                                query = "CREATE TABLE [ESTERS_APPLICATION_DATA]([EAD_ID] [bigint] IDENTITY(1,1) NOT NULL,[EAD_KEY] [nvarchar](50) NOT NULL,[EAD_DATA] [varbinary](max),[EAD_TIMESTAMP] [datetime] NOT NULL,CONSTRAINT [PK_ESTERS_APPLICATION_DATA] PRIMARY KEY CLUSTERED ([EAD_ID] ASC)WITH (STATISTICS_NORECOMPUTE  = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]";
                                tableok = _dbtExt.createTable(query);
                            }
                        }
                        if (tableok)
                        {
                            CultureInfo enUsCulture = new CultureInfo("en-US");
                             string tmpQuery = "";
                            if (USE_SETLANGUAGE)
                            {
                                tmpQuery = "SET LANGUAGE us_english";
                                _dbtExt.sqlInsert(tmpQuery);
                            }
                            tmpQuery = "SELECT * FROM ESTERS_APPLICATION_DATA WHERE EAD_KEY='"+escapeSqlText(key)+"'";
                            // Rows already stored under this key are fetched before the insert, so
                            // that only they, and not the new row, are deleted afterwards.
                            DBTools.SelectResultTable oldsets = _dbtExt.SelectTable(tmpQuery);
                            //...insert data into table
                            tmpQuery = "INSERT INTO ESTERS_APPLICATION_DATA(EAD_KEY, EAD_DATA, EAD_TIMESTAMP) VALUES ('"+escapeSqlText(key)+"',";
                            if (data != null)
                            {
                                // The type test uses GetType equality, so only exactly DataTable
                                // or int is accepted and a subclass of DataTable falls through.
                                // Any other type throws, and the outer catch logs it and returns
                                // false.
                                if (data.GetType() == typeof(DataTable))
                                {

                                    // The DataTable is serialized with BinaryFormatter in binary
                                    // remoting format, and setting RemotingFormat also changes the
                                    // caller's table. The bytes are written as a hex binary
                                    // literal: for bytes 0x0A and 0xFF the loop yields "0A" then
                                    // "FF", giving 0x0AFF in the SQL.
                                    using (var stream = new MemoryStream())
                                    {
                                        ((DataTable)data).RemotingFormat = SerializationFormat.Binary;
                                        var formatter = new BinaryFormatter();
                                        formatter.Serialize(stream, (DataTable)data);
                                        stream.Flush();
                                        string result = string.Empty;
                                        byte[] bytes = stream.ToArray();
                                        for (int i = 0; i < bytes.Length; ++i)
                                        {
                                            result += bytes[i].ToString("X2");
                                        }
                                        tmpQuery += "0x" + result + ",'";
                                    }
                                }
                                else if (data.GetType() == typeof(int))
                                {
                                    // An int is written as a bare numeric literal into EAD_DATA.
                                    tmpQuery += data.ToString() + ",'";
                                }else
                                {
                                    throw new Exception();
                                }
                            }
                            else
                            {
                                // Null data stores SQL NULL in EAD_DATA; the timestamp is still
                                // written.
                                tmpQuery += " NULL,'";
                            }

                            // The timestamp is this process's local time in the en-US "G" pattern,
                            // parsed according to the session language set above when
                            // USE_SETLANGUAGE is on.
                            tmpQuery += DateTime.Now.ToString("G", enUsCulture) + "')";
                            bool success = _dbtExt.sqlInsert(tmpQuery);
                            if (success)
                            {
                                if (oldsets != null && oldsets.Results != null && oldsets.Results.Rows.Count > 0)
                                {
                                    foreach (DataRow existingRow in oldsets.Results.Rows)
                                    {
                                        // Each earlier row is removed by its EAD_ID. The results
                                        // of these deletes are not checked, and true is returned
                                        // once the insert has succeeded.
                                        tmpQuery = "DELETE FROM ESTERS_APPLICATION_DATA WHERE EAD_ID=" + existingRow["EAD_ID"].ToString();
                                        _dbtExt.sqlInsert(tmpQuery);
                                    }
                                }
                                return true;
                            }

                        }
                        return false;
                    }
                    catch (Exception ex)
                    {
                        addError("Could not insert application data: " + ex);
                        return false;
                    }
                }
                else
                {
                    addError("Could not insert application data: not connected to DataSource.");
                    return false;
                }
            }
            else
            {
                addError("Could not insert application data: not connected to DataSource.");
                return false;
            }
        }
        
        /// <summary>
        /// SET SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back open transactions and disconnects
        /// other sessions, so the DROP is not blocked by connections still using the database. The
        /// DROP only runs when that step succeeds, and its own bool is returned. createTable serves
        /// here as a general command runner.
        /// </summary>
        public bool dropDatabase(string databaseName)
        {
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        string query = "ALTER DATABASE [" + escapeSqlName(databaseName) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
                        bool cleared = _dbtExt.createTable(query);
                        if (cleared)
                        {
                            query = "DROP DATABASE [" + escapeSqlName(databaseName) + "]";
                            return _dbtExt.createTable(query);
                        }
                        else
                        {
                            return false;// unsuccessful..not cleared.
                        }

                    }
                    catch (Exception ex)
                    {
                        addError("Could not drop database: " + ex);
                        return false;
                    }
                }
                else
                {
                    addError("Could not drop database: not connected to DataSource.");
                    return false;
                }
            }
            else
            {
                addError("Could not drop database: not connected to DataSource.");
                return false;
            }

        }

        /// <summary>
        /// Deletes every row of HAZELNUT_DATA_POOL in one statement and returns createTable's bool.
        /// </summary>
        public bool clearHazelnutDataPool()
        {
            string deleteCommand;
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        deleteCommand = "DELETE FROM HAZELNUT_DATA_POOL";
                        return _dbtExt.createTable(deleteCommand);
                    }
                    catch (Exception ex)
                    {
                        addError("Could not clear hazelnut data pool: " + ex);
                        return false;
                    }
                }
                else
                {
                    addError("Could not clear hazelnut data pool: not connected to DataSource.");
                    return false;
                }
            }
            else
            {
                addError("Could not clear hazelnut data pool: not connected to DataSource.");
                return false;
            }

        }

        /// <summary>
        /// Deletes only rows whose HDP_GROUP, HDP_GROUP_IDX and HDP_SERIAL all match. Group and
        /// position are ints concatenated directly, and the serial is escaped into a quoted
        /// literal. A triple with no match deletes nothing.
        /// </summary>
        public bool clearHazelnutDataPoolByGroupPositionSerial(int group, int position, string serial)
        {
            string deleteCommand;
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        deleteCommand = "DELETE FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SERIAL='" + escapeSqlText(serial) + "'";
                        return _dbtExt.createTable(deleteCommand);
                    }
                    catch (Exception ex)
                    {
                        addError("Could not clear hazelnut data pool: " + ex);
                        return false;
                    }
                }
                else
                {
                    addError("Could not clear hazelnut data pool: not connected to DataSource.");
                    return false;
                }
            }
            else
            {
                addError("Could not clear hazelnut data pool: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// Moves matching rows to a new group and index while their serial stays the same. Example:
        /// group 2, position 5, serial "A1" with new values 3 and 0 turns rows having HDP_GROUP=2,
        /// HDP_GROUP_IDX=5 and HDP_SERIAL='A1' into HDP_GROUP=3 and HDP_GROUP_IDX=0.
        /// </summary>
        public bool reassignGroupPosition(int group, int position, string serial, int newGroup, int newPosition)
        {
            string reassignCommand;
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        reassignCommand = "UPDATE HAZELNUT_DATA_POOL SET HDP_GROUP=" + newGroup + ", HDP_GROUP_IDX=" + newPosition + " WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SERIAL='" + escapeSqlText(serial) + "'";
                        return _dbtExt.createTable(reassignCommand);
                    }
                    catch (Exception ex)
                    {
                        addError("Could not reassign hazelnut data pool entries: " + ex);
                        return false;
                    }
                }
                else
                {
                    addError("Could not reassign hazelnut data pool entries: not connected to DataSource.");
                    return false;
                }
            }
            else
            {
                addError("Could not reassign hazelnut data pool entries: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// BACKUP DATABASE ... TO DISK has the SQL Server instance write the file, so targetFile is
        /// resolved on the server's machine, not by this process. The name goes into brackets
        /// through escapeSqlName, and the path into a quoted literal through escapeSqlText.
        /// </summary>
        public bool backupDatabase(string databaseName, string targetFile)
        {
                        
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        string bkpCommand = "BACKUP DATABASE [" + escapeSqlName(databaseName) + "] TO DISK='" + escapeSqlText(targetFile) + "'";
                        bool result = _dbtExt.createTable(bkpCommand);
                        return result;
                    }
                    catch (Exception ex)
                    {
                        addError("Could not backup database: " + ex);
                        return false;
                    }
                }
                else
                {
                    addError("Could not backup database: not connected to DataSource.");
                    return false;
                }
            }
            else
            {
                addError("Could not backup database: not connected to DataSource.");
                return false;
            }

        }
        /// <summary>
        /// Runs fourteen UPDATEs, each rewriting one fixed HDP_SIGNAL_ID value to another fixed
        /// value. Every statement runs regardless of earlier outcomes, and result is overwritten
        /// each time, so the returned bool reflects only the last UPDATE.
        /// </summary>
        public bool updateLitreSignalIDs()
        {
            if (_conn)
            {
                if (_dbtExt.isConnected())
                {
                    try
                    {
                        bool result = false;
                        string query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=217088 WHERE HDP_SIGNAL_ID=268632064";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=217089 WHERE HDP_SIGNAL_ID=268632065";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=217090 WHERE HDP_SIGNAL_ID=268632066";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=217094 WHERE HDP_SIGNAL_ID=268632070";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=217100 WHERE HDP_SIGNAL_ID=268632076";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=233473 WHERE HDP_SIGNAL_ID=268636178";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=217108 WHERE HDP_SIGNAL_ID=268636180";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=221184 WHERE HDP_SIGNAL_ID=268632320";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=221185 WHERE HDP_SIGNAL_ID=268632321";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=221186 WHERE HDP_SIGNAL_ID=268632322";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=221190 WHERE HDP_SIGNAL_ID=268632326";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=221196 WHERE HDP_SIGNAL_ID=268632332";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=221202 WHERE HDP_SIGNAL_ID=268640274";
                        result = _dbtExt.createTable(query);
                        query = "UPDATE HAZELNUT_DATA_POOL SET HDP_SIGNAL_ID=221204 WHERE HDP_SIGNAL_ID=268640276";
                        result = _dbtExt.createTable(query);

                        return result;
                    }
                    catch (Exception ex)
                    {
                        addError("Could not update hazelnut data pool entries: " + ex);
                        return false;
                    }
                }
                else
                {
                    addError("Could not update hazelnut data pool entries: not connected to DataSource.");
                    return false;
                }
            }
            else
            {
                addError("Could not update hazelnut data pool entries: not connected to DataSource.");
                return false;
            }
        }

        /// <summary>
        /// Escapes a value to be placed inside a quoted SQL string literal.
        /// </summary>
        private static string escapeSqlText(string value)
        {
            // Doubling single quotes keeps the value inside one literal, so it's becomes it''s.
            // Null returns null, which string concatenation treats as empty, so a null key ends up
            // as ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Escapes a value to be placed inside a bracketed SQL identifier.
        /// </summary>
        private static string escapeSqlName(string value)
        {
            // Doubling ] keeps the value inside one bracketed identifier, so a]b becomes a]]b,
            // which SQL Server reads as the name a]b. Null returns null.
            return value == null ? null : value.Replace("]", "]]");
        }
    }
}
