/*
 * Reads and writes recipient links, email/FTP recipients, RSS feeds with their stored items, and
 * analyses by building SQL text and passing it to the _dbtExt helper. Each method first requires
 * the _conn flag and _dbtExt.isConnected() to both be true. Write methods then send SET LANGUAGE
 * us_english before their own statement, so date literals written in en-US form are read
 * month-first. Writes return a bool or a new row id (-1 on failure), reads return the helper's
 * DataTable or null, and caught exceptions go to addError instead of being rethrown. String values
 * pass through escapeSql before being quoted, FTP passwords go through Encryption.Crypt with true
 * when written and false when read, and RECIPENTS.REC_EMR_ID points either at an email recipient
 * or at an RSS feed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using pririVan;
using System.Globalization;

namespace HazelnutLib2
{
    /// <remarks>
    /// Defines the datasource for the Hazelnut Server
    /// </remarks>
    public partial class eeDataSource
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal: for
        /// example, it's becomes it''s, which the server reads back as it's.
        /// </summary>
        private static string escapeSql(string value)
        {
            // A null value comes back as null, and concatenating null into a C# string adds
            // nothing, so the column receives the empty literal '' instead of SQL NULL.
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        #region Recipents
        /// <summary>
        /// Rewrites the email/feed id, properties text and analysis id of the one RECIPENTS row
        /// chosen by REC_ID, and returns whatever sqlInsert reports for the update.
        /// </summary>
        public bool updateEISRecipent(int id, int eMailRecipentID, string properties, int analysisID)
        {
            // Both the instance flag and the live connection check must hold; otherwise the method
            // returns false without calling addError, unlike the read methods further down, which
            // record a "Not connected" message.
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    // Sets the session language for this connection so date literals in later
                    // statements are read as month/day/year; it is sent before every write here,
                    // including ones like this that write no dates.
                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        // Only properties is quoted and escaped; the three integers are written as
                        // bare numbers, so they cannot break the statement.
                        sqlQry = "UPDATE RECIPENTS SET REC_EMR_ID=" + eMailRecipentID.ToString()
                            + ",REC_PROPERTIES='" + escapeSql(properties) + "',REC_ANL_ID=" + analysisID.ToString()
                            + " WHERE REC_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        // Records the raw exception message; the outer catch, which adds a context
                        // prefix, only runs for failures of the language statement above.
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to modify recipent: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Flips the active flag of one recipient link inside the database in a single statement,
        /// without reading the current value first; it returns sqlInsert's result.
        /// </summary>
        public bool toggleEISRecipent(int id)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        // XOR with 1 inverts a 0/1 flag: 1 ^ 1 = 0 and 0 ^ 1 = 1. For any other
                        // stored integer only the lowest bit changes; for example, 2 becomes 3.
                        sqlQry = "UPDATE RECIPENTS SET [REC_ACTIVE] = [REC_ACTIVE] ^1" +
                            " WHERE REC_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to toggle recipent: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes one link row by REC_ID; the email recipient, feed or analysis it pointed at is
        /// left in place.
        /// </summary>
        public bool deleteEISRecipent(int id)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        sqlQry = "DELETE FROM RECIPENTS WHERE REC_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to delete recipent: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes every link row that belongs to one analysis; deleteEISAnalysis does not remove
        /// these rows itself.
        /// </summary>
        public bool deleteEISRecipents(int analysisId)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        sqlQry = "DELETE FROM RECIPENTS WHERE REC_ANL_ID=" + analysisId.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to delete recipents: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns every RECIPENTS row unfiltered, or null when the helper yields no table, when an
        /// exception occurs, or when not connected; only the last two cases are logged.
        /// </summary>
        public DataTable getEISRecipents()
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                string sqlQry = "SELECT * FROM RECIPENTS";

                try
                {
                    pririVan.DBTools.SelectResultTable resultTable = this._dbtExt.SelectTable(sqlQry);
                    if (resultTable != null && resultTable.Results != null)
                        return resultTable.Results;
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
                this.addError("Error trying to retrieve recipents: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Returns only the email-linked recipients joined with their EMAIL_RECIPENTS columns.
        /// Unlike getEISRecipentsWithEmailData, it neither adds the feed links nor passes the FTP
        /// password column through Encryption.Crypt, so that column holds the value as stored.
        /// </summary>
        public DataTable getEISRecipentsWithEmailDataOld()
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                // REC_EMR_ID also holds RSS feed ids: links whose id is an RSS feed's are the feed's.
                string sqlQry = "SELECT * FROM [RECIPENTS] INNER JOIN [EMAIL_RECIPENTS] ON [REC_EMR_ID]=[EMR_ID] WHERE [REC_EMR_ID] NOT IN (SELECT [RSF_ID] FROM [RSS_FEEDS])";

                try
                {
                    pririVan.DBTools.SelectResultTable resultTable = this._dbtExt.SelectTable(sqlQry);
                    if (resultTable != null && resultTable.Results != null)
                        return resultTable.Results;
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
                this.addError("Error trying to retrieve recipents: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Builds one table of every recipient link together with its target's columns. Email links
        /// are joined to EMAIL_RECIPENTS and have their FTP passwords passed through
        /// Encryption.Crypt with false. Feed links are joined to RSS_FEEDS and merged in
        /// afterwards.
        /// </summary>
        public DataTable getEISRecipentsWithEmailData()
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                // REC_EMR_ID also holds RSS feed ids: links whose id is an RSS feed's are the feed's and come with the feeds below.
                string sqlQry = "SELECT * FROM [RECIPENTS] INNER JOIN [EMAIL_RECIPENTS] ON [REC_EMR_ID]=[EMR_ID] WHERE [REC_EMR_ID] NOT IN (SELECT [RSF_ID] FROM [RSS_FEEDS])";

                try
                {
                    DBTools.SelectResultTable resultTable1 = this._dbtExt.SelectTable(sqlQry);
                    // The row count and column check skip the password pass when the join returned
                    // nothing or lacks the FTP columns. Within the loop, only rows that name an
                    // FTP user get their password converted, so rows with a blank user keep the
                    // stored value.
                    if (resultTable1 != null && resultTable1.Results != null && resultTable1.Results.Rows.Count > 0 && resultTable1.Results.Columns.Contains("EMR_FTP_USER") == true)
                    {
                        foreach (DataRow dr in resultTable1.Results.Rows)
                        {
                            if (Misc.NotNull(dr["EMR_FTP_USER"]) != "")
                            {
                                // The converted password replaces the cell only in the table
                                // handed back to the caller; nothing is written to the database.
                                dr["EMR_FTP_PASSWORD"] = Encryption.Crypt(Misc.NotNull(dr["EMR_FTP_PASSWORD"]), "<FTP_PASSWORD_CRYPT_KEY>", false);
                            }
                        }
                    }

                    // Feed links are fetched by a second query because the inner join with
                    // EMAIL_RECIPENTS above excludes them.
                    sqlQry = "SELECT * FROM [RECIPENTS] INNER JOIN [RSS_FEEDS] ON [REC_EMR_ID]=[RSF_ID]";
                    DBTools.SelectResultTable resultTable2 = this._dbtExt.SelectTable(sqlQry);

                    if (resultTable1 != null && resultTable1.Results != null && resultTable2 != null && resultTable2.Results != null)
                    {
                        // DataTable.Merge appends the feed rows and, with its default schema
                        // handling, adds the RSF_ columns the first table lacks. As a result,
                        // email rows carry null RSF_ cells and feed rows carry null EMR_ cells.
                        resultTable1.Results.Merge(resultTable2.Results);
                        return resultTable1.Results;
                    }
                    // If only one query produced a table, that table alone is returned, so a
                    // failed feed query still yields the email links and the reverse; null only
                    // when neither did.
                    if (resultTable1 != null && resultTable1.Results != null)
                        return resultTable1.Results;
                    if (resultTable2 != null && resultTable2.Results != null)
                        return resultTable2.Results;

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
                this.addError("Error trying to retrieve recipents: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Returns the RECIPENTS rows of one analysis without any joined columns, or null on the
        /// same conditions as the unfiltered overload.
        /// </summary>
        public DataTable getEISRecipents(int analysisId)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                string sqlQry = "SELECT * FROM RECIPENTS WHERE REC_ANL_ID=" + analysisId.ToString();

                try
                {
                    pririVan.DBTools.SelectResultTable resultTable = this._dbtExt.SelectTable(sqlQry);
                    if (resultTable != null && resultTable.Results != null)
                        return resultTable.Results;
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
                this.addError("Error trying to retrieve recipents: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Same two-query build as the parameterless overload, but analysisId filters both queries,
        /// so the merged table holds only that analysis's email and feed links.
        /// </summary>
        public DataTable getEISRecipentsWithEmailData(int analysisId)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                // REC_EMR_ID also holds RSS feed ids: links whose id is an RSS feed's are the feed's and come with the feeds below.
                string sqlQry = "SELECT * FROM [RECIPENTS] INNER JOIN [EMAIL_RECIPENTS] ON [REC_EMR_ID]=[EMR_ID] WHERE REC_ANL_ID=" + analysisId.ToString() + " AND [REC_EMR_ID] NOT IN (SELECT [RSF_ID] FROM [RSS_FEEDS])";

                try
                {
                    DBTools.SelectResultTable resultTable1 = this._dbtExt.SelectTable(sqlQry);
                    // Same guards as above: no rows or no FTP columns skips the password pass, and
                    // only rows with an FTP user are converted in the returned table.
                    if (resultTable1 != null && resultTable1.Results != null && resultTable1.Results.Rows.Count > 0 && resultTable1.Results.Columns.Contains("EMR_FTP_USER") == true)
                    {
                        foreach (DataRow dr in resultTable1.Results.Rows)
                        {
                            if (Misc.NotNull(dr["EMR_FTP_USER"]) != "")
                                dr["EMR_FTP_PASSWORD"] = Encryption.Crypt(Misc.NotNull(dr["EMR_FTP_PASSWORD"]), "<FTP_PASSWORD_CRYPT_KEY>", false);
                        }
                    }

                    // The feed-side join carries the same analysis filter, so feed links of other
                    // analyses are not merged in.
                    sqlQry = "SELECT * FROM [RECIPENTS] INNER JOIN [RSS_FEEDS] ON [REC_EMR_ID]=[RSF_ID] WHERE REC_ANL_ID=" + analysisId.ToString();
                    DBTools.SelectResultTable resultTable2 = this._dbtExt.SelectTable(sqlQry);

                    if (resultTable1 != null && resultTable1.Results != null && resultTable2 != null && resultTable2.Results != null)
                    {
                        resultTable1.Results.Merge(resultTable2.Results);
                        return resultTable1.Results;
                    }
                    if (resultTable1 != null && resultTable1.Results != null)
                        return resultTable1.Results;
                    if (resultTable2 != null && resultTable2.Results != null)
                        return resultTable2.Results;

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
                this.addError("Error trying to retrieve recipents: Not connected to DataSource.");
                return null;
            }
        }
        #endregion Recipents

        #region EMailRecipents
        /// <summary>
        /// Inserts one EMAIL_RECIPENTS row and returns the id that sqlInsertID yields, or -1 when
        /// not connected or when an exception is caught.
        /// </summary>
        public int addEISeMailRecipent(string name, string email, string ftp, string ftpUser, string ftpPassword, int mode, bool active)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    try
                    {
                        // The name, address, FTP host and FTP user are escaped and quoted. The
                        // password goes in as the output of Encryption.Crypt with true, which the
                        // read methods pass back through Crypt with false, and mode is a bare
                        // number.
                        sqlQry = "INSERT INTO EMAIL_RECIPENTS(EMR_NAME, EMR_EMAIL, EMR_FTP, EMR_FTP_USER, EMR_FTP_PASSWORD, EMR_MODE, EMR_ACTIVE) VALUES ('"
                            + escapeSql(name) + "','" + escapeSql(email) + "','" + escapeSql(ftp) + "','" + escapeSql(ftpUser) + "','" + Encryption.Crypt(ftpPassword, "<FTP_PASSWORD_CRYPT_KEY>", true) + "'," + mode.ToString() + ",";
                        // The bool becomes the literal 1 or 0 as the last value, and the closing
                        // parenthesis is appended after it.
                        if (active)
                            sqlQry = sqlQry + "1";
                        else
                            sqlQry = sqlQry + "0";
                        sqlQry = sqlQry + ")";
                        int id = this._dbtExt.sqlInsertID(sqlQry);
                        return id;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to add email recipent: " + ex.Message);
                    return -1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Overwrites every column of one email recipient by EMR_ID, including the password, which
        /// is always recomputed from ftpPassword. Callers therefore have to pass the password even
        /// when it has not changed.
        /// </summary>
        public bool updateEISeMailRecipent(int id, string name, string email, string ftp, string ftpUser, string ftpPassword, int mode, bool active)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        sqlQry = "UPDATE EMAIL_RECIPENTS SET EMR_NAME='" + escapeSql(name) + "',EMR_EMAIL='" + escapeSql(email) + "',EMR_FTP='" + escapeSql(ftp) + "',EMR_FTP_USER='" + escapeSql(ftpUser) + "',EMR_FTP_PASSWORD='"
                            + Encryption.Crypt(ftpPassword, "<FTP_PASSWORD_CRYPT_KEY>", true) + "',EMR_MODE=" + mode.ToString() + ",EMR_ACTIVE=";
                        // The bool becomes 1 or 0 for EMR_ACTIVE; the WHERE clause is appended
                        // after it.
                        if (active)
                            sqlQry = sqlQry + "1";
                        else
                            sqlQry = sqlQry + "0";
                        sqlQry = sqlQry + " WHERE EMR_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to modify email recipent: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the recipient's links first and the EMAIL_RECIPENTS row second. This way, a
        /// failed first step never leaves links pointing at a recipient that no longer exists.
        /// </summary>
        public bool deleteEISeMailRecipent(int id)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        // REC_EMR_ID also holds RSS feed ids: links whose id is an RSS feed's are the feed's and stay.
                        sqlQry = "DELETE FROM RECIPENTS WHERE REC_EMR_ID=" + id.ToString() + " AND REC_EMR_ID NOT IN (SELECT RSF_ID FROM RSS_FEEDS)";
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        // A false result from the link delete jumps to the catch below and leaves
                        // the EMAIL_RECIPENTS row in place; the thrown exception has only the
                        // default message, and that is what gets logged.
                        if (retval == false)
                            throw new Exception();
                        // Runs only after the link delete succeeded; its own result becomes the
                        // method's return value.
                        sqlQry = "DELETE FROM EMAIL_RECIPENTS WHERE EMR_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to delete email recipent: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns every email recipient; for rows that name an FTP user, the password cell is
        /// passed through Encryption.Crypt with false in the returned table only.
        /// </summary>
        public DataTable getEISeMailRecipents()
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                string sqlQry = "SELECT * FROM EMAIL_RECIPENTS";

                try
                {
                    pririVan.DBTools.SelectResultTable resultTable = this._dbtExt.SelectTable(sqlQry);
                    if (resultTable != null && resultTable.Results != null)
                    {
                        // The column check keeps the loop from failing when the result has no FTP
                        // columns; an empty table simply runs the loop zero times and is still
                        // returned.
                        if (resultTable.Results.Columns.Contains("EMR_FTP_USER") == true)
                        {
                            foreach (DataRow dr in resultTable.Results.Rows)
                            {
                                if (Misc.NotNull(dr["EMR_FTP_USER"]) != "")
                                    dr["EMR_FTP_PASSWORD"] = Encryption.Crypt(Misc.NotNull(dr["EMR_FTP_PASSWORD"]), "<FTP_PASSWORD_CRYPT_KEY>", false);
                            }
                        }
                        return resultTable.Results;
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
                this.addError("Error trying to retrieve email recipents: Not connected to DataSource.");
                return null;
            }
        }
        #endregion EMailRecipents

        #region RSSFeeds

        /// <summary>
        /// Inserts a feed with its name, URL, active flag and retention count, and returns the new
        /// id or -1. addEISRSSData receives its trim limit as a parameter instead of reading this
        /// column.
        /// </summary>
        public int addEISRSSFeed(string name, string url, bool active, int retention)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    try
                    {
                        sqlQry = "INSERT INTO RSS_FEEDS(RSF_NAME, RSF_URL, RSF_ACTIVE, RSF_RETENTION) VALUES ('"
                            + escapeSql(name) + "','" + escapeSql(url) + "',";
                        // Each branch ends with a comma because the retention value follows, and
                        // the closing parenthesis comes last.
                        if (active)
                            sqlQry = sqlQry + "1,";
                        else
                            sqlQry = sqlQry + "0,";
                        sqlQry = sqlQry + retention.ToString();
                        sqlQry = sqlQry + ")";
                        int id = this._dbtExt.sqlInsertID(sqlQry);
                        return id;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to add rss feed: " + ex.Message);
                    return -1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Overwrites name, URL, active flag and retention of one feed by RSF_ID, and returns
        /// sqlInsert's result.
        /// </summary>
        public bool updateEISRSSFeed(int id, string name, string url, bool active, int retention)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        sqlQry = "UPDATE RSS_FEEDS SET RSF_NAME='" + escapeSql(name) + "',RSF_URL='" + escapeSql(url) + "',RSF_ACTIVE=";
                        // The active flag becomes 1 or 0 followed by a comma, since RSF_RETENTION
                        // is the next assignment.
                        if (active)
                            sqlQry = sqlQry + "1,";
                        else
                            sqlQry = sqlQry + "0,";
                        sqlQry = sqlQry + "RSF_RETENTION=" + retention.ToString();
                        sqlQry = sqlQry + " WHERE RSF_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to modify rss feed: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the feed's stored items from RSS_DATA before the feed row. RECIPENTS rows whose
        /// REC_EMR_ID equals this feed id are not touched.
        /// </summary>
        public bool deleteEISRSSFeed(int id)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        sqlQry = "DELETE FROM RSS_DATA WHERE RSD_RSF_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        // A false result from the item delete ends the method through the catch
                        // below, so the feed row is kept and the generic exception message is
                        // logged.
                        if (retval == false)
                            throw new Exception();
                        sqlQry = "DELETE FROM RSS_FEEDS WHERE RSF_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to delete rss feed: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns every RSS_FEEDS row, or null when the helper yields no table, on exception, or
        /// when not connected.
        /// </summary>
        public DataTable getEISRSSFeeds()
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                string sqlQry = "SELECT * FROM RSS_FEEDS";

                try
                {
                    pririVan.DBTools.SelectResultTable resultTable = this._dbtExt.SelectTable(sqlQry);
                    if (resultTable != null && resultTable.Results != null)
                        return resultTable.Results;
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
                this.addError("Error trying to retrieve RSS feeds: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Adds data to a specific rss feed and deletes data exceeding the retention limit
        /// </summary>
        /// <param name="feedId">The feed id</param>
        /// <param name="title">The title of the message</param>
        /// <param name="content">The content of the text</param>
        /// <param name="timeStamp">The timestamp</param>
        /// <param name="retention">The allowed number of messages to keep</param>
        public void addEISRSSData(int feedId, string title, string content, DateTime timeStamp, int retention)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);
                    try
                    {
                        // The timestamp is written in the en-US general format (month/day/year,
                        // then the time with AM/PM), which the us_english session setting lets the
                        // server read as intended. Title and content are escaped.
                        sqlQry = "INSERT INTO RSS_DATA(RSD_RSF_ID, RSD_TITLE, RSD_CONTENT, RSD_TIMESTAMP) VALUES ("
                            + feedId.ToString() + ",'" + escapeSql(title) + "','" + escapeSql(content) + "','" + timeStamp.ToString("G", nc) + "')";
                        // The insert's result is not checked, so the trim below runs even when
                        // nothing was inserted.
                        this._dbtExt.sqlInsert(sqlQry);

                        // Now delete the oldest if we exceed the datalimit per feed (retention)
                        sqlQry = "SELECT * FROM RSS_DATA WHERE RSD_RSF_ID=" + feedId.ToString() + " ORDER BY RSD_TIMESTAMP ASC";
                        // We get the entire table because mixing 2 types of sql doesn't seem to give correct results
                        pririVan.DBTools.SelectResultTable resultTable = this._dbtExt.SelectTable(sqlQry);
                        // Rows come oldest first, so the first Count - retention rows are the
                        // excess. With retention 5 and 7 stored items, rows 0 and 1 are deleted. A
                        // retention of 0 deletes every item, including the one just added.
                        if (resultTable.Results.Rows.Count > retention)
                        {
                            for (int x = 0; x < resultTable.Results.Rows.Count - retention; x++)
                            {
                                // Each excess item is deleted by its own statement keyed on
                                // RSD_ID; items with equal timestamps are removed in whatever
                                // order the server returned them.
                                sqlQry = "DELETE FROM RSS_DATA WHERE RSD_ID=" + System.Convert.ToString(resultTable.Results.Rows[x]["RSD_ID"]);
                                this._dbtExt.sqlInsert(sqlQry);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The method returns nothing, so the error list is the only trace of a
                        // failed insert or trim.
                        this.addError(ex.Message);
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to add rss data: " + ex.Message);
                }
            }
            else
            {
                this.addError("Error trying to add rss data: Not connected to datasource");
            }
        }
        #endregion RSSFeeds

        #region Analyses
        /// <summary>
        /// Inserts an analysis and returns its new id or -1. The manual trigger column starts as
        /// the serialized form of a newly constructed ManualAnalysisTriggerProperties.
        /// </summary>
        public int addEISAnalysis(string description, DateTime time, int dayOfWeek, int frequency, int timespan, string properties, int analysisType, bool active, string shortInfo, string longInfo)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    int retval = -1;
                    try
                    {
                        // time uses the en-US general format and active becomes 1 or 0.
                        // Description, properties and both info texts are escaped, while the
                        // serialized trigger properties are inserted as Serialize returns them.
                        sqlQry = "INSERT INTO ANALYSES(ANL_DESCRIPTION, ANL_TIME, ANL_DAYOFWEEK, ANL_FREQUENCY, ANL_SPAN, ANL_PROPERTIES, ANL_ANT_ID, ANL_ACTIVE, ANL_MANUAL_TRIGGER_PROPERTIES, ANL_SHORTINFO, ANL_LONGINFO) VALUES ('"
                            + escapeSql(description) + "','" + time.ToString("G", nc) + "'," + dayOfWeek.ToString() + "," + frequency.ToString() + "," + timespan.ToString()
                            + ",'" + escapeSql(properties) + "'," + analysisType.ToString() + "," + ((active == true) ? "1" : "0") + ",'"
                            + new HazelnutLib2.ElrolinInfoServer.ManualAnalysisTriggerProperties().Serialize() + "','" + escapeSql(shortInfo) + "','" + escapeSql(longInfo) + "')";

                        retval = this._dbtExt.sqlInsertID(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return -1;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to add analysis: " + ex.Message);
                    return -1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Rewrites every column of one analysis by ANL_ID. ANL_MANUAL_TRIGGER_PROPERTIES is reset
        /// to a newly constructed default instance, so any trigger state stored by
        /// triggerEISAnalysis is replaced on each update.
        /// </summary>
        public bool updateEISAnalysis(int id, string description, DateTime time, int dayOfWeek, int frequency, int timespan, string properties, int analysisType, bool active, string shortInfo, string longInfo)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        sqlQry = "UPDATE ANALYSES SET ANL_DESCRIPTION='" + escapeSql(description) + "',ANL_TIME='" + time.ToString("G", nc)
                            + "',ANL_DAYOFWEEK=" + dayOfWeek.ToString() + ",ANL_FREQUENCY=" + frequency.ToString() + ",ANL_SPAN=" + timespan.ToString()
                            + ",ANL_PROPERTIES='" + escapeSql(properties) + "',ANL_ANT_ID=" + analysisType.ToString() + ",ANL_ACTIVE=" + ((active == true) ? "1" : "0")
                            + ",ANL_MANUAL_TRIGGER_PROPERTIES='" + new HazelnutLib2.ElrolinInfoServer.ManualAnalysisTriggerProperties().Serialize() + "',ANL_SHORTINFO='"
                            + escapeSql(shortInfo) + "',ANL_LONGINFO='" + escapeSql(longInfo) + "' WHERE ANL_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to modify analysis: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Stores trigger properties in which only status comes from the caller: the three dates
        /// are all DateTime.MinValue (year 1, January 1, midnight), and the user list is the single
        /// value -1.
        /// </summary>
        public bool triggerEISAnalysis(int id, bool status)
        {
            return this.triggerEISAnalysisInternal(id, status, new DateTime(1, 1, 1), new DateTime(1, 1, 1),
                new DateTime(1, 1, 1, 0, 0, 0), new int[] { -1 });
        }

        /// <summary>
        /// Passes every value through unchanged; both public overloads end in the same internal
        /// update.
        /// </summary>
        public bool triggerEISAnalysis(int id, bool status, DateTime startDate, DateTime endDate, DateTime triggeredTime, int[] triggeredUsers)
        {
            return this.triggerEISAnalysisInternal(id, status, startDate, endDate, triggeredTime, triggeredUsers);
        }

        /// <summary>
        /// Replaces only the ANL_MANUAL_TRIGGER_PROPERTIES column of one analysis; description,
        /// schedule and the other columns keep their values.
        /// </summary>
        private bool triggerEISAnalysisInternal(int id, bool status, DateTime startDate, DateTime endDate, DateTime triggeredTime, int[] triggeredUsers)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        HazelnutLib2.ElrolinInfoServer.ManualAnalysisTriggerProperties tp = new HazelnutLib2.ElrolinInfoServer.ManualAnalysisTriggerProperties();

                        // Every property is taken from the arguments, so the stored text does not
                        // depend on what was stored before this call.
                        tp.Triggered = status;
                        tp.StartDate = startDate;
                        tp.EndDate = endDate;
                        tp.TriggeredTime = triggeredTime;
                        tp.TriggeredUsers = triggeredUsers;

                        // The serialized object is written as one quoted string and keyed on
                        // ANL_ID; the result of sqlInsert is returned as the method's result.
                        sqlQry = "UPDATE ANALYSES SET ANL_MANUAL_TRIGGER_PROPERTIES='" + tp.Serialize() + "' WHERE ANL_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to modify analysis: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes only the ANALYSES row. Its RECIPENTS links are removed by deleteEISRecipents,
        /// which this method does not call.
        /// </summary>
        public bool deleteEISAnalysis(int id)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                try
                {
                    CultureInfo nc = new CultureInfo("en-US");

                    string sqlQry = "SET LANGUAGE us_english";
                    this._dbtExt.sqlInsert(sqlQry);

                    bool retval = false;
                    try
                    {
                        sqlQry = "DELETE FROM ANALYSES WHERE ANL_ID=" + id.ToString();
                        retval = this._dbtExt.sqlInsert(sqlQry);
                        return retval;
                    }
                    catch (Exception ex)
                    {
                        this.addError(ex.Message);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.addError("Error trying to delete analysis: " + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns every ANALYSES row, or null when the helper yields no table, on exception, or
        /// when not connected.
        /// </summary>
        public DataTable getEISAnalyses()
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                string sqlQry = "SELECT * FROM ANALYSES";

                try
                {
                    pririVan.DBTools.SelectResultTable resultTable = this._dbtExt.SelectTable(sqlQry);
                    if (resultTable != null && resultTable.Results != null)
                        return resultTable.Results;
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
                this.addError("Error trying to retrieve analyses: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Returns the analyses whose ANL_ANT_ID equals analysisType, the same value addEISAnalysis
        /// and updateEISAnalysis write from their analysisType argument.
        /// </summary>
        public DataTable getEISAnalyses(int analysisType)
        {
            if (this._conn && this._dbtExt.isConnected() == true)
            {
                string sqlQry = "SELECT * FROM ANALYSES WHERE ANL_ANT_ID=" + analysisType.ToString();

                try
                {
                    pririVan.DBTools.SelectResultTable resultTable = this._dbtExt.SelectTable(sqlQry);
                    if (resultTable != null && resultTable.Results != null)
                        return resultTable.Results;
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
                this.addError("Error trying to retrieve analyses: Not connected to DataSource.");
                return null;
            }
        }
        #endregion Analyses
    }
}
