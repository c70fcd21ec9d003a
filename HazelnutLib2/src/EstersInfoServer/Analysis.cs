/*
 * Builds analysis results from stored signal readings. runGenericAnalysis and runGenericAnalysis2
 * fetch averaged rows for each analysed value from that value's own database. They then replay the
 * range one second at a time and write raw, quarter-hour, hour, day, week, month, quarter and year
 * rows into one DataTable, where CHP_UNIT tells the row kind apart. Each value keeps its running
 * state in an AnalysisValueData object at the same index, and the shared spValues object counts
 * replayed seconds, which serve as the divisor for averages. runCycleAnalysis takes a table that
 * is already loaded and cuts one status signal into start-to-toggle cycles, while
 * runChpPlantAnalysis fetches power, efficiency, motor-start and percentage readings day by day
 * and groups them into power levels per day. Every method returns Object and signals failure by
 * returning null; all but runCycleAnalysis first write the exception message to anl_eeds.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Flee.PublicTypes;
using pririVan;
using HazelnutLib2.ElrolinInfoServer;

namespace HazelnutLib2.EstersInfoServer
{
    /// <summary>
    /// Holds only static methods and no fields, so each run keeps its state in locals. The one
    /// change left on caller objects is on analysedValues, whose Data tables the generic methods
    /// fill and, on success, dispose and set back to null.
    /// </summary>
    public static class Analysis
    {
        /// <summary>
        /// Builds one result table for the analysed values over fromDate..toDate. It fetches each
        /// value's averaged source rows, then walks the range second by second and appends raw rows
        /// (CHP_UNIT 100), quarter-hour rows (10), hour rows (0), day rows (1), week rows (2),
        /// month rows (3), quarter rows (4) and year rows (5). Returns the DataTable, or null when
        /// the first value has no data or any step throws; errors are logged to anl_eeds.
        /// </summary>
        public static Object runGenericAnalysis(string analysisId, eeDataSource anl_eeds, AnalysisProperties anl_props, DateTime fromDate, DateTime toDate, int utcDiff, AnalysisValueProperties[] analysedValues, int startMinute)
        {
            // This outer try covers the fetch phase and anything thrown outside the inner try. Its
            // catch at the end logs e.Message through anl_eeds and returns null.
            try
            {
                // startMinute is negated here and later added to each value's TimeShift in the
                // getAverages call. Example: startMinute 15 and TimeShift 5 pass -10.
                int startMinuteShift = startMinute * -1;
                CultureInfo ci = new CultureInfo("en-US");

                // The fetch window is built from these copies, while the scan further down reads
                // fromDate and toDate directly. Both therefore start from the same requested
                // range.
                DateTime fromDateTime = fromDate;
                DateTime toDateTime = toDate;
                // fromDateTimeAdj is overwritten with the current scan second at the start of
                // every outer pass. This first value is never read before that happens.
                DateTime fromDateTimeAdj = fromDate;
                
                String unitMode = "";

                // If analysedValues is empty, the loop below never runs, this flag stays true and
                // the method returns null without building a table.
                bool firstValueEmpty = true;
                // Values are fetched one after another in array order. Each one gets a connection
                // built from its own source settings, so different values can come from different
                // databases.
                for (int i = 0; i < analysedValues.Length; i++)
                {
                    // A missing or closed log source only suppresses this progress entry. The
                    // fetch for the value still goes ahead.
                    if (anl_eeds != null && anl_eeds.isOpen())
                    { anl_eeds.addLogEntry(DateTime.Now, Localization.getLocalizedString("GATHERING_DATA") + " " + analysedValues[i].LongDescription, analysisId, null); }
                    if (anl_props != null && anl_props.ValueSources != null)
                    {
                        AnalysisValueSource anl_vs = anl_props.getValue(analysedValues[i].Index, analysedValues[i].SignalId);
                        // A server name made only of spaces is handled like a missing one, because
                        // it is trimmed before the comparison. A null anl_vs or Database also
                        // takes the else branch.
                        if (anl_vs != null && anl_vs.Database != null && anl_vs.Database.DatabaseServer != null && anl_vs.Database.DatabaseServer.Trim() != "")
                        {
                            // The connection string is assembled from the source's server,
                            // instance, database, user, password and Windows-authentication flag.
                            // The same config object is passed for both eeDataSource constructor
                            // arguments.
                            eeDataSourceConfig dbcfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(anl_vs.Database.DatabaseServer, anl_vs.Database.DatabaseInstance, anl_vs.Database.Database, anl_vs.Database.DatabaseUser, anl_vs.Database.getPassword(), anl_vs.Database.WindowsAuthentication));
                            eeDataSource anl_source_eeds = new eeDataSource(dbcfg, dbcfg);
                            // The connection is opened just for this value's fetch and closed
                            // right after getAverages. On the normal path, at most one source
                            // connection is open at a time in this loop.
                            anl_source_eeds.open(36000);                            
                            // The fetch window is widened by one hour on each side and moved by
                            // the value's TimeShift. Lookups near the range ends, and after a
                            // daylight-saving shift of ±60 minutes, then still find rows.
                            analysedValues[i].Data = anl_source_eeds.getAverages(-1, anl_vs.Group, anl_vs.Position, analysedValues[i].SignalId, anl_vs.SignalSource, 0, fromDateTime.AddMinutes(analysedValues[i].TimeShift).AddHours(-1), toDateTime.AddMinutes(analysedValues[i].TimeShift).AddHours(1), "", unitMode, TimeZoneInfo.Local, startMinuteShift + analysedValues[i].TimeShift, analysedValues[i].Multiplier, analysedValues[i].CropSeconds);
                            // Closing here, before the next value is handled, keeps each value's
                            // connection scoped to its own fetch.
                            anl_source_eeds.close();
                        }
                        else
                        {
                            // A value with no usable source is logged but not dropped. It still
                            // gets its four result columns and a data pool to query.
                            anl_eeds.addLogEntry(DateTime.Now, analysedValues[i].LongDescription + ": " + Localization.getLocalizedString("ERR_NO_DATA_SOURCE"), analysisId, null);
                            // The pool from getEmptyDummyDataPool takes the place of fetched rows.
                            // The scan below calls Data.Select on every value, including this one.
                            analysedValues[i].Data = eeDataSource.getEmptyDummyDataPool();
                        }
                    }
                    else
                    {
                        // Reached when anl_props or its ValueSources is null. The test does not
                        // depend on i, so in that case every value goes down this path and is
                        // logged one by one.
                        anl_eeds.addLogEntry(DateTime.Now, analysedValues[i].LongDescription + ": " + Localization.getLocalizedString("ERR_ANALYSIS_PROPS_MISSING"), analysisId, null);
                        analysedValues[i].Data = eeDataSource.getEmptyDummyDataPool();
                    }

                    // Only the first analysed value decides whether the analysis runs at all.
                    // Missing data for the other values does not stop it.
                    if (firstValueEmpty && analysedValues[0].Data != null) { firstValueEmpty = false; }
                }


                // analysisValues[i] carries the running state for analysedValues[i]. The two
                // arrays are always walked with the same index, so their order must match.
                AnalysisValueData[] analysisValues = new AnalysisValueData[analysedValues.Length];
                // spValues is shared by all values. Each of its period sums is cleared only when
                // the row for that period has been written.
                AnalysisValueData spValues = new AnalysisValueData();
                for (int i = 0; i < analysisValues.Length; i++)
                {
                    // Every state object is created fresh here, so nothing carries over from an
                    // earlier analysis run.
                    analysisValues[i] = new AnalysisValueData();
                }
                if (!firstValueEmpty)
                {
                    // From here on, failures are caught by this inner try. It logs the message and
                    // ends the run with null.
                    try
                    {
                        if (anl_eeds != null && anl_eeds.isOpen())
                        { anl_eeds.addLogEntry(DateTime.Now, Localization.getLocalizedString("ANALYSIS_STARTED"), analysisId, null); }
                        // The scan bounds start as the requested range. Below, they are widened by
                        // the most negative and most positive TimeShift.
                        DateTime scanFromDateTime = fromDate;
                        DateTime scanUntilDateTime = toDate;
                        // All row kinds go into this one in-memory table and are told apart by
                        // CHP_UNIT: 100 raw, 10 quarter-hour, 0 hour, 1 day, 2 week, 3 month, 4
                        // quarter, 5 year.
                        DataTable analysedData = new DataTable();
                        for (int i = 0; i < analysedValues.Length; i++)
                        {
                            // Each value gets four double columns named from its SignalId and
                            // Index. Two values with the same pair would produce a duplicate
                            // column name; Columns.Add then throws, and the inner catch ends the
                            // run with null.
                            analysedData.Columns.Add("CHP_VALUE_" + analysedValues[i].SignalId + "_" + analysedValues[i].Index, typeof(double));
                            analysedData.Columns.Add("CHP_VALUE_" + analysedValues[i].SignalId + "_" + analysedValues[i].Index + "_MIN", typeof(double));
                            analysedData.Columns.Add("CHP_VALUE_" + analysedValues[i].SignalId + "_" + analysedValues[i].Index + "_MAX", typeof(double));
                            analysedData.Columns.Add("CHP_VALUE_" + analysedValues[i].SignalId + "_" + analysedValues[i].Index + "_SUM", typeof(double));
                        }
                        // Nine shared columns follow all value groups. Every ItemArray built below
                        // lists four entries per value in array order and then these nine, so
                        // column order and list order must stay in step.
                        analysedData.Columns.Add("CHP_UNIT", typeof(int));
                        analysedData.Columns.Add("CHP_TIMESTAMP", typeof(DateTime));
                        analysedData.Columns.Add("CHP_DAY_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_WEEK_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_MONTH_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_QUARTER_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_YEAR_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_TOTAL_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_RUNSECONDS", typeof(int));

                        // row is the first value's current source row from the latest outer second
                        // that had a hit. Together with dteSelectPos, it drives the
                        // daylight-saving gap check after the value loop.
                        DataRow row = null;
                        int dteSelectPos = -1;
                        // testRow holds row as it stood at the end of the previous outer pass. The
                        // gap check can then test the time span between two consecutive hits of
                        // the first value.
                        DataRow testRow = null;
                        // Year 1700 marks "not set yet". The checks against Year == 1700 below
                        // rely on this sentinel.
                        DateTime lastDayComputed = new DateTime(1700, 01, 01);
                        // Once the scan has moved past its first second, this holds the second
                        // before the current outer second. Until then it is the sentinel, whose
                        // DayOfYear is 1, so the first hit normally starts a new day.
                        DateTime lastComputedLoopPosition = new DateTime(1700, 01, 01);
                        // Follows the hour of the latest outer second. It is set on the first pass
                        // and replaced whenever the hour number changes.
                        DateTime lastProcessedHour = new DateTime(1700, 01, 01);
                        // Counts outer passes. Value 1 marks the very first pass, and 10000
                        // triggers a progress entry.
                        int StatusLabelUpdateCount = 0;
                        // True only on the final outer second. It makes every period row close on
                        // the last replayed second, so partial periods at the end of the range are
                        // still written.
                        bool lastComputedDay = false;
                        // True only during the first outer pass, when the per-value seeding of
                        // rates and sums runs.
                        bool firstComputedDay = false;
                        // Stays at the sentinel until a daylight-saving gap sets it. The catch-up
                        // step compares it with each outer second.
                        DateTime fallbackDate = new DateTime(1700, 01, 01);
                        // A new array replaces this on every outer pass, so a snapshot never
                        // outlives the second in which it was taken.
                        AnalysisValueData[] analysisValuesBefore = new AnalysisValueData[0];
                        // A copy of the scan start. It is moved by the smallest TimeShift before
                        // the loop begins.
                        DateTime iteratorDateTime = new DateTime(scanFromDateTime.Ticks);
                        // Initial shift in order to make sure everything is collected before the last loop
                        int analysedValuesMinimumTimeShift = 0;
                        int analysedValuesMaximumTimeShift = 0;
                        // Only shifts below 0 move the start earlier, and only shifts above 0 move
                        // the end later. Shifts of 0 leave the requested range unchanged.
                        for (int j = 0; j < analysedValues.Length; j++)
                        {
                            if (analysedValues[j].TimeShift < analysedValuesMinimumTimeShift)
                            { analysedValuesMinimumTimeShift = analysedValues[j].TimeShift; }
                            if (analysedValues[j].TimeShift > analysedValuesMaximumTimeShift)
                            { analysedValuesMaximumTimeShift = analysedValues[j].TimeShift; }
                        }
                        // The scan starts at the most negative TimeShift and ends at the most
                        // positive one, so every shifted series is fully covered before the last
                        // loop. Both extremes start at 0, so the range only ever widens. Example:
                        // shifts -15 and +30 run the scan from fromDate-15 min to toDate+30 min.
                        iteratorDateTime = iteratorDateTime.AddMinutes(analysedValuesMinimumTimeShift);
                        scanUntilDateTime = scanUntilDateTime.AddMinutes(analysedValuesMaximumTimeShift);
                        // The outer loop steps one second at a time. Most seconds find no row; the
                        // inner catch-up loop then fills in every second between two hits.
                        for (; iteratorDateTime <= scanUntilDateTime; iteratorDateTime = iteratorDateTime.AddSeconds(1))
                        {
                            StatusLabelUpdateCount++;
                            analysisValuesBefore = new AnalysisValueData[analysedValues.Length];
                            // The iterator moves in one-second steps from the shifted start. This
                            // equality therefore holds only when the shifted range spans a whole
                            // number of seconds.
                            if (iteratorDateTime == scanUntilDateTime)
                            {
                                lastComputedDay = true;
                            }
                            // The second being looked up in this pass. Every lookup, raw row and
                            // closing test in the pass is measured against it.
                            fromDateTimeAdj = new DateTime(iteratorDateTime.Ticks);
                            if (StatusLabelUpdateCount == 1)
                            {
                                firstComputedDay = true;
                            }
                            // A progress entry is logged every 10000 seconds. The counter restarts
                            // at 2, not 0, so the check for value 1 that marks the first pass can
                            // never fire again.
                            if (StatusLabelUpdateCount >= 10000)
                            {
                                StatusLabelUpdateCount = 2;
                                if (anl_eeds != null && anl_eeds.isOpen())
                                { anl_eeds.addLogEntry(DateTime.Now, Localization.getLocalizedString("LAST_DATE_PROCESSED") + ": " + fromDateTimeAdj.ToShortDateString() + " " + fromDateTimeAdj.ToLongTimeString(), analysisId, null); }
                            }
                            // Sentinel check: the first outer second becomes the first processed
                            // hour.
                            if (lastProcessedHour.Year == 1700)
                            {
                                lastProcessedHour = fromDateTimeAdj;
                            }                            
                            // For each value in order: look up this second's row, take a snapshot,
                            // update the reading and the extremes, and on the first pass seed the
                            // running sums.
                            for (int j = 0; j < analysedValues.Length; j++)
                            {
                                // The row is matched by its minute stamp written with the "G"
                                // format, so the lookup string and the stored values must use the
                                // same culture. The value's TimeShift is subtracted so that a
                                // shifted series lines up with the common iterator time.
                                analysisValues[j].SelectData = analysedValues[j].Data.Select("HDP_TIMESTAMP_MIN='" + fromDateTimeAdj.AddMinutes(analysedValues[j].TimeShift * -1).ToString("G") + "'");
                                // Across a daylight-saving switch the local minute stamps jump by
                                // an hour. The lookup is repeated 60 minutes later or earlier so a
                                // row can still be found for this second.
                                if (Misc.timeSpanContainsDaylightSavingSwitch(fromDateTimeAdj.AddSeconds(-1), fromDateTimeAdj, TimeZoneInfo.Local))
                                {
                                    if (fromDateTimeAdj.IsDaylightSavingTime())
                                    {
                                        analysisValues[j].SelectData = analysedValues[j].Data.Select("HDP_TIMESTAMP_MIN='" + fromDateTimeAdj.AddMinutes(analysedValues[j].TimeShift * -1).AddMinutes(60).ToString("G") + "'");
                                    }
                                    else
                                    {
                                        analysisValues[j].SelectData = analysedValues[j].Data.Select("HDP_TIMESTAMP_MIN='" + fromDateTimeAdj.AddMinutes(analysedValues[j].TimeShift * -1).AddMinutes(-60).ToString("G") + "'");
                                    }
                                }
                                // A hit updates LastVal and the extremes. A miss leaves LastVal at
                                // the last hit, so the per-second sums in the catch-up step keep
                                // using the last known reading.
                                if (analysisValues[j].SelectData != null && analysisValues[j].SelectData.Length > 0)
                                {
                                    // The snapshot is taken before LastVal, DayMin and DayMax
                                    // change, so it holds the state as of the previous hit. The
                                    // day row reads it to report the day that has just ended.
                                    analysisValuesBefore[j] = analysisValues[j].Clone();
                                    // Only the first matching row's average is read here, even
                                    // when several rows share the minute stamp.
                                    analysisValues[j].LastVal = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]);
                                    // Raw rows are only kept for the last three days before
                                    // toDate, and only when the matched row's exact timestamp
                                    // equals the shifted iterator time. This keeps the raw part of
                                    // the table small for long ranges.
                                    if (((toDate - fromDateTimeAdj).TotalDays <= 3) && (analysisValues[j].SelectData.Length > 0) && Convert.ToDateTime(analysisValues[j].SelectData[0]["HDP_TIMESTAMP"]) == fromDateTimeAdj.AddMinutes(analysedValues[j].TimeShift * (-1)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (k == j)
                                            {
                                                // Only the column group of value j is filled:
                                                // average and SUM take the rounded reading, MIN and
                                                // MAX stay DBNull. Every other value's four columns
                                                // are DBNull, so each raw row carries exactly one
                                                // value.
                                                if (Convert.ToDateTime(analysisValues[k].SelectData[0]["HDP_TIMESTAMP"]).Ticks == fromDateTimeAdj.AddMinutes(analysedValues[j].TimeShift * (-1)).Ticks)
                                                {
                                                    rowContent.Add(Math.Round(analysisValues[k].LastVal, 2));
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(Math.Round(analysisValues[k].LastVal, 2));
                                                }
                                                else
                                                {
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                }
                                            }
                                            else
                                            {
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                            }
                                        }
                                        // Unit 100 marks a raw reading row. The offsets and
                                        // runtime are 0 because a raw row belongs to no period.
                                        rowContent.Add(100); // unit
                                        rowContent.Add(fromDateTimeAdj); // Timestamp
                                        rowContent.Add(0); // Day
                                        rowContent.Add(0); // Woche
                                        rowContent.Add(0); // Monat
                                        rowContent.Add(0); // Quartal
                                        rowContent.Add(0); // Jahresversatz
                                        rowContent.Add(0); // Dauerversatz
                                        rowContent.Add(0); // Runtime in seconds
                                        // Values are listed in column order. A value the column
                                        // type cannot take, or more values than columns, throws
                                        // here, outside the try around Rows.Add, and so ends the
                                        // whole run through the inner catch.
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            // A failed add only drops that one row. The analysis
                                            // continues with the next value.
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // On the first hit of a new calendar day, the day's minimum
                                    // and maximum restart from this reading. DayOfYear alone is
                                    // compared, so the same day number in another year does not
                                    // reset them.
                                    if (lastComputedLoopPosition.DayOfYear != fromDateTimeAdj.DayOfYear)
                                    {
                                        analysisValues[j].DayMin = analysisValues[j].LastVal;
                                        analysisValues[j].DayMax = analysisValues[j].LastVal;
                                    }
                                    // MinimumVal and MaximumVal are extremes for the whole run. On
                                    // the first pass they are overwritten with LastVal further
                                    // down.
                                    if (analysisValues[j].LastVal < analysisValues[j].MinimumVal)
                                    {
                                        analysisValues[j].MinimumVal = analysisValues[j].LastVal;
                                    }
                                    if (analysisValues[j].LastVal > analysisValues[j].MaximumVal)
                                    {
                                        analysisValues[j].MaximumVal = analysisValues[j].LastVal;
                                    }
                                    // When two rows share one minute stamp, the second is taken as
                                    // the current row.
                                    if (analysisValues[j].SelectData.Length > 1)
                                    {
                                        analysisValues[j].CurrentRow = analysisValues[j].SelectData[1];
                                    }
                                    else
                                    {
                                        analysisValues[j].CurrentRow = analysisValues[j].SelectData[0];
                                    }
                                    if (j == 0)
                                    {
                                        row = analysisValues[j].CurrentRow;
                                        // dteSelectPos points to the row after the first value's
                                        // current row. The gap check below uses it to detect a
                                        // jump of an hour or more around a daylight-saving switch.
                                        dteSelectPos = analysedValues[j].Data.Rows.IndexOf(analysisValues[j].CurrentRow) + 1;
                                    }
                                }
                                else
                                {
                                    analysisValues[j].CurrentRow = null;
                                    // With no row this second, the state is still snapshotted. The
                                    // day row then always has a "before" copy for every value that
                                    // was looked up.
                                    analysisValuesBefore[j] = analysisValues[j].Clone();
                                }

                                // Calculate the first datapointValue speed
                                if (firstComputedDay)
                                {
                                    // On the very first pass, each value kind seeds its running
                                    // sums. Counters use the rate between their first two rows.
                                    // Absolute non-on/off values use the reading itself. On/off
                                    // non-absolute values only set LastVal. All others use the
                                    // reading divided by their interval.
                                    if (analysedValues[j].Counter)
                                    {
                                        // A rate needs at least two fetched rows. With fewer, the
                                        // counter gets no seeded rate, and LastVal keeps the value
                                        // from this second's lookup.
                                        if (analysedValues[j].Data != null && analysedValues[j].Data.Rows.Count > 1)
                                        {
                                            // Any conversion failure, for example a DBNull
                                            // reading, is swallowed. The counter then goes on with
                                            // whatever part of the seed was already set.
                                            try
                                            {
                                                // The seed uses the first two rows of the fetched
                                                // table, not the rows matched this second. Because
                                                // the fetch window opens an hour early, these rows
                                                // can lie before fromDate.
                                                DataRow firstCalcRow_0 = analysedValues[j].Data.Rows[0];
                                                DataRow firstCalcRow_1 = analysedValues[j].Data.Rows[1];

                                                // A difference of 0 or more is used as it is. Only a
                                                // negative one goes through the rollover test below.
                                                analysisValues[j].TotalDifference = Convert.ToDouble(firstCalcRow_1["HDP_SIGNAL_VALUE_AVG"]) - Convert.ToDouble(firstCalcRow_0["HDP_SIGNAL_VALUE_AVG"]);
                                                if (analysisValues[j].TotalDifference < 0)
                                                {
                                                    // Builds the largest reading the counter can show
                                                    // from nine digit places, DecimalPlaces of them
                                                    // after the separator. Example: DecimalPlaces 2
                                                    // gives "9999999.99", seven nines, the separator and
                                                    // two nines. The separator comes from the current
                                                    // culture so that Double.Parse reads the string back
                                                    // under that same culture.
                                                    int fillCount = 9 - analysedValues[j].DecimalPlaces;
                                                    String tempString = "";
                                                    for (int ii = 0; ii < fillCount; ii++)
                                                    { tempString += "9"; }
                                                    // With DecimalPlaces 0 no separator is added, and
                                                    // the maximum is nine nines: 999999999.
                                                    if (analysedValues[j].DecimalPlaces > 0)
                                                    {
                                                        tempString += NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                                                        for (int ii = 0; ii < analysedValues[j].DecimalPlaces; ii++)
                                                        { tempString += "9"; }
                                                    }
                                                    double maximumVal = Double.Parse(tempString);
                                                    // A drop of more than half the counter range is
                                                    // treated as a rollover, not a reset. Example with
                                                    // maximum 9999999.99: previous 9999990, current 5.
                                                    // The difference of -9999985 exceeds 4999999.995, so
                                                    // the counted amount becomes (9999999.99 + 5) -
                                                    // 9999990 = 14.99.
                                                    if (analysisValues[j].TotalDifference * -1 > maximumVal * 0.5)
                                                    {
                                                        // Calculate a possible Overflow
                                                        analysisValues[j].TotalDifference = (maximumVal + Convert.ToDouble(firstCalcRow_1["HDP_SIGNAL_VALUE_AVG"])) - Convert.ToDouble(firstCalcRow_0["HDP_SIGNAL_VALUE_AVG"]);
                                                    }
                                                }
                                                // The rate is spread over the real distance between
                                                // the two rows' minute stamps. Example: 15 units
                                                // between rows 900 s apart give about 0.0167 per
                                                // second, and each simulated second then adds that
                                                // to the running sums.
                                                analysisValues[j].DifferencePerSecond = analysisValues[j].TotalDifference / (Convert.ToDateTime(firstCalcRow_1["HDP_TIMESTAMP_MIN"]).Subtract(Convert.ToDateTime(firstCalcRow_0["HDP_TIMESTAMP_MIN"]))).TotalSeconds;
                                                // The seeded rate is added once here, for the first
                                                // second. From then on, the catch-up step adds one
                                                // amount for each replayed second.
                                                analysisValues[j].addToAllVals(analysisValues[j].DifferencePerSecond);
                                                // LastVal is set back to the first row's reading, so
                                                // the minimum and maximum start from the earliest
                                                // counter value, not the second.
                                                analysisValues[j].LastVal = Convert.ToDouble(firstCalcRow_0["HDP_SIGNAL_VALUE_AVG"]);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                    else if (!analysedValues[j].OnOffState && analysedValues[j].AbsoluteValue)
                                    {
                                        // Absolute values that are not on/off seed with the
                                        // reading itself and keep TotalDifference at 0, so no rate
                                        // is involved.
                                        if (analysedValues[j].Data != null && analysedValues[j].Data.Rows.Count > 0)
                                        {
                                            analysisValues[j].TotalDifference = 0;
                                            if (analysisValues[j].SelectData != null && analysisValues[j].SelectData.Length > 0)
                                            {
                                                analysisValues[j].LastVal = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]);
                                                // Adds the first second's reading to the sums. This
                                                // matches what the catch-up step adds for every
                                                // later second of such a value.
                                                analysisValues[j].addToAllVals(analysisValues[j].LastVal);
                                            }
                                        }
                                    }
                                    else if (analysedValues[j].OnOffState && !analysedValues[j].AbsoluteValue)
                                    {
                                        if (analysedValues[j].Data != null && analysedValues[j].Data.Rows.Count > 0)
                                        {
                                            analysisValues[j].TotalDifference = 0;
                                            if (analysisValues[j].SelectData != null && analysisValues[j].SelectData.Length > 0)
                                            {
                                                analysisValues[j].LastVal = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]);
                                            }
                                        }
                                    }
                                    else if (analysedValues[j].Data != null && analysedValues[j].Data.Rows.Count > 0)
                                    {
                                        // Select always returns an array, possibly empty, so the
                                        // length can be tested directly.
                                        if (analysisValues[j].SelectData.Length > 0)
                                        {
                                            analysisValues[j].LastVal = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]);
                                            analysisValues[j].TotalDifference = 0;
                                            // On/off absolute values also reach this branch. The
                                            // catch-up step adds 100 or 0 for them, so this seeded
                                            // rate enters their sums only once. An
                                            // IntervalInSeconds of 0 gives an infinite or NaN
                                            // rate.
                                            analysisValues[j].DifferencePerSecond = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]) / analysedValues[j].IntervalInSeconds;
                                            analysisValues[j].addToAllVals(analysisValues[j].DifferencePerSecond);
                                        }
                                        else
                                        {
                                            // Double.MinValue marks "no reading" when the first
                                            // pass finds no row. It is also copied into MinimumVal
                                            // and MaximumVal just below.
                                            analysisValues[j].LastVal = Double.MinValue;
                                            analysisValues[j].TotalDifference = 0;
                                            analysisValues[j].DifferencePerSecond = 0;
                                            analysisValues[j].addToAllVals(0);
                                        }
                                    }
                                    // The run-wide extremes start from LastVal here. For counters
                                    // this is the first fetched row's reading, not the reading
                                    // matched for this second.
                                    analysisValues[j].MinimumVal = analysisValues[j].LastVal;
                                    analysisValues[j].MaximumVal = analysisValues[j].LastVal;
                                    // This raw-row check compares the unshifted timestamp and uses
                                    // a two-day window. It differs from the three-day, shifted
                                    // check above.
                                    if ((toDate - fromDateTimeAdj).TotalDays < 2 && analysisValues[j].SelectData.Length > 0 && Convert.ToDateTime(analysisValues[j].SelectData[0]["HDP_TIMESTAMP"]) == fromDateTimeAdj)
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (k == j)
                                            {
                                                // The reading is taken straight from the matched
                                                // row, because for counters LastVal was just set
                                                // back to the first fetched row's value.
                                                if (Convert.ToDateTime(analysisValues[k].SelectData[0]["HDP_TIMESTAMP"]).Ticks == fromDateTimeAdj.Ticks)
                                                {
                                                    rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]), 2));
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]), 2));
                                                }
                                                else
                                                {
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                }
                                            }
                                            else
                                            {
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                            }
                                        }
                                        rowContent.Add(100); // unit
                                        rowContent.Add(fromDateTimeAdj); // Timestamp
                                        rowContent.Add(0); // Day
                                        rowContent.Add(0); // Woche
                                        rowContent.Add(0); // Monat
                                        rowContent.Add(0); // Quartal
                                        rowContent.Add(0); // Jahresversatz
                                        rowContent.Add(0); // Dauerversatz
                                        rowContent.Add(0); // Runtime in seconds
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }// Values loop end - no value of the required type on this position
                            // Cleared after the value loop, so the seeding runs once for each
                            // value, all of it in the first outer pass.
                            firstComputedDay = false;
                            // Takes the first outer second, after the TimeShift widening, and
                            // keeps it for the rest of the run. It is the base for the total
                            // offsets and for the minimum-duration tests on averages.
                            if (lastDayComputed.Year == 1700)
                            { lastDayComputed = fromDateTimeAdj; }
                            // Nothing is aggregated on the first second. From then on, every
                            // second since the previous iteration is replayed in the inner loop.
                            if (iteratorDateTime > scanFromDateTime)
                            {
                                // Because this is always the previous second, the loop below
                                // normally replays exactly one second per outer pass: the one just
                                // before fromDateTimeAdj.
                                lastComputedLoopPosition = iteratorDateTime.AddSeconds(-1);
                                // Only value 0's difference is cleared here. The other values keep
                                // their last difference until a new row changes it.
                                analysisValues[0].TotalDifference = 0;
                                // After a hit on the first value's last row, dteSelectPos points
                                // past the end of the table, and the gap test is skipped.
                                if (row != null && dteSelectPos < analysedValues[0].Data.Rows.Count)
                                {
                                    DataRow nextRow = analysedValues[0].Data.Rows[dteSelectPos];
                                    // The gap is measured on full timestamps, not on the minute
                                    // stamps used for lookups.
                                    TimeSpan rowDistance = Convert.ToDateTime(nextRow["HDP_TIMESTAMP"]).Subtract(Convert.ToDateTime(row["HDP_TIMESTAMP"]));
                                    // If the next row has the same timestamp, it is skipped over
                                    // to reach a row with a real distance.
                                    if (rowDistance.TotalSeconds == 0 && analysedValues[0].Data.Rows.Count > dteSelectPos + 1)
                                    {
                                        nextRow = analysedValues[0].Data.Rows[dteSelectPos + 1];
                                    }
                                    // A gap of at least an hour between rows whose span holds a
                                    // daylight-saving switch records the next row's time as
                                    // fallbackDate. When the iterator reaches that time, the
                                    // catch-up loop is skipped so the repeated hour is not counted
                                    // twice.
                                    if (rowDistance.TotalSeconds >= 3600 && testRow != null)
                                    {
                                        if (Misc.timeSpanContainsDaylightSavingSwitch(Convert.ToDateTime(testRow["HDP_TIMESTAMP"]), Convert.ToDateTime(row["HDP_TIMESTAMP"]), TimeZoneInfo.Local))
                                        {
                                            fallbackDate = Convert.ToDateTime(nextRow["HDP_TIMESTAMP"]);
                                        }
                                    }
                                }
                                DateTime tempLoopDateTime = lastComputedLoopPosition;
                                // Counts seconds replayed in this catch-up pass, for the progress
                                // entry marked with "*".
                                int innerLoopUpdateCount = 0;
                                // Setting the start equal to the current second makes the while
                                // loop below run zero times for this second.
                                if (fromDateTimeAdj == fallbackDate)
                                {
                                    tempLoopDateTime = fromDateTimeAdj;
                                }
                                // Replays every second from the last processed position up to, but
                                // not including, the current iterator second. Each pass counts one
                                // second of runtime and updates the period sums.
                                while (tempLoopDateTime < fromDateTimeAdj)
                                {
                                    innerLoopUpdateCount++;
                                    // spValues gets 1 per replayed second, so its period sums are
                                    // the runtime in seconds. They are written to CHP_RUNSECONDS
                                    // and used as the divisor for period averages.
                                    spValues.addToAllVals(1);
                                    // This progress log inside the catch-up loop is marked with
                                    // "*" so it can be told apart from the outer loop's entries.
                                    if (innerLoopUpdateCount >= 10000)
                                    {
                                        innerLoopUpdateCount = 0;
                                        if (anl_eeds != null && anl_eeds.isOpen())
                                        { anl_eeds.addLogEntry(DateTime.Now, Localization.getLocalizedString("LAST_DATE_PROCESSED") + ": " + tempLoopDateTime.ToShortDateString() + " " + tempLoopDateTime.ToLongTimeString() + "*", analysisId, null); }
                                    }
                                    // Every value is looked up again for the replayed second. The
                                    // CurrentRow set here replaces the one from the outer lookup.
                                    for (int j = 0; j < analysedValues.Length; j++)
                                    {
                                        // A value without Data keeps its LastVal, but its
                                        // CurrentRow is cleared, so no new difference is taken for
                                        // it this second.
                                        if (analysedValues[j].Data != null)
                                        {
                                            // Catch-up lookups use tempLoopDateTime without the
                                            // TimeShift correction and without the daylight-saving
                                            // retry used in the outer loop.
                                            analysisValues[j].SelectData = analysedValues[j].Data.Select("HDP_TIMESTAMP_MIN='" + tempLoopDateTime.ToString("G") + "'");
                                            if (analysisValues[j].SelectData != null && analysisValues[j].SelectData.Length > 0)
                                            {
                                                // Here the first match becomes CurrentRow, while the
                                                // outer lookup takes the second match when there are
                                                // two.
                                                analysisValues[j].CurrentRow = analysisValues[j].SelectData[0];
                                                // LastVal follows the newest reading seen for the
                                                // replayed second. The per-second sums at the end of
                                                // this pass use it.
                                                analysisValues[j].LastVal = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]);

                                                if (analysisValues[j].LastVal < analysisValues[j].MinimumVal)
                                                {
                                                    analysisValues[j].MinimumVal = analysisValues[j].LastVal;
                                                }
                                                if (analysisValues[j].LastVal > analysisValues[j].MaximumVal)
                                                {
                                                    analysisValues[j].MaximumVal = analysisValues[j].LastVal;
                                                }
                                                // For type 1 values, the first reading of the run
                                                // resets minimum and maximum, including the period
                                                // min/max, so later sums start from the first
                                                // existing counter value, not from a sentinel.
                                                if (lastDayComputed == Convert.ToDateTime(analysisValues[j].SelectData[0]["HDP_TIMESTAMP"]) && analysedValues[j].ValueType == 1)//get the first existing counter value for sum generation
                                                {
                                                    analysisValues[j].MinimumVal = analysisValues[j].LastVal;
                                                    analysisValues[j].MaximumVal = analysisValues[j].LastVal;
                                                    analysisValues[j].setMinVal(analysisValues[j].LastVal, true);
                                                    analysisValues[j].setMaxVal(analysisValues[j].LastVal, true);
                                                }
                                                // A raw row is written only when the stored
                                                // timestamp equals this catch-up second, yet column
                                                // group k is filled only when it also equals
                                                // fromDateTimeAdj. Otherwise the row carries only
                                                // DBNull values.
                                                if ((toDate - fromDateTimeAdj).TotalDays < 2 && analysisValues[j].SelectData.Length > 0 && Convert.ToDateTime(analysisValues[j].SelectData[0]["HDP_TIMESTAMP"]) == tempLoopDateTime)
                                                {
                                                    DataRow analysedDataRow = analysedData.NewRow();
                                                    ArrayList rowContent = new ArrayList();
                                                    for (int k = 0; k < analysedValues.Length; k++)
                                                    {
                                                        if (k == j)
                                                        {
                                                            if (Convert.ToDateTime(analysisValues[k].SelectData[0]["HDP_TIMESTAMP"]).Ticks == fromDateTimeAdj.Ticks)
                                                            {
                                                                rowContent.Add(Math.Round(analysisValues[k].LastVal, 2));
                                                                rowContent.Add(DBNull.Value);
                                                                rowContent.Add(DBNull.Value);
                                                                rowContent.Add(Math.Round(analysisValues[k].LastVal, 2));
                                                            }
                                                            else
                                                            {
                                                                rowContent.Add(DBNull.Value);
                                                                rowContent.Add(DBNull.Value);
                                                                rowContent.Add(DBNull.Value);
                                                                rowContent.Add(DBNull.Value);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            rowContent.Add(DBNull.Value);
                                                            rowContent.Add(DBNull.Value);
                                                            rowContent.Add(DBNull.Value);
                                                            rowContent.Add(DBNull.Value);
                                                        }
                                                    }
                                                    rowContent.Add(100); // unit
                                                    rowContent.Add(fromDateTimeAdj); // Timestamp
                                                    rowContent.Add(0); // Day
                                                    rowContent.Add(0); // Woche
                                                    rowContent.Add(0); // Monat
                                                    rowContent.Add(0); // Quartal
                                                    rowContent.Add(0); // Jahresversatz
                                                    rowContent.Add(0); // Dauerversatz
                                                    rowContent.Add(0); // Runtime in seconds
                                                    analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                                    try
                                                    {
                                                        analysedData.Rows.Add(analysedDataRow);
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                analysisValues[j].CurrentRow = null;
                                            }
                                        }
                                        else
                                        {
                                            analysisValues[j].CurrentRow = null;
                                        }

                                        // A new difference is computed only when a row was found
                                        // this second and it differs from the previous one.
                                        // Seconds without a new row keep the previous rate.
                                        if (analysisValues[j].CurrentRow != null && analysisValues[j].LastRow != null && analysisValues[j].CurrentRow != analysisValues[j].LastRow)
                                        {
                                            // Calc difference
                                            if (analysedValues[j].Counter)
                                            {
                                                // For counters, the change is taken between two
                                                // consecutive hits of this value, which can be many
                                                // seconds apart.
                                                analysisValues[j].TotalDifference = Convert.ToDouble(analysisValues[j].CurrentRow["HDP_SIGNAL_VALUE_AVG"]) - Convert.ToDouble(analysisValues[j].LastRow["HDP_SIGNAL_VALUE_AVG"]);
                                                if (analysisValues[j].TotalDifference < 0)
                                                {
                                                    // Same rollover limit and test as in the seeding
                                                    // step: a drop of more than half of the built
                                                    // maximum is treated as a wrap.
                                                    int fillCount = 9 - analysedValues[j].DecimalPlaces;
                                                    String tempString = "";
                                                    for (int ii = 0; ii < fillCount; ii++)
                                                    { tempString += "9"; }
                                                    if (analysedValues[j].DecimalPlaces > 0)
                                                    {
                                                        tempString += NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                                                        for (int ii = 0; ii < analysedValues[j].DecimalPlaces; ii++)
                                                        { tempString += "9"; }
                                                    }
                                                    double maximumVal = Double.Parse(tempString);
                                                    if (analysisValues[j].TotalDifference * -1 > maximumVal * 0.5)
                                                    {
                                                        // Calculate a possible Overflow
                                                        analysisValues[j].TotalDifference = (maximumVal + Convert.ToDouble(analysisValues[j].CurrentRow["HDP_SIGNAL_VALUE_AVG"])) - Convert.ToDouble(analysisValues[j].LastRow["HDP_SIGNAL_VALUE_AVG"]);
                                                    }
                                                }
                                                // The change is spread over the minute-stamp
                                                // distance between the two hits. Example: 1205 after
                                                // 1200, with stamps 300 s apart, gives 5 / 300,
                                                // about 0.0167 per second.
                                                analysisValues[j].DifferencePerSecond = analysisValues[j].TotalDifference / (Convert.ToDateTime(analysisValues[j].CurrentRow["HDP_TIMESTAMP_MIN"]).Subtract(Convert.ToDateTime(analysisValues[j].LastRow["HDP_TIMESTAMP_MIN"]))).TotalSeconds;
                                            }
                                            else
                                            {
                                                // Non-counter values carry no total change, only a
                                                // per-second share of the current reading.
                                                analysisValues[j].TotalDifference = 0;
                                                // Non-counter values spread each reading evenly over
                                                // the value's interval. Example: 600 with
                                                // IntervalInSeconds 60 gives 10 per second, which
                                                // adds back up to 600 over the interval.
                                                analysisValues[j].DifferencePerSecond = Convert.ToDouble(analysisValues[j].CurrentRow["HDP_SIGNAL_VALUE_AVG"]) / analysedValues[j].IntervalInSeconds;
                                            }
                                        }
                                    }

                                    // The second right after the one being replayed. Each period
                                    // test below compares the two to find a boundary.
                                    DateTime nextDate = tempLoopDateTime.AddSeconds(1);
                                    // A quarter-hour row closes when the next second enters minute
                                    // 15, 30, 45 or 0. It also closes on a day change, and on the
                                    // final second of the range once lastComputedDay is set.
                                    if (((nextDate.Minute == 15) && (tempLoopDateTime.Minute == 14)) ||
                                        ((nextDate.Minute == 30) && (tempLoopDateTime.Minute == 29)) ||
                                        ((nextDate.Minute == 45) && (tempLoopDateTime.Minute == 44)) ||
                                        ((nextDate.Minute == 0) && (tempLoopDateTime.Minute == 59)) ||
                                        (nextDate.DayOfYear != tempLoopDateTime.DayOfYear) ||
                                        ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            // Formula values are computed from already finished
                                            // values. Only values with a lower index (kk < k) are
                                            // bound as variables, so a formula can only refer to
                                            // earlier entries in analysedValues.
                                            if (analysedValues[k].Formula != null && analysedValues[k].Formula.Trim() != "")
                                            {
                                                ExpressionContext formulaContext = new ExpressionContext();
                                                // Custom functions are reached through the
                                                // "functions" prefix, and Math members by their bare
                                                // names.
                                                formulaContext.Imports.AddType(typeof(CustomFleeFunctions), "functions");
                                                formulaContext.Imports.AddType(typeof(Math));
                                                for (int kk = 0; kk < k; kk++)
                                                { formulaContext.Variables[Misc.numberToLetterPadded(kk, false, "_var")] = Math.Round(analysisValues[kk].CalculationValue, 2); }
                                                // NaN is bound as a variable so formulas can return
                                                // or compare against it.
                                                formulaContext.Variables["NaN"] = Double.NaN;
                                                IGenericExpression<double> formula = null;
                                                // The formula is compiled fresh for every row and
                                                // every value. Letters in the formula text are
                                                // rewritten with the "_var" padding to match the
                                                // variable names bound above.
                                                formula = formulaContext.CompileGeneric<double>(Misc.replaceLettersWithPaddedLetters(analysedValues[k].Formula, "_var"));
                                                // Only Evaluate is inside this try. A formula that
                                                // fails to compile in the line above still ends the
                                                // whole run through the inner catch.
                                                try
                                                { analysisValues[k].CalculationValue = formula.Evaluate(); }
                                                catch (Exception)
                                                {
                                                    // A failed quarter-hour evaluation keeps the
                                                    // previous CalculationValue. Hour and day
                                                    // evaluations below are not caught, and a failure
                                                    // there ends the whole analysis.
                                                }
                                                rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                                // An unset minimum is written as Double.MinValue and
                                                // an unset maximum as Double.MaxValue, instead of
                                                // DBNull.
                                                if (analysisValues[k].QuarterHourMin != null)
                                                { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].QuarterHourMin), 2)); }
                                                else
                                                { rowContent.Add(Double.MinValue); }
                                                if (analysisValues[k].QuarterHourMax != null)
                                                { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].QuarterHourMax), 2)); }
                                                else
                                                { rowContent.Add(Double.MaxValue); }
                                                // On quarter-hour rows, the SUM column holds the
                                                // computed value for absolute values and 0 for all
                                                // others.
                                                if (analysedValues[k].AbsoluteValue)
                                                { rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2)); }
                                                else
                                                { rowContent.Add(0); }
                                                // The running sum is cleared once written, so the
                                                // next quarter-hour starts from 0.
                                                analysisValues[k].QuarterHourVal = 0;
                                            }
                                            else
                                            {
                                                if (analysedValues[k].AbsoluteValue)
                                                {
                                                    // Absolute values are averaged over runtime seconds
                                                    // only once at least 0.25 h have passed since the
                                                    // first computed second; before that the value is 0.
                                                    // Example: 900 seconds at 50 give QuarterHourVal
                                                    // 45000, and 45000 / 900 = 50.
                                                    if (Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalHours, 2) >= 0.25)
                                                    {
                                                        // spValues.QuarterHourVal still holds this quarter's
                                                        // runtime here. It is cleared only after every value
                                                        // has been computed, so this order must be kept.
                                                        analysisValues[k].CalculationValue = analysisValues[k].QuarterHourVal / Math.Round(spValues.QuarterHourVal, 2);
                                                    }
                                                    else { analysisValues[k].CalculationValue = 0; }
                                                }
                                                else if (analysedValues[k].ValueType == 1)
                                                {
                                                    // Type 1 counters report the counted amount as the
                                                    // period maximum minus the period minimum. Example:
                                                    // from 1200 to 1212.5 gives 12.5.
                                                    if (analysedValues[k].Counter)
                                                    { analysisValues[k].CalculationValue = Convert.ToDouble(analysisValues[k].QuarterHourMax) - Convert.ToDouble(analysisValues[k].QuarterHourMin); }
                                                    else
                                                    { analysisValues[k].CalculationValue = analysisValues[k].QuarterHourVal; }
                                                }
                                                else
                                                {
                                                    analysisValues[k].CalculationValue = analysisValues[k].QuarterHourVal;
                                                }
                                                rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                                if (analysisValues[k].QuarterHourMin != null)
                                                { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].QuarterHourMin), 2)); }
                                                else
                                                { rowContent.Add(Double.MinValue); }
                                                if (analysisValues[k].QuarterHourMax != null)
                                                { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].QuarterHourMax), 2)); }
                                                else
                                                { rowContent.Add(Double.MaxValue); }
                                                if (analysedValues[k].AbsoluteValue)
                                                { rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2)); }
                                                else
                                                { rowContent.Add(0); }
                                                analysisValues[k].QuarterHourVal = 0;
                                            }
                                        }
                                        rowContent.Add(10); // unit
                                        // The stamp is the quarter-hour start: the boundary second
                                        // minus 15 minutes. Example: tempLoopDateTime 10:14:59
                                        // gives 10:00:00.
                                        rowContent.Add(tempLoopDateTime.AddSeconds(1).AddMinutes(-15)); // Timestamp
                                        // The offsets give the end of this quarter-hour in hours
                                        // since the start of its day, week, month, quarter and
                                        // year. The last one counts hours since the first computed
                                        // second. Example: the quarter ending 10:15 has a day
                                        // offset of 10.25.
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(Misc.getDayStart(tempLoopDateTime)).TotalHours)); // Day
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(Misc.getCalendarWeekStart(tempLoopDateTime)).TotalHours)); // Woche
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(Misc.getMonthStart(tempLoopDateTime)).TotalHours)); // Monat
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(Misc.getQuarterStart(tempLoopDateTime)).TotalHours)); // Quartal
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(Misc.getYearStart(tempLoopDateTime)).TotalHours)); // Jahresversatz
                                        // Measured from lastDayComputed. Example: with the first
                                        // second at 10:00:00, the quarter-hour closing at 10:15
                                        // has a total offset of 0.25.
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(lastDayComputed).TotalHours)); // Dauerversatz
                                        // Runtime is the number of seconds replayed in this
                                        // quarter-hour, usually 900. It can be fewer at the start
                                        // or end of the range.
                                        rowContent.Add(spValues.QuarterHourVal); // Runtime in seconds
                                        // Cleared after the runtime has been written, so the next
                                        // quarter-hour counts its seconds from 0.
                                        spValues.QuarterHourVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // An hour row closes when the hour number rises. Midnight,
                                    // where 23 falls to 0, is covered by the day-change test.
                                    if ((nextDate.Hour > tempLoopDateTime.Hour)
                                        || (nextDate.DayOfYear != tempLoopDateTime.DayOfYear)
                                        || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].Formula != null && analysedValues[k].Formula.Trim() != "")
                                            {
                                                ExpressionContext formulaContext = new ExpressionContext();
                                                formulaContext.Imports.AddType(typeof(CustomFleeFunctions), "functions");
                                                formulaContext.Imports.AddType(typeof(Math));
                                                for (int kk = 0; kk < k; kk++)
                                                { formulaContext.Variables[Misc.numberToLetterPadded(kk, false, "_var")] = analysisValues[kk].CalculationValue; }
                                                formulaContext.Variables["NaN"] = Double.NaN;
                                                IGenericExpression<double> formula = formulaContext.CompileGeneric<double>(Misc.replaceLettersWithPaddedLetters(analysedValues[k].Formula, "_var"));
                                                analysisValues[k].CalculationValue = formula.Evaluate();
                                                rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                                if (analysisValues[k].HourMin != null)
                                                { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].HourMin), 2)); }
                                                else
                                                { rowContent.Add(Double.MinValue); }
                                                if (analysisValues[k].HourMax != null)
                                                { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].HourMax), 2)); }
                                                else
                                                { rowContent.Add(Double.MaxValue); }
                                                if (analysedValues[k].AbsoluteValue)
                                                { rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2)); }
                                                else
                                                { rowContent.Add(0); }
                                                analysisValues[k].HourVal = 0;
                                            }
                                            else
                                            {
                                                if (analysedValues[k].AbsoluteValue)
                                                {
                                                    // The hourly average needs at least one hour since
                                                    // the first computed second; before that the value
                                                    // is 0.
                                                    if (Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalHours, 2) >= 1)
                                                    {
                                                        // Example: an HourVal of 180000 over 3600 runtime
                                                        // seconds gives an hourly average of 50.
                                                        analysisValues[k].CalculationValue = analysisValues[k].HourVal / Math.Round(spValues.HourVal, 2);
                                                    }
                                                    else { analysisValues[k].CalculationValue = 0; }
                                                }
                                                else if (analysedValues[k].ValueType == 1)
                                                {
                                                    // As in the quarter-hour block, type 1 counters
                                                    // report the period maximum minus the period
                                                    // minimum, and non-counters report the running sum.
                                                    if (analysedValues[k].Counter)
                                                    { analysisValues[k].CalculationValue = Convert.ToDouble(analysisValues[k].HourMax) - Convert.ToDouble(analysisValues[k].HourMin); }
                                                    else
                                                    { analysisValues[k].CalculationValue = Convert.ToDouble(analysisValues[k].HourVal); }
                                                }
                                                else
                                                {
                                                    analysisValues[k].CalculationValue = analysisValues[k].HourVal;
                                                }
                                                rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                                if (analysisValues[k].HourMin != null)
                                                { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].HourMin), 2)); }
                                                else
                                                { rowContent.Add(Double.MinValue); }
                                                if (analysisValues[k].HourMax != null)
                                                { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].HourMax), 2)); }
                                                else
                                                { rowContent.Add(Double.MaxValue); }
                                                if (analysedValues[k].AbsoluteValue)
                                                { rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2)); }
                                                else
                                                { rowContent.Add(0); }
                                                analysisValues[k].HourVal = 0;
                                            }
                                        }
                                        // Unit 0 marks hour rows. The formula branch of the day
                                        // block reads them back by this value.
                                        rowContent.Add(0);
                                        // Hour rows are stamped with the start of their hour.
                                        // Their offsets are in hours, measured from that start.
                                        rowContent.Add(Misc.getHourStart(tempLoopDateTime));
                                        // Example: the hour starting at 10:00 gives a day offset
                                        // of 10.
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(Misc.getDayStart(tempLoopDateTime)).TotalHours));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(Misc.getCalendarWeekStart(tempLoopDateTime)).TotalHours));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(Misc.getMonthStart(tempLoopDateTime)).TotalHours));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(Misc.getQuarterStart(tempLoopDateTime)).TotalHours));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(Misc.getYearStart(tempLoopDateTime)).TotalHours));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(lastDayComputed).TotalHours));
                                        // The runtime is the number of seconds replayed in this
                                        // hour, usually 3600, and fewer at the range edges.
                                        rowContent.Add(spValues.HourVal);
                                        spValues.HourVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Day rows close on a day-of-year change or on the final
                                    // replayed second. The hour block above runs first in the same
                                    // second, so the day's last hour row is already in the table
                                    // when the formula branch reads it.
                                    if ((nextDate.DayOfYear != tempLoopDateTime.DayOfYear) || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            // Calculate Formulas
                                            if (analysedValues[k].Formula != null && analysedValues[k].Formula.Trim() != "")
                                            {
                                                // Type 1 formula values on the day row put the same
                                                // result into all four columns: value, MIN, MAX and
                                                // SUM.
                                                if (analysedValues[k].ValueType == 1)
                                                {
                                                    ExpressionContext formulaContext = new ExpressionContext();
                                                    formulaContext.Imports.AddType(typeof(CustomFleeFunctions), "functions");
                                                    formulaContext.Imports.AddType(typeof(Math));
                                                    for (int kk = 0; kk < k; kk++)
                                                    { formulaContext.Variables[Misc.numberToLetterPadded(kk, false, "_var")] = analysisValues[kk].CalculationValue; }
                                                    formulaContext.Variables["NaN"] = Double.NaN;
                                                    IGenericExpression<double> formula = formulaContext.CompileGeneric<double>(Misc.replaceLettersWithPaddedLetters(analysedValues[k].Formula, "_var"));
                                                    // Evaluated from the day results of earlier values,
                                                    // which this loop has already computed in index
                                                    // order.
                                                    analysisValues[k].CalculationValue = formula.Evaluate();
                                                    rowContent.Add(analysisValues[k].CalculationValue);
                                                    rowContent.Add(analysisValues[k].CalculationValue);
                                                    rowContent.Add(analysisValues[k].CalculationValue);
                                                    rowContent.Add(analysisValues[k].CalculationValue);
                                                    analysisValues[k].DayVal = 0;
                                                }
                                                else
                                                {
                                                    // Other formula values build the day from their own
                                                    // hour rows (CHP_UNIT 0) within the day, in time
                                                    // order. The day value is the sum of the hourly
                                                    // results, and MIN and MAX are their extremes.
                                                    DataRow[] sumDatas = analysedData.Select("CHP_UNIT=0 AND CHP_TIMESTAMP>='" + Misc.getDayStart(tempLoopDateTime) + "' AND CHP_TIMESTAMP<'" + Misc.getDayStart(tempLoopDateTime).AddHours(24) + "' AND CHP_VALUE_" + analysedValues[k].SignalId + "_" + analysedValues[k].Index + " IS NOT NULL", "CHP_TIMESTAMP ASC");
                                                    if ((sumDatas != null) || (sumDatas.Length > 0))
                                                    {
                                                        // Example: hour results of 10, 12 and 8 give a day
                                                        // value of 30, a minimum of 8 and a maximum of 12.
                                                        double sumValue = 0;
                                                        double minValue = 0;
                                                        double maxValue = 0;
                                                        bool isFirst = true;
                                                        foreach (DataRow sumRow in sumDatas)
                                                        {
                                                            double valueLocal = Convert.ToDouble(sumRow["CHP_VALUE_" + analysedValues[k].SignalId + "_" + analysedValues[k].Index]);
                                                            if (isFirst)
                                                            {
                                                                minValue = valueLocal;
                                                                maxValue = valueLocal;
                                                                isFirst = false;
                                                            }
                                                            else
                                                            {
                                                                if (valueLocal < minValue)
                                                                { minValue = valueLocal; }
                                                                if (valueLocal > maxValue)
                                                                { maxValue = valueLocal; }
                                                            }
                                                            sumValue += valueLocal;
                                                        }
                                                        rowContent.Add(Math.Round(sumValue, 2));
                                                        // The hourly extremes are written only when the
                                                        // running day minimum or maximum exists. Otherwise
                                                        // the sentinel values are used.
                                                        if (analysisValues[k].DayMin != null)
                                                        { rowContent.Add(Math.Round(minValue, 2)); }
                                                        else
                                                        { rowContent.Add(Double.MinValue); }
                                                        if (analysisValues[k].DayMax != null)
                                                        { rowContent.Add(Math.Round(maxValue, 2)); }
                                                        else
                                                        { rowContent.Add(Double.MaxValue); }
                                                        // The SUM column here is rounded to a whole number,
                                                        // not to two decimals.
                                                        if (analysedValues[k].AbsoluteValue)
                                                        { rowContent.Add(Math.Round(sumValue)); }
                                                        else
                                                        { rowContent.Add(0); }
                                                        analysisValues[k].DayVal = 0;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (analysedValues[k].AbsoluteValue)
                                                {
                                                    // For absolute values, the day average is the day
                                                    // sum divided by the runtime seconds rounded to two
                                                    // decimals. The branch below for less than a full
                                                    // day also rounds the result.
                                                    if (Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalDays) >= 1)
                                                    {
                                                        analysisValues[k].CalculationValue = analysisValues[k].DayVal / Math.Round(spValues.DayVal, 2);
                                                    }
                                                    else { analysisValues[k].CalculationValue = Math.Round(analysisValues[k].DayVal / Math.Round(spValues.DayVal, 2), 2); }
                                                }
                                                else if (analysisValuesBefore[k] != null)
                                                {
                                                    if (analysedValues[k].ValueType == 1)
                                                    {
                                                        if (analysedValues[k].Counter)
                                                        {
                                                            // Nutze letzten Datenreihenwert der anderen Datenreihe statt dieses Wertes, da diese verschoben ist
                                                            DataRow[] endDataRow = analysedData.Select("CHP_UNIT=100 AND CHP_TIMESTAMP>='" + Misc.getDayStart(tempLoopDateTime).AddHours(24) + "' AND CHP_TIMESTAMP<='" + Misc.getDayStart(tempLoopDateTime).AddHours(24) + "' AND CHP_VALUE_" + analysedValues[k].SignalId + "_" + analysedValues[k].Index + " IS NOT NULL", "CHP_TIMESTAMP ASC");
                                                            // Example: a raw reading of 1250 stamped exactly at
                                                            // the next midnight, with a snapshot DayMin of 1200,
                                                            // gives a day value of 50.
                                                            if (endDataRow.Length > 0) { analysisValues[k].CalculationValue = Convert.ToDouble(endDataRow[0]["CHP_VALUE_" + analysedValues[k].SignalId + "_" + analysedValues[k].Index]) - Convert.ToDouble(analysisValuesBefore[k].DayMin); }
                                                            else { analysisValues[k].CalculationValue = Convert.ToDouble(analysisValuesBefore[k].DayMax) - Convert.ToDouble(analysisValuesBefore[k].DayMin); }
                                                        }
                                                        else
                                                        {
                                                            // The "before" snapshot is used because this
                                                            // second's lookup may already have reset DayMin,
                                                            // DayMax and DayVal for the new day.
                                                            analysisValues[k].CalculationValue = Convert.ToDouble(analysisValuesBefore[k].DayVal);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        analysisValues[k].CalculationValue = analysisValuesBefore[k].DayVal;
                                                    }
                                                }
                                                else
                                                {
                                                    if (analysedValues[k].ValueType == 1)
                                                    { analysisValues[k].CalculationValue = Convert.ToDouble(analysisValues[k].DayMax) - Convert.ToDouble(analysisValues[k].DayMin); }
                                                    else
                                                    { analysisValues[k].CalculationValue = analysisValues[k].DayVal; }
                                                }

                                                rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                                try
                                                {
                                                    if (analysisValuesBefore[k] != null) // Previous values not null
                                                    {
                                                        if (analysisValuesBefore[k].DayMin != null)
                                                        { rowContent.Add(Math.Round(Convert.ToDouble(analysisValuesBefore[k].DayMin), 2)); }
                                                        else
                                                        { rowContent.Add(Double.MinValue); }
                                                        if (analysisValuesBefore[k].DayMax != null)
                                                        {
                                                            // If the current reading is above the snapshotted
                                                            // maximum, the current reading is reported as the
                                                            // day maximum.
                                                            if (analysisValues[k].LastVal > Convert.ToDouble(analysisValuesBefore[k].DayMax))
                                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].LastVal), 2)); }
                                                            else
                                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValuesBefore[k].DayMax), 2)); }
                                                        }
                                                        else
                                                        { rowContent.Add(Double.MaxValue); }
                                                    }
                                                    else
                                                    {
                                                        rowContent.Add(Double.MinValue);
                                                        rowContent.Add(Double.MaxValue);
                                                    }
                                                    // Unlike the other periods, the day SUM column holds
                                                    // the raw DayVal, not the computed average.
                                                    if (analysedValues[k].AbsoluteValue)
                                                    { rowContent.Add(Math.Round(analysisValues[k].DayVal, 2)); }
                                                    else
                                                    { rowContent.Add(0); }
                                                    analysisValues[k].DayVal = 0;
                                                }
                                                catch (Exception) { }
                                            }
                                        }
                                        // Day rows carry unit 1 and are stamped at midnight. Their
                                        // offsets are whole days since the start of week, month,
                                        // quarter, year and the first computed day.
                                        rowContent.Add(1);
                                        rowContent.Add(Misc.getDayStart(tempLoopDateTime));
                                        // The day offset is 0 because the row stands for a whole
                                        // day.
                                        rowContent.Add(0);
                                        rowContent.Add((Misc.getDayStart(tempLoopDateTime).Subtract(Misc.getCalendarWeekStart(tempLoopDateTime)).TotalDays));
                                        rowContent.Add((Misc.getDayStart(tempLoopDateTime).Subtract(Misc.getMonthStart(tempLoopDateTime)).TotalDays));
                                        rowContent.Add((Misc.getDayStart(tempLoopDateTime).Subtract(Misc.getQuarterStart(tempLoopDateTime)).TotalDays));
                                        rowContent.Add((Misc.getDayStart(tempLoopDateTime).Subtract(Misc.getYearStart(tempLoopDateTime)).TotalDays));
                                        // Measured from lastDayComputed, which does not have to be
                                        // midnight. The total offset can therefore be fractional,
                                        // for example 1.58 days when the run started at 10:00.
                                        rowContent.Add((Misc.getDayStart(tempLoopDateTime).Subtract(lastDayComputed).TotalDays));
                                        rowContent.Add(spValues.DayVal);
                                        spValues.DayVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Week rows close when the week start of the next second, as
                                    // given by Misc.getCalendarWeekStart, lies after that of the
                                    // current second.
                                    if ((Misc.getCalendarWeekStart(nextDate) > Misc.getCalendarWeekStart(tempLoopDateTime)) || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();

                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                // After at least one full week, absolute values are
                                                // divided by runtime seconds. Before that, they are
                                                // divided by the elapsed wall-clock seconds since
                                                // the first computed second.
                                                if (Math.Round(Convert.ToDouble(Misc.CalculateWeekDifference(lastDayComputed, fromDateTimeAdj)), 2) >= 1)
                                                {
                                                    // Example: a WeekVal of 36000 over 3600 runtime
                                                    // seconds gives 10.
                                                    analysisValues[k].CalculationValue = analysisValues[k].WeekVal / Math.Round(spValues.WeekVal, 2);
                                                }
                                                else { analysisValues[k].CalculationValue = Math.Round(analysisValues[k].WeekVal / Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalSeconds, 2), 2); }
                                            }
                                            else { analysisValues[k].CalculationValue = analysisValues[k].WeekVal; }
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            if (analysisValues[k].WeekMin != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].WeekMin), 2)); }
                                            else
                                            { rowContent.Add(Double.MinValue); }
                                            if (analysisValues[k].WeekMax != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].WeekMax), 2)); }
                                            else
                                            { rowContent.Add(Double.MaxValue); }
                                            if (analysedValues[k].AbsoluteValue)
                                            { rowContent.Add(Math.Round(analysisValues[k].WeekVal, 2)); }
                                            else
                                            { rowContent.Add(0); }
                                            analysisValues[k].WeekVal = 0;
                                        }
                                        // Unit 2 marks week rows, stamped with the start of their
                                        // calendar week.
                                        rowContent.Add(2);
                                        rowContent.Add(Misc.getCalendarWeekStart(tempLoopDateTime));
                                        // The day and week offsets are 0 for a week row.
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        // Week offsets are in weeks: the day difference divided by
                                        // 7. Example: a week starting on the 15th of a month gives
                                        // 14 / 7 = 2.
                                        rowContent.Add((Misc.getCalendarWeekStart(tempLoopDateTime).Subtract(Misc.getMonthStart(tempLoopDateTime)).TotalDays / 7));
                                        rowContent.Add((Misc.getCalendarWeekStart(tempLoopDateTime).Subtract(Misc.getQuarterStart(tempLoopDateTime)).TotalDays / 7));
                                        rowContent.Add((Misc.getCalendarWeekStart(tempLoopDateTime).Subtract(Misc.getYearStart(tempLoopDateTime)).TotalDays / 7));
                                        // Counted between the week start of this row and the week
                                        // start of the first computed second.
                                        rowContent.Add((Misc.getCalendarWeekStart(tempLoopDateTime).Subtract(Misc.getCalendarWeekStart(lastDayComputed)).TotalDays / 7));
                                        rowContent.Add(spValues.WeekVal);
                                        spValues.WeekVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // A month row closes when the month number rises or the year
                                    // changes. December to January is caught by the year test.
                                    if ((nextDate.Month > tempLoopDateTime.Month) || (nextDate.Year > tempLoopDateTime.Year) || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                // The month difference from
                                                // Misc.CalculateMonthDifference is rounded to two
                                                // decimals before it is compared with 1.
                                                if (Math.Round(Convert.ToDouble(Misc.CalculateMonthDifference(lastDayComputed, fromDateTimeAdj)), 2) >= 1)
                                                {
                                                    analysisValues[k].CalculationValue = analysisValues[k].MonthVal / Math.Round(spValues.MonthVal, 2);
                                                }
                                                else { analysisValues[k].CalculationValue = Math.Round(analysisValues[k].MonthVal / Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalSeconds, 2), 2); }
                                            }
                                            else { analysisValues[k].CalculationValue = analysisValues[k].MonthVal; }
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            if (analysisValues[k].MonthMin != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].MonthMin), 2)); }
                                            else
                                            { rowContent.Add(Double.MinValue); }
                                            if (analysisValues[k].MonthMax != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].MonthMax), 2)); }
                                            else
                                            { rowContent.Add(Double.MaxValue); }
                                            if (analysedValues[k].AbsoluteValue)
                                            { rowContent.Add(Math.Round(analysisValues[k].MonthVal, 2)); }
                                            else
                                            { rowContent.Add(0); }
                                            analysisValues[k].MonthVal = 0;
                                        }
                                        // Unit 3 marks month rows, stamped with the month start.
                                        // The day, week and month offsets are 0.
                                        rowContent.Add(3);
                                        rowContent.Add(Misc.getMonthStart(tempLoopDateTime));
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        // Month offsets are month counts from
                                        // Misc.CalculateMonthDifference, not hours or days.
                                        rowContent.Add(Misc.CalculateMonthDifference(Misc.getQuarterStart(tempLoopDateTime), Misc.getMonthStart(tempLoopDateTime)));
                                        rowContent.Add(Misc.CalculateMonthDifference(Misc.getYearStart(tempLoopDateTime), Misc.getMonthStart(tempLoopDateTime)));
                                        rowContent.Add(Misc.CalculateMonthDifference(Misc.getMonthStart(lastDayComputed), Misc.getMonthStart(tempLoopDateTime)));
                                        rowContent.Add(spValues.MonthVal);
                                        spValues.MonthVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Quarter rows close when Misc.getQuarterStart of the next
                                    // second is later than that of the current second.
                                    if ((Misc.getQuarterStart(nextDate) > Misc.getQuarterStart(tempLoopDateTime)) || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                if (Math.Round(Convert.ToDouble(Misc.CalculateQuarterDifference(lastDayComputed, fromDateTimeAdj)), 2) >= 1)
                                                {
                                                    // After a full quarter, the divisor here is the
                                                    // seconds from the quarter start to the current
                                                    // iterator second, not the runtime counter used by
                                                    // shorter periods.
                                                    analysisValues[k].CalculationValue = analysisValues[k].QuarterVal / nextDate.Subtract(Misc.getQuarterStart(tempLoopDateTime)).TotalSeconds;
                                                }
                                                else { analysisValues[k].CalculationValue = Math.Round(analysisValues[k].QuarterVal / Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalSeconds, 2), 2); }
                                            }
                                            else { analysisValues[k].CalculationValue = analysisValues[k].QuarterVal; }
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            if (analysisValues[k].QuarterMin != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].QuarterMin), 2)); }
                                            else
                                            { rowContent.Add(Double.MinValue); }
                                            if (analysisValues[k].QuarterMax != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].QuarterMax), 2)); }
                                            else
                                            { rowContent.Add(Double.MaxValue); }
                                            if (analysedValues[k].AbsoluteValue)
                                            { rowContent.Add(Math.Round(analysisValues[k].QuarterVal, 2)); }
                                            else
                                            { rowContent.Add(0); }
                                            analysisValues[k].QuarterVal = 0;
                                        }
                                        // Unit 4 marks quarter rows, stamped with the quarter
                                        // start.
                                        rowContent.Add(4);
                                        rowContent.Add(Misc.getQuarterStart(tempLoopDateTime));
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        // The year and total offsets are quarter counts from
                                        // Misc.CalculateQuarterDifference.
                                        rowContent.Add(Misc.CalculateQuarterDifference(Misc.getYearStart(tempLoopDateTime), Misc.getQuarterStart(tempLoopDateTime)));
                                        rowContent.Add(Misc.CalculateQuarterDifference(Misc.getQuarterStart(lastDayComputed), Misc.getQuarterStart(tempLoopDateTime)));
                                        rowContent.Add(spValues.QuarterVal);
                                        spValues.QuarterVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Year rows close when the year start of the next second is
                                    // later than that of the current second.
                                    if ((Misc.getYearStart(nextDate) > Misc.getYearStart(tempLoopDateTime)) || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                if (Math.Round(Convert.ToDouble(Misc.CalculateYearDifference(lastDayComputed, fromDateTimeAdj)), 2) >= 1)
                                                {
                                                    // After a full year, the divisor here is the seconds
                                                    // from the year start to the current iterator
                                                    // second.
                                                    analysisValues[k].CalculationValue = analysisValues[k].YearVal / nextDate.Subtract(Misc.getYearStart(tempLoopDateTime)).TotalSeconds;
                                                }
                                                else { analysisValues[k].CalculationValue = Math.Round(analysisValues[k].YearVal / Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalSeconds, 2), 2); }
                                            }
                                            else { analysisValues[k].CalculationValue = analysisValues[k].YearVal; }
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            if (analysisValues[k].YearMin != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].YearMin), 2)); }
                                            else
                                            { rowContent.Add(Double.MinValue); }
                                            if (analysisValues[k].YearMax != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].YearMax), 2)); }
                                            else
                                            { rowContent.Add(Double.MaxValue); }
                                            if (analysedValues[k].AbsoluteValue)
                                            { rowContent.Add(Math.Round(analysisValues[k].YearVal, 2)); }
                                            else
                                            { rowContent.Add(0); }
                                            analysisValues[k].YearVal = 0;
                                        }
                                        // Unit 5 marks year rows. Only the total offset is filled,
                                        // in years.
                                        rowContent.Add(5);
                                        rowContent.Add(Misc.getYearStart(tempLoopDateTime));
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(Misc.CalculateYearDifference(Misc.getYearStart(lastDayComputed), Misc.getYearStart(tempLoopDateTime)));
                                        rowContent.Add(spValues.YearVal);
                                        spValues.YearVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Each replayed second feeds every value's running sums.
                                    // Absolute values add their reading. On/off counters add 1
                                    // when PrevVal is 0 and the reading differs. On/off absolute
                                    // values add 100 or 0, so the average becomes a percentage of
                                    // time on. All others add their per-second rate. Example: on
                                    // for 450 of 900 s gives 45000 / 900 = 50 %.
                                    for (int calcCounterForArray = 0; calcCounterForArray < analysisValues.Length; calcCounterForArray++)
                                    {
                                        // Tests run in this order: absolute values that are not
                                        // on/off, then all on/off values, then everything else,
                                        // counters included.
                                        if (!analysedValues[calcCounterForArray].OnOffState && analysedValues[calcCounterForArray].AbsoluteValue)
                                        {
                                            analysisValues[calcCounterForArray].addToAllVals(analysisValues[calcCounterForArray].LastVal);
                                        }
                                        else if (analysedValues[calcCounterForArray].OnOffState)
                                        {
                                            if (!analysedValues[calcCounterForArray].AbsoluteValue)
                                            {
                                                // Example: PrevVal 0 and LastVal 1 add one; PrevVal
                                                // 0 and LastVal 0 add nothing.
                                                if (analysisValues[calcCounterForArray].PrevVal == 0 && analysisValues[calcCounterForArray].PrevVal != analysisValues[calcCounterForArray].LastVal) { analysisValues[calcCounterForArray].addToAllVals(1); }
                                            }
                                            else
                                            {
                                                // Any positive reading counts as on.
                                                if (analysisValues[calcCounterForArray].LastVal > 0) { analysisValues[calcCounterForArray].addToAllVals(100); }
                                                else { analysisValues[calcCounterForArray].addToAllVals(0); }
                                            }
                                        }
                                        else
                                        {
                                            // Counters and plain values add the rate from their
                                            // last difference, so each change is spread over the
                                            // seconds until the next hit.
                                            analysisValues[calcCounterForArray].addToAllVals(analysisValues[calcCounterForArray].DifferencePerSecond);
                                        }
                                        // LastRow only moves forward when a row was found, so the
                                        // next difference spans any seconds without data.
                                        if (analysisValues[calcCounterForArray].CurrentRow != null) { analysisValues[calcCounterForArray].LastRow = analysisValues[calcCounterForArray].CurrentRow; }
                                    }
                                    tempLoopDateTime = nextDate;
                                }
                            }
                            // testRow keeps the previous second's row. The daylight-saving gap
                            // check compares it with the current row.
                            if (row != null) { testRow = row; }
                            if (fromDateTimeAdj.Hour != lastProcessedHour.Hour)
                            {
                                lastProcessedHour = fromDateTimeAdj;
                            }
                        }
                        // The source tables are disposed and cleared once the table is built, so
                        // the analysedValues array no longer holds data after this call.
                        for (int i = 0; i < analysedValues.Length; i++)
                        {
                            if (analysedValues[i].Data != null)
                            {
                                analysedValues[i].Data.Dispose();
                                analysedValues[i].Data = null;
                            }
                        }
                        // Returned as Object, so callers cast it back to DataTable.
                        return analysedData;
                    }
                    catch (Exception e)
                    {
                        // Only the exception message is logged. The stack trace is not kept.
                        String errorMessage = e.Message;
                        anl_eeds.addLogEntry(DateTime.Now, errorMessage, analysisId, null);
                        return null;
                    }
                }
                // Reached when the first value has no data: no table is built.
                return null;
            }
            catch (Exception e)
            {
                // Covers failures in the fetch phase and anything else outside the inner try.
                string errorMessage = e.Message;
                anl_eeds.addLogEntry(DateTime.Now, errorMessage, analysisId, null);
                return null;
            }
        }

        #region runGenericAnalysis2
        /// <summary>
        /// Simpler variant of the generic analysis. It has no TimeShift widening or shifted
        /// lookups, no daylight-saving retry in the outer lookup and no formula values. Hour rows
        /// compute type 1 values as maximum minus minimum whether or not the value is a counter.
        /// Output columns and unit codes are the same.
        /// </summary>
        public static Object runGenericAnalysis2(string analysisId, eeDataSource anl_eeds, AnalysisProperties anl_props, DateTime fromDate, DateTime toDate, int utcDiff, AnalysisValueProperties[] analysedValues, int startMinute)
        {
            // As in runGenericAnalysis, a failure outside the inner try lands in the final catch,
            // which logs the message and returns null.
            try
            {
                // startMinute is negated and added to each TimeShift for getAverages. The fetch
                // still applies TimeShift, although the lookups below do not.
                int startMinuteShift = startMinute * -1;
                CultureInfo ci = new CultureInfo("en-US");

                DateTime fromDateTime = fromDate;
                DateTime toDateTime = toDate;
                DateTime fromDateTimeAdj = fromDate;

                String unitMode = "";

                // An empty analysedValues array leaves this true, so the method returns null
                // without a table.
                bool firstValueEmpty = true;
                for (int i = 0; i < analysedValues.Length; i++)
                {
                    if (anl_eeds != null && anl_eeds.isOpen())
                    { anl_eeds.addLogEntry(DateTime.Now, Localization.getLocalizedString("GATHERING_DATA") + " " + analysedValues[i].LongDescription, analysisId, null); }
                    if (anl_props != null && anl_props.ValueSources != null)
                    {
                        AnalysisValueSource anl_vs = anl_props.getValue(analysedValues[i].Index, analysedValues[i].SignalId);
                        // A missing source, a missing server name or one made only of spaces sends
                        // the value to the else branch.
                        if (anl_vs != null && anl_vs.Database != null && anl_vs.Database.DatabaseServer != null && anl_vs.Database.DatabaseServer.Trim() != "")
                        {
                            eeDataSourceConfig dbcfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(anl_vs.Database.DatabaseServer, anl_vs.Database.DatabaseInstance, anl_vs.Database.Database, anl_vs.Database.DatabaseUser, anl_vs.Database.getPassword(), anl_vs.Database.WindowsAuthentication));
                            eeDataSource anl_source_eeds = new eeDataSource(dbcfg, dbcfg);
                            anl_source_eeds.open(36000);
                            // The window is still moved by TimeShift and widened by an hour on
                            // each side. Only the scan below ignores the shift.
                            analysedValues[i].Data = anl_source_eeds.getAverages(-1, anl_vs.Group, anl_vs.Position, analysedValues[i].SignalId, anl_vs.SignalSource, 0, fromDateTime.AddMinutes(analysedValues[i].TimeShift).AddHours(-1), toDateTime.AddMinutes(analysedValues[i].TimeShift).AddHours(1), "", unitMode, TimeZoneInfo.Local, startMinuteShift + analysedValues[i].TimeShift, analysedValues[i].Multiplier, analysedValues[i].CropSeconds);
                            anl_source_eeds.close();
                        }
                        else
                        {
                            anl_eeds.addLogEntry(DateTime.Now, analysedValues[i].LongDescription + ": " + Localization.getLocalizedString("ERR_NO_DATA_SOURCE"), analysisId, null);
                            // The value still gets its four columns and a pool to query.
                            analysedValues[i].Data = eeDataSource.getEmptyDummyDataPool();
                        }
                    }
                    else
                    {
                        anl_eeds.addLogEntry(DateTime.Now, analysedValues[i].LongDescription + ": " + Localization.getLocalizedString("ERR_ANALYSIS_PROPS_MISSING"), analysisId, null);
                        // Reached for every value when anl_props or its ValueSources is null.
                        analysedValues[i].Data = eeDataSource.getEmptyDummyDataPool();
                    }

                    // Settled on the first pass, because the test only reads index 0.
                    if (firstValueEmpty && analysedValues[0].Data != null) { firstValueEmpty = false; }
                }


                // One state object per value, indexed like analysedValues. spValues holds the
                // shared runtime sums.
                AnalysisValueData[] analysisValues = new AnalysisValueData[analysedValues.Length];
                AnalysisValueData spValues = new AnalysisValueData();
                for (int i = 0; i < analysisValues.Length; i++)
                {
                    analysisValues[i] = new AnalysisValueData();
                }
                if (!firstValueEmpty)
                {
                    try
                    {
                        if (anl_eeds != null && anl_eeds.isOpen())
                        { anl_eeds.addLogEntry(DateTime.Now, Localization.getLocalizedString("ANALYSIS_STARTED"), analysisId, null); }
                        DateTime scanFromDateTime = fromDate;
                        DateTime scanUntilDateTime = toDate;
                        // Same layout as runGenericAnalysis: four columns per value, then the nine
                        // shared columns.
                        DataTable analysedData = new DataTable();
                        for (int i = 0; i < analysedValues.Length; i++)
                        {
                            analysedData.Columns.Add("CHP_VALUE_" + analysedValues[i].SignalId + "_" + analysedValues[i].Index, typeof(double));
                            analysedData.Columns.Add("CHP_VALUE_" + analysedValues[i].SignalId + "_" + analysedValues[i].Index + "_MIN", typeof(double));
                            analysedData.Columns.Add("CHP_VALUE_" + analysedValues[i].SignalId + "_" + analysedValues[i].Index + "_MAX", typeof(double));
                            analysedData.Columns.Add("CHP_VALUE_" + analysedValues[i].SignalId + "_" + analysedValues[i].Index + "_SUM", typeof(double));
                        }
                        analysedData.Columns.Add("CHP_UNIT", typeof(int));
                        analysedData.Columns.Add("CHP_TIMESTAMP", typeof(DateTime));
                        analysedData.Columns.Add("CHP_DAY_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_WEEK_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_MONTH_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_QUARTER_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_YEAR_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_TOTAL_OFFSET", typeof(double));
                        analysedData.Columns.Add("CHP_RUNSECONDS", typeof(int));

                        // Same scan state as in runGenericAnalysis: row and dteSelectPos for the
                        // gap check, and year-1700 sentinels for dates not set yet.
                        DataRow row = null;
                        int dteSelectPos = -1;
                        DataRow testRow = null;
                        DateTime lastDayComputed = new DateTime(1700, 01, 01);
                        DateTime lastComputedLoopPosition = new DateTime(1700, 01, 01);
                        DateTime lastProcessedHour = new DateTime(1700, 01, 01);
                        int StatusLabelUpdateCount = 0;
                        bool lastComputedDay = false;
                        bool firstComputedDay = false;
                        DateTime fallbackDate = new DateTime(1700, 01, 01);
                        AnalysisValueData[] analysisValuesBefore = new AnalysisValueData[0];
                        // The scan covers exactly fromDate..toDate. No TimeShift is applied, so
                        // shifted series are looked up at unshifted times.
                        for (DateTime iteratorDateTime = new DateTime(scanFromDateTime.Ticks); iteratorDateTime <= scanUntilDateTime; iteratorDateTime = iteratorDateTime.AddSeconds(1))
                        {
                            StatusLabelUpdateCount++;
                            analysisValuesBefore = new AnalysisValueData[analysedValues.Length];
                            // Set only when toDate is reached exactly, which needs a whole number
                            // of seconds between fromDate and toDate.
                            if (iteratorDateTime == scanUntilDateTime)
                            {
                                lastComputedDay = true;
                            }
                            fromDateTimeAdj = new DateTime(iteratorDateTime.Ticks);
                            if (StatusLabelUpdateCount == 1)
                            {
                                firstComputedDay = true;
                            }
                            // A progress entry every 10000 outer seconds. The reset to 2 keeps the
                            // first-pass test from firing again.
                            if (StatusLabelUpdateCount >= 10000)
                            {
                                StatusLabelUpdateCount = 2;
                                if (anl_eeds != null && anl_eeds.isOpen())
                                { anl_eeds.addLogEntry(DateTime.Now, Localization.getLocalizedString("LAST_DATE_PROCESSED") + ": " + fromDateTimeAdj.ToShortDateString() + " " + fromDateTimeAdj.ToLongTimeString(), analysisId, null); }
                            }
                            if (lastProcessedHour.Year == 1700)
                            {
                                lastProcessedHour = fromDateTimeAdj;
                            }


                            for (int j = 0; j < analysedValues.Length; j++)
                            {
                                // Only the exact minute stamp is looked up here. Rows hidden by a
                                // daylight-saving jump are reached through the gap check below.
                                analysisValues[j].SelectData = analysedValues[j].Data.Select("HDP_TIMESTAMP_MIN='" + fromDateTimeAdj.ToString("G") + "'");
                                if (analysisValues[j].SelectData != null && analysisValues[j].SelectData.Length > 0)
                                {
                                    // The snapshot is taken before the new reading and the day
                                    // reset, so the day row can report the day that has just
                                    // ended.
                                    analysisValuesBefore[j] = analysisValues[j].Clone();
                                    analysisValues[j].LastVal = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]);
                                    // Raw rows here use the unshifted time and a three-day window
                                    // before toDate.
                                    if (((toDate - fromDateTimeAdj).TotalDays <= 3) && (analysisValues[j].SelectData.Length > 0) && Convert.ToDateTime(analysisValues[j].SelectData[0]["HDP_TIMESTAMP"]) == fromDateTimeAdj)
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (k == j)
                                            {
                                                if (Convert.ToDateTime(analysisValues[k].SelectData[0]["HDP_TIMESTAMP"]).Ticks == fromDateTimeAdj.Ticks)
                                                {
                                                    rowContent.Add(Math.Round(analysisValues[k].LastVal, 2));
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(Math.Round(analysisValues[k].LastVal, 2));
                                                }
                                                else
                                                {
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                }
                                            }
                                            else
                                            {
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                            }
                                        }
                                        rowContent.Add(100); // unit
                                        rowContent.Add(fromDateTimeAdj); // Timestamp
                                        rowContent.Add(0); // Day
                                        rowContent.Add(0); // Woche
                                        rowContent.Add(0); // Monat
                                        rowContent.Add(0); // Quartal
                                        rowContent.Add(0); // Jahresversatz
                                        rowContent.Add(0); // Dauerversatz
                                        rowContent.Add(0); // Runtime in seconds
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // The first hit on a new day restarts DayMin and DayMax from
                                    // this reading.
                                    if (lastComputedLoopPosition.DayOfYear != fromDateTimeAdj.DayOfYear)
                                    {
                                        analysisValues[j].DayMin = analysisValues[j].LastVal;
                                        analysisValues[j].DayMax = analysisValues[j].LastVal;
                                    }
                                    if (analysisValues[j].LastVal < analysisValues[j].MinimumVal)
                                    {
                                        analysisValues[j].MinimumVal = analysisValues[j].LastVal;
                                    }
                                    if (analysisValues[j].LastVal > analysisValues[j].MaximumVal)
                                    {
                                        analysisValues[j].MaximumVal = analysisValues[j].LastVal;
                                    }
                                    // When two rows match one minute stamp, the second becomes
                                    // CurrentRow.
                                    if (analysisValues[j].SelectData.Length > 1)
                                    {
                                        analysisValues[j].CurrentRow = analysisValues[j].SelectData[1];
                                    }
                                    else
                                    {
                                        analysisValues[j].CurrentRow = analysisValues[j].SelectData[0];
                                    }
                                    if (j == 0)
                                    {
                                        row = analysisValues[j].CurrentRow;
                                        // Points to the row after the first value's current row,
                                        // for the gap check below.
                                        dteSelectPos = analysedValues[j].Data.Rows.IndexOf(analysisValues[j].CurrentRow) + 1;
                                    }
                                }
                                else
                                {
                                    analysisValues[j].CurrentRow = null;
                                    // A miss still stores a snapshot, so the day row has one for
                                    // this value.
                                    analysisValuesBefore[j] = analysisValues[j].Clone();
                                }

                                // Calculate the first datapointValue speed
                                if (firstComputedDay)
                                {
                                    // First-pass seeding. Counters take the rate between the first
                                    // two fetched rows.
                                    if (analysedValues[j].Counter)
                                    {
                                        if (analysedValues[j].Data != null && analysedValues[j].Data.Rows.Count > 1)
                                        {
                                            try
                                            {
                                                // These rows can lie before fromDate, because the
                                                // fetch starts an hour early.
                                                DataRow firstCalcRow_0 = analysedValues[j].Data.Rows[0];
                                                DataRow firstCalcRow_1 = analysedValues[j].Data.Rows[1];

                                                analysisValues[j].TotalDifference = Convert.ToDouble(firstCalcRow_1["HDP_SIGNAL_VALUE_AVG"]) - Convert.ToDouble(firstCalcRow_0["HDP_SIGNAL_VALUE_AVG"]);
                                                if (analysisValues[j].TotalDifference < 0)
                                                {
                                                    int fillCount = 9 - analysedValues[j].DecimalPlaces;
                                                    String tempString = "";
                                                    for (int ii = 0; ii < fillCount; ii++)
                                                    { tempString += "9"; }
                                                    if (analysedValues[j].DecimalPlaces > 0)
                                                    {
                                                        tempString += NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                                                        for (int ii = 0; ii < analysedValues[j].DecimalPlaces; ii++)
                                                        { tempString += "9"; }
                                                    }
                                                    double maximumVal = Double.Parse(tempString);
                                                    if (analysisValues[j].TotalDifference * -1 > maximumVal * 0.5)
                                                    {
                                                        // Calculate a possible Overflow
                                                        analysisValues[j].TotalDifference = (maximumVal + Convert.ToDouble(firstCalcRow_1["HDP_SIGNAL_VALUE_AVG"])) - Convert.ToDouble(firstCalcRow_0["HDP_SIGNAL_VALUE_AVG"]);
                                                    }
                                                }
                                                // The rate per second over the minute-stamp distance
                                                // between the two rows.
                                                analysisValues[j].DifferencePerSecond = analysisValues[j].TotalDifference / (Convert.ToDateTime(firstCalcRow_1["HDP_TIMESTAMP_MIN"]).Subtract(Convert.ToDateTime(firstCalcRow_0["HDP_TIMESTAMP_MIN"]))).TotalSeconds;
                                                analysisValues[j].addToAllVals(analysisValues[j].DifferencePerSecond);
                                                // LastVal goes back to the earliest fetched reading,
                                                // so the run-wide extremes start there.
                                                analysisValues[j].LastVal = Convert.ToDouble(firstCalcRow_0["HDP_SIGNAL_VALUE_AVG"]);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                    else if (!analysedValues[j].OnOffState && analysedValues[j].AbsoluteValue)
                                    {
                                        // Absolute values that are not on/off seed their sums with
                                        // this second's reading.
                                        if (analysedValues[j].Data != null && analysedValues[j].Data.Rows.Count > 0)
                                        {
                                            analysisValues[j].TotalDifference = 0;
                                            if (analysisValues[j].SelectData != null && analysisValues[j].SelectData.Length > 0)
                                            {
                                                analysisValues[j].LastVal = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]);
                                                analysisValues[j].addToAllVals(analysisValues[j].LastVal);
                                            }
                                        }
                                    }
                                    else if (analysedValues[j].OnOffState && !analysedValues[j].AbsoluteValue)
                                    {
                                        // On/off counts only take the current reading. No sum is
                                        // seeded for them.
                                        if (analysedValues[j].Data != null && analysedValues[j].Data.Rows.Count > 0)
                                        {
                                            analysisValues[j].TotalDifference = 0;
                                            if (analysisValues[j].SelectData != null && analysisValues[j].SelectData.Length > 0)
                                            {
                                                analysisValues[j].LastVal = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]);
                                            }
                                        }
                                    }
                                    else if (analysedValues[j].Data != null && analysedValues[j].Data.Rows.Count > 0)
                                    {
                                        if (analysisValues[j].SelectData.Length > 0)
                                        {
                                            analysisValues[j].LastVal = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]);
                                            analysisValues[j].TotalDifference = 0;
                                            // The first pass seeds non-counter rates from the very
                                            // first source row, not from the row matched this
                                            // second.
                                            analysisValues[j].DifferencePerSecond = Convert.ToDouble(analysedValues[j].Data.Rows[0]["HDP_SIGNAL_VALUE_AVG"]) / analysedValues[j].IntervalInSeconds;
                                            analysisValues[j].addToAllVals(analysisValues[j].DifferencePerSecond);
                                        }
                                        else
                                        {
                                            // No reading this second: LastVal becomes
                                            // Double.MinValue, and only 0 is added to the sums.
                                            analysisValues[j].LastVal = Double.MinValue;
                                            analysisValues[j].TotalDifference = 0;
                                            analysisValues[j].DifferencePerSecond = 0;
                                            analysisValues[j].addToAllVals(0);
                                        }
                                    }
                                    // The run-wide extremes restart from LastVal on the first
                                    // pass.
                                    analysisValues[j].MinimumVal = analysisValues[j].LastVal;
                                    analysisValues[j].MaximumVal = analysisValues[j].LastVal;
                                    // First-pass raw row with a two-day window and unshifted time.
                                    // The reading comes straight from the matched row, because
                                    // LastVal can hold the first fetched counter value.
                                    if ((toDate - fromDateTimeAdj).TotalDays < 2 && analysisValues[j].SelectData.Length > 0 && Convert.ToDateTime(analysisValues[j].SelectData[0]["HDP_TIMESTAMP"]) == fromDateTimeAdj)
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (k == j)
                                            {
                                                if (Convert.ToDateTime(analysisValues[k].SelectData[0]["HDP_TIMESTAMP"]).Ticks == fromDateTimeAdj.Ticks)
                                                {
                                                    rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]), 2));
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]), 2));
                                                }
                                                else
                                                {
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                    rowContent.Add(DBNull.Value);
                                                }
                                            }
                                            else
                                            {
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                                rowContent.Add(DBNull.Value);
                                            }
                                        }
                                        rowContent.Add(100); // unit
                                        rowContent.Add(fromDateTimeAdj); // Timestamp
                                        rowContent.Add(0); // Day
                                        rowContent.Add(0); // Woche
                                        rowContent.Add(0); // Monat
                                        rowContent.Add(0); // Quartal
                                        rowContent.Add(0); // Jahresversatz
                                        rowContent.Add(0); // Dauerversatz
                                        rowContent.Add(0); // Runtime in seconds
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }// Values loop end - no value of the required type on this position
                            // Seeding runs only in the first outer pass.
                            firstComputedDay = false;
                            // The first outer second becomes the fixed base for total offsets and
                            // duration tests.
                            if (lastDayComputed.Year == 1700)
                            { lastDayComputed = fromDateTimeAdj; }
                            // The same test as iteratorDateTime > scanFromDateTime: nothing is
                            // replayed on the first second.
                            if (DateTime.Compare(iteratorDateTime, scanFromDateTime) > 0)
                            {
                                // The replay starts at the previous second, so normally exactly
                                // one second is replayed per pass.
                                lastComputedLoopPosition = iteratorDateTime.AddSeconds(-1);
                                // Only value 0's TotalDifference is cleared here.
                                analysisValues[0].TotalDifference = 0;
                                // The gap check looks at the row after the first value's current
                                // row. With no hit yet, row is null and the check is skipped.
                                if (row != null && dteSelectPos < analysedValues[0].Data.Rows.Count)
                                {
                                    DataRow nextRow = analysedValues[0].Data.Rows[dteSelectPos];
                                    TimeSpan rowDistance = Convert.ToDateTime(nextRow["HDP_TIMESTAMP"]).Subtract(Convert.ToDateTime(row["HDP_TIMESTAMP"]));
                                    if (rowDistance.TotalSeconds == 0 && analysedValues[0].Data.Rows.Count > dteSelectPos + 1)
                                    {
                                        nextRow = analysedValues[0].Data.Rows[dteSelectPos + 1];
                                    }
                                    // A gap of at least an hour whose span holds a daylight-saving
                                    // switch sets fallbackDate to the next row's time.
                                    if (rowDistance.TotalSeconds >= 3600 && testRow != null)
                                    {
                                        if (Misc.timeSpanContainsDaylightSavingSwitch(Convert.ToDateTime(testRow["HDP_TIMESTAMP"]), Convert.ToDateTime(row["HDP_TIMESTAMP"]), TimeZoneInfo.Local))
                                        {
                                            fallbackDate = Convert.ToDateTime(nextRow["HDP_TIMESTAMP"]);
                                        }
                                    }
                                }
                                DateTime tempLoopDateTime = lastComputedLoopPosition;
                                int innerLoopUpdateCount = 0;
                                // At fallbackDate the replay is skipped for this second.
                                if (fromDateTimeAdj == fallbackDate)
                                {
                                    tempLoopDateTime = fromDateTimeAdj;
                                }
                                while (tempLoopDateTime < fromDateTimeAdj)
                                {
                                    innerLoopUpdateCount++;
                                    // Adds one runtime second to each of spValues' period sums.
                                    spValues.addToAllVals(1);
                                    if (innerLoopUpdateCount >= 10000)
                                    {
                                        innerLoopUpdateCount = 0;
                                        if (anl_eeds != null && anl_eeds.isOpen())
                                        { anl_eeds.addLogEntry(DateTime.Now, Localization.getLocalizedString("LAST_DATE_PROCESSED") + ": " + tempLoopDateTime.ToShortDateString() + " " + tempLoopDateTime.ToLongTimeString() + "*", analysisId, null); }
                                    }
                                    for (int j = 0; j < analysedValues.Length; j++)
                                    {
                                        if (analysedValues[j].Data != null)
                                        {
                                            // Replay lookups use the exact replayed second, with
                                            // no shift and no daylight-saving retry.
                                            analysisValues[j].SelectData = analysedValues[j].Data.Select("HDP_TIMESTAMP_MIN='" + tempLoopDateTime.ToString("G") + "'");
                                            if (analysisValues[j].SelectData != null && analysisValues[j].SelectData.Length > 0)
                                            {
                                                // The first match becomes CurrentRow here.
                                                analysisValues[j].CurrentRow = analysisValues[j].SelectData[0];
                                                analysisValues[j].LastVal = Convert.ToDouble(analysisValues[j].SelectData[0]["HDP_SIGNAL_VALUE_AVG"]);

                                                if (analysisValues[j].LastVal < analysisValues[j].MinimumVal)
                                                {
                                                    analysisValues[j].MinimumVal = analysisValues[j].LastVal;
                                                }
                                                if (analysisValues[j].LastVal > analysisValues[j].MaximumVal)
                                                {
                                                    analysisValues[j].MaximumVal = analysisValues[j].LastVal;
                                                }
                                                // The raw-row test compares with fromDateTimeAdj, so
                                                // catch-up seconds other than the current one add no
                                                // raw rows.
                                                if ((toDate - fromDateTimeAdj).TotalDays < 2 && analysisValues[j].SelectData.Length > 0 && Convert.ToDateTime(analysisValues[j].SelectData[0]["HDP_TIMESTAMP"]) == fromDateTimeAdj)
                                                {
                                                    DataRow analysedDataRow = analysedData.NewRow();
                                                    ArrayList rowContent = new ArrayList();
                                                    for (int k = 0; k < analysedValues.Length; k++)
                                                    {
                                                        if (k == j)
                                                        {
                                                            if (Convert.ToDateTime(analysisValues[k].SelectData[0]["HDP_TIMESTAMP"]).Ticks == fromDateTimeAdj.Ticks)
                                                            {
                                                                rowContent.Add(Math.Round(analysisValues[k].LastVal, 2));
                                                                rowContent.Add(DBNull.Value);
                                                                rowContent.Add(DBNull.Value);
                                                                rowContent.Add(Math.Round(analysisValues[k].LastVal, 2));
                                                            }
                                                            else
                                                            {
                                                                rowContent.Add(DBNull.Value);
                                                                rowContent.Add(DBNull.Value);
                                                                rowContent.Add(DBNull.Value);
                                                                rowContent.Add(DBNull.Value);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            rowContent.Add(DBNull.Value);
                                                            rowContent.Add(DBNull.Value);
                                                            rowContent.Add(DBNull.Value);
                                                            rowContent.Add(DBNull.Value);
                                                        }
                                                    }
                                                    rowContent.Add(100); // unit
                                                    rowContent.Add(fromDateTimeAdj); // Timestamp
                                                    rowContent.Add(0); // Day
                                                    rowContent.Add(0); // Woche
                                                    rowContent.Add(0); // Monat
                                                    rowContent.Add(0); // Quartal
                                                    rowContent.Add(0); // Jahresversatz
                                                    rowContent.Add(0); // Dauerversatz
                                                    rowContent.Add(0); // Runtime in seconds
                                                    analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                                    try
                                                    {
                                                        analysedData.Rows.Add(analysedDataRow);
                                                    }
                                                    catch (Exception)
                                                    {
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                analysisValues[j].CurrentRow = null;
                                            }
                                        }
                                        else
                                        {
                                            analysisValues[j].CurrentRow = null;
                                        }

                                        // A new difference is taken only when this second brought
                                        // a row that differs from the last one.
                                        if (analysisValues[j].CurrentRow != null && analysisValues[j].LastRow != null && analysisValues[j].CurrentRow != analysisValues[j].LastRow)
                                        {
                                            // Calc difference
                                            if (analysedValues[j].Counter)
                                            {
                                                analysisValues[j].TotalDifference = Convert.ToDouble(analysisValues[j].CurrentRow["HDP_SIGNAL_VALUE_AVG"]) - Convert.ToDouble(analysisValues[j].LastRow["HDP_SIGNAL_VALUE_AVG"]);
                                                if (analysisValues[j].TotalDifference < 0)
                                                {
                                                    int fillCount = 9 - analysedValues[j].DecimalPlaces;
                                                    String tempString = "";
                                                    for (int ii = 0; ii < fillCount; ii++)
                                                    { tempString += "9"; }
                                                    if (analysedValues[j].DecimalPlaces > 0)
                                                    {
                                                        tempString += NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                                                        for (int ii = 0; ii < analysedValues[j].DecimalPlaces; ii++)
                                                        { tempString += "9"; }
                                                    }
                                                    double maximumVal = Double.Parse(tempString);
                                                    if (analysisValues[j].TotalDifference * -1 > maximumVal * 0.5)
                                                    {
                                                        // Calculate a possible Overflow
                                                        analysisValues[j].TotalDifference = (maximumVal + Convert.ToDouble(analysisValues[j].CurrentRow["HDP_SIGNAL_VALUE_AVG"])) - Convert.ToDouble(analysisValues[j].LastRow["HDP_SIGNAL_VALUE_AVG"]);
                                                    }
                                                }
                                                // Example: 1230 after 1200, with minute stamps 600 s
                                                // apart, gives 0.05 per second.
                                                analysisValues[j].DifferencePerSecond = analysisValues[j].TotalDifference / (Convert.ToDateTime(analysisValues[j].CurrentRow["HDP_TIMESTAMP_MIN"]).Subtract(Convert.ToDateTime(analysisValues[j].LastRow["HDP_TIMESTAMP_MIN"]))).TotalSeconds;
                                            }
                                            else
                                            {
                                                analysisValues[j].TotalDifference = 0;
                                                // Non-counter readings are spread over
                                                // IntervalInSeconds. Example: 120 over 60 gives 2
                                                // per second.
                                                analysisValues[j].DifferencePerSecond = Convert.ToDouble(analysisValues[j].CurrentRow["HDP_SIGNAL_VALUE_AVG"]) / analysedValues[j].IntervalInSeconds;
                                            }
                                        }
                                    }

                                    DateTime nextDate = tempLoopDateTime.AddSeconds(1);
                                    // Quarter-hour boundaries fall at minutes 15, 30, 45 and 0, on
                                    // a day change, and on the final replayed second.
                                    if (((nextDate.Minute == 15) && (tempLoopDateTime.Minute == 14)) ||
                                        ((nextDate.Minute == 30) && (tempLoopDateTime.Minute == 29)) ||
                                        ((nextDate.Minute == 45) && (tempLoopDateTime.Minute == 44)) ||
                                        ((nextDate.Minute == 0) && (tempLoopDateTime.Minute == 59)) ||
                                        (nextDate.DayOfYear != tempLoopDateTime.DayOfYear) ||
                                        ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            // Without formulas, every value follows the same
                                            // quarter-hour rule: absolute values are averaged over
                                            // runtime seconds, all others report the period sum.
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                // Averages need at least 0.25 h since the first
                                                // computed second. Before that, 0 is written.
                                                if (Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalHours, 2) >= 0.25)
                                                {
                                                    analysisValues[k].CalculationValue = analysisValues[k].QuarterHourVal / Math.Round(spValues.QuarterHourVal, 2);
                                                }
                                                else { analysisValues[k].CalculationValue = 0; }
                                            }
                                            else
                                            {
                                                // Non-absolute values, type 1 counters included,
                                                // report the quarter's running sum here.
                                                analysisValues[k].CalculationValue = analysisValues[k].QuarterHourVal;
                                            }
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            if (analysisValues[k].QuarterHourMin != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].QuarterHourMin), 2)); }
                                            else
                                            { rowContent.Add(Double.MinValue); }
                                            if (analysisValues[k].QuarterHourMax != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].QuarterHourMax), 2)); }
                                            else
                                            { rowContent.Add(Double.MaxValue); }
                                            if (analysedValues[k].AbsoluteValue)
                                            { rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2)); }
                                            else
                                            { rowContent.Add(0); }
                                            analysisValues[k].QuarterHourVal = 0;
                                        }
                                        // Unit 10, stamped 15 minutes before the boundary second.
                                        rowContent.Add(10); // unit
                                        rowContent.Add(tempLoopDateTime.AddSeconds(1).AddMinutes(-15)); // Timestamp
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(Misc.getDayStart(tempLoopDateTime)).TotalHours)); // Day
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(Misc.getCalendarWeekStart(tempLoopDateTime)).TotalHours)); // Woche
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(Misc.getMonthStart(tempLoopDateTime)).TotalHours)); // Monat
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(Misc.getQuarterStart(tempLoopDateTime)).TotalHours)); // Quartal
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(Misc.getYearStart(tempLoopDateTime)).TotalHours)); // Jahresversatz
                                        rowContent.Add((tempLoopDateTime.AddSeconds(1).Subtract(lastDayComputed).TotalHours)); // Dauerversatz
                                        // Seconds replayed in this quarter-hour. The count is
                                        // cleared right after being written.
                                        rowContent.Add(spValues.QuarterHourVal); // Runtime in seconds
                                        spValues.QuarterHourVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Hour rows close when the hour number rises, on a day change,
                                    // or on the final replayed second.
                                    if ((nextDate.Hour > tempLoopDateTime.Hour)
                                        || (nextDate.DayOfYear != tempLoopDateTime.DayOfYear)
                                        || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                // The hourly average needs at least an hour since
                                                // the first computed second.
                                                if (Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalHours, 2) >= 1)
                                                {
                                                    analysisValues[k].CalculationValue = analysisValues[k].HourVal / Math.Round(spValues.HourVal, 2);
                                                }
                                                else { analysisValues[k].CalculationValue = 0; }
                                            }
                                            else if (analysedValues[k].ValueType == 1)
                                            {
                                                // Type 1 hours always report maximum minus minimum,
                                                // counter or not.
                                                analysisValues[k].CalculationValue = Convert.ToDouble(analysisValues[k].HourMax) - Convert.ToDouble(analysisValues[k].HourMin);
                                            }
                                            else
                                            {
                                                analysisValues[k].CalculationValue = analysisValues[k].HourVal;
                                            }
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            if (analysisValues[k].HourMin != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].HourMin), 2)); }
                                            else
                                            { rowContent.Add(Double.MinValue); }
                                            if (analysisValues[k].HourMax != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].HourMax), 2)); }
                                            else
                                            { rowContent.Add(Double.MaxValue); }
                                            if (analysedValues[k].AbsoluteValue)
                                            { rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2)); }
                                            else
                                            { rowContent.Add(0); }
                                            analysisValues[k].HourVal = 0;
                                        }
                                        // Unit 0 marks hour rows, stamped with the hour start.
                                        rowContent.Add(0);
                                        rowContent.Add(Misc.getHourStart(tempLoopDateTime));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(Misc.getDayStart(tempLoopDateTime)).TotalHours));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(Misc.getCalendarWeekStart(tempLoopDateTime)).TotalHours));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(Misc.getMonthStart(tempLoopDateTime)).TotalHours));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(Misc.getQuarterStart(tempLoopDateTime)).TotalHours));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(Misc.getYearStart(tempLoopDateTime)).TotalHours));
                                        rowContent.Add((Misc.getHourStart(tempLoopDateTime).Subtract(lastDayComputed).TotalHours));
                                        rowContent.Add(spValues.HourVal);
                                        spValues.HourVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Day rows close on a day-of-year change or on the final
                                    // replayed second.
                                    if ((nextDate.DayOfYear != tempLoopDateTime.DayOfYear) || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                // TotalDays is rounded to a whole number before the
                                                // comparison, so about half a day already counts as
                                                // one.
                                                if (Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalDays) >= 1)
                                                {
                                                    analysisValues[k].CalculationValue = analysisValues[k].DayVal / Math.Round(spValues.DayVal, 2);
                                                }
                                                else { analysisValues[k].CalculationValue = Math.Round(analysisValues[k].DayVal / Math.Round(spValues.DayVal, 2), 2); }
                                            }
                                            else if (analysisValuesBefore[k] != null)
                                            {
                                                // Type 1 days use the snapshotted day maximum minus
                                                // minimum. No raw end reading is looked up in this
                                                // variant.
                                                if (analysedValues[k].ValueType == 1)
                                                { analysisValues[k].CalculationValue = Convert.ToDouble(analysisValuesBefore[k].DayMax) - Convert.ToDouble(analysisValuesBefore[k].DayMin); }
                                                else
                                                { analysisValues[k].CalculationValue = analysisValuesBefore[k].DayVal; }
                                            }
                                            else
                                            {
                                                if (analysedValues[k].ValueType == 1)
                                                { analysisValues[k].CalculationValue = Convert.ToDouble(analysisValues[k].DayMax) - Convert.ToDouble(analysisValues[k].DayMin); }
                                                else
                                                { analysisValues[k].CalculationValue = analysisValues[k].DayVal; }
                                            }
                                            // The day value is rounded to two decimals. MIN, MAX
                                            // and SUM follow inside the try.
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            try 
                                            {
                                                if (analysisValuesBefore[k] != null) // Previous values not null
                                                {
                                                    if (analysisValuesBefore[k].DayMin != null)
                                                    { rowContent.Add(Math.Round(Convert.ToDouble(analysisValuesBefore[k].DayMin), 2)); }
                                                    else
                                                    { rowContent.Add(Double.MinValue); }
                                                    if (analysisValuesBefore[k].DayMax != null)
                                                    {
                                                        // A current reading above the snapshot maximum is
                                                        // reported in its place.
                                                        if (analysisValues[k].LastVal > Convert.ToDouble(analysisValuesBefore[k].DayMax))
                                                        { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].LastVal), 2)); }
                                                        else
                                                        { rowContent.Add(Math.Round(Convert.ToDouble(analysisValuesBefore[k].DayMax), 2)); }
                                                    }
                                                    else
                                                    { rowContent.Add(Double.MaxValue); }
                                                }
                                                else
                                                {
                                                    rowContent.Add(Double.MinValue);
                                                    rowContent.Add(Double.MaxValue); 
                                                }
                                                if (analysedValues[k].AbsoluteValue)
                                                { rowContent.Add(Math.Round(analysisValues[k].DayVal, 2)); }
                                                else
                                                { rowContent.Add(0); }
                                                analysisValues[k].DayVal = 0;
                                            }
                                            catch (Exception) { }
                                        }
                                        // Unit 1 marks day rows, stamped at midnight, with offsets
                                        // in days.
                                        rowContent.Add(1);
                                        rowContent.Add(Misc.getDayStart(tempLoopDateTime));
                                        rowContent.Add(0);
                                        rowContent.Add((Misc.getDayStart(tempLoopDateTime).Subtract(Misc.getCalendarWeekStart(tempLoopDateTime)).TotalDays));
                                        rowContent.Add((Misc.getDayStart(tempLoopDateTime).Subtract(Misc.getMonthStart(tempLoopDateTime)).TotalDays));
                                        rowContent.Add((Misc.getDayStart(tempLoopDateTime).Subtract(Misc.getQuarterStart(tempLoopDateTime)).TotalDays));
                                        rowContent.Add((Misc.getDayStart(tempLoopDateTime).Subtract(Misc.getYearStart(tempLoopDateTime)).TotalDays));
                                        rowContent.Add((Misc.getDayStart(tempLoopDateTime).Subtract(lastDayComputed).TotalDays));
                                        rowContent.Add(spValues.DayVal);
                                        spValues.DayVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Week rows close when the calendar week start moves on, or on
                                    // the final replayed second.
                                    if ((Misc.getCalendarWeekStart(nextDate) > Misc.getCalendarWeekStart(tempLoopDateTime)) || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();

                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                // Before a full week has passed, the divisor is the
                                                // wall-clock seconds since the first computed
                                                // second, not the runtime.
                                                if (Math.Round(Convert.ToDouble(Misc.CalculateWeekDifference(lastDayComputed, fromDateTimeAdj)), 2) >= 1)
                                                {
                                                    analysisValues[k].CalculationValue = analysisValues[k].WeekVal / Math.Round(spValues.WeekVal, 2);
                                                }
                                                else { analysisValues[k].CalculationValue = Math.Round(analysisValues[k].WeekVal / Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalSeconds, 2), 2); }
                                            }
                                            else { analysisValues[k].CalculationValue = analysisValues[k].WeekVal; }
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            if (analysisValues[k].WeekMin != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].WeekMin), 2)); }
                                            else
                                            { rowContent.Add(Double.MinValue); }
                                            if (analysisValues[k].WeekMax != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].WeekMax), 2)); }
                                            else
                                            { rowContent.Add(Double.MaxValue); }
                                            if (analysedValues[k].AbsoluteValue)
                                            { rowContent.Add(Math.Round(analysisValues[k].WeekVal, 2)); }
                                            else
                                            { rowContent.Add(0); }
                                            analysisValues[k].WeekVal = 0;
                                        }
                                        // Unit 2 marks week rows. The offsets below are in weeks.
                                        rowContent.Add(2);
                                        rowContent.Add(Misc.getCalendarWeekStart(tempLoopDateTime));
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add((Misc.getCalendarWeekStart(tempLoopDateTime).Subtract(Misc.getMonthStart(tempLoopDateTime)).TotalDays / 7));
                                        rowContent.Add((Misc.getCalendarWeekStart(tempLoopDateTime).Subtract(Misc.getQuarterStart(tempLoopDateTime)).TotalDays / 7));
                                        rowContent.Add((Misc.getCalendarWeekStart(tempLoopDateTime).Subtract(Misc.getYearStart(tempLoopDateTime)).TotalDays / 7));
                                        rowContent.Add((Misc.getCalendarWeekStart(tempLoopDateTime).Subtract(Misc.getCalendarWeekStart(lastDayComputed)).TotalDays / 7));
                                        rowContent.Add(spValues.WeekVal);
                                        spValues.WeekVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // A month row closes when the month number rises, when the
                                    // year changes, or on the final replayed second.
                                    if ((nextDate.Month > tempLoopDateTime.Month) || (nextDate.Year > tempLoopDateTime.Year) || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                // After a full month, the divisor is the month's
                                                // runtime seconds.
                                                if (Math.Round(Convert.ToDouble(Misc.CalculateMonthDifference(lastDayComputed, fromDateTimeAdj)), 2) >= 1)
                                                {
                                                    analysisValues[k].CalculationValue = analysisValues[k].MonthVal / Math.Round(spValues.MonthVal, 2);
                                                }
                                                else { analysisValues[k].CalculationValue = Math.Round(analysisValues[k].MonthVal / Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalSeconds, 2), 2); }
                                            }
                                            else { analysisValues[k].CalculationValue = analysisValues[k].MonthVal; }
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            if (analysisValues[k].MonthMin != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].MonthMin), 2)); }
                                            else
                                            { rowContent.Add(Double.MinValue); }
                                            if (analysisValues[k].MonthMax != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].MonthMax), 2)); }
                                            else
                                            { rowContent.Add(Double.MaxValue); }
                                            if (analysedValues[k].AbsoluteValue)
                                            { rowContent.Add(Math.Round(analysisValues[k].MonthVal, 2)); }
                                            else
                                            { rowContent.Add(0); }
                                            analysisValues[k].MonthVal = 0;
                                        }
                                        // Unit 3 marks month rows. The offsets are month counts.
                                        rowContent.Add(3);
                                        rowContent.Add(Misc.getMonthStart(tempLoopDateTime));
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(Misc.CalculateMonthDifference(Misc.getQuarterStart(tempLoopDateTime), Misc.getMonthStart(tempLoopDateTime)));
                                        rowContent.Add(Misc.CalculateMonthDifference(Misc.getYearStart(tempLoopDateTime), Misc.getMonthStart(tempLoopDateTime)));
                                        rowContent.Add(Misc.CalculateMonthDifference(Misc.getMonthStart(lastDayComputed), Misc.getMonthStart(tempLoopDateTime)));
                                        rowContent.Add(spValues.MonthVal);
                                        spValues.MonthVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Quarter rows close when the quarter start moves on, or on
                                    // the final replayed second.
                                    if ((Misc.getQuarterStart(nextDate) > Misc.getQuarterStart(tempLoopDateTime)) || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                if (Math.Round(Convert.ToDouble(Misc.CalculateQuarterDifference(lastDayComputed, fromDateTimeAdj)), 2) >= 1)
                                                {
                                                    // After a full quarter, the divisor is the seconds
                                                    // from the quarter start to the next second.
                                                    analysisValues[k].CalculationValue = analysisValues[k].QuarterVal / nextDate.Subtract(Misc.getQuarterStart(tempLoopDateTime)).TotalSeconds;
                                                }
                                                else { analysisValues[k].CalculationValue = Math.Round(analysisValues[k].QuarterVal / Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalSeconds, 2), 2); }
                                            }
                                            else { analysisValues[k].CalculationValue = analysisValues[k].QuarterVal; }
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            if (analysisValues[k].QuarterMin != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].QuarterMin), 2)); }
                                            else
                                            { rowContent.Add(Double.MinValue); }
                                            if (analysisValues[k].QuarterMax != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].QuarterMax), 2)); }
                                            else
                                            { rowContent.Add(Double.MaxValue); }
                                            if (analysedValues[k].AbsoluteValue)
                                            { rowContent.Add(Math.Round(analysisValues[k].QuarterVal, 2)); }
                                            else
                                            { rowContent.Add(0); }
                                            analysisValues[k].QuarterVal = 0;
                                        }
                                        // Unit 4 marks quarter rows. The offsets are quarter
                                        // counts.
                                        rowContent.Add(4);
                                        rowContent.Add(Misc.getQuarterStart(tempLoopDateTime));
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(Misc.CalculateQuarterDifference(Misc.getYearStart(tempLoopDateTime), Misc.getQuarterStart(tempLoopDateTime)));
                                        rowContent.Add(Misc.CalculateQuarterDifference(Misc.getQuarterStart(lastDayComputed), Misc.getQuarterStart(tempLoopDateTime)));
                                        rowContent.Add(spValues.QuarterVal);
                                        spValues.QuarterVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Year rows close when the year start moves on, or on the
                                    // final replayed second.
                                    if ((Misc.getYearStart(nextDate) > Misc.getYearStart(tempLoopDateTime)) || ((nextDate == fromDateTimeAdj) && (lastComputedDay != false)))
                                    {
                                        DataRow analysedDataRow = analysedData.NewRow();
                                        ArrayList rowContent = new ArrayList();
                                        for (int k = 0; k < analysedValues.Length; k++)
                                        {
                                            if (analysedValues[k].AbsoluteValue)
                                            {
                                                if (Math.Round(Convert.ToDouble(Misc.CalculateYearDifference(lastDayComputed, fromDateTimeAdj)), 2) >= 1)
                                                {
                                                    // After a full year, the divisor is the seconds from
                                                    // the year start to the next second.
                                                    analysisValues[k].CalculationValue = analysisValues[k].YearVal / nextDate.Subtract(Misc.getYearStart(tempLoopDateTime)).TotalSeconds;
                                                }
                                                else { analysisValues[k].CalculationValue = Math.Round(analysisValues[k].YearVal / Math.Round(tempLoopDateTime.Subtract(lastDayComputed).TotalSeconds, 2), 2); }
                                            }
                                            else { analysisValues[k].CalculationValue = analysisValues[k].YearVal; }
                                            rowContent.Add(Math.Round(analysisValues[k].CalculationValue, 2));
                                            if (analysisValues[k].YearMin != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].YearMin), 2)); }
                                            else
                                            { rowContent.Add(Double.MinValue); }
                                            if (analysisValues[k].YearMax != null)
                                            { rowContent.Add(Math.Round(Convert.ToDouble(analysisValues[k].YearMax), 2)); }
                                            else
                                            { rowContent.Add(Double.MaxValue); }
                                            if (analysedValues[k].AbsoluteValue)
                                            { rowContent.Add(Math.Round(analysisValues[k].YearVal, 2)); }
                                            else
                                            { rowContent.Add(0); }
                                            analysisValues[k].YearVal = 0;
                                        }
                                        // Unit 5 marks year rows. Only the total offset is filled.
                                        rowContent.Add(5);
                                        rowContent.Add(Misc.getYearStart(tempLoopDateTime));
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(0);
                                        rowContent.Add(Misc.CalculateYearDifference(Misc.getYearStart(lastDayComputed), Misc.getYearStart(tempLoopDateTime)));
                                        rowContent.Add(spValues.YearVal);
                                        spValues.YearVal = 0;
                                        analysedDataRow.ItemArray = rowContent.ToArray(typeof(Object)) as object[];
                                        try
                                        {
                                            analysedData.Rows.Add(analysedDataRow);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                    // Each replayed second adds the reading, an on/off amount, or
                                    // the rate to every value's sums, as in runGenericAnalysis.
                                    for (int calcCounterForArray = 0; calcCounterForArray < analysisValues.Length; calcCounterForArray++)
                                    {
                                        if (!analysedValues[calcCounterForArray].OnOffState && analysedValues[calcCounterForArray].AbsoluteValue)
                                        {
                                            analysisValues[calcCounterForArray].addToAllVals(analysisValues[calcCounterForArray].LastVal);
                                        }
                                        else if (analysedValues[calcCounterForArray].OnOffState)
                                        {
                                            if (!analysedValues[calcCounterForArray].AbsoluteValue)
                                            {
                                                if (analysisValues[calcCounterForArray].PrevVal == 0 && analysisValues[calcCounterForArray].PrevVal != analysisValues[calcCounterForArray].LastVal) { analysisValues[calcCounterForArray].addToAllVals(1); }
                                            }
                                            else
                                            {
                                                if (analysisValues[calcCounterForArray].LastVal > 0) { analysisValues[calcCounterForArray].addToAllVals(100); }
                                                else { analysisValues[calcCounterForArray].addToAllVals(0); }
                                            }
                                        }
                                        else
                                        {
                                            analysisValues[calcCounterForArray].addToAllVals(analysisValues[calcCounterForArray].DifferencePerSecond);
                                        }
                                        // LastRow moves only on a hit, so the next difference
                                        // spans any seconds without data.
                                        if (analysisValues[calcCounterForArray].CurrentRow != null) { analysisValues[calcCounterForArray].LastRow = analysisValues[calcCounterForArray].CurrentRow; }
                                    }
                                    // Advances the replay by one second.
                                    tempLoopDateTime = nextDate;
                                }
                            }
                            // Keeps this pass's first-value row for the next gap check.
                            if (row != null) { testRow = row; }
                            if (fromDateTimeAdj.Hour != lastProcessedHour.Hour)
                            {
                                lastProcessedHour = fromDateTimeAdj;
                            }
                        }
                        // The source tables are disposed and cleared once the table is built.
                        for (int i = 0; i < analysedValues.Length; i++)
                        {
                            if (analysedValues[i].Data != null)
                            {
                                analysedValues[i].Data.Dispose();
                                analysedValues[i].Data = null;
                            }
                        }
                        // Returned as Object, so callers cast it to DataTable.
                        return analysedData;
                    }
                    catch (Exception e)
                    {
                        // Logs only the message and returns null.
                        string errorMessage = e.Message;
                        anl_eeds.addLogEntry(DateTime.Now, errorMessage, analysisId, null);
                        return null;
                    }
                }
                // Reached when the first value has no data.
                return null;
            }
            catch (Exception e)
            {
                string errorMessage = e.Message;
                anl_eeds.addLogEntry(DateTime.Now, errorMessage, analysisId, null);
                return null;
            }
        }
        #endregion

        #region runCycleAnalysis
        /// <summary>
        /// Splits the status signal in data into production cycles for one group and position. Each
        /// cycle starts at a row with value 1 and runs until the next row with value 0. Start and
        /// end readings and the gate total come from the related signals. Returns a
        /// PRODUCTION_CYCLES table, or null on any exception.
        /// </summary>
        static public Object runCycleAnalysis(DataTable data, int group, int position)
        {
            // Any exception ends the method with null. Nothing is logged here.
            try
            {
                // The status signal id and uid are fixed. Together they choose the two related
                // signal ids below.
                int id = 196621;
                int uid = 1;

                // Each row of this table is one cycle, in the order the cycles are found.
                DataTable newData = new DataTable("PRODUCTION_CYCLES");

                //Auto Increment
                DataColumn AutoCol = new DataColumn("PC_ID", typeof(System.Int32));
                // PC_ID numbers the rows from 1 as they are added, so row order equals cycle
                // order.
                AutoCol.AutoIncrement = true;
                AutoCol.AutoIncrementSeed = 1;
                AutoCol.Unique = true;
                
                newData.Columns.Add(AutoCol);
                newData.Columns.Add(new DataColumn("PC_CYCLESTART", typeof(DateTime)));
                newData.Columns.Add(new DataColumn("PC_CYCLEEND", typeof(DateTime)));
                newData.Columns.Add(new DataColumn("PC_VF_TOTAL_START",typeof(decimal)));
                newData.Columns.Add(new DataColumn("PC_VF_TOTAL_END", typeof(decimal)));
                newData.Columns.Add(new DataColumn("PC_GATE_TOTAL", typeof(decimal)));
                newData.Columns.Add(new DataColumn("PC_DURATION",typeof(decimal)));
                newData.Columns.Add(new DataColumn("PC_GROUP",typeof(decimal)));
                newData.Columns.Add(new DataColumn("PC_POSITION",typeof(decimal)));
                newData.Columns.Add(new DataColumn("PC_GATE_SIGNAL_ID",typeof(decimal)));
                newData.Columns.Add(new DataColumn("PC_UNIT",typeof(decimal)));
                newData.Columns.Add(new DataColumn("PC_TOGGLE_MODE", typeof(decimal)));
                // PC_SERVER through PC_PASSWORD, PC_DESCRIPTION and PC_SOURCE get blanks, false or
                // 0 for every cycle.
                newData.Columns.Add(new DataColumn("PC_SERVER", typeof(string)));
                newData.Columns.Add(new DataColumn("PC_INSTANCE", typeof(string)));
                newData.Columns.Add(new DataColumn("PC_DATABASE", typeof(string)));
                newData.Columns.Add(new DataColumn("PC_WINAUTH", typeof(bool)));
                newData.Columns.Add(new DataColumn("PC_USER", typeof(string)));
                newData.Columns.Add(new DataColumn("PC_PASSWORD", typeof(string)));
                newData.Columns.Add(new DataColumn("PC_DESCRIPTION", typeof(string)));
                newData.Columns.Add(new DataColumn("PC_SOURCE",typeof(decimal)));

                // Both bounds start at the smallest DateTime value and stay there unless at least
                // two status rows exist.
                DateTime fromDateTime = new DateTime(1, 1, 1);
                DateTime toDateTime = new DateTime(1, 1, 1);

                // Find the lower and upper bound
                DataRow[] minMaxRows = data.Select("HDP_SIGNAL_ID=" + id.ToString(), "HDP_TIMESTAMP ASC");
                // Bounds need at least two status rows. With fewer, both bounds stay at year 1 and
                // the loop runs only for that instant.
                if (minMaxRows != null && minMaxRows.Length >= 2)
                {
                    // The bounds come from every row with the status signal id, whatever its
                    // group, position or value.
                    fromDateTime = Convert.ToDateTime(minMaxRows[0]["HDP_TIMESTAMP"]);
                    toDateTime = Convert.ToDateTime(minMaxRows[minMaxRows.Length - 1]["HDP_TIMESTAMP"]);
                }

                // The search start for the next cycle. After each cycle it moves to that cycle's
                // toggle time.
                DateTime iteratorDateTime = new DateTime(fromDateTime.Ticks);

                Object[] cycleData = null;
                int cycles = 0;
                int activeCycle = 1;
                while (iteratorDateTime <= toDateTime)
                {
                    cycleData = new object[11];
                    // Value 1 marks the start of a cycle and value 0 the toggle that ends it.
                    // These two are fixed for every pass.
                    int CL_VALUEMIN = 1;
                    int CL_VALUEMAX = 0;

                    // Starts false on every pass and decides which branches are taken further
                    // down.
                    bool inBetweenDatePoints = false;
                    // Both related ids stay 0 unless the status id matches the fixed value tested
                    // below.
                    int flagClosedToOpenSignalId = 0;
                    int flagOpenToCloseSignalId = 0;

                    // The two related signal ids depend on the status id and uid. The branch for
                    // uid 1 and 2 picks the same pair.
                    if (id == 196621)
                    {
                        if (uid == 1)
                        { flagClosedToOpenSignalId = 217088; flagOpenToCloseSignalId = 217090; }
                        else if (uid == 2)
                        { flagClosedToOpenSignalId = 217088; flagOpenToCloseSignalId = 217090; }
                        else
                        { flagClosedToOpenSignalId = 196608; flagOpenToCloseSignalId = 196610; }
                    }

                    // All three readings start at 0 and stay 0 when no matching row exists.
                    decimal VALUE_VF_CD_START_VALUE = 0;
                    decimal VALUE_VF_CD_END_VALUE = 0;
                    decimal VALUE_VF_GATE_TOTAL = 0;

                    // Start and end both begin at the search start. The start search uses
                    // VALUE_CYCLE_END as its lower bound, so it begins at iteratorDateTime.
                    DateTime VALUE_CYCLE_START = new DateTime(iteratorDateTime.Ticks);
                    DateTime VALUE_CYCLE_END = new DateTime(VALUE_CYCLE_START.Ticks);
                    DateTime VALUE_POINT_AFFECTING_CYCLE_START = new DateTime(VALUE_CYCLE_START.Ticks);
                    // Will hold the toggle time that closes the cycle.
                    DateTime forwardIterator = VALUE_CYCLE_START;

                    // If the range has collapsed to the cycle start, it is extended by one second
                    // so the search loop runs at least once.
                    DateTime maxDate = new DateTime(toDateTime.Ticks);
                    // The comparison uses the cycle start, which here equals the search start.
                    if (DateTime.Compare(maxDate, VALUE_CYCLE_START) <= 0)
                    {
                        maxDate = VALUE_CYCLE_START.AddSeconds(1);
                    }
                    // This loop does at most one search pass. Every path ends in a break.
                    while (DateTime.Compare(VALUE_CYCLE_START, maxDate) <= 0)
                    {
                        // Find the beginning of a cycle
                        DataRow[] firstGroup = data.Select("HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + id + " AND HDP_TIMESTAMP>='" + VALUE_CYCLE_END + "' AND HDP_SIGNAL_VALUE=" + CL_VALUEMIN, "HDP_TIMESTAMP ASC");
                        // The earliest value-1 row at or after the search start becomes the cycle
                        // start.
                        if (firstGroup != null && firstGroup.Length > 0)
                        {
                            VALUE_CYCLE_START = Convert.ToDateTime(firstGroup[0]["HDP_TIMESTAMP"]);
                        }
                        else
                        {
                            // No further start: the start moves past maxDate. Below, the duration
                            // then comes out not above zero and the outer loop ends.
                            VALUE_CYCLE_START = maxDate.AddSeconds(1);
                            break;
                        }

                        // Find the first toggle after the cycle beginning
                        DataRow[] secondGroup = data.Select("HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + id + " AND HDP_TIMESTAMP>'" + VALUE_CYCLE_START + "' AND HDP_SIGNAL_VALUE=" + CL_VALUEMAX, "HDP_TIMESTAMP ASC");
                        // The first value-0 row strictly after the start is the toggle.
                        if (secondGroup != null && secondGroup.Length > 0)
                        {
                            forwardIterator = Convert.ToDateTime(secondGroup[0]["HDP_TIMESTAMP"]);

                            // An end equal to the start is moved one second on, so the next search
                            // strictly advances.
                            if (forwardIterator == VALUE_CYCLE_START)
                            {
                                forwardIterator = VALUE_CYCLE_START.AddSeconds(1);
                            }
                        }
                        else
                        {
                            // With no toggle, the cycle is left open. End becomes maxDate and
                            // start one second later, so the duration comes out at 0 and no row is
                            // written. Example: maxDate 12:00:00 and start 12:00:01 give 0 s.
                            VALUE_CYCLE_END = maxDate;
                            VALUE_POINT_AFFECTING_CYCLE_START = maxDate;
                            VALUE_CYCLE_START = maxDate.AddSeconds(1);
                            break;
                        }

                        // Get the cycle end
                        DataRow[] thirdGroup = data.Select("HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + id + " AND HDP_TIMESTAMP>='" + VALUE_CYCLE_START + "' AND HDP_TIMESTAMP<'" + forwardIterator + "' AND HDP_SIGNAL_VALUE=" + CL_VALUEMIN, "HDP_TIMESTAMP DESC");
                        // The end is the latest value-1 row before the toggle and at or after the
                        // start. Example: 1 at 10:00, 10:05 and 10:07, then 0 at 10:09, give start
                        // 10:00 and end 10:07.
                        if (thirdGroup == null || thirdGroup.Length <= 0)
                        {
                            break;
                        }
                        VALUE_CYCLE_END = Convert.ToDateTime(thirdGroup[0]["HDP_TIMESTAMP"]);
                        // When the start is the only value-1 row before the toggle, the end
                        // becomes the toggle time. Example: 1 at 10:00 and 0 at 10:09 give end
                        // 10:09.
                        if (VALUE_CYCLE_END == VALUE_CYCLE_START)
                        {
                            VALUE_CYCLE_END = forwardIterator;
                        }
                        // The first gate-total lookup below uses this end time.
                        VALUE_POINT_AFFECTING_CYCLE_START = VALUE_CYCLE_END;

                        if (inBetweenDatePoints)
                        {
                            DataRow[] fourthGroup = data.Select("HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + id + " AND HDP_TIMESTAMP>='" + forwardIterator + "' AND HDP_SIGNAL_VALUE=" + CL_VALUEMIN, "HDP_TIMESTAMP ASC");
                            if (fourthGroup == null || fourthGroup.Length <= 0)
                            {
                                break;
                            }
                            forwardIterator = Convert.ToDateTime(fourthGroup[0]["HDP_TIMESTAMP"]);
                            DataRow[] fifthGroup = data.Select("HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + id + " AND HDP_TIMESTAMP>='" + VALUE_CYCLE_START + "' AND HDP_TIMESTAMP<'" + forwardIterator + "' AND HDP_SIGNAL_VALUE=" + CL_VALUEMAX, "HDP_TIMESTAMP DESC");
                            if (fifthGroup != null && fifthGroup.Length > 0)
                            {
                                if (Convert.ToDateTime(fifthGroup[0]["HDP_TIMESTAMP"]) >= VALUE_CYCLE_END)
                                {
                                    VALUE_CYCLE_END = Convert.ToDateTime(fifthGroup[0]["HDP_TIMESTAMP"]);
                                }
                                if (inBetweenDatePoints)
                                {
                                    forwardIterator = VALUE_CYCLE_END;
                                }
                            }
                            else
                            {
                                DataRow[] sixthGroup = data.Select("HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + id + " AND HDP_TIMESTAMP='" + forwardIterator + "' AND HDP_SIGNAL_VALUE=" + CL_VALUEMAX, "HDP_TIMESTAMP DESC");
                                if (sixthGroup == null || sixthGroup.Length <= 0)
                                {
                                    break;
                                }
                                VALUE_CYCLE_END = Convert.ToDateTime(sixthGroup[0]["HDP_TIMESTAMP"]);
                                if (inBetweenDatePoints)
                                {
                                    forwardIterator = VALUE_CYCLE_END.AddSeconds(1);
                                }
                            }
                        }
                        // The end is capped at maxDate.
                        if (VALUE_CYCLE_END > maxDate)
                        {
                            VALUE_CYCLE_END = maxDate;
                        }
                        // The start reading is the closed-to-open signal at the exact start
                        // second, or 0 when no row exists there.
                        DataRow[] startPointGroup = data.Select("HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + flagClosedToOpenSignalId + " AND HDP_TIMESTAMP='" + VALUE_CYCLE_START + "'", "HDP_TIMESTAMP ASC");
                        if (startPointGroup != null && startPointGroup.Length > 0)
                        {
                            VALUE_VF_CD_START_VALUE = Convert.ToDecimal(startPointGroup[0]["HDP_SIGNAL_VALUE"]);
                        }
                        else
                        {
                            VALUE_VF_CD_START_VALUE = 0;
                        }
                        DataRow[] endPointGroup = data.Select("HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + flagClosedToOpenSignalId + " AND HDP_TIMESTAMP='" + VALUE_CYCLE_END + "'", "HDP_TIMESTAMP ASC");
                        // The end reading from the same closed-to-open signal, or 0. On the normal
                        // path it is replaced below by start plus gate total.
                        if (endPointGroup != null && endPointGroup.Length > 0)
                        {
                            VALUE_VF_CD_END_VALUE = Convert.ToDecimal(endPointGroup[0]["HDP_SIGNAL_VALUE"]);
                        }
                        else
                        {
                            VALUE_VF_CD_END_VALUE = 0;
                        }
                        // The gate total is first read from the open-to-close signal at the cycle
                        // end. On the normal path it is then replaced by the value at the toggle
                        // time, when one exists.
                        DataRow[] gateTotalGroup = data.Select("HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + flagOpenToCloseSignalId + " AND HDP_TIMESTAMP='" + VALUE_POINT_AFFECTING_CYCLE_START + "'", "HDP_TIMESTAMP ASC");
                        if (gateTotalGroup != null && gateTotalGroup.Length > 0)
                        {
                            VALUE_VF_GATE_TOTAL = Convert.ToDecimal(gateTotalGroup[0]["HDP_SIGNAL_VALUE"]);
                        }
                        else
                        {
                            VALUE_VF_GATE_TOTAL = 0;
                        }
                        if (CL_VALUEMIN == 1 && !inBetweenDatePoints)
                        {
                            DataRow[] nextGateTotalGroup = data.Select("HDP_GROUP=" + group + " AND HDP_GROUP_IDX=" + position + " AND HDP_SIGNAL_ID=" + flagOpenToCloseSignalId + " AND HDP_TIMESTAMP='" + forwardIterator + "'", "HDP_TIMESTAMP ASC");
                            if (nextGateTotalGroup != null && nextGateTotalGroup.Length > 0)
                            {
                                VALUE_VF_GATE_TOTAL = Convert.ToDecimal(nextGateTotalGroup[0]["HDP_SIGNAL_VALUE"]);
                            }
                        }
                        if (CL_VALUEMIN == 0 || (CL_VALUEMIN == 1 && inBetweenDatePoints))
                        {
                            VALUE_VF_GATE_TOTAL = VALUE_VF_CD_END_VALUE - VALUE_VF_CD_START_VALUE;
                            break;
                        }
                        // The end reading is derived as start plus gate total, not read from the
                        // data. Example: start 1500 and gate total 35 give 1535.
                        VALUE_VF_CD_END_VALUE = VALUE_VF_CD_START_VALUE + VALUE_VF_GATE_TOTAL;
                        break;
                    }
                    // One second is added so both end seconds count. Example: 10:00:00 to 10:00:09
                    // gives 10 s. A value of zero or less means no cycle was found.
                    double difference = VALUE_CYCLE_END.Subtract(VALUE_CYCLE_START).TotalSeconds + 1;
                    if (difference > 0)
                    {
                        // Index 6 holds the toggle time, which becomes the next search start.
                        // Indexes 10 and 11 are uid and 0, and only 10 is stored.
                        Object[] valuData = new Object[] { VALUE_CYCLE_START, VALUE_CYCLE_END, VALUE_VF_CD_START_VALUE, VALUE_VF_CD_END_VALUE, VALUE_VF_GATE_TOTAL, difference, forwardIterator, group, position, id, uid, 0 };
                        cycleData = valuData;
                    }
                    else
                    {
                        cycleData = null;
                    }
                    // A cycle with no positive duration ends the search, and no row is written for
                    // it.
                    if (cycleData == null)
                    {
                        break;
                    }

                    DataRow newRow = newData.NewRow();
                    newRow["PC_CYCLESTART"] = Convert.ToDateTime(cycleData[0]);
                    newRow["PC_CYCLEEND"] = Convert.ToDateTime(cycleData[1]);
                    newRow["PC_VF_TOTAL_START"] = Convert.ToDecimal(cycleData[2]);
                    newRow["PC_VF_TOTAL_END"] = Convert.ToDecimal(cycleData[3]);
                    newRow["PC_GATE_TOTAL"] = Convert.ToDecimal(cycleData[4]);
                    newRow["PC_DURATION"] = Convert.ToDecimal(cycleData[5]);
                    // Group, position and status id are stored as decimals.
                    newRow["PC_GROUP"] = Convert.ToDecimal(cycleData[7]);
                    newRow["PC_POSITION"] = Convert.ToDecimal(cycleData[8]);
                    newRow["PC_GATE_SIGNAL_ID"] = Convert.ToDecimal(cycleData[9]);
                    newRow["PC_UNIT"] = Convert.ToDecimal(cycleData[10]);
                    // PC_UNIT and PC_TOGGLE_MODE both take uid.
                    newRow["PC_TOGGLE_MODE"] = Convert.ToDecimal(cycleData[10]);
                    newRow["PC_SERVER"] = "";
                    newRow["PC_INSTANCE"] = "";
                    newRow["PC_DATABASE"] = "";
                    newRow["PC_WINAUTH"] = false;
                    newRow["PC_USER"] = "";
                    newRow["PC_PASSWORD"] = "";
                    newRow["PC_DESCRIPTION"] = "";
                    newRow["PC_SOURCE"] = 0;
                    newData.Rows.Add(newRow);

                    activeCycle++;
                    // The next search starts at this toggle time, so a value-1 row at the toggle
                    // second can begin the next cycle.
                    iteratorDateTime = Convert.ToDateTime(cycleData[6]);
                    cycles++;
                    // Stops when the next start is exactly the last status row, so that last row
                    // cannot begin a new cycle.
                    if (iteratorDateTime == toDateTime)
                    {
                        break;
                    }
                }

                // If no cycle was found, the table still has all its columns but no rows.
                return newData;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        #region runChpPlantAnalysis
        /// <summary>
        /// Reads one day at a time of power, efficiency, motor starts and percentage values for the
        /// first value source, into RAW_DATA. For each day it then groups rows into power levels
        /// with the average efficiency and power per level, in CONSOLIDATED_DATA. Returns a DataSet
        /// with both tables, or null on any exception.
        /// </summary>
        static public Object runChpPlantAnalysis(string analysisId, eeDataSource anl_eeds, AnalysisProperties anl_props, DateTime fromDate, DateTime toDate, int utcDiff, AnalysisValueProperties[] analysedValues, int startMinute, int threshold, int groupingMode)
        {
            // Any exception, including a missing first value source or a missing table in the
            // fetched DataSet, is logged to anl_eeds and ends the method with null.
            try
            {
                CultureInfo ci = new CultureInfo("en-US");

                DateTime fromDateTime = fromDate;
                DateTime toDateTime = toDate;

                DataTable rawData = new DataTable("RAW_DATA");
                rawData = new DataTable("RAW_DATA");
                DataColumn rawColumn = null;
                // RD_ID counts up by 1 from the default seed of 0.
                rawColumn = new DataColumn("RD_ID", typeof(System.Int32));
                rawColumn.AutoIncrement = true;
                rawColumn.AutoIncrementStep = 1;
                rawData.Columns.Add(rawColumn);
                rawColumn = new DataColumn("RD_TIMESTAMP", typeof(System.DateTime));
                rawColumn.DefaultValue = new DateTime(2000, 1, 1);
                rawData.Columns.Add(rawColumn);
                rawColumn = new DataColumn("RD_ETA", typeof(System.Double));
                // Numeric columns default to 0, so readings a row does not set are stored as 0.
                rawColumn.DefaultValue = 0;
                rawData.Columns.Add(rawColumn);
                rawColumn = new DataColumn("RD_POWER", typeof(System.Double));
                rawColumn.DefaultValue = 0;
                rawData.Columns.Add(rawColumn);
                // RD_STARTS and RD_PERCENTAGE keep 0 when there is no single matching row.
                rawColumn = new DataColumn("RD_STARTS", typeof(System.Int32));
                rawColumn.DefaultValue = 0;
                rawData.Columns.Add(rawColumn);
                rawColumn = new DataColumn("RD_PERCENTAGE", typeof(System.Double));
                rawColumn.DefaultValue = 0;
                rawData.Columns.Add(rawColumn);



                // Days are stepped from fromDate itself, keeping its time of day. Example: from
                // 06:00 to 05:00 the next day, the second step lands at 06:00, after toDate, so
                // only the first day is fetched.
                DateTime iteratorDateTime = fromDateTime;
                // Only the first value source is used, for both the connection and the signal
                // selection. One connection stays open for all days.
                eeDataSourceConfig dbcfg = new eeDataSourceConfig(Tools.ConnectionStringWizard(anl_props.ValueSources[0].Database.DatabaseServer, anl_props.ValueSources[0].Database.DatabaseInstance, anl_props.ValueSources[0].Database.Database, anl_props.ValueSources[0].Database.DatabaseUser, anl_props.ValueSources[0].Database.getPassword(), anl_props.ValueSources[0].Database.WindowsAuthentication));
                eeDataSource anl_source_eeds = new eeDataSource(dbcfg, dbcfg);
                anl_source_eeds.open(36000);
                while (iteratorDateTime <= toDateTime)
                {
                    DateTime dday = new DateTime(iteratorDateTime.Ticks);
                    // from and until cover the iterator's whole calendar day, midnight to
                    // midnight.
                    DateTime from = new DateTime(dday.Year, dday.Month, dday.Day);
                    DateTime until = new DateTime(dday.Year, dday.Month, dday.Day).AddDays(1);
                    DataRow r = rawData.NewRow();
                    // The day is fetched with smin = 60. Rows are then taken from a window moved
                    // 60 minutes earlier, so they line up with the stamps returned for that day.
                    int smin = 60;
                    DataSet dstracking = anl_source_eeds.getChpPlantValues(anl_props.ValueSources[0].Group, anl_props.ValueSources[0].Position, anl_props.ValueSources[0].SignalSource, 0, from, until, 0, smin, 1, true);
                    DataRow[] trackings = dstracking.Tables["POWER"].Select("HDP_TIMESTAMP>='" + from.AddMinutes(smin * -1).ToString() + "' AND HDP_TIMESTAMP<'" + until.AddMinutes(smin * -1).ToString() + "'");
                    if (trackings.Length > 0)
                    {
                        foreach (DataRow time in trackings)
                        {
                            // Efficiency and motor-start rows must carry exactly the power row's
                            // timestamp.
                            DataRow[] pgvTrackings = dstracking.Tables["EFFICIENCY"].Select("HDP_TIMESTAMP='" + Convert.ToDateTime(time["HDP_TIMESTAMP"]) + "'");
                            DataRow[] startstopsTrackings = dstracking.Tables["MOTORSTARTS"].Select("HDP_TIMESTAMP='" + Convert.ToDateTime(time["HDP_TIMESTAMP"]) + "'");
                            // Percentage is searched in a five-minute window after the power
                            // stamp. It is used only when exactly one row falls in that window.
                            DataRow[] percentTrackings = dstracking.Tables["PERCENTAGE"].Select("HDP_TIMESTAMP>='" + Convert.ToDateTime(time["HDP_TIMESTAMP"]) + "' AND HDP_TIMESTAMP<='" + Convert.ToDateTime(time["HDP_TIMESTAMP"]).AddMinutes(5) + "'");
                            // The power reading is multiplied by 60 and rounded to two decimals.
                            // Example: 2.5 becomes 150.
                            double power = Math.Round(Convert.ToDouble(time["HDP_SIGNAL_VALUE"]) * 60, 2);
                            // A power row is kept only when exactly one efficiency row shares its
                            // timestamp. Missing or duplicate efficiency rows drop that time.
                            if (pgvTrackings.Length == 1)
                            {

                                r = rawData.NewRow();
                                double eta = Convert.ToDouble(pgvTrackings[0]["HDP_SIGNAL_VALUE"]);

                                // The timestamp is stored as text and converted back by the
                                // DateTime column.
                                r["RD_TIMESTAMP"] = Convert.ToDateTime(time["HDP_TIMESTAMP"]).ToString();
                                r["RD_ETA"] = eta;
                                r["RD_POWER"] = power;
                                if (startstopsTrackings.Length == 1)
                                {
                                    // The start count is set only when exactly one motor-start row
                                    // matches.
                                    r["RD_STARTS"] = Convert.ToInt32(startstopsTrackings[0]["HDP_SIGNAL_VALUE"]);
                                }
                                if (percentTrackings.Length == 1)
                                {
                                    r["RD_PERCENTAGE"] = Convert.ToDouble(percentTrackings[0]["HDP_SIGNAL_VALUE"]);
                                }
                                rawData.Rows.Add(r);
                            }
                        }
                    }
                    // The next day keeps the same time of day as fromDate.
                    iteratorDateTime = iteratorDateTime.AddDays(1);
                }
                // Closed after the last day, so the raw rows are complete from here on.
                anl_source_eeds.close();

                // One row per power level and day, with the same auto-increment and defaults as
                // RAW_DATA.
                DataTable data = new DataTable("CONSOLIDATED_DATA");
                DataColumn dcd = null;
                dcd = new DataColumn("RD_ID", typeof(System.Int32));
                dcd.AutoIncrement = true;
                dcd.AutoIncrementStep = 1;
                data.Columns.Add(dcd);
                dcd = new DataColumn("CD_TIMESTAMP", typeof(System.DateTime));
                dcd.DefaultValue = new DateTime(2000, 1, 1);
                data.Columns.Add(dcd);
                dcd = new DataColumn("CD_ETA", typeof(System.Double));
                dcd.DefaultValue = 0;
                data.Columns.Add(dcd);
                dcd = new DataColumn("CD_POWER", typeof(System.Double));
                dcd.DefaultValue = 0;
                data.Columns.Add(dcd);
                dcd = new DataColumn("CD_POWER_AVG", typeof(System.Double));
                dcd.DefaultValue = 0;
                data.Columns.Add(dcd);
                dcd = new DataColumn("CD_COUNT", typeof(System.Int32));
                dcd.DefaultValue = 0;
                data.Columns.Add(dcd);
                // This method always writes 0 to CD_MODE.
                dcd = new DataColumn("CD_MODE", typeof(System.Int32));
                dcd.DefaultValue = 0;
                data.Columns.Add(dcd);

                if (rawData != null)
                {
                    // Starts at midnight of fromDate and covers every calendar day up to toDate.
                    iteratorDateTime = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 0, 0, 0);

                    while (iteratorDateTime <= toDate)
                    {

                        // Raw rows are grouped per calendar day. The bounds are written in the
                        // table's own locale so the filter parses them correctly.
                        DataRow[] rdata = rawData.Select("RD_TIMESTAMP>='" + iteratorDateTime.ToString(rawData.Locale) + "' AND RD_TIMESTAMP<'" + iteratorDateTime.AddDays(1).ToString(rawData.Locale) + "'");
                        // An empty table with the consolidated schema, built fresh for each day,
                        // so levels never mix across days.
                        DataTable temposCSV = data.Copy();
                        temposCSV.Rows.Clear();
                        foreach (DataRow row in rdata)
                        {
                            // dPowerRndAvg keeps the exact power for the average, while dPowerRnd
                            // becomes the level.
                            double dPowerRnd = Convert.ToDouble(row["RD_POWER"]);
                            double dPowerRndAvg = dPowerRnd;
                            // Power levels: mode 1 rounds to whole units, 2 to steps of 5, 3 to
                            // steps of 10; any other mode keeps the exact value. Convert.ToInt32
                            // rounds halves to even. Example: 12.5 / 5 = 2.5 becomes 2, so the
                            // level is 10, while 17.5 / 5 = 3.5 becomes 4, so the level is 20.
                            if (groupingMode == 1)
                            {
                                dPowerRnd = Convert.ToInt32(dPowerRnd / 1);
                            }
                            else if (groupingMode == 2)
                            {
                                dPowerRnd = Convert.ToInt32(dPowerRnd / 5) * 5;
                            }
                            else if (groupingMode == 3)
                            {
                                dPowerRnd = Convert.ToInt32(dPowerRnd / 10) * 10;
                            }
                            // The level is written with en-US formatting so the filter always sees
                            // a decimal point.
                            DataRow[] sel = temposCSV.Select("CD_POWER='" + dPowerRnd.ToString(CultureInfo.GetCultureInfo("en-US")) + "'");
                            // A new row is added only when none exists for the level, so each
                            // level has at most one row per day.
                            if (sel.Length == 1)
                            {
                                // Rows at a level already present for the day add to the
                                // efficiency and power sums and raise the count. These sums are
                                // turned into averages below.
                                temposCSV.Rows[temposCSV.Rows.IndexOf(sel[0])]["CD_ETA"] = Convert.ToDouble(temposCSV.Rows[temposCSV.Rows.IndexOf(sel[0])]["CD_ETA"]) + Convert.ToDouble(row["RD_ETA"]);
                                temposCSV.Rows[temposCSV.Rows.IndexOf(sel[0])]["CD_COUNT"] = Convert.ToInt32(temposCSV.Rows[temposCSV.Rows.IndexOf(sel[0])]["CD_COUNT"]) + 1;
                                temposCSV.Rows[temposCSV.Rows.IndexOf(sel[0])]["CD_POWER_AVG"] = Convert.ToDouble(temposCSV.Rows[temposCSV.Rows.IndexOf(sel[0])]["CD_POWER_AVG"]) + dPowerRndAvg;
                            }
                            else
                            {
                                DateTime timestamp = Convert.ToDateTime(row["RD_TIMESTAMP"]);
                                DataRow r = temposCSV.NewRow();
                                // Level rows are stamped with the day's midnight, so each day has
                                // its own set of levels.
                                r["CD_TIMESTAMP"] = new DateTime(timestamp.Year, timestamp.Month, timestamp.Day, 0, 0, 0);
                                r["CD_ETA"] = Convert.ToDouble(row["RD_ETA"]);
                                r["CD_POWER"] = dPowerRnd;
                                r["CD_POWER_AVG"] = dPowerRndAvg;
                                r["CD_COUNT"] = 1;
                                r["CD_MODE"] = 0;
                                temposCSV.Rows.Add(r);
                            }
                        }
                        // Every level row has a count of at least 1, so these divisions never
                        // divide by zero.
                        foreach (DataRow k in temposCSV.Rows)
                        {
                            // Sums become averages. Example: efficiencies 38 and 40 at one level
                            // give 78 / 2 = 39.
                            k["CD_ETA"] = Math.Round(Convert.ToDouble(k["CD_ETA"]) / Convert.ToDouble(k["CD_COUNT"]), 2);
                            // Example: powers of 148 and 152 at level 150 give an average of 150.
                            k["CD_POWER_AVG"] = Math.Round(Convert.ToDouble(k["CD_POWER_AVG"]) / Convert.ToDouble(k["CD_COUNT"]), 2);
                        }
                        try
                        {
                            // Each day's level rows are added to the combined table. A failed
                            // merge only loses that day.
                            data.Merge(temposCSV);
                        }
                        catch (Exception)
                        {
                        }
                        iteratorDateTime = iteratorDateTime.AddDays(1);
                    }
                }
                // The DataSet holds RAW_DATA and CONSOLIDATED_DATA.
                DataSet storage = new DataSet("RESULTS");
                storage.Tables.Add(rawData);
                storage.Tables.Add(data);
                // Returned as Object, so callers cast it to DataSet.
                return storage;
            }
            catch (Exception e)
            {
                string errorMessage = e.Message;
                anl_eeds.addLogEntry(DateTime.Now, errorMessage, analysisId, null);
                return null;
            }
        }
        #endregion
    }
}
