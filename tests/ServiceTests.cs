using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Threading;
using DeviceStandIn;
using e3service2;
using HazelnutLib2;
using HazelnutLib2.e3Service;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The e3 service without a database: it reads e3s.xml from its folder, keeps polling a
    /// configuration database that can't be reached, takes reloaded settings by its own rules and
    /// stops. Any e3s.xml already there is put back afterwards. Tests of the same collection
    /// share that file, so they don't run alongside.
    /// </summary>
    [Collection("E3S folder")]
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// The folder path is joined with backslashes under the common application data folder.
        /// </summary>
        private static readonly string ConfigFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Elrolin Elektronik GmbH\\E3S\\e3s.xml";
        private readonly string _saved;

        public ServiceTests()
        {
            // Null when no file existed, so `Dispose` deletes the file the tests wrote instead of
            // restoring one.
            _saved = File.Exists(ConfigFile) ? File.ReadAllText(ConfigFile) : null;
        }

        public void Dispose()
        {
            if (_saved != null)
                File.WriteAllText(ConfigFile, _saved);
            else if (File.Exists(ConfigFile))
                File.Delete(ConfigFile);
        }

        private static HazelnutDatabaseConnectionPlus ConfigDatabase(string password)
        {
            // Nothing serves this database on 127.0.0.1.
            HazelnutDatabaseConnectionPlus db = new HazelnutDatabaseConnectionPlus("127.0.0.1", "", "e3", "", "E3_TESTS_ABSENT", false);
            // The password is set separately from the constructor; `getPassword` later reads it
            // back from the loaded configuration.
            db.setPassword(password);
            return db;
        }

        private static void Write(HazelnutDatabaseConnectionPlus db, bool useLogFile)
        {
            // Builds the configuration directly so that `UseLogFile` can be set, which
            // `doSaveE3ServiceConfigurationFile` does not take.
            e3ServiceConfiguration config = new e3ServiceConfiguration();
            config.ConfigurationDatabase = db;
            config.UseLogFile = useLogFile;
            // Removing the file name leaves its folder, which is created if missing.
            Directory.CreateDirectory(ConfigFile.Replace("e3s.xml", ""));
            File.WriteAllText(ConfigFile, config.Serialize());
        }

        private static void Call(ServiceBase service, string method, params object[] args)
        {
            // `OnStart` and `OnStop` are protected on `ServiceBase`; reflection runs them without
            // the service control manager.
            typeof(ServiceBase).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, args);
        }

        private static FieldInfo Field(string name)
        {
            // Looks up a private instance field of `e3sCore` by name.
            return typeof(e3sCore).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        private static e3ServiceConfiguration Config(e3sCore service)
        {
            return (e3ServiceConfiguration)Field("_config").GetValue(service);
        }

        /// <summary>
        /// The default of 100 tenths waits up to 10 seconds, checking every 100 ms.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int tenths = 100)
        {
            for (int i = 0; i < tenths && !condition(); i++)
                Thread.Sleep(100);
            return condition();
        }

        private static eeDataSource Open(string database)
        {
            // An empty database name opens the server's default database, used here to create and
            // drop databases.
            string cs = Tools.ConnectionStringWizard("127.0.0.1", "SQLEXPRESS", database, "sa", StandInPassword);
            eeDataSource ds = new eeDataSource(new eeDataSourceConfig(cs), new eeDataSourceConfig(cs));
            Assert.True(ds.open(), "no SQL Server answers at 127.0.0.1\\SQLEXPRESS (stubs/SqlServer/start.sh)");
            return ds;
        }

        /// <summary>
        /// The environment variable overrides the built-in password.
        /// </summary>
        private static readonly string StandInPassword = Environment.GetEnvironmentVariable("SQLSERVER_SA_PASSWORD") ?? "StandIn.1";

        /// <summary>
        /// The data log blocks the device was asked for (below firmware 3.00 SD card instruction
        /// 0x22 with the block's address, from 5.00 on 0x60 with its number), as numbers, in order.
        /// </summary>
        private static int[] BlocksRead(Device device, StringWriter log, string instruction)
        {
            // the synchronized writer's methods lock the writer itself
            lock (device.Log)
                return Regex.Matches(log.ToString(), "command 7: " + instruction + "-00-(..)-(..)-(..)-(..)").Cast<Match>()
                    .Select(m => Convert.ToInt32(m.Groups[4].Value + m.Groups[3].Value + m.Groups[2].Value + m.Groups[1].Value, 16) / (instruction == "22" ? 512 : 1)).ToArray();
        }

        [Theory]
        [InlineData("F02.05", "22")]
        [InlineData("F05.40", "60")]
        public void ServicePollsTheDevicesRecordsPollAfterPollAcrossARestart(string firmware, string instruction)
        {
            // A control and a storage database as the desktop's database wizard and e3 service
            // configuration make them, with a device row for a stand-in.
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string control = "e3cfg_" + id, storage = "e3data_" + id;
            StringWriter log = new StringWriter();
            // a record a second or so (the data pool keeps one row of a signal a second)
            Device device = DeviceConfigTests.start(new Device { Firmware = firmware, LoggerInterval = 1100, Log = TextWriter.Synchronized(log) });
            // Opens the server itself, to create and later drop the two databases.
            eeDataSource master = Open("");
            e3sCore service = new e3sCore();
            try
            {
                Assert.True(master.createDatabase(control) && master.createDatabase(storage));
                eeDataSource data = Open(storage);
                Assert.True(data.createDataPoolTable("HAZELNUT_DATA_POOL"));
                // The login for the control database, whose password is later passed on in its
                // stored form through `DatabasePassword`.
                HazelnutDatabaseConnectionPlus login = new HazelnutDatabaseConnectionPlus("127.0.0.1", "SQLEXPRESS", "sa", "", control, false);
                login.setPassword(StandInPassword);
                eeDataSource config = Open(control);
                // Installs the service's tables in the control database, then registers the
                // storage database in it.
                Assert.True(config.installE3ServiceCoreDatabase(control));
                Assert.True(config.createE3ServiceDatabase(new object[] { "127.0.0.1", "SQLEXPRESS", storage, "tcp", 15000, "sa", login.DatabasePassword }));
                // The control database is new, so the highest storage id is the one just
                // registered.
                int dbId = config.getE3ServiceDatabases().Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["DBen.E3-Storage-DB-Id."])).Max();
                Assert.True(config.createE3ServiceDevice(new object[] { "127.0.0.1", (double)device.Port, dbId, DateTime.Today, 1800000.0, 0.0, DateTime.Now.AddHours(-1), DBNull.Value, true, 1, "stand-in", (double)device.DiscoveryPort, "", "" }));
                config.close();
                // The configuration file points the service at the control database.
                Assert.True(e3ServiceFileOperations.doSaveE3ServiceConfigurationFile(ConfigFile, login));

                Call(service, "OnStart", new object[] { new string[0] });
                // Each block read once, each of its 16 records' two channel values once in the
                // data pool.
                Func<int> rows = () => { System.Data.DataTable t = data.getPoolData(0, 0, device.Serial); return t == null ? 0 : t.Rows.Count; };
                // `polled(n)` needs more than `n` blocks read and exactly two values for each of a
                // block's 16 records in the pool: three blocks need 96 rows.
                Func<int, bool> polled = (blocksBefore) => BlocksRead(device, log, instruction).Length > blocksBefore && rows() == 2 * 16 * BlocksRead(device, log, instruction).Length;
                // The first poll has up to 60 seconds.
                Assert.True(WaitFor(() => polled(0), 600));
                // The device restarts (its card kept); the next polls open a new connection each
                // and read the blocks logged since.
                int firstPolls = BlocksRead(device, log, instruction).Length;
                device.Stop();
                // The device stays off for 10 seconds before it starts again.
                Thread.Sleep(10000);
                device.Start();
                // At least two more blocks than before the restart, within 90 seconds.
                Assert.True(WaitFor(() => polled(firstPolls + 2), 900));
                // block after block, none skipped, none read twice
                int[] blocks = BlocksRead(device, log, instruction);
                // Blocks [5, 6, 7] equal `Range(5, 3)`: each block follows the one before it, with
                // none skipped and none repeated.
                Assert.Equal(Enumerable.Range(blocks[0], blocks.Length), blocks);
                data.close();
            }
            finally
            {
                // Runs even after a failed assert, so the service stops before its databases are
                // dropped.
                Call(service, "OnStop");
                device.Stop();
                master.dropDatabase(control);
                master.dropDatabase(storage);
                master.close();
            }
        }

        [Fact]
        public void AnalysisJobOfAnotherRuleTypeLeavesTheDevicePolledOnceItIsDeleted()
        {
            string control = "e3eas_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            StringWriter log = new StringWriter();
            // The device logs a record every 10 seconds, on the newest firmware.
            Device device = DeviceConfigTests.start(new Device { Firmware = "F05.40", LoggerInterval = 10000, Log = TextWriter.Synchronized(log) });
            eeDataSource master = Open("");
            e3sCore service = new e3sCore();
            try
            {
                Assert.True(master.createDatabase(control));
                HazelnutDatabaseConnectionPlus login = new HazelnutDatabaseConnectionPlus("127.0.0.1", "SQLEXPRESS", "sa", "", control, false);
                login.setPassword(StandInPassword);
                eeDataSource config = Open(control);
                // The control database also serves as the storage database.
                Assert.True(config.installE3ServiceCoreDatabase(control) && config.createE3ServiceDatabase(new object[] { "127.0.0.1", "SQLEXPRESS", control, "tcp", 15000, "sa", login.DatabasePassword }));
                Assert.True(config.createE3ServiceDevice(new object[] { "127.0.0.1", (double)device.Port, config.getE3ServiceDatabases().Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["DBen.E3-Storage-DB-Id."])).Max(), DateTime.Today, 1800000.0, 0.0, DateTime.Now, DBNull.Value, true, 1, "stand-in", (double)device.DiscoveryPort, "", "" }));
                config.installEASTables(control, false);
                // Adds one rule holding a serialized custom analysis; this is the rule the job
                // below refers to.
                Assert.True(config.addRule(true, "", 0, 0, "", false, "", "", "", 1, 0, false, 0, false, "", "", "", false, new CustomAnalysisDetailProperties(1).Serialize()));
                Assert.True(e3ServiceFileOperations.doSaveE3ServiceConfigurationFile(ConfigFile, login));
                HazelnutLib2.ElrolinAlarmServer.ElrolinAlarmServerConfiguration eas = new HazelnutLib2.ElrolinAlarmServer.ElrolinAlarmServerConfiguration();
                eas.ConfigurationDatabase = new HazelnutLib2.ElrolinAlarmServer.ElrolinAlarmServerConfigurationDatabaseProperties("127.0.0.1", "SQLEXPRESS", "sa", "", control, false);
                eas.ConfigurationDatabase.setPassword(StandInPassword);
                // The alarm server settings, pointing at the same control database, go into the
                // private field before `OnStart` runs.
                Field("_asConfig").SetValue(service, eas);

                Call(service, "OnStart", new object[] { new string[0] });
                // Any "command" in the log means the service contacted the device; the lock
                // matches the one the synchronized writer takes.
                Func<bool> polled = () => { lock (device.Log) return log.ToString().Contains("command"); };
                Assert.True(WaitFor(polled, 300));
                // an open analysis job for the device whose rule holds a custom analysis: two
                // passes pass it by, then it is deleted and the device is polled again
                int job = config.insertJob(Convert.ToInt32(config.getRules().Rows[0]["AR_ID"]), "127.0.0.1", device.Serial, DateTime.Now);
                Thread.Sleep(12000);
                // Clears the log, so a "command" found later can only come from after the
                // deletion.
                lock (device.Log) log.GetStringBuilder().Clear();
                Assert.True(config.deleteJob(job));
                Assert.True(WaitFor(polled, 300));
                config.close();
            }
            finally
            {
                Call(service, "OnStop");
                device.Stop();
                master.dropDatabase(control);
                master.close();
            }
        }

        [Fact]
        public void ServiceReadsItsFileKeepsPollingAndStops()
        {
            Assert.True(e3ServiceFileOperations.doSaveE3ServiceConfigurationFile(ConfigFile, ConfigDatabase("s3cret")));

            e3sCore service = new e3sCore();
            Call(service, "OnStart", new object[] { new string[0] });
            // The worker thread is read right after `OnStart`, so it can be joined after `OnStop`.
            Thread worker = (Thread)Field("_workThread").GetValue(service);

            // `_config` is null until the worker has read the file.
            Assert.True(WaitFor(() => Config(service) != null));
            Assert.Equal("127.0.0.1", Config(service).ConfigurationDatabase.DatabaseServer);
            Assert.Equal("s3cret", Config(service).ConfigurationDatabase.getPassword());
            // Passes of 5 s go on while the database can't be reached.
            Thread.Sleep(6000);
            // After more than one 5-second pass, the worker is still running despite the
            // unreachable database.
            Assert.True(worker.IsAlive);

            Call(service, "OnStop");
            // Stopping has to end the worker within 5 seconds.
            Assert.True(worker.Join(5000));
        }

        [Fact]
        public void ReloadTakesChangedPasswordButKeepsFirstUseLogFile()
        {
            // The first file has `UseLogFile` off.
            Write(ConfigDatabase("first"), false);
            e3sCore service = new e3sCore();
            Call(service, "OnStart", new object[] { new string[0] });
            try
            {
                Assert.True(WaitFor(() => Config(service) != null));
                Assert.False(Config(service).UseLogFile);

                // The rewrite changes the password and switches `UseLogFile` on.
                Write(ConfigDatabase("second"), true);
                // Moves the write time a minute ahead, so the rewrite shows as newer than the
                // first file.
                File.SetLastWriteTime(ConfigFile, DateTime.Now.AddMinutes(1));
                // The next pass rechecks the file at once instead of after 60 passes.
                Field("_configReloadCounter").SetValue(service, 0);

                Assert.True(WaitFor(() => Config(service).ConfigurationDatabase.getPassword() == "second"));
                // The new password is taken, but `UseLogFile` keeps the value read at start.
                Assert.False(Config(service).UseLogFile);
            }
            finally
            {
                Call(service, "OnStop");
            }
        }
    }
}
