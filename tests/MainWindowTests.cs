/*
 * Drives the main window and a few other forms of the program through their real code, mostly by
 * reaching private fields and methods with reflection. It also exercises the program's shared
 * static state (workspace path, skin, registry, connection lists). Each test first calls
 * newWorkspace to point the program at a fresh temporary folder. It then builds forms, pumps their
 * message loop with showFor or pump, asserts on files or on Global, and deletes the folder in a
 * finally block. Tests that change a Global list or connection put it back in the same finally
 * block, so later tests start from the same state.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using DorveVio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's jobs through the program's own classes: the workspace that closing the
    /// main window writes and the next start reads, the device registry's refresh event, and the
    /// named pipe that hands a second start's message to the running one.
    /// Needs a display (Xvfb), as the main window is a form.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>A new, empty workspace folder that the program's code uses from here on.</summary>
        private static string newWorkspace()
        {
            // The trailing slash matters: every test builds paths as dir + "workspace", with no
            // separator of its own. A fresh GUID per call keeps tests from reading each other's
            // leftover files.
            string dir = Path.Combine(Path.GetTempPath(), "E3DM_workspace_" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            // Global.WorkspacePath is static, so it must be set before any frmMain is constructed,
            // because the constructor reads the workspace from there.
            Global.WorkspacePath = dir;
            // Forms read Global.Skin while they build, so it is set here once for every test that
            // calls this helper.
            Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            return dir;
        }

        [Fact]
        public void ClosingSavesWorkspaceAndNextStartRestoresIt()
        {
            string dir = newWorkspace();
            // Values chosen to differ from the ones set before the second start, so the asserts
            // can only pass if they were read back from disk.
            Global.AutoSubmitModeIsStandard = true;
            Global.DefaultAverageThreshold = 2500;

            frmMain first = new frmMain();
            showFor(first, 2000);
            first.Close();
            first.Dispose();
            // Closing (not disposing) is what writes the file; Dispose only follows so the form's
            // resources are released before the next instance.
            Assert.True(File.Exists(dir + "workspace"));

            // Reset to other values so that the check after construction proves the constructor
            // restored them; the asserts run before the second window is shown, so restoring
            // happens in the constructor itself.
            Global.AutoSubmitModeIsStandard = false;
            Global.DefaultAverageThreshold = 0;
            frmMain second = new frmMain();
            try
            {
                Assert.True(Global.AutoSubmitModeIsStandard);
                Assert.Equal(2500, Global.DefaultAverageThreshold);
            }
            finally
            {
                // Shown and closed, so that it closes its device listeners as the program does.
                showFor(second, 1000);
                second.Close();
                second.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void StartRollsBackTheBackupOfAnInterruptedSave()
        {
            string dir = newWorkspace();
            Global.DefaultAverageThreshold = 2500;
            frmMain first = new frmMain();
            showFor(first, 1000);
            first.Close();
            first.Dispose();
            // The backup step has moved the workspace aside, and the save after it never ran.
            File.Move(dir + "workspace", dir + "workspace_backup");
            Directory.Move(dir + "workspace_Data", dir + "workspace_Data_backup");

            // Cleared so that 2500 can only come back from the backup files.
            Global.DefaultAverageThreshold = 0;
            frmMain second = new frmMain();
            try
            {
                Assert.Equal(2500, Global.DefaultAverageThreshold);
                // Besides the restored value, the workspace file must exist again under its normal
                // name after the constructor rolls the backup back.
                Assert.True(File.Exists(dir + "workspace"));
            }
            finally
            {
                showFor(second, 1000);
                second.Close();
                second.Dispose();
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Shows the form and pumps messages in 100 ms steps, so handlers, timers and Load events
        /// run on the test thread. The step count is milliseconds / 100 with integer division: 1000
        /// gives 10 steps, 500 gives 5, 300 gives 3. Any value below 100 gives zero steps, which
        /// shows the form without pumping it.
        /// </summary>
        private static void showFor(Form form, int milliseconds)
        {
            form.Show();
            for (int i = 0; i < milliseconds / 100; i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Pumps messages until the condition holds, for at most 100 steps of 100 ms (about 10
        /// seconds). The condition is evaluated once more after the loop, so the result reflects
        /// the last check and not the loop counter.
        /// </summary>
        private static bool pump(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            return condition();
        }

        // Add device: picks the tab, sets its "open the configuration screen" box and presses its connect button.
        private static void addDevice(frmMain main, string tabPage, string suffix, bool openConfigScreen)
        {
            ((DevExpress.XtraBars.BarItem)typeof(frmMain).GetField("bbiAddDevice", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();
            // Single throws unless exactly one connect dialog is an MDI child, so the add-device
            // click must have opened it synchronously.
            frmConnectDevice connect = main.MdiChildren.OfType<frmConnectDevice>().Single();
            ((DevExpress.XtraTab.XtraTabControl)connect.Controls.Find("xtcConnectionType", true)[0]).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)connect.Controls.Find(tabPage, true)[0];
            ((CheckBox)connect.Controls.Find("chkOpenConfigWindow" + suffix, true)[0]).Checked = openConfigScreen;
            ((Button)connect.Controls.Find("sbtConnectToDevice" + suffix, true)[0]).PerformClick();
        }

        [Fact]
        public void EthernetTabOpensTheConfigScreenOnlyWhenItsBoxIsTicked()
        {
            string dir = newWorkspace();
            frmMain main = new frmMain();
            showFor(main, 1000);
            ((DevExpress.XtraBars.BarItem)typeof(frmMain).GetField("bbiAddDevice", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();
            frmConnectDevice connect = main.MdiChildren.OfType<frmConnectDevice>().Single();
            DevExpress.XtraTab.XtraTabControl tabs = (DevExpress.XtraTab.XtraTabControl)connect.Controls.Find("xtcConnectionType", true)[0];
            System.Collections.Hashtable monitored = (System.Collections.Hashtable)typeof(frmMain).GetField("_monitoredDevices", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)connect.Controls.Find("xtpEthernet", true)[0];
            try
            {
                foreach (bool ticked in new[] { false, true })
                {
                    int udpPort;
                    using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) udpPort = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
                    // A different serial per pass makes the second device a new key in
                    // _monitoredDevices, so the first pass's entry cannot satisfy the second
                    // pass's wait.
                    Device device = new Device { Port = 0, DiscoveryPort = udpPort, Serial = ticked ? "SN0002" : "SN0001", Firmware = "F02.05" };
                    // Port starts at 0; the value read back from device.Port after Start is what
                    // the connect form receives.
                    device.Start();
                    connect.Controls.Find("cmbUrl", true)[0].Text = "127.0.0.1";
                    ((DevExpress.CustomEditors.ModifiedCalcEdit)connect.Controls.Find("mcePort", true)[0]).Value = device.Port;
                    ((CheckBox)connect.Controls.Find("chkOpenConfigWindowEthernet", true)[0]).Checked = ticked;
                    ((Button)connect.Controls.Find("sbtConnectToDeviceEthernet", true)[0]).PerformClick();
                    // The device becomes monitored asynchronously, so the test waits for its
                    // serial in the window's private hashtable before checking screens.
                    Assert.True(pump(() => monitored.ContainsKey(device.Serial)));
                    // Extra pumping so that a configuration screen, if the connect path opens one,
                    // has time to appear before the check.
                    showFor(main, 1000);
                    Assert.Equal(ticked, main.isConfigScreenOpen(device.Serial));
                }
            }
            finally
            {
                main.Close();
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RegisterTabLeavesTheConfigScreenClosedWhenItsBoxIsUnticked()
        {
            string dir = newWorkspace();
            // The recent-address list below needs the device's port, so the device is started
            // first.
            Device device = DeviceConfigTests.start(new Device { Serial = "SN0003", Firmware = "F02.05" });
            // Seeds the program's list of recent addresses with this device, giving the connect
            // dialog's tab something to connect to. The list is static and is set back to null in
            // the finally block.
            Global.BloatwareEthernetURLs = new[] { new HazelnutLib2.HazelnutRecentEthernetAddress("127.0.0.1", device.Port, "pump", "", DateTime.Now) };
            frmMain main = new frmMain();
            try
            {
                showFor(main, 1000);
                addDevice(main, "xtpEthernetBloatware", "Bloatware", false);
                System.Collections.Hashtable monitored = (System.Collections.Hashtable)typeof(frmMain).GetField("_monitoredDevices", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                // Fails if the serial has not appeared within pump's roughly 10-second limit.
                Assert.True(pump(() => monitored.ContainsKey(device.Serial)));
                showFor(main, 1000);
                Assert.False(main.isConfigScreenOpen(device.Serial));
            }
            finally
            {
                Global.BloatwareEthernetURLs = null;
                main.Close();
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LoadedProfileOpensItsOwnChartsAfterAStartThatRestoredOthers()
        {
            string dir = newWorkspace();
            string profile = dir + "p.E3DM_SessionProfile.xml";
            BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
            frmMain first = new frmMain();
            showFor(first, 1000);
            // Each click opens one more chart window, so two clicks give the two charts that the
            // profile saves.
            DevExpress.XtraBars.BarItem chartButton = (DevExpress.XtraBars.BarItem)typeof(frmMain).GetField("bbiDeviceChart2", own).GetValue(first);
            chartButton.PerformClick();
            chartButton.PerformClick();
            frmChart3[] charts = first.MdiChildren.OfType<frmChart3>().ToArray();
            charts[0].setTitle("Profile One");
            charts[1].setTitle("Profile Two");
            // Saves the two titled charts into the profile file through the private save method;
            // the four arguments are passed as the save expects them.
            typeof(frmMain).GetMethod("doSaveProfile", own).Invoke(first, new object[] { profile, false, true, false });
            // The workspace the next start restores holds another chart.
            charts[1].Close();
            // After the save, one chart is closed and the other renamed, so the workspace written
            // on close differs from the profile.
            charts[0].setTitle("Start Chart");
            first.Close();
            first.Dispose();
            // The program ends with its window; here its chart leaves the static list.
            Global.removeChartScreen(charts[0]);

            frmMain main = new frmMain();
            try
            {
                showFor(main, 1000);
                // The button is fetched again from the new window, because the field belongs to
                // each frmMain instance.
                chartButton = (DevExpress.XtraBars.BarItem)typeof(frmMain).GetField("bbiDeviceChart2", own).GetValue(main);
                // A chart opened and closed again earlier in the session, and one still open.
                chartButton.PerformClick();
                main.MdiChildren.OfType<frmChart3>().Last().Close();
                chartButton.PerformClick();
                // Loading the profile and then opening its screens are separate private steps,
                // called in the order the window needs them.
                typeof(frmMain).GetMethod("doLoadProfile", own).Invoke(main, new object[] { profile, false, false });
                typeof(frmMain).GetMethod("doOpenScreens", own).Invoke(main, null);
                showFor(main, 500);
                // The titles are sorted before comparing, because MDI child order is not relied
                // on; the assert also proves no restored, leftover or earlier chart survived the
                // load.
                Assert.Equal(new[] { "Profile One", "Profile Two" }, main.MdiChildren.OfType<frmChart3>().Select(c => c.Title).OrderBy(t => t));
            }
            finally
            {
                main.Close();
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LoadedProfileLeavesItsFilesClosed()
        {
            string dir = newWorkspace();
            string profile = dir + "p.E3DM_SessionProfile.xml";
            BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
            frmMain main = new frmMain();
            try
            {
                showFor(main, 1000);
                // A profile with a virtual device, a database and a service database.
                addDevice(main, "xtpVirtual", "Virtual", false);
                // One connection object is assigned to both static lists; both are cleared in the
                // finally block so that other tests do not see them.
                Global.DatabaseConnections = Global.E3ServiceDatabaseConnections = new[] { new HazelnutLib2.HazelnutDatabaseConnectionPlus("127.0.0.1", "SQLEXPRESS", "sa", "", "PLANT", false) };
                typeof(frmMain).GetMethod("doSaveProfile", own).Invoke(main, new object[] { profile, false, true, false });
                // The load reads back the file just saved, along with any xml files the save wrote
                // beside it.
                typeof(frmMain).GetMethod("doLoadProfile", own).Invoke(main, new object[] { profile, false, false });
                // Each file the load read can be opened for writing at once.
                foreach (string file in Directory.GetFiles(dir, "*.xml", SearchOption.AllDirectories))
                {
                    // Opening with FileAccess.ReadWrite and FileShare.None asks for exclusive
                    // access, so a handle the load left open makes this throw and the test fail.
                    // Dispose releases each file at once, so the next file and the final
                    // Directory.Delete can proceed.
                    File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
                }
            }
            finally
            {
                Global.DatabaseConnections = Global.E3ServiceDatabaseConnections = null;
                main.Close();
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LoadedProfileWithAnEthernetDeviceWithoutSdCardOpensItsCharts()
        {
            string dir = newWorkspace();
            string profile = dir + "p.E3DM_SessionProfile.xml";
            BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
            // Options 7: no SD card, so the device's watch list has no data logger entries.
            Device device = DeviceConfigTests.start(new Device { Serial = "SN0007", Firmware = "F02.05", Options = 7 });
            Global.BloatwareEthernetURLs = new[] { new HazelnutLib2.HazelnutRecentEthernetAddress("127.0.0.1", device.Port, "pump", "", DateTime.Now) };
            frmMain main = new frmMain();
            try
            {
                showFor(main, 1000);
                // With its configuration screen open, the profile keeps the device's address.
                addDevice(main, "xtpEthernetBloatware", "Bloatware", true);
                // Waits until the configuration screen is open, because only then does the profile
                // keep the device's address.
                Assert.True(pump(() => main.isConfigScreenOpen(device.Serial)));
                ((DevExpress.XtraBars.BarItem)typeof(frmMain).GetField("bbiDeviceChart2", own).GetValue(main)).PerformClick();
                frmChart3 chart = main.MdiChildren.OfType<frmChart3>().Single();
                chart.setTitle("Profile Chart");
                typeof(frmMain).GetMethod("doSaveProfile", own).Invoke(main, new object[] { profile, false, true, false });
                // Renamed after the save, so that only a chart restored from the profile can carry
                // the asserted title.
                chart.setTitle("Later Chart");
                typeof(frmMain).GetMethod("doLoadProfile", own).Invoke(main, new object[] { profile, false, false });
                typeof(frmMain).GetMethod("doOpenScreens", own).Invoke(main, null);
                showFor(main, 500);
                // No OrderBy is needed here, because exactly one chart must remain and it must
                // carry the profile's title.
                Assert.Equal(new[] { "Profile Chart" }, main.MdiChildren.OfType<frmChart3>().Select(c => c.Title));
            }
            finally
            {
                Global.BloatwareEthernetURLs = null;
                main.Close();
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void WorkspaceWithADatabaseChartReopensItAtTheNextStart()
        {
            string dir = newWorkspace();
            string db, password, key;
            // Creates a database and returns its name and password. In the finally block the
            // database is dropped and its connection closed.
            HazelnutLib2.eeDataSource m = ChartTests.newDatabase(out db, out password);
            try
            {
                frmMain main = new frmMain();
                showFor(main, 1000);
                // Opens a chart backed by that database; key is the identifier later used to set
                // its legend.
                main.OpenChartScreen(ChartTests.databaseChart(db, password, out key));
                showFor(main, 1000);
                // Closing writes the workspace with this chart in it, which the next constructor
                // restores.
                main.Close();
                main.Dispose();

                main = new frmMain();
                // The chart's refresh sets its legend from its own thread while the reopened window is
                // still making its handles, as on a slow start.
                bool legendSet = false;
                // Subscribed before the window is shown, so the handler sees the restored chart as
                // it is added to the MDI client. The cast assumes every MDI child added is a
                // frmChart3; any other form would throw here.
                main.Controls.OfType<MdiClient>().Single().ControlAdded += (s, e) =>
                {
                    frmChart3 chart = (frmChart3)e.Control;
                    chart.Load += (s2, e2) =>
                    {
                        // The worker sets the legend from a thread other than the UI thread. Join
                        // blocks the UI thread inside Load, so the worker must finish without that
                        // thread pumping messages.
                        Thread refresh = new Thread(() => chart.setLegendText(key, "Battery"));
                        refresh.Start();
                        // Join returns false if the worker has not finished within 10 seconds,
                        // which leaves legendSet false and fails the assert below.
                        legendSet = refresh.Join(10000);
                    };
                };
                showFor(main, 1500);
                Assert.True(legendSet);
                // The restored chart's Title must show the legend text the worker set.
                Assert.Equal("Battery", main.MdiChildren.OfType<frmChart3>().Single().Title);
                main.Close();
                main.Dispose();
            }
            finally
            {
                m.dropDatabase(db);
                m.close();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ImportedDataLogIsStoredInTheDatabaseLastChosen()
        {
            string dir = newWorkspace();
            string db, password;
            HazelnutLib2.eeDataSource m = ChartTests.newDatabase(out db, out password);
            // The current last connection is saved here and put back in the finally block, since
            // the test replaces this static value.
            HazelnutLib2.HazelnutDatabaseConnectionPlus last = Global.LastDatabaseConnection;
            BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
            frmMain main = new frmMain();
            try
            {
                string cs = HazelnutLib2.Tools.ConnectionStringWizard("127.0.0.1", "SQLEXPRESS", db, "sa", password);
                // The same connection string is given to both config arguments; open and
                // createDataPoolTable must both succeed before the import can write rows.
                HazelnutLib2.eeDataSource pool = new HazelnutLib2.eeDataSource(new HazelnutLib2.eeDataSourceConfig(cs), new HazelnutLib2.eeDataSourceConfig(cs));
                Assert.True(pool.open());
                Assert.True(pool.createDataPoolTable("HAZELNUT_DATA_POOL"));
                // The connection is built with an empty password, and the real one is set through
                // setPassword on the next line.
                Global.LastDatabaseConnection = new HazelnutLib2.HazelnutDatabaseConnectionPlus("127.0.0.1", "SQLEXPRESS", "sa", "", db, false);
                Global.LastDatabaseConnection.setPassword(password);
                // A data log with one signal (battery voltage) and one reading, as the file dialog hands it over.
                typeof(frmMain).GetField("_sdCardDump", own).SetValue(main, "FileType=<HCT_LoggerData>\r\nSeparator=<2C>\r\nSection=<SIGNAL_SOURCES>\r\n" +
                    "Index=<0> Code=<20002>\r\nSection=<SIGNAL_DATA>\r\n3/2/2026 8:00:00 AM,1,150\r\n----------------\r\n");
                // The import runs on its own thread, joined with a 60-second limit. An exception
                // inside it is raised on that thread, wrapped by reflection, and not seen by this
                // thread.
                Thread import = new Thread(() => typeof(frmMain).GetMethod("importSdCardDump", own).Invoke(main, null));
                import.Start();
                Assert.True(import.Join(60000));

                string id;
                double value;
                // The expected value is computed with the library's own conversion from the code
                // in the log (given here in hex) and the raw reading 150, not as a fixed number.
                HazelnutLib2.Utils.processSignalValue(0x20002, 150, out id, out value);
                // Matches the timestamp written in the log's data line, so the query window covers
                // exactly that reading.
                DateTime at = new DateTime(2026, 3, 2, 8, 0, 0);
                System.Data.DataTable rows = pool.getPoolData(1000, 0, 0, 1, at, at, Global.UtcDifference);
                pool.close();
                Assert.NotNull(rows);
                // Compared to 3 decimal places, so small rounding in the database's stored value
                // still passes.
                Assert.Equal(value, Convert.ToDouble(rows.Rows[0]["HDP_SIGNAL_VALUE"]), 3);
            }
            finally
            {
                // Restored before the window closes, so the saved workspace and later tests see
                // the original connection.
                Global.LastDatabaseConnection = last;
                showFor(main, 1000);
                main.Close();
                main.Dispose();
                m.dropDatabase(db);
                m.close();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CloningAChartLeavesTheFilesOfItsCommentsDatabase()
        {
            string dir = newWorkspace();
            frmMain main = new frmMain();
            // The dialog for the clone's data source is closed unsaved as soon as it shows.
            System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 200 };
            // A WinForms timer ticks on the UI thread only while messages are pumped, so the tick
            // fires inside the modal dialog's own loop and closes every open data-source dialog.
            close.Tick += (s, e) => { foreach (frmChangeChartDatasource f in Application.OpenForms.OfType<frmChangeChartDatasource>().ToArray()) f.Close(); };
            try
            {
                showFor(main, 1000);
                HazelnutLib2.HazelnutChartProfileFileSaveDataPlus p = new HazelnutLib2.HazelnutChartProfileFileSaveDataPlus();
                p.WindowTitle = "Boiler";
                p.Width = 900;
                p.Height = 600;
                p.TimerInterval = 5000;
                // The chart data is taken from an empty chart, which is disposed at once by the
                // using block.
                using (frmChart3 empty = new frmChart3(null)) p.ChartData = empty.getFileChartData();
                p.CommentsDatabase = new HazelnutLib2.HazelnutDatabaseConnectionPlus("127.0.0.1", "SQLEXPRESS", "sa", "", "PLANT", false);
                // The file path the clone must not take over or change on the original.
                p.CommentsDatabase.PoolValuesFile = dir + "pool.xml";
                frmChart3 chart = main.OpenChartScreen(p);
                showFor(main, 500);
                // Started just before the clone, so it is running when the clone's dialog opens.
                close.Start();
                // The click handler is invoked directly; its event arguments carry the chart to
                // clone in the item's Tag.
                typeof(frmMain).GetMethod("bbiCloneChartItem_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main,
                    new object[] { null, new DevExpress.XtraBars.ItemClickEventArgs(new DevExpress.XtraBars.BarButtonItem { Tag = chart }, null) });
                // The original chart must still point at its own pool file after cloning.
                Assert.Equal(dir + "pool.xml", chart.CommentsDatabase.PoolValuesFile);
            }
            finally
            {
                close.Dispose();
                main.Close();
                main.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void EditingAGeneratedValueKeepsItsOutlierRange()
        {
            BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
            // Counts dialogs the timer handles: the first gets its values set and the second is
            // confirmed unchanged.
            int shown = 0;
            // The user adds a row with outliers between 250 and 400, then opens it again and saves it unchanged.
            System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 200 };
            user.Tick += (s, e) =>
            {
                foreach (frmEditGenValue f in Application.OpenForms.OfType<frmEditGenValue>().ToArray())
                {
                    // shown++ == 0 is true only for the first dialog, because the counter is
                    // incremented on each check.
                    if (shown++ == 0)
                    {
                        ((DevExpress.XtraEditors.ComboBoxEdit)f.Controls.Find("cbeValueFunction", true)[0]).SelectedIndex = 2;
                        ((DevExpress.CustomEditors.ModifiedCalcEdit)f.Controls.Find("mceDiscordantMinValue", true)[0]).Value = 250;
                        ((DevExpress.CustomEditors.ModifiedCalcEdit)f.Controls.Find("mceDiscordantMaxValue", true)[0]).Value = 400;
                    }
                    ((Button)f.Controls.Find("sbtOk", true)[0]).PerformClick();
                }
            };
            using (frmDataGenerator generator = new frmDataGenerator())
            {
                showFor(generator, 300);
                // Started before each modal call, so the timer can answer both dialogs while they
                // block this thread.
                user.Start();
                typeof(frmDataGenerator).GetMethod("bbiAddGenValue_ItemClick", own).Invoke(generator, new object[] { null, null });
                DevExpress.XtraTreeList.TreeList list = (DevExpress.XtraTreeList.TreeList)generator.Controls.Find("trlGenValues", true)[0];
                // Focuses the row just added, because the edit handler edits the focused node.
                list.FocusedNode = list.Nodes[0];
                typeof(frmDataGenerator).GetMethod("bbiEditGenValue_ItemClick", own).Invoke(generator, new object[] { null, null });
                user.Dispose();
                // Two dialogs prove that the add and the edit each opened one and that the timer
                // confirmed both.
                Assert.Equal(2, shown);
                // The edited row must still hold the range entered at creation, even though the
                // second dialog was saved unchanged.
                Assert.Equal(250m, Convert.ToDecimal(list.Nodes[0]["tlcDiscordantFrom"]));
                Assert.Equal(400m, Convert.ToDecimal(list.Nodes[0]["tlcDiscordantTo"]));
            }
        }

        [Fact]
        public void TranslationManagerListsEveryStringWithItsGaps()
        {
            frmTranslationManager manager = new frmTranslationManager();
            DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)manager.Controls.Find("gcTranslations", true)[0];
            // The grid's data source is read directly as the DataTable the form filled.
            System.Data.DataTable table = (System.Data.DataTable)grid.DataSource;

            // One row per string id, compared against the German resource list.
            Assert.Equal(CydeTia.MibeVelUtils.getAllResources("German").Count, table.Rows.Count);
            System.Data.DataRow row = table.Select("STRING_ID='STR_EVENT_LOG'")[0];
            // A string present in a language is shown as is; one that is absent shows the
            // missing-translation marker.
            Assert.Equal("Eseménynapló", row["HUNGARIAN"]);
            Assert.Equal("[TRANSLATION_MISSING]", row["FRENCH"]);
            // Disposed only after the asserts, so a failed assert skips disposal.
            manager.Dispose();
        }

        [Fact]
        public void AddingToDeviceRegistryReachesSubscribers()
        {
            int raised = 0;
            // Counts raised events; the handler is removed in the finally block so that other
            // tests' registry changes do not reach this counter.
            HazelnutDeviceRegistryRefreshedEventHandler handler = (s, e) => raised++;
            Global.DeviceRegistryRefreshed += handler;
            try
            {
                Global.addDeviceToRegistry(7, 3, "SN777003", "pump", DateTime.Now);
            }
            finally
            {
                Global.DeviceRegistryRefreshed -= handler;
            }
            // Exactly one event is raised for one addition.
            Assert.Equal(1, raised);
            // The registry holds a single row with the new serial.
            Assert.Single(Global.DeviceRegistry.Select("DRG_SERIAL = 'SN777003'"));
        }

        [Fact]
        public void PipeHandsSecondStartMessageToRunningInstance()
        {
            NamedPipeListener<string> listener = new NamedPipeListener<string>();
            string received = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The handler runs on the listener's thread, so the event hands completion back to the
            // test thread.
            listener.MessageReceived += (s, e) => { received = e.Message; done.Set(); };
            listener.Start();
            try
            {
                // Sent as a second start would send it; the listener must already be started to
                // receive it.
                NamedPipeListener<string>.SendMessage("E3DM:CMT_123_Boiler");
                // Waits up to 10 seconds, and fails if no message arrived in that time.
                Assert.True(done.WaitOne(10000));
            }
            finally
            {
                // Ended in finally so the pipe is released even when the wait fails.
                listener.End();
            }
            // The received text must be the sent message unchanged.
            Assert.Equal("E3DM:CMT_123_Boiler", received);
        }
    }
}
