/*
 * Reads and writes alarm records, alarm rules and alarm jobs through the shared `_dbtExt` database
 * helper, building each SQL statement as text. Every database method first checks `_conn` and
 * `_dbtExt.isConnected()`. Most methods that put a date into the SQL text first send `SET LANGUAGE
 * us_english` on the same helper, then format the date with the en-US "G" pattern so the server
 * reads it month-first. Queries hand back the helper's `Results` table or null, and failures go to
 * `addError` instead of being thrown. Rule ids link the three parts: `applyRuleOnAlarm` records in
 * ALARM_RULES_APPLIED that a rule has handled an alarm, which `getUnprocessedAlarms` then reads,
 * and jobs carry a rule id and count as finished once AJ_RESULTS is filled.
 */
using System;
using System.Data;
using pririVan;
using CydeTia;
using System.Globalization;

namespace HazelnutLib2
{
    public partial class eeDataSource
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil. Null stays null, and C# concatenation then writes it as nothing,
        /// so a null argument ends up as an empty '' literal in the statements below.
        /// </summary>
        private static String sqlQuote(String value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns ALARM_LOG rows for one group and position, optionally narrowed by serial, by a
        /// time cutoff and by a set of status values. A timeframe of -1 turns the time filter off.
        /// Returns null when not connected, when the helper gives no table, or on an exception,
        /// which is logged through `addError`.
        /// </summary>
        public DataTable getAlarms(int group, int position, String serial, int timeframe, int[] status)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo ciUS = new CultureInfo("en-US");
                    // Sent before the SELECT so the server parses the en-US formatted timestamp
                    // literal with the matching month/day order.
                    String sql = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(sql);
                    // The cutoff is now plus `timeframe` seconds, and rows at or before it are
                    // kept. For example, timeframe -3600 returns alarms logged up to one hour ago,
                    // and timeframe 0 returns everything up to now. A null serial adds no serial
                    // filter.
                    sql = "SELECT * FROM ALARM_LOG WHERE AL_GROUP = " + group + " AND AL_POSITION = " + position +
                        ((serial != null) ? " AND AL_SERIAL='" + sqlQuote(serial) + "'" : "") + 
                        ((timeframe != -1) ? " AND AL_TIMESTAMP<='" + Convert.ToDateTime(DateTime.Now.AddSeconds(timeframe)).ToString("G", ciUS) + "'" : "");
                    // Joins the wanted states with OR inside one bracket so they combine with the
                    // fixed AND filters. For example, status {1, 5} appends " AND (AL_STATUS=1 OR
                    // AL_STATUS=5)". A null or empty array adds no status filter.
                    if (status != null && status.Length > 0)
                    {
                        bool first = true;
                        sql+=" AND (";
                        foreach (int state in status)
                        {
                            if(!first)
                                sql+=" OR AL_STATUS="+state;
                            else
                                sql+="AL_STATUS=" + state;
                            first = false;
                        }
                        sql+=")";
                    }
                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    if (results != null && results.Results != null)
                        return results.Results;
                    return null;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get alarms: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Finds the alarms for a group, position, optional serial and optional cutoff that still
        /// need rule processing, then loads the full ALARM_LOG row of each into one table. It works
        /// in two passes: a grouped join that picks the alarm ids, then one SELECT per id. It
        /// returns null when not connected, on an exception, or when the first query yields no
        /// table or no rows.
        /// </summary>
        public DataTable getUnprocessedAlarms(int group, int position, String serial, int timeframe, int ruleId)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo ciUS = new CultureInfo("en-US");
                    String sql = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(sql);
                    // The LEFT OUTER JOIN keeps alarms that have no ALARM_RULES_APPLIED record,
                    // and for them ARA_AR_ID is NULL. The serial and timeframe filters behave as
                    // in `getAlarms`.
                    sql = "SELECT AL_ID, Count(ARA_AR_ID) AS PROCESSED, ARA_AR_ID FROM [ALARM_LOG] LEFT OUTER JOIN [ALARM_RULES_APPLIED] ON AL_ID = [ALARM_RULES_APPLIED].ARA_AL_ID WHERE AL_GROUP=" + group + " AND AL_POSITION=" + position +
                        ((serial != null) ? " AND AL_SERIAL='" + sqlQuote(serial) + "'" : "") +
                        ((timeframe != -1) ? " AND AL_TIMESTAMP<='" + Convert.ToDateTime(DateTime.Now.AddSeconds(timeframe)).ToString("G", ciUS) + "'" : "");
                    // An alarm counts as unprocessed when no rule was applied to it. If `ruleId`
                    // is not -1, an alarm also counts when other rules were applied but the NOT
                    // EXISTS check finds no record for `ruleId` itself. Grouping by AL_ID and
                    // ARA_AR_ID gives one row per alarm and rule pair, so an alarm handled by two
                    // other rules appears twice.
                    sql += "AND (ARA_AR_ID IS NULL " + ((ruleId!=-1) ? " OR (ARA_AR_ID<>"+ruleId+" AND NOT EXISTS (SELECT 1 FROM [ALARM_RULES_APPLIED] ARA2 WHERE ARA2.ARA_AL_ID = AL_ID AND ARA2.ARA_AR_ID="+ruleId+"))":"")+") GROUP BY AL_ID, ARA_AR_ID ";

                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    DataTable res = null;
                    if (results != null && results.Results != null)
                    {
                        foreach (DataRow row in results.Results.Rows)
                        {
                            // Each id from the grouped query triggers its own lookup of the full
                            // alarm row, since the grouped query only carries AL_ID, PROCESSED and
                            // ARA_AR_ID.
                            sql = "SELECT * FROM ALARM_LOG WHERE AL_ID=" + Convert.ToString(row["AL_ID"]);
                            DBTools.SelectResultTable subResults = _dbtExt.SelectTable(sql);
                            if (subResults != null && subResults.Results != null)
                            {
                                // The result takes its column layout from the first lookup that
                                // returns a table. If no lookup does, null is returned even though
                                // the grouped query found ids.
                                if (res == null)
                                    res = subResults.Results.Clone();
                                foreach (DataRow srow in subResults.Results.Rows)
                                {
                                    try
                                    {
                                        // A row that cannot be added is skipped without being
                                        // logged, and the loop goes on with the next row.
                                        res.Rows.Add(srow.ItemArray);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        return res;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get alarms: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Returns ALARM_LOG rows with status 100 whose AL_PORT equals the `severity` argument,
        /// newest first. Returns null when not connected, when no table comes back, or on a logged
        /// exception.
        /// </summary>
        public DataTable getActiveEASAlarms(int severity)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo ciUS = new CultureInfo("en-US");
                    String sql = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(sql);
                    sql = "SELECT * FROM ALARM_LOG WHERE AL_STATUS = 100 AND AL_PORT = " + severity + " ORDER BY AL_TIMESTAMP DESC";
                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    if (results != null && results.Results != null)
                        return results.Results;
                    return null;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get alarms: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Sets an alarm's status and, when `notes` is not blank, writes the notes into AL_NOTES.
        /// The return value is the result of the status UPDATE. Once the notes branch is entered
        /// the method returns true, and the outcome of the notes UPDATE is not passed back. When
        /// not connected it logs an error and returns false.
        /// </summary>
        public bool changeAlarmStatus(int id, int status, String notes)
        {
            bool ret = false;
            if (this._conn && _dbtExt.isConnected())
            {
                CultureInfo ciUS = new CultureInfo("en-US");
                String sql = "SET LANGUAGE us_english";
                // Runs outside the try block, so an exception from this call is not caught here.
                _dbtExt.sqlInsert(sql);
                try
                {
                    sql = "UPDATE ALARM_LOG SET AL_STATUS=" + status + " WHERE AL_ID=" + id;
                    ret = _dbtExt.sqlInsert(sql);
                    if (ret && notes != null && notes.Trim() != "")
                    {
                        sql = "SELECT AL_NOTES FROM ALARM_LOG WHERE AL_ID=" + id; 
                        DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
                        // Existing notes that are non-empty after trimming get the new notes
                        // appended on a new line. For example, stored "checked" plus new
                        // "replaced" gives "checked\r\nreplaced".
                        if (res != null && res.Results != null && res.Results.Rows[0][0] != null && res.Results.Rows[0][0] != DBNull.Value && res.Results.Rows[0][0].ToString().Trim()!="")
                        {
                            String allNotes = res.Results.Rows[0][0].ToString().Trim() + "\r\n" + notes;
                            sql = "UPDATE ALARM_LOG SET AL_NOTES='" + sqlQuote(allNotes.ToString()) + "' WHERE AL_ID=" + id;
                            ret = _dbtExt.sqlInsert(sql);
                            return true;
                        }
                        else if (res.Error == 0)
                        {
                            sql = "UPDATE ALARM_LOG SET AL_NOTES='" + sqlQuote(notes.ToString()) + "' WHERE AL_ID=" + id;
                            ret = _dbtExt.sqlInsert(sql);
                            return true;
                        }
                        return true;
                    }
                    return ret;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return ret;
                }
            }
            else
            {
                addError("Error trying to change alarm status: not connected to datasource");
                return ret;
            }
        }

        /// <summary>
        /// Records in ALARM_RULES_APPLIED that rule `ruleId` was applied to alarm `alarmId`,
        /// stamped with the current local time and the given notes. These records are what
        /// `getUnprocessedAlarms` reads to leave an alarm out. Returns the helper's insert result,
        /// or false when not connected or on a logged exception.
        /// </summary>
        public bool applyRuleOnAlarm(int ruleId, int alarmId, String notes)
        {
            bool ret = false;
            if (this._conn && _dbtExt.isConnected())
            {
                CultureInfo ciUS = new CultureInfo("en-US");
                String sql = "SET LANGUAGE us_english";
                _dbtExt.sqlInsert(sql);
                try
                {
                    sql = "INSERT INTO ALARM_RULES_APPLIED ([ARA_AR_ID],[ARA_AL_ID],[ARA_TIMESTAMP],[ARA_NOTES]) VALUES (" + ruleId+", "+alarmId+", '"+DateTime.Now.ToString("G", ciUS)+"','"+sqlQuote(Misc.NotNull(notes))+"')";
                    ret = _dbtExt.sqlInsert(sql);
                    return ret;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return ret;
                }
            }
            else
            {
                addError("Error trying to apply rule: not connected to datasource");
                return ret;
            }
        }

        /// <summary>
        /// Moves every ALARM_LOG row whose timestamp is at or before `baseDate - maximumAge` into
        /// ALARM_LOG_HISTORY, one row at a time. For example, a `baseDate` of now and a
        /// `maximumAge` of 30 days moves rows older than 30 days. When not connected it returns
        /// without logging anything.
        /// </summary>
        public void migrateOldData(DateTime baseDate, TimeSpan maximumAge, String sourceTable, String destinationTable)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo ciUS = new CultureInfo("en-US");
                    String sql = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(sql); 
                    sql = "SELECT * FROM ALARM_LOG WHERE AL_TIMESTAMP<='"+baseDate.Subtract(maximumAge).ToString("G", ciUS)+"'";
                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    bool ret = false;
                    if (results.Results.Rows.Count > 0)
                    {
                        foreach (DataRow row in results.Results.Rows)
                        {
                            try
                            {
                                // Copies every column except AL_ID, so the history table assigns
                                // its own id. Text columns are quoted with `sqlQuote`, and the
                                // timestamp is formatted in en-US form to match the session
                                // language set above.
                                sql = "INSERT INTO ALARM_LOG_HISTORY(AL_IP, AL_PORT, AL_MACADDR, AL_ERRORCODE, AL_MESSAGECODE, AL_XTRACODE, AL_RUNTIME, AL_TIMESTAMP, AL_GROUP, AL_POSITION, AL_TEXTMESSAGE, AL_SERIAL, AL_NICKNAME, AL_STATUS, AL_NOTES) VALUES ('"
                                        + sqlQuote(Convert.ToString(row["AL_IP"])) + "'," + Convert.ToString(row["AL_PORT"]) + ",'" + sqlQuote(Convert.ToString(Misc.NotNull(row["AL_MACADDR"]))) + "'," + Convert.ToString(row["AL_ERRORCODE"]) + "," + Convert.ToString(row["AL_MESSAGECODE"]) + "," + Convert.ToString(row["AL_XTRACODE"]) + ","
                                        + Convert.ToString(row["AL_RUNTIME"]) + ",'" + Convert.ToDateTime(row["AL_TIMESTAMP"]).ToString("G", ciUS) + "'," + Convert.ToString(row["AL_GROUP"]) + "," + Convert.ToString(row["AL_POSITION"]) + @",'" 
                                        + sqlQuote(Convert.ToString(Misc.NotNull(row["AL_TEXTMESSAGE"]))) + "','"
                                        + sqlQuote(Convert.ToString(row["AL_SERIAL"])) + "','" + sqlQuote(Convert.ToString(Misc.NotNull(row["AL_NICKNAME"]))) + "'," + Convert.ToString(row["AL_STATUS"]) + ",'" + sqlQuote(Convert.ToString(Misc.NotNull(row["AL_NOTES"]))) + "')";

                                ret = _dbtExt.sqlInsert(sql);
                                // The source row is deleted only after its copy was inserted, so a
                                // failed insert leaves the alarm in ALARM_LOG instead of losing
                                // it.
                                if (ret)
                                {
                                    sql = "DELETE FROM ALARM_LOG WHERE AL_ID=" + Convert.ToString(row["AL_ID"]);
                                    ret = _dbtExt.sqlInsert(sql);
                                }
                            }
                            catch (Exception innerEx)
                            {
                                this.addError(innerEx.Message);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to migrate old data: "+ex.Message);
                }
            }
        }

        /// <summary>
        /// Inserts a new ALARM_RULES row, storing each bool as 1 or 0 and each string in quotes. A
        /// null serial, nickname, code list or recipient string is written as an empty literal, as
        /// `sqlQuote` describes. Returns the helper's insert result. Returns false without logging
        /// when not connected, and false with a logged message on an exception.
        /// </summary>
        public bool addRule(bool enabled, string nickname, int group, int position, string serial, bool limitToSerial, string errorCodes, string messageCodes, string xtraCodes,
                            int occurances, int timeframe, bool limitTimeframe, int severity, bool sendEMail, string recipents, string shortNote, string longNote, bool sendDetails, string properties)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo ciUS = new CultureInfo("en-US");
                    String sql = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(sql);
                    bool ret = false;
                    try
                    {
                        sql = "INSERT INTO ALARM_RULES(AR_ENABLED, AR_GROUP, AR_POSITION, AR_SERIAL, AR_NICKNAME, AR_LIMIT_TO_SERIAL, AR_ERROR_CODES, AR_MESSAGE_CODES, AR_XTRA_CODES, AR_OCCURANCES, AR_TIMEFRAME, AR_LIMIT_TIMEFRAME, AR_SEVERITY, AR_SEND_EMAIL, AR_EMAIL_RECIPENTS, AR_SHORT_NOTIFICATION, AR_LONG_NOTIFICATION, AR_SEND_DETAILS, AR_PROPERTIES)"
                            + " VALUES (" + ((enabled) ? "1" : "0") + "," + group + "," + position + ",'" + sqlQuote(serial) + "','" + sqlQuote(nickname) + "'," +
                                        ((limitToSerial) ? "1" : "0") + ",'" + sqlQuote(errorCodes) + "','" + sqlQuote(messageCodes) + "','" + sqlQuote(xtraCodes) + "'," +
                                        occurances + "," + timeframe + "," + ((limitTimeframe) ? "1" : "0") + "," + severity + "," +
                                        ((sendEMail) ? "1" : "0") + ",'" + sqlQuote(recipents) + "','" + sqlQuote(Misc.NotNull(shortNote)) + "','" + sqlQuote(Misc.NotNull(longNote)) + "'," + ((sendDetails) ? "1" : "0") + ",'" + sqlQuote(Misc.NotNull(properties)) + "')";
                        ret = _dbtExt.sqlInsert(sql);
                        return ret;
                    }
                    catch (Exception innerEx)
                    {
                        this.addError(innerEx.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to add rule: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns ALARM_RULES rows that match the enabled flag, group and position, and the serial
        /// too unless it is null. An empty-string serial still filters, and matches only rules
        /// stored with an empty serial. No date is involved, so no language setting is sent.
        /// </summary>
        public DataTable getRules(bool enabled, int group, int position, String serial)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    String sql = "SELECT * FROM ALARM_RULES WHERE AR_ENABLED=" + ((enabled) ? "1" : "0") + " AND AR_GROUP=" + group + " AND AR_POSITION=" + position;
                    if (serial != null)
                    {
                        sql += " AND AR_SERIAL='" + sqlQuote(serial) + "'";
                    }
                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    if (results != null && results.Results != null)
                        return results.Results;
                    return null;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get rules: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Returns every ALARM_RULES row without filtering, or null when not connected, when no
        /// table comes back, or on a logged exception.
        /// </summary>
        public DataTable getRules()
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    String sql = "SELECT * FROM ALARM_RULES";
                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    if (results != null && results.Results != null)
                        return results.Results;
                    return null;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get rules: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Returns the first row for rule `id`. If no rule has that id, reading `Rows[0]` throws,
        /// the exception is logged and null is returned.
        /// </summary>
        public DataRow getRule(int id)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    String sql = "SELECT * FROM ALARM_RULES WHERE AR_ID=" + id;
                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    if (results != null && results.Results != null)
                        return results.Results.Rows[0];
                    return null;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get rule: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Overwrites every column of the ALARM_RULES row with the given id, using the same value
        /// encoding as `addRule`. An id that matches no row changes nothing, and the result is
        /// whatever `sqlInsert` reports for that. When not connected it returns false without
        /// logging.
        /// </summary>
        public bool updateRule(int id, bool enabled, string nickname, int group, int position, string serial, bool limitToSerial, string errorCodes, string messageCodes, string xtraCodes,
                            int occurances, int timeframe, bool limitTimeframe, int severity, bool sendEMail, string recipents, string shortNote, string longNote, bool sendDetails, string properties)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo ciUS = new CultureInfo("en-US");
                    String sql = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(sql);
                    bool ret = false;
                    try
                    {
                        sql = "UPDATE ALARM_RULES SET AR_ENABLED=" + ((enabled) ? "1" : "0") + ",AR_GROUP=" + group + ",AR_POSITION=" + position + ",AR_SERIAL='" + sqlQuote(serial) + "',AR_NICKNAME='" + sqlQuote(nickname) + "',AR_LIMIT_TO_SERIAL=" +
                                        ((limitToSerial) ? "1" : "0") + ",AR_ERROR_CODES='" + sqlQuote(errorCodes) + "',AR_MESSAGE_CODES='" + sqlQuote(messageCodes) + "',AR_XTRA_CODES='" + sqlQuote(xtraCodes) + "',AR_OCCURANCES=" +
                                        occurances + ",AR_TIMEFRAME=" + timeframe + ",AR_LIMIT_TIMEFRAME=" + ((limitTimeframe) ? "1" : "0") + ",AR_SEVERITY=" + severity + ",AR_SEND_EMAIL=" +
                                        ((sendEMail) ? "1" : "0") + ",AR_EMAIL_RECIPENTS='" + sqlQuote(recipents) + "',AR_SHORT_NOTIFICATION='" + sqlQuote(Misc.NotNull(shortNote)) + "',AR_LONG_NOTIFICATION='" + sqlQuote(Misc.NotNull(longNote)) + "',AR_SEND_DETAILS=" + ((sendDetails) ? "1" : "0") + ",AR_PROPERTIES='" + sqlQuote(Misc.NotNull(properties)) + "' WHERE AR_ID=" + id;
                        ret = _dbtExt.sqlInsert(sql);
                        return ret;
                    }
                    catch (Exception innerEx)
                    {
                        this.addError(innerEx.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to modify rule: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes the ALARM_RULES row with the given id and returns the helper's result. Records
        /// in ALARM_RULES_APPLIED and ALARM_JOBS that carry this rule id are not touched here.
        /// </summary>
        public bool deleteRule(int id)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo ciUS = new CultureInfo("en-US");
                    String sql = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(sql);
                    bool ret = false;
                    try
                    {
                        sql = "DELETE FROM ALARM_RULES WHERE AR_ID=" + id;
                        ret = _dbtExt.sqlInsert(sql);
                        return ret;
                    }
                    catch (Exception innerEx)
                    {
                        this.addError(innerEx.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to delete rule: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// A job counts as finished when its AJ_RESULTS column is not NULL, and this query returns
        /// all such jobs from every IP.
        /// </summary>
        public DataTable getFinishedJobs()
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    String sql = "SELECT * FROM ALARM_JOBS WHERE AJ_RESULTS IS NOT NULL";
                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    if (results != null && results.Results != null)
                        return results.Results;
                    return null;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get jobs: Not connected to DataSource.");
                return null;
            }
        }


        public bool finishJob(int jobId, byte[] jobResult)
        {
            bool ret = false;
            if (this._conn && _dbtExt.isConnected())
            {
                CultureInfo ciUS = new CultureInfo("en-US");
                String sql = "SET LANGUAGE us_english";
                _dbtExt.sqlInsert(sql);
                try
                {
                    sql = "UPDATE ALARM_JOBS SET AJ_RESULTS = ? WHERE AJ_ID=" + jobId;
                    ret = _dbtExt.sqlInsert(sql, "@Results", jobResult);
                    return ret;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return ret;
                }
            }
            else
            {
                addError("Error trying to insert job: not connected to datasource");
                return ret;
            }
        }

        /// <summary>
        /// Deletes the ALARM_JOBS row with the given id and returns the helper's result, or false
        /// when not connected or on a logged exception.
        /// </summary>
        public bool deleteJob(int jobId)
        {
            bool ret = false;
            if (this._conn && _dbtExt.isConnected())
            {
                CultureInfo ciUS = new CultureInfo("en-US");
                String sql = "SET LANGUAGE us_english";
                _dbtExt.sqlInsert(sql);
                try
                {
                    sql = "DELETE FROM ALARM_JOBS WHERE AJ_ID=" + jobId;
                    ret = _dbtExt.sqlInsert(sql);
                    return ret;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return ret;
                }
            }
            else
            {
                addError("Error trying to delete job: not connected to datasource");
                return ret;
            }
        }


        /// <summary>
        /// Same as the three-argument overload with no serial filter.
        /// </summary>
        public String getNickname(int group, int position)
        {
            return this.getNickname(group, position, null);
        }

        /// <summary>
        /// Returns the AL_NICKNAME of the most recent alarm for the group and position, and for the
        /// serial too when it is neither null nor blank. If there is no such alarm, reading
        /// `Rows[0]` throws, the exception is logged and null is returned.
        /// </summary>
        public String getNickname(int group, int position, String serial)
        {

            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    String sql = "SELECT TOP 1 * FROM ALARM_LOG WHERE AL_GROUP=" + group + " AND AL_POSITION=" + position;
                    if (serial != null && serial.Trim() != "")
                    {
                        sql += " AND AL_SERIAL='" + sqlQuote(serial) + "'";
                    }
                    sql += " ORDER BY AL_TIMESTAMP DESC";
                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    if (results != null && results.Results != null)
                        return Misc.NotNull(results.Results.Rows[0]["AL_NICKNAME"]);
                    return null;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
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
        /// Counts the alarms with status 0 for a group, position and optional serial, with one row
        /// for each distinct error, message and extra code combination. For example, three status-0
        /// alarms sharing codes (5, 2, 0) give one row with OCCURANCES 3.
        /// </summary>
        public DataTable getAlarmCounts(int group, int position, String serial)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    String sql = "SELECT AL_ERRORCODE, AL_MESSAGECODE, AL_XTRACODE, COUNT(AL_ERRORCODE) AS OCCURANCES FROM ALARM_LOG WHERE AL_STATUS=0 AND AL_GROUP="+group+" AND AL_POSITION="+position;
                    if (serial != null)
                    {
                        sql += " AND AL_SERIAL='" + sqlQuote(serial.ToString()) + "'";
                    }
                    sql += " GROUP BY AL_ERRORCODE, AL_MESSAGECODE, AL_XTRACODE";
                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    if (results != null && results.Results != null)
                        return results.Results;
                    return null;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get alarm counts: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Builds an in-memory list of triggered alarms from ALARM_LOG rows. With `unquotedOnly` it
        /// takes status 100 only, and otherwise statuses 101 to 199. Unlike the other queries it
        /// does not check the connection and has no try block, so helper exceptions reach the
        /// caller. With no matching rows it returns the empty table with its columns defined.
        /// </summary>
        public DataTable getTriggeredAlarms(bool unquotedOnly)
        {
            DataTable ret = new DataTable("TriggeredAlarmList");
            DataColumn idCol = new DataColumn("ID", typeof(int));
            // The auto-increment column numbers the added rows 0, 1, 2 and so on with the
            // DataColumn defaults, so ID is a position in this list and not an ALARM_LOG id.
            idCol.AutoIncrement = true;
            ret.Columns.Add(idCol);
            idCol = new DataColumn("GROUP", typeof(int));
            ret.Columns.Add(idCol);
            idCol = new DataColumn("POSITION", typeof(int));
            ret.Columns.Add(idCol);
            idCol = new DataColumn("SERIAL", typeof(String));
            ret.Columns.Add(idCol);
            idCol = new DataColumn("NICKNAME", typeof(String));
            ret.Columns.Add(idCol);
            idCol = new DataColumn("ALARM_COUNT", typeof(int));
            ret.Columns.Add(idCol);
            idCol = new DataColumn("ALARM_RULE_ID", typeof(int));
            ret.Columns.Add(idCol);
            idCol = new DataColumn("TRIGGER_DATE", typeof(DateTime));
            ret.Columns.Add(idCol);
            idCol = new DataColumn("TRIGGER_STATUS", typeof(int));
            ret.Columns.Add(idCol);

            String sql = "SELECT * FROM ALARM_LOG";
            if (unquotedOnly)
                sql += " WHERE AL_STATUS=100";
            else
                sql += " WHERE AL_STATUS>100 AND AL_STATUS<=199";
            sql += " ORDER BY AL_NICKNAME, AL_SERIAL DESC";
            DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
            if (results != null && results.Results != null && results.Results.Rows.Count > 0)
            {
                foreach (DataRow row in results.Results.Rows)
                {
                    DataRow newRow = ret.NewRow();
                    newRow["GROUP"] = Convert.ToInt32(row["AL_GROUP"]);
                    newRow["POSITION"] = Convert.ToInt32(row["AL_POSITION"]);
                    newRow["SERIAL"] = Convert.ToString(row["AL_SERIAL"]);
                    newRow["NICKNAME"] = Misc.NotNull(row["AL_NICKNAME"]);
                    // In these rows AL_ERRORCODE holds the rule id and AL_MESSAGECODE holds the
                    // alarm count, so they are copied into ALARM_RULE_ID and ALARM_COUNT.
                    newRow["ALARM_RULE_ID"] = Convert.ToInt32(row["AL_ERRORCODE"]);
                    newRow["ALARM_COUNT"] = Convert.ToInt32(row["AL_MESSAGECODE"]);
                    newRow["TRIGGER_DATE"] = Convert.ToDateTime(row["AL_TIMESTAMP"]);
                    newRow["TRIGGER_STATUS"] = Convert.ToInt32(row["AL_STATUS"]);
                    ret.Rows.Add(newRow);
                }
                return ret;
            }
            else
                return ret;
        }

        /// <summary>
        /// Returns null for any argument, without touching the database.
        /// </summary>
        public DataTable getTriggeredNotifications(bool unquotedOnly)
        {
            return null;
        }

        /// <summary>
        /// Creates a job with no result. The job stays in `getUnfinishedJobs` until `finishJob`
        /// stores one.
        /// </summary>
        public int insertJob(int ruleId, String ip, String serial, DateTime timeStamp)
        {
            return insertJob(ruleId, ip, serial, timeStamp, null);
        }

        /// <summary>
        /// Inserts an ALARM_JOBS row with AJ_RESULTS set to NULL and returns the new AJ_ID that
        /// `sqlInsertID` reports. When `result` is given, a second statement stores it through the
        /// parameterised overload, and the id is returned whatever that update reports. Returns -1
        /// when not connected or on a logged exception.
        /// </summary>
        public int insertJob(int ruleId, String ip, String serial, DateTime timeStamp, byte[] result)
        {
            int ret = -1;
            if (this._conn && _dbtExt.isConnected())
            {
                CultureInfo ciUS = new CultureInfo("en-US");
                String sql = "SET LANGUAGE us_english";
                _dbtExt.sqlInsert(sql);
                try
                {
                    sql = "INSERT INTO ALARM_JOBS(AJ_AR_ID, AJ_IP, AJ_SERIAL, AJ_TIMESTAMP, AJ_RESULTS) VALUES ("+ruleId+",'"+sqlQuote(Misc.NotNull(ip))+"','"+sqlQuote(Misc.NotNull(serial))+"','"+timeStamp.ToString("G",ciUS)+"',NULL)";
                    int inserted = _dbtExt.sqlInsertID(sql);

                    if (result != null)
                    {
                        sql = "UPDATE ALARM_JOBS SET AJ_RESULTS = ? WHERE AJ_ID=" + inserted;
                        _dbtExt.sqlInsert(sql, "@Results", result);
                        return inserted;
                    }
                    else
                        return inserted;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return ret;
                }
            }
            else
            {
                addError("Error trying to insert job: not connected to datasource");
                return ret;
            }
        }
        /// <summary>
        /// Returns the jobs for one IP whose AJ_RESULTS is still NULL, that is, those created
        /// without a result and not yet passed to `finishJob`.
        /// </summary>
        public DataTable getUnfinishedJobs(String ip)
        {
            if (this._conn && _dbtExt.isConnected())
            {
                try
                {
                    String sql = "SELECT * FROM ALARM_JOBS WHERE AJ_IP='"+sqlQuote(Misc.NotNull(ip))+"' AND AJ_RESULTS IS NULL";
                    DBTools.SelectResultTable results = _dbtExt.SelectTable(sql);
                    if (results != null && results.Results != null)
                        return results.Results;
                    return null;
                }
                catch (Exception ex)
                {
                    this.addError(ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to get jobs: Not connected to DataSource.");
                return null;
            }
        }
    }
}
