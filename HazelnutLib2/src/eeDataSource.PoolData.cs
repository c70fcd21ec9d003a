/*
 * Answers read-only queries against the HAZELNUT_DATA_POOL table for the data source. Queries
 * cover which flow modes have data, which group/position/signal combinations exist, row counts,
 * rows in a time window or with a serial, and the first and last rows of a series. Each public
 * method needs `_conn` to be set and `_dbtExt` to report a connection. Each may first send SET
 * LANGUAGE when USE_SETLANGUAGE is on, then builds SQL text and runs it through
 * `_dbtExt.SelectTable`. On failure each method logs through addError and returns a fallback value
 * rather than throwing. Caller times are shifted by `utcDiff` minutes to the stored clock, and in
 * some queries shifted back on the returned rows.
 */
#region Using directives

using System;
using System.ServiceProcess;
using System.Data;

using pririVan;

#endregion

namespace HazelnutLib2
{
  public partial class eeDataSource
  {
    #region DataSource stuff

    /// <summary>
    /// Returns flags for a root signal. Index 0 is average data, 1 is enthalpy, 2 is mass flow and
    /// 3 is set only for root 1074397205. Each flag is found by probing for at least one row of a
    /// related signal ID with TOP 1. A root signal not matched below, a lost connection or any
    /// exception yields all five flags false.
    /// </summary>
    public bool[] determineAvailableVolumetricFlowModes(int rootSignal, DateTime startDate, DateTime endDate, int utcDiff)
    {
      // Year 1 is the DateTime default, so passing default(DateTime) for either bound leaves the
      // time filter off entirely.
      DateTime tStartDate = new DateTime(1, 1, 1);
      if (startDate.Year > 1)
      {
        // Converts the caller's local time to the stored clock by subtracting `utcDiff` minutes;
        // with `utcDiff` 60, a start of 10:00 becomes 09:00.
        tStartDate = startDate.AddMinutes(utcDiff * -1);
      }

      DateTime tEndDate = new DateTime(1, 1, 1);
      if (endDate.Year > 1)
      {
        tEndDate = endDate.AddMinutes(utcDiff * -1);
      }

      string sql;
      // Culture info
      System.Globalization.CultureInfo cInfo = new System.Globalization.CultureInfo("en-US");

      if (_conn && _dbtExt.isConnected())
      {
        try
        {
          // SET LANGUAGE is sent as a separate statement before the queries, so it has to run on
          // the same connection for the date literals to be parsed in US order.
          if (USE_SETLANGUAGE)
          {
            sql = "SET LANGUAGE us_english";        // Set language to avoid convertion error.
            _dbtExt.sqlInsert(sql);
          }

          // All three flags start false and are only ever switched on by a query that finds a row.
          bool availableAverage = false;
          bool availableEnthalpy = false;
          bool availableMassflow = false;

          // The mass-flow and enthalpy probes run only when a row for signal 217088 exists;
          // otherwise flags 1 and 2 stay false whatever the later signals hold.
          if (rootSignal == 196621)
          {
            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=196608";
            // The timestamp range is added only when both bounds were given, and is inclusive at
            // both ends.
            if (tStartDate.Year > 1 && endDate.Year > 1)
            {
              sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
              sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
            }
            
            // When the validity-flag columns exist and invalid data is hidden, only rows whose low
            // three flag bits are all clear count; flags 8 pass, flags 5 fail.
            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            // Only the row count is read, so TOP 1 is enough to prove that data exists.
            DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
            if (res.Results.Rows.Count > 0)
            {
              availableAverage = true;
            }
            
            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=217088";
            {
              // The same date and validity filters are repeated here, so each probe sees the same
              // window as the average probe.
              if (tStartDate.Year > 1 && endDate.Year > 1)
              {
                sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
                sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
              }
              
              if (checkForAdditionalColumns() && !_showInvalidData)
              {
                sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
              }

              res = _dbtExt.SelectTable(sql);
              // The inner probes depend on this result: if 217088 has rows, enthalpy and mass flow
              // are checked separately against 217089 and 233490.
              if (res.Results.Rows.Count > 0)
              {
                sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=217089";
                if (tStartDate.Year > 1 && endDate.Year > 1)
                {
                  sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
                  sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
                }

                if (checkForAdditionalColumns() && !_showInvalidData)
                {
                  sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                }

                res = _dbtExt.SelectTable(sql);
                if (res.Results.Rows.Count > 0)
                {
                  availableEnthalpy = true;
                }

                sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=233490";
                if (tStartDate.Year > 1 && endDate.Year > 1)
                {
                  sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
                  sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
                }

                if (checkForAdditionalColumns() && !_showInvalidData)
                {
                  sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                }

                res = _dbtExt.SelectTable(sql);
                if (res.Results.Rows.Count > 0)
                {
                  availableMassflow = true;
                }

                // If the gate signal has data but neither specific signal does, enthalpy is
                // reported as available by default, so the caller always gets at least one of the
                // two modes here.
                if (!availableMassflow && !availableEnthalpy)
                {
                  availableEnthalpy = true;
                }
              }
            }
            
            return new bool[] { availableAverage, availableEnthalpy, availableMassflow };
          }

          // steam FEED
          if (rootSignal == 196877)
          {
            // Mirrors the 196621 branch with a different set of signal IDs: 196864 for average,
            // 221184 as the gate, then 221185 and 237569.
            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=196864";
            if (tStartDate.Year > 1 && endDate.Year > 1)
            {
              sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
              sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
            }

            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
            if (res.Results.Rows.Count > 0)
            {
              availableAverage = true;
            }

            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=221184";
            if (tStartDate.Year > 1 && endDate.Year > 1)
            {
              sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
              sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
            }

            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            res = _dbtExt.SelectTable(sql);
            // As above, enthalpy and mass flow are probed only when the gate signal 221184 has a
            // row in the window.
            if (res.Results.Rows.Count > 0)
            {
              sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=221185";
              if (tStartDate.Year > 1 && endDate.Year > 1)
              {
                sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
                sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
              }

              if (checkForAdditionalColumns() && !_showInvalidData)
              {
                sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
              }

              res = _dbtExt.SelectTable(sql);
              if (res.Results.Rows.Count > 0)
              {
                availableEnthalpy = true;
              }

              sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=237569";
              if (tStartDate.Year > 1 && endDate.Year > 1)
              {
                sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
                sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
              }

              if (checkForAdditionalColumns() && !_showInvalidData)
              {
                sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
              }

              res = _dbtExt.SelectTable(sql);
              if (res.Results.Rows.Count > 0)
              {
                availableMassflow = true;
              }

              // The same fallback applies: with the gate present and neither mode found, enthalpy
              // is set.
              if (!availableMassflow && !availableEnthalpy)
              {
                availableEnthalpy = true;
              }
            }

            // Slots 3 and 4 are always false for this root.
            return new bool[] { availableAverage, availableEnthalpy, availableMassflow, false, false };
          }

          // For this root only average availability is checked, through signal 196609; all other
          // slots are false.
          if (rootSignal == 196608)
          {
            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=196609";
            if (tStartDate.Year > 1 && endDate.Year > 1)
            {
              sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
              sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
            }
            
            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
            if (res.Results.Rows.Count > 0)
            {
              availableAverage = true;
            }
            
            return new bool[] { availableAverage, false, false, false, false };
          }
          
          // Same pattern as the 196608 case, probing 196865 for average data.
          if (rootSignal == 196864)
          {
            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=196865";
            if (tStartDate.Year > 1 && endDate.Year > 1)
            {
              sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
              sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
            }
            
            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
            if (res.Results.Rows.Count > 0)
            {
              availableAverage = true;
            }
            
            return new bool[] { availableAverage, false, false, false, false };
          }

          // For this root there is no gate signal and no fallback: enthalpy and mass flow reflect
          // only whether 217089 and 233490 have rows, and average is always false.
          if (rootSignal == 268632064)
          {
            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=217089";
            if (tStartDate.Year > 1 && tEndDate.Year > 1)
            {
              sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
              sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
            }

            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
            if (res.Results.Rows.Count > 0)
            {
              availableEnthalpy = true;
            }

            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=233490";
            if (tStartDate.Year > 1 && endDate.Year > 1)
            {
              sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
              sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
            }

            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            res = _dbtExt.SelectTable(sql);
            if (res.Results.Rows.Count > 0)
            {
              availableMassflow = true;
            }

            return new bool[] { false, availableEnthalpy, availableMassflow, false, false };
          }

          // Same as the 268632064 branch, using 221185 and 237569, with no gate and no enthalpy
          // default.
          if (rootSignal == 268632320)
          {
            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=221185";
            if (tStartDate.Year > 1 && endDate.Year > 1)
            {
              sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
              sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
            }

            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
            if (res.Results.Rows.Count > 0)
            {
              availableEnthalpy = true;
            }

            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_SIGNAL_ID=237569";
            if (tStartDate.Year > 1 && endDate.Year > 1)
            {
              sql += " AND HDP_TIMESTAMP>='" + tStartDate.ToString("G", cInfo);
              sql += "' AND HDP_TIMESTAMP<='" + tEndDate.ToString("G", cInfo) + "'";
            }

            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            res = _dbtExt.SelectTable(sql);
            if (res.Results.Rows.Count > 0)
            {
              availableMassflow = true;
            }

            return new bool[] { false, availableEnthalpy, availableMassflow, false, false };
          }
          
          // This root needs no query at all: slot 3 is set unconditionally, whatever the dates.
          if (rootSignal == 1074397205)
          {
            return new bool[] { false, false, false, true, false };
          }

          // Any other root signal reaches this line with every flag false.
          return new bool[] { false, false, false, false, false };

        }
        catch (Exception ex)
        {
          // The exception text is appended to the message, and the caller cannot tell a failure
          // from "no modes available" by the return value alone.
          addError("Error trying to determine volumetric flow modes: " + ex);
          return new bool[] { false, false, false, false, false };
        }
      }
      else
      {
        addError("Error trying to determine volumetric flow modes: Not connected to DataSource.");
        return new bool[] { false, false, false, false, false };
      }
    }
    
    /// <summary>
    /// Lists each distinct combination of group, group index, signal source and signal ID that has
    /// rows for one of the listed signal IDs. The result is the query's table when rows exist,
    /// otherwise an empty DataTable; it never returns null, so callers can iterate without a null
    /// check.
    /// </summary>
    public DataTable getUniqueGroupMembers2()
    {
      string sql;
      // Culture info
      System.Globalization.CultureInfo cInfo = new System.Globalization.CultureInfo("en-US");

      if (_conn && _dbtExt.isConnected())
      {
        try
        {
          if (USE_SETLANGUAGE)
          {
            sql = "SET LANGUAGE us_english";        // Set language to avoid convertion error.
            _dbtExt.sqlInsert(sql);
          }
          
          // The outer parentheses around the OR chain matter: without them the validity condition
          // appended below would bind only to the last OR term.
          sql = "SELECT DISTINCT HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE, HDP_SIGNAL_ID FROM HAZELNUT_DATA_POOL WHERE ((HDP_SIGNAL_ID = 196608)"
          + " OR (HDP_SIGNAL_ID = 196864)"
          + " OR (HDP_SIGNAL_ID = 1074397205"
          + ") OR (HDP_SIGNAL_ID=1075380227"
          + ") OR (HDP_SIGNAL_ID=1075380483"
          + ") OR (HDP_SIGNAL_ID=1075380739"
          + ") OR (HDP_SIGNAL_ID=1075380995"
          + ") OR (HDP_SIGNAL_ID=1075381251"
          + ") OR (HDP_SIGNAL_ID=1075381507"
          + ") OR (HDP_SIGNAL_ID=1075381763"
          + ") OR (HDP_SIGNAL_ID=1075382019"
          + ") OR (HDP_SIGNAL_ID=1075382275"
          + ") OR (HDP_SIGNAL_ID=1075382531"
          + ") OR (HDP_SIGNAL_ID=1075382787"
          + ") OR (HDP_SIGNAL_ID=1075383043"
          + ") OR (HDP_SIGNAL_ID=1075383299"
          + ") OR (HDP_SIGNAL_ID=1075383555"
          + ") OR (HDP_SIGNAL_ID=1075383811"
          + ") OR (HDP_SIGNAL_ID=1075384067"
          + ") OR (HDP_SIGNAL_ID = 268632064"
          + ") OR (HDP_SIGNAL_ID = 268632320"
          + ") )";

          // With invalid data hidden, a combination is listed only if it has at least one row with
          // the low three validity bits clear.
          if (checkForAdditionalColumns() && !_showInvalidData)
          {
            sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
          }

          DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
          if (res.Results.Rows.Count > 0)
          {
            return res.Results;
          }
          else
          {
            return new DataTable();
          }

        }
        catch (Exception ex)
        {
          addError("Error trying to retrieve unique group members: " + ex);
          return new DataTable();
        }
      }
      else
      {
        addError("Error trying to retrieve unique group members: Not connected to DataSource.");
        return new DataTable();
      }
    }
    
    /// <summary>
    /// Counts rows for one group, position, signal and source inside an inclusive time window given
    /// in the caller's local time. Returns the count, or -1 when not connected or when the query
    /// throws, so a negative result means the count is unknown rather than zero.
    /// </summary>
    public int getRowCount(int group, int position, int signal, int source, DateTime minDate, DateTime maxDate, int utcDiff)
    {
      // Both bounds are moved to the stored clock; with `utcDiff` -120, a bound of 08:00 becomes
      // 10:00.
      DateTime tMinDate = minDate.AddMinutes(utcDiff * -1);
      DateTime tMaxDate = maxDate.AddMinutes(utcDiff * -1);

      string sql;
      // Culture info
      System.Globalization.CultureInfo cInfo = new System.Globalization.CultureInfo("en-US");

      if (_conn && _dbtExt.isConnected())
      {
        try
        {
          if (USE_SETLANGUAGE)
          {
            sql = "SET LANGUAGE us_english";        // Set language to avoid convertion error.
            _dbtExt.sqlInsert(sql);
          }

          sql = "SELECT COUNT(*) FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group.ToString();
          sql += " AND HDP_GROUP_IDX=" + position.ToString();
          sql += " AND HDP_SIGNAL_ID=" + signal.ToString();
          sql += " AND HDP_TIMESTAMP>='" + tMinDate.ToString("G", cInfo);
          sql += "' AND HDP_TIMESTAMP<='" + tMaxDate.ToString("G", cInfo) + "'";
          sql += " AND HDP_SIGNAL_SOURCE=" + source.ToString();

          if (checkForAdditionalColumns() && !_showInvalidData)
          {
            sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
          }

          DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
          if (res.Results.Rows.Count > 0)
          {
            // COUNT(*) yields one row with one column; Convert.ToInt32 turns the provider's
            // numeric value into an int.
            return Convert.ToInt32(res.Results.Rows[0][0]);
          }
          else
          {
            // A COUNT query normally returns a row, so this branch is only a fallback for an empty
            // result table.
            return 0;
          }

        }
        catch (Exception ex)
        {
          addError("Error trying to retrieve pool data: " + ex);
          return -1;
        }
      }
      else
      {
        addError("Error trying to retrieve pool data: Not connected to DataSource.");
        return -1;
      }
    }

    /// <summary>
    /// Counts rows like getRowCount, but the bounds are used as given without any `utcDiff` shift,
    /// and the signal source is fixed at 1 in the query. Every failure path yields 0, so the result
    /// cannot separate an error from an empty window.
    /// </summary>
    public int getGateRowCount(int group, int position, int source, int signalId, DateTime minDate, DateTime maxDate)
    {
      int rowCount = 0;
      string sql;
      // Culture info
      System.Globalization.CultureInfo cInfo = new System.Globalization.CultureInfo("en-US");

      if (_conn && _dbtExt.isConnected())
      {
        try
        {
          if (USE_SETLANGUAGE)
          {
            sql = "SET LANGUAGE us_english";        // Set language to avoid convertion error.
            _dbtExt.sqlInsert(sql);
          }

          sql = "SELECT COUNT(*) FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group.ToString();
          sql += " AND HDP_GROUP_IDX=" + position.ToString();
          sql += " AND HDP_SIGNAL_ID=" + signalId.ToString();
          // `minDate` and `maxDate` must already be on the stored clock, since no offset is
          // applied here.
          sql += " AND HDP_TIMESTAMP>='" + minDate.ToString("G", cInfo);
          sql += "' AND HDP_TIMESTAMP<='" + maxDate.ToString("G", cInfo) + "'";
          sql += " AND HDP_SIGNAL_SOURCE=1";

          if (checkForAdditionalColumns() && !_showInvalidData)
          {
            sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
          }

          DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
          if (res.Results.Rows.Count > 0)
          {
            rowCount = Convert.ToInt32(res.Results.Rows[0][0]);
          }
          else
          {
            rowCount = 0;
          }

        }
        catch (Exception ex)
        {
          addError("Error trying to retrieve pool data: " + ex);
          rowCount = 0;
        }
      }
      else
      {
        addError("Error trying to retrieve pool data: Not connected to DataSource.");
        rowCount = 0;
      }

      // The single return covers the success, empty, exception and not-connected paths through
      // `rowCount`.
      return rowCount;
    }

    /// <summary>
    /// Returns the rows of one series within a local-time window, with timestamps converted back to
    /// local time inside the query. Returns null, not an empty table, when nothing matches, on
    /// error, or when not connected.
    /// </summary>
    public DataTable getPoolData(int group, int position, int signal, int source, DateTime minDate, DateTime maxDate, int utcDiff)
    {
      // Bounds go to the stored clock here, while DATEADD in the SELECT moves results forward by
      // the same `utcDiff`. With `utcDiff` 60, a stored 09:00 row is returned as 10:00.
      DateTime tMinDate = minDate.AddMinutes(utcDiff * -1);
      DateTime tMaxDate = maxDate.AddMinutes(utcDiff * -1);
      string sql;
      // Culture info
      System.Globalization.CultureInfo cInfo = new System.Globalization.CultureInfo("en-US");

      if (_conn && _dbtExt.isConnected())
      {
        try
        {
          if (USE_SETLANGUAGE)
          {
            sql = "SET LANGUAGE us_english";        // Set language to avoid convertion error.
            _dbtExt.sqlInsert(sql);
          }

          // The shifted column keeps the name HDP_TIMESTAMP, so callers read the local value under
          // the usual column name.
          sql = "SELECT HDP_ID, HDP_SERIAL, DATEADD(minute, " + utcDiff.ToString() + ", HDP_TIMESTAMP) AS HDP_TIMESTAMP, HDP_SIGNAL_ID, HDP_SIGNAL_VALUE, HDP_SIGNAL_TYPE, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group.ToString();
          sql += " AND HDP_GROUP_IDX=" + position.ToString();
          sql += " AND HDP_SIGNAL_ID=" + signal.ToString();
          sql += " AND HDP_TIMESTAMP>='" + tMinDate.ToString("G", cInfo);
          sql += "' AND HDP_TIMESTAMP<='" + tMaxDate.ToString("G", cInfo) + "'";
          sql += " AND HDP_SIGNAL_SOURCE=" + source.ToString();

          // The validity filter is applied after the source condition but does not change the
          // selected columns.
          if (checkForAdditionalColumns() && !_showInvalidData)
          {
            sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
          }

          DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
          if (res.Results.Rows.Count > 0)
          {
            return res.Results;
          }
          else
          {
            // Callers must test for null before using the table, since empty results are reported
            // that way.
            return null;
          }

        }
        catch (Exception ex)
        {
          addError("Error trying to retrieve pool data: " + ex);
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
    /// Returns all rows for one group and position that carry the given serial, across all signals
    /// and times. Timestamps stay on the stored clock and no validity filter is applied. Returns
    /// null when nothing matches, on error, or when not connected.
    /// </summary>
    public DataTable getPoolData(int group, int position, string serial)
    {
      // Culture info
      System.Globalization.CultureInfo cInfo = new System.Globalization.CultureInfo("en-US");

      string sql;
      if (_conn && _dbtExt.isConnected())
      {
        try
        {
          if (USE_SETLANGUAGE)
          {
            sql = "SET LANGUAGE us_english";        // Set language to avoid convertion error.
            _dbtExt.sqlInsert(sql);
          }
          
          sql = "SELECT HDP_ID, HDP_SERIAL, HDP_TIMESTAMP, HDP_SIGNAL_ID, HDP_SIGNAL_VALUE, HDP_SIGNAL_TYPE, HDP_GROUP, HDP_GROUP_IDX, HDP_SIGNAL_SOURCE FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group.ToString();
          sql += " AND HDP_GROUP_IDX=" + position.ToString();
          // Single quotes in the serial are doubled so the value stays inside the SQL string
          // literal; a serial of O'Neil is sent as O''Neil.
          sql += " AND HDP_SERIAL='" + serial.ToString().Replace("'", "''") + "'";

          // The whole result table is returned as-is, including rows that the validity filter
          // would hide in the other queries.
          DBTools.SelectResultTable res = _dbtExt.SelectTable(sql);
          if (res.Results.Rows.Count > 0)
          {
            return res.Results;
          }
          else
          {
            return null;
          }

        }
        catch (Exception ex)
        {
          addError("Error trying to retrieve pool data: " + ex);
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
    /// Returns the earliest and the latest row of one series as a two-row table, with timestamps
    /// moved to the caller's local time. Two TOP 1 queries are used, ascending then descending by
    /// timestamp. Returns null if either query finds no row, on error, or when not connected.
    /// </summary>
    public DataTable getPoolDataMargins(int group, int position, int signal, int source, int utcDiff)
    {
      // Culture info
      System.Globalization.CultureInfo cInfo = new System.Globalization.CultureInfo("en-US");

      string sql;
      if (_conn && _dbtExt.isConnected())
      {
        try
        {
          if (USE_SETLANGUAGE)
          {
            sql = "SET LANGUAGE us_english";        // Set language to avoid convertion error.
            _dbtExt.sqlInsert(sql);
          }

          sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group.ToString();
          sql += " AND HDP_GROUP_IDX=" + position.ToString();
          sql += " AND HDP_SIGNAL_ID=" + signal.ToString();
          sql += " AND HDP_SIGNAL_SOURCE=" + source.ToString();
          if (checkForAdditionalColumns() && !_showInvalidData)
          {
            sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
          }
          // Ascending order with TOP 1 picks the earliest stored timestamp; the later query uses
          // DESC for the latest.
          sql += " ORDER BY HDP_TIMESTAMP ASC";

          DBTools.SelectResultTable res0 = _dbtExt.SelectTable(sql);
          if (res0.Results.Rows.Count > 0)
          {
            // A new result object is built from a copy of the first table, so adding a row and
            // shifting timestamps does not alter `res0`.
            DBTools.SelectResultTable res = new DBTools.SelectResultTable();
            res.Duration = res0.Duration;
            res.Results = res0.Results.Copy();

            // The shift is applied only while the copy holds exactly one row, which it does right
            // after the TOP 1 query, so the first row is adjusted once.
            if (res.Results.Rows.Count == 1)
            {
              // Adding `utcDiff` minutes turns the stored time into local time; with `utcDiff` 60,
              // 09:00 becomes 10:00.
              res.Results.Rows[0]["HDP_TIMESTAMP"] = Convert.ToDateTime(res.Results.Rows[0]["HDP_TIMESTAMP"]).AddMinutes(utcDiff);
            }

            sql = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group.ToString();
            sql += " AND HDP_GROUP_IDX=" + position.ToString();
            sql += " AND HDP_SIGNAL_ID=" + signal.ToString();
            sql += " AND HDP_SIGNAL_SOURCE=" + source.ToString();
            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sql += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }
            sql += " ORDER BY HDP_TIMESTAMP DESC";

            DBTools.SelectResultTable res1 = _dbtExt.SelectTable(sql);
            if (res1.Results.Rows.Count > 0)
            {
              // ImportRow copies the latest row into the copied table, whose schema matches since
              // both queries select all columns from the same table.
              res.Results.ImportRow(res1.Results.Rows[0]);

              // After the import the table has two rows, so only the imported row is shifted here;
              // the first row keeps its single shift.
              if (res.Results.Rows.Count == 2)
              {
                res.Results.Rows[1]["HDP_TIMESTAMP"] = Convert.ToDateTime(res.Results.Rows[1]["HDP_TIMESTAMP"]).AddMinutes(utcDiff);
              }

              // When the series has one row, both rows of the result are the same record, each
              // shifted once.
              return res.Results;
            }

            // Reaching here means the first query found a row but the second did not, and the
            // partial result is discarded.
            return null;
          }

          return null;

        }
        catch (Exception ex)
        {
          addError("Error trying to retrieve pool margins: " + ex);
          return null;
        }
      }
      else
      {
        addError("Error trying to retrieve pool margins: Not connected to DataSource.");
        return null;
      }
    }

    #endregion DataSource stuff
  }
}
