/*
 * Manages the analysis, analysis-type, log and EAS alarm tables through _dbtExt, sending SQL
 * statements built as strings. The clone methods read a source row, search for an unused
 * description, and insert a copy; cloneEISAnalysis can also copy the source analysis's RECIPENTS
 * rows onto the new id. installEASTables creates the alarm tables and a database user for a system
 * account. checkForEASTables reports whether those six tables exist. Each public method first
 * checks _conn and _dbtExt.isConnected(). Text values are quoted with escapeSqlString, and most
 * methods run SET LANGUAGE us_english on the session before writing dates formatted with the en-US
 * "G" pattern.
 */
using System.Data;
using System;
using System.Globalization;
using System.Security.Principal;

namespace HazelnutLib2
{
    public partial class eeDataSource
    {
        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in a T-SQL string
        /// literal, turning O'Brien into O''Brien. A null value comes back as null, and C#
        /// concatenation then inserts nothing, so the literal becomes ''.
        /// </summary>
        private static string escapeSqlString(string value)
        {
            return (value != null) ? value.Replace("'", "''") : value;
        }

        #region Analysis

        /// <summary>
        /// Copies one ANALYSES row into a new row whose description comes from cloneString. When
        /// cloneRecipents is true, it also copies that analysis's RECIPENTS rows so they point at
        /// the new id. Nothing is returned. A missing source row means nothing happens, and any
        /// exception is reported only through addError.
        /// </summary>
        public void cloneEISAnalysis(int analysisId, bool cloneRecipents, string cloneString)
        {
            if (_conn && _dbtExt.isConnected())
            {
                string query;

                try
                {
                    // Used only for the ANL_TIME value in the INSERT below. Its "G" pattern puts
                    // the month before the day, which matches the us_english session language set
                    // next.
                    CultureInfo ci = new CultureInfo("en-US"); // For DateTimes
                    query = "SET LANGUAGE us_english";   // For written out strings
                    _dbtExt.sqlInsert(query);

                    // analysisId is an int, so it goes into the query without quoting or escaping.
                    query = "SELECT * FROM ANALYSES WHERE ANL_ID=" + analysisId.ToString();
                    pririVan.DBTools.SelectResultTable srtAnalysis = _dbtExt.SelectTable(query);

                    // With no result or no matching row, the whole clone is skipped without any
                    // error.
                    if ((srtAnalysis != null) && (srtAnalysis.Results != null) && (srtAnalysis.Results.Rows.Count > 0))
                    {
                        // This starts as the source description and is replaced with the derived
                        // name once a free one is found.
                        string newDescription = System.Convert.ToString(srtAnalysis.Results.Rows[0]["ANL_DESCRIPTION"]);
                        
                        // A blank cloneString keeps the source description unchanged, so the copy
                        // gets the same name. A null cloneString makes Trim throw, and the catch
                        // below reports it.
                        if (cloneString.Trim() != "")
                        {
                            int i = 0;
                            bool found = false;

                            // Tries "Desc (Copy)" first, then "Desc (Copy #1)", "Desc (Copy #2)"
                            // and so on. Because i is incremented after each try and the loop
                            // breaks once i exceeds 100, at most 101 candidates (i = 0..100) are
                            // checked.
                            while (!found)
                            {
                                string s = newDescription + " (" + cloneString;
                                if (i > 0)
                                {
                                    s += (" #" + i.ToString());
                                }
                                s += ")";

                                query = "SELECT * FROM ANALYSES WHERE ANL_DESCRIPTION='" + escapeSqlString(s) + "'";
                                pririVan.DBTools.SelectResultTable srtCheck = _dbtExt.SelectTable(query);

                                // A candidate counts as free only when the lookup succeeded and
                                // returned zero rows. A null result is treated as taken, and the
                                // search moves on.
                                if ((srtCheck != null) && (srtCheck.Results != null) && (srtCheck.Results.Rows.Count == 0))
                                {
                                    found = true;
                                    // When the free name is longer than 24 characters, the end of
                                    // the source description is cut to make room. Example: a
                                    // 20-character description with cloneString "Copy" gives s of
                                    // 27 characters. strClone "(Copy)" is 6 long, so 8 characters
                                    // are removed, leaving 12 characters plus "~ (Copy)", which is
                                    // 20 characters in total. The "#i" suffix is not kept in this
                                    // shortened form.
                                    if (s.Length <= 24) // Max length of ANL_DESCRIPTION is 24 chars
                                    {
                                        newDescription = s;
                                    }
                                    else
                                    {
                                        string strClone = "(" + cloneString + ")";
                                        newDescription = (newDescription.Substring(0, newDescription.Length - (strClone.Length + 2))) + "~ " + strClone;
                                    }
                                }

                                i++;
                                if (i > 100)
                                {
                                    break;
                                }
                            }
                            // If all 101 candidates are taken, the plain exception jumps to the
                            // catch, so no INSERT runs.
                            if (!found)
                            {
                                throw new Exception();
                            }
                        }

                        // Copies the schedule, properties, type and active columns from the source
                        // row, with ANL_TIME reformatted through ci. ANL_MANUAL_TRIGGER_PROPERTIES
                        // always gets a freshly serialized default ManualAnalysisTriggerProperties
                        // instead of the source's value. The integer columns go through
                        // Convert.ToInt32 and are written unquoted.
                        query = "INSERT INTO ANALYSES(ANL_DESCRIPTION, " +
                                                    "ANL_TIME, " +
                                                    "ANL_DAYOFWEEK, " +
                                                    "ANL_FREQUENCY, " +
                                                    "ANL_SPAN, " +
                                                    "ANL_PROPERTIES, " +
                                                    "ANL_ANT_ID, " +
                                                    "ANL_ACTIVE, " +
                                                    "ANL_MANUAL_TRIGGER_PROPERTIES, " +
                                                    "ANL_SHORTINFO, " +
                                                    "ANL_LONGINFO)" +
                                              " VALUES ('" + escapeSqlString(newDescription) + "','" +
                                                            System.Convert.ToDateTime(srtAnalysis.Results.Rows[0]["ANL_TIME"]).ToString("G", ci) + "'," +
                                                            System.Convert.ToInt32(srtAnalysis.Results.Rows[0]["ANL_DAYOFWEEK"]).ToString() + "," +
                                                            System.Convert.ToInt32(srtAnalysis.Results.Rows[0]["ANL_FREQUENCY"]).ToString() + "," +
                                                            System.Convert.ToInt32(srtAnalysis.Results.Rows[0]["ANL_SPAN"]).ToString() + ",'" +
                                                            escapeSqlString(System.Convert.ToString(srtAnalysis.Results.Rows[0]["ANL_PROPERTIES"]).ToString()) + "'," +
                                                            System.Convert.ToInt32(srtAnalysis.Results.Rows[0]["ANL_ANT_ID"]).ToString() + "," +
                                                            System.Convert.ToInt32(srtAnalysis.Results.Rows[0]["ANL_ACTIVE"]).ToString() + ",'" +
                                                            escapeSqlString((new HazelnutLib2.ElrolinInfoServer.ManualAnalysisTriggerProperties()).Serialize()) + "','" +
                                                            escapeSqlString(System.Convert.ToString(srtAnalysis.Results.Rows[0]["ANL_SHORTINFO"])) + "','" +
                                                            escapeSqlString(System.Convert.ToString(srtAnalysis.Results.Rows[0]["ANL_LONGINFO"])) + "')";
                        // The returned id of the inserted analysis becomes REC_ANL_ID for the
                        // copied recipients below.
                        int newId = _dbtExt.sqlInsertID(query);


                        // This reuses srtAnalysis, because the source analysis row has already
                        // been consumed by the INSERT above.
                        if (cloneRecipents)
                        {
                            query = "SELECT * FROM RECIPENTS WHERE REC_ANL_ID=" + analysisId.ToString();
                            srtAnalysis = _dbtExt.SelectTable(query);

                            if ((srtAnalysis != null) && (srtAnalysis.Results != null) && (srtAnalysis.Results.Rows.Count > 0))
                            {
                                foreach (DataRow dr in srtAnalysis.Results.Rows)
                                {
                                    // Each recipient keeps its REC_EMR_ID, REC_PROPERTIES and
                                    // REC_ACTIVE values, and only REC_ANL_ID is switched to newId.
                                    // REC_EMR_ID is written unquoted, as text from
                                    // Convert.ToString.
                                    query = "INSERT INTO RECIPENTS(REC_EMR_ID, REC_PROPERTIES, REC_ANL_ID, REC_ACTIVE) VALUES (" +
                                                System.Convert.ToString(dr["REC_EMR_ID"]) + ",'" +
                                                escapeSqlString(System.Convert.ToString(dr["REC_PROPERTIES"])) + "'," +
                                                newId.ToString() + "," +
                                                System.Convert.ToInt32(dr["REC_ACTIVE"]).ToString() +
                                            ")";

                                    // Each recipient row is inserted in its own call. Nothing here
                                    // undoes rows that were already inserted if a later statement
                                    // fails.
                                    _dbtExt.sqlInsert(query);
                                }
                            }
                        }
                    }

                }
                catch (Exception e)
                {
                    // Failures at any step end up here, including lookup, naming, insert and
                    // recipient copying. The caller only learns about them through addError.
                    addError("Error trying to clone analysis: " + e.Message);
                }
            }            
        }

        /// <summary>
        /// Returns up to the 1000 newest LOG rows as a DataTable, or null when not connected, on an
        /// exception, or when _dbtExt gives no result. Every null case except a missing result also
        /// calls addError. An empty table means the query ran but found no rows.
        /// </summary>
        public DataTable getEISLog()
        {
            if (_conn && _dbtExt.isConnected())
            {
                string query;

                try
                {
                    // LOG is bracketed as an identifier. TOP 1000 combined with the descending
                    // ORDER BY keeps the newest entries and drops the older ones.
                    query = "SELECT TOP 1000 * FROM [LOG] ORDER BY LOG_TIMESTAMP DESC";
                    pririVan.DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);

                    if ((srt != null) && (srt.Results != null))
                    {
                        return srt.Results;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception e)
                {
                    addError(e.Message);

                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve log: Not connected to DataSource.");

                return null;
            }
        }

        /// <summary>
        /// Inserts one LOG row and returns the bool from _dbtExt.sqlInsert. When not connected it
        /// returns false without calling addError. A null description or header makes ToString
        /// throw, which leads to false. A null attachment is stored as an empty string.
        /// </summary>
        public bool addLogEntry(DateTime timestamp, string description, string header, string attachment, int type = 0)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    // ci supplies the month-first "G" date pattern, which matches the us_english
                    // session language set just below.
                    CultureInfo ci = new CultureInfo("en-US");
                    string query = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(query);

                    bool ok = false;

                    // The inner catch reports only the raw message for failures while building or
                    // running the INSERT. The outer catch handles failures in the SET LANGUAGE
                    // step.
                    try
                    {
                        // The en-US "G" pattern only goes down to whole seconds, so any fractional
                        // part of timestamp is lost in LOG_TIMESTAMP.
                        query = "INSERT INTO LOG(LOG_TIMESTAMP, LOG_DESCRIPTION, LOG_HEADER, LOG_ATTACHMENT, LOG_TYPE) VALUES ('" +
                                timestamp.ToString("G", ci) + "','" +
                                escapeSqlString(description.ToString()) + "','" +
                                escapeSqlString(header.ToString()) + "','" +
                                escapeSqlString((attachment != null) ? (attachment) : ("")) + "'," +
                                type.ToString() +
                                ")";

                        ok = _dbtExt.sqlInsert(query);

                        return ok;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);

                        return false;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to modify analysis: " + e.Message);

                    return false;
                }
            }
            return false;
        }

        #endregion

        #region Analysis Types

        /// <summary>
        /// Inserts a new ANALYSE_TYPES row with properties serialized into ANT_PROPERTIES and
        /// returns the id from sqlInsertID. It returns -1 when not connected or on any exception. A
        /// null properties argument fails inside the inner try and also yields -1.
        /// </summary>
        public int addEISAnalysisType(string description, ElrolinInfoServer.AnalysisTypeProperties properties)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo ci = new CultureInfo("en-US"); // For DateTimes
                    string query = "SET LANGUAGE us_english";   // For written out strings
                    _dbtExt.sqlInsert(query);

                    int id = -1;

                    try
                    {
                        query = "INSERT INTO ANALYSE_TYPES(ANT_DESCRIPTION, ANT_PROPERTIES) VALUES ('" + 
                                    escapeSqlString(description) + "','" + 
                                    escapeSqlString(properties.Serialize()) + "')";

                        id = _dbtExt.sqlInsertID(query);

                        return id;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);

                        return -1;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to add analysis type: " + e.Message);

                    return -1;
                }
            }

            return -1;
        }

        /// <summary>
        /// Overwrites the description and serialized properties of one ANALYSE_TYPES row. It reads
        /// the row first, and the UPDATE runs only when that read returns a result table. The
        /// return value is sqlInsert's result, or false when not connected, when the read gives no
        /// table, or on an exception.
        /// </summary>
        public bool updateEISAnalysisType(int id, string description, ElrolinInfoServer.AnalysisTypeProperties properties)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo ci = new CultureInfo("en-US"); // For DateTimes
                    string query = "SET LANGUAGE us_english";   // For written out strings
                    _dbtExt.sqlInsert(query);

                    bool ok = false;

                    try
                    {
                        query = "SELECT * FROM ANALYSE_TYPES WHERE ANT_ID=" + id.ToString();
                        pririVan.DBTools.SelectResultTable srtAnalysisType = _dbtExt.SelectTable(query);

                        if ((srtAnalysisType != null) && (srtAnalysisType.Results != null))
                        {
                            // Rows[0] is read without a row-count check. If no row matches the id,
                            // the indexer throws, the inner catch reports it, and no UPDATE is
                            // issued.
                            ElrolinInfoServer.AnalysisTypeProperties at = pririVan.Serialization.SerializationBase<ElrolinInfoServer.AnalysisTypeProperties>.Deserialize(Convert.ToString(srtAnalysisType.Results.Rows[0]["ANT_PROPERTIES"]));
                            ElrolinInfoServer.AnalysisTypeProperties p = properties.Clone();

                            // The stored properties are replaced with a fresh serialization of the
                            // properties argument.
                            query = "UPDATE ANALYSE_TYPES SET ANT_DESCRIPTION='" + escapeSqlString(description) + 
                                                            "',ANT_PROPERTIES='" + escapeSqlString(properties.Serialize()) + 
                                                            "' WHERE ANT_ID=" + id.ToString();

                            // The UPDATE is sent through sqlInsert, and its bool becomes the
                            // return value.
                            ok = _dbtExt.sqlInsert(query);
                        }

                        // ok stays false when the select produced no result table, so the UPDATE
                        // was skipped.
                        return ok;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);

                        return false;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to modify analysis type: " + e.Message);

                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes the ANALYSE_TYPES row with the given id and returns sqlInsert's bool. It returns
        /// false when not connected or on any exception. When the outer catch fires, control falls
        /// through to the final return false.
        /// </summary>
        public bool deleteEISAnalysisType(int id)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    CultureInfo ci = new CultureInfo("en-US"); // For DateTimes
                    string query = "SET LANGUAGE us_english";   // For written out strings
                    _dbtExt.sqlInsert(query);

                    bool ok = false;

                    try
                    {
                        query = "DELETE FROM ANALYSE_TYPES WHERE ANT_ID=" + id.ToString();
                        ok = _dbtExt.sqlInsert(query);

                        return ok;
                    }
                    catch (Exception e)
                    {
                        addError(e.Message);

                        return false;
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to delete analysis type: " + e.Message);
                }
            }

            return false;
        }

        /// <summary>
        /// Returns every ANALYSE_TYPES row unfiltered and unordered. It returns null when not
        /// connected, on an exception (both reported through addError), or when _dbtExt gives no
        /// result.
        /// </summary>
        public DataTable getEISAnalyseTypes()
        {
            if (_conn && _dbtExt.isConnected())
            {
                string query;

                try
                {
                    query = "SELECT * FROM ANALYSE_TYPES";
                    pririVan.DBTools.SelectResultTable srt = _dbtExt.SelectTable(query);

                    if ((srt != null) && (srt.Results != null))
                    {
                        return srt.Results;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception e)
                {
                    addError(e.Message);

                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve analyse types: Not connected to DataSource.");

                return null;
            }
        }

        /// <summary>
        /// Copies one ANALYSE_TYPES row under a new description. It uses the same free-name search
        /// as cloneEISAnalysis, with the same 24-character rule, and checks against
        /// ANT_DESCRIPTION. The new id is not returned, so callers must re-read the types to find
        /// the copy. Failures are reported only through addError.
        /// </summary>
        public void cloneEISAnalysisType(int analysisTypeId, string cloneString)
        {
            if (_conn && _dbtExt.isConnected())
            {
                string query;

                try
                {
                    CultureInfo ci = new CultureInfo("en-US"); // For DateTimes
                    query = "SET LANGUAGE us_english";   // For written out strings
                    _dbtExt.sqlInsert(query);

                    query = "SELECT * FROM ANALYSE_TYPES WHERE ANT_ID=" + analysisTypeId.ToString();
                    pririVan.DBTools.SelectResultTable srtAnalysisType = _dbtExt.SelectTable(query);

                    if ((srtAnalysisType != null) && (srtAnalysisType.Results != null) && (srtAnalysisType.Results.Rows.Count > 0))
                    {
                        // This starts as the source description. It is replaced by the first
                        // unused "Desc (clone)" or "Desc (clone #i)" name when cloneString is not
                        // blank.
                        string newDescription = System.Convert.ToString(srtAnalysisType.Results.Rows[0]["ANT_DESCRIPTION"]);

                        if (cloneString.Trim() != "")
                        {
                            int i = 0;
                            bool found = false;

                            // As in cloneEISAnalysis, at most 101 candidates are tried (i =
                            // 0..100) before the loop gives up.
                            while (!found)
                            {
                                string s = newDescription + " (" + cloneString;
                                if (i > 0)
                                {
                                    s += (" #" + i.ToString());
                                }
                                s += ")";

                                query = "SELECT * FROM ANALYSE_TYPES WHERE ANT_DESCRIPTION='" + escapeSqlString(s) + "'";
                                pririVan.DBTools.SelectResultTable srtCheck = _dbtExt.SelectTable(query);

                                // A null lookup result counts as a taken name, so only a
                                // successful empty lookup ends the search.
                                if ((srtCheck != null) && (srtCheck.Results != null) && (srtCheck.Results.Rows.Count == 0))
                                {
                                    found = true;
                                    if (s.Length <= 24) // Max length of ANT_DESCRIPTION is 24 chars
                                    {
                                        newDescription = s;
                                    }
                                    else
                                    {
                                        // This shortens the source description by the length of
                                        // "(cloneString)" plus 2, then appends "~ " and
                                        // "(cloneString)". With "Copy", 8 characters are removed
                                        // and "~ (Copy)" is added.
                                        string strClone = "(" + cloneString + ")";
                                        newDescription = (newDescription.Substring(0, newDescription.Length - (strClone.Length + 2))) + "~ " + strClone;
                                    }
                                }

                                i++;
                                if (i > 100)
                                {
                                    break;
                                }
                            }
                            if (!found)
                            {
                                // Jumps to the catch when every candidate name is in use, so no
                                // copy is inserted.
                                throw new Exception();
                            }
                        }

                        // ANT_PROPERTIES is copied as the stored text, without being deserialized,
                        // and is re-escaped for the new literal.
                        query = "INSERT INTO ANALYSE_TYPES(ANT_DESCRIPTION, ANT_PROPERTIES) VALUES ('" + escapeSqlString(newDescription) + "','" + escapeSqlString(System.Convert.ToString(srtAnalysisType.Results.Rows[0]["ANT_PROPERTIES"])) + "')";
                        int newId = _dbtExt.sqlInsertID(query);

                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to clone analysis type: " + e.Message);
                }
            }
        }

        #endregion

        #region EAS

        /// <summary>
        /// Sets up the EAS schema in dbName: the alarm log and history tables, the alarm rules,
        /// rules-applied, rules-applied-history and jobs tables, and a database user with reader,
        /// writer and owner roles for a system account. It returns false when not connected or on
        /// any exception, without calling addError. On success it returns only the result of the
        /// ALARM_JOBS createTable call.
        /// </summary>
        public bool installEASTables(string dbName, bool createDatabase)
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string query = "";
                    bool ok = false;

                    if (createDatabase)
                    {
                        // The collation is case-insensitive and accent-sensitive. It applies to
                        // the whole new database, which affects comparisons such as the
                        // description lookups.
                        query += "CREATE DATABASE[" + escapeSqlIdentifier(dbName) + "]COLLATE Latin1_General_CI_AS; ";
                        ok = _dbtExt.createTable(query);
                    }

                    // The CREATE TABLE statements that follow are unqualified or use dbo, so they
                    // land in whichever database the session uses. This USE must therefore run
                    // before any of them.
                    query = "USE[" + escapeSqlIdentifier(dbName) + "]; ";
                    ok = _dbtExt.createTable(query);

                    // These session options are set before any of the CREATE statements that
                    // follow.
                    query = "SET ANSI_NULLS ON; ";
                    ok = _dbtExt.createTable(query);
                    query = "SET QUOTED_IDENTIFIER ON; ";
                    ok = _dbtExt.createTable(query);

                    // AL_ID is an identity starting at 1, but no primary key is declared on this
                    // table. AL_IP's 15 characters fit the longest dotted IPv4 text,
                    // 255.255.255.255.
                    query = "CREATE TABLE ALARM_LOG("+
                                "[AL_ID] [bigint] IDENTITY(1,1) NOT NULL,"+
                                "[AL_IP] [varchar](15) NOT NULL,"+
                                "[AL_PORT] [int] NOT NULL,"+
                                "[AL_MACADDR] [varchar](20) NULL,"+
                                "[AL_ERRORCODE] [int] NOT NULL,"+
                                "[AL_MESSAGECODE] [int] NOT NULL,"+
                                "[AL_XTRACODE] [int] NOT NULL,"+
                                "[AL_RUNTIME] [bigint] NOT NULL,"+
                                "[AL_TIMESTAMP] [datetime2](7) NOT NULL,"+
                                "[AL_GROUP] [int] NOT NULL,"+
                                "[AL_POSITION] [int] NOT NULL,"+
                                "[AL_TEXTMESSAGE] [varchar](max) NULL,"+
                                "[AL_SERIAL] [varchar](20) NOT NULL,"+
                                "[AL_NICKNAME] [varchar](50) NULL,"+
                                "[AL_STATUS] [bigint] NOT NULL,"+
                                "[AL_NOTES] [nvarchar](max) NULL"+
                            ") ON [PRIMARY];";
                    ok = _dbtExt.createTable(query);

                    // These attach MS_Description extended properties to columns. AL_ID and AL_IP
                    // get empty descriptions, and the status and notes columns get explanatory
                    // text.
                    query = "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'ALARM_LOG', @level2type=N'COLUMN',@level2name=N'AL_ID';";
                    ok = _dbtExt.createTable(query);
                    query = "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'ALARM_LOG', @level2type=N'COLUMN',@level2name=N'AL_IP';";
                    ok = _dbtExt.createTable(query);
                    query = "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Info about last known status (processed, acknowledged, ignored...)' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'ALARM_LOG', @level2type=N'COLUMN',@level2name=N'AL_STATUS';";
                    ok = _dbtExt.createTable(query);
                    query = "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Optional further notes (acknowledged by, ignored because...)' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'ALARM_LOG', @level2type=N'COLUMN',@level2name=N'AL_NOTES';";
                    ok = _dbtExt.createTable(query);

                    // Rows inserted without AL_STATUS get 0.
                    query = "ALTER TABLE ALARM_LOG ADD  CONSTRAINT [DF_ALARM_LOG_AL_STATUS]  DEFAULT ((0)) FOR [AL_STATUS];";
                    ok = _dbtExt.createTable(query);

                    // The column definitions are identical to ALARM_LOG, so any column change to
                    // one table needs the same change here.
                    query = "CREATE TABLE ALARM_LOG_HISTORY("+
                                "[AL_ID] [bigint] IDENTITY(1,1) NOT NULL,"+
                                "[AL_IP] [varchar](15) NOT NULL,"+
                                "[AL_PORT] [int] NOT NULL,"+
                                "[AL_MACADDR] [varchar](20) NULL,"+
                                "[AL_ERRORCODE] [int] NOT NULL,"+
                                "[AL_MESSAGECODE] [int] NOT NULL,"+
                                "[AL_XTRACODE] [int] NOT NULL,"+
                                "[AL_RUNTIME] [bigint] NOT NULL,"+
                                "[AL_TIMESTAMP] [datetime2](7) NOT NULL,"+
                                "[AL_GROUP] [int] NOT NULL,"+
                                "[AL_POSITION] [int] NOT NULL,"+
                                "[AL_TEXTMESSAGE] [varchar](max) NULL,"+
                                "[AL_SERIAL] [varchar](20) NOT NULL,"+
                                "[AL_NICKNAME] [varchar](50) NULL,"+
                                "[AL_STATUS] [bigint] NOT NULL,"+
                                "[AL_NOTES] [nvarchar](max) NULL"+
                            ") ON [PRIMARY];";
                    ok = _dbtExt.createTable(query);

                    query = "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'ALARM_LOG_HISTORY', @level2type=N'COLUMN',@level2name=N'AL_ID';";
                    ok = _dbtExt.createTable(query);
                    query = "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'ALARM_LOG_HISTORY', @level2type=N'COLUMN',@level2name=N'AL_IP';";
                    ok = _dbtExt.createTable(query);
                    query = "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Info about last known status (processed, acknowledged, ignored...)' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'ALARM_LOG_HISTORY', @level2type=N'COLUMN',@level2name=N'AL_STATUS';";
                    ok = _dbtExt.createTable(query);
                    query = "EXEC sys.sp_addextendedproperty @name=N'MS_Description', @value=N'Optional further notes (acknowledged by, ignored because...)' , @level0type=N'SCHEMA',@level0name=N'dbo', @level1type=N'TABLE',@level1name=N'ALARM_LOG_HISTORY', @level2type=N'COLUMN',@level2name=N'AL_NOTES';";
                    ok = _dbtExt.createTable(query);

                    // This mirrors ALARM_LOG's AL_STATUS default, so history rows also default to
                    // status 0.
                    query = "ALTER TABLE ALARM_LOG_HISTORY ADD  CONSTRAINT [DF_ALARM_LOG_HISTORY_AL_STATUS]  DEFAULT ((0)) FOR [AL_STATUS];";
                    ok = _dbtExt.createTable(query);

                    // Unlike the log tables, ALARM_RULES gets a clustered primary key on its AR_ID
                    // identity. AR_SHORT_NOTIFICATION is limited to 24 characters.
                    query = "CREATE TABLE ALARM_RULES("+
                                "[AR_ID] [bigint] IDENTITY(1,1) NOT NULL,"+
                                "[AR_GROUP] [int] NOT NULL,"+
                                "[AR_POSITION] [int] NULL,"+
                                "[AR_SERIAL] [varchar](50) NOT NULL,"+
                                "[AR_NICKNAME] [varchar](50) NULL,"+
                                "[AR_LIMIT_TO_SERIAL] [bit] NOT NULL,"+
                                "[AR_ERROR_CODES] [varchar](max) NOT NULL,"+
                                "[AR_MESSAGE_CODES] [varchar](max) NOT NULL,"+
                                "[AR_XTRA_CODES] [varchar](max) NOT NULL,"+
                                "[AR_OCCURANCES] [int] NOT NULL,"+
                                "[AR_TIMEFRAME] [bigint] NULL,"+
                                "[AR_LIMIT_TIMEFRAME] [bit] NOT NULL,"+
                                "[AR_SEVERITY] [int] NOT NULL,"+
                                "[AR_SEND_EMAIL] [bit] NOT NULL,"+
                                "[AR_EMAIL_RECIPENTS] [varchar](max) NULL,"+
                                "[AR_ENABLED] [bit] NOT NULL,"+
                                "[AR_SHORT_NOTIFICATION] [varchar](24) NOT NULL,"+
                                "[AR_LONG_NOTIFICATION] [varchar](max) NOT NULL,"+
                                "[AR_SEND_DETAILS] [bit] NOT NULL,"+
                                "[AR_PROPERTIES] [varchar](max) NOT NULL,"+
                                "CONSTRAINT [PK_ALARM_RULES] PRIMARY KEY CLUSTERED "+
                                "("+
                                    "[AR_ID] ASC"+
                                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]"+
                            ") ON [PRIMARY]";
                    ok = _dbtExt.createTable(query);

                    // ANSI_PADDING is switched off only around adding the AR_ENABLED default and
                    // is set back ON before the remaining tables are created.
                    query = "SET ANSI_PADDING OFF";
                    ok = _dbtExt.createTable(query);

                    // Rules inserted without AR_ENABLED start disabled, because the default is 0.
                    query = "ALTER TABLE ALARM_RULES ADD  CONSTRAINT [DF_ALARM_RULES_AR_ENABLED]  DEFAULT ((0)) FOR [AR_ENABLED]";
                    ok = _dbtExt.createTable(query);

                    query = "SET ANSI_PADDING ON";
                    ok = _dbtExt.createTable(query);

                    // ARA_AR_ID and ARA_AL_ID are bigint like AR_ID and AL_ID. No foreign keys are
                    // declared, so the database does not check that the ids they hold exist.
                    query = "CREATE TABLE [dbo].[ALARM_RULES_APPLIED]("+
                                "[ARA_ID] [bigint] IDENTITY(1,1) NOT NULL,"+
                                "[ARA_AR_ID] [bigint] NOT NULL,"+
                                "[ARA_AL_ID] [bigint] NOT NULL,"+
                                "[ARA_TIMESTAMP] [datetime2](7) NOT NULL,"+
                                "[ARA_NOTES] [nvarchar](max) NULL"+
                            ") ON [PRIMARY]";
                    ok = _dbtExt.createTable(query);

                    // The column definitions are identical to ALARM_RULES_APPLIED, so keep the two
                    // tables in step.
                    query = "CREATE TABLE [dbo].[ALARM_RULES_APPLIED_HISTORY]("+
                                "[ARA_ID] [bigint] IDENTITY(1,1) NOT NULL,"+
                                "[ARA_AR_ID] [bigint] NOT NULL,"+
                                "[ARA_AL_ID] [bigint] NOT NULL,"+
                                "[ARA_TIMESTAMP] [datetime2](7) NOT NULL,"+
                                "[ARA_NOTES] [nvarchar](max) NULL"+
                            ") ON [PRIMARY]";
                    ok = _dbtExt.createTable(query);

                    // AJ_RESULTS is the only binary column in the schema. AJ_AR_ID is a bigint
                    // like AR_ID.
                    query = "CREATE TABLE [dbo].[ALARM_JOBS]("+
                                 "[AJ_ID] [bigint] IDENTITY(1,1) NOT NULL,"+
                                 "[AJ_AR_ID] [bigint] NOT NULL,"+
                                 "[AJ_IP] [varchar](15) NOT NULL,"+
                                 "[AJ_SERIAL] [varchar](20) NOT NULL,"+
                                 "[AJ_TIMESTAMP] [datetime2](7) NOT NULL,"+
                                 "[AJ_RESULTS] [varbinary](max)"+
                            ") ON [PRIMARY]";
                    ok = _dbtExt.createTable(query);

                    // The fixed SID is translated to its account name, which becomes the database
                    // user below. If the SID cannot be mapped, Translate throws and the method
                    // returns false.
                    SecurityIdentifier sid = new SecurityIdentifier("S-1-5-18");
                    NTAccount systemAccount = (NTAccount)sid.Translate(typeof(NTAccount));

                    // CREATE USER ... FOR LOGIN needs a server login with that name to exist
                    // already. The results of this statement and the role statements below are not
                    // checked.
                    query = "CREATE USER [" + escapeSqlIdentifier(systemAccount.Value) + "] FOR LOGIN [" + escapeSqlIdentifier(systemAccount.Value) + "]";
                    _dbtExt.sqlInsert(query);

                    // The account joins the reader, writer and owner roles in turn. Each role name
                    // and the account name are passed as N'' Unicode literals.
                    query = "EXEC sp_addrolemember N'db_datareader', N'" + systemAccount.Value + "'";
                    _dbtExt.sqlInsert(query);
                    query = "EXEC sp_addrolemember N'db_datawriter', N'" + systemAccount.Value + "'";
                    _dbtExt.sqlInsert(query);
                    query = "EXEC sp_addrolemember N'db_owner', N'" + systemAccount.Value + "'";
                    _dbtExt.sqlInsert(query);

                    // ok holds only the last createTable result. Failures of earlier CREATE, ALTER
                    // or extended-property statements do not change what is returned.
                    return ok;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;

        }

        /// <summary>
        /// Looks up each of the six EAS table names in sys.tables of the session's current
        /// database. It returns 1 only if all six are present and -2 if any is missing. It returns
        /// -1 when not connected or when a lookup throws. A null srt makes the .Results access
        /// throw, which also gives -1.
        /// </summary>
        public int checkForEASTables()
        {
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    string query = "";
                    pririVan.DBTools.SelectResultTable srt = null;

                    bool tableAlarmLog = false;
                    bool tableAlarmLogHistory = false;
                    bool tableAlarmRules = false;
                    bool tableAlarmRulesApplied = false;
                    bool tableAlarmRulesAppliedHistory = false;
                    bool tableAlarmJobs = false;

                    query = "";
                    
                    // The same three-way check repeats for each table: a null Results and an empty
                    // Results both count as missing, and only at least one matching row counts as
                    // present.
                    query = "SELECT * FROM sys.tables WHERE name = 'ALARM_LOG'";
                    srt = _dbtExt.SelectTable(query);
                    if (srt.Results != null)
                    {
                        if (srt.Results.Rows.Count > 0)
                        {
                            tableAlarmLog = true;
                        }
                        else
                        {
                            tableAlarmLog = false;
                        }
                    }
                    else
                    {
                        tableAlarmLog = false;
                    }

                    query = "SELECT * FROM sys.tables WHERE name = 'ALARM_LOG_HISTORY'";
                    srt = _dbtExt.SelectTable(query);
                    if (srt.Results != null)
                    {
                        if (srt.Results.Rows.Count > 0)
                        {
                            tableAlarmLogHistory = true;
                        }
                        else
                        {
                            tableAlarmLogHistory = false;
                        }
                    }
                    else
                    {
                        tableAlarmLogHistory = false;
                    }

                    query = "SELECT * FROM sys.tables WHERE name = 'ALARM_RULES'";
                    srt = _dbtExt.SelectTable(query);
                    if (srt.Results != null)
                    {
                        if (srt.Results.Rows.Count > 0)
                        {
                            tableAlarmRules = true;
                        }
                        else
                        {
                            tableAlarmRules = false;
                        }
                    }
                    else
                    {
                        tableAlarmRules = false;
                    }

                    query = "SELECT * FROM sys.tables WHERE name = 'ALARM_RULES_APPLIED'";
                    srt = _dbtExt.SelectTable(query);
                    if (srt.Results != null)
                    {
                        if (srt.Results.Rows.Count > 0)
                        {
                            tableAlarmRulesApplied = true;
                        }
                        else
                        {
                            tableAlarmRulesApplied = false;
                        }
                    }
                    else
                    {
                        tableAlarmRulesApplied = false;
                    }

                    query = "SELECT * FROM sys.tables WHERE name = 'ALARM_RULES_APPLIED_HISTORY'";
                    srt = _dbtExt.SelectTable(query);
                    if (srt.Results != null)
                    {
                        if (srt.Results.Rows.Count > 0)
                        {
                            tableAlarmRulesAppliedHistory = true;
                        }
                        else
                        {
                            tableAlarmRulesAppliedHistory = false;
                        }
                    }
                    else
                    {
                        tableAlarmRulesAppliedHistory = false;
                    }

                    query = "SELECT * FROM sys.tables WHERE name = 'ALARM_JOBS'";
                    srt = _dbtExt.SelectTable(query);
                    if (srt.Results != null)
                    {
                        if (srt.Results.Rows.Count > 0)
                        {
                            tableAlarmJobs = true;
                        }
                        else
                        {
                            tableAlarmJobs = false;
                        }
                    }
                    else
                    {
                        tableAlarmJobs = false;
                    }



                    // All six tables must exist. A partial install, such as the log tables without
                    // ALARM_JOBS, still returns -2.
                    if (tableAlarmLog && tableAlarmLogHistory && tableAlarmRules && tableAlarmRulesApplied && tableAlarmRulesAppliedHistory && tableAlarmJobs )
                    {
                        return 1;
                    }
                    else
                    {
                        return -2;  // No / invalid tables read
                    }
                }
                catch (Exception e)
                {
                    // Unlike the other methods, this reports e.ToString() rather than e.Message,
                    // so the logged text includes the exception type and stack trace.
                    addError("Could not check for EAS tables: " + e.ToString());
                    return -1; // Error trying to read tables
                }
            }
            else
            {
                addError("Could not check for EAS tables: not connected to DataSource.");
                return -1;  // Not connected to database
            }
        }

        /// <summary>
        /// Inserts one ALARM_LOG row and returns the new AL_ID from sqlInsertID. It returns -1 when
        /// not connected or when the insert throws, reporting both through addError. runtime is an
        /// int, although AL_RUNTIME is bigint.
        /// </summary>
        public int insertAlarm(string ip, int port, string macAddr, int errorCode, int messageCode, int xtraCode,
                                int runtime, DateTime timeStamp, int group, int position, string textMessage,
                                string serial, string nickname, int status, string notes)
        {
            if (_conn && _dbtExt.isConnected())
            {
                // The SET LANGUAGE call sits outside the try, so an exception from it reaches the
                // caller instead of becoming -1.
                CultureInfo ci = new CultureInfo("en-US"); // For DateTimes
                string query = "SET LANGUAGE us_english";   // For written out strings
                _dbtExt.sqlInsert(query);

                try
                {
                    // Each string argument passes through pririVan.Misc.NotNull and then
                    // escapeSqlString before being quoted. The numeric arguments are written
                    // unquoted through ToString.
                    query =     "INSERT INTO ALARM_LOG(" +
                                    "AL_IP, AL_PORT, " +
                                    "AL_MACADDR, " +
                                    "AL_ERRORCODE, AL_MESSAGECODE, AL_XTRACODE, " +
                                    "AL_RUNTIME, " +
                                    "AL_TIMESTAMP, " +
                                    "AL_GROUP, AL_POSITION, " +
                                    "AL_TEXTMESSAGE, " +
                                    "AL_SERIAL, AL_NICKNAME, " +
                                    "AL_STATUS, AL_NOTES" +
                                ") VALUES ('" 
                                + escapeSqlString(pririVan.Misc.NotNull(ip)) + "'," + port.ToString() + ",'"
                                    + escapeSqlString(pririVan.Misc.NotNull(macAddr)) + "',"
                                    + errorCode.ToString() + "," + messageCode.ToString() + "," + xtraCode.ToString() + ","
                                    + runtime.ToString() + ",'"
                                    + timeStamp.ToString("G", ci) + "',"
                                    + group.ToString() + "," + position.ToString() + ",'"
                                    + escapeSqlString(pririVan.Misc.NotNull(textMessage)) + "','"
                                    + escapeSqlString(pririVan.Misc.NotNull(serial)) + "','"
                                    + escapeSqlString(pririVan.Misc.NotNull(nickname)) + "',"
                                    + status.ToString() + ",'"
                                    + escapeSqlString(pririVan.Misc.NotNull(notes)) + "')";

                    // The id returned here is passed straight back to the caller.
                    int newId = _dbtExt.sqlInsertID(query);
                    return newId;
                }
                catch (Exception e)
                {
                    addError(e.Message);

                    return -1;
                }
            }
            else
            {
                addError("Error trying to insert alarm: not connected to datasource");
                return -1;
            }
        
        }

        #endregion
    }
}
