/*
 * Runs the importers' private scans and the time-span screen's week table on objects made without
 * their constructors, with the fields each scan reads set by reflection. Each scan test seeds rows
 * of timestamp, signal id and value through Pool, points the importer at the test's database with
 * Connect, calls the scan by name, and then reads the rows it produced from AnalyzationResults,
 * from the temp file it wrote, or from a table it was given. The last test saves a time-span
 * profile to XML and reads its results back from the data file the profile names.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using DorveVio;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The importers' own scans (frmDataImporter3/4) and the time-span comparison, run on the program's
    /// classes without opening a window: the form object is made without its constructor and its scan
    /// fields are set as the wizard sets them. They need the SQL Server stand-in on 127.0.0.1.
    /// </summary>
    public class AnalysisImportTests : StandInDatabaseTests
    {
        /// <summary>
        /// The prefix goes to the base class; _db, used below as the database name and the temp
        /// file name, is inherited from there.
        /// </summary>
        public AnalysisImportTests() : base("anlimp_") { }

        private static readonly DateTime Day = new DateTime(2026, 3, 2);
        /// <summary>
        /// The same four signal ids that AnalysisTests names power, efficiency, engine starts and
        /// percentage.
        /// </summary>
        private const int Power = 1075904521, Efficiency = 1075904519, Starts = 1075904518, Percentage = 1075904525;

        /// <summary>
        /// GetUninitializedObject runs no constructor and leaves every field at its default, so no
        /// window or control is built; any field a scan reads must be set through Set first.
        /// </summary>
        private static T Unopened<T>() { return (T)FormatterServices.GetUninitializedObject(typeof(T)); }

        /// <summary>
        /// Only private or other non-public instance fields are found; a wrong name makes GetField
        /// return null and SetValue then throws.
        /// </summary>
        private static void Set(object o, string field, object value)
        {
            o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);
        }

        /// <summary>
        /// Exceptions from the method arrive wrapped in a TargetInvocationException, and a void
        /// method gives null.
        /// </summary>
        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        private void Connect(object importer)
        {
            // Each importer needs all of these set, because an uninitialized object holds no
            // connection settings of its own.
            Set(importer, "dbServer", "127.0.0.1");
            Set(importer, "dbInstance", "SQLEXPRESS");
            Set(importer, "dbDatabase", _db);
            Set(importer, "dbUser", "sa");
            Set(importer, "dbPassword", Password);
            Set(importer, "dbWinAuth", false);
            Set(importer, "valGroup", 2);
            Set(importer, "valPosition", 3);
            Set(importer, "valSource", 1);
        }

        [Fact]
        public void ChpPlantImportTakesPowerPerHourAndMatchesEfficiencyByTime()
        {
            // No UTC shift, so the times written to the pool are the times the scan reports back.
            Global.UtcDifference = 0;
            DateTime t = Day.AddHours(8);
            Pool(new object[] { t, Power, 2.5 }, new object[] { t, Efficiency, 38 }, new object[] { t, Starts, 1 },
                 new object[] { t.AddMinutes(3), Percentage, 80 },
                 new object[] { t.AddMinutes(10), Power, 3 }).close();         // no efficiency at that time: left out

            frmDataImporter4 importer = Unopened<frmDataImporter4>();
            Connect(importer);
            // Both bounds are the same day, so only rows from 2 March are scanned.
            Set(importer, "_processMinDate", Day);
            Set(importer, "_processMaxDate", Day);
            Call(importer, "analyzeCHPplant");

            DataTable raw = importer.AnalyzationResults.Tables["RAW_DATA"];
            // Single() checks that exactly one row came out: the 08:10 power reading was dropped.
            DataRow row = raw.Rows.Cast<DataRow>().Single();
            Assert.Equal(t, Convert.ToDateTime(row["RD_TIMESTAMP"]));
            Assert.Equal(150.0, Convert.ToDouble(row["RD_POWER"]));          // kWh per minute * 60
            Assert.Equal(38.0, Convert.ToDouble(row["RD_ETA"]));
            Assert.Equal(1, Convert.ToInt32(row["RD_STARTS"]));
            Assert.Equal(80.0, Convert.ToDouble(row["RD_PERCENTAGE"]));       // within the 5 minutes after
        }

        [Fact]
        public void OldChpImportSumsUpEachHourAndDay()
        {
            Global.UtcDifference = 0;
            DateTime t = Day.AddHours(8);
            // Efficiency is 30 and 40 in the 08:00 hour and 50 at 09:00; there is one start at
            // 08:00 and two at 09:00.
            Pool(new object[] { t, Efficiency, 30 }, new object[] { t.AddMinutes(30), Efficiency, 40 }, new object[] { t.AddHours(1), Efficiency, 50 },
                 new object[] { t, Starts, 1 }, new object[] { t.AddHours(1), Starts, 2 },
                 new object[] { t, Percentage, 60 }).close();

            frmDataImporter3 importer = Unopened<frmDataImporter3>();
            Connect(importer);
            Set(importer, "dbMinDate", Day);
            Set(importer, "dbMaxDate", Day.AddDays(1));
            Call(importer, "analyzeCHPplant");

            DataTable result = importer.AnalyzationResults;
            // Unit 0 rows are hours; the first one averages (30 + 40) / 2 = 35 and holds one
            // start.
            DataRow first = result.Select("CHP_UNIT=0", "CHP_TIMESTAMP ASC")[0];
            Assert.Equal(t, Convert.ToDateTime(first["CHP_TIMESTAMP"]));
            Assert.Equal(35.0, Convert.ToDouble(first["CHP_ELECTRICAL_EFFICIENCY"]));
            Assert.Equal(1.0, Convert.ToDouble(first["CHP_ENGINE_STARTS"]));
            Assert.Equal(8, Convert.ToInt32(first["CHP_DAY_OFFSET"]));       // 08:00 is hour 8 of its day
            // Two hour rows, for 08:00 and 09:00.
            Assert.Equal(2, result.Select("CHP_UNIT=0").Length);

            // Unit 1 is the day row: (30 + 40 + 50) / 3 = 40, with 1 + 2 = 3 starts and day offset
            // 0.
            DataRow day = result.Select("CHP_UNIT=1").Single();
            Assert.Equal(40.0, Convert.ToDouble(day["CHP_ELECTRICAL_EFFICIENCY"]));
            Assert.Equal(3.0, Convert.ToDouble(day["CHP_ENGINE_STARTS"]));
            Assert.Equal(0, Convert.ToInt32(day["CHP_DAY_OFFSET"]));
        }

        [Fact]
        public void TimeSpanImportClosesTheLastDayOfTheYear()
        {
            Global.UtcDifference = 0;
            DateTime eve = new DateTime(2025, 12, 31, 23, 0, 0);
            // One reading at 23:00 on New Year's Eve and one two hours later at 01:00 on 1
            // January, so the readings span the turn of the year.
            Pool(new object[] { eve, 196608, 0 }, new object[] { eve.AddHours(2), 196608, 7200 }).close();

            frmDataImporter3 importer = Unopened<frmDataImporter3>();
            Connect(importer);
            Set(importer, "dbValueId", 196608);
            Set(importer, "dbMinDate", eve.Date);
            Set(importer, "dbMaxDate", eve.Date.AddDays(2));
            // The scan saves its result table to TempFileLocation rather than to
            // AnalyzationResults, so the test deserializes that file and deletes it.
            Call(importer, "analyzeTimeSpan");

            DataTable result;
            using (FileStream fs = new FileStream(importer.TempFileLocation, FileMode.Open))
            {
                result = (DataTable)new BinaryFormatter().Deserialize(fs);
            }
            File.Delete(importer.TempFileLocation);
            // Both days must appear: 31 December is closed and 1 January opened.
            Assert.Equal(new[] { eve.Date, eve.Date.AddDays(1) },
                result.Select("TSA_UNIT=1", "TSA_TIMESTAMP ASC").Select(r => Convert.ToDateTime(r["TSA_TIMESTAMP"])));
        }

        [Fact]
        public void CycleScanKeepsTheToggleModeOfEachCycle()
        {
            Global.UtcDifference = 0;
            DateTime t = Day.AddHours(8);
            // The gate drops to 0 at 08:00, stays 0 at 08:30 and rises to 1 at 09:00.
            Pool(new object[] { t, 196621, 0 }, new object[] { t.AddMinutes(30), 196621, 0 }, new object[] { t.AddHours(1), 196621, 1 }).close();

            frmDataImporter3 importer = Unopened<frmDataImporter3>();
            Connect(importer);
            // The scan appends the cycles it finds to this table, so its columns must carry the
            // names the scan writes; typing them as object lets any value in.
            DataTable cycles = new DataTable();
            foreach (string c in "PC_CYCLESTART PC_CYCLEEND PC_VF_TOTAL_START PC_VF_TOTAL_END PC_GATE_TOTAL PC_DURATION PC_GROUP PC_POSITION PC_GATE_SIGNAL_ID PC_UNIT PC_TOGGLE_MODE PC_SERVER PC_INSTANCE PC_DATABASE PC_WINAUTH PC_USER PC_PASSWORD PC_SOURCE".Split(' '))
            {
                cycles.Columns.Add(c, typeof(object));
            }
            Set(importer, "dbCycles", cycles);
            Set(importer, "dbValueId", 196621);
            Set(importer, "dbUnitId", 0);
            Set(importer, "dbToggleMode", 1);                                 // a cycle starts when the gate drops to 0
            Set(importer, "dbMinDate", Day);
            Set(importer, "dbMaxDate", Day.AddDays(1));
            Call(importer, "analyzeProductionCycles");
            // The temp file is not checked in this test, only removed.
            File.Delete(importer.TempFileLocation);

            // Single() shows that the repeated 0 at 08:30 did not open a second cycle.
            DataRow cycle = cycles.Rows.Cast<DataRow>().Single();
            Assert.Equal(t, Convert.ToDateTime(cycle["PC_CYCLESTART"]));
            Assert.Equal(0, Convert.ToInt32(cycle["PC_UNIT"]));
            Assert.Equal(1, Convert.ToInt32(cycle["PC_TOGGLE_MODE"]));
        }

        [Fact]
        public void TimeSpanComparisonKeepsOneWeekOfDaysIndexedByWeekday()
        {
            DataTable results = new DataTable();
            foreach (string c in new[] { "TSA_AVG_VALUE", "TSA_MIN_VALUE", "TSA_MAX_VALUE", "TSA_TOTAL_VALUE" })
            {
                results.Columns.Add(c, typeof(double));
            }
            results.Columns.Add("TSA_UNIT", typeof(int));
            results.Columns.Add("TSA_TIMESTAMP", typeof(DateTime));
            foreach (string c in new[] { "TSA_DAY_OFFSET", "TSA_WEEK_OFFSET", "TSA_MONTH_OFFSET", "TSA_QUARTER_OFFSET", "TSA_YEAR_OFFSET", "TSA_TOTAL_OFFSET" })
            {
                results.Columns.Add(c, typeof(int));
            }
            DateTime monday = pririVan.Misc.getCalendarWeekStart(Day);
            // Nine day rows, from the Sunday before this Monday (d = -1) to the Monday after it (d
            // = 7); (d + 7) % 7 gives a week offset of 6 to d = -1 and of 0 to d = 7, the same
            // offsets as days 6 and 0 inside the week.
            for (int d = -1; d <= 7; d++)
            {
                results.Rows.Add(10.0 * d, 0.0, 1.0, 100.0 + d, 1, monday.AddDays(d), 0, (d + 7) % 7, 0, 0, 0, d + 1);
            }
            // It also carries week offset 3 but belongs to unit 0, and it must not add an eighth
            // row.
            results.Rows.Add(5.0, 0.0, 1.0, 1.0, 0, monday.AddHours(3), 3, 3, 0, 0, 0, 3);   // an hour row: other unit

            frmTimeSpanAnalysis screen = Unopened<frmTimeSpanAnalysis>();
            Set(screen, "dtResults", results);
            DataTable week = (DataTable)Call(screen, "createDataSource", monday, 1, 1);

            Assert.Equal(7, week.Rows.Count);
            Assert.Equal(Enumerable.Range(0, 7), week.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["RES_INDEX"])).OrderBy(i => i));
            // 60 is 10 * 6, the value of d = 6, so index 6 holds the Sunday inside the week and
            // not the Sunday with the same offset just before it.
            Assert.Equal(60.0, Convert.ToDouble(week.Select("RES_INDEX=6")[0]["RES_VOLUMETRIC_FLOW_TOTAL"]));
            // A week a year later has no rows, and the method returns null instead of an empty
            // table.
            Assert.Null(Call(screen, "createDataSource", monday.AddYears(1), 1, 1));
        }

        [Fact]
        public void TimeSpanProfileLoadsItsResultsBack()
        {
            // The analysis keeps its results in a binary data file, as the importer writes it; the
            // profile names that file and a new window reads the results back from it.
            DataTable results = new DataTable("TSA");
            results.Columns.Add("TSA_TOTAL_VALUE", typeof(double));
            results.Columns.Add("TSA_TIMESTAMP", typeof(DateTime));
            results.Rows.Add(9.02, Day.AddHours(8));
            results.Rows.Add(9.37, Day.AddHours(9));
            // The table is written in the binary remoting format, the way the importer writes it.
            results.RemotingFormat = SerializationFormat.Binary;
            string file = Path.Combine(Path.GetTempPath(), _db + ".dt");
            using (FileStream fs = new FileStream(file, FileMode.Create))
            {
                new BinaryFormatter().Serialize(fs, results);
            }

            frmTimeSpanAnalysis screen = new frmTimeSpanAnalysis();
            Set(screen, "dtResults", results);
            Set(screen, "dtResultsTempFile", file);
            // The profile is saved to XML through its own Serialize method; the window that made
            // it is disposed first, so only the XML and the data file carry the results.
            string xml = screen.getSerializedData().Serialize();
            screen.Dispose();

            TimeSpanAnalysisFileSaveDataPlus profile = pririVan.Serialization.SerializationBase<TimeSpanAnalysisFileSaveDataPlus>.Deserialize(xml);
            // The constructor that takes a profile reads dtResults back from the DataFile it
            // names, which is why the file is deleted only after this step.
            frmTimeSpanAnalysis loaded = new frmTimeSpanAnalysis(profile);
            DataTable back = (DataTable)loaded.GetType().GetField("dtResults", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(loaded);
            loaded.Dispose();
            File.Delete(file);

            Assert.Equal(file, profile.DataFile);
            Assert.Equal(new[] { 9.02, 9.37 }, back.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["TSA_TOTAL_VALUE"])));
            Assert.Equal(Day.AddHours(9), Convert.ToDateTime(back.Rows[1]["TSA_TIMESTAMP"]));
        }
    }
}
