/*
 * Tests for the library's data handling: saved workspace and chart profiles, stored database
 * passwords, SQL Server connection strings, signal id codes, formula analysis, the Ethernet
 * medium's device list, service configuration files and signal pool parsing. Most tests round-trip
 * an object by serializing it, writing it to a temporary file, reading it back and deserializing
 * it. Several tests build dormant device monitors through a HazelnutDeviceCentral and dispose them
 * at the end. Private members and nested task types are reached by reflection. One test writes
 * into a shared application data folder, which is why the class joins a named xUnit collection.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using HazelnutLib2;
using HazelnutLib2.e3Service;
using HazelnutLib2.ElrolinAlarmServer;
using HazelnutLib2.ElrolinInfoServer;
using pririVan.Serialization;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs test classes of one named collection one after another, never in parallel, so the
    /// service configuration files in the shared application data folder are not written by two
    /// tests at once.
    /// </summary>
    [Collection("E3S folder")]
    public class HazelnutDataTests
    {
        /// <summary>
        /// Round-trips text through a real file so that loading goes through the same file read as
        /// in use. The "N" GUID format gives 32 hex digits without hyphens, a name no other test
        /// uses, and the finally block deletes the file even when the read throws.
        /// </summary>
        private static string writeAndRead(string xml)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                File.WriteAllText(file, xml);
                return File.ReadAllText(file);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Builds a chart profile with one axis "AX1", one value set drawn against that axis, and
        /// the same value set marked visible by its name. It is shared by the workspace test and
        /// the chart test.
        /// </summary>
        private static HazelnutChartProfileFileSaveDataPlus chartProfile()
        {
            HazelnutChartProfileFileSaveDataPlus chart = new HazelnutChartProfileFileSaveDataPlus();
            chart.WindowTitle = "Boiler house";
            chart.Width = 800;
            chart.Legend = true;
            chart.FocusedMinDate = new DateTime(2024, 3, 1, 12, 0, 0);
            chart.ChartData = new FileChartDataCollectionPlus();
            // The axis id "AX1" must match the axis name given to the value set below, or the set
            // would point at no axis.
            chart.ChartData.addAxis(new FileAxisPlus("AX1", "Temperature", -10m, 120.5m, true, 255, 0, true));
            chart.ChartData.addValueSet(new FileDataChartSetPlus(0, "TEMPERATURE_A", 0x4003000A, "Temperature A", "AX1",
                new BasicDataChartValue[] { new BasicDataChartValue(new DateTime(2024, 3, 1, 12, 0, 0), 21.5) }));
            // The visible set is given by its signal name, which the chart test reads back as
            // VisibleDataChartSets[0].
            chart.ChartData.addVisibleValueSet("TEMPERATURE_A");
            return chart;
        }

        [Fact]
        public void WorkspaceProfileSavesAndLoadsBackEqual()
        {
            HazelnutFileSaveDataSetPlus profile = new HazelnutFileSaveDataSetPlus();
            profile.Language = "English";
            profile.Width = 1280;
            profile.EthernetBroadcastPort = 30304;
            Hashtable parameters = new Hashtable();
            parameters.Add("NICKNAME_A", new HazelnutParameterData("NICK", "NICKNAME", "", 300000, "Boiler 1", true));
            profile.addDevice(new HazelnutFileSaveDataPlus(new Hashtable(), parameters, new Hashtable(), new Hashtable(), new Hashtable(), new Hashtable(), null));
            profile.ChartScreens = new HazelnutChartProfileFileSaveDataPlus[] { chartProfile() };
            // Serializing again after loading and comparing the two strings shows that no field
            // was lost, changed or written in a different order on the way through the file.
            string saved = profile.Serialize();

            HazelnutFileSaveDataSetPlus loaded = SerializationBase<HazelnutFileSaveDataSetPlus>.Deserialize(writeAndRead(saved));

            Assert.Equal(saved, loaded.Serialize());
            Assert.Equal("English", loaded.Language);
            Assert.Equal(30304, loaded.EthernetBroadcastPort);
            Assert.Single(loaded.Devices);
            Assert.Equal("Boiler house", loaded.ChartScreens[0].WindowTitle);
        }

        [Fact]
        public void DeviceInAWorkspaceProfileLoadsBackWithItsMultiplexerAndSensor()
        {
            HazelnutEquipmentOptionBits bits = new HazelnutEquipmentOptionBits();
            bits.EESensorA = true;
            // The dormant device has no live connection, so the agent is filled from the default
            // watchlist for the device code, equipment code and option bits.
            HazelnutDeviceMonitor monitor = new HazelnutDeviceCentral(false, true).addDormantDevice("VIRT0052", 1404, 1, bits, 540, false);
            monitor.Agent.setAllData(Utils.initDeviceWatchlist(1404, 1, bits, true), true, true);
            // The multiplexer caption "Stirrer" is the value checked after the reload.
            monitor.Agent.setSingleConfiguration("MULTIPLEXER1_DATA_A", new HazelnutMultiplexerData(0, 1, 2, 1, 30, 60, 3, "Stirrer", 20000), false);
            // As the program saves a device into the profile and loads it back as a dormant device.
            HazelnutFileSaveDataPlus device = new HazelnutFileSaveDataPlus(monitor.Agent.getAllData(true), new Hashtable(), null);
            device.Serial = "VIRT0052";
            device.DeviceCode = 1404;
            device.EquipmentCode = 1;
            // The option bits are cloned so that the saved device does not share the monitor's
            // object; the reload must take EESensorA from the file.
            device.OptionBits = monitor.Connection.OptionBits.Clone();
            HazelnutFileSaveDataSetPlus profile = new HazelnutFileSaveDataSetPlus();
            profile.addDevice(device);
            HazelnutFileSaveDataPlus loaded = SerializationBase<HazelnutFileSaveDataSetPlus>.Deserialize(writeAndRead(profile.Serialize())).Devices[0];

            // The reloaded device is added with -1 in place of 540, and its agent takes the data
            // read from the file.
            HazelnutDeviceMonitor reloaded = new HazelnutDeviceCentral(false, true).addDormantDevice(loaded.Serial, loaded.DeviceCode, loaded.EquipmentCode, loaded.OptionBits, -1, false);
            reloaded.Agent.setAllData(loaded.getAgentData(), true);

            Assert.Equal("Stirrer", reloaded.Agent.getSingleMultiplexerData("MULTIPLEXER1_DATA_A", true).Caption);
            Assert.True(reloaded.Connection.OptionBits.EESensorA);
            monitor.Dispose();
            reloaded.Dispose();
        }

        [Fact]
        public void SettingsLoadedAndPromotedKeepTheCurrentOnesTheyDoNotChange()
        {
            HazelnutEquipmentOptionBits bits = new HazelnutEquipmentOptionBits();
            HazelnutDeviceMonitor monitor = new HazelnutDeviceCentral(false, true).addDormantDevice("VIRT0053", 1404, 1, bits, 540, false);
            monitor.Agent.setAllData(Utils.initDeviceWatchlist(1404, 1, bits, true), true, true);
            // A copy of all current data, so that changing the nickname entry does not alter the
            // agent's own table before setAllData runs.
            Hashtable saved = new Hashtable(monitor.Agent.getAllData(true));
            saved["NICKNAME_A"] = new HazelnutParameterData("NICK", "NICKNAME", "", 300000, "Boiler 3", true);

            // only the nickname differs, and SRVPIN is not loaded from saved settings
            monitor.Agent.setAllData(saved, true);

            Assert.Equal("Boiler 3", monitor.Agent.getSingleParameter("NICKNAME_A", false).CurrentValue);
            // GROUP_A keeps its current "0" because the saved table holds the same value.
            Assert.Equal("0", monitor.Agent.getSingleParameter("GROUP_A", false).CurrentValue);
            // SRVPIN is still present after the load, even though saved settings are not loaded
            // into it.
            Assert.NotNull(monitor.Agent.getSingleParameter("SRVPIN", false));
            monitor.Dispose();
        }

        [Fact]
        public void ChartProfileSavesAndLoadsBackEqual()
        {
            HazelnutChartProfileFileSaveDataPlus chart = chartProfile();
            string saved = chart.Serialize();

            HazelnutChartProfileFileSaveDataPlus loaded = SerializationBase<HazelnutChartProfileFileSaveDataPlus>.Deserialize(writeAndRead(saved));

            Assert.Equal(saved, loaded.Serialize());
            // 120.5m checks that the decimal axis bound survives serialization without rounding.
            Assert.Equal(120.5m, loaded.ChartData.Axis[0].To);
            Assert.Equal("TEMPERATURE_A", loaded.ChartData.VisibleDataChartSets[0]);
        }

        [Fact]
        public void StoredDatabasePasswordReadsBack()
        {
            HazelnutDatabaseConnectionPlus db = new HazelnutDatabaseConnectionPlus("127.0.0.1", "SQLEXPRESS", "sa", "", "E3data", false);
            db.setPassword("Pa$$'word");
            HazelnutFileSaveDataSetPlus profile = new HazelnutFileSaveDataSetPlus();
            profile.DatabaseConnections = new HazelnutDatabaseConnectionPlus[] { db };
            string saved = profile.Serialize();
            // The password must not appear in plain text in the saved profile.
            Assert.DoesNotContain("Pa$$'word", saved);

            HazelnutFileSaveDataSetPlus loaded = SerializationBase<HazelnutFileSaveDataSetPlus>.Deserialize(writeAndRead(saved));

            Assert.Equal("Pa$$'word", loaded.DatabaseConnections[0].getPassword());
            // Clone must carry the stored password as well; the clone's getPassword must return
            // the same text.
            Assert.Equal("Pa$$'word", loaded.DatabaseConnections[0].Clone().getPassword());
        }

        [Fact]
        public void ConnectionStringWizardWithAndWithoutInstance()
        {
            // With an instance the server reads host\instance; the doubled backslash in the
            // literal is one backslash.
            Assert.Equal("Driver={SQL Server};Server=db1\\SQLEXPRESS;Database=E3data;Uid=sa;Pwd=pw;",
                Tools.ConnectionStringWizard("db1", "SQLEXPRESS", "E3data", "sa", "pw"));
            // An empty instance leaves the host alone, and the extra timeout argument adds
            // "Connection Timeout=30;" at the end.
            Assert.Equal("Driver={SQL Server};Server=db1;Database=E3data;Uid=sa;Pwd=pw;Connection Timeout=30;",
                Tools.ConnectionStringWizard("db1", "", "E3data", "sa", "pw", 30));
            // An empty database name drops the Database part completely.
            Assert.Equal("Driver={SQL Server};Server=db1;Uid=sa;Pwd=pw;",
                Tools.ConnectionStringWizard("db1", "", "", "sa", "pw"));
        }

        [Fact]
        public void ConnectionStringWizardKeepsASemicolonInThePassword()
        {
            // A password holding ";" or "=" is wrapped in braces, {p;w=1}, so the driver does not
            // read the semicolon as the end of the Pwd value.
            Assert.Equal("Driver={SQL Server};Server=db1;Database=E3data;Uid=sa;Pwd={p;w=1};",
                Tools.ConnectionStringWizard("db1", "", "E3data", "sa", "p;w=1"));
        }

        [Fact]
        public void ConnectionStringWizardFromRowAndMissingColumn()
        {
            DataTable t = new DataTable();
            foreach (string c in new[] { "ISL_HOST", "ISL_INSTANCE", "ISL_DATABASE", "ISL_LOGIN", "ISL_PASSWORD" })
            {
                t.Columns.Add(c, typeof(string));
            }
            // The instance cell is DBNull, so no "\instance" is added; the empty database cell
            // still gives "Database=;", unlike the string overload, which leaves the part out.
            DataRow row = t.Rows.Add("db1", DBNull.Value, "", "sa", "pw");
            Assert.Equal("Driver={SQL Server};Server=db1;Database=;Uid=sa;Pwd=pw;", Tools.ConnectionStringWizard(row));

            // Without the ISL_LOGIN column the row overload returns text starting with "ERROR: "
            // instead of throwing.
            t.Columns.Remove("ISL_LOGIN");
            Assert.StartsWith("ERROR: ", Tools.ConnectionStringWizard(row));
        }

        [Fact]
        public void AnalysisFormulaWithCustomFunctionEvaluates()
        {
            // No data source is configured, so each value runs on an empty data pool; the
            // formula still yields one value per quarter hour.
            eeDataSourceConfig cfg = new eeDataSourceConfig("Driver={SQL Server};Server=127.0.0.1;");
            // The same configuration serves both arguments of the data source.
            eeDataSource log = new eeDataSource(cfg, cfg);
            AnalysisProperties props = new AnalysisProperties(new AnalysisValueSource[0]);
            AnalysisValueProperties plain = new AnalysisValueProperties("P", "Power", "kW", 1, false, false, 0, 0);
            // The formula value has index 1; the result column checked below is CHP_VALUE_2_1.
            AnalysisValueProperties calc = new AnalysisValueProperties("F", "Formula", "kW", 2, false, false, 1, 1);
            calc.Index = 1;
            // The assertion expects 6.0, that is the random number from the range 3 to 3 times 2,
            // with a adding nothing on the empty pool.
            calc.Formula = "functions.RandomNumber(3, 3) * 2 + a";

            // The range 10:10 to 10:20 covers the quarter hour ending 10:15, whose row is selected
            // below.
            DataTable result = (DataTable)HazelnutLib2.EstersInfoServer.Analysis.runGenericAnalysis("T1", log, props,
                new DateTime(2024, 1, 10, 10, 10, 0), new DateTime(2024, 1, 10, 10, 20, 0), 0,
                new AnalysisValueProperties[] { plain, calc }, 0);

            Assert.NotNull(result);
            DataRow[] quarter = result.Select("CHP_UNIT=10");
            Assert.NotEmpty(quarter);
            Assert.Equal(6.0, Convert.ToDouble(quarter[0]["CHP_VALUE_2_1"]));
            // the quarter ending 10:15 lies 10.25 hours into its day
            Assert.Equal(10.25, Convert.ToDouble(quarter[0]["CHP_DAY_OFFSET"]));
        }

        [Fact]
        public void SignalIdsMapToSdCodesAndBack()
        {
            // The name maps to the code 0x4003000A and back; the second argument of
            // getStringSignalId is 0 in each call here.
            Assert.Equal(0x4003000A, Utils.getIntSignalId("TEMPERATURE_A"));
            Assert.Equal("TEMPERATURE_A", Utils.getStringSignalId(0x4003000A, 0));
            // The invalid and obsolete flags (bits 31 and 29) do not change the signal.
            Assert.Equal("TEMPERATURE_A", Utils.getStringSignalId(unchecked((int)0xE003000A), 0));
            Assert.Equal(-5000, Utils.getIntSignalId("SYSTEM_EVENTS_A"));
            // An unknown name maps to 0 rather than throwing.
            Assert.Equal(0, Utils.getIntSignalId("NO_SUCH_SIGNAL_A"));
        }

        [Fact]
        public void LanguageSetForTheProgramReachesServerTexts()
        {
            // The language is a static setting shared by all tests, so it is restored in finally
            // whatever the assertion does.
            string before = Utils.Language;
            try
            {
                Utils.Language = "English";
                // Setting Utils.Language must pass the value on to Localization.
                Assert.Equal("English", Localization.Language);
            }
            finally
            {
                Utils.Language = before;
            }
        }

        [Fact]
        public void EthernetDeviceListIsReadWhileDevicesComeAndGo()
        {
            HazelnutConnectionMediumEthernet medium = new HazelnutConnectionMediumEthernet();
            // One device stays in the list the whole time, so the list is never empty while the
            // reading loop runs.
            medium.addDormantDevice(new HazelnutConnectionDormant("SN000001", 1404, 1, new HazelnutEquipmentOptionBits(), false));
            bool done = false;
            // This thread keeps adding and removing devices under new serials until done is set,
            // so that the list changes while getDeviceList is read.
            Thread other = new Thread(() =>
            {
                for (int i = 0; !done; i++)
                {
                    medium.addDormantDevice(new HazelnutConnectionDormant("SN" + i, 1404, 1, new HazelnutEquipmentOptionBits(), false));
                    medium.removeDevice("SN" + i);
                }
            });
            other.Start();
            try
            {
                // 100000 reads give the other thread many chances to change the list during a
                // read; each read must return a list, not null and not an exception.
                for (int i = 0; i < 100000; i++) Assert.NotNull(medium.getDeviceList());
            }
            finally
            {
                done = true;
                // Join waits for the writer thread to see done and stop before the test ends.
                other.Join();
            }
        }

        [Fact]
        public void LookUpBySerialOfADormantDeviceFindsNoConnection()
        {
            HazelnutConnectionMediumEthernet medium = new HazelnutConnectionMediumEthernet();
            medium.addDormantDevice(new HazelnutConnectionDormant("SN0815", 1404, 1, new HazelnutEquipmentOptionBits(), false));

            // A dormant device is in the medium's list but has no connection, so a lookup by its
            // serial returns null.
            Assert.Null(medium.GetConnection("SN0815"));
        }

        [Fact]
        public void RemovedDormantEthernetDeviceLeavesTheEthernetMedium()
        {
            HazelnutDeviceCentral central = new HazelnutDeviceCentral(false, true);
            // The object array holds an IP address and a port.
            central.addDormantDevice("SN0815", 1404, 1, new HazelnutEquipmentOptionBits(), 10, new object[] { "127.0.0.1", 1 }, -1, false);

            central.removeDevice("SN0815");

            // The private _medEth field is read by reflection; after the only device is removed
            // its list must be null.
            HazelnutConnectionMediumEthernet medium = (HazelnutConnectionMediumEthernet)typeof(HazelnutDeviceCentral).GetField("_medEth", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(central);
            Assert.Null(medium.getDeviceList());
        }

        [Fact]
        public void LoggerEntriesReadWithoutAnSdCardReplyPublishNoEntries()
        {
            HazelnutDeviceMonitor monitor = new HazelnutDeviceCentral(false, true).addDormantDevice("VIRT0073", 1404, 1, new HazelnutEquipmentOptionBits(), 540, false);
            int published = 0;
            monitor.DataUpdated += (sender, e) => published++;
            // GetDataLoggerEntriesTask is a private nested type, so it is created and driven
            // through reflection.
            Type type = typeof(HazelnutDeviceMonitor_LANVORIA).GetNestedType("GetDataLoggerEntriesTask", BindingFlags.NonPublic);
            // The task gets the parameter id, an entries object built with -1, and the monitor it
            // reports to.
            object task = Activator.CreateInstance(type, "DATA_LOGGER_ENTRIES_A", new HazelnutDataLoggerEntries(-1), monitor);

            // the dormant connection answers no command, as a device that drops the SD card read
            for (int i = 0; i < 3 && !(bool)type.GetProperty("Finished").GetValue(task); i++)
            {
                type.GetMethod("doSomeWork").Invoke(task, null);
            }

            // The task must end within three steps and publish nothing through DataUpdated.
            Assert.True((bool)type.GetProperty("Finished").GetValue(task));
            Assert.Equal(0, published);
            monitor.Dispose();
        }

        [Fact]
        public void ReconnectOfAMonitorWithoutConnectionWhileAnOpenDeviceHasNone()
        {
            // A device running in this process under serial SN4712, stopped in finally even when
            // an assertion fails.
            DeviceStandIn.Device device = DeviceConfigTests.start(new DeviceStandIn.Device { Serial = "SN4712" });
            try
            {
                HazelnutDeviceCentral central = new HazelnutDeviceCentral(false, true);
                // addEthernetDevice returns an array; its element 1 is the monitor.
                HazelnutDeviceMonitor first = (HazelnutDeviceMonitor)central.addEthernetDevice("127.0.0.1", device.Port)[1];
                // The device's connection stays open without a monitor.
                central.removeVirtualDevice("SN4712");
                // A second, dormant monitor under serial SN0815, whose connection is taken away.
                HazelnutDeviceMonitor_LANVORIA lost = central.addDormantDevice("SN0815", 1404, 1, new HazelnutEquipmentOptionBits(), -1, false);
                HazelnutConnection con = lost.Connection;
                lost.Connection = null;
                // The private reconnect handler is called directly with event arguments for SN0815
                // and the saved connection.
                typeof(HazelnutDeviceCentral).GetMethod("ConnectionMedium_DeviceReconnected", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(central, new object[] { this, new HazelnutConnectionEstablishedEventArgs("SN0815", "", "ETH", con) });
                // The handler must hand the same connection object back to the monitor that had
                // none.
                Assert.Same(con, lost.Connection);
                // The monitor for SN4712 is fetched so that it can be disposed with the first one.
                HazelnutDeviceMonitor second = central.getDeviceMonitor("SN4712");
                first.Dispose();
                second.Dispose();
            }
            finally
            {
                device.Stop();
            }
        }

        /// <summary>
        /// Builds folder\file under the common application data folder; with two empty arguments it
        /// gives the vendor folder followed by two backslashes.
        /// </summary>
        private static string serviceFile(string folder, string file)
        {
            // The same path the loaders build.
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Elrolin Elektronik GmbH\\" + folder + "\\" + file;
        }

        [Fact]
        public void ServiceConfigurationsLoadFromTheirFiles()
        {
            string e3s = serviceFile("E3S", "e3s.xml");
            string eas = serviceFile("EAS", "eas.xml");
            // TrimEnd removes the trailing backslashes, leaving the vendor folder itself.
            string vendorDir = serviceFile("", "").TrimEnd('\\');
            // Cutting "eas.xml" off the path leaves the EAS folder with its trailing backslash.
            string easDir = eas.Substring(0, eas.Length - "eas.xml".Length);
            // Folders are deleted in the finally block only when the vendor folder did not exist
            // before the test.
            bool vendorDirExisted = Directory.Exists(vendorDir);
            try
            {
                HazelnutDatabaseConnectionPlus db = new HazelnutDatabaseConnectionPlus("127.0.0.1", "", "e3", "", "E3CONF", false);
                db.setPassword("secret");
                Assert.True(e3ServiceFileOperations.doSaveE3ServiceConfigurationFile(e3s, db));
                // The loader takes no path; it reads the file at the same place as e3s above.
                e3ServiceConfiguration e3config = e3ServiceFileOperations.doLoadE3ServiceConfigurationFile();
                Assert.NotNull(e3config);
                Assert.Equal("E3CONF", e3config.ConfigurationDatabase.Database);
                Assert.Equal("secret", e3config.ConfigurationDatabase.getPassword());

                ElrolinAlarmServerConfiguration alarm = new ElrolinAlarmServerConfiguration();
                alarm.AlarmServerPort = 1301;
                alarm.ConfigurationDatabase = new ElrolinAlarmServerConfigurationDatabaseProperties("127.0.0.1", "", "eas", "", "EAS", false);
                alarm.ConfigurationDatabase.setPassword("alarm");
                // The EAS folder is created here because the file is written directly with
                // File.WriteAllText.
                Directory.CreateDirectory(easDir);
                File.WriteAllText(eas, alarm.Serialize());
                ElrolinAlarmServerConfiguration loaded = ElrolinAlarmServerFileOperations.doLoadElrolinAlarmServerConfigurationFile();
                Assert.NotNull(loaded);
                Assert.Equal(1301, loaded.AlarmServerPort);
                Assert.Equal("alarm", loaded.ConfigurationDatabase.getPassword());

                // An empty or broken file reads as no configuration.
                File.WriteAllText(eas, "");
                Assert.Null(ElrolinAlarmServerFileOperations.doLoadElrolinAlarmServerConfigurationFile());
                File.WriteAllText(e3s, "<e3ServiceConfiguration>");
                // An unclosed root element is broken XML and must also load as null.
                Assert.Null(e3ServiceFileOperations.doLoadE3ServiceConfigurationFile());
            }
            finally
            {
                File.Delete(e3s);
                File.Delete(eas);
                // e3s minus its last 7 characters, "e3s.xml", is the E3S folder; the two service
                // folders come before the vendor folder, so that one is empty by the time it is
                // deleted.
                foreach (string dir in new[] { e3s.Substring(0, e3s.Length - 7), easDir, vendorDir })
                {
                    if (!vendorDirExisted && Directory.Exists(dir))
                    {
                        // Directory.Delete without recursion removes a folder only if it is empty,
                        // and throws otherwise.
                        Directory.Delete(dir);
                    }
                }
            }
        }

        [Fact]
        public void SignalWithACodeThatIsNotHexKeepsNoneOfThePreviousSignalsValues()
        {
            // The second code contains the letter O where a digit stands, so it is not
            // hexadecimal.
            DataTable pool = Utils.parseSignalPoolFile("FileType=<HCT_SignalSourceDefinition>\r\nCode=<00030000> Label=<F> Description=<F> Unit=<m3> Type=<S32>\r\nCode=<00O3000B> Label=<T> Description=<T> Unit=<> Type=<S32>\r\n");
            // The unreadable code gives 0 and UNKNOWN instead of the first row's values.
            Assert.Equal(0, pool.Rows[1]["SIG_INTCODE"]);
            Assert.Equal("UNKNOWN", pool.Rows[1]["SIG_E3DM"]);
        }
    }
}
