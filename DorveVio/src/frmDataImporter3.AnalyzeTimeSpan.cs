/*
 * Turns a stored series of averaged signal readings into per-period summary rows and writes them
 * to a temporary file. analyzeTimeSpan reads the averages for the selected group, position, value
 * id and source between dbMinDate and dbMaxDate. It spreads the increase between each pair of
 * consecutive readings evenly over the seconds between them. It emits a row for each hour, day,
 * calendar week, month, quarter and year it crosses, with min and max values queried back from the
 * data source. The table is merged into dbExistingData when that is set, kept in dbCycles,
 * binary-serialized to a uniquely named file under the workspace Temp folder, and its path is left
 * in dbTempLocation.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;

using HazelnutLib2;
using pririVan;

namespace DorveVio
{
    public partial class frmDataImporter3 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Takes all inputs from form fields (connection settings, valGroup, valPosition,
        /// dbValueId, valSource, _oldUnit, dbMinDate, dbMaxDate, dbExistingData). It reports only
        /// through fields: dbCycles, dbTempLocation, dbLastAnalyzedDate, errorMessage and
        /// finishedTimeSpanScan.
        /// </summary>
        private void analyzeTimeSpan()
        {
            try
            {

                // The same configuration object is passed as both constructor arguments of the
                // data source.
                eeDataSourceConfig importerCFG = new eeDataSourceConfig(Tools.ConnectionStringWizard(dbServer, dbInstance, dbDatabase, dbUser, dbPassword, dbWinAuth));
                eeDataSource importerDS = new eeDataSource(importerCFG, importerCFG);

                // This connection is not opened in this method; the object is stored as-is in the
                // TSA_DATABASE column of every result row.
                HazelnutDatabaseConnectionPlus timeSpanConnectionPlus = new HazelnutDatabaseConnectionPlus(dbServer, dbInstance, dbUser, "", dbDatabase, dbWinAuth);
                // The connection is created with an empty password and then given dbPassword
                // through setPassword.
                timeSpanConnectionPlus.setPassword(dbPassword);

                // The data source is opened before any query and closed near the end, unless an
                // exception escapes to the outer handler.
                importerDS.open(36000);
                // end is reused later as the current row's timestamp, so after the query it no
                // longer holds dbMaxDate.
                DateTime start = dbMinDate;
                DateTime end = dbMaxDate;

                string nickname = "";
                // An unregistered device leaves the nickname empty instead of failing.
                DeviceRegistryItem item = Global.getDeviceFromRegistry(valGroup, valPosition);
                if (item != null)
                {
                    nickname = item.Nickname;
                }

                // The walk below assumes rows come in ascending timestamp order. A row whose
                // timestamp is not later than the previous one gives a walk of zero seconds.
                DataTable fullSourceDataTable = importerDS.getAverages(-1, valGroup, valPosition, dbValueId, valSource, 0, start, end, "", nickname, null, Global.UtcDifference);

                // A null or empty table skips all processing and goes to the error check in the
                // else branch.
                if (fullSourceDataTable != null && fullSourceDataTable.Rows.Count > 0)
                {
                    try
                    {
                        // This unit is passed to every getMinMaxValues call. Value ids 196608 and
                        // 217088 share one mapping, and 196864 and 221184 share another, each
                        // choosing by _oldUnit 0, 1 or 2. Any other value id, or an _oldUnit
                        // outside 0 to 2, leaves the unit at 0.
                        int unit = 0;
                    
                        if (dbValueId == 196608)
                        {
                            if (_oldUnit == 0)
                            {
                                unit = 196609;
                            }
                            else if (_oldUnit == 1)
                            {
                                unit = 217089;
                            }
                            else if (_oldUnit == 2)
                            {
                                unit = 233490;
                            }

                        }
                        else if (dbValueId == 196864)
                        {
                            if (_oldUnit == 0)
                            {
                                unit = 196865;
                            }
                            else if (_oldUnit == 1)
                            {
                                unit = 221185;
                            }
                            else if (_oldUnit == 2)
                            {
                                unit = 237586;
                            }
                        }
                        else if (dbValueId == 217088)
                        {
                            if (_oldUnit == 0)
                            {
                                unit = 196609;
                            }
                            else if (_oldUnit == 1)
                            {
                                unit = 217089;
                            }
                            else if (_oldUnit == 2)
                            {
                                unit = 233490;
                            }
                        }
                        else if (dbValueId == 221184)
                        {
                            if (_oldUnit == 0)
                            {
                                unit = 196865;
                            }
                            else if (_oldUnit == 1)
                            {
                                unit = 221185;
                            }
                            else if (_oldUnit == 2)
                            {
                                unit = 237586;
                            }
                        }
                        else if (dbValueId == 1074397205)
                        {
                            // This value id gets a fixed unit regardless of _oldUnit.
                            unit = 1074397198;
                        }

                        DateTime firstDate = Convert.ToDateTime(fullSourceDataTable.Rows[0]["HDP_TIMESTAMP_MIN"]);
                        DateTime lastDate = Convert.ToDateTime(fullSourceDataTable.Rows[fullSourceDataTable.Rows.Count - 1]["HDP_TIMESTAMP_MIN"]);


                        // The result rows are filled by position through ItemArray, so each object
                        // array below must follow this column order. The accumulated period sum
                        // lands in TSA_AVG_VALUE and the current reading's average in
                        // TSA_TOTAL_VALUE. The period level (0 hour, 1 day, 2 week, 3 month, 4
                        // quarter, 5 year) goes in TSA_UNIT.
                        DataTable result = new DataTable();
                        result.Columns.Add("TSA_AVG_VALUE", typeof(double));
                        result.Columns.Add("TSA_MIN_VALUE", typeof(double));
                        result.Columns.Add("TSA_MAX_VALUE", typeof(double));
                        result.Columns.Add("TSA_TOTAL_VALUE", typeof(double));
                        result.Columns.Add("TSA_UNIT", typeof(int));
                        result.Columns.Add("TSA_TIMESTAMP", typeof(DateTime));
                        result.Columns.Add("TSA_DAY_OFFSET", typeof(int));
                        result.Columns.Add("TSA_WEEK_OFFSET", typeof(int));
                        result.Columns.Add("TSA_MONTH_OFFSET", typeof(int));
                        result.Columns.Add("TSA_QUARTER_OFFSET", typeof(int));
                        result.Columns.Add("TSA_YEAR_OFFSET", typeof(int));
                        result.Columns.Add("TSA_TOTAL_OFFSET", typeof(int));
                        // Holds the connection object itself, hence typeof(object).
                        result.Columns.Add("TSA_DATABASE", typeof(object));

                        // Running sums, one per period level, each cleared to 0 as soon as its
                        // period's row is emitted.
                        double hourCount = 0;
                        double dayCount = 0;
                        double weekCount = 0;
                        double monthCount = 0;
                        double quarterCount = 0;
                        double yearCount = 0;
                        double totalCount = 0;

                        // Overwritten from getMinMaxValues for every emitted row, or set to 0 when
                        // that call returns null or not exactly two values.
                        double minHourValue = 0, maxHourValue = 0;
                        double minDayValue = 0, maxDayValue = 0;
                        double minWeekValue = 0, maxWeekValue = 0;
                        double minMonthValue = 0, maxMonthValue = 0;
                        double minQuarterValue = 0, maxQuarterValue = 0;
                        double minYearValue = 0, maxYearValue = 0;

                        // Null until the first row has been seen. The first row only sets
                        // originDate and becomes previousRow, so it produces no output.
                        DataRow previousRow = null;
                        // Year 1700 marks originDate as unset. It becomes the first row's
                        // timestamp and is the base of every TSA_TOTAL_OFFSET.
                        DateTime originDate = new DateTime(1700, 1, 1);

                        double sumSourceValue = 0;
                        double avgSourceValue = 0;
                        double sumToProcess = 0;

                        // datePlusOne is also the loop step: the for loop advances i to the value
                        // assigned inside its body.
                        DateTime datePlusOne = new DateTime(1700, 1, 1);
                        DateTime dateMinusOne = new DateTime(1700, 1, 1);

                        // isEnd turns true only on the last row, which enables the final flush of
                        // every open period.
                        int lastRecord = fullSourceDataTable.Rows.Count;
                        bool isEnd = false;

                        foreach (DataRow row in fullSourceDataTable.Rows)
                        {
                            // IndexOf searches the row collection on every iteration to detect the
                            // last row.
                            if (fullSourceDataTable.Rows.IndexOf(row) == lastRecord - 1)
                            {
                                isEnd = true;
                            }
                            // end now holds the current row's timestamp, which is the exclusive
                            // upper limit of the second-by-second walk.
                            end = Convert.ToDateTime(row["HDP_TIMESTAMP_MIN"]);
                            if (originDate.Year == 1700)
                            {
                                originDate = end;
                            }
                            if (previousRow != null)
                            {
                                dateMinusOne = Convert.ToDateTime(previousRow["HDP_TIMESTAMP_MIN"]);

                                TimeSpan diff = end.Subtract(dateMinusOne);
                                // The rate is per second of increase between the two readings. For
                                // example, averages of 100 at 10:00:00 and 150 at 10:00:10 give 50
                                // / 10 = 5 per second, and the 10 loop steps add 50 in total to
                                // each counter. A drop, no change or a zero interval gives a rate
                                // of 0.
                                sumToProcess = Convert.ToDouble(row["HDP_SIGNAL_VALUE_AVG"]) - Convert.ToDouble(previousRow["HDP_SIGNAL_VALUE_AVG"]);
                                // The current reading's average is written unchanged into every
                                // row emitted during this step.
                                avgSourceValue = Convert.ToDouble(row["HDP_SIGNAL_VALUE_AVG"]);
                                if (sumToProcess > 0 && diff.TotalSeconds > 0)
                                {
                                    sumSourceValue = sumToProcess / diff.TotalSeconds;
                                }
                                else
                                {
                                    sumSourceValue = 0;
                                }

                                // Steps one second at a time from the previous timestamp up to,
                                // but not including, the current one. Each check below compares i
                                // with i plus one second, so a row is emitted when the next second
                                // falls in a new period.
                                for (DateTime i = dateMinusOne; i < end; i = datePlusOne)
                                {
                                    datePlusOne = i.AddSeconds(1);


                                    // The Hour comparison alone misses 23:59:59 to 00:00:00, so a
                                    // change of DayOfYear also counts. The third term fires on the
                                    // last second before the final row's timestamp, so the open
                                    // hour is written out.
                                    if (datePlusOne.Hour > i.Hour || datePlusOne.DayOfYear != i.DayOfYear || (datePlusOne == end && isEnd != false))//new hour
                                    {
                                        // Min and max for the hour come from the data source over
                                        // the hour's first to last second, not from the walked
                                        // readings.
                                        double[] calculatedMinMaxValues = importerDS.getMinMaxValues(valGroup, valPosition, unit, valSource, pririVan.Misc.getHourStart(i), (pririVan.Misc.getHourStart(i).AddHours(1)).AddSeconds(-1), Global.UtcDifference);

                                        if (calculatedMinMaxValues != null && calculatedMinMaxValues.Length == 2)
                                        {
                                            minHourValue = calculatedMinMaxValues[0];
                                            maxHourValue = calculatedMinMaxValues[1];
                                        }
                                        else
                                        {
                                            minHourValue = 0;
                                            maxHourValue = 0;
                                        }

                                        DataRow newRow = result.NewRow();
                                        // Hour-level offsets are whole hours from the start of the
                                        // day, calendar week, month, quarter and year, and from
                                        // originDate. For example, i at 14:30 on the third of a
                                        // month gives a day offset of 14 and a month offset of 2 *
                                        // 24 + 14 = 62.
                                        newRow.ItemArray = new object[] { hourCount, minHourValue, maxHourValue, avgSourceValue, 0, Misc.getHourStart(i), (Misc.getHourStart(i).Subtract(Misc.getDayStart(i))).TotalHours,
                                                (Misc.getHourStart(i).Subtract(Misc.getCalendarWeekStart(i))).TotalHours, (Misc.getHourStart(i).Subtract(Misc.getMonthStart(i))).TotalHours,
                                                (Misc.getHourStart(i).Subtract(Misc.getQuarterStart(i))).TotalHours, (Misc.getHourStart(i).Subtract(Misc.getYearStart(i))).TotalHours,
                                                ((Misc.getHourStart(i)).Subtract(originDate)).TotalHours, timeSpanConnectionPlus };

                                        result.Rows.Add(newRow);
                                        hourCount = 0;
                                    }

                                    // A year change also fires this check, because DayOfYear
                                    // differs across it.
                                    if (datePlusOne.DayOfYear != i.DayOfYear || (datePlusOne == end && isEnd != false))//new day
                                    {
                                        double[] calculatedMinMaxValues = importerDS.getMinMaxValues(valGroup, valPosition, unit, valSource, Misc.getDayStart(i), (Misc.getDayStart(i).AddDays(1)).AddSeconds(-1), Global.UtcDifference);

                                        if (calculatedMinMaxValues != null && calculatedMinMaxValues.Length == 2)
                                        {
                                            minDayValue = calculatedMinMaxValues[0];
                                            maxDayValue = calculatedMinMaxValues[1];
                                        }
                                        else
                                        {
                                            minDayValue = 0;
                                            maxDayValue = 0;
                                        }

                                        DataRow newRow = result.NewRow();
                                        // Day-level offsets are counted in days, and the day
                                        // offset itself is fixed at 0.
                                        newRow.ItemArray = new object[] { dayCount, minDayValue, maxDayValue, avgSourceValue, 1, Misc.getDayStart(i), 0, (Misc.getDayStart(i).Subtract(Misc.getCalendarWeekStart(i))).TotalDays,
                                                (Misc.getDayStart(i).Subtract(Misc.getMonthStart(i))).TotalDays, (Misc.getDayStart(i).Subtract(Misc.getQuarterStart(i))).TotalDays,
                                                (Misc.getDayStart(i).Subtract(Misc.getYearStart(i))).TotalDays, (Misc.getDayStart(i).Subtract(originDate)).TotalDays, timeSpanConnectionPlus };
                                        result.Rows.Add(newRow);
                                        dayCount = 0;
                                    }

                                    // Compares week starts instead of date fields, so the row
                                    // fires when the next second lands in a later calendar week.
                                    if (Misc.getCalendarWeekStart(datePlusOne) > Misc.getCalendarWeekStart(i) || (datePlusOne == end && isEnd != false))//new week
                                    {
                                        // The window covers seven days from the calendar week
                                        // start and ends one second before the next week begins.
                                        double[] calculatedMinMaxValues = importerDS.getMinMaxValues(valGroup, valPosition, unit, valSource, Misc.getCalendarWeekStart(i), (Misc.getCalendarWeekStart(i).AddDays(7)).AddSeconds(-1), Global.UtcDifference);

                                        if (calculatedMinMaxValues != null && calculatedMinMaxValues.Length == 2)
                                        {
                                            minWeekValue = calculatedMinMaxValues[0];
                                            maxWeekValue = calculatedMinMaxValues[1];
                                        }
                                        else
                                        {
                                            minWeekValue = 0;
                                            maxWeekValue = 0;
                                        }

                                        DataRow newRow = result.NewRow();
                                        // Week offsets are day differences divided by 7, measured
                                        // from the month, quarter and year starts and from the
                                        // calendar week holding originDate. The day and week
                                        // offsets stay 0.
                                        newRow.ItemArray = new object[] { weekCount, minWeekValue, maxWeekValue, avgSourceValue, 2, Misc.getCalendarWeekStart(i), 0, 0,
                                                ((Misc.getCalendarWeekStart(i).Subtract(Misc.getMonthStart(i))).TotalDays)/7,
                                                ((Misc.getCalendarWeekStart(i).Subtract(Misc.getQuarterStart(i))).TotalDays)/7,
                                                ((Misc.getCalendarWeekStart(i).Subtract(Misc.getYearStart(i))).TotalDays)/7, ((Misc.getCalendarWeekStart(i)).Subtract(Misc.getCalendarWeekStart(originDate)).TotalDays)/7, timeSpanConnectionPlus };
                                        result.Rows.Add(newRow);
                                        weekCount = 0;
                                    }

                                    // Year is checked too, because going from December to January
                                    // lowers Month.
                                    if (datePlusOne.Month > i.Month || datePlusOne.Year > i.Year || (datePlusOne == end && isEnd != false))//new month
                                    {
                                        // Adding 32 days to a month start always lands in the next
                                        // month, and that month's start minus one second is the
                                        // last second of this one. For example, 1 January plus 32
                                        // days is 2 February, which gives 31 January 23:59:59.
                                        double[] calculatedMinMaxValues = importerDS.getMinMaxValues(valGroup, valPosition, unit, valSource, Misc.getMonthStart(i), (Misc.getMonthStart(Misc.getMonthStart(i).AddDays(32))).AddSeconds(-1), Global.UtcDifference);

                                        if (calculatedMinMaxValues != null && calculatedMinMaxValues.Length == 2)
                                        {
                                            minMonthValue = calculatedMinMaxValues[0];
                                            maxMonthValue = calculatedMinMaxValues[1];
                                        }
                                        else
                                        {
                                            minMonthValue = 0;
                                            maxMonthValue = 0;
                                        }

                                        DataRow newRow = result.NewRow();
                                        // Month offsets are counted in months by
                                        // CalculateMonthDifference, from the quarter start, the
                                        // year start and the month holding originDate.
                                        newRow.ItemArray = new object[] { monthCount, minMonthValue, maxMonthValue, avgSourceValue, 3, Misc.getMonthStart(i), 0, 0, 0, Misc.CalculateMonthDifference(Misc.getQuarterStart(i), Misc.getMonthStart(i)),
                                                Misc.CalculateMonthDifference(Misc.getYearStart(i), Misc.getMonthStart(i)), Misc.CalculateMonthDifference(Misc.getMonthStart(originDate), Misc.getMonthStart(i)), timeSpanConnectionPlus };
                                        result.Rows.Add(newRow);
                                        monthCount = 0;
                                    }

                                    if (Misc.getQuarterStart(datePlusOne) > Misc.getQuarterStart(i) || (datePlusOne == end && isEnd != false))//new quarter
                                    {
                                        // Calendar quarters last 90 to 92 days, so 96 days after a
                                        // quarter start falls in the next quarter. For example, 1
                                        // January plus 96 days is 6 April, which rounds back to 1
                                        // April and then loses one second.
                                        double[] calculatedMinMaxValues = importerDS.getMinMaxValues(valGroup, valPosition, unit, valSource, Misc.getQuarterStart(i), (Misc.getQuarterStart(Misc.getQuarterStart(i).AddDays(96))).AddSeconds(-1), Global.UtcDifference);

                                        if (calculatedMinMaxValues != null && calculatedMinMaxValues.Length == 2)
                                        {
                                            minQuarterValue = calculatedMinMaxValues[0];
                                            maxQuarterValue = calculatedMinMaxValues[1];
                                        }
                                        else
                                        {
                                            minQuarterValue = 0;
                                            maxQuarterValue = 0;
                                        }

                                        DataRow newRow = result.NewRow();
                                        // Only the year and total offsets are set for quarters,
                                        // counted in quarters.
                                        newRow.ItemArray = new object[] { quarterCount, minQuarterValue, maxQuarterValue, avgSourceValue, 4, Misc.getQuarterStart(i), 0, 0, 0, 0,
                                                Misc.CalculateQuarterDifference(Misc.getYearStart(i), Misc.getQuarterStart(i)), Misc.CalculateQuarterDifference(Misc.getQuarterStart(originDate), Misc.getQuarterStart(i)),
                                                timeSpanConnectionPlus };
                                        result.Rows.Add(newRow);
                                        quarterCount = 0;
                                    }

                                    if (Misc.getYearStart(datePlusOne) > Misc.getYearStart(i) || (datePlusOne == end && isEnd != false))//new year
                                    {
                                        // The window covers the whole calendar year, from its
                                        // start to one second before the next year.
                                        double[] calculatedMinMaxValues = importerDS.getMinMaxValues(valGroup, valPosition, unit, valSource, Misc.getYearStart(i), (Misc.getYearStart(i).AddYears(1)).AddSeconds(-1), Global.UtcDifference);

                                        if (calculatedMinMaxValues != null && calculatedMinMaxValues.Length == 2)
                                        {
                                            minYearValue = calculatedMinMaxValues[0];
                                            maxYearValue = calculatedMinMaxValues[1];
                                        }
                                        else
                                        {
                                            minYearValue = 0;
                                            maxYearValue = 0;
                                        }

                                        DataRow newRow = result.NewRow();
                                        // Year rows carry only the total offset, in years since
                                        // originDate's year.
                                        newRow.ItemArray = new object[] { yearCount, minYearValue, maxYearValue, avgSourceValue, 5, Misc.getYearStart(i), 0, 0, 0, 0, 0, Misc.CalculateYearDifference(Misc.getYearStart(originDate), Misc.getYearStart(i)), timeSpanConnectionPlus };
                                        result.Rows.Add(newRow);
                                        yearCount = 0;
                                    }
                                    // Every counter is cleared right after its row is emitted, and
                                    // these additions come after all six checks for the same
                                    // second.
                                    hourCount += sumSourceValue;
                                    dayCount += sumSourceValue;
                                    weekCount += sumSourceValue;
                                    monthCount += sumSourceValue;
                                    quarterCount += sumSourceValue;
                                    yearCount += sumSourceValue;
                                    totalCount += sumSourceValue;
                                }
                            }

                            // Kept for the next iteration's rate and as the start of its walk.
                            previousRow = row;
                            // Updated after each row, so it holds the last processed row's
                            // timestamp when the loop ends or is stopped by an exception.
                            dbLastAnalyzedDate = end;
                        }

                        if (dbExistingData != null)
                        {

                            // dbCycles then refers to the dbExistingData table itself, so the
                            // merge adds the new rows into that existing table.
                            dbCycles = dbExistingData;
                            dbCycles.Merge(result);
                        }
                        else
                        {
                            dbCycles = result;
                        }

                        // Temp folder under the workspace, created if it is not there yet.
                        string tmpDir = Global.WorkspacePath + "\\Temp\\";

                        if (!Directory.Exists(tmpDir))
                        {
                            Directory.CreateDirectory(tmpDir);
                        }

                        // The name combines group, position, value id and the current ticks. If
                        // that file exists, _0 is inserted before .tmp, and then _0 becomes _1 and
                        // so on until a free name is found. For example: tsa_1_2_3_X.tmp, then
                        // tsa_1_2_3_X_0.tmp, then tsa_1_2_3_X_1.tmp.
                        string fileLoc = tmpDir + "tsa_" + valGroup + "_" + valPosition + "_" + dbValueId + "_" + DateTime.Now.Ticks + ".tmp";
                        int num = 0;
                        while (File.Exists(fileLoc))
                        {
                            if (num > 0)
                            {
                                fileLoc = fileLoc.Replace("_" + (num - 1) + ".tmp", "_" + num + ".tmp");
                            }
                            else
                            {
                                fileLoc = fileLoc.Replace(".tmp", "_" + num + ".tmp");

                            }
                            num++;
                        }

                        // FileMode.Create would overwrite, but the loop above has already picked
                        // an unused name.
                        using (FileStream fileStream = new FileStream(fileLoc, FileMode.Create))
                        {

                            // Makes the DataTable serialize in its binary layout instead of XML
                            // when written through BinaryFormatter.
                            dbCycles.RemotingFormat = SerializationFormat.Binary;

                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                            binaryFormatter.Serialize(fileStream, dbCycles);
                            fileStream.Flush();
                        }
                        // Set only after the file is written, so an exception during serialization
                        // leaves the previous path in place.
                        dbTempLocation = fileLoc;
                    }
                    catch (Exception ex)
                    {
                        // Any failure inside the processing block is reported by its message only.
                        // Execution then continues to close the data source and set the finished
                        // flag.
                        errorMessage = ex.Message;
                    }
                }
                else
                {
                    // Without rows, errorMessage is set only when the data source's last recorded
                    // error mentions OutOfMemoryException. Any other cause leaves errorMessage as
                    // it was.
                    ArrayList errors = importerDS.getErrors();

                    if (errors != null && errors.Count > 0 && errors[errors.Count - 1].ToString().Contains("System.OutOfMemoryException"))
                    {
                            errorMessage = errors[errors.Count-1].ToString();
                    }
                }

                importerDS.close();

                // Raised after close, both after processing and when no rows were found. An
                // exception escaping the inner handler leaves it unset.
                finishedTimeSpanScan = true;

            }
            catch (Exception)
            {
            }
        }
    }
}
