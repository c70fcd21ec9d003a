using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.CustomEditors;
using DevExpress.XtraEditors;
using DeviceStandIn;
using DorveVio;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The device configuration screen against the device stand-in (in-process, 127.0.0.1), and
    /// its rules: the range of its numeric editors and the points of a characteristic line.
    /// Needs a display (Xvfb), as the screen and editors are controls.
    /// </summary>
    public class DeviceConfigTests
    {
        private static bool pump(Func<bool> condition, int tenths = 150)
        {
            for (int i = 0; i < tenths && !condition(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            return condition();
        }

        private static Control findByTag(Control parent, string tag)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag != null && c.Tag.ToString() == tag) return c;
                Control found = findByTag(c, tag);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void ConfigScreenShowsAndWritesTheDevicesValues()
        {
            Device device = start(new Device { Serial = "SN4711", Nickname = "Boiler 2" });
            try
            {
                HazelnutDeviceMonitor monitor = addToCentral(device);
                Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
                frmDeviceConfig screen = new frmDeviceConfig(new HazelnutDisplayAgent(monitor));
                screen.Show();

                TextEdit nickname = (TextEdit)findByTag(screen, "NICKNAME_A");
                Assert.NotNull(nickname);
                Assert.True(pump(() => nickname.Text == "Boiler 2"));

                nickname.Text = "Kessel 3";
                monitor.Agent.flushPendingChanges();
                Assert.True(pump(() => device.Nickname == "Kessel 3"));
                // The write task must end before the connection goes, or the monitor's tick keeps spinning on it.
                Assert.True(pump(() => !monitor.isTaskActive("NICKNAME_A", false)));
                screen.Close();
                monitor.Dispose();
            }
            finally
            {
                device.Stop();
            }
        }

        private static Device start(Device device)
        {
            int udpPort;
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) udpPort = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            device.Port = 0;
            device.DiscoveryPort = udpPort;
            device.Start();
            return device;
        }

        private static Device startDevice()
        {
            return start(new Device { ServicePin = 1357, OemPin = 2468 });
        }

        private static HazelnutDeviceMonitor addToCentral(Device device)
        {
            HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", device.Port);
            Assert.True(con.Open());
            return (HazelnutDeviceMonitor)new HazelnutDeviceCentral(false, true).addEthernetDevice("127.0.0.1", device.Port, con)[1];
        }

        private static HazelnutDeviceMonitor connect(Device device)
        {
            HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", device.Port);
            Assert.True(con.Open());
            HazelnutDeviceMonitor_LANVORIA monitor = new HazelnutDeviceMonitor_LANVORIA(con.DeviceCode, con.EquipmentCode, con.OptionBits);
            monitor.Connection = con;
            return monitor;
        }

        [Fact]
        public void ServicePinChangedOnTheScreenBecomesTheDevicesServicePin()
        {
            Device device = startDevice();
            try
            {
                HazelnutDeviceMonitor monitor = connect(device);
                Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
                frmDeviceConfig screen = new frmDeviceConfig(new HazelnutDisplayAgent(monitor));
                screen.Show();
                TextEdit pin = (TextEdit)findByTag(screen, "SRVPIN");
                Assert.NotNull(pin);
                Assert.True(pump(() => pin.Text == "1357"));

                pin.Text = "4321";
                monitor.Agent.flushPendingChanges();

                Assert.True(pump(() => device.ServicePin == 4321));
                Assert.Equal(2468, device.OemPin);
                Assert.True(pump(() => !monitor.isTaskActive("SRVPIN", false)));
                screen.Close();
                monitor.Dispose();
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void OverviewOfAStandInDeviceShowsItsChannels()
        {
            // No Ethernet or SD card: the overview's channel sections alone.
            Device device = start(new Device { Firmware = "F02.05", Options = 0 });
            // Volumetric flow A reads IO card slot 2; its offset parameter (3750 + slot) 1 selects 4-20 mA.
            device.setParameter(3752, BitConverter.GetBytes(1));
            try
            {
                HazelnutDeviceMonitor monitor = addToCentral(device);
                HazelnutDisplayAgent agent = new HazelnutDisplayAgent(monitor);
                string[] channels = { "VOLUMETRIC_FLOW_A", "TEMPERATURE_A", "PRESSURE_A", "HYDROSTATIC_PRESSURE_A", "CURRENT_OUTPUT_A", "CURRENT_OUTPUT_GATE_A" };
                Assert.True(pump(() => Array.TrueForAll(channels, c => ((HazelnutValueMonitor)agent.getSingleValue(c + "_INDEX")).Value != null), 400));

                repConfigurationOverview report = new frmConfigurationOverview(agent, new System.Collections.Hashtable()).Report;

                Assert.True(findReportControl(report, "drpVolumetricFlow").Visible);
                Assert.Equal("4-20 mA", findReportControl(report, "xrVolumetricFlowOffset").Text);
                Assert.Equal("0-20 mA", findReportControl(report, "xrTemperatureOffset").Text);
                monitor.Dispose();
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void DisplayAgentCompletesTheDataSetOfAnOlderDevice()
        {
            // Below firmware 3.67 the device has no limit monitors or multiplexers to read.
            Device device = start(new Device { Firmware = "F02.05" });
            try
            {
                HazelnutDeviceMonitor monitor = addToCentral(device);
                HazelnutDisplayAgent agent = new HazelnutDisplayAgent(monitor);
                Assert.True(pump(() => agent.CompleteDataAvailable, 400));
                monitor.Dispose();
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ErrorDiagnosisReportsAFlowOutsideItsRange()
        {
            Device device = start(new Device { Firmware = "F02.05", VolumetricFlow = 0 });
            try
            {
                HazelnutDeviceMonitor monitor = addToCentral(device);
                HazelnutDisplayAgent agent = new HazelnutDisplayAgent(monitor);
                HazelnutErrorDiagData errors = null;
                agent.ErrorDataReceived += (s, e) => errors = e.Errors;
                Assert.True(pump(() => errors != null && monitor.Agent.getSingleConfiguration("VOLUMETRIC_FLOW_A") != null && monitor.Agent.getSingleConfiguration("VOLUMETRIC_FLOW_A").Filter != null, 400));
                Assert.False(errors.IntegratorA_Flow_Range);

                HazelnutChannelData range = monitor.Agent.getSingleConfiguration("VOLUMETRIC_FLOW_A").Clone();
                range.Min = 10;
                range.Max = 100;
                monitor.Agent.proposeChange("VOLUMETRIC_FLOW_A", range);
                monitor.Agent.flushPendingChanges();

                Assert.True(pump(() => errors.IntegratorA_Flow_Range, 400));
                Assert.True(pump(() => !monitor.isTaskActive("VOLUMETRIC_FLOW_A", false)));
                monitor.Dispose();
            }
            finally
            {
                device.Stop();
            }
        }

        private static DevExpress.XtraReports.UI.XRControl findReportControl(DevExpress.XtraReports.UI.XRControl parent, string name)
        {
            System.Collections.ArrayList children = new System.Collections.ArrayList(parent.Controls);
            if (parent is DevExpress.XtraReports.UI.XtraReportBase) children.AddRange(((DevExpress.XtraReports.UI.XtraReportBase)parent).Bands);
            foreach (DevExpress.XtraReports.UI.XRControl c in children)
            {
                if (c.Name == name) return c;
                DevExpress.XtraReports.UI.XRControl found = findReportControl(c, name);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void OverviewShowsTheDevicesIdentityAndOperatingHours()
        {
            HazelnutEquipmentOptionBits options = new HazelnutEquipmentOptionBits();
            HazelnutDeviceMonitor monitor = new HazelnutDeviceCentral(false, true).addDormantDevice("VIRT0042", 1201, 0x1A, options, 548, true);
            monitor.Agent.setAllData(Utils.initDeviceWatchlist(1201, 0x1A, options, true), true, true);
            monitor.Agent.setSingleConfiguration("FIRMWARE_VERSION_A", new HazelnutParameterData("FIRMWARE", "FIRMWARE", "", 300000, "5.48", true), false);
            HazelnutDisplayAgent agent = new HazelnutDisplayAgent(monitor);
            Assert.True(pump(() => ((HazelnutValueMonitor)agent.getSingleValue("FIRMWARE_VERSION_A")).Value != null));
            ((HazelnutValueMonitor)agent.getSingleValue("PROCESS_DATA_A_OPERATING_HOURS_RAW")).updateValue(9000d, false);
            ((HazelnutValueMonitor)agent.getSingleValue("PROCESS_DATA_A_DEVICE_STATUS")).updateValue("OK", false);
            ((HazelnutValueMonitor)agent.getSingleValue("PROCESS_DATA_A_ERROR_CODE")).updateValue(0, false);

            repConfigurationOverview report = new repConfigurationOverview();
            report.initForm(agent, new System.Collections.Hashtable());

            Assert.Equal("VIRT0042", findReportControl(report, "xrSerial").Text);
            Assert.Equal("1201", findReportControl(report, "xrDeviceCode").Text);
            Assert.Equal("001A", findReportControl(report, "xrEquipmentCode").Text);
            Assert.Equal("5.48", findReportControl(report, "xrFirmwareVersion").Text);
            Assert.Equal((2.5m).ToString(), findReportControl(report, "xrOperatingHours").Text);
            monitor.Dispose();
        }

        [Fact]
        public void OverviewOfAStandInDeviceShowsItsIdentityAndNetwork()
        {
            Device device = start(new Device { Serial = "SN4711", Firmware = "F02.05" });
            try
            {
                HazelnutDeviceMonitor monitor = addToCentral(device);
                HazelnutDisplayAgent agent = new HazelnutDisplayAgent(monitor);
                // The older firmware's Ethernet read selects and fetches one setting at a time.
                Assert.True(pump(() => ((HazelnutValueMonitor)agent.getSingleValue("ETHERNET_DHCP_FLAG_A")).Value != null
                    && ((HazelnutValueMonitor)agent.getSingleValue("DATA_LOGGER_ENTRIES_A")).Value != null, 400));

                repConfigurationOverview report = new frmConfigurationOverview(agent, new System.Collections.Hashtable()).Report;

                Assert.Equal("SN4711", findReportControl(report, "xrSerial").Text);
                Assert.Equal("1404", findReportControl(report, "xrDeviceCode").Text);
                Assert.Equal("127.0.0.1", findReportControl(report, "xrIp").Text);
                Assert.Equal(device.Port.ToString(), findReportControl(report, "xrPort").Text);
                monitor.Dispose();
            }
            finally
            {
                device.Stop();
            }
        }

        private static ModifiedCalcEdit newEditor(RangeEnforcementMode mode)
        {
            ModifiedCalcEdit mce = new ModifiedCalcEdit();
            mce.RangeEnforcementMode = mode;
            mce.initProperties(0, 60, 0.1m, "F1", DevExpress.Utils.FormatType.Numeric, "F1", false);
            return mce;
        }

        [Fact]
        public void ConstrainedEditorClampsToItsRangeAndDropsFractions()
        {
            ModifiedCalcEdit mce = newEditor(RangeEnforcementMode.Constraint);

            mce.Value = 75;
            Assert.Equal(60m, mce.Value);
            mce.Value = -3;
            Assert.Equal(0m, mce.Value);
            mce.Value = 12.6m;
            Assert.Equal(13m, mce.Value);
        }

        [Fact]
        public void UnenforcedEditorKeepsValuesOutsideItsRange()
        {
            ModifiedCalcEdit mce = newEditor(RangeEnforcementMode.None);

            mce.Value = 75;
            Assert.Equal(75m, mce.Value);
        }

        [Fact]
        public void NarrowingTheRangeClampsTheValueAlreadyThere()
        {
            ModifiedCalcEdit mce = newEditor(RangeEnforcementMode.Constraint);
            mce.Value = 50;

            mce.MaximumValue = 20;

            Assert.Equal(20m, mce.Value);
        }

        [Fact]
        public void CharacteristicLineRejectsBadPoints()
        {
            HazelnutCharLineData line = new HazelnutCharLineData(0, 0, 0, 0, 0, 0, 0, 3, new Point[0], new Point[0], "", "", "");
            string message;

            Assert.NotNull(frmEditCharLine.checkPoints(new List<Point> { new Point(10, 5), new Point(20, 7) }, line, 1000, 1000000, out message));
            Assert.Null(frmEditCharLine.checkPoints(new List<Point> { new Point(20, 5), new Point(10, 7) }, line, 1000, 1000000, out message));
            Assert.NotEqual("", message);
            Assert.Null(frmEditCharLine.checkPoints(new List<Point> { new Point(1001, 5) }, line, 1000, 1000000, out message));
            Assert.Null(frmEditCharLine.checkPoints(new List<Point> { new Point(1, 1), new Point(2, 2), new Point(3, 3), new Point(4, 4) }, line, 1000, 1000000, out message));
        }
    }
}
