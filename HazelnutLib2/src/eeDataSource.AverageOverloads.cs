/*
 * Reads signal readings from a data pool table into DataTables. getPoolData2 builds one SQL query
 * for a group, position, signal and source within a time window. The query returns the first
 * matching row together with the window's average, maximum and minimum. It shifts times by utcDiff
 * minutes between the caller's clock and the stored timestamps. The span-named methods pass an
 * AVGSPAN value and a null time zone into getAverages, whose overloads fill in a multiplier of 1d
 * and then a false flag before handing on. Failures are recorded through addError and yield null.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Globalization;
using System.Timers;

using Sql = System.Data.SqlClient;
using OleDB = System.Data.OleDb;
using Flee.PublicTypes;

using pririVan;

namespace HazelnutLib2
{
    // ----------------------------------------
    // eeDataSource
    // ----------------------------------------

    public partial class eeDataSource
    {
        // ------------------------------------------------    
        public DataTable getPoolData2(int group, int position, int signal, int source,
            DateTime minDate, DateTime maxDate, int utcDiff)
        {
            // The caller's window is moved back by utcDiff to match stored timestamps, and the
            // SELECT adds utcDiff back onto HDP_TIMESTAMP. For example, with utcDiff 60, a window
            // starting at 12:00 is searched from 11:00, and a row stored at 11:15 comes back as
            // 12:15.
            DateTime DataMin = minDate.AddMinutes(utcDiff * -1);
            DateTime DataMax = maxDate.AddMinutes(utcDiff * -1);

            // Every value expression replaces a comma with a dot before converting to
            // DECIMAL(12,4). A stored text of 12,5 therefore becomes 12.5000. DECIMAL(12,4) allows
            // at most eight digits before the decimal point.
            string query;
            DBTools.SelectResultTable tab;
            // Dates are written into the SQL text with the en-US "G" pattern, which puts the month
            // first and uses AM/PM. The optional SET LANGUAGE us_english makes the server read
            // these literals in the same order.
            CultureInfo ci = new CultureInfo("en-US"); // sql culture info
            DataTable ret;

            // Both the _conn flag and the external tool's connection must hold. Otherwise an error
            // is logged and null is returned without querying.
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    // This statement returns no rows, so it is sent through sqlInsert rather than
                    // a select call. It must run before the main query, because it sets how that
                    // query's date literals are parsed.
                    if (USE_SETLANGUAGE)
                    {
                        query = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(query);
                    }

                    // The filter applies only when the extra columns exist and invalid data is
                    // hidden. It keeps rows whose lowest three flag bits are all clear. For
                    // example, flags 4 gives 4&7=4, so the row is dropped, while flags 8 gives
                    // 8&7=0, so the row is kept.
                    string validFilter = (checkForAdditionalColumns() && !_showInvalidData) ? " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0" : "";

                    // sql query
                    query = "SELECT TOP 1 " +
                            "[HDP_ID],[HDP_SERIAL],DATEADD(minute, " + utcDiff.ToString() + ", HDP_TIMESTAMP) AS HDP_TIMESTAMP,[HDP_SIGNAL_ID]," +
                            "CONVERT(DECIMAL(12,4),REPLACE([HDP_SIGNAL_VALUE],',','.')) AS HDP_SIGNAL_VALUE," +
                            "[HDP_GROUP],[HDP_GROUP_IDX],[HDP_SIGNAL_SOURCE],[HDP_SIGNAL_TYPE]," +
                            "(SELECT AVG(CONVERT(DECIMAL(12,4),REPLACE([HDP_SIGNAL_VALUE],',','.'))) AS Expr1 FROM HAZELNUT_DATA_POOL " +
                            "WHERE (HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() +
                            " AND HDP_SIGNAL_ID=" + signal.ToString() +
                            " AND HDP_TIMESTAMP>='" + DataMin.ToString("G", ci) + "' AND HDP_TIMESTAMP<='" + DataMax.ToString("G", ci) + "' AND HDP_SIGNAL_SOURCE=" + source.ToString() + validFilter + ")) AS HDP_AVERAGE," +
                            "(SELECT MAX(CONVERT(DECIMAL(12,4),REPLACE([HDP_SIGNAL_VALUE],',','.'))) AS Expr2 FROM HAZELNUT_DATA_POOL " +
                            "WHERE (HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() +
                            " AND HDP_SIGNAL_ID=" + signal.ToString() +
                            " AND HDP_TIMESTAMP>='" + DataMin.ToString("G", ci) + "' AND HDP_TIMESTAMP<='" + DataMax.ToString("G", ci) + "' AND HDP_SIGNAL_SOURCE=" + source.ToString() + validFilter + ")) AS HDP_MAXIMUM," +
                            "(SELECT MIN(CONVERT(DECIMAL(12,4),REPLACE([HDP_SIGNAL_VALUE],',','.'))) AS Expr3 FROM HAZELNUT_DATA_POOL " +
                            "WHERE (HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() +
                            " AND HDP_SIGNAL_ID=" + signal.ToString() +
                            " AND HDP_TIMESTAMP>='" + DataMin.ToString("G", ci) + "' AND HDP_TIMESTAMP<='" + DataMax.ToString("G", ci) + "' AND HDP_SIGNAL_SOURCE=" + source.ToString() + validFilter + ")) AS HDP_MINIMUM " +
                            "FROM HAZELNUT_DATA_POOL " +
                            "WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() + " AND HDP_SIGNAL_ID=" + signal.ToString() +
                            " AND HDP_TIMESTAMP>='" + DataMin.ToString("G", ci) + "' AND HDP_TIMESTAMP<='" + DataMax.ToString("G", ci) + "' AND HDP_SIGNAL_SOURCE=" + source.ToString();
                    // The validity filter is appended to the outer WHERE as well as to the
                    // average, maximum and minimum subqueries, so flagged readings are excluded
                    // from all of them.
                    if (validFilter.Length > 0)
                    {
                        query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                    }

                    // TOP 1 has no ORDER BY, so which matching row supplies the identifying
                    // columns is up to the server. The three aggregate columns cover the whole
                    // window either way.
                    tab = _dbtExt.SelectTable(query);
                    // A window with no matching rows gives null, the same value returned after an
                    // exception. Callers cannot tell these two cases apart from the return value
                    // alone.
                    if (tab.Results.Rows.Count > 0)
                        ret = tab.Results;
                    else
                        ret = null;
                }
                catch (Exception ex)
                {
                    // The exception's full text is appended to the message, and ret is set to null
                    // so the method still reaches its single return.
                    this.addError("Error trying to retrieve pool data: " + ex);
                    ret = null;
                }
            }
            else
            {
                this.addError("Error trying to retrieve pool data: Not connected to DataSource.");
                return null;
            }
            return ret;
        }
        // ------------------------------------------------  
        public DataTable getMinutelyAverages(int group, int position, int signal, int source, int type,
            DateTime minDate, DateTime maxDate, string bdcsCaption, string nickname, int utcDiff)
        {
            // The int signal widens to the long parameter of getAverages. utcDiff becomes its
            // timeAdjustment argument.
            return this.getAverages((int)AVGSPAN.MINUTES, group, position, signal, source, type, minDate, maxDate, bdcsCaption, nickname, null, utcDiff);
        }
        public DataTable getHourlyAverages(int group, int position, int signal, int source, int type,
            DateTime minDate, DateTime maxDate, string bdcsCaption, string nickname, int utcDiff)
        {
            return this.getAverages((int)AVGSPAN.HOURS, group, position, signal, source, type, minDate, maxDate, bdcsCaption, nickname, null, utcDiff);
        }
        public DataTable getDailyAverages(int group, int position, int signal, int source, int type,
            DateTime minDate, DateTime maxDate, string bdcsCaption, string nickname, int utcDiff)
        {
            return this.getAverages((int)AVGSPAN.DAYS, group, position, signal, source, type, minDate, maxDate, bdcsCaption, nickname, null, utcDiff);
        }
        public DataTable getMonthlyAverages(int group, int position, int signal, int source, int type,
            DateTime minDate, DateTime maxDate, string bdcsCaption, string nickname, int utcDiff)
        {
            return this.getAverages((int)AVGSPAN.MONTHS, group, position, signal, source, type, minDate, maxDate, bdcsCaption, nickname, null, utcDiff);
        }
        /// <summary>
        /// This overload supplies 1d as the multiplier and otherwise passes every argument through
        /// unchanged.
        /// </summary>
        public DataTable getAverages(int avgSpan, int group, int position, long signal, int source, int type,
            DateTime minDate, DateTime maxDate, string bdcsCaption, string nickname, object timeZone, int timeAdjustment)
        {
            return this.getAverages(avgSpan, group, position, signal, source, type, minDate, maxDate, bdcsCaption, nickname, timeZone, timeAdjustment, 1d);
        }
        /// <summary>
        /// This overload adds false as the last argument. The span wrappers above reach this point
        /// through the two-step chain.
        /// </summary>
        public DataTable getAverages(int avgSpan, int group, int position, long signal, int source, int type,
            DateTime minDate, DateTime maxDate, string bdcsCaption, string nickname, object timeZone, int timeAdjustment, double multiplier)
        {
            return this.getAverages(avgSpan, group, position, signal, source, type, minDate, maxDate, bdcsCaption, nickname, timeZone, timeAdjustment, multiplier, false);
        }
    }
}
