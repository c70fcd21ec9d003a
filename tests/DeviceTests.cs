/*
 * Runs xUnit tests that start an in-process Device listening on loopback and drive it through the
 * library's Ethernet connection, its LANVORIA device monitor, the discovery medium and the
 * telegram helpers, then check what the device or the monitor holds afterwards. xUnit builds the
 * class anew for each test, so every test gets its own Device from the constructor, and Dispose
 * stops it. Most tests set Device properties before Start and connect only after Start. Monitors
 * come from startMonitor or DeviceConfigTests.connect and are handed back through
 * DeviceConfigTests.release at the end of each test that opens one. The monitor works in the
 * background, so results are polled with waitFor instead of read once.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DeviceStandIn;
using HazelnutLib2;
using pririVan.Ethernet;
using pririVan.USB;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Device jobs against the device stand-in, started in-process on 127.0.0.1.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// The Device for the current test; it is created in the constructor and stopped in
        /// Dispose.
        /// </summary>
        private Device _device;

        /// <summary>
        /// Sets Port to 0, and every test reads _device.Port only after Start when it connects; the
        /// discovery port is picked here with freeUdpPort because the discovery test hands the same
        /// number to the broadcast medium.
        /// </summary>
        public DeviceTests()
        {
            _device = new Device { Port = 0, DiscoveryPort = freeUdpPort(), Serial = "SN4711", Nickname = "Boiler 2" };
        }

        /// <summary>
        /// Runs after every test, even when an assertion fails, so a started Device is always
        /// stopped; tests that never call Start still reach Stop here.
        /// </summary>
        public void Dispose()
        {
            _device.Stop();
        }

        /// <summary>
        /// Binds a UDP socket to loopback port 0 so the operating system picks a free port, reads
        /// that number from the bound endpoint, and closes the socket when the using block ends,
        /// which leaves the port free for the Device to bind.
        /// </summary>
        private static int freeUdpPort()
        {
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }

        /// <summary>
        /// Checks condition before each of up to 300 sleeps of 100 ms, about 30 s in all, and stops
        /// early once it holds; the final call after the loop is the result, so a condition that
        /// turns true during the last sleep still passes. The condition runs many times and must
        /// tolerate that, and an exception it throws is not caught.
        /// </summary>
        private static bool waitFor(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            return condition();
        }

        /// <summary>
        /// Opens an Ethernet connection and builds a monitor from the device code, equipment code
        /// and option bits that the connection read during Open. It puts exactly one parameter on
        /// the watchlist before Connection is assigned. It returns only once the agent marks that
        /// parameter as retrieved, so callers can read CurrentValue straight away.
        /// </summary>
        private HazelnutDeviceMonitor_LANVORIA startMonitor(string key, int parameter)
        {
            HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", _device.Port);
            Assert.True(con.Open());
            HazelnutDeviceMonitor_LANVORIA monitor = new HazelnutDeviceMonitor_LANVORIA(con.DeviceCode, con.EquipmentCode, con.OptionBits);
            monitor.Watchlist.Add(key, new HazelnutParameterData(parameter, key, "", 1000, 0));
            monitor.Connection = con;
            // getSingleParameter is tested for null first because the entry may not exist yet; the
            // assertion fails the test if the value is not retrieved within waitFor's limit.
            Assert.True(waitFor(() => monitor.Agent.getSingleParameter(key) != null && monitor.Agent.getSingleParameter(key).HasBeenRetrieved));
            return monitor;
        }

        [Fact]
        public void EthernetConnectionOpensAndReportsIdentity()
        {
            // Start must come before the connection is built because the connection uses
            // _device.Port; Serial and Nickname come from the constructor, while firmware 540 and
            // device code 1404 come from the Device's defaults.
            _device.Start();
            HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", _device.Port);

            Assert.True(con.Open());
            Assert.Equal("SN4711", con.Serial);
            Assert.Equal("Boiler 2", con.Nickname);
            Assert.Equal(540, con.Firmware);
            Assert.Equal(1404, con.DeviceCode);
            con.Close();
        }

        [Fact]
        public void OlderDeviceOpensWithShortTelegrams()
        {
            // With the new telegrams off and firmware "V02.50", Open still succeeds, and the
            // firmware string reads back as the number 250.
            _device.NewTelegrams = false;
            _device.Firmware = "V02.50";
            _device.Start();
            HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", _device.Port);

            Assert.True(con.Open());
            Assert.Equal("SN4711", con.Serial);
            Assert.Equal(250, con.Firmware);
            Assert.Equal(1404, con.DeviceCode);
            con.Close();
        }

        [Fact]
        public void MonitorWritesParameterAndReadsItBack()
        {
            // The value is stored in BitConverter's 4-byte form before Start, so the monitor's
            // first read already finds 5.
            _device.setParameter(3370, BitConverter.GetBytes(5));
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor("TEST_PARAMETER_A", 3370);
            Assert.Equal(5, Convert.ToInt32(monitor.Agent.getSingleParameter("TEST_PARAMETER_A").CurrentValue));

            // A clone is edited instead of the agent's own entry; proposeChange only queues the
            // change and flushPendingChanges sends it.
            HazelnutParameterData changed = monitor.Agent.getSingleParameter("TEST_PARAMETER_A").Clone();
            changed.CurrentValue = 42;
            monitor.Agent.proposeChange("TEST_PARAMETER_A", changed);
            monitor.Agent.flushPendingChanges();
            // The wait needs both the device storing 42 and the monitor's task for the key being
            // no longer active, so the write has finished before the monitor is released.
            Assert.True(waitFor(() => BitConverter.ToInt32(_device.getParameter(3370), 0) == 42 && !monitor.isTaskActive("TEST_PARAMETER_A", false)));
            DeviceConfigTests.release(monitor);

            // A second monitor on a new connection reads 42, which shows that the device kept the
            // value, not only the first monitor's agent.
            HazelnutDeviceMonitor_LANVORIA second = startMonitor("TEST_PARAMETER_A", 3370);
            Assert.Equal(42, Convert.ToInt32(second.Agent.getSingleParameter("TEST_PARAMETER_A").CurrentValue));
            DeviceConfigTests.release(second);
        }

        [Fact]
        public void NicknameOfUmlautsIsWrittenCutToTheDevicesField()
        {
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            // Waits until the nickname read from the device equals the one given in the
            // constructor before it is changed.
            Assert.True(waitFor(() => monitor.Agent.getSingleParameter("NICKNAME_A") != null && Convert.ToString(monitor.Agent.getSingleParameter("NICKNAME_A").CurrentValue) == "Boiler 2"));

            // 32 letters, 34 bytes in UTF-8: the device's field holds the first 32 bytes' whole letters.
            HazelnutParameterData changed = monitor.Agent.getSingleParameter("NICKNAME_A").Clone();
            changed.CurrentValue = "Überdruckstation Süd, Kesselhaus";
            monitor.Agent.proposeChange("NICKNAME_A", changed);
            monitor.Agent.flushPendingChanges();
            // Cutting at 32 bytes keeps 30 letters, because the two umlauts use 4 of those bytes,
            // so the final "us" is dropped from the expected nickname.
            Assert.True(waitFor(() => _device.Nickname == "Überdruckstation Süd, Kesselha" && !monitor.isTaskActive("NICKNAME_A", false)));
            DeviceConfigTests.release(monitor);
        }

        [Fact]
        public void PrecisionSavedWithTheLoggerEntriesLeavesNoOtherChangeOfTheSaveBehind()
        {
            // A BC10 (device code 1201) with equipment bit 2 has the flow's precision.
            _device.DeviceCode = 1201;
            // 4 is 1 shifted left by 2, which sets the equipment bit named in the comment above.
            _device.Equipment = 4;
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            // Waits for the logger entries and for all three parameters, so each clone below
            // starts from values read from the device.
            string[] keys = { "VOLUMETRIC_FLOW_PRECISION_A", "GROUP_A", "GROUP_POSITION_A" };
            Assert.True(waitFor(() => monitor.Agent.getSingleDataLoggerEntries("DATA_LOGGER_ENTRIES_A") != null
                && Array.TrueForAll(keys, k => monitor.Agent.getSingleParameter(k) != null && monitor.Agent.getSingleParameter(k).HasBeenRetrieved)));

            // Queues one change per key, in order: 1 for the precision, 7 for the group and 3 for
            // the position; nothing is sent yet.
            int[] values = { 1, 7, 3 };
            for (int i = 0; i < keys.Length; i++)
            {
                HazelnutParameterData changed = monitor.Agent.getSingleParameter(keys[i]).Clone();
                changed.CurrentValue = values[i];
                monitor.Agent.proposeChange(keys[i], changed);
            }
            // The logger entries change joins the same queue, so a single flush sends it together
            // with the three parameter changes.
            HazelnutDataLoggerEntries entries = monitor.Agent.getSingleDataLoggerEntries("DATA_LOGGER_ENTRIES_A").Clone();
            entries.DataLoggerEntries[0].Interval = 60000;
            monitor.Agent.proposeChange("DATA_LOGGER_ENTRIES_A", entries);
            monitor.Agent.flushPendingChanges();
            // Reads a device parameter as a 32-bit integer and gives -1 while the device holds no
            // bytes for that number, so the wait keeps polling instead of throwing on null.
            Func<int, int> parameter = number => _device.getParameter(number) == null ? -1 : BitConverter.ToInt32(_device.getParameter(number), 0);
            // The device's parameter 3384 must hold 1, Device.GROUP 7 and Device.POSITION 3, which
            // are the values queued above.
            Assert.True(waitFor(() => parameter(3384) == 1 && parameter(Device.GROUP) == 7 && parameter(Device.POSITION) == 3));
            DeviceConfigTests.release(monitor);
        }

        [Fact]
        public void LoginChecksThePinsReadFromTheDevice()
        {
            _device.ServicePin = 1234;
            _device.OemPin = 5678;
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor("TEST_PARAMETER_A", 3370);
            // The monitor reads both PINs from the device after it connects, so the test waits for
            // them before it calls login.
            Assert.True(waitFor(() => monitor.ServicePin == 1234 && monitor.OemPin == 5678));

            // login returns the access level it grants: 0xFF for a PIN that matches neither, 1 for
            // the service PIN and 2 for the OEM PIN.
            Assert.Equal(0xFF, monitor.login(1111));
            Assert.Equal(1, monitor.login(1234));
            Assert.Equal(2, monitor.login(5678));
            DeviceConfigTests.release(monitor);
        }

        [Fact]
        public void MonitorPublishesProcessDataOfTheNewerFirmware()
        {
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            // Reads one named item of PROCESS_DATA_A by casting it to the double variant.
            Func<string, double> value = name => ((HazelnutProcessDataDouble)monitor.Agent.getProcessData("PROCESS_DATA_A").HazelnutProcessDataItems[name]).Value;
            // No PIN is set on this Device, so the wait depends on its default service PIN being
            // 1111; logging in with that PIN gives level 1.
            Assert.True(waitFor(() => monitor.ServicePin == 1111));
            Assert.Equal(1, monitor.login(1111));

            // After the login the published process data must show ACCESS_LEVEL 1 and at least one
            // operating hour, and DEVICE_STATUS must read 1.
            Assert.True(waitFor(() => value("OPERATING_HOURS") >= 1 && value("ACCESS_LEVEL") == 1));
            Assert.Equal(1, value("DEVICE_STATUS"));
            DeviceConfigTests.release(monitor);
        }

        [Fact]
        public void ProcessDataCarriesTheDevicesClockWhichTheClockSyncSets()
        {
            _device.Start();
            // F05.40 keeps its clock in UTC.
            _device.Clock = new DateTime(2021, 3, 4, 5, 6, 7);
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            Assert.True(waitFor(() => monitor.Agent.getProcessData("PROCESS_DATA_A") != null));
            // Turns the clock item's double back into DateTime ticks and accepts a time within one
            // minute of the expected one, which leaves room for the seconds that pass during
            // polling.
            Func<DateTime, bool> shows = time => Math.Abs((new DateTime((long)((HazelnutProcessDataDouble)monitor.Agent.getProcessData("PROCESS_DATA_A").HazelnutProcessDataItems["REAL_TIME_CLOCK_A"]).Value) - time).TotalMinutes) < 1;
            // The clock set above is taken as UTC and expected in local time; in a zone one hour
            // ahead of UTC, 05:06:07 shows as 06:06:07.
            Assert.True(waitFor(() => shows(new DateTime(2021, 3, 4, 5, 6, 7, DateTimeKind.Utc).ToLocalTime())));

            // The trigger is built directly instead of being cloned from the agent, and
            // flushPendingChange sends only this key; afterwards the device clock must show the
            // computer's local time within a minute.
            HazelnutParameterData trigger = new HazelnutParameterData("SYNC_SYSTEM_CLOCK_TRIGGER_A", "SYNC_SYSTEM_CLOCK_TRIGGER_A", "", -1, "", true);
            monitor.Agent.proposeChange("SYNC_SYSTEM_CLOCK_TRIGGER_A", trigger);
            monitor.Agent.flushPendingChange("SYNC_SYSTEM_CLOCK_TRIGGER_A");
            Assert.True(waitFor(() => shows(DateTime.Now)));
            DeviceConfigTests.release(monitor);
        }

        [Fact]
        public void DefaultLoggerEntriesOfTheNewerFirmwareReadWithTheLoggerInterval()
        {
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            Func<HazelnutDataLoggerEntries> read = () => monitor.Agent.getSingleDataLoggerEntries("DATA_LOGGER_ENTRIES_A");
            // Waits for both the entries object and its array, since the first may exist before
            // its entries are filled.
            Assert.True(waitFor(() => read() != null && read().DataLoggerEntries != null));

            // F05.40 codes the interval in the signal code's top byte; the flow and temperature entries log every 10 s.
            HazelnutDataLoggerEntry[] entries = read().DataLoggerEntries;
            // Joining SignalCode and Interval makes each assertion report both values when it
            // fails; Interval is in milliseconds.
            Assert.Equal("00030006 10000", entries[0].SignalCode + " " + entries[0].Interval);
            Assert.Equal("4003000A 10000", entries[1].SignalCode + " " + entries[1].Interval);
            DeviceConfigTests.release(monitor);
        }

        [Fact]
        public void PlainLoggerEntryOfFirmware505ReadsWithoutItsIntervalCode()
        {
            _device.Firmware = "F05.05";
            _device.Start();
            // entry 0: the flow signal, its top byte the interval code 3 (10 s), then 10000 ms and track 1
            _device.execute(7, new byte[] { 0x10, 0, 0, 0, 0x06, 0, 0x03, 0x03, 0x10, 0x27, 0, 0, 1, 0 });
            // Connecting only after the raw write means the monitor's first read of the logger
            // entries already sees this entry.
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            Func<HazelnutDataLoggerEntries> read = () => monitor.Agent.getSingleDataLoggerEntries("DATA_LOGGER_ENTRIES_A");
            Assert.True(waitFor(() => read() != null && read().DataLoggerEntries != null));

            // The expected code has 00 in its top byte, although the written entry carried the
            // interval code there, and the interval still reads as 10000 ms.
            Assert.Equal("00030006 10000", read().DataLoggerEntries[0].SignalCode + " " + read().DataLoggerEntries[0].Interval);
            DeviceConfigTests.release(monitor);
        }

        [Fact]
        public void LoggerEntriesWrittenPastTheFirstSixteenAreWrittenOnce()
        {
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            Assert.True(waitFor(() => monitor.Agent.getSingleDataLoggerEntries("DATA_LOGGER_ENTRIES_A") != null));

            // 40190503 is written with its pair 40190504 after it; an entry without a code is left out.
            HazelnutDataLoggerEntries entries = new HazelnutDataLoggerEntries(-1);
            entries.DataLoggerEntries[0] = new HazelnutDataLoggerEntry(0, 10000, "40190503");
            entries.DataLoggerEntries[1] = new HazelnutDataLoggerEntry(1, 10000, "");
            for (int i = 2; i < 18; i++)
            {
                // Eight hex digits of the number; for example, i = 17 gives "00030011".
                entries.DataLoggerEntries[i] = new HazelnutDataLoggerEntry(i, 10000, (0x00030000 + i).ToString("X8"));
            }
            monitor.Agent.proposeChange("DATA_LOGGER_ENTRIES_A", entries);
            monitor.Agent.flushPendingChanges();

            // Reads entry n back with device command 7 and masks off the top byte, so only the
            // 24-bit signal code is compared.
            Func<int, int> code = entry => BitConverter.ToInt32(_device.execute(7, new byte[] { 0x0F, 0, (byte)entry, 0 }), 0) & 0x00FFFFFF;
            // The pair 190504 fills slot 1, where the empty entry was left out, entries 2 to 17
            // keep their places with codes 030002 to 030011, and slot 18 stays 0, so no entry was
            // written twice.
            Assert.True(waitFor(() => code(17) == 0x030011 && !monitor.isTaskActive("DATA_LOGGER_ENTRIES_A", false)));
            Assert.Equal(0x190504, code(1));
            Assert.Equal(0x030002, code(2));
            Assert.Equal(0, code(18));
            DeviceConfigTests.release(monitor);
        }

        [Fact]
        public void DiscoveryFindsTheDeviceOnThisMachine()
        {
            _device.Start();
            // BroadcastAddress is static; setting it to loopback lets the broadcast reach the
            // Device on this machine, and the setting stays in place for later tests in the same
            // process.
            HazelnutConnectionMediumEthernet.BroadcastAddress = IPAddress.Loopback;
            HazelnutConnectionMediumEthernet medium = new HazelnutConnectionMediumEthernet(_device.DiscoveryPort, false);
            string found = null;
            // Records the serial and the second connection argument, which the assertion expects
            // to be the Device's TCP port.
            medium.NewDeviceConnected += (sender, e) => found = e.Serial + " " + e.ConnectionArgs[1];

            medium.sendBroadcast(_device.DiscoveryPort);

            Assert.True(waitFor(() => found != null));
            Assert.Equal("SN4711 " + _device.Port, found);
            medium.closeBroadcastListener();
        }

        [Fact]
        public void UsbMediumListsNoDeviceWithoutFailing()
        {
            HazelnutConnectionMediumUSB medium = new HazelnutConnectionMediumUSB();
            // TimerTick is called by hand with null to run one scan; with no USB device present,
            // the device list and the open connections must stay empty without an exception.
            medium.TimerTick(null);

            Assert.Empty(UsbConnectionUtils.ListDevices());
            Assert.Equal(0, medium.OpenConnections.Count);
            medium.closeUsbMonitor();
        }

        [Fact]
        public void BlindfireResetDropsTheDeviceConnection()
        {
            _device.Start();
            HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", _device.Port);
            Assert.True(con.Open());

            // The reset is sent to the device's port from outside the connection, and
            // verifyConnection must report the connection as gone within waitFor's limit.
            SocketUtils.BlindfireReset("127.0.0.1", _device.Port);

            Assert.True(waitFor(() => !con.verifyConnection()));
        }

        [Theory]
        [InlineData("short")]
        [InlineData("long")]
        [InlineData("corrupt")]
        public void ReplyOfWrongLengthOrChecksumIsRejected(string fault)
        {
            // Request and reply are built with the same helper and the same flags; the untouched
            // pair must give back the payload, which shows that any null returned later comes only
            // from the change made to the reply.
            byte[] sent = pririVan.Connection.HazelnutConnectionUtils.CommandStringBuilder(80, new byte[] { 1, 0, 0x2A, 0x0D }, true, true);
            byte[] reply = pririVan.Connection.HazelnutConnectionUtils.CommandStringBuilder(80, new byte[] { 1, 0, 0x2A, 0x0D, 42, 0, 0, 0 }, true, true);
            Assert.Equal(new byte[] { 1, 0, 0x2A, 0x0D, 42, 0, 0, 0 }, pririVan.Connection.HazelnutConnectionUtils.ExtractReturnValue(reply, sent, true, true));

            // Breaks the valid reply in one way per case: one byte shorter, one zero byte longer
            // (Array.Resize pads with zeros), or bit 0 of byte 8 flipped.
            if (fault == "short")
            {
                Array.Resize(ref reply, reply.Length - 1);
            }
            else if (fault == "long")
            {
                Array.Resize(ref reply, reply.Length + 1);
            }
            else
            {
                reply[8] ^= 0x01;
            }
            Assert.Null(pririVan.Connection.HazelnutConnectionUtils.ExtractReturnValue(reply, sent, true, true));
        }

        [Fact]
        public void OpenFailsWhenTheProbeReplyIsCorrupt()
        {
            // A bare TcpListener on a free loopback port acts as the device, so the probe reply
            // can be corrupted on purpose.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Thread device = new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[64];
                    stream.Read(buffer, 0, buffer.Length);                  // wake-up: no answer
                    stream.Read(buffer, 0, buffer.Length);                  // probe
                    byte[] reply = pririVan.Connection.HazelnutConnectionUtils.CommandStringBuilder(0, new byte[0], false, false);
                    // XOR with 0xFF inverts every bit of the last byte, so the reply no longer
                    // checks out.
                    reply[reply.Length - 1] ^= 0xFF;
                    stream.Write(reply, 0, reply.Length);
                    stream.Read(buffer, 0, buffer.Length);                  // until the connection closes
                }
            });
            // A background thread does not keep the test process alive if it is still blocked in
            // Read.
            device.IsBackground = true;
            device.Start();
            HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);

            Assert.False(con.Open());
            Assert.False(con.isOpen);
            listener.Stop();
        }

        [Fact]
        public void ChannelRangeWrittenThroughTheMonitorIsReadBackAfterReconnect()
        {
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            // The lambda captures the variable monitor rather than its current value, so after
            // monitor is reassigned below it reads from the new monitor.
            Func<HazelnutChannelData> temperature = () => monitor.Agent.getSingleConfiguration("TEMPERATURE_A");
            Assert.True(waitFor(() => temperature() != null));
            HazelnutChannelData changed = temperature().Clone();
            changed.Min = -20;
            changed.Max = 150;
            monitor.Agent.proposeChange("TEMPERATURE_A", changed);
            monitor.Agent.flushPendingChanges();
            // Waiting first for the task to become active and then for it to end shows that the
            // write actually ran; a wait only for inactive could pass before the flush had started
            // the task.
            Assert.True(waitFor(() => monitor.isTaskActive("TEMPERATURE_A", false)));
            Assert.True(waitFor(() => !monitor.isTaskActive("TEMPERATURE_A", false)));
            DeviceConfigTests.release(monitor);

            // A new monitor reads the range from the device, so the values checked next come from
            // the device, not from the released agent.
            monitor = DeviceConfigTests.connect(_device);
            Assert.True(waitFor(() => temperature() != null && temperature().Max == 150));
            Assert.Equal(-20, temperature().Min);
            DeviceConfigTests.release(monitor);
        }

        [Fact]
        public void ConnectingResetsBothDigitalInputOverrides()
        {
            // A watched hydrostatic pressure channel: the start-up task resets the overrides 5300 and 5310.
            _device.setParameter(5300, BitConverter.GetBytes(1));
            _device.setParameter(5310, BitConverter.GetBytes(1));
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            // Waits until the watchlist holds HYDROSTATIC_PRESSURE_A and the first override reads
            // 0, then waits for the second override separately.
            Assert.True(waitFor(() => monitor.Watchlist.ContainsKey("HYDROSTATIC_PRESSURE_A") && BitConverter.ToInt32(_device.getParameter(5300), 0) == 0));
            Assert.True(waitFor(() => BitConverter.ToInt32(_device.getParameter(5310), 0) == 0));
            DeviceConfigTests.release(monitor);
        }
    }
}
