/*
 * Produces and reads gate production cycles stored as timestamped signal rows in
 * HAZELNUT_DATA_POOL. generateProductionCycles fills a time range with synthetic one-second
 * samples through the class's bulk insert calls, alternating cycle and pause phases.
 * getGateProductionCycle walks the gate signal's start and end events with a chain of TOP 1
 * queries to locate one cycle, then reads counters at its edges and returns them as a flat object
 * array. The listing queries return the group/position rows that carry gate signals. Every read
 * first checks _conn and _dbtExt.isConnected() and can append a validity-flag filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

using pririVan;

using Flee.PublicTypes;

using CydeTia;

namespace HazelnutLib2
{
  public partial class eeDataSource
  {
    /// <summary>
    /// Writes synthetic samples from startDate to endDate, one timestamp per second: cycleLength
    /// seconds with the gate at its start value, then pauseLength seconds at its end value,
    /// repeating. Each second gets six rows: gate state, duration, per-cycle hours, running hours,
    /// voltage and current.
    /// </summary>
    public void generateProductionCycles(DateTime startDate, DateTime endDate, int cycleLength, int pauseLength, bool invert, string serial, int gateSignalId, int group, int position)
    {
      double cycleStart = 200;
      double pauseLengthDev = 10;
      double gateVoltage = 25;
      double gateCurrentAverage = 50;
      double localLength = 0;
      double gateCycleLength = 0;
      // gateCycleLength is cleared at every phase switch, while gateTotalCycleLength keeps growing
      // over the whole range.
      double gateTotalCycleLength = 0;

      DateTime currentDate = startDate;

      Random random = new Random();

      var currentInCycle = 0;

      bool isCycleStart = true;

      // Gate values written during cycles and pauses; invert swaps them to 0 during cycles and 1
      // during pauses.
      int toggleStart = 1;
      int toggleEnd = 0;
      if (invert)
      {
        toggleStart = 0;
        toggleEnd = 1;
      }

      // These derived IDs stay 0 when gateSignalId matches neither branch below, so those rows are
      // then written under signal ID 0.
      int gateDurationSignalId = 0;
      int gateTotalLengthSignalId = 0;
      int gateTotalSignalId = 0;
      int gateVoltageSignalId = 0;
      int gateCurrentAverageSignalId = 0;

      if (gateSignalId == 0x3000D) // gate1
      {
        gateDurationSignalId = 0x30001;
        gateTotalLengthSignalId = 0x30000;
        gateCurrentAverageSignalId = 0x40030009;
        gateVoltageSignalId = 0x4003000A;
        gateTotalSignalId = 0x30002;
      }
      else if (gateSignalId == 0x3010D) // gate2
      {
        gateDurationSignalId = 0x30101;
        gateTotalLengthSignalId = 0x30100;
        gateCurrentAverageSignalId = 0x40030109;
        gateVoltageSignalId = 0x4003010A;
        gateTotalSignalId = 0x30102;
      }

      // Opens the batch that every writeBulkValue call below feeds; endBulkInsert after the loop
      // closes it.
      startBulkInsert();

      while (currentDate <= endDate)
      {
        // Each pass writes one second of the current phase; when the phase counter reaches its
        // limit, that pass only resets the counters and flips the phase, without writing or
        // advancing currentDate.
        if (isCycleStart)
        {
          if (currentInCycle < cycleLength)
          {
            writeBulkValue(serial, currentDate, gateSignalId, toggleStart, group, position, 1, 0);

            // Duration drawn in [200, 220): 200 plus up to a tenth of 200, so NextDouble 0.5 gives
            // 210.
            localLength = cycleStart + random.NextDouble() * (cycleStart / 10);
            writeBulkValue(serial, currentDate, gateDurationSignalId, localLength, group, position, 1, 0);

            // Seconds are converted to hours and summed within this cycle; a 210 s sample adds
            // about 0.0583.
            gateCycleLength += localLength / 3600.0;
            writeBulkValue(serial, currentDate, gateTotalSignalId, gateCycleLength, group, position, 1, 0);

            gateTotalCycleLength += localLength / 3600.0;
            writeBulkValue(serial, currentDate, gateTotalLengthSignalId, gateTotalCycleLength, group, position, 1, 0);

            // Noise spans plus or minus 5% of nominal: 25 + r*2.5 - 1.25 lies between 23.75 and
            // 26.25; the current line below lies between 47.5 and 52.5.
            writeBulkValue(serial, currentDate, gateVoltageSignalId, gateVoltage + (random.NextDouble() * (gateVoltage / 10) - gateVoltage / 20), group, position, 1, 0);
            writeBulkValue(serial, currentDate, gateCurrentAverageSignalId, gateCurrentAverage + (random.NextDouble() * (gateCurrentAverage / 10) - gateCurrentAverage / 20), group, position, 1, 0);

            // Advancing exactly one second ties phase lengths to stamped seconds: cycleLength 5
            // yields five consecutive timestamps with the start value.
            currentDate = currentDate.AddSeconds(1);
            currentInCycle += 1;
          }
          else
          {
            currentInCycle = 0;
            gateCycleLength = 0;
            // Clearing the per-cycle total here makes the next cycle count from zero; the running
            // total is untouched.
            isCycleStart = false;
          }
        }
        else
        {
          if (currentInCycle < pauseLength)
          {
            writeBulkValue(serial, currentDate, gateSignalId, toggleEnd, group, position, 1, 0);

            // Pause duration lies in [pauseLength, pauseLength + 1) because pauseLengthDev / 10 is
            // 1.
            localLength = pauseLength + random.NextDouble() * (pauseLengthDev / 10);
            writeBulkValue(serial, currentDate, gateDurationSignalId, localLength, group, position, 1, 0);

            // The per-cycle total reads 0 throughout a pause, while the running total keeps adding
            // the pause durations.
            writeBulkValue(serial, currentDate, gateTotalSignalId, 0.0, group, position, 1, 0);

            gateTotalCycleLength += localLength / 3600.0;
            writeBulkValue(serial, currentDate, gateTotalLengthSignalId, gateTotalCycleLength, group, position, 1, 0);

            writeBulkValue(serial, currentDate, gateVoltageSignalId, gateVoltage + (random.NextDouble() * (gateVoltage / 10) - gateVoltage / 20), group, position, 1, 0);
            writeBulkValue(serial, currentDate, gateCurrentAverageSignalId, gateCurrentAverage + (random.NextDouble() * (gateCurrentAverage / 10) - gateCurrentAverage / 20), group, position, 1, 0);

            currentDate = currentDate.AddSeconds(1);
            currentInCycle += 1;
          }
          else
          {
            currentInCycle = 0;
            gateCycleLength = 0;
            isCycleStart = true;
          }
        }
      }

      endBulkInsert();
    }

    /// <summary>
    /// Finds the first gate cycle at or after startDate and returns 12 values: start and end times,
    /// counter values at both ends, total time, inclusive duration in seconds, the time held in
    /// start, then group, position, gateSignalId, gateUnitId and toggleMode. Returns null when not
    /// connected, on any exception, or when the duration is not positive.
    /// </summary>
    public object[] getGateProductionCycle(int group, int position, int source, int gateSignalId, int gateUnitId, DateTime startDate, DateTime endDate, int toggleMode, int utcDiff)
    {
      int gateStart = 1;  //the value represeting the beginning of a toggle interval (interrupted gate signal)
      int gateEnd = 0;    //the value representing the end of a gate cycle (restored gate signal)

      // the following flag indicates that the user wants to retrieve cycles which started within
      // the requested timespans, but maybe they never ended.
      bool ensureSameStart = false;

      // toggleMode 0 and 2 treat 1 as the start value, 1 and every other value treat 0 as the
      // start; every mode except 0 and 1 also sets ensureSameStart.
      if (toggleMode == 0)
      {
        gateStart = 1;
        gateEnd = 0;

        ensureSameStart = false;
      }
      else if (toggleMode == 1)
      {
        gateStart = 0;
        gateEnd = 1;

        ensureSameStart = false;
      }
      else if (toggleMode == 2)
      {
        gateStart = 1;
        gateEnd = 0;

        ensureSameStart = true;
      }
      else
      {
        gateStart = 0;
        gateEnd = 1;

        ensureSameStart = true;
      }

      if (_conn && _dbtExt.isConnected())
      {
        try
        {
          string sqlStmt;

          // A fixed culture keeps the "G" timestamp text (month/day/year with AM/PM) independent
          // of the machine's regional settings.
          CultureInfo enUSCult = new CultureInfo("en-US");

          // Switching the session language makes the server read the en-US timestamp strings in
          // the queries below as month/day/year.
          if (USE_SETLANGUAGE)
          {
            sqlStmt = "SET LANGUAGE us_english";
            _dbtExt.sqlInsert(sqlStmt);
          }

          int toggleTotal = 0;
          int toggleDuration = 0;
          // Picks the counter signal (toggleTotal) and duration signal (toggleDuration) for the
          // gate; units 1 and 2 yield the same IDs, and an unmatched gateSignalId leaves both at
          // 0.
          if (gateSignalId == 196621)
          { // gate1
            if (gateUnitId == 1)
            { // scms-g1
              toggleTotal = 217088;
              toggleDuration = 217090;
            }
            else if (gateUnitId == 2)
            { // scms-g2
              toggleTotal = 217088;
              toggleDuration = 217090;
            }
            else
            { //SCU-G1
              toggleTotal = 196608;
              toggleDuration = 196610;
            }
          }
          else if (gateSignalId == 196877)
          { // gate2
            if (gateUnitId == 1)
            { // scms-g1
              toggleTotal = 221184;
              toggleDuration = 221186;
            }
            else if (gateUnitId == 2)
            { // scms-g2
              toggleTotal = 221184;
              toggleDuration = 221186;
            }
            else
            { //SCU-G2
              toggleTotal = 196864;
              toggleDuration = 196866;
            }
          }

          decimal tgIntervalDurationStart = 0;
          decimal tgIntervalDurationEnd = 0;
          decimal tgTotalTime = 0;

          System.DateTime tgIntervalStart = new DateTime();
          // Query times are shifted back by utcDiff minutes and shifted forward again on return;
          // with utcDiff 60, a startDate of 10:00 searches from 09:00. All three cursors begin at
          // that shifted start.
          tgIntervalStart = startDate.AddMinutes(utcDiff * -1);

          System.DateTime tgIntervalEndLimit = new DateTime();
          tgIntervalEndLimit = startDate.AddMinutes(utcDiff * -1);

          System.DateTime tgIntervalEnd = new DateTime();
          tgIntervalEnd = startDate.AddMinutes(utcDiff * -1);

          System.DateTime start = new DateTime();
          start = tgIntervalStart;
          // An empty or reversed range becomes one second long, measured from the unshifted
          // startDate.
          if (endDate.AddMinutes(utcDiff * -1) <= startDate.AddMinutes(utcDiff * -1))
          {
            endDate = startDate.AddSeconds(1);
          }

          // Every path through the body ends in a break, so at most one cycle is evaluated per
          // call.
          while (tgIntervalStart <= endDate.AddMinutes(utcDiff * -1))
          {
            // we search for the start of a toggle interval
            sqlStmt = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + gateSignalId + " AND HDP_SIGNAL_SOURCE=" + "1" + " AND HDP_TIMESTAMP>='" + tgIntervalEndLimit.ToString("G", enUSCult) + "' AND HDP_SIGNAL_VALUE=" + gateStart;

            // exclude invalid data if set
            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              // Rows with any of the lowest three validity bits set are skipped; the same clause
              // is appended to every query below.
              sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            sqlStmt += " ORDER BY HDP_TIMESTAMP ASC";

            DBTools.SelectResultTable resTable = _dbtExt.SelectTable(sqlStmt);

            if (resTable.Results.Rows.Count > 0)
            {
              // tgIntervalStart becomes the first start event at or after the search limit.
              tgIntervalStart = Convert.ToDateTime(resTable.Results.Rows[0]["HDP_TIMESTAMP"]);
            }
            else
            {
              // if there isn't any further interval start than we are done with the search
              tgIntervalStart = endDate.AddMinutes(utcDiff * -1).AddSeconds(1);
              // tgIntervalEnd still holds the shifted startDate while tgIntervalStart now lies at
              // least two seconds later, so duration comes out at most -1 and null is returned.
              break;
            }

            // we search for the end of a toggle interval 

            sqlStmt = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + gateSignalId + " AND HDP_SIGNAL_SOURCE=" + "1" + " AND HDP_TIMESTAMP>'" + tgIntervalStart.ToString("G", enUSCult) + "' AND HDP_SIGNAL_VALUE=" + gateEnd;

            // exclude invalid data if set
            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            sqlStmt += " ORDER BY HDP_TIMESTAMP ASC";


            // From here start holds the time of the first end event strictly after the interval
            // start.
            resTable = _dbtExt.SelectTable(sqlStmt);

            if (resTable.Results.Rows.Count > 0)
            {
              start = Convert.ToDateTime(resTable.Results.Rows[0]["HDP_TIMESTAMP"]);

              // interval start and interval end are the same, the end is moved by one second
              if (tgIntervalStart == start)
              {
                // Keeps the end at least one second past the start, so the inclusive duration
                // covers two seconds or more.
                start = tgIntervalStart.AddSeconds(1);
              }

            }
            else
            {
              // no end of the interval, the requested time range is done
              tgIntervalEndLimit = endDate;
              // With no end event the cycle is open: tgIntervalStart lands one second after
              // tgIntervalEnd, so duration is 0 and the method returns null.
              tgIntervalEnd = endDate;
              tgIntervalStart = endDate.AddSeconds(1);
              break;
            }

            // we search for the last start event before the end of the toggle interval
            sqlStmt = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + gateSignalId + " AND HDP_SIGNAL_SOURCE=" + "1" + " AND HDP_TIMESTAMP>='" + tgIntervalStart.ToString("G", enUSCult) + "' AND HDP_TIMESTAMP<'" + start.ToString("G", enUSCult) + "' AND HDP_SIGNAL_VALUE=" + gateStart;

            // exclude invalid data if set
            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            sqlStmt += " ORDER BY HDP_TIMESTAMP DESC";

            // This descending search finds the latest start event in [tgIntervalStart, end event);
            // repeated start values before the end move tgIntervalEnd to the last of them.
            resTable = _dbtExt.SelectTable(sqlStmt);

            if (resTable.Results.Rows.Count > 0)
            {
              tgIntervalEnd = Convert.ToDateTime(resTable.Results.Rows[0]["HDP_TIMESTAMP"]);

              // With a single start event the latest one is tgIntervalStart itself, so the end
              // event time is used instead.
              if (tgIntervalEnd == tgIntervalStart)
              {
                tgIntervalEnd = start;
              }
            }
            else
            {
              // Leaves tgIntervalEnd at its prior value and skips the counter reads, which stay 0.
              break;
            }

            // Captured before the ensureSameStart adjustments and the endDate clamp; the duration
            // signal is read at this time.
            tgIntervalEndLimit = tgIntervalEnd;

            // if ensureSameStart is true we look for the next start toggle after the interval end

            if (ensureSameStart)
            {

              // The next start event at or after the end event bounds the cycle; without one the
              // method breaks with the counters still 0.
              sqlStmt = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + gateSignalId + " AND HDP_SIGNAL_SOURCE=" + "1" + " AND HDP_TIMESTAMP>='" + start.ToString("G", enUSCult) + "' AND HDP_SIGNAL_VALUE=" + gateStart;

              // exclude invalid data if set
              if (checkForAdditionalColumns() && !_showInvalidData)
              {
                sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
              }

              sqlStmt += " ORDER BY HDP_TIMESTAMP ASC";


              resTable = _dbtExt.SelectTable(sqlStmt);


              if (resTable.Results.Rows.Count > 0)
              {

                start = Convert.ToDateTime(resTable.Results.Rows[0]["HDP_TIMESTAMP"]);


                // we search for the last end event before that start event
                sqlStmt = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + gateSignalId + " AND HDP_SIGNAL_SOURCE=" + "1" + " AND HDP_TIMESTAMP>='" + tgIntervalStart.ToString("G", enUSCult) + "' AND HDP_TIMESTAMP<'" + start.ToString("G", enUSCult) + "' AND HDP_SIGNAL_VALUE=" + gateEnd;

                // exclude invalid data if set
                if (checkForAdditionalColumns() && !_showInvalidData)
                {
                  sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                }

                sqlStmt += " ORDER BY HDP_TIMESTAMP DESC";

                // Latest end event between the interval start and that next start; it only ever
                // moves tgIntervalEnd later, and start is then set to the resulting end.
                resTable = _dbtExt.SelectTable(sqlStmt);

                if (resTable.Results.Rows.Count > 0)
                {
                  if (Convert.ToDateTime(resTable.Results.Rows[0]["HDP_TIMESTAMP"]) >= tgIntervalEnd)
                  {
                    tgIntervalEnd = Convert.ToDateTime(resTable.Results.Rows[0]["HDP_TIMESTAMP"]);
                  }


                  if (ensureSameStart)
                  {
                    start = tgIntervalEnd;
                  }
                }
                else
                {
                  // Fallback for an end event stamped exactly at the next start; when found it
                  // becomes the end and start moves one second past it, otherwise the method
                  // breaks before the counter reads.
                  sqlStmt = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + gateSignalId + " AND HDP_SIGNAL_SOURCE=" + "1" + " AND HDP_TIMESTAMP='" + start.ToString("G", enUSCult) + "' AND HDP_SIGNAL_VALUE=" + gateEnd;

                  // exclude invalid data if set
                  if (checkForAdditionalColumns() && !_showInvalidData)
                  {
                    sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
                  }

                  sqlStmt += " ORDER BY HDP_TIMESTAMP DESC";

                  resTable = _dbtExt.SelectTable(sqlStmt);

                  if (resTable.Results.Rows.Count > 0)
                  {

                    tgIntervalEnd = Convert.ToDateTime(resTable.Results.Rows[0]["HDP_TIMESTAMP"]);

                    if (ensureSameStart)
                    {
                      start = tgIntervalEnd.AddSeconds(1);
                    }

                  }
                  else
                  {
                    break;
                  }


                }
              }
              else
              {
                break;
              }

            }

            // The interval end is clamped to endDate, shifted back by utcDiff like the query
            // times.
            if (tgIntervalEnd > endDate.AddMinutes(utcDiff * -1))
            {
              tgIntervalEnd = endDate.AddMinutes(utcDiff * -1);
            }

            // we read the counter at the interval start...
            sqlStmt = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + toggleTotal + " AND HDP_SIGNAL_SOURCE=" + "1" + " AND HDP_TIMESTAMP='" + tgIntervalStart.ToString("G", enUSCult) + "'";

            // exclude invalid data if set
            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            sqlStmt += " ORDER BY HDP_TIMESTAMP ASC";

            resTable = _dbtExt.SelectTable(sqlStmt);

            // Counter rows must sit at exactly the interval's timestamps; a missing row yields 0
            // at that edge, which then enters the difference below.
            if (resTable.Results.Rows.Count > 0)
            {
              tgIntervalDurationStart = Convert.ToDecimal(resTable.Results.Rows[0]["HDP_SIGNAL_VALUE"]);
            }
            else
            {
              tgIntervalDurationStart = 0;
            }

            // ...and at the interval end
            sqlStmt = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + toggleTotal + " AND HDP_SIGNAL_SOURCE=" + "1" + " AND HDP_TIMESTAMP='" + tgIntervalEnd.ToString("G", enUSCult) + "'";

            // exclude invalid data if set
            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            sqlStmt += " ORDER BY HDP_TIMESTAMP ASC";

            resTable = _dbtExt.SelectTable(sqlStmt);

            if (resTable.Results.Rows.Count > 0)
            {
              tgIntervalDurationEnd = Convert.ToDecimal(resTable.Results.Rows[0]["HDP_SIGNAL_VALUE"]);
            }
            else
            {
              tgIntervalDurationEnd = 0;
            }

            // we read the overall length
            sqlStmt = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + toggleDuration + " AND HDP_SIGNAL_SOURCE=" + "1" + " AND HDP_TIMESTAMP='" + tgIntervalEndLimit.ToString("G", enUSCult) + "'";

            // exclude invalid data if set
            if (checkForAdditionalColumns() && !_showInvalidData)
            {
              sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
            }

            sqlStmt += " ORDER BY HDP_TIMESTAMP ASC";

            // Reads the duration signal at tgIntervalEndLimit; when
            // _randomlyGenerateGateValueDecimal is set, up to 0.1 is added to the value read.
            resTable = _dbtExt.SelectTable(sqlStmt);

            if (resTable.Results.Rows.Count > 0)
            {
              tgTotalTime = Convert.ToDecimal(resTable.Results.Rows[0]["HDP_SIGNAL_VALUE"]);

              if (_randomlyGenerateGateValueDecimal)
              {
                Random rnd = new Random();
                tgTotalTime += Convert.ToDecimal(rnd.NextDouble() * 0.1);
              }
            }
            else
            {
              tgTotalTime = 0;
            }

            // when the gate signal is initially start, the overall length is read at the end event
            if (gateStart == 1 && !ensureSameStart)
            {
              // In toggleMode 0 this read at the end event time overrides the value above, but
              // only when a row exists at that timestamp.
              sqlStmt = "SELECT TOP 1 * FROM HAZELNUT_DATA_POOL WHERE HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + toggleDuration + " AND HDP_SIGNAL_SOURCE=" + "1" + " AND HDP_TIMESTAMP='" + start.ToString("G", enUSCult) + "'";

              // exclude invalid data if set
              if (checkForAdditionalColumns() && !_showInvalidData)
              {
                sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
              }

              sqlStmt += " ORDER BY HDP_TIMESTAMP ASC";

              resTable = _dbtExt.SelectTable(sqlStmt);

              if (resTable.Results.Rows.Count > 0)
              {
                tgTotalTime = Convert.ToDecimal(resTable.Results.Rows[0]["HDP_SIGNAL_VALUE"]);

                if (_randomlyGenerateGateValueDecimal)
                {
                  Random rnd = new Random();
                  tgTotalTime += Convert.ToDecimal(rnd.NextDouble() * 0.1);
                }
              }
            }

            // determine the mode of the toggle - which is initiated with gateStart
            if (gateStart == 0 || (gateStart == 1 && ensureSameStart != false))
            { // interrupted

              // Every mode except 0 takes the counter difference, e.g. 12.8 - 12.5 = 0.3; mode 0
              // instead derives the end counter from the duration, e.g. 12.5 + 0.06 = 12.56.
              tgTotalTime = tgIntervalDurationEnd - tgIntervalDurationStart;
            }
            else
            { //uninterrupted
              tgIntervalDurationEnd = tgIntervalDurationStart + tgTotalTime;
            }

            break;
          }

          // cut the gate toggle interval to the requested timeframe
          double duration = tgIntervalEnd.Subtract(tgIntervalStart).TotalSeconds + 1;
          // Duration counts both edge seconds: 10:00:00 to 10:03:30 gives 210 + 1 = 211; it is 1
          // when start and end coincide and 0 or less when the end lies a second or more before
          // the start.
          if (duration > 0)
          {

            List<object> returnArr = new List<object>();

            // Times are shifted forward by utcDiff to undo the query shift; the array is
            // positional, so the order of these Add calls defines the result.
            returnArr.Add(tgIntervalStart.AddMinutes(utcDiff));
            returnArr.Add(tgIntervalEnd.AddMinutes(utcDiff));
            returnArr.Add(tgIntervalDurationStart);
            returnArr.Add(tgIntervalDurationEnd);
            returnArr.Add(tgTotalTime);
            returnArr.Add(duration);
            returnArr.Add(start.AddMinutes(utcDiff));
            returnArr.Add(group);
            returnArr.Add(position);
            returnArr.Add(gateSignalId);
            returnArr.Add(gateUnitId);
            returnArr.Add(toggleMode);

            return (object[])returnArr.ToArray();
          }
          else
          {
            // the gate interval toggle duration was zero - we don't want a cycle here
            return null;
          }
        }
        catch (Exception)
        {
        }
      }
      else
      {
        return null;
      }

      // Reached after an exception, which is swallowed without an error being recorded.
      return null;
    }

    /// <summary>
    /// Always returns null without querying.
    /// </summary>
    public object[] getGateProductionCycles(int group, int position, int source, int cycleTotalSignalId, DateTime startDate, DateTime endDate, int utcDiff)
    {
      return null;
    }

    /// <summary>
    /// Lists distinct group, index, source and signal rows for the two gate IDs that
    /// generateProductionCycles recognises (0x3000D and 0x3010D in decimal). Returns an empty table
    /// when nothing matches, on any exception or when not connected; the latter two also record an
    /// error through addError.
    /// </summary>
    public DataTable getUniqueGroupMembers()
    {
      CultureInfo enUSCult = new CultureInfo("en-US");

      if (_conn && _dbtExt.isConnected())
      {
        try
        {
          string sqlStmt;

          if (USE_SETLANGUAGE)
          {
            sqlStmt = "SET LANGUAGE us_english";
            _dbtExt.sqlInsert(sqlStmt);
          }

          sqlStmt = "SELECT DISTINCT " +
            "HDP_GROUP, " +
            "HDP_GROUP_IDX, " +
            "HDP_SIGNAL_SOURCE, " +
            "HDP_SIGNAL_ID " +
            "FROM HAZELNUT_DATA_POOL " +
            "WHERE ((HDP_SIGNAL_ID = 196877) OR (HDP_SIGNAL_ID = 196621))";

          // The filter follows the parenthesised OR, so it applies to both signal IDs.
          if (checkForAdditionalColumns() && !_showInvalidData)
          {
            sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
          }

          DBTools.SelectResultTable resTable = _dbtExt.SelectTable(sqlStmt);

          if (resTable.Results.Rows.Count > 0)
          {
            return resTable.Results;
          }
          else
          {
            // An empty result and a failure both produce an empty table, so the return value alone
            // does not tell them apart.
            return new DataTable();
          }
        }
        catch (Exception e)
        {
          addError("Error trying to retrieve unique group members: " + e);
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
    /// Same listing for two other gate signal IDs, but without HDP_SIGNAL_ID in the selection, so a
    /// position carrying both signals appears once per source.
    /// </summary>
    public DataTable getUniqueGroupMembersChpPlantAnalysis2()
    {
      CultureInfo enUSCult = new CultureInfo("en-US");

      int gate1 = 0x40210009;
      int gate2 = 0x40210007;

      if (_conn && _dbtExt.isConnected())
      {
        try
        {
          string sqlStmt;

          if (USE_SETLANGUAGE)
          {
            sqlStmt = "SET LANGUAGE us_english";
            _dbtExt.sqlInsert(sqlStmt);
          }

          sqlStmt = "SELECT DISTINCT " +
            "HDP_GROUP, " +
            "HDP_GROUP_IDX, " +
            "HDP_SIGNAL_SOURCE " +
            "FROM HAZELNUT_DATA_POOL " +
            "WHERE ((HDP_SIGNAL_ID = " + gate1 + ") OR (HDP_SIGNAL_ID = " + gate2 + "))";

          if (checkForAdditionalColumns() && !_showInvalidData)
          {
            sqlStmt += " AND HDP_TIMESTAMP_VALIDITY_FLAGS &7 = 0";
          }

          DBTools.SelectResultTable resTable = _dbtExt.SelectTable(sqlStmt);

          if (resTable.Results.Rows.Count > 0)
          {
            return resTable.Results;
          }
          else
          {
            return new DataTable();
          }
        }
        catch (Exception e)
        {
          addError("Error trying to retrieve unique group members: " + e);
          return new DataTable();
        }
      }
      else
      {
        addError("Error trying to retrieve unique group members: Not connected to DataSource.");
        return new DataTable();
      }
    }

  }
}
