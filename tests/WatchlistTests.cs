using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DeviceStandIn;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The entries of the device watch list, read and written by the monitor's tasks against the
    /// device stand-in (in-process, 127.0.0.1).
    /// </summary>
    public class WatchlistTests : IDisposable
    {
        private Device _device;

        public WatchlistTests()
        {
            int udpPort;
            // Binding to port 0 lets the OS pick a free port; the probe is disposed before the
            // device gets the number, so the port is free at that moment but not held.
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) udpPort = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            // The classic process data read (firmware below 2.10).
            _device = new Device { Port = 0, DiscoveryPort = udpPort, Firmware = "F02.05" };
        }

        public void Dispose()
        {
            _device.Stop();
        }

        private static bool waitFor(Func<bool> condition)
        {
            // Checks up to 400 times, 100 ms apart, so about 40 seconds at most.
            for (int i = 0; i < 400 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            // Checking once more after the loop gives the final state, whether the condition
            // became true or time ran out.
            return condition();
        }

        [Fact]
        public void MultiplexerWithoutSomeOfItsFieldsBuildsItsEntry()
        {
            // Every monitor but the type may be missing from a multiplexer's group.
            DorveVio.HazelnutValueMonitor type = new DorveVio.HazelnutValueMonitor("MULTIPLEXER1_DATA_A_TYPE") { Value = 1 };
            DorveVio.HazelnutValueMonitor onTime = new DorveVio.HazelnutValueMonitor("MULTIPLEXER1_DATA_A_ONTIME") { Value = 30 };
            HazelnutMultiplexerData entry = new DorveVio.HazelnutMultiplexerValueGroup("MULTIPLEXER1_DATA_A", 0, type, null, null, onTime, null, null, null).getMultiplexerData();

            Assert.Equal(1, entry.Type);
            Assert.Equal(30, entry.OnTime);
            Assert.Equal(-1, entry.Relay);
            Assert.Equal(0, entry.Loops);
            Assert.Equal("", entry.Caption);
        }

        [Fact]
        public void TimeZoneSyncWritesTheDevicesUtcDifference()
        {
            // The sync sends the parameter frames of firmware 3.19 and later.
            _device.Firmware = "F05.40";
            _device.Start();
            HazelnutDeviceMonitor_LANVORIA monitor = DeviceConfigTests.connect(_device);
            // Waits until the monitor has read UTC_DIFFERENCE_A from the device before proposing a
            // change.
            Assert.True(waitFor(() => monitor.Agent.getSingleParameter("UTC_DIFFERENCE_A") != null && monitor.Agent.getSingleParameter("UTC_DIFFERENCE_A").HasBeenRetrieved));

            HazelnutParameterData trigger = new HazelnutParameterData("SYNC_SYSTEM_TIMEZONE_TRIGGER_A", "SYNC_SYSTEM_TIMEZONE_TRIGGER_A", "", -1, "60T", true);
            monitor.Agent.proposeChange("SYNC_SYSTEM_TIMEZONE_TRIGGER_A", trigger);
            monitor.Agent.flushPendingChange("SYNC_SYSTEM_TIMEZONE_TRIGGER_A");

            // The write reaches the device after the flush returns, so this polls. The 60 from the
            // "60T" trigger value is then expected in parameter 3815 and in the agent's current
            // value.
            Assert.True(waitFor(() => _device.getParameter(3816) != null && BitConverter.ToInt32(_device.getParameter(3816), 0) == 3));
            Assert.Equal(60, BitConverter.ToInt32(_device.getParameter(3815), 0));
            Assert.Equal(60, Convert.ToInt32(monitor.Agent.getSingleParameter("UTC_DIFFERENCE_A").CurrentValue));
            DeviceConfigTests.release(monitor);
        }
    }
}
