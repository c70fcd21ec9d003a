/*
 * Wraps one ODBC connection and runs SQL text against it, recording most failures as messages in
 * an in-memory list instead of throwing. connectOdbc must succeed first: each query method checks
 * the connected flag and connection kind, builds a fresh command or data adapter on the shared
 * connection, reopens it if it was closed, and stamps start and stop times into a small result
 * holder. Callers learn of failures through null, false, -1 or default results and read the
 * messages through getErrorLog. Static helpers need no connection: they parse semicolon-separated
 * text into a DataTable and list SQL Server instances and databases through SqlClient. Timing
 * fields and the last command and adapter are instance fields, so calls on one instance overwrite
 * each other's values.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data;
using System.Data.Odbc ;
using System.Collections;
using System.Threading;
using System.Data.Sql;
using System.Data.SqlClient;

namespace pririVan
{
    public class DBTools:IDisposable
    {
        /// <summary>
        /// The single connection every query method uses; each connectOdbc call replaces it, and
        /// closeConnection disposes it.
        /// </summary>
        private OdbcConnection odbcc;
        /// <summary>
        /// Holds the most recent command built by countRows, createTable, sqlInsert, sqlInsertID or
        /// dropTable; each call replaces it, and closeConnection disposes whichever one is current.
        /// </summary>
        private OdbcCommand odbccmd;
        /// <summary>
        /// Set true only when Open succeeds in connectOdbc; together with conType it gates every
        /// query method.
        /// </summary>
        private bool ic;
        /// <summary>
        /// Empty until a connection opens, then "ODBC"; getConnectionType maps the empty value to
        /// "NOT CONNECTED".
        /// </summary>
        private string conType="";
        /// <summary>
        /// Shared timing marks: query methods write start on entry and stop on completion, and the
        /// tick difference becomes the result's Duration.
        /// </summary>
        private DateTime start, stop;
        /// <summary>
        /// Last holders returned by countRows, Select and SelectTable; each call makes a fresh one,
        /// and it stays here until the next call.
        /// </summary>
        private DBTools.CountResult cr;
        /// <summary>
        /// Given a duration by the statement methods, which return a bool or int rather than this
        /// holder.
        /// </summary>
        private DBTools.SqlResult crR;
        private DBTools.SelectResult sr;
        private DBTools.SelectResultTable srt;
        /// <summary>
        /// Working storage for Select, SelectTable and sqlInsertID; each of those calls allocates
        /// new instances.
        /// </summary>
        private DataSet ds;
        private DataTable dt;
        private System.Data.Odbc.OdbcDataAdapter da;
        /// <summary>
        /// Collects error messages as plain strings; the class itself only appends, and getErrorLog
        /// hands out the list.
        /// </summary>
        private ArrayList _errorLog;
        /// <summary>
        /// Command timeout in seconds, default 60; applied by SelectTable and createTable only.
        /// </summary>
        private int _timeout = 60;

        public DBTools()
        {
            this._errorLog = new ArrayList();
        }

        /// <summary>
        /// Sets the timeout used by SelectTable and createTable; for example, new DBTools(120) lets
        /// those commands run up to two minutes.
        /// </summary>
        public DBTools(int timeout)
        {
            this._errorLog = new ArrayList();
            this._timeout = timeout;
        }

        /// <summary>
        /// A change affects only commands built after it.
        /// </summary>
        public int Timeout
        {
            set { _timeout = value; }
            get { return _timeout; }
        }

        /// <summary>
        /// Returns "ODBC" once connectOdbc has succeeded.
        /// </summary>
        public string getConnectionType()
        {
            if (this.conType != "")
            {
                return this.conType;
            }
            return "NOT CONNECTED";
        }

        /// <summary>
        /// Opens ocs; on success marks the connection as ODBC and returns true, otherwise logs the
        /// driver message and returns false. A failed attempt still leaves odbcc set to the
        /// unopened connection.
        /// </summary>
        public bool connectOdbc(string ocs)
        {
            // A SQL Server driver string with empty server, user and password is refused without
            // creating a connection or logging anything.
            if (ocs == "Driver={SQL Server};Server=;Uid=;Pwd=;")
            {
                return false;
            }
            bool success = true;
            this.odbcc = new OdbcConnection();
            this.odbcc.ConnectionString = ocs;
            try
            {
                this.odbcc.Open();
                this.ic = true;
                this.conType = "ODBC";
            }
            catch (Exception e)
            {
                this._errorLog.Add("connectOdbc Error: " + e.Message);
                this.ic = false;
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Returns false without logging, so only ODBC connections can be made.
        /// </summary>
        public bool connectLocal(string dbFile, string dbPass)
        {
            return false;
        }

        public bool isConnected()
        {
            return this.ic;
        }

        /// <summary>
        /// Returns the OdbcConnection typed as object, so callers must cast it; logs and returns
        /// null when no ODBC connection is open.
        /// </summary>
        public object getConnection()
        {
            if (this.ic && this.conType == "ODBC")
            {
                return this.odbcc;
            }
            this._errorLog.Add("getConnection failed: Not connected.");
            return null;
        }

        /// <summary>
        /// Lets a using block release the connection and last command through closeConnection.
        /// </summary>
        public void Dispose()
        {
            this.closeConnection();
        }

        /// <summary>
        /// Disposes only when an ODBC connection had opened; failures are logged, not thrown.
        /// Returns this so calls can be chained.
        /// </summary>
        public DBTools closeConnection()
        {
            if (this.ic && this.conType == "ODBC")
            {
                try
                {
                    if (this.odbcc != null)
                    {
                        this.odbcc.Dispose();
                    }
                    if (this.odbccmd != null)
                    {
                        this.odbccmd.Dispose();
                    }
                }
                catch (Exception e)
                {
                    this._errorLog.Add("Couldn't close odbc connection: " + e.Message);
                }
            }
            return this;
        }

        /// <summary>
        /// Runs sql expecting a single scalar, such as SELECT COUNT(*), and converts its text form
        /// to int.
        /// </summary>
        public CountResult countRows(string sql)
        {
            this.start = DateTime.Now;
            if (this.ic && this.conType == "ODBC")
            {
                this.odbccmd = new OdbcCommand();
                this.odbccmd.Connection = this.odbcc;
                // Reopens a closed connection; an Open failure here is outside the try and reaches
                // the caller.
                if (odbcc.State != System.Data.ConnectionState.Open) { odbcc.Open(); }
                this.odbccmd.CommandText = sql;
                this.cr = new CountResult();
                try
                {
                    // A null scalar, non-numeric text or a value beyond int range throws here; the
                    // catch then leaves Total at 0, so a failed count and a real zero look alike
                    // except in the error log.
                    this.cr.Total = Convert.ToInt32(this.odbccmd.ExecuteScalar().ToString());
                }
                catch (Exception e)
                {
                    this._errorLog.Add("countRows failed: " + e.Message);
                }
                this.stop = DateTime.Now;
                // Duration spans setup and execution by DateTime.Now; for example, start
                // 10:00:00.000 and stop 10:00:00.250 give 250 ms.
                this.cr.Duration =
                    new TimeSpan(this.stop.Ticks - this.start.Ticks);
                return this.cr;
            }
            else
            {
                this._errorLog.Add("countRows failed: Not connected or unknown connection type.");
                // Null means not connected; a connected call that fails still returns a result.
                return null;
            }
        }

        /// <summary>
        /// Fills a DataSet, so a batch that returns several result sets yields several tables.
        /// </summary>
        public SelectResult Select(string sql)
        {
            this.start = DateTime.Now;
            this.ds = new DataSet();
            if (this.ic && this.conType == "ODBC")
            {
                // Fill opens a closed connection and closes it again afterwards; no timeout is set
                // here, so the OdbcCommand default applies.
                this.da =
                    new System.Data.Odbc.OdbcDataAdapter(
                    sql,
                    this.odbcc);
                try
                {
                    this.da.Fill(this.ds);
                }
                catch (Exception e)
                {
                    // After a failed Fill the method still returns a SelectResult whose DataSet
                    // may be empty or partly filled.
                    this._errorLog.Add("Select failed: " + e.Message);
                }
            }
            else
            {
                this._errorLog.Add("Select failed: Not connected or unknown connection type.");
                // Unlike SelectTable, the not-connected case returns null instead of a result
                // object.
                return null;
            }
            this.sr = new SelectResult();
            this.sr.Results = this.ds;
            this.stop = DateTime.Now;
            this.sr.Duration =
                new TimeSpan(this.stop.Ticks - this.start.Ticks);
            return this.sr;
        }

        /// <summary>
        /// Fills one DataTable. Results is null on any failure, and Error is 42000 when the driver
        /// message contains "[42000]", otherwise 0.
        /// </summary>
        public SelectResultTable SelectTable(string sql)
        {
            // i caps attempts at five; a successful Fill ends the loop after one pass, and the
            // catch leaves it at once with break.
            int i = 5;
            int error = 0;
            this.start = DateTime.Now;
            this.dt = new DataTable();
            if (this.ic && this.conType == "ODBC")
            {
                this.da =
                    new System.Data.Odbc.OdbcDataAdapter(
                    sql,
                    this.odbcc);
                this.da.SelectCommand.CommandTimeout = this._timeout;
                bool success = false;
                while (!success && i > 0)
                {
                    i--;
                    try
                    {
                        this.da.Fill(this.dt);
                        success = true;
                    }
                    catch (Exception e)
                    {
                        // Only this marker is turned into a code; any other failure leaves Error
                        // at 0 with null Results.
                        if (e.Message.Contains("[42000]"))
                            error = 42000;
                        this._errorLog.Add("SelectTable failed: " + e.Message);

                        // Discards rows partly filled before the exception, so callers test
                        // Results for null.
                        this.dt = null;
                        success = false;
                        break;
                    }
                    if (!success)
                    {
                        Thread.Sleep(50);
                    }
                }
            }
            else
            {
                this._errorLog.Add("SelectTable failed: Not connected or unknown connection type.");
                // Not connected still yields a result object, with null Results and Error 0.
                this.dt = null;
            }
            this.srt = new SelectResultTable();
            this.srt.Error = error;
            this.srt.Results = this.dt;
            this.stop = DateTime.Now;
            this.srt.Duration =
                new TimeSpan(this.stop.Ticks - this.start.Ticks);
            return this.srt;
        }

        /// <summary>
        /// Executes any non-query text, not only CREATE TABLE, with the configured timeout; returns
        /// true when ExecuteNonQuery completes.
        /// </summary>
        public bool createTable(string sql)
        {
            this.start = DateTime.Now;
            if (this.ic && this.conType == "ODBC")
            {
                this.odbccmd = new OdbcCommand();
                this.odbccmd.Connection = this.odbcc;
                // Same reopen as countRows; its exceptions escape to the caller.
                if (odbcc.State != System.Data.ConnectionState.Open) { odbcc.Open(); }
                this.odbccmd.CommandText = sql;
                this.crR = new SqlResult();
                bool success = false;
                try
                {
                    this.odbccmd.CommandTimeout = this._timeout;
                    this.odbccmd.ExecuteNonQuery();
                    success = true;
                }
                catch (Exception e)
                {
                    success = false;
                    this._errorLog.Add("Could not create table: " + e.Message);
                }
                this.stop = DateTime.Now;
                this.crR.Duration =
                    new TimeSpan(this.stop.Ticks - this.start.Ticks);
                return success;
            }
            else
            {
                this._errorLog.Add("Could not create table: Not connected or unknown connection type.");
                return false;
            }
        }

        /// <summary>
        /// Runs one non-query statement and returns true only if it executes; the default command
        /// timeout applies.
        /// </summary>
        public bool sqlInsert(string sql)
        {
            this.start = DateTime.Now;
            if (this.ic && this.conType == "ODBC")
            {
                this.odbccmd = new OdbcCommand();
                this.odbccmd.Connection = this.odbcc;
                if (odbcc.State != System.Data.ConnectionState.Open) { odbcc.Open(); }
                this.odbccmd.CommandText = sql;
                this.crR = new SqlResult();

                try
                {
                    this.odbccmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    this._errorLog.Add("sqlInsert failed: " + e.Message);
                    // Returning here skips the duration update.
                    return false;
                }
            }
            else
            {
                this._errorLog.Add("sqlInsert failed: Not connected or unknown connection type.");
                return false;
            }
            this.stop = DateTime.Now;
            this.crR.Duration =
                new TimeSpan(this.stop.Ticks - this.start.Ticks);
            return true;
        }
        /// <summary>
        /// Sends paramData as one VarBinary parameter sized to its length, so a 1024-byte array
        /// declares size 1024. ODBC binds parameters by position to ? markers in sql, so paramName
        /// only labels the parameter. A null array throws at Length, before the try.
        /// </summary>
        public bool sqlInsert(string sql, string paramName, byte[] paramData)
        {
            this.start = DateTime.Now;
            if (this.ic && this.conType == "ODBC")
            {
                this.odbccmd = new OdbcCommand();
                this.odbccmd.Connection = this.odbcc;
                if (odbcc.State != System.Data.ConnectionState.Open) { odbcc.Open(); }
                this.odbccmd.CommandText = sql;
                OdbcParameter b = new OdbcParameter(paramName, System.Data.Odbc.OdbcType.VarBinary, paramData.Length);
                b.Value = paramData;
                odbccmd.Parameters.Add(b);
                // Prepare runs outside the try, so a statement the driver rejects while preparing
                // throws to the caller.
                this.odbccmd.Prepare();

                this.crR = new SqlResult();

                try
                {
                    this.odbccmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    this._errorLog.Add("sqlInsert failed: " + e.Message);
                    return false;
                }
            }
            else
            {
                this._errorLog.Add("sqlInsert failed: Not connected or unknown connection type.");
                return false;
            }
            this.stop = DateTime.Now;
            this.crR.Duration =
                new TimeSpan(this.stop.Ticks - this.start.Ticks);
            return true;
        }

        public int sqlInsertID(string sql)
        {
            this.start = DateTime.Now;
            this.dt = new DataTable();
            if (this.ic && this.conType == "ODBC")
            {
                this.odbccmd = new OdbcCommand();
                this.odbccmd.Connection = this.odbcc;
                if (odbcc.State != System.Data.ConnectionState.Open) { odbcc.Open(); }
                this.odbccmd.CommandText = sql;
                this.crR = new SqlResult();

                try
                {
                    this.odbccmd.ExecuteNonQuery();
                    // Must follow the insert on the same connection, since @@IDENTITY reports the
                    // last identity value generated in that session.
                    this.da = new System.Data.Odbc.OdbcDataAdapter("SELECT @@IDENTITY AS NewID;", this.odbcc);
                    this.da.Fill(this.dt);
                }
                catch (Exception e)
                {
                    this._errorLog.Add("sqlInsert failed: " + e.Message);
                    return -1;
                }
            }
            else
            {
                this._errorLog.Add("sqlInsert failed: Not connected or unknown connection type.");
                return -1;
            }
            this.stop = DateTime.Now;
            this.crR.Duration =
                new TimeSpan(this.stop.Ticks - this.start.Ticks);
            // Parses the first cell of the identity query; text that is not an integer makes
            // int.Parse throw here, outside the catch.
            return int.Parse(Misc.NotNull(this.dt.Rows[0][0]));
        }

        /// <summary>
        /// Builds "DROP TABLE " plus tblName verbatim, so tblName must already be a valid, suitably
        /// quoted name; failures are only logged.
        /// </summary>
        public void dropTable(string tblName)
        {
            this.start = DateTime.Now;
            if (this.ic && this.conType == "ODBC")
            {
                this.odbccmd = new OdbcCommand();
                this.odbccmd.Connection = this.odbcc;
                if (odbcc.State != System.Data.ConnectionState.Open) { odbcc.Open(); }
                this.odbccmd.CommandText = "DROP TABLE " + tblName;
                this.crR = new SqlResult();
                try
                {
                    this.odbccmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    this._errorLog.Add("Could not drop table: " + e.Message);
                }
            }
            else
            {
                this._errorLog.Add("Could not drop table: Not connected or unknown connection type.");
                return;
            }
            this.stop = DateTime.Now;
            this.crR.Duration =
                new TimeSpan(this.stop.Ticks - this.start.Ticks);
        }

        /// <summary>
        /// Returns the log itself, so it holds messages from all earlier calls and changes made by
        /// the caller show in later reads.
        /// </summary>
        public ArrayList getErrorLog()
        {
            return this._errorLog;
        }

        /// <summary>
        /// Holder returned by countRows: the scalar converted to int and the elapsed time.
        /// </summary>
        public class CountResult { private int ttl;
            private TimeSpan dur;
            public int Total {
                set { this.ttl = value; }
                get { return ttl; } }
            public TimeSpan Duration {
                set { this.dur = value; }
                get { return this.dur; } }
            public CountResult() { } }

        /// <summary>
        /// Holds the elapsed time of a non-query statement; the statement methods fill Duration.
        /// </summary>
        public class SqlResult { 
            private bool suc;
            private TimeSpan dur;
            public bool success {
                set { this.suc = value; }
                get { return this.suc; } }
            public TimeSpan Duration {
                set { this.dur = value; }
                get { return this.dur; } }
            public SqlResult() { } }

        /// <summary>
        /// Holder returned by Select: the filled DataSet and the elapsed time.
        /// </summary>
        public class SelectResult {
            private DataSet rs;
            private TimeSpan dur;
            public DataSet Results {
                set { this.rs = value; }
                get { return this.rs; } }
            public TimeSpan Duration {
                set { this.dur = value; }
                get { return this.dur; } }
            public SelectResult() { } }

        /// <summary>
        /// Holder returned by SelectTable: the table or null, the elapsed time and an error code.
        /// </summary>
        public class SelectResultTable {
            private DataTable rs;
            private TimeSpan dur;
            private int err;
            public DataTable Results {
                set { this.rs = value; }
                get { return this.rs; } }
            public TimeSpan Duration {
                set { this.dur = value; }
                get { return this.dur; } }
            /// <summary>
            /// 42000 when the driver message carried that marker, otherwise 0.
            /// </summary>
            public int Error {
                set { this.err = value; }
                get { return this.err; } }
            public SelectResultTable() { } }

        /// <summary>
        /// Splits on CRLF into rows and on semicolons into fields, typing every column as string;
        /// quotes are not recognized, so a semicolon inside a value starts a new field. The first
        /// row fixes the column count. For example, "First Name;Age\r\nAnn;30" with a header gives
        /// columns First_Name and Age and one row Ann, 30.
        /// </summary>
        public static DataTable csvToDataTable(string csvString, bool isRowOneHeader)
        {
            try
            {
                DataTable t = new DataTable();
                string[] rows = System.Text.RegularExpressions.Regex.Split(csvString, "\r\n");
                if (rows.Length == 0)
                {
                    return null;
                }
                string[] cols = rows[0].Split(';');
                int startIndex = 0;
                if (isRowOneHeader)
                {
                    startIndex = 1;
                    for (int i = 0; i < cols.Length; i++)
                    {
                        // Spaces become underscores in header names, so "Zip Code" becomes
                        // Zip_Code.
                        cols[i] = cols[i].Replace(" ", "_");
                        t.Columns.Add(cols[i], typeof(string));
                    }
                }
                else
                {
                    for (int i = 0; i < cols.Length; i++)
                    {
                        // Without a header, columns are named col1, col2 and so on, and the first
                        // line is kept as data.
                        t.Columns.Add("col" + (i + 1), typeof(string));
                    }
                }
                DataRow tRow;
                for (int x = startIndex; x < rows.Length; x++)
                {
                    tRow = t.NewRow();
                    for (int y = 0; y < cols.Length; y++)
                    {
                        // Each row is split again per cell; a row with fewer fields than the first
                        // throws IndexOutOfRangeException, caught below, losing the whole table,
                        // and extra fields are ignored. A trailing CRLF leaves an empty last row
                        // that fails this way when there are two or more columns.
                        tRow[y] = rows[x].Split(';')[y];
                    }
                    t.Rows.Add(tRow);
                }
                return t;
            }
            catch (Exception)
            {
                // Any failure, such as a short row or duplicate header names, returns null instead
                // of a partial table.
                return null;
            }
        }

        /// <summary>
        /// Detects the available sql servers
        /// </summary>
        public static object[] detectAvailableSqlServers()
        {
            // An empty computerName matches every entry, so the result is all local and network
            // instances in plain sorted order.
            return detectAvailableSqlServers("", false);
        }

        /// <summary>
        /// Same ordering as the main overload but using SqlDataSourceEnumerator alone and keeping
        /// rows without an instance name; DBNull concatenates as empty text, giving entries like
        /// "SERVER\".
        /// </summary>
        public static object[] detectAvailableSqlServers2(string computerName)
        {
            // SortedList keys both drop duplicates and keep entries ordered.
            SortedList ret = new SortedList();
            DataTable sTable = SqlDataSourceEnumerator.Instance.GetDataSources();

            string val = "";
            for (int i = 0; i < sTable.Rows.Count; i++)
            {
                val = sTable.Rows[i]["ServerName"] + @"\" + sTable.Rows[i]["InstanceName"];
                if (!ret.ContainsKey(val))
                {
                    ret.Add(val, "");
                }
            }

            // Reorders so entries beginning with computerName come first and the rest follow, each
            // group sorted; with computerName "PC1", keys "DB2\X" and "PC1\A" become "PC1\A",
            // "DB2\X".
            ArrayList retVal = new ArrayList();
            foreach (string key in ret.Keys)
            {
                if (key.StartsWith(computerName))
                {
                    retVal.Add(key);
                }
            }
            // Removing the matched keys leaves only the others for the second pass.
            foreach (string key in retVal)
            {
                if (ret.ContainsKey(key))
                {
                    ret.Remove(key);
                }
            }
            foreach (string key in ret.Keys)
            {
                retVal.Add(key);
            }
            return retVal.ToArray(typeof(object)) as object[];
        }

        /// <summary>
        /// Detects the available sql servers
        /// </summary>
        public static object[] detectAvailableSqlServersOld(string computerName)
        {
            // Like detectAvailableSqlServers2, but gets the enumerator through the SqlClient
            // factory and lists nothing from the network when the factory cannot create one; the
            // same reorder follows.
            SortedList retVal = new SortedList();

            System.Data.Common.DbProviderFactory instance = System.Data.SqlClient.SqlClientFactory.Instance;
            if (instance.CanCreateDataSourceEnumerator)
            {
                System.Data.Common.DbDataSourceEnumerator enumerator = instance.CreateDataSourceEnumerator();
                DataTable manager = enumerator.GetDataSources();
                string val = "";
                foreach (DataRow r in manager.Rows)
                {
                    val = r["ServerName"] + @"\" + r["InstanceName"];
                    if (!retVal.ContainsKey(val))
                    {
                        retVal.Add(val, "");
                    }
                }
            }

            ArrayList rVal = new ArrayList();
            foreach (string key in retVal.Keys)
            {
                if (key.StartsWith(computerName))
                {
                    rVal.Add(key);
                }
            }
            foreach (string key in rVal)
            {
                if (retVal.ContainsKey(key))
                {
                    retVal.Remove(key);
                }
            }
            foreach (string key in retVal.Keys)
            {
                rVal.Add(key);
            }
            return rVal.ToArray(typeof(object)) as object[];
        }

        /// <summary>
        /// Detects the available sql servers
        /// </summary>
        public static object[] detectAvailableSqlServers(string computerName, bool localOnly)
        {
            // Gathers local instances from Misc.getLocalSQLServers, tolerating null or empty,
            // then, unless localOnly, network instances from the SqlClient enumerator; each entry
            // is "server\instance" and duplicates collapse.
            Misc.SQLServerInstanceInfo[] ssiInfos = Misc.getLocalSQLServers();
            SortedList retVal = new SortedList();

            string val = "";
            if (ssiInfos != null && ssiInfos.Length > 0)
            {
                foreach (Misc.SQLServerInstanceInfo ssi in ssiInfos)
                {
                    val = ssi.DatabaseServer + "\\" + ssi.DatabaseInstance;
                    if (!retVal.ContainsKey(val))
                    {
                        retVal.Add(val, "");
                    }
                }
            }

            if (!localOnly)
            {
                System.Data.Common.DbProviderFactory instance = System.Data.SqlClient.SqlClientFactory.Instance;
                if (instance.CanCreateDataSourceEnumerator)
                {
                    System.Data.Common.DbDataSourceEnumerator enumerator = instance.CreateDataSourceEnumerator();
                    DataTable dsTable = new DataTable();
                    try
                    {
                        dsTable = enumerator.GetDataSources();
                        dsTable = enumerator.GetDataSources();
                    }
                    catch (NotImplementedException)
                    {
                        // Mono cannot browse the network for instances: none are found.
                    }
                    foreach (DataRow r in dsTable.Rows)
                    {
                        // Rows without an instance name are skipped, so an enumerated server with
                        // no instance name is not listed.
                        if (r["InstanceName"] != System.DBNull.Value)
                        {
                            val = r["ServerName"] + @"\" + r["InstanceName"];
                            if (!retVal.ContainsKey(val))
                            {
                                retVal.Add(val, "");
                            }
                        }
                    }
                }
            }

            // Same reorder: names starting with computerName come first.
            ArrayList rVal = new ArrayList();
                foreach (string key in retVal.Keys)
                {
                    if (key.StartsWith(computerName))
                    {
                        rVal.Add(key);
                    }
                }
                foreach (string key in rVal)
                {
                    if (retVal.ContainsKey(key))
                    {
                        retVal.Remove(key);
                    }
                }
                foreach (string key in retVal.Keys)
                {
                    rVal.Add(key);
                }
                return rVal.ToArray(typeof(object)) as object[];
        }

        /// <summary>
        /// Detects the databases on the given sql server
        /// </summary>
        public static object[] detectSqlServerTables(string sqlServer, string sqlInstance, string user, string password)
        {
            // Lists database names, not tables, from the server's "Databases" schema, connecting
            // with the given SQL Server login. Any failure, such as a refused login or an
            // unreachable server, returns an empty array.
            try
            {
                string DBserver_and_instance = sqlServer;
                // An empty instance uses the server name alone; otherwise "DBHOST" and
                // "SQLEXPRESS" give DBHOST\SQLEXPRESS.
                if (sqlInstance != "")
                {
                    DBserver_and_instance = DBserver_and_instance + "\\" + sqlInstance;
                }
                System.Data.SqlClient.SqlConnectionStringBuilder ConnectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder();
                ConnectionStringBuilder.DataSource = DBserver_and_instance;
                ConnectionStringBuilder.UserID = user;
                ConnectionStringBuilder.Password = password;
                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(ConnectionStringBuilder.ConnectionString);
                sqlConn.Open();
                // Returns one row per database, read below from its database_name column.
                System.Data.DataTable dbTables = sqlConn.GetSchema("Databases");
                sqlConn.Close();

                ArrayList retVal = new ArrayList();
                foreach (DataRow r in dbTables.Rows)
                {
                    retVal.Add(r["database_name"]);
                }
                return retVal.ToArray(typeof(object)) as object[];
            }
            catch (Exception)
            {
                return new object[] { };
            }
        }
    }
}
