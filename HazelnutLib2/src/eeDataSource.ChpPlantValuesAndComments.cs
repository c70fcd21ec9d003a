/*
 * Reads signal readings from the HAZELNUT_DATA_POOL table, writes a simulated running total into
 * it, and maintains two side tables, DEVICE_REGISTRY and COMMENTS, all through the shared _dbtExt
 * database helper. Every statement is built as SQL text. Dates are rendered in the en-US "G"
 * format, and when USE_SETLANGUAGE is set the statement is preceded by SET LANGUAGE us_english so
 * the server reads those strings month first. The reading methods first require both _conn and a
 * live _dbtExt connection; they report failures through addError and return null rather than
 * throwing. registerDevice and addComment check the catalog and create their table on demand,
 * while editComment only checks that COMMENTS exists.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using pririVan;

namespace HazelnutLib2
{
    public partial class eeDataSource
    {
        #region Public eeDataSource functions

        /// <summary>
        /// Builds a DataSet named RESULTS holding four tables: POWER, EFFICIENCY, MOTORSTARTS and
        /// PERCENTAGE, added in that order. Each comes from one query on a signal id constant,
        /// filtered by group, position, time window, optional validity flags and optional source,
        /// and sorted by timestamp. On an exception, or without a connection, it logs through
        /// addError and returns null, so callers must handle a null DataSet.
        /// </summary>
        public DataSet getChpPlantValues(int group, int position, int source, int type, DateTime minDate, DateTime maxDate, int timeAdjustment, int utcCorr, double multiplier, bool cropSeconds)
        {
            DateTime startTime = minDate;
            DateTime endTime = maxDate;
            // Moves both bounds back by timeAdjustment, matching the forward DATEADD that the
            // SELECTs apply to the returned timestamps.
            startTime = minDate.AddMinutes(timeAdjustment * -1);
            endTime = maxDate.AddMinutes(timeAdjustment * -1);

            // Values compared against HDP_SIGNAL_ID; each constant selects the rows for one of the
            // four result tables.
            const int POWER = 1075904521;
            const int EFFICIENCY = 1075904519;
            const int MOTORSTARTS = 1075904518;
            const int PERCENTAGE = 1075904525;

            // Both the _conn flag and the helper's own connection state must be true before any
            // SQL is sent.
            if (_conn &&
                (_dbtExt.isConnected() == true))
            {
                try {
                    string sqlString;

                    // Sets the session language so the server parses the en-US "G" strings below
                    // (month/day/year with AM/PM) in the same field order they were written.
                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    // Net minute offset added to the already shifted bounds. Example:
                    // timeAdjustment 60 and utcCorr 120 give startTime = minDate − 60 min and
                    // correction = 60 − 120 = −60. The bound sent is therefore minDate − 120 min,
                    // so the window is moved back by utcCorr alone.
                    int correction = timeAdjustment + ((utcCorr) * -1);

                    DataSet res = new DataSet("RESULTS");
                    // Without cropping, each timestamp is returned as stored plus timeAdjustment
                    // minutes; both window bounds are quoted en-US strings and both ends are
                    // inclusive.
                    if (cropSeconds == false)
                    {
                        sqlString = "SELECT DATEADD(minute, " + timeAdjustment.ToString() + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP, "+
                            "HDP_SIGNAL_VALUE, HDP_ID, HDP_SIGNAL_ID, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE FROM HAZELNUT_DATA_POOL "+
                            "WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() + " AND (HDP_SIGNAL_ID=" + POWER.ToString() +
                            ") AND HDP_TIMESTAMP>='" + startTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US") ) + "' AND HDP_TIMESTAMP<='" + endTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "'";
                    }
                    else
                    {
                        // With cropping, the shifted time is cast to SMALLDATETIME, which keeps
                        // whole minutes and rounds at 30 seconds (10:15:29 becomes 10:15, 10:15:30
                        // becomes 10:16). It is then cast back to DATETIME so the column type
                        // matches the uncropped query.
                        sqlString = "SELECT CAST(CAST(DATEADD(minute, " + timeAdjustment.ToString() + ", CAST(HDP_TIMESTAMP AS datetime)) AS SMALLDATETIME) AS DATETIME) as HDP_TIMESTAMP, " +
                        "HDP_SIGNAL_VALUE, HDP_ID, HDP_SIGNAL_ID, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE FROM HAZELNUT_DATA_POOL " +
                        "WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() + " AND (HDP_SIGNAL_ID=" + POWER.ToString() +
                        ") AND HDP_TIMESTAMP>='" + startTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "' AND HDP_TIMESTAMP<='" + endTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "'";
                    }

                    // Only when the extra columns are present and invalid data is hidden are rows
                    // with any of the three lowest flag bits set dropped. For example, flags 8
                    // pass (8 & 7 = 0), while flags 5 are excluded.
                    if (checkForAdditionalColumns())
                    {
                        if (_showInvalidData == false)
                        {
                            sqlString += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                    }
                        
                    // A source of -1 leaves out the source condition, so rows from every signal
                    // source are returned.
                    if (source != -1)
                    {
                        sqlString = sqlString + " AND HDP_SIGNAL_SOURCE=" + source.ToString();
                    }
                            
                    // Appended last so the ORDER BY follows every WHERE condition added above.
                    sqlString = sqlString + " ORDER BY HDP_TIMESTAMP";
                    // The result wrapper's Results table is renamed before copying, so the copy
                    // carries the name POWER into the DataSet.
                    DBTools.SelectResultTable group1 = _dbtExt.SelectTable(sqlString);
                    group1.Results.TableName = "POWER";
                    // Copy gives the DataSet its own table, since a DataTable can belong to only
                    // one DataSet and group1 is reassigned by the next query.
                    res.Tables.Add(group1.Results.Copy());
                    
                    // Same query shape as POWER but with the EFFICIENCY id; the crop, validity and
                    // source rules apply identically.
                    if (cropSeconds == false)
                    {
                        sqlString = "SELECT DATEADD(minute, " + timeAdjustment.ToString() + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP, " +
                        "HDP_SIGNAL_VALUE, HDP_ID, HDP_SIGNAL_ID, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE FROM HAZELNUT_DATA_POOL " +
                        "WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() + " AND (HDP_SIGNAL_ID=" + EFFICIENCY.ToString() +
                        ") AND HDP_TIMESTAMP>='" + startTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "' AND HDP_TIMESTAMP<='" + endTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "'";
                    }
                    else
                    {
                        sqlString = "SELECT CAST(CAST(DATEADD(minute, " + timeAdjustment.ToString() + ", CAST(HDP_TIMESTAMP AS datetime)) AS SMALLDATETIME) AS DATETIME) as HDP_TIMESTAMP, " +
                        "HDP_SIGNAL_VALUE, HDP_ID, HDP_SIGNAL_ID, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE FROM HAZELNUT_DATA_POOL " +
                        "WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() + " AND (HDP_SIGNAL_ID=" + EFFICIENCY.ToString() +
                        ") AND HDP_TIMESTAMP>='" + startTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "' AND HDP_TIMESTAMP<='" + endTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "'";
                    }

                    if (checkForAdditionalColumns())
                    {
                        if (_showInvalidData == false)
                        {
                            sqlString += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                    }

                    if (source != -1)
                    {
                        sqlString = sqlString + " AND HDP_SIGNAL_SOURCE=" + source.ToString();
                    }

                    sqlString = sqlString + " ORDER BY HDP_TIMESTAMP";
                    group1 = _dbtExt.SelectTable(sqlString);
                    group1.Results.TableName = "EFFICIENCY";
                    // Added second, after POWER, so positional access to res.Tables depends on
                    // this order.
                    res.Tables.Add(group1.Results.Copy());


                    // Third query, identical except for the MOTORSTARTS id.
                    if (cropSeconds == false)
                    {
                        sqlString = "SELECT DATEADD(minute, " + timeAdjustment.ToString() + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP, " +
                        "HDP_SIGNAL_VALUE, HDP_ID, HDP_SIGNAL_ID, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE FROM HAZELNUT_DATA_POOL " +
                        "WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() + " AND (HDP_SIGNAL_ID=" + MOTORSTARTS.ToString() +
                        ") AND HDP_TIMESTAMP>='" + startTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "' AND HDP_TIMESTAMP<='" + endTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "'";
                    }
                    else
                    {
                        sqlString = "SELECT CAST(CAST(DATEADD(minute, " + timeAdjustment.ToString() + ", CAST(HDP_TIMESTAMP AS datetime)) AS SMALLDATETIME) AS DATETIME) as HDP_TIMESTAMP, " +
                        "HDP_SIGNAL_VALUE, HDP_ID, HDP_SIGNAL_ID, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE FROM HAZELNUT_DATA_POOL " +
                        "WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() + " AND (HDP_SIGNAL_ID=" + MOTORSTARTS.ToString() +
                        ") AND HDP_TIMESTAMP>='" + startTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "' AND HDP_TIMESTAMP<='" + endTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "'";
                    }

                    if (checkForAdditionalColumns())
                    {
                        if (_showInvalidData == false)
                        {
                            sqlString += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                    }

                    if (source != -1)
                    {
                        sqlString = sqlString + " AND HDP_SIGNAL_SOURCE=" + source.ToString();
                    }

                    sqlString = sqlString + " ORDER BY HDP_TIMESTAMP";
                    group1 = _dbtExt.SelectTable(sqlString);
                    group1.Results.TableName = "MOTORSTARTS";
                    res.Tables.Add(group1.Results.Copy());

                    // GET PERCENTAGE
                    if (cropSeconds == false)
                    {
                        // Fourth query, identical except for the PERCENTAGE id.
                        sqlString = "SELECT DATEADD(minute, " + timeAdjustment.ToString() + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP, " +
                        "HDP_SIGNAL_VALUE, HDP_ID, HDP_SIGNAL_ID, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE FROM HAZELNUT_DATA_POOL " +
                        "WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() + " AND (HDP_SIGNAL_ID=" + PERCENTAGE.ToString() +
                        ") AND HDP_TIMESTAMP>='" + startTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "' AND HDP_TIMESTAMP<='" + endTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "'";
                    }
                    else
                    {
                        sqlString = "SELECT CAST(CAST(DATEADD(minute, " + timeAdjustment.ToString() + ", CAST(HDP_TIMESTAMP AS datetime)) AS SMALLDATETIME) AS DATETIME) as HDP_TIMESTAMP, " +
                        "HDP_SIGNAL_VALUE, HDP_ID, HDP_SIGNAL_ID, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE FROM HAZELNUT_DATA_POOL " +
                        "WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() + " AND (HDP_SIGNAL_ID=" + PERCENTAGE.ToString() +
                        ") AND HDP_TIMESTAMP>='" + startTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "' AND HDP_TIMESTAMP<='" + endTime.AddMinutes(correction).ToString("G", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "'";
                    }

                    if (checkForAdditionalColumns())
                    {
                        if (_showInvalidData == false)
                        {
                            sqlString += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                    }

                    if (source != -1)
                    {
                        sqlString = sqlString + " AND HDP_SIGNAL_SOURCE=" + source.ToString();
                    }
                    
                    sqlString = sqlString + " ORDER BY HDP_TIMESTAMP";
                    group1 = _dbtExt.SelectTable(sqlString);
                    if (group1.Results != null)
                    {
                        group1.Results.TableName = "PERCENTAGE";
                    }
                    res.Tables.Add(group1.Results.Copy());

                    return res;
                }
                catch (Exception ex)
                {
                    // Any failure in the four queries discards the partly filled DataSet. Only
                    // ex.Message is logged here, whereas the other readers log the whole exception
                    // text.
                    addError("Error trying to retrieve chp analysis 2 values: " + ex.Message);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve chp analysis 2 values: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Create an empty dummy DataTable form the structure of the Database Table "HAZELNUT_DATA_POOL"
        /// </summary>
        /// <returns>Empty DataTable created from the structure of the Database Table "HAZELNUT_DATA_POOL" </returns>
        public static DataTable getEmptyDummyDataPool()
        {
            // Set up the DataPool datatable ...
            DataTable dpDt = new DataTable("HAZELNUT_DATA_POOL");
            // HDP_ID numbers rows itself from the default seed 0 in steps of 1 and is read-only,
            // so added rows get 0, 1, 2 and so on.
            DataColumn hdp_id = new DataColumn("HDP_ID", typeof(int));
            hdp_id.AutoIncrement = true;
            hdp_id.AutoIncrementStep = 1;
            hdp_id.Unique = true;
            hdp_id.ReadOnly = true;
            dpDt.Columns.Add(hdp_id);
            // The remaining columns follow the pool layout, including the min, max and average
            // value columns and the validity flags column that the queries filter on.
            dpDt.Columns.Add("HDP_SERIAL", typeof(System.String));
            dpDt.Columns.Add("HDP_TIMESTAMP", typeof(System.DateTime));
            dpDt.Columns.Add("HDP_TIMESTAMP_MIN", typeof(System.DateTime));
            dpDt.Columns.Add("HDP_TIMESTAMP_MAX", typeof(System.DateTime));
            dpDt.Columns.Add("HDP_SIGNAL_ID", typeof(System.String));
            dpDt.Columns.Add("HDP_SIGNAL_VALUE", typeof(System.Double));
            dpDt.Columns.Add("HDP_SIGNAL_VALUE_AVG", typeof(System.Double));
            dpDt.Columns.Add("HDP_SIGNAL_VALUE_MIN", typeof(System.Double));
            dpDt.Columns.Add("HDP_SIGNAL_VALUE_MAX", typeof(System.Double));
            dpDt.Columns.Add("HDP_SIGNAL_TYPE", typeof(System.Int32));
            dpDt.Columns.Add("HDP_GROUP", typeof(System.Int32));
            dpDt.Columns.Add("HDP_GROUP_IDX", typeof(System.Int32));
            dpDt.Columns.Add("HDP_SIGNAL_SOURCE", typeof(System.Int32));
            dpDt.Columns.Add("HDP_SD_RAM_BLOCKNUMBER", typeof(System.Int32));
            dpDt.Columns.Add("HDP_TIMESTAMP_VALIDITY_FLAGS", typeof(System.Int32));
            return dpDt;
        } // getEmptyDummyDataPool()
        
        /// <summary>
        /// Returns a two-element array holding the minimum and then the maximum HDP_SIGNAL_VALUE
        /// for one signal at a group position within the window. It returns null when no reading
        /// matches, on error, or without a connection. Bounds are moved back by utcDiff minutes:
        /// with utcDiff 60, a minDate of 10:00 is sent as 09:00.
        /// </summary>
        public double[] getMinMaxValues(int group, int position, int signal, int source, DateTime minDate, DateTime maxDate, int utcDiff)
        {
            string sqlString;
            double[] retVal = new double[2];
            DBTools.SelectResultTable dpRt;
            // Uses the same culture as the session language set below, so the "G" strings are read
            // back in the order written.
            System.Globalization.CultureInfo myCi = new System.Globalization.CultureInfo("en-US");

            if (_conn && (_dbtExt.isConnected() == true))
            {
                try
                {
                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }


                    sqlString = "SELECT min(HDP_SIGNAL_VALUE) as HDP_SIGNAL_VALUE_MIN, max(HDP_SIGNAL_VALUE) as HDP_SIGNAL_VALUE_MAX FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" +
                        position.ToString() + " AND HDP_SIGNAL_ID=" + signal.ToString() + " AND HDP_TIMESTAMP>='" + minDate.AddMinutes(utcDiff * -1).ToString("G", myCi) + "' AND HDP_TIMESTAMP<='" + maxDate.AddMinutes(utcDiff * -1).ToString("G", myCi) + "'";


                    // Hides flagged rows under the same conditions and bit mask as the CHP
                    // queries.
                    if (checkForAdditionalColumns())
                    {
                        if (_showInvalidData == false)
                        {
                            sqlString += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                    }
                    
                    // As in getChpPlantValues, -1 means any source.
                    if (source != -1)
                    {
                        sqlString = sqlString + " AND HDP_SIGNAL_SOURCE=" + source.ToString();
                    }

                    dpRt = _dbtExt.SelectTable(sqlString);
                    // An aggregate query returns one row even when nothing matches; MIN and MAX
                    // are then NULL together, which is why only the first column is tested for
                    // DBNull.
                    if (dpRt.Results.Rows.Count > 0)
                    {
                        if (dpRt.Results.Rows[0][0] != DBNull.Value)
                        {
                            retVal[0] = Convert.ToDouble(dpRt.Results.Rows[0][0]);
                            retVal[1] = Convert.ToDouble(dpRt.Results.Rows[0][1]);
                            return retVal;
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
                    addError("Error trying to retrieve min/max values: " + ex);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve min/max values: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Returns the matching readings for one signal and source, with timestamps moved forward
        /// by utcDiff minutes and HDP_DATEDIFF giving the seconds since the window start. It
        /// returns null when nothing matches, on error, or without a connection. Unlike
        /// getMinMaxValues, the source condition is always added, so -1 matches only rows stored
        /// with source -1.
        /// </summary>
        public DataTable getCycleValues(int group, int position, int signal, int source, DateTime minDate, DateTime maxDate, int utcDiff)
        {
            string sqlString;
            DBTools.SelectResultTable dpRt;
            System.Globalization.CultureInfo myCi = new System.Globalization.CultureInfo("en-US");

            if (_conn && (_dbtExt.isConnected() == true))
            {
                try
                {
                    if (USE_SETLANGUAGE)
                    {
                        sqlString = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(sqlString);
                    }

                    // HDP_DATEDIFF is measured from the same shifted string as the lower bound, so
                    // it is never negative. With utcDiff 60 and minDate 10:00, a row stored at
                    // 09:00:30 returns HDP_TIMESTAMP 10:00:30 and HDP_DATEDIFF 30.
                    sqlString = "SELECT dateadd(minute, " + utcDiff.ToString() + ", HDP_TIMESTAMP) as HDP_TIMESTAMP, " +
                                "dateadd(minute, " + utcDiff.ToString() + ", HDP_TIMESTAMP) as HDP_TIMESTAMP, " +
                                "HDP_SIGNAL_VALUE, DATEDIFF(second, '" + minDate.AddMinutes(utcDiff * -1).ToString("G", myCi) + "', HDP_TIMESTAMP) AS HDP_DATEDIFF, HDP_ID, HDP_SIGNAL_ID, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE "+
                                "FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group.ToString() + " AND HDP_GROUP_IDX=" + position.ToString() + " AND HDP_SIGNAL_ID=" + signal.ToString() +
                                " AND HDP_TIMESTAMP>='" + minDate.AddMinutes(utcDiff * -1).ToString("G", myCi) + "' AND HDP_TIMESTAMP<='" + maxDate.AddMinutes(utcDiff * -1).ToString("G", myCi) + "'" +
                                " AND HDP_SIGNAL_SOURCE=" + source.ToString();

                    if (checkForAdditionalColumns())
                    {
                        if (_showInvalidData == false)
                        {
                            sqlString += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                        }
                    } 

                    dpRt = _dbtExt.SelectTable(sqlString);
                    if (dpRt.Results.Rows.Count > 0)
                    {
                        // The helper's table is handed back as is, not copied.
                        return dpRt.Results;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to retrieve cycle values: " + ex);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve cycle values: Not connected to DataSource.");
                return null;
            }
        }

        #endregion

        #region a simple and sloppy simulation for volumetric flow and totalizing.
        /// <summary>
        /// Writes a simulated running total for one signal from startDate to endDate inclusive, one
        /// value every measuringInterval seconds, through the bulk insert helpers. The value
        /// written at startDate is 0. Each later value adds the flow accumulated over the preceding
        /// interval.
        /// </summary>
        public void generateTimeSpanData(DateTime startDate, DateTime endDate, int measuringInterval, string serial, int totalVolumetricFlowSignalId, int group, int position)
        {
            // Base rate per hour; each simulated second adds a sample between 200 and 220 divided
            // by 3600.
            double flow = 200;
            double dValue = 0;
            double tValue = 0;
            DateTime currentdate = startDate;
            DateTime dNext;

            Random rnd = new Random();

            int signalTemp = 0;
            if (totalVolumetricFlowSignalId == 196608)
            {
                signalTemp = 196609;
            }
            else if (totalVolumetricFlowSignalId == 196864)
            {
                signalTemp = 196865;
            }
            
            signalTemp.ToString();

            // Every writeBulkValue call sits between startBulkInsert and endBulkInsert, in that
            // order.
            startBulkInsert();

            // currentdate only moves forward when measuringInterval is positive.
            while (currentdate <= endDate)
            {
                // write
                writeBulkValue(serial, currentdate, totalVolumetricFlowSignalId, tValue, group, position, 1, 0);

                // calc next date
                dNext = currentdate.AddSeconds(measuringInterval);

                // calc next timestamp
                int seconds = Convert.ToInt32(dNext.Subtract(currentdate).TotalSeconds);

                // for each second, increment or decrement flow.
                for (int j = 0; j <= seconds; j++)
                {
                    // The inner loop runs seconds + 1 times. A 60-second interval therefore adds
                    // 61 samples, raising the total by between 61 × 200 / 3600 ≈ 3.39 and 61 × 220
                    // / 3600 ≈ 3.73.
                    dValue = flow + (rnd.NextDouble() * (flow / 10));
                    // increase total with each value
                    tValue = tValue + ((dValue / 3600.0));
                }

                // set date
                currentdate = dNext;
            }

            endBulkInsert();
        }
        #endregion

        #region serialnickname functions


        /// <summary>
        /// Returns every DEVICE_REGISTRY row. null stands for an empty table as well as for a
        /// failure; only failures are also logged through addError.
        /// </summary>
        public System.Data.DataTable getDeviceRegistry()
        {
            if (_conn &&
                        (_dbtExt.isConnected() == true))
            {
                try
                {
                    string sqlString = "SELECT * FROM DEVICE_REGISTRY";
                    DBTools.SelectResultTable tempRt = _dbtExt.SelectTable(sqlString);
                    if (tempRt.Results.Rows.Count > 0)
                    {
                       return tempRt.Results;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to retrieve device registry: " + ex);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve device registry: Not connected to DataSource.");
                return null;
            }
		}

        /// <summary>
        /// Stores or refreshes the nickname for a group, position and serial, and returns the
        /// helper's result for the final statement. If DEVICE_REGISTRY is missing, it first creates
        /// the table and a default for its timestamp. No connection check is made before the
        /// catalog query.
        /// </summary>
        public bool registerDevice(int group, int position, string serial, string nickname)
        {
            bool CheckTable = true;

            if (CheckTable)
            {

                // The catalog type column holds "U" followed by one padding character, hence the
                // LIKE pattern. When this query yields no table and no error, the older sysobjects
                // view is asked instead.
                const string SQLString = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'DEVICE_REGISTRY') AND type like N'U[\t ]'";
                DBTools.SelectResultTable tempRt = _dbtExt.SelectTable(SQLString);
                if (tempRt.Results == null &&
                    tempRt.Error == 0)
                {
                    tempRt = _dbtExt.SelectTable("SELECT * FROM sysobjects WHERE name = 'DEVICE_REGISTRY' AND type in (N'U')");
                }


                // Any returned row means the table already exists.
                if ((tempRt != null) && (tempRt.Results != null) &&
                    (tempRt.Results.Rows.Count > 0))  // "DEVICE_REGISTRY"
                {
                    CheckTable = true;
                }
                else
                {
                    // Create tabel if it does not exist
                    string createTableSql = "CREATE TABLE [DEVICE_REGISTRY]" +
                                            "(" +
                                            "[DRG_ID] [bigint] IDENTITY(1,1) NOT NULL," +

                                            "[DRG_TIMESTAMP] [datetime] NOT NULL," +

                                            "[DRG_GROUP] [int] NOT NULL," +
                                            "[DRG_POSITION] [int] NOT NULL," +
                                            "[DRG_SERIAL] [varchar](16) NOT NULL," +
                                            "[DRG_NICKNAME] [varchar](32) NULL," +
                                            "CONSTRAINT [PK_DEVICE_REGISTRY] PRIMARY KEY CLUSTERED " +
                                            "(" +
                                            "[DRG_GROUP] ASC, " +
                                            "[DRG_POSITION] ASC, " +
                                            "[DRG_SERIAL] ASC, " +
                                            "[DRG_ID] ASC" +
                                            ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                                            ") ON [PRIMARY]";


                    // CheckTable takes the result of each DDL statement in turn, so the default
                    // constraint statement decides whether registration continues. That constraint
                    // makes DRG_TIMESTAMP default to getdate().
                    CheckTable = _dbtExt.createTable(createTableSql);
                    createTableSql = "ALTER TABLE DEVICE_REGISTRY ADD CONSTRAINT" +
                                        "[DF_device_registry_data__DRG_TIMESTAMP] default(getdate())for[DRG_TIMESTAMP]";

                    CheckTable = _dbtExt.createTable(createTableSql);
                }
            }

            if (CheckTable)
            {
                System.Globalization.CultureInfo myCi = new System.Globalization.CultureInfo("en-US");

                string sqlString = "";

                if (USE_SETLANGUAGE)
                {
                    sqlString = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(sqlString);
                }

                // The whole registry is loaded and then searched in memory with DataTable.Select,
                // rather than filtered on the server.
                sqlString = "SELECT DISTINCT * FROM DEVICE_REGISTRY ORDER BY DRG_TIMESTAMP DESC";
                DBTools.SelectResultTable tRt = _dbtExt.SelectTable(sqlString);
                if (tRt != null &&
                    tRt.Results != null &&
                    tRt.Results.GetType() == typeof(DataTable))
                {
                    DataTable dT = tRt.Results;
                    DataRow[] dR;
                    // The primary key includes DRG_ID, so several rows may share group, position
                    // and serial. Any match leads to an UPDATE that rewrites all of them with the
                    // new nickname and the current local time.
                    dR = dT.Select("DRG_GROUP=" + group.ToString() + " AND DRG_POSITION=" + position.ToString() + " AND DRG_SERIAL='" + escapeSqlLiteral(serial) + "'");
                    if (dR.Length > 0)
                    {
                        sqlString = "UPDATE DEVICE_REGISTRY SET DRG_NICKNAME='" + escapeSqlLiteral(nickname) + "', DRG_TIMESTAMP='" + (DateTime.Now).ToString("G", myCi) + "' " +
                        "WHERE DRG_GROUP=" + group.ToString() + " AND DRG_POSITION=" + position.ToString() + " AND DRG_SERIAL='" + escapeSqlLiteral(serial) + "'";
                    }
                    else
                    {
                        // With no match, a new row is inserted using the same en-US time format.
                        // In the created table, DRG_SERIAL is varchar(16) and DRG_NICKNAME is
                        // varchar(32).
                        sqlString = "INSERT INTO DEVICE_REGISTRY(DRG_GROUP, DRG_POSITION, DRG_TIMESTAMP, DRG_SERIAL, DRG_NICKNAME) VALUES (" +
                                             group.ToString() + ", " + position.ToString() + ", '" + (DateTime.Now).ToString("G", myCi) + "', '" + escapeSqlLiteral(serial) + "', '" + escapeSqlLiteral(nickname) +"')";
                    }
                }
                        
                // Runs whichever statement was built last through the helper and returns its
                // success flag.
                return _dbtExt.sqlInsert(sqlString);
            }

            return false;
        }

        #endregion serialnickname functions

        #region Comments
        /// <summary>
        /// Returns all COMMENTS rows in a table renamed COMMENTS, or null when it is empty, on
        /// error, or without a connection.
        /// </summary>
        public System.Data.DataTable getComments()
        {
            if (_conn &&
                        (_dbtExt.isConnected() == true))
            {
                try
                {
                    string sqlString = "SELECT * FROM COMMENTS";
                    DBTools.SelectResultTable tempRt = _dbtExt.SelectTable(sqlString);
                    if (tempRt.Results.Rows.Count > 0)
                    {
                        tempRt.Results.TableName = "COMMENTS";
                        return tempRt.Results;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to retrieve comments: " + ex);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve comments: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Returns each distinct CMT_CATEGORY value, one per row, or null when there are none or
        /// the query fails.
        /// </summary>
        public System.Data.DataTable getCommentCategories()
        {
            if (_conn &&
                        (_dbtExt.isConnected() == true))
            {
                try
                {
                    string sqlString = "SELECT DISTINCT CMT_CATEGORY FROM COMMENTS";
                    DBTools.SelectResultTable tempRt = _dbtExt.SelectTable(sqlString);
                    if (tempRt.Results.Rows.Count > 0)
                    {
                        return tempRt.Results;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to retrieve comments: " + ex);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve comments: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Same pattern as the category list, for CMT_SEVERITY.
        /// </summary>
        public System.Data.DataTable getCommentSeverities()
        {
            if (_conn &&
                        (_dbtExt.isConnected() == true))
            {
                try
                {
                    string sqlString = "SELECT DISTINCT CMT_SEVERITY FROM COMMENTS";
                    DBTools.SelectResultTable tempRt = _dbtExt.SelectTable(sqlString);
                    if (tempRt.Results.Rows.Count > 0)
                    {
                        return tempRt.Results;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to retrieve comments: " + ex);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve comments: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Same pattern as the category list, for CMT_USER.
        /// </summary>
        public System.Data.DataTable getCommentUsers()
        {
            if (_conn &&
                        (_dbtExt.isConnected() == true))
            {
                try
                {
                    string sqlString = "SELECT DISTINCT CMT_USER FROM COMMENTS";
                    DBTools.SelectResultTable tempRt = _dbtExt.SelectTable(sqlString);
                    if (tempRt.Results.Rows.Count > 0)
                    {
                        return tempRt.Results;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    addError("Error trying to retrieve comments: " + ex);
                    return null;
                }
            }
            else
            {
                addError("Error trying to retrieve comments: Not connected to DataSource.");
                return null;
            }
        }

        /// <summary>
        /// Inserts a comment, creating the COMMENTS table first if it is missing, and returns its
        /// identity. Returns -1 when the table cannot be made, the insert fails or no id can be read.
        /// </summary>
        public long addComment(DateTime timeStamp, string title, string comment, int color, int timerMode, string jumpto, string category, string severity, string user)
        {
            bool CheckTable = true;

            if (CheckTable)
            {

                // Same two-step catalog check as in registerDevice, here for COMMENTS.
                const string SQLString = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'COMMENTS') AND type like N'U[\t ]'";
                DBTools.SelectResultTable tempRt = _dbtExt.SelectTable(SQLString);
                if (tempRt.Results == null &&
                    tempRt.Error == 0)
                {
                    tempRt = _dbtExt.SelectTable("SELECT * FROM sysobjects WHERE name = 'COMMENTS' AND type in (N'U')");
                }


                if ((tempRt != null) && (tempRt.Results != null) &&
                    (tempRt.Results.Rows.Count > 0))  // "COMMENTS"
                {
                    CheckTable = true;
                }
                else
                {


                    // Created without a key or index. CMT_TIMER_MODE and CMT_JUMPTO get defaults,
                    // although the insert below always supplies both. The title is limited to 64
                    // characters and the text to 512.
                    string createTableSql = "CREATE TABLE [COMMENTS](" +
	                                        "[CMT_ID] [bigint] IDENTITY(1,1) NOT NULL," +
	                                        "[CMT_TIMESTAMP] [datetime] NOT NULL," +
	                                        "[CMT_TITLE] [varchar](64) NOT NULL," +
	                                        "[CMT_COMMENT] [varchar](512) NOT NULL," +
	                                        "[CMT_COLOR] [int] NOT NULL," +
                                            "[CMT_TIMER_MODE] [int] NOT NULL DEFAULT 1," +
                                            "[CMT_JUMPTO] [varchar](32) NOT NULL DEFAULT 'Jumper'," +
	                                        "[CMT_CATEGORY] [varchar](32) NOT NULL," +
	                                        "[CMT_SEVERITY] [varchar](32) NOT NULL," +
	                                        "[CMT_USER] [varchar](32) NOT NULL" +
                                            ") ON [PRIMARY]";

                    CheckTable = _dbtExt.createTable(createTableSql);
                }
            }

            if (CheckTable)
            {
                System.Globalization.CultureInfo myCi = new System.Globalization.CultureInfo("en-US");

                string sqlString = "";

                if (USE_SETLANGUAGE)
                {
                    sqlString = "SET LANGUAGE us_english";
                    _dbtExt.sqlInsert(sqlString);
                }

                // Each text value passes through escapeSqlLiteral before being quoted, and the
                // timestamp uses the en-US form that matches the session language.
                sqlString = "INSERT INTO COMMENTS(CMT_TIMESTAMP, CMT_TITLE, CMT_COMMENT, CMT_COLOR, CMT_TIMER_MODE, CMT_JUMPTO, CMT_CATEGORY, CMT_SEVERITY, CMT_USER) VALUES ('" +
                                            timeStamp.ToString("G", myCi) + "','" + escapeSqlLiteral(title) + "','" + escapeSqlLiteral(comment) + "', " + color.ToString() + "," + timerMode.ToString() + ",'" + escapeSqlLiteral(jumpto) + "','" + escapeSqlLiteral(category) + "','" +
                                            escapeSqlLiteral(severity) + "','" + escapeSqlLiteral(user) + "')";

                if (!_dbtExt.sqlInsert(sqlString))
                {
                    return -1;
                }
                // IDENT_CURRENT gives the last identity value generated for COMMENTS by any
                // session; after this insert that is taken as the new CMT_ID.
                sqlString = "SELECT IDENT_CURRENT('COMMENTS') AS LAST_ID";
                
                DBTools.SelectResultTable tRt = _dbtExt.SelectTable(sqlString);
                if (tRt != null &&
                    tRt.Results != null &&
                    tRt.Results.Rows.Count > 0)
                {
                    return Convert.ToInt64(tRt.Results.Rows[0]["LAST_ID"]);
                }
                else
                {
                    return -1;
                }
            }

            return -1;
        }

        /// <summary>
        /// Overwrites every column of the comment whose CMT_ID equals id and returns the helper's
        /// result. Unlike addComment, it returns false instead of creating COMMENTS when the table
        /// is missing.
        /// </summary>
        public bool editComment(long id, DateTime timeStamp, string title, string comment, int color, int timerMode, string jumpto, string category, string severity, string user)
        {
            const bool CheckTable = true;

            if (CheckTable)
            {

                const string SQLString = "SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'COMMENTS') AND type like N'U[\t ]'";
                DBTools.SelectResultTable tempRt = _dbtExt.SelectTable(SQLString);
                if (tempRt.Results == null &&
                    tempRt.Error == 0)
                {
                    tempRt = _dbtExt.SelectTable("SELECT * FROM sysobjects WHERE name = 'COMMENTS' AND type in (N'U')");
                }


                // The empty branch means the table exists, and execution falls through to the
                // update.
                if ((tempRt != null) && (tempRt.Results != null) &&
                    (tempRt.Results.Rows.Count > 0))  // "COMMENTS"
                {

                }
                else
                {
                    return false;
                }
            }

            System.Globalization.CultureInfo myCi = new System.Globalization.CultureInfo("en-US");

            string sqlString = "";

            if (USE_SETLANGUAGE)
            {
                sqlString = "SET LANGUAGE us_english";
                _dbtExt.sqlInsert(sqlString);
            }

            // id is a number and goes in unquoted. The other values are formatted and escaped
            // exactly as in addComment.
            sqlString = "UPDATE COMMENTS SET " +
                        " CMT_TIMESTAMP = '" + timeStamp.ToString("G", myCi) + "'" +
                        " ,CMT_TITLE = '" + escapeSqlLiteral(title) + "'" +
                        " ,CMT_COMMENT = '" + escapeSqlLiteral(comment) + "'" +
                        " ,CMT_COLOR = " + color.ToString() +
                        " ,CMT_TIMER_MODE = " + timerMode.ToString() +
                        " ,CMT_JUMPTO = '" + escapeSqlLiteral(jumpto) + "'" +
                        " ,CMT_CATEGORY = '" + escapeSqlLiteral(category) + "'" +
                        " ,CMT_SEVERITY = '" + escapeSqlLiteral(severity) + "'" +
                        " ,CMT_USER = '" + escapeSqlLiteral(user) + "'" +
                        " WHERE CMT_ID = " + id.ToString();

            return _dbtExt.sqlInsert(sqlString);
        }

        /// <summary>
        /// Deletes the comment whose CMT_ID equals id and returns the helper's result, without
        /// checking the table or the connection first.
        /// </summary>
        public bool deleteComment(long id)
        {
            System.Globalization.CultureInfo myCi = new System.Globalization.CultureInfo("en-US");

            string sqlString = "";

            if (USE_SETLANGUAGE)
            {
                sqlString = "SET LANGUAGE us_english";
                _dbtExt.sqlInsert(sqlString);
            }

            sqlString = "DELETE FROM COMMENTS WHERE CMT_ID = " + id.ToString();

            return _dbtExt.sqlInsert(sqlString);
        }
        #endregion Comments
    }
}
