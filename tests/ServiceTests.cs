using System;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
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
        private static readonly string ConfigFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Elrolin Elektronik GmbH\\E3S\\e3s.xml";
        private readonly string _saved;

        public ServiceTests()
        {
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
            db.setPassword(password);
            return db;
        }

        private static void Write(HazelnutDatabaseConnectionPlus db, bool useLogFile)
        {
            e3ServiceConfiguration config = new e3ServiceConfiguration();
            config.ConfigurationDatabase = db;
            config.UseLogFile = useLogFile;
            Directory.CreateDirectory(ConfigFile.Replace("e3s.xml", ""));
            File.WriteAllText(ConfigFile, config.Serialize());
        }

        private static void Call(ServiceBase service, string method, params object[] args)
        {
            typeof(ServiceBase).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, args);
        }

        private static FieldInfo Field(string name)
        {
            return typeof(e3sCore).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        private static e3ServiceConfiguration Config(e3sCore service)
        {
            return (e3ServiceConfiguration)Field("_config").GetValue(service);
        }

        private static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(100);
            return condition();
        }

        [Fact]
        public void ServiceReadsItsFileKeepsPollingAndStops()
        {
            Assert.True(e3ServiceFileOperations.doSaveE3ServiceConfigurationFile(ConfigFile, ConfigDatabase("s3cret")));

            e3sCore service = new e3sCore();
            Call(service, "OnStart", new object[] { new string[0] });
            Thread worker = (Thread)Field("_workThread").GetValue(service);

            Assert.True(WaitFor(() => Config(service) != null));
            Assert.Equal("127.0.0.1", Config(service).ConfigurationDatabase.DatabaseServer);
            Assert.Equal("s3cret", Config(service).ConfigurationDatabase.getPassword());
            // Passes of 5 s go on while the database can't be reached.
            Thread.Sleep(6000);
            Assert.True(worker.IsAlive);

            Call(service, "OnStop");
            Assert.True(worker.Join(5000));
        }

        [Fact]
        public void ReloadTakesChangedPasswordButKeepsFirstUseLogFile()
        {
            Write(ConfigDatabase("first"), false);
            e3sCore service = new e3sCore();
            Call(service, "OnStart", new object[] { new string[0] });
            try
            {
                Assert.True(WaitFor(() => Config(service) != null));
                Assert.False(Config(service).UseLogFile);

                Write(ConfigDatabase("second"), true);
                File.SetLastWriteTime(ConfigFile, DateTime.Now.AddMinutes(1));
                // The next pass rechecks the file at once instead of after 60 passes.
                Field("_configReloadCounter").SetValue(service, 0);

                Assert.True(WaitFor(() => Config(service).ConfigurationDatabase.getPassword() == "second"));
                Assert.False(Config(service).UseLogFile);
            }
            finally
            {
                Call(service, "OnStop");
            }
        }
    }
}
