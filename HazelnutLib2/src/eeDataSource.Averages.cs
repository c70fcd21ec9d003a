using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using pririVan;
using System.Globalization;
#if __CEXP_COMPILE
using eeConstant;
#elif __MONO_COMPILE
using ConstantsLib;
#endif

namespace HazelnutLib2
{
    #region Class eeDataSource

	//-----------------------------------------------------
	/// <summary>
	/// Haupt-Instanz zur Kommunikation mit dem Datenbankserver (Hazelnut).
	/// </summary>
	public partial class eeDataSource
	{
        public DataTable getAverages(int avgSpan, int group, int position, long signal, int source, int type, DateTime minDate, DateTime maxDate, string bdcsCaption, string nickname, object timeZone, int timeAdjustment, double multiplier, bool cropSeconds)
        {
            TimeZoneInfo tzi = null;
            DateTime mind = minDate;
            DateTime maxd = maxDate;
            if (timeZone == null)
            {
                mind = minDate.AddMinutes(timeAdjustment * -1);
                maxd = maxDate.AddMinutes(timeAdjustment * -1);                
            }
            else if (timeZone.GetType() == typeof(TimeZoneInfo))
            {
                tzi = (TimeZoneInfo)timeZone;
            }
            string nameForDateSplit = "minute";
            DateTime startd = mind;
            if (avgSpan == (int)AVGSPAN.MINUTES)
            {
                nameForDateSplit = "minute";
                startd = new DateTime(mind.Year, mind.Month, mind.Day, mind.Hour, 0, 0);
            }
            else if (avgSpan == (int)AVGSPAN.HOURS)
            {
                nameForDateSplit = "hour";
                startd = new DateTime(mind.Year, mind.Month, mind.Day, 0, 0, 0);
            }
            else if (avgSpan == (int)AVGSPAN.DAYS)
            {
                nameForDateSplit = "day";
                startd = new DateTime(mind.Year, mind.Month, mind.Day);
            }
            else if (avgSpan == (int)AVGSPAN.MONTHS)
            {
                nameForDateSplit = "month";
                startd = new DateTime(mind.Year, mind.Month, 1);
            }

            bdcsCaption = (bdcsCaption ?? "").Replace("'", "''");
            nickname = (nickname ?? "").Replace("'", "''");

            string query;
            if (_conn && _dbtExt.isConnected())
            {
                try
                {
                    // Accuracy problem:
                    // The timestamp can have a loss of precision when converting it into a datetime-type column in an missmatching time zone during a daylight saving switch.
                    // This behaviour affects spanned averages like the hourly ones which are numerically grouped by datetime (millisecond precision) and that will receive timestamps 
                    // that are one hour or one minute too late to actually be grouped to the correct average (currIndex. The difference is regarding a missmatching timezone hour).
                    if (USE_SETLANGUAGE)
                    {
                        query = "SET LANGUAGE us_english";
                        _dbtExt.sqlInsert(query);
                    }
                    // Here a workaround is used: If a timeZoneInfo is passed the timeAdjustment is modified to take daylight switches into account.
                    // The query used for the spanned averages has to make sure that no listLoop error arises.
                    // currDate is needed to retrieve the first time span correctly.
                    // The average span is split into intervall groups and a range of group numbers is returned. The 'GROUP BY' statement makes sure that the range is evaluated by group number and not by signal value (important).
                    // Each group can be caught as timestamp via the 'HDP_TIMESTAMP' variable.
                    if (avgSpan == (int)AVGSPAN.IRREGULAR)
                    {
                        // Without average spans it is easier because we do not have to account for invalid timestamps in groups.
                        DateTime currIndex = mind;
                        DateTime startDate = new DateTime(1);
                        DateTime endDate = new DateTime(1);
                        DateTime endIndex = new DateTime(1);
                        if (tzi != null)
                        {
                            startDate = TimeZoneInfo.ConvertTimeFromUtc(mind, tzi);
                            endIndex = maxd;
                            endDate = TimeZoneInfo.ConvertTimeFromUtc(endIndex, tzi);
                        }
                        else
                        {
                            startDate = mind;
                            endDate = maxd;
                            currIndex = mind;
                            endIndex = maxd;
                        }
                        int timeAdjustmentCorrection = timeAdjustment;
                        DateTime eedt = startDate;

                        DateTime startIndex = startDate;
                        DataTable listTable = null;

                        if (tzi == null)
                        {
                            #region IRREGULAR, tzi == null, no spanned averages

                            query = "";
                            if (avgSpan == (int)AVGSPAN.IRREGULAR)
                            {
                                if (!cropSeconds)
                                {
                                    query = "SELECT " +
                                            "DATEADD(minute, " + timeAdjustment + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP, " +
                                            "DATEADD(minute, " + timeAdjustment + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP_MIN, " +
                                            "DATEADD(minute, " + timeAdjustment + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP_MAX, ";
                                }
                                else
                                {
                                    query = "SELECT " +
                                            "CAST(CAST(DATEADD(minute, " + timeAdjustment + ", CAST(HDP_TIMESTAMP AS datetime)) AS SMALLDATETIME) AS DATETIME2) as HDP_TIMESTAMP, " +
                                            "CAST(CAST(DATEADD(minute, " + timeAdjustment + ", CAST(HDP_TIMESTAMP AS datetime)) AS SMALLDATETIME) AS DATETIME2) as HDP_TIMESTAMP_MIN, " +
                                            "CAST(CAST(DATEADD(minute, " + timeAdjustment + ", CAST(HDP_TIMESTAMP AS datetime)) AS SMALLDATETIME) AS DATETIME2) as HDP_TIMESTAMP_MAX, ";
                                }
                                query += "HDP_SIGNAL_VALUE " +
                                        (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                        "as HDP_SIGNAL_VALUE_AVG, HDP_SIGNAL_VALUE " +
                                        (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                        "as HDP_SIGNAL_VALUE_MIN, HDP_SIGNAL_VALUE " +
                                        (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                        "as HDP_SIGNAL_VALUE_MAX, HDP_ID, HDP_SIGNAL_ID, " +
                                        "HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE, CAST('" +
                                        bdcsCaption + "' as varchar(100)) as HDP_BDCS_CAPTION, CAST('" +
                                        nickname + "' as varchar(24)) as HDP_NICKNAME " +
                                        "FROM HAZELNUT_DATA_POOL " +
                                        "WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position +
                                        " AND HDP_SIGNAL_ID=" + signal +
                                        " AND HDP_TIMESTAMP>='" +
                                        mind.ToString("G", new CultureInfo("en-US")) +
                                        "' AND HDP_TIMESTAMP<='" + maxd.ToString("G", new CultureInfo("en-US")) + "'";
                                if (checkForAdditionalColumns() && !_showInvalidData)
                                {
                                    // 4 and higher flags are manually added flags and considered invalid because of adjustments through the ss script.
                                    // Add validity flag calculation into query to only select non-null and valid data.
                                    query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                                }
                                if (source != -1)
                                    query += " AND HDP_SIGNAL_SOURCE=" + source;
                                query += " ORDER BY HDP_TIMESTAMP_MIN";
                            }                            
                            DBTools.SelectResultTable listTableTable = _dbtExt.SelectTable(query);
                            listTable = listTableTable.Results.Copy();
                            eedt = endDate;

                            #endregion
                        }
                        
                        if (tzi != null)
                        {
                            if (!Misc.timeSpanContainsDaylightSavingSwitch(startDate, endDate, tzi))
                            {
                                timeAdjustmentCorrection = timeAdjustment + Convert.ToInt32(startDate.Subtract(currIndex).TotalMinutes) ;
                                if (!cropSeconds)
                                {
                                    query = "SELECT " +
                                            "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP, " +
                                            "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP_MIN, " +
                                            "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP_MAX, ";
                                }
                                else
                                {
                                    query = "SELECT " +
                                            "CAST(CAST(DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) AS SMALLDATETIME) AS DATETIME) as HDP_TIMESTAMP, " +
                                            "CAST(CAST(DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) AS SMALLDATETIME) AS DATETIME) as HDP_TIMESTAMP_MIN, " +
                                            "CAST(CAST(DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) AS SMALLDATETIME) AS DATETIME) as HDP_TIMESTAMP_MAX, ";
                                }
                                query += "HDP_SIGNAL_VALUE " +
                                        (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                        "as HDP_SIGNAL_VALUE_AVG, HDP_SIGNAL_VALUE " +
                                        (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                        "as HDP_SIGNAL_VALUE_MIN, HDP_SIGNAL_VALUE " +
                                        (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                        "as HDP_SIGNAL_VALUE_MAX, HDP_ID, HDP_SIGNAL_ID, " +
                                        "HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE, CAST('" +
                                        bdcsCaption + "' as varchar(100)) as HDP_BDCS_CAPTION, CAST('" +
                                        nickname + "' as varchar(24)) as HDP_NICKNAME " +
                                        "FROM HAZELNUT_DATA_POOL " +
                                        "WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position +
                                        " AND HDP_SIGNAL_ID=" + signal +
                                        " AND HDP_TIMESTAMP>='" +
                                        currIndex.AddMinutes(timeAdjustmentCorrection * -1).ToString("G", new CultureInfo("en-US")) +
                                        "' AND HDP_TIMESTAMP<='" + endIndex.AddMinutes(timeAdjustmentCorrection * -1).ToString("G", new CultureInfo("en-US")) + "'";
                                if (checkForAdditionalColumns() && !_showInvalidData)
                                {
                                    query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                                }
                                if (source != -1)
                                    query += " AND HDP_SIGNAL_SOURCE=" + source;
                                query += " ORDER BY HDP_TIMESTAMP_MIN";
                                DBTools.SelectResultTable listTableTable = _dbtExt.SelectTable(query);
                                listTable = listTableTable.Results.Copy();
                                eedt = endIndex;
                            }
                            else
                            {
                                timeAdjustmentCorrection = timeAdjustment + Convert.ToInt32(startDate.Subtract(currIndex).TotalMinutes);
                                eedt = Misc.getNextDaylightSavingSwitch(startDate, tzi);

                                if (tzi.IsInvalidTime(eedt) && !tzi.IsDaylightSavingTime(startDate))
                                {
                                    TimeZoneInfo.AdjustmentRule adjust = tzi.GetAdjustmentRules()[0];
                                    eedt = eedt.AddMinutes(adjust.DaylightDelta.TotalMinutes * -1);
                                }
                                eedt = TimeZoneInfo.ConvertTimeToUtc(eedt, tzi);                                
                                // First query that collects data up until the daylight saving switch

                                // Without average spans it is easier because we do not have to account for invalid timestamps in groups.
                                    query = "SELECT " +
                                        "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP, " +
                                        "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP_MIN, " +
                                        "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP_MAX, " + 
                                        "HDP_SIGNAL_VALUE " +
                                        (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                        "as HDP_SIGNAL_VALUE_AVG, HDP_SIGNAL_VALUE " +
                                        (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                        "as HDP_SIGNAL_VALUE_MIN, HDP_SIGNAL_VALUE " +
                                        (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                        "as HDP_SIGNAL_VALUE_MAX, HDP_ID, HDP_SIGNAL_ID, " +
                                        "HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE, CAST('" +
                                        bdcsCaption + "' as varchar(100)) as HDP_BDCS_CAPTION, CAST('" +
                                        nickname + "' as varchar(24)) as HDP_NICKNAME " +
                                        "FROM HAZELNUT_DATA_POOL " +
                                        "WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position +
                                        " AND HDP_SIGNAL_ID=" + signal +
                                        " AND HDP_TIMESTAMP>='" +
                                        currIndex.AddMinutes(timeAdjustmentCorrection * -1).ToString("G", new CultureInfo("en-US")) +
                                        "' AND HDP_TIMESTAMP<='" + eedt.ToString("G", new CultureInfo("en-US")) + "'";
                                    if (checkForAdditionalColumns() && !_showInvalidData)
                                    {
                                        // 4 and higher flags are manually added flags and considered invalid because of adjustments through the ss script.
                                        // Add validity flag calculation into query to only select non-null and valid data.
                                        query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                                    }
                                    if (source != -1)
                                        query += " AND HDP_SIGNAL_SOURCE=" + source;
                                        query += " ORDER BY HDP_TIMESTAMP_MIN";

                                DBTools.SelectResultTable listTableTable = _dbtExt.SelectTable(query);
                                listTable = listTableTable.Results.Copy();
                            }
                        }


                        if (tzi != null)
                        {
                            while (eedt < endIndex)
                            {
                                startIndex = eedt;
                                if (Misc.timeSpanContainsDaylightSavingSwitch(TimeZoneInfo.ConvertTimeFromUtc(startIndex, tzi), TimeZoneInfo.ConvertTimeFromUtc(endIndex, tzi), tzi))
                                {
                                    eedt = Misc.getNextDaylightSavingSwitch(TimeZoneInfo.ConvertTimeFromUtc(startIndex, tzi), tzi);
                                    timeAdjustmentCorrection = timeAdjustment + Convert.ToInt32(tzi.GetUtcOffset((eedt.AddMinutes(1))).TotalMinutes);

                                    if (tzi.IsInvalidTime(eedt) && !tzi.IsDaylightSavingTime(eedt))
                                    {
                                        TimeZoneInfo.AdjustmentRule adjust = tzi.GetAdjustmentRules()[0];
                                        eedt = eedt.AddMinutes(adjust.DaylightDelta.TotalMinutes);
                                    }
                                    eedt = TimeZoneInfo.ConvertTimeToUtc(eedt, tzi);
                                    // Another query containing an adjustment equal to the time that has passed

                                        query = "SELECT " +
                                            "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP, " +
                                            "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP_MIN, " +
                                            "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP_MAX, " + 
                                            "HDP_SIGNAL_VALUE " +
                                            (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                            "as HDP_SIGNAL_VALUE_AVG, HDP_SIGNAL_VALUE " +
                                            (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                            "as HDP_SIGNAL_VALUE_MIN, HDP_SIGNAL_VALUE " +
                                            (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                            "as HDP_SIGNAL_VALUE_MAX, HDP_ID, HDP_SIGNAL_ID, " +

                                            "HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE, CAST('" +
                                            bdcsCaption + "' as varchar(100)) as HDP_BDCS_CAPTION, CAST('" +
                                            nickname + "' as varchar(24)) as HDP_NICKNAME " +
                                            "FROM HAZELNUT_DATA_POOL " +
                                            "WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position +
                                            " AND HDP_SIGNAL_ID=" + signal +
                                            " AND HDP_TIMESTAMP>='" +
                                            startIndex.ToString("G", new CultureInfo("en-US")) +
                                            "' AND HDP_TIMESTAMP<='" + eedt.ToString("G", new CultureInfo("en-US")) + "'";
                                        if (checkForAdditionalColumns() && !_showInvalidData)
                                        {
                                            query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                                        }
                                        if (source != -1)
                                            query += " AND HDP_SIGNAL_SOURCE=" + source;
                                        query += " ORDER BY HDP_TIMESTAMP_MIN";

                                    DBTools.SelectResultTable listTableTable = _dbtExt.SelectTable(query);

                                    if (listTableTable != null && listTableTable.Results != null)
                                    {
                                        listTable.Merge(listTableTable.Results);
                                    }
                                }
                                else
                                {
                                    eedt = endIndex;
                                    timeAdjustmentCorrection = timeAdjustment + Convert.ToInt32(tzi.GetUtcOffset(eedt.AddMinutes(1)).TotalMinutes);

                                        query = "SELECT " +
                                            "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP, " +
                                            "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP_MIN, " +
                                            "DATEADD(minute, " + timeAdjustmentCorrection + ", CAST(HDP_TIMESTAMP AS datetime)) as HDP_TIMESTAMP_MAX, " + 
                                            "HDP_SIGNAL_VALUE " +
                                            (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                            "as HDP_SIGNAL_VALUE_AVG, HDP_SIGNAL_VALUE " +
                                            (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                            "as HDP_SIGNAL_VALUE_MIN, HDP_SIGNAL_VALUE " +
                                            (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") +
                                            "as HDP_SIGNAL_VALUE_MAX, HDP_ID, HDP_SIGNAL_ID, " +

                                            "HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_TYPE, CAST('" +
                                            bdcsCaption + "' as varchar(100)) as HDP_BDCS_CAPTION, CAST('" +
                                            nickname + "' as varchar(24)) as HDP_NICKNAME " +
                                            "FROM HAZELNUT_DATA_POOL " +
                                            "WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position +
                                            " AND HDP_SIGNAL_ID=" + signal +
                                            " AND HDP_TIMESTAMP>='" +
                                            startIndex.ToString("G", new CultureInfo("en-US")) +
                                            "' AND HDP_TIMESTAMP<='" + eedt.ToString("G", new CultureInfo("en-US")) + "'";
                                        if (checkForAdditionalColumns() && !_showInvalidData)
                                        {
                                            query += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                                        }
                                        if (source != -1)
                                            query += " AND HDP_SIGNAL_SOURCE=" + source;
                                        query += " ORDER BY HDP_TIMESTAMP_MIN";

                                    DBTools.SelectResultTable listTableTable = _dbtExt.SelectTable(query);
                                    if (listTableTable != null && listTableTable.Results != null)
                                    {
                                        listTable.Merge(listTableTable.Results);
                                    }

                                }

                            }
                        }
                         
                        return listTable;
                    }
                    else
                    {
                        query = "declare @currdate as datetime, @startdate as datetime, @span as bigint;" +
                                "SELECT @currdate='" + startd.ToString("s") + "'," +
                                "@startdate=@currdate,@span=1; SELECT " +
                                "dateadd(minute, " + timeAdjustment + ", dateadd(" + nameForDateSplit + ",datediff(" + nameForDateSplit + ",0,min(HDP_TIMESTAMP)),0)) AS HDP_TIMESTAMP," +
                                "dateadd(minute, " + timeAdjustment + ", CAST(min(HDP_TIMESTAMP) AS datetime)) as HDP_TIMESTAMP_MIN," +
                                "dateadd(minute, " + timeAdjustment + ", CAST(max(HDP_TIMESTAMP) AS datetime)) as HDP_TIMESTAMP_MAX," +
                                "avg(HDP_SIGNAL_VALUE) " + (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") + "as HDP_SIGNAL_VALUE_AVG," +
                                "min(HDP_SIGNAL_VALUE) " + (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") + "as HDP_SIGNAL_VALUE_MIN," +
                                "max(HDP_SIGNAL_VALUE) " + (multiplier != 1 ? "* " + multiplier.ToString(new CultureInfo("en-US")) + " " : "") + "as HDP_SIGNAL_VALUE_MAX," +
                                "CAST(1 as bigint) as HDP_ID," +
                                "CAST(" + signal + " as bigint) as HDP_SIGNAL_ID," +
                                group + " as HDP_GROUP," + position + " as HDP_GROUP_IDX," +
                                "CAST(" + source + " as tinyint) as HDP_SIGNAL_SOURCE ," +
                                "CAST(" + type + " as tinyint) as HDP_SIGNAL_TYPE ," +
                                "CAST('" + bdcsCaption + "' as varchar(100)) as HDP_BDCS_CAPTION ," +
                                "CAST('" + nickname + "' as varchar(24)) as HDP_NICKNAME " +
                                " FROM [HAZELNUT_DATA_POOL] WHERE HDP_SIGNAL_ID=" + signal + "  AND HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position;
                        if (source != -1)
                            query += " AND HDP_SIGNAL_SOURCE=" + source;
                        query += " AND HDP_TIMESTAMP>='" + mind.ToString("G", new CultureInfo("en-US")) + "'";
                        query += " AND HDP_TIMESTAMP<='" + maxd.ToString("G", new CultureInfo("en-US")) + "'";
                        query += " GROUP BY round(datediff(" + nameForDateSplit + ",@startdate,HDP_TIMESTAMP),0)/@span";
                        query += " ORDER BY HDP_TIMESTAMP_MIN";
                        // Query ends here.

                        DBTools.SelectResultTable cumulationTable = _dbtExt.SelectTable(query);
                        if (cumulationTable.Results != null && cumulationTable.Results.Rows.Count > 0)
                        {
                            return cumulationTable.Results;
                        }
                        else
                        {
                            // returns null in case of empty table.
                            return null;
                        }
                    }
                }
                catch (Exception e)
                {
                    addError("Error trying to retrieve monthly averages: " + e);
                    return null;                
                }
            }
            else
            {
                addError("Error trying to retrieve monthly averages: Not connected to DataSource.");
                return null;
            }
        }
    } // END CLASS
	#endregion
}
