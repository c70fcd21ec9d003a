/*
 * Tests the SD card transfers of a device's data logs and event log into a data pool in a
 * database, run through a monitor against a device started in the same process. Each test gets a
 * fresh Device with its own discovery port, starts it, writes log blocks or waits for events, then
 * opens a monitor that logs into a new data pool table. The transfer is started, the test polls
 * until the monitor reports it finished, and then reads the pool rows by signal id, value and
 * timestamp. Private fields and nested task types are reached by reflection to shape the device's
 * blocks or to step a transfer by hand. Dispose stops the device before the base class cleans up.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using DeviceStandIn;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The SD card transfers of the device's data log and event log into a data pool on the SQL
    /// Server stand-in, through the monitor, from the device stand-in started in-process.
    /// </summary>
    public class SdCardTransferTests : StandInDatabaseTests, IDisposable
    {
        /// <summary>
        /// A new device per test, because xUnit creates a new class instance for each test.
        /// </summary>
        private Device _device;

        /// <summary>
        /// The "E3SD_" prefix goes to the base constructor.
        /// </summary>
        public SdCardTransferTests() : base("E3SD_")
        {
            int discovery;
            // Binding to loopback port 0 makes the system pick a free UDP port, which is read and
            // then freed when the probe is disposed, so the device can use it for discovery.
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                discovery = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
            // Port 0 is given; the tests read _device.Port only after Start. LoggerInterval is
            // 3600000, and the tests write records by hand through logRecord.
            _device = new Device { Port = 0, DiscoveryPort = discovery, Serial = "SN0815", LoggerInterval = 3600000 };
        }

        /// <summary>
        /// new hides the base Dispose; the device is stopped first so that no connection is still
        /// open when the base cleans up.
        /// </summary>
        public new void Dispose()
        {
            _device.Stop();
            base.Dispose();
        }

        /// <summary>
        /// Polls every 100 ms up to 600 times, about a minute, and returns the condition's last
        /// value, so a timeout shows up as false in the assertion.
        /// </summary>
        private static bool waitFor(Func<bool> condition)
        {
            for (int i = 0; i < 600 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            return condition();
        }

        /// <summary>
        /// Fills a block of the data logs: 16 records of the two logger entries, stamped with the
        /// next whole second, which it returns.
        /// </summary>
        private DateTime logBlock()
        {
            // Sleeps until the next whole second, so that all 16 records below fall in the same
            // second; at 12:00:04.300 it sleeps 700 ms.
            Thread.Sleep(1000 - DateTime.Now.Millisecond);
            DateTime at = DateTime.Now;
            // 512 / 32 is 16 records, one block.
            for (int i = 0; i < 512 / 32; i++)
            {
                _device.logRecord();
            }
            // Drops the part below one second: 12:00:05.003 gives 12:00:05.
            return at.AddTicks(-(at.Ticks % TimeSpan.TicksPerSecond));
        }

        /// <summary>A monitor of the device, logging into a new data pool.</summary>
        private HazelnutDeviceMonitor_LANVORIA startMonitor(out eeDataSource ds)
        {
            ds = NewDatabase();
            // The pool table must exist before the monitor's logger connects.
            Assert.True(ds.createDataPoolTable("HAZELNUT_DATA_POOL"));
            HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", _device.Port);
            // The connection is opened first because the monitor is built from the device code,
            // equipment code and option bits it reads.
            Assert.True(con.Open());
            HazelnutDeviceMonitor_LANVORIA monitor = new HazelnutDeviceMonitor_LANVORIA(con.DeviceCode, con.EquipmentCode, con.OptionBits);
            // The logger is pointed at the new database before the connection is handed over.
            monitor.DataLogger.initDatabaseConnection("127.0.0.1", "SQLEXPRESS", "sa", Password, _db, false);
            monitor.Connection = con;
            // Waits until the logger can reach the database, so that no record of the transfer is
            // lost.
            Assert.True(waitFor(() => monitor.DataLogger.verifyDatabaseConnection()));
            return monitor;
        }

        [Fact]
        public void CompleteTransferMovesTheLoggedRecordsIntoTheDataPool()
        {
            _device.Temperature = 21.5;
            _device.VolumetricFlow = 3.25;
            _device.Start();
            // Two blocks give the two rows per signal expected below.
            logBlock();
            logBlock();
            eeDataSource ds;
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor(out ds);

            monitor.retrieveDataLogComplete();
            Assert.True(waitFor(() => !monitor.RetrievingDataLog));
            // The monitor is released before the pool is read.
            DeviceConfigTests.release(monitor);

            DataRow[] rows = ds.getPoolData(0, 0, "SN0815").Rows.Cast<DataRow>().ToArray();
            ds.close();
            // Exactly two temperature rows with value 21.5, stamped with today's date.
            Assert.Equal(2, rows.Count(r => Convert.ToInt32(r["HDP_SIGNAL_ID"]) == Device.TEMPERATURE_A && Convert.ToDouble(r["HDP_SIGNAL_VALUE"]) == 21.5 && Convert.ToDateTime(r["HDP_TIMESTAMP"]).Date == DateTime.Today));
            Assert.Equal(2, rows.Count(r => Convert.ToInt32(r["HDP_SIGNAL_ID"]) == Device.VOLUMETRIC_FLOW_A && Convert.ToDouble(r["HDP_SIGNAL_VALUE"]) == 3.25));
        }

        [Fact]
        public void CompleteTransferOfTheSecondLogStopsAtTheEndOfDataOfABlock()
        {
            _device.Start();
            logBlock();
            // the second data log's first block: its last 32 bytes erased, with a count of 0xFFFF that ends its data
            byte[] block = ((System.Collections.Generic.Dictionary<int, byte[]>)typeof(Device).GetField("_blocks", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(_device))[2000];
            // Bytes 480 to 511 are the block's last 32 bytes, the size of one record.
            for (int i = 480; i < 512; i++) block[i] = 0xFF;
            // GetBytes of the int 0xFFFF gives FF FF 00 00, written at 492 to 495; this count
            // marks the end of the data.
            BitConverter.GetBytes(0xFFFF).CopyTo(block, 480 + 12);
            eeDataSource ds;
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor(out ds);
            System.Collections.Concurrent.ConcurrentQueue<int[]> progress = new System.Collections.Concurrent.ConcurrentQueue<int[]>();
            // Each read progress report is kept as its array of values.
            monitor.DataUpdated += (s, e) => { if (e.ID == "SD_CARD_READ_PROGRESS_A") progress.Enqueue((int[])((HazelnutParameterData)e.Data).CurrentValue); };

            monitor.retrieveDataLog2Complete();
            Assert.True(waitFor(() => !monitor.RetrievingDataLog2));
            DeviceConfigTests.release(monitor);
            ds.close();

            // a block read is reported with five values, a failed one with four
            Assert.NotEmpty(progress);
            // Every report must have five values, so no block read failed.
            Assert.All(progress, p => Assert.Equal(5, p.Length));
        }

        [Fact]
        public void RangeTransferAcrossTheWrapOfARolledOverLogReadsItsLastBlock()
        {
            // the second data log shortened to three blocks, 2000 to 2002, so four blocks roll it over
            object log = ((Array)typeof(Device).GetField("_logs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(_device)).GetValue(1);
            log.GetType().GetField("End").SetValue(log, 2002);
            _device.Temperature = 21.5;
            _device.Start();
            logBlock();
            logBlock();
            // The third block lands in block 2002, the last one of the log; the fourth wraps round
            // to block 2000.
            DateTime last = logBlock();
            logBlock();
            eeDataSource ds;
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor(out ds);

            // The start is shifted by UtcDifference minutes, the offset the range test below takes
            // off the reported times.
            monitor.retrieveDataLog2(last.AddMinutes(HazelnutDataTypeUtils.UtcDifference), DateTime.Now.AddMinutes(1));
            Assert.True(waitFor(() => !monitor.RetrievingDataLog2));
            DeviceConfigTests.release(monitor);

            DataRow[] rows = ds.getPoolData(0, 0, "SN0815").Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["HDP_SIGNAL_ID"]) == Device.TEMPERATURE_A).ToArray();
            ds.close();
            // A row with the third block's time shows that the last block before the wrap was
            // read.
            Assert.Contains(rows, r => Convert.ToDateTime(r["HDP_TIMESTAMP"]) == last);
        }

        [Fact]
        public void AutomaticRetrievalStoresTheRecordsUnderTheDevicesGroupAndPosition()
        {
            // Group 3 and position 4 are set on the device, so the pool rows must be filed under
            // them.
            _device.setParameter(Device.GROUP, BitConverter.GetBytes(3));
            _device.setParameter(Device.POSITION, BitConverter.GetBytes(4));
            _device.Start();
            logBlock();
            logBlock();
            eeDataSource ds;
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor(out ds);

            monitor.AutoRetrieveDataLog = true;
            // A null result from getPoolData counts as no rows while nothing has been stored yet.
            Func<DataTable> pool = () => ds.getPoolData(3, 4, "SN0815") ?? new DataTable();
            // Waits for exactly two temperature rows, one per block.
            Assert.True(waitFor(() => pool().Rows.Cast<DataRow>().Count(r => Convert.ToInt32(r["HDP_SIGNAL_ID"]) == Device.TEMPERATURE_A) == 2));
            DeviceConfigTests.release(monitor);
            ds.close();
        }

        [Fact]
        public void EventLogTransferMovesTheEventsIntoTheDataPool()
        {
            _device.Start();
            Thread.Sleep(1100); // the events of one second are one row
            eeDataSource ds;
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor(out ds);
            bool finished = false;
            // |= keeps finished true once the finished report has been seen.
            monitor.DataUpdated += (s, e) => finished |= e.ID == "SD_CARD_READ_FINISHED_A";
            monitor.retrieveEventLogComplete();
            Assert.True(waitFor(() => finished && !monitor.RetrieveEventLog));
            DeviceConfigTests.release(monitor);

            // the events: turned on, the monitor's login
            int[] codes = ds.getPoolData(0, 0, "SN0815").Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["HDP_SIGNAL_ID"]) == -5000).Select(r => Convert.ToInt32(r["HDP_SIGNAL_VALUE"])).ToArray();
            ds.close();
            // The assertions expect -5 for turning on and -23 for the monitor's login.
            Assert.Contains(-5, codes);
            Assert.Contains(-23, codes);
        }

        [Fact]
        public void EventLogTransferAfterAPickupDateResetReadsTheEvents()
        {
            _device.Start();
            eeDataSource ds;
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor(out ds);
            monitor.retrieveEventLogComplete();
            // Set after the transfer starts, so the transfer must still read the events after the
            // date changes.
            monitor.LastSdElogTime = DateTime.Now.AddMinutes(-10); // as a reset of the pickup date sets it
            Assert.True(waitFor(() => !monitor.RetrieveEventLog));
            DeviceConfigTests.release(monitor);

            int[] codes = ds.getPoolData(0, 0, "SN0815").Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["HDP_SIGNAL_ID"]) == -5000).Select(r => Convert.ToInt32(r["HDP_SIGNAL_VALUE"])).ToArray();
            ds.close();
            Assert.Contains(-5, codes);
        }

        [Theory]
        [InlineData("F03.50")]
        [InlineData("F05.40")]
        public void AutomaticEventLogRetrievalReadsEveryEvent(string firmware)
        {
            // The test runs once for each firmware string.
            _device.Firmware = firmware;
            _device.Start();
            // a login of its own second, in the block after the one of turning on
            Thread.Sleep(2000 - DateTime.Now.Millisecond);
            DateTime login = DateTime.Now;
            // Opening and closing a TCP connection makes the device log a login event.
            new TcpClient("127.0.0.1", _device.Port).Close();
            login = login.AddTicks(-(login.Ticks % TimeSpan.TicksPerSecond));
            // Waits for that second to end, since the events of one second are one row.
            Thread.Sleep(1100);
            eeDataSource ds;
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor(out ds);

            monitor.AutoRetrieveEventLog = true;
            // Looks for a system event row stamped with the login's whole second.
            Func<bool> read = () => (ds.getPoolData(0, 0, "SN0815") ?? new DataTable()).Rows.Cast<DataRow>().Any(r => Convert.ToInt32(r["HDP_SIGNAL_ID"]) == -5000 && Convert.ToDateTime(r["HDP_TIMESTAMP"]) == login);
            Assert.True(waitFor(read), "the login's event was not read");
            DeviceConfigTests.release(monitor);
            ds.close();
        }

        [Fact]
        public void EventLogRangeRunsFromTheFirstToTheLastEvent()
        {
            DateTime now = DateTime.Now;
            // The start time without the part below a second, the lower bound for the first event.
            DateTime started = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            string from = null, to = null;
            monitor.DataUpdated += (s, e) =>
            {
                if (e.ID == "SD_CARD_ELOG_RANGE_FROM_A") from = Convert.ToString(((HazelnutParameterData)e.Data).CurrentValue);
                if (e.ID == "SD_CARD_ELOG_RANGE_TO_A") to = Convert.ToString(((HazelnutParameterData)e.Data).CurrentValue);
            };
            // Asking for the event log time span is done by proposing and then flushing a change
            // of this parameter.
            monitor.Agent.proposeChange("DETERMINE_SD_CARD_ELOG_TIMESPAN_A", new HazelnutParameterData("DETERMINE_SD_CARD_ELOG_TIMESPAN_A", "DETERMINE_SD_CARD_ELOG_TIMESPAN_A", "", -1, "1", true));
            monitor.Agent.flushPendingChange("DETERMINE_SD_CARD_ELOG_TIMESPAN_A");
            // Only to is waited for; from is reported together with it.
            Assert.True(waitFor(() => to != null));
            DeviceConfigTests.release(monitor);

            // the first event: turned on; the last: the monitor's login
            DateTime first = DateTime.Parse(from).AddMinutes(-HazelnutDataTypeUtils.UtcDifference);
            DateTime last = DateTime.Parse(to).AddMinutes(-HazelnutDataTypeUtils.UtcDifference);
            // The first event must lie between the start of the test and now, and the last at or
            // after the first.
            Assert.InRange(first, started, DateTime.Now);
            Assert.InRange(last, first, DateTime.Now);
        }

        /// <summary>Runs the monitor's event log range transfer from..to step by step to its end.</summary>
        private static void runEventLogRange(HazelnutDeviceMonitor monitor, DateTime from, DateTime to)
        {
            // the monitor's own ticks stop, so that only the transfer talks to the device
            ConfigScreenLoginTests.field<Timer>(monitor, "_timer").Change(Timeout.Infinite, Timeout.Infinite);
            // Waits for a tick that may already be running to end before the task is stepped.
            Assert.True(waitFor(() => !ConfigScreenLoginTests.field<timerWorking_State>(monitor, "_timerWorking").value));
            Type type = typeof(HazelnutDeviceMonitor_LANVORIA).GetNestedType("GetSdCardEventDataRangeTask", BindingFlags.NonPublic);
            // GetSdCardEventDataRangeTask is a private nested type, created through reflection
            // with the range.
            object task = Activator.CreateInstance(type, "SD_CARD_ELOG_RANGE_A", monitor, from, to);
            // Up to 20 steps; the task must report Finished by then.
            for (int i = 0; i < 20 && !(bool)type.GetProperty("Finished").GetValue(task); i++)
            {
                type.GetMethod("doSomeWork").Invoke(task, null);
            }
            Assert.True((bool)type.GetProperty("Finished").GetValue(task));
        }

        [Fact]
        public void EventLogRangeTransferMovesTheEventsOfTheRange()
        {
            _device.Firmware = "F05.40";
            _device.Start();
            eeDataSource ds;
            // the events, a block each: turned on, the monitor's login, then a login of its own second
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor(out ds);
            // As in the automatic event log test, the login gets a second of its own.
            Thread.Sleep(2000 - DateTime.Now.Millisecond);
            DateTime login = DateTime.Now;
            new TcpClient("127.0.0.1", _device.Port).Close();
            login = login.AddTicks(-(login.Ticks % TimeSpan.TicksPerSecond));

            // The range runs from ten minutes ago to one minute ahead, taking in all three events.
            runEventLogRange(monitor, DateTime.Now.AddMinutes(-10), DateTime.Now.AddMinutes(1));

            // the event of turning on, in the first block of the range, and the last login, in its last
            Func<bool> read = () => (ds.getPoolData(0, 0, "SN0815") ?? new DataTable()).Rows.Cast<DataRow>().Any(r => Convert.ToInt32(r["HDP_SIGNAL_ID"]) == -5000 && Convert.ToInt32(r["HDP_SIGNAL_VALUE"]) == -5);
            Assert.True(waitFor(read), "the event of turning on was not read");
            // The login of its own second must be in the pool as well, read from the range's last
            // block.
            Assert.Contains(ds.getPoolData(0, 0, "SN0815").Rows.Cast<DataRow>(), r => Convert.ToInt32(r["HDP_SIGNAL_ID"]) == -5000 && Convert.ToDateTime(r["HDP_TIMESTAMP"]) == login);
            DeviceConfigTests.release(monitor);
            ds.close();
        }

        [Fact]
        public void EventLogRangeTransferWithoutAnAnswerReportsItsEnd()
        {
            HazelnutDeviceMonitor monitor = new HazelnutDeviceCentral(false, true).addDormantDevice("VIRT0073", 1404, 1, new HazelnutEquipmentOptionBits(), 540, false);
            bool finished = false;
            monitor.DataUpdated += (s, e) => finished |= e.ID == "SD_CARD_ELOG_READ_FINISHED_A";

            // the dormant connection answers no command: no block range is found
            runEventLogRange(monitor, DateTime.Now.AddMinutes(-10), DateTime.Now);

            Assert.True(finished);
            monitor.Dispose();
        }

        [Fact]
        public void RangeTransferOfAnOlderDeviceMovesTheRecordsOfTheRange()
        {
            // This firmware string takes the transfer path of older devices.
            _device.Firmware = "F02.05";
            _device.Temperature = 21.5;
            _device.Start();
            logBlock();
            // The start of the range is the second block's time, so the first block may be left
            // out.
            DateTime from = logBlock();
            logBlock();
            eeDataSource ds;
            HazelnutDeviceMonitor_LANVORIA monitor = startMonitor(out ds);

            monitor.retrieveDataLog(from, DateTime.Now.AddMinutes(1));
            Assert.True(waitFor(() => !monitor.RetrievingDataLog));
            DeviceConfigTests.release(monitor);

            DataRow[] rows = ds.getPoolData(0, 0, "SN0815").Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["HDP_SIGNAL_ID"]) == Device.TEMPERATURE_A).ToArray();
            ds.close();
            Assert.True(rows.Length >= 2);
            Assert.All(rows, r => Assert.Equal(21.5, Convert.ToDouble(r["HDP_SIGNAL_VALUE"])));
            // The third block was logged at the next whole second, so at least one row must lie at
            // from plus one second or later.
            Assert.Contains(rows, r => Convert.ToDateTime(r["HDP_TIMESTAMP"]) >= from.AddSeconds(1));
        }
    }
}
