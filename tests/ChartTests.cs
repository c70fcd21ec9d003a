/*
 * Tests that a chart profile survives the save format and frmChart3, and that the chart window's
 * handlers act on its comments, scales and series. Most tests go through loadAndSave: a profile is
 * serialized, deserialized into a new frmChart3, and read back with getFileChartData. The database
 * tests first call newDatabase for a uniquely named database, then databaseChart to fill it and
 * point a profile at it; the master connection that newDatabase returns drops that database in
 * finally. Several tests reach private fields and the protected OnMouseDown by reflection, so
 * those member names are part of what the tests depend on.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DorveVio;
using HazelnutLib2;
using pririVan.Serialization;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The chart window's profile: what a chart profile holds is restored by frmChart3 and written
    /// back by it (getFileChartData, which saving a profile and changing a chart's data source use).
    /// The window is made but not shown; a display (Xvfb) is needed.
    /// </summary>
    public class ChartTests
    {
        /// <summary>
        /// Builds a new profile on each call, so a test can change its copy freely. It holds three
        /// scales and one series. The custom scale has a user caption and a range of -2..16. The
        /// built-in battery voltage scale keeps the DEFAULT_CAPTION marker. The built-in
        /// SCALE_IOCARD scale has a user caption and a range of 0..1. The series is bound to the
        /// custom scale and carries two values one day apart.
        /// </summary>
        private static HazelnutChartProfileFileSaveDataPlus profile()
        {
            HazelnutChartProfileFileSaveDataPlus p = new HazelnutChartProfileFileSaveDataPlus();
            p.WindowTitle = "Boiler house";
            p.Width = 900;
            p.Height = 600;
            p.TimerInterval = 5000;
            p.ChartData = new FileChartDataCollectionPlus();
            p.ChartData.addAxis(new FileAxisPlus("SCALE_CUSTOM7", "Boiler pressure", -2m, 16m, false, unchecked((int)0xFF0000FF), unchecked((int)0xFF000000), false));
            p.ChartData.addAxis(new FileAxisPlus("SCALE_DEFAULT_BATTERY_VOLTAGE", "DEFAULT_CAPTION", 0m, 5m, false, unchecked((int)0xFF000000), unchecked((int)0xFF000000), true));
            p.ChartData.addAxis(new FileAxisPlus("SCALE_IOCARD", "Pump state", 0m, 1m, true, unchecked((int)0xFF000000), unchecked((int)0xFF000000), true));
            // The 4 and 1 near the end of the arguments come back as MarkerSize and DecimalPlaces
            // in the first test. The two timestamps are the oldest and newest values that test
            // expects after loading.
            FileDataChartSetPlus set = new FileDataChartSetPlus(0, "TEMPERATURE_A", 0x4003000A, "Flow temperature", "SCALE_CUSTOM7", unchecked((int)0xFFFF0000), unchecked((int)0xFF000000), true, false, 0, 4, 1,
                new BasicDataChartValue[] { new BasicDataChartValue(new DateTime(2026, 3, 1, 12, 0, 0), 61.5), new BasicDataChartValue(new DateTime(2026, 3, 2, 12, 0, 0), 64.0) });
            // Group, position, source and the connection fields are all asserted after the round
            // trip. The password is set through setPassword and must come back unchanged from
            // getPassword.
            set.Group = 3;
            set.Position = 7;
            set.Source = 1;
            set.Server = "127.0.0.1";
            set.Instance = "SQLEXPRESS";
            set.Database = "PLANT";
            set.User = "sa";
            set.setPassword("StandIn.1");
            p.ChartData.addValueSet(set);
            return p;
        }

        /// <summary>
        /// Sends the profile through Serialize and Deserialize first, so the tests cover the file
        /// format as well as the window. The window is only constructed, never shown. The using
        /// block disposes it after getFileChartData has produced the collection that is returned.
        /// </summary>
        private static FileChartDataCollectionPlus loadAndSave(HazelnutChartProfileFileSaveDataPlus p)
        {
            // through the file format, as saving and loading a profile do
            HazelnutChartProfileFileSaveDataPlus loaded = SerializationBase<HazelnutChartProfileFileSaveDataPlus>.Deserialize(p.Serialize());
            using (frmChart3 chart = new frmChart3(null, loaded))
            {
                return chart.getFileChartData();
            }
        }

        [Fact]
        public void ChartProfileLoadsIntoTheChartAndSavesBackEqual()
        {
            FileChartDataCollectionPlus saved = loadAndSave(profile());

            // Single throws when the scale is missing or appears twice, so a round trip that drops
            // or duplicates a scale fails here.
            FileAxisPlus custom = saved.Axis.Single(a => a.ID == "SCALE_CUSTOM7");
            Assert.Equal("Boiler pressure", custom.Caption);
            Assert.Equal(-2m, custom.From);
            Assert.Equal(16m, custom.To);
            Assert.Equal(unchecked((int)0xFF0000FF), custom.Color);
            Assert.False(custom.LeftAlign);

            // Exactly one series must come back; losing it or doubling it makes Single throw.
            FileDataChartSetPlus set = saved.DataChartSets.Single();
            Assert.Equal("TEMPERATURE_A", set.ID);
            Assert.Equal("Flow temperature", set.Caption);
            Assert.Equal("SCALE_CUSTOM7", set.AxisID);
            Assert.Equal(3, set.Group);
            Assert.Equal(7, set.Position);
            Assert.Equal(1, set.Source);
            Assert.Equal("PLANT", set.Database);
            Assert.Equal("StandIn.1", set.getPassword());
            Assert.Equal(4, set.MarkerSize);
            Assert.Equal(1, set.DecimalPlaces);
            // the time range a loaded profile starts from: its oldest and newest value
            Assert.Equal(new DateTime(2026, 3, 1, 12, 0, 0), set.ChartValues.Min(v => v.TimeStamp));
            Assert.Equal(new DateTime(2026, 3, 2, 12, 0, 0), set.ChartValues.Max(v => v.TimeStamp));
            // not listed as visible in the profile, so not visible after loading
            Assert.True(saved.VisibleDataChartSets == null || saved.VisibleDataChartSets.Length == 0);
        }

        /// <summary>A data pool on the SQL Server stand-in with an hour of battery voltage readings from
        /// yesterday 2:00 on, and a chart profile that shows them (series key in key).</summary>
        internal static HazelnutChartProfileFileSaveDataPlus databaseChart(string db, string password, out string key)
        {
            // The same configuration is passed to both eeDataSource arguments. open has to succeed
            // before the data pool table can be created.
            string cs = Tools.ConnectionStringWizard("127.0.0.1", "SQLEXPRESS", db, "sa", password);
            eeDataSource ds = new eeDataSource(new eeDataSourceConfig(cs), new eeDataSourceConfig(cs));
            Assert.True(ds.open());
            Assert.True(ds.createDataPoolTable("HAZELNUT_DATA_POOL"));
            // Rows start at 2:00 yesterday, local time. TimerMode and FocusedMinDate below point
            // the view at this same hour.
            DateTime t0 = DateTime.Today.AddDays(-1).AddHours(2);
            ds.startBulkInsert();
            // Writes one row per minute for 60 minutes. The value is 1 + i / 30.0 and uses double
            // division, so it runs from 1.0 at i = 0 to about 2.967 at i = 59 instead of stepping
            // in whole numbers. The writes sit between startBulkInsert and endBulkInsert, and the
            // connection is closed afterwards.
            for (int i = 0; i < 60; i++) ds.writeBulkValue("SN000001", t0.AddMinutes(i), 0x00020002, 1 + i / 30.0, 1, 1, 0, 0);
            ds.endBulkInsert();
            ds.close();

            HazelnutChartProfileFileSaveDataPlus p = new HazelnutChartProfileFileSaveDataPlus();
            p.WindowTitle = "Battery";
            p.Width = 900;
            p.Height = 600;
            p.TimerInterval = 5000;
            p.TimerMode = 5; // one hour, from the saved focus on: the whole hour is in view
            p.FocusedMinDate = t0;
            // the scales as an empty chart saves them
            using (frmChart3 empty = new frmChart3(null))
            {
                p.ChartData = empty.getFileChartData();
            }
            // The series' own values are the first and last rows just inserted, so its stored time
            // range matches the hour in the pool.
            FileDataChartSetPlus set = new FileDataChartSetPlus(0, "BATTERY_VOLTAGE_A", 0x00020002, "Battery", "SCALE_DEFAULT_BATTERY_VOLTAGE",
                new BasicDataChartValue[] { new BasicDataChartValue(t0, 1.0), new BasicDataChartValue(t0.AddMinutes(59), 1 + 59 / 30.0) });
            set.AverageThreshold = 10000; // the data picker's default threshold
            set.Group = 1;
            set.Position = 1;
            set.Source = 0;
            set.Server = "127.0.0.1";
            set.Instance = "SQLEXPRESS";
            set.Database = db;
            set.User = "sa";
            set.setPassword(password);
            p.ChartData.addValueSet(set);
            // The key joins ID, Group, Position, Source, Server, Instance and Database with
            // underscores and ends in False. The display test looks up the chart series by exactly
            // this name, so a change to any of these properties has to change the key too.
            key = "BATTERY_VOLTAGE_A_1_1_0_127.0.0.1_SQLEXPRESS_" + db + "_False";
            p.ChartData.addVisibleValueSet(key);
            return p;
        }

        /// <summary>The SQL Server stand-in's master database and a new database on it, named in db.</summary>
        internal static eeDataSource newDatabase(out string db, out string password)
        {
            // Twelve hex digits of a GUID in N format (no dashes) give each run its own database
            // name.
            db = "charttest_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // Reads the password from the SQLSERVER_SA_PASSWORD environment variable and falls
            // back to a fixed default when the variable is unset.
            password = Environment.GetEnvironmentVariable("SQLSERVER_SA_PASSWORD") ?? "StandIn.1";
            string master = Tools.ConnectionStringWizard("127.0.0.1", "SQLEXPRESS", "", "sa", password);
            eeDataSource m = new eeDataSource(new eeDataSourceConfig(master), new eeDataSourceConfig(master));
            // The message names the server script to start when no server answers.
            Assert.True(m.open(), "no SQL Server answers at 127.0.0.1\\SQLEXPRESS (stubs/SqlServer/start.sh)");
            Assert.True(m.createDatabase(db));
            return m;
        }

        /// <summary>
        /// Loads the database-backed profile through the file format and shows the window, then
        /// checks that the series gets all 60 pooled points and that the Data tab captions its
        /// timestamp column.
        /// </summary>
        [Fact]
        public void VisibleSeriesOfAProfileShowsItsPointsFromTheDataPool()
        {
            string db, password, key;
            eeDataSource m = newDatabase(out db, out password);
            try
            {
                HazelnutChartProfileFileSaveDataPlus p = databaseChart(db, password, out key);
                using (frmChart3 chart = new frmChart3(null, SerializationBase<HazelnutChartProfileFileSaveDataPlus>.Deserialize(p.Serialize())))
                {
                    chart.Show();
                    DevExpress.XtraCharts.Series series = null;
                    Stopwatch sw = Stopwatch.StartNew();
                    // The series fills in asynchronously. The loop pumps messages every 50 ms for
                    // up to 30 seconds, until a series named key exists and has all 60 points, and
                    // looks the chart control up again on each pass.
                    while (sw.Elapsed.TotalSeconds < 30 && (series == null || series.Points.Count < 60))
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                        DevExpress.XtraCharts.ChartControl cc = chart.Controls.Find("chartControl1", true).OfType<DevExpress.XtraCharts.ChartControl>().FirstOrDefault();
                        series = cc == null ? null : cc.Series.Cast<DevExpress.XtraCharts.Series>().FirstOrDefault(s => s.Name == key);
                    }
                    Assert.NotNull(series);
                    Assert.Equal(60, series.Points.Count);
                    // The smallest plotted value must equal the i = 0 row, 1.0, to three decimal
                    // places.
                    Assert.Equal(1.0, series.Points.Cast<DevExpress.XtraCharts.SeriesPoint>().Min(pt => pt.Values[0]), 3);
                    // the Data tab lists the rows under the captions the chart gives their columns
                    DevExpress.XtraGrid.GridControl rows = chart.Controls.Find("gctRawData", true).OfType<DevExpress.XtraGrid.GridControl>().Single();
                    Assert.Equal(Utils.getLocalizedString("POINT_IN_TIME"), ((DevExpress.XtraGrid.Views.Grid.GridView)rows.MainView).Columns["HDP_TIMESTAMP"].Caption);
                    chart.Hide();
                    // the import runs on a pool thread; let it finish before the window goes
                    sw.Restart();
                    // Pumps messages for three seconds so the import thread finishes before using
                    // disposes the window.
                    while (sw.Elapsed.TotalSeconds < 3) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the test database never outlives the test.
                // It is dropped through the master connection.
                m.dropDatabase(db);
                m.close();
            }
        }

        [Fact]
        public void BuiltInScaleKeepsItsGeneratedCaptionOnlyAsMarker()
        {
            // In the profile, the battery scale is stored with the DEFAULT_CAPTION marker and
            // SCALE_IOCARD with a user caption. The two kinds of caption must be stored
            // differently.
            FileChartDataCollectionPlus saved = loadAndSave(profile());

            // untouched built-in title: stored as the marker, so it follows the program's language
            Assert.Equal("DEFAULT_CAPTION", saved.Axis.Single(a => a.ID == "SCALE_DEFAULT_BATTERY_VOLTAGE").Caption);
            // a built-in scale the user renamed keeps the name
            Assert.Equal("Pump state", saved.Axis.Single(a => a.ID == "SCALE_IOCARD").Caption);
        }

        [Fact]
        public void OnOffScaleFromProfileGetsTheSwitchRangeAndLabels()
        {
            // Worked case: SCALE_IOCARD is loaded as on/off with a range of 0..1 and is saved back
            // as -0.25..1.25, a quarter unit beyond each end.
            FileChartDataCollectionPlus saved = loadAndSave(profile());

            // SCALE_IOCARD is built in (0..1000); an on/off scale with another range (0..1) becomes -0.25..1.25
            FileAxisPlus ioCard = saved.Axis.Single(a => a.ID == "SCALE_IOCARD");
            Assert.True(ioCard.OnOff);
            Assert.Equal(-0.25m, ioCard.From);
            Assert.Equal(1.25m, ioCard.To);
        }

        [Fact]
        public void ClickOnACommentStripFindsItsCommentUnderAnEstonianCulture()
        {
            // Swaps the thread culture for et-EE and restores the previous culture in finally, so
            // later tests on the same thread see the old culture.
            System.Globalization.CultureInfo before = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("et-EE");
            try
            {
                HazelnutChartProfileFileSaveDataPlus p = profile();
                // With TimerMode 5, getDateTimeBorders returns the minute around the clicked time.
                p.TimerMode = 5; // a strip spans the clicked minute
                using (frmChart3 chart = new frmChart3(null, p))
                {
                    chart.Show();
                    DevExpress.XtraCharts.ChartControl cc = ConfigScreenLoginTests.field<DevExpress.XtraCharts.ChartControl>(chart, "chartControl1");
                    DevExpress.XtraCharts.SwiftPlotDiagram diagram = (DevExpress.XtraCharts.SwiftPlotDiagram)cc.Diagram;
                    // Pins the visible range to the profile's two values so that a click at the
                    // centre of the control lands inside data time.
                    diagram.AxisX.VisualRange.SetMinMaxValues(new DateTime(2026, 3, 1, 12, 0, 0), new DateTime(2026, 3, 2, 12, 0, 0)); // the profile's values
                    System.Drawing.Point click = new System.Drawing.Point(cc.Width / 2, cc.Height / 2);
                    // borders[0] and borders[1] bound the clicked minute. The comment goes 20
                    // seconds after borders[0], so both its line and its strip lie inside that
                    // minute.
                    DateTime[] borders = chart.getDateTimeBorders(diagram.PointToDiagram(click).DateTimeArgument);
                    // a comment in the clicked minute with its line and strip, as the chart draws them
                    chart.Comments.Rows.Add(1, borders[0].AddSeconds(20), "Burner restarted");
                    DevExpress.XtraCharts.ConstantLine line = new DevExpress.XtraCharts.ConstantLine("Burner restarted", borders[0].AddSeconds(20));
                    diagram.AxisX.ConstantLines.Add(line);
                    DevExpress.XtraCharts.Strip strip = new DevExpress.XtraCharts.Strip();
                    strip.MinLimit.AxisValue = borders[0];
                    strip.MaxLimit.AxisValue = borders[1];
                    diagram.AxisX.Strips.Add(strip);

                    // Calls the protected OnMouseDown by reflection to send a left click at the
                    // centre, with no real mouse input.
                    typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cc, new object[] { new MouseEventArgs(MouseButtons.Left, 1, click.X, click.Y, 0) });
                    // Assert.Same requires the exact ConstantLine object added above, not just a
                    // line with the same caption.
                    Assert.Same(line, ConfigScreenLoginTests.field<DevExpress.XtraCharts.ConstantLine>(chart, "targetComment"));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = before;
            }
        }

        /// <summary>
        /// Two comments share the same timestamp. Editing at that time must open the one with the
        /// lower ID, 1. The chart window is never shown in this test.
        /// </summary>
        [Fact]
        public void EditingFromTheChartOpensTheFirstOfTwoCommentsAtTheSelectedTime()
        {
            string db, password, key;
            eeDataSource m = newDatabase(out db, out password);
            try
            {
                using (frmChart3 chart = new frmChart3(null, databaseChart(db, password, out key)))
                {
                    DateTime at = DateTime.Today.AddDays(-1).AddHours(2).AddMinutes(30);
                    // The connection is built with an empty password, and the real one is set
                    // afterwards through setPassword.
                    HazelnutDatabaseConnectionPlus commentDb = new HazelnutDatabaseConnectionPlus("127.0.0.1", "SQLEXPRESS", "sa", "", db, false);
                    commentDb.setPassword(password);
                    // The indexer on the added row stores the connection in CMT_DATABASE_OBJECT,
                    // next to the other column values.
                    chart.Comments.Rows.Add(1, at, "Burner restarted", "", -65536)["CMT_DATABASE_OBJECT"] = commentDb;
                    chart.Comments.Rows.Add(2, at, "Flame guard tripped", "", -65536)["CMT_DATABASE_OBJECT"] = commentDb;
                    // the comment line the chart's cursor marks, which enables the edit button
                    typeof(frmChart3).GetField("selectedLine", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(chart, new DevExpress.XtraCharts.ConstantLine("Burner restarted", at));
                    DevExpress.XtraBars.BarItem edit = ConfigScreenLoginTests.field<DevExpress.XtraBars.BarItem>(chart, "bbiEditComment");
                    edit.Enabled = true;
                    long shown = 0;
                    // This is a Windows Forms timer, so it ticks on the UI thread even while the
                    // modal dialog's loop runs. Each tick closes every open frmAddEditComment and
                    // records its ID. Without it, PerformClick would block on the dialog.
                    Timer close = new Timer { Interval = 200 };
                    close.Tick += (s, e) => { foreach (frmAddEditComment f in Application.OpenForms.OfType<frmAddEditComment>().ToArray()) { shown = f.ID; f.Close(); } };
                    close.Start();
                    try
                    {
                        edit.PerformClick();
                    }
                    finally
                    {
                        // Stops the timer even when the click throws, so it cannot close dialogs
                        // opened by later tests.
                        close.Stop();
                    }
                    Assert.Equal(1L, shown);
                }
            }
            finally
            {
                m.dropDatabase(db);
                m.close();
            }
        }

        [Fact]
        public void RemovingTheSeriesOfTheCommentDatabaseMovesItToTheRemainingSeries()
        {
            // The profile's own series uses the PLANT database; a second series on BOILER is
            // added, and the comment database is set to PLANT. Removing the PLANT series must move
            // the comment database to BOILER.
            HazelnutChartProfileFileSaveDataPlus p = profile();
            FileDataChartSetPlus boiler = new FileDataChartSetPlus(1, "TEMPERATURE_A", 0x4003000A, "Boiler temperature", "SCALE_CUSTOM7",
                new BasicDataChartValue[] { new BasicDataChartValue(new DateTime(2026, 3, 1, 12, 0, 0), 70.0) });
            boiler.Group = 3;
            boiler.Position = 7;
            boiler.Source = 1;
            boiler.Server = "127.0.0.1";
            boiler.Instance = "SQLEXPRESS";
            boiler.Database = "BOILER";
            boiler.User = "sa";
            p.ChartData.addValueSet(boiler);
            p.CommentsDatabase = new HazelnutDatabaseConnectionPlus("127.0.0.1", "SQLEXPRESS", "sa", "", "PLANT", false);
            using (frmChart3 chart = new frmChart3(null, p))
            {
                DevExpress.XtraTreeList.TreeList sets = ConfigScreenLoginTests.field<DevExpress.XtraTreeList.TreeList>(chart, "trlAvailableData");
                // Single throws unless exactly one tree node's database text contains PLANT, so
                // this also checks that the two series appear as separate nodes.
                sets.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => Convert.ToString(n["tlcDatabaseIdString"]).Contains("PLANT")).Selected = true;
                DevExpress.XtraBars.BarItem remove = ConfigScreenLoginTests.field<DevExpress.XtraBars.BarItem>(chart, "bbiRemoveSeries");
                remove.Enabled = true; // as selecting the row does
                remove.PerformClick();
                Assert.Equal("BOILER", chart.CommentsDatabase.Database);
            }
        }

        /// <summary>
        /// Loading an older comment table must add the title and timer mode columns without
        /// shortening the stored text.
        /// </summary>
        [Fact]
        public void OlderCommentTableKeepsItsLongCommentsAndGetsTheDefaultTimerMode()
        {
            // a comment table of an older layout: no title and no timer mode column yet
            System.Data.DataTable comments = new System.Data.DataTable("COMMENTS");
            comments.Columns.Add("CMT_ID", typeof(long));
            comments.Columns.Add("CMT_TIMESTAMP", typeof(DateTime));
            comments.Columns.Add("CMT_COMMENT", typeof(string));
            string text = "Burner restarted after the flame guard tripped twice";
            comments.Rows.Add(1L, new DateTime(2026, 3, 1, 12, 0, 0), text);
            HazelnutChartProfileFileSaveDataPlus p = profile();
            p.Comments = comments;
            using (frmChart3 chart = new frmChart3(null, p))
            {
                System.Data.DataRow row = chart.Comments.Rows[0];
                // Worked case: the comment is longer than 32 characters, so the title holds its
                // first 32 while CMT_COMMENT keeps the whole text. The timer mode defaults to 1.
                Assert.Equal(text.Substring(0, 32), row["CMT_TITLE"]);
                Assert.Equal(text, row["CMT_COMMENT"]);
                Assert.Equal(1, row["CMT_TIMER_MODE"]);
            }
        }
    }
}
