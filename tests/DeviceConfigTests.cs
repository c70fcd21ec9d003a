/*
 * Drives the device configuration screen frmDeviceConfig, the configuration overview report, the
 * range-enforcing ModifiedCalcEdit and the characteristic-line check. Each runs either against a
 * Device started in-process on loopback or against a dormant device whose watch list is filled by
 * hand. Live tests connect a monitor to the device, wrap it in a HazelnutDisplayAgent and a
 * screen, and set editors to propose changes. They then flush those changes and poll with pump
 * until the device or a fresh connection shows the new values, and call release before device.Stop
 * in their finally blocks, so no monitor timer step stays busy on a closed connection. Modal
 * dialogs are answered by a WinForms Timer that finds the open form and clicks its controls. Some
 * private members of the screen, agent and monitor are reached by reflection.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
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
        /// <summary>
        /// Polls a condition while keeping the WinForms message loop running, so timers, control
        /// updates and dialogs on this thread can progress. Each round pumps messages and sleeps
        /// 100 ms, so tenths = 150 waits up to about 15 s and 400 up to about 40 s.
        /// </summary>
        internal static bool pump(Func<bool> condition, int tenths = 150)
        {
            for (int i = 0; i < tenths && !condition(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            // The condition is checked once more after the loop, and that answer is returned, so a
            // condition met during the last sleep still counts.
            return condition();
        }

        /// <summary>
        /// Depth-first search of a control tree for the first control whose Tag text equals the
        /// given tag; the tests find the screen's editors by watch-list keys such as
        /// TEMPERATURE_A_TO. Answers null if nothing matches.
        /// </summary>
        internal static Control findByTag(Control parent, string tag)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag != null && c.Tag.ToString() == tag) return c;
                // Searches each child's subtree before its next sibling, so the earlier branch
                // wins when tags repeat.
                Control found = findByTag(c, tag);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void ConfigScreenShowsAndWritesTheDevicesValues()
        {
            // A Device with a known serial and nickname, started on free loopback ports by start.
            Device device = start(new Device { Serial = "SN4711", Nickname = "Boiler 2" });
            try
            {
                // Connects through the central, as Ethernet devices are added there.
                HazelnutDeviceMonitor monitor = addToCentral(device);
                // Global.Skin is set before the screen is built, as virtualChannelScreen and
                // showScreen also do.
                Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
                frmDeviceConfig screen = new frmDeviceConfig(new HazelnutDisplayAgent(monitor));
                screen.Show();

                TextEdit nickname = (TextEdit)findByTag(screen, "NICKNAME_A");
                Assert.NotNull(nickname);
                // The NICKNAME_A editor fills in only once the agent has read the device, so the
                // test waits for it.
                Assert.True(pump(() => nickname.Text == "Boiler 2"));

                // Setting Text proposes the change; flushPendingChanges hands it to the monitor,
                // and the device's own Nickname shows when the write has arrived.
                nickname.Text = "Kessel 3";
                monitor.Agent.flushPendingChanges();
                Assert.True(pump(() => device.Nickname == "Kessel 3"));
                // The write task must end before the connection goes, or the monitor's tick keeps spinning on it.
                Assert.True(pump(() => !monitor.isTaskActive("NICKNAME_A", false)));
                // The screen closes first, and release then waits for the monitor's timer step to
                // finish before disposing it.
                screen.Close();
                release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        /// <summary>
        /// Gives the device a free discovery port and starts it. Binding a UDP client to loopback
        /// port 0 lets the system choose a port, which is read back before the device takes it.
        /// Port 0 is left to the device, and the tests read device.Port after Start to connect.
        /// </summary>
        internal static Device start(Device device)
        {
            int udpPort;
            // The using block releases the probe socket, so the device can bind the same port.
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) udpPort = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            device.Port = 0;
            device.DiscoveryPort = udpPort;
            device.Start();
            return device;
        }

        /// <summary>
        /// A device with service and OEM pins set, for the firmware update test.
        /// </summary>
        private static Device startDevice()
        {
            return start(new Device { ServicePin = 1357, OemPin = 2468 });
        }

        /// <summary>
        /// Opens an Ethernet connection to the device and registers it with a new
        /// HazelnutDeviceCentral, taking element 1 of what addEthernetDevice returns as the
        /// monitor. The assertion fails the test here if the device can't be reached.
        /// </summary>
        internal static HazelnutDeviceMonitor addToCentral(Device device)
        {
            HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", device.Port);
            Assert.True(con.Open());
            return (HazelnutDeviceMonitor)new HazelnutDeviceCentral(false, true).addEthernetDevice("127.0.0.1", device.Port, con)[1];
        }

        /// <summary>
        /// Builds a LANVORIA monitor straight from an open connection, with no central involved. It
        /// uses the device, equipment and option codes the connection read on opening, and the
        /// write-and-read-back tests use this path.
        /// </summary>
        internal static HazelnutDeviceMonitor_LANVORIA connect(Device device)
        {
            HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", device.Port);
            Assert.True(con.Open());
            HazelnutDeviceMonitor_LANVORIA monitor = new HazelnutDeviceMonitor_LANVORIA(con.DeviceCode, con.EquipmentCode, con.OptionBits);
            // The constructor takes only the codes, so the connection is attached afterwards.
            monitor.Connection = con;
            return monitor;
        }

        /// <summary>
        /// Disposes the monitor between two of its timer steps, once a step has taken the flushed changes.
        /// A step that has taken changes goes round until their tasks end, which they never do once the
        /// connection is gone: the step would keep a core busy for the rest of the run.
        /// </summary>
        internal static void release(HazelnutDeviceMonitor monitor)
        {
            // Both values are private and read by reflection: the agent's _flushing table is empty
            // once a timer step has taken the flushed changes, and _timerWorking's value is false
            // between steps. Waits up to 300 tenths, about 30 s.
            Assert.True(pump(() => ConfigScreenLoginTests.field<System.Collections.Hashtable>(monitor.Agent, "_flushing").Count == 0
                && !ConfigScreenLoginTests.field<timerWorking_State>(monitor, "_timerWorking").value, 300));
            // Disposing only at that point keeps a step from being cut off while it runs.
            monitor.Dispose();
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
                // The _INDEX value of each of the six channels must have been read before the
                // report is built; waits up to about 40 s.
                Assert.True(pump(() => Array.TrueForAll(channels, c => ((HazelnutValueMonitor)agent.getSingleValue(c + "_INDEX")).Value != null), 400));

                // The overview form builds its report from the agent, and the test reads that
                // report through the Report property.
                repConfigurationOverview report = new frmConfigurationOverview(agent, new System.Collections.Hashtable()).Report;

                Assert.True(findReportControl(report, "drpVolumetricFlow").Visible);
                // The offset parameter 3752 set to 1 above makes the flow show 4-20 mA;
                // temperature's offset was left as it was and shows 0-20 mA.
                Assert.Equal("4-20 mA", findReportControl(report, "xrVolumetricFlowOffset").Text);
                Assert.Equal("0-20 mA", findReportControl(report, "xrTemperatureOffset").Text);
                release(monitor);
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
                // CompleteDataAvailable turns true once the agent holds the whole data set for
                // this firmware; the 40 s wait fails the test if a read never completes.
                Assert.True(pump(() => agent.CompleteDataAvailable, 400));
                release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ErrorDiagnosisReportsAFlowOutsideItsRange()
        {
            // The flow reads 0, which the later range of 10 to 100 puts out of range.
            Device device = start(new Device { Firmware = "F02.05", VolumetricFlow = 0 });
            try
            {
                HazelnutDeviceMonitor monitor = addToCentral(device);
                HazelnutDisplayAgent agent = new HazelnutDisplayAgent(monitor);
                HazelnutErrorDiagData errors = null;
                // Each diagnosis replaces errors, so the checks below always see the latest one.
                agent.ErrorDataReceived += (s, e) => errors = e.Errors;
                // Waits for a first diagnosis and for the flow channel's configuration with its
                // filter, because the range change below is built from that configuration.
                Assert.True(pump(() => errors != null && monitor.Agent.getSingleConfiguration("VOLUMETRIC_FLOW_A") != null && monitor.Agent.getSingleConfiguration("VOLUMETRIC_FLOW_A").Filter != null, 400));
                // Before the change, the flow of 0 raises no range error.
                Assert.False(errors.IntegratorA_Flow_Range);

                // Worked example: with Min 10 and Max 100, the flow of 0 is below range, so after
                // the write the next diagnosis must set IntegratorA_Flow_Range.
                HazelnutChannelData range = monitor.Agent.getSingleConfiguration("VOLUMETRIC_FLOW_A").Clone();
                range.Min = 10;
                range.Max = 100;
                monitor.Agent.proposeChange("VOLUMETRIC_FLOW_A", range);
                monitor.Agent.flushPendingChanges();

                Assert.True(pump(() => errors.IntegratorA_Flow_Range, 400));
                // Waits for the write task to end before release, as in the nickname test.
                Assert.True(pump(() => !monitor.isTaskActive("VOLUMETRIC_FLOW_A", false)));
                release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        /// <summary>
        /// Depth-first search of a report for a control by Name. Report bases keep their bands
        /// apart from Controls, so the bands are added to the children to reach the labels inside
        /// them.
        /// </summary>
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
            // A dormant device is registered with the central without a connection, so the test
            // sets its data by hand: device code 1201, equipment code 0x1A.
            HazelnutDeviceMonitor monitor = new HazelnutDeviceCentral(false, true).addDormantDevice("VIRT0042", 1201, 0x1A, options, 548, true);
            // initDeviceWatchlist builds the watch list for these codes, and setAllData loads it
            // into the agent.
            monitor.Agent.setAllData(Utils.initDeviceWatchlist(1201, 0x1A, options, true), true, true);
            // The firmware is given as a parameter; the agent's FIRMWARE_VERSION_A value reports
            // it once picked up, which pump waits for.
            monitor.Agent.setSingleConfiguration("FIRMWARE_VERSION_A", new HazelnutParameterData("FIRMWARE", "FIRMWARE", "", 300000, "5.48", true), false);
            HazelnutDisplayAgent agent = new HazelnutDisplayAgent(monitor);
            Assert.True(pump(() => ((HazelnutValueMonitor)agent.getSingleValue("FIRMWARE_VERSION_A")).Value != null));
            ((HazelnutValueMonitor)agent.getSingleValue("PROCESS_DATA_A_OPERATING_HOURS_RAW")).updateValue(9000d, false);
            ((HazelnutValueMonitor)agent.getSingleValue("PROCESS_DATA_A_DEVICE_STATUS")).updateValue("OK", false);
            ((HazelnutValueMonitor)agent.getSingleValue("PROCESS_DATA_A_ERROR_CODE")).updateValue(0, false);

            // Builds and initialises the report directly, without the overview form.
            repConfigurationOverview report = new repConfigurationOverview();
            report.initForm(agent, new System.Collections.Hashtable());

            Assert.Equal("VIRT0042", findReportControl(report, "xrSerial").Text);
            Assert.Equal("1201", findReportControl(report, "xrDeviceCode").Text);
            // The equipment code is shown as four hex digits, so 0x1A becomes "001A".
            Assert.Equal("001A", findReportControl(report, "xrEquipmentCode").Text);
            Assert.Equal("5.48", findReportControl(report, "xrFirmwareVersion").Text);
            // The raw 9000 set above must show as 2.5; the expected text comes from
            // 2.5m.ToString(), so the decimal separator follows the current culture.
            Assert.Equal((2.5m).ToString(), findReportControl(report, "xrOperatingHours").Text);
            // Disposed directly, since no connection or device was ever involved.
            monitor.Dispose();
        }

        [Fact]
        public void OverviewOfAStandInDeviceShowsItsIdentityAndNetwork()
        {
            // The older firmware F02.05 makes the agent use the older Ethernet read.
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
                // The IP and port are those the connection used: loopback, and the port the device
                // took in start.
                Assert.Equal("127.0.0.1", findReportControl(report, "xrIp").Text);
                Assert.Equal(device.Port.ToString(), findReportControl(report, "xrPort").Text);
                release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void OverviewOfAStandInDeviceAtItsDefaultFirmwareShowsItsValues()
        {
            Device device = start(new Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor = addToCentral(device);
                HazelnutDisplayAgent agent = new HazelnutDisplayAgent(monitor);
                // The newer Ethernet read fetches the whole block, the newer process data read every value.
                Assert.True(pump(() => ((HazelnutValueMonitor)agent.getSingleValue("ETHERNET_BROADCAST_PORT_A")).Value != null
                    && Convert.ToDouble(((HazelnutValueMonitor)agent.getSingleValue("PROCESS_DATA_A_OPERATING_HOURS_RAW")).Value) > 0
                    && ((HazelnutValueMonitor)agent.getSingleValue("VOLUMETRIC_FLOW_A_INDEX")).Value != null, 400));

                // The report is built after the broadcast port, the operating hours and the flow
                // index have arrived.
                repConfigurationOverview report = new frmConfigurationOverview(agent, new System.Collections.Hashtable()).Report;

                Assert.Equal(device.Port.ToString(), findReportControl(report, "xrPort").Text);
                // The broadcast port reported is the discovery port that start gave the device.
                Assert.Equal(device.DiscoveryPort.ToString(), findReportControl(report, "xrBroadcastPort").Text);
                Assert.Equal("OK", findReportControl(report, "xrDeviceStatus").Text);
                release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        /// <summary>
        /// One Intel-HEX record: ':' LL AAAA TT data and the two's complement checksum.
        /// </summary>
        private static string hexRecord(int address, int type, byte[] data)
        {
            // Collects the length, the address high and low bytes, the record type, and then the
            // data. The checksum (byte)-sum keeps the low byte of the negated sum, so all bytes
            // including it add to 0 mod 256. Worked example: address 0x0010, type 0 and data 12 34
            // sum to 0x58, giving checksum 0xA8 and the record ":020010001234A8". An end record,
            // type 1 with no data, is ":00000001FF".
            List<byte> bytes = new List<byte> { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type };
            bytes.AddRange(data);
            int sum = 0;
            bytes.ForEach(b => sum += b);
            bytes.Add((byte)-sum);
            // BitConverter writes the bytes as hyphen-separated uppercase hex pairs, and removing
            // the hyphens leaves the record text.
            return ":" + BitConverter.ToString(bytes.ToArray()).Replace("-", "");
        }

        /// <summary>
        /// Drives the screen's private firmware path by reflection. The hex text goes into
        /// _firmwareFile, firmwareUpdate runs on the calling thread, and the image it built is read
        /// from _firmwareRAM. Renaming any of these three private members breaks these tests.
        /// </summary>
        private static byte[] runFirmwareUpdate(frmDeviceConfig screen, string hexText)
        {
            BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(frmDeviceConfig).GetField("_firmwareFile", own).SetValue(screen, hexText);
            typeof(frmDeviceConfig).GetMethod("firmwareUpdate", own).Invoke(screen, null);
            return (byte[])typeof(frmDeviceConfig).GetField("_firmwareRAM", own).GetValue(screen);
        }

        [Fact]
        public void FirmwareImageGoesToTheDeviceWhichRestartsWithItsVersion()
        {
            Device device = startDevice();
            try
            {
                HazelnutDeviceMonitor monitor = connect(device);
                frmDeviceConfig screen = new frmDeviceConfig(new HazelnutDisplayAgent(monitor));
                // The text holds a version line, one data record at 0x0100 carrying the same
                // version text, and an end record. The device is then expected to come back as
                // F05.41 and report firmware 541.
                string hexText = "SwVersion=<F0541>\r\n" + hexRecord(0x0100, 0, System.Text.Encoding.ASCII.GetBytes("SwVersion=<F0541>")) + "\r\n" + hexRecord(0, 1, new byte[0]);

                // The update holds its thread until the monitor has sent, verified and started the image.
                System.Threading.Thread update = new System.Threading.Thread(() => runFirmwareUpdate(screen, hexText));
                // The update runs on its own thread because it blocks until done; Join waits up to
                // 300000 ms, five minutes, and the test fails if the update is still running.
                update.Start();
                Assert.True(update.Join(300000));

                Assert.Equal("F05.41", device.Firmware);
                // A new connection shows the firmware the device reports after its restart.
                HazelnutConnectionEthernet restarted = new HazelnutConnectionEthernet("127.0.0.1", device.Port);
                Assert.True(restarted.Open());
                Assert.Equal(541, restarted.Firmware);
                restarted.Close();
                release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void HexRecordThatEndsTheTextIsParsed()
        {
            // Parsing comes before the device is asked for: a screen without an agent parses and keeps the image only.
            frmDeviceConfig screen = (frmDeviceConfig)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(frmDeviceConfig));
            // GetUninitializedObject skips the constructor, so the form has no agent; suppressing
            // finalization keeps the finalizer from running on the half-built form.
            GC.SuppressFinalize(screen);

            // Record type 4 with data 00 01 sets the upper address bits to 0x0001, so the data
            // record's offset 0x0010 lands at 0x10010.
            byte[] image = runFirmwareUpdate(screen, hexRecord(0, 4, new byte[] { 0, 1 }) + "\r\n" + hexRecord(0x0010, 0, new byte[] { 0x12, 0x34 }));

            Assert.Equal(0x12, image[0x10010]);
            Assert.Equal(0x34, image[0x10011]);
            // The byte after the data stays 0xFF, the value the image holds where no record wrote.
            Assert.Equal(0xFF, image[0x10012]);
        }

        /// <summary>
        /// An editor with range 0 to 60 and the given enforcement mode; the other arguments include
        /// its "F1" formats.
        /// </summary>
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
            // 75 above the maximum becomes 60, and -3 below the minimum becomes 0.
            Assert.Equal(60m, mce.Value);
            mce.Value = -3;
            Assert.Equal(0m, mce.Value);
            mce.Value = 12.6m;
            // 12.6 becomes 13, so the fraction is rounded rather than cut off, which would give
            // 12.
            Assert.Equal(13m, mce.Value);
        }

        [Fact]
        public void UnenforcedEditorKeepsValuesOutsideItsRange()
        {
            ModifiedCalcEdit mce = newEditor(RangeEnforcementMode.None);

            mce.Value = 75;
            // With RangeEnforcementMode.None, the value 75 stays outside the 0 to 60 range.
            Assert.Equal(75m, mce.Value);
        }

        [Fact]
        public void NarrowingTheRangeClampsTheValueAlreadyThere()
        {
            ModifiedCalcEdit mce = newEditor(RangeEnforcementMode.Constraint);
            mce.Value = 50;

            // Lowering the maximum below the current 50 pulls the value down to 20.
            mce.MaximumValue = 20;

            Assert.Equal(20m, mce.Value);
        }

        [Fact]
        public void CharacteristicLineRejectsBadPoints()
        {
            // A line built with 3 as its eighth argument and empty point arrays.
            HazelnutCharLineData line = new HazelnutCharLineData(0, 0, 0, 0, 0, 0, 0, 3, new Point[0], new Point[0], "", "", "");
            string message;

            // Points with ascending x inside the limit 1000 pass, with a non-null answer.
            Assert.NotNull(frmEditCharLine.checkPoints(new List<Point> { new Point(10, 5), new Point(20, 7) }, line, 1000, 1000000, out message));
            // Falling x fails with null and a non-empty message.
            Assert.Null(frmEditCharLine.checkPoints(new List<Point> { new Point(20, 5), new Point(10, 7) }, line, 1000, 1000000, out message));
            Assert.NotEqual("", message);
            // An x of 1001, beyond the limit 1000, fails.
            Assert.Null(frmEditCharLine.checkPoints(new List<Point> { new Point(1001, 5) }, line, 1000, 1000000, out message));
            // Four points fail for this line.
            Assert.Null(frmEditCharLine.checkPoints(new List<Point> { new Point(1, 1), new Point(2, 2), new Point(3, 3), new Point(4, 4) }, line, 1000, 1000000, out message));
        }

        /// <summary>
        /// The configuration screen of a virtual device whose watch list holds a temperature and
        /// a volumetric flow channel (firmware 5.40, offline).
        /// </summary>
        internal static frmDeviceConfig virtualChannelScreen(out HazelnutDeviceMonitor monitor)
        {
            // An offline screen: a dormant device (serial VIRT0001, device code 1404, firmware
            // 540) whose watch list comes from initDeviceWatchlist and is then partly replaced.
            Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            HazelnutEquipmentOptionBits bits = new HazelnutEquipmentOptionBits();
            monitor = new HazelnutDeviceCentral(false, true).addDormantDevice("VIRT0001", 1404, 1, bits, 0, new object[0], 540, true);
            System.Collections.Hashtable watchlist = Utils.initDeviceWatchlist(1404, 1, bits, true);
            // A temperature range of -20 to 120 with a filter sub-channel; the screen shows the
            // range as "-20.00" and "120.00".
            watchlist["TEMPERATURE_A"] = new HazelnutChannelData(1, 0, -20, 120, 20000, -1, 1000, new HazelnutChannelData(1, 99, 0, 5, 1), 1, false);
            watchlist["VOLUMETRIC_FLOW_A"] = new HazelnutChannelData(0, 0, 0, 1000, 20000, -1, 1000, new HazelnutChannelData(1, 99, 0, 5, 1), 1, false);
            watchlist["FIELDBUS_ENTRIES_A"] = new HazelnutFieldBusEntries(60000);
            watchlist["VOLUMETRIC_FLOW_PULSE_A"] = new HazelnutPulseInputChannelData(500, 0, -1, 1000, 3306, 3307, 3602, false, 2);
            // The same entries go into the monitor's watch list and, through setAllData, into the
            // agent.
            foreach (System.Collections.DictionaryEntry entry in watchlist) monitor.Watchlist[entry.Key] = entry.Value;
            monitor.Agent.setAllData(watchlist, true, true);
            frmDeviceConfig screen = new frmDeviceConfig(new HazelnutDisplayAgent(monitor));
            screen.Show();
            return screen;
        }

        [Fact]
        public void ChannelPagesShowTheirLayoutsAndTheSensorTypeSwapsTheFlowLayout()
        {
            HazelnutDeviceMonitor monitor;
            frmDeviceConfig screen = virtualChannelScreen(out monitor);
            // Waits until the TEMPERATURE_A_FROM editor shows the watch list's -20; the editor
            // sits three containers below a GenericLayout.
            Control from = findByTag(screen, "TEMPERATURE_A_FROM");
            Assert.True(pump(() => from.Text == "-20.00"));
            Assert.IsType<GenericLayout>(from.Parent.Parent.Parent);

            // The flow page is four containers above its FROM editor, and its first control is the
            // layout.
            DevExpress.XtraTab.XtraTabPage flowPage = (DevExpress.XtraTab.XtraTabPage)findByTag(screen, "VOLUMETRIC_FLOW_A_FROM").Parent.Parent.Parent.Parent;
            Control gd100 = flowPage.Controls[0];
            Assert.IsType<GenericLayout2>(gd100);
            ((ComboBoxEdit)findByTag(flowPage, "VOLUMETRIC_FLOW_SENSOR_TYPE_A")).SelectedIndex = 3;
            // Choosing sensor type index 3 replaces the layout with a new GenericLayout2 instance,
            // which NotSame confirms.
            Assert.IsType<GenericLayout2>(flowPage.Controls[0]);
            Assert.NotSame(gd100, flowPage.Controls[0]);
            screen.Close();
        }

        [Fact]
        public void ChannelRangeChangeIsProposedAndTheFilterKeepsToTheDevicesRange()
        {
            HazelnutDeviceMonitor monitor;
            frmDeviceConfig screen = virtualChannelScreen(out monitor);
            ModifiedCalcEdit to = (ModifiedCalcEdit)findByTag(screen, "TEMPERATURE_A_TO");
            ModifiedCalcEdit filter = (ModifiedCalcEdit)findByTag(screen, "TEMPERATURE_A_FILTER");
            Assert.True(pump(() => to.Text == "120.00"));

            // The range editor takes 150, beyond the watch list's 120.
            to.Value = 150;
            filter.Value = 500;

            // Worked example: 500 is clamped to the filter editor's maximum of 9.9, which the
            // proposed change stores as 99, ten times the editor value.
            Assert.Equal(9.9m, filter.Value);
            HazelnutChannelData proposed = (HazelnutChannelData)monitor.Agent.getPendingChanges()["TEMPERATURE_A"];
            Assert.Equal(150, proposed.Max);
            Assert.Equal(99, proposed.Filter.CurrentValue);
            screen.Close();
        }
        [Fact]
        public void LoggerTableShowsTheLoggableValuesAndAnIntervalBecomesAnEntry()
        {
            // A live device at its default firmware.
            Device device = start(new Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = channelScreen(device, out monitor);
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)findByTag(screen, "DATA_LOGGER_ENTRIES_A");
                System.Data.DataTable rows = (System.Data.DataTable)grid.DataSource;
                // The grid lists the loggable values before the logger entries are read; the pump
                // then waits for those entries.
                Assert.NotEqual(0, rows.Rows.Count);
                Assert.True(pump(() => ((HazelnutValueMonitor)screen.DisplayAgent.getSingleValue("DATA_LOGGER_ENTRIES_A")).Value != null));

                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView).SetRowCellValue(0, "DLE_INTERVAL", 60000);

                // Setting row 0's interval proposes an entry for that row's signal: DLE_SD_VALUE
                // holds the code with a 0x prefix, and the entry's SignalCode holds it without.
                HazelnutDataLoggerEntries proposed = (HazelnutDataLoggerEntries)monitor.Agent.getPendingChanges()["DATA_LOGGER_ENTRIES_A"];
                Assert.Contains(proposed.DataLoggerEntries, e => e != null && "0x" + e.SignalCode == rows.Rows[0]["DLE_SD_VALUE"].ToString() && e.Interval == 60000);
                // The code without its prefix is kept for the read-back after reconnecting.
                string code = rows.Rows[0]["DLE_SD_VALUE"].ToString().Substring(2);
                monitor.Agent.flushPendingChanges();
                // Two waits: the first sees the write task start, so the second can't pass before
                // the task has even begun.
                Assert.True(pump(() => monitor.isTaskActive("DATA_LOGGER_ENTRIES_A", false)));
                Assert.True(pump(() => !monitor.isTaskActive("DATA_LOGGER_ENTRIES_A", false)));
                screen.Close();
                release(monitor);

                // A new monitor and screen read the entries back from the device, and the entry
                // must carry the same code and the interval 60000.
                screen = channelScreen(device, out monitor);
                Assert.True(pump(() =>
                {
                    HazelnutDataLoggerEntries read = (HazelnutDataLoggerEntries)((HazelnutValueMonitor)screen.DisplayAgent.getSingleValue("DATA_LOGGER_ENTRIES_A")).Value;
                    return read != null && read.DataLoggerEntries.Any(e => e != null && e.SignalCode == code && e.Interval == 60000);
                }, 300));
                screen.Close();
                release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void PulseChannelsCharacteristicLineIsWritten()
        {
            HazelnutDeviceMonitor monitor;
            frmDeviceConfig screen = virtualChannelScreen(out monitor);
            // The button tagged with the pulse channel opens the characteristic-line editor; its
            // page is selected first so the button is on view.
            SimpleButton charLine = (SimpleButton)findByTag(screen, "VOLUMETRIC_FLOW_PULSE_A");
            DevExpress.XtraTab.XtraTabPage page = (DevExpress.XtraTab.XtraTabPage)charLine.Parent.Parent.Parent.Parent;
            ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = page;
            // The dialog is modal: a timer enters two points and saves them.
            Timer dialog = new Timer { Interval = 200 };
            // Each tick looks for the editor. Once it is found, the timer stops, two rows go into
            // the editor's grid, and the localized Save button is clicked, which ends the modal
            // loop PerformClick is waiting in.
            dialog.Tick += (s, e) =>
            {
                frmEditCharLine editor = Application.OpenForms.OfType<frmEditCharLine>().FirstOrDefault();
                if (editor == null) return;
                dialog.Stop();
                DataGridView points = editor.Controls.OfType<DataGridView>().First();
                points.Rows.Add(10, 5);
                points.Rows.Add(20, 7);
                editor.Controls.OfType<SimpleButton>().First(b => b.Text == Utils.getLocalizedString("SAVE")).PerformClick();
            };
            dialog.Start();
            // Returns only after the dialog has closed.
            charLine.PerformClick();

            // Saving the line flushes it at once, so it appears under getFlushedChanges with the
            // WRITE_CHARLINE_TRIGGER_A_ key rather than among the pending changes.
            HazelnutPulseInputChannelData written = (HazelnutPulseInputChannelData)monitor.Agent.getFlushedChanges()["WRITE_CHARLINE_TRIGGER_A_VOLUMETRIC_FLOW_PULSE_A"];
            Assert.Equal(new[] { new Point(10, 5), new Point(20, 7) }, written.CharLine.CurrentPoints);
            screen.Close();
        }
        /// <summary>
        /// Clicks a page's button whose file dialog (modal) a timer answers with the given file.
        /// </summary>
        internal static void clickWithFile(SimpleButton button, string file)
        {
            // The button sits four containers below its tab page; selecting the page puts it on
            // view before the click.
            DevExpress.XtraTab.XtraTabPage page = (DevExpress.XtraTab.XtraTabPage)button.Parent.Parent.Parent.Parent;
            ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = page;
            Timer dialog = new Timer { Interval = 200 };
            dialog.Tick += (s, e) =>
            {
                // The file dialog is found by its form type name, DialogForm, and the timer keeps
                // ticking until one is open.
                Form fileDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (fileDialog == null) return;
                dialog.Stop();
                // The file name goes into the combo box that holds an .xml name or is empty, and
                // the button labelled Save or Open confirms it, so the dialog must carry those
                // English labels.
                fileDialog.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".xml") || c.Text == "").Text = file;
                fileDialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
            dialog.Start();
            button.PerformClick();
        }

        [Fact]
        public void FieldBusTableIsSavedToAFileAndLoadedBack()
        {
            HazelnutDeviceMonitor monitor;
            frmDeviceConfig screen = virtualChannelScreen(out monitor);
            // A temporary file whose name ends in .E3DM_CustomBusConfiguration.xml.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SN_test.E3DM_CustomBusConfiguration.xml");
            // The first field bus entry's code is changed on the clone of the modified entries,
            // and the clone is proposed.
            HazelnutFieldBusEntries entries = monitor.Agent.getSingleModifiedFieldBusEntries("FIELDBUS_ENTRIES_A").Clone();
            entries.FieldBusEntries[0].SignalCode = "40040003";
            monitor.Agent.proposeChange("FIELDBUS_ENTRIES_A", entries);
            // Saves the proposed table to the file.
            clickWithFile((SimpleButton)findByTag(screen, "SAVE_FIELDBUS_CONFIGURATION"), file);
            // Cancelling brings back the watch list's entries, whose first code reads "00000000",
            // so the value seen after loading can only come from the file.
            monitor.Agent.cancelPendingChanges();
            Assert.Equal("00000000", monitor.Agent.getSingleModifiedFieldBusEntries("FIELDBUS_ENTRIES_A").FieldBusEntries[0].SignalCode);

            clickWithFile((SimpleButton)findByTag(screen, "LOAD_FIELDBUS_CONFIGURATION"), file);

            // Loading sets both the agent's modified entries and the grid row with FBE_IDX 0.
            Assert.Equal("40040003", monitor.Agent.getSingleModifiedFieldBusEntries("FIELDBUS_ENTRIES_A").FieldBusEntries[0].SignalCode);
            System.Data.DataTable rows = (System.Data.DataTable)((DevExpress.XtraGrid.GridControl)findByTag(screen, "FIELDBUS_ENTRIES_A")).DataSource;
            Assert.Equal("40040003", rows.Select("FBE_IDX=0")[0]["FBE_SIGNAL"]);
            System.IO.File.Delete(file);
            screen.Close();
        }
        /// <summary>
        /// The configuration screen of a monitor, shown as the program shows it.
        /// </summary>
        internal static frmDeviceConfig showScreen(HazelnutDeviceMonitor monitor)
        {
            // The same skin setting as the other screen helpers.
            Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            frmDeviceConfig screen = new frmDeviceConfig(new HazelnutDisplayAgent(monitor));
            screen.Show();
            return screen;
        }

        internal static frmDeviceConfig channelScreen(Device device, out HazelnutDeviceMonitor monitor)
        {
            monitor = connect(device);
            frmDeviceConfig screen = showScreen(monitor);
            // TEMPERATURE_A_TO becomes enabled once the screen holds the device's channel data;
            // waits up to about 30 s.
            Assert.True(pump(() => findByTag(screen, "TEMPERATURE_A_TO").Enabled, 300));
            return screen;
        }

        [Fact]
        public void ChannelRangeFilterAndFixedValueWrittenAreReadBackAfterReconnect()
        {
            Device device = start(new Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = channelScreen(device, out monitor);
                ((ModifiedCalcEdit)findByTag(screen, "TEMPERATURE_A_FROM")).Value = -20;
                ((ModifiedCalcEdit)findByTag(screen, "TEMPERATURE_A_TO")).Value = 150;
                ((ModifiedCalcEdit)findByTag(screen, "TEMPERATURE_A_FILTER")).Value = 4;
                ((ComboBoxEdit)findByTag(screen, "TEMPERATURE_A_FIXED_CHECK")).SelectedIndex = 1;
                ((ModifiedCalcEdit)findByTag(screen, "TEMPERATURE_A_FIXED_FRONT")).Value = 25;
                // Everything set through the editors above goes out in one flush.
                monitor.Agent.flushPendingChanges();
                Assert.True(pump(() => monitor.isTaskActive("TEMPERATURE_A", false)));
                Assert.True(pump(() => !monitor.isTaskActive("TEMPERATURE_A", false)));
                screen.Close();
                release(monitor);

                screen = channelScreen(device, out monitor);
                // After reconnecting, FROM -20, TO 150, filter 4 and fixed value 25 come back in
                // the editors' formats: "-20.00", "150.00", "4.0" and "25.00".
                Assert.True(pump(() => findByTag(screen, "TEMPERATURE_A_TO").Text == "150.00"));
                Assert.Equal("-20.00", findByTag(screen, "TEMPERATURE_A_FROM").Text);
                Assert.Equal("4.0", findByTag(screen, "TEMPERATURE_A_FILTER").Text);
                Assert.Equal("25.00", findByTag(screen, "TEMPERATURE_A_FIXED_FRONT").Text);
                screen.Close();
                release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }
        /// <summary>
        /// The same search as findByTag but by Name, used for the picker's controls.
        /// </summary>
        private static Control findByName(Control parent, string name)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Name == name) return c;
                Control found = findByName(c, name);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void LimitTypePickerSetsALimitatorsTypeAndItIsWritten()
        {
            Device device = start(new Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = channelScreen(device, out monitor);
                ImageComboBoxEdit type = (ImageComboBoxEdit)findByTag(screen, "LIMITATOR1_DATA_A_TYPE");
                // Waits until the type box has a selection, which means the limitator data has
                // arrived.
                Assert.True(pump(() => type.SelectedItem != null));
                SimpleButton change = (SimpleButton)findByTag(screen, "LIMITATOR1_DATA_A_TYPE_BUTTON");
                // This button sits three containers below its page, one fewer than the channel
                // buttons.
                DevExpress.XtraTab.XtraTabPage page = (DevExpress.XtraTab.XtraTabPage)change.Parent.Parent.Parent;
                ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = page;
                // The picker is modal: a timer picks "overrange" and saves.
                Timer dialog = new Timer { Interval = 200 };
                // The timer answers the modal picker: checking chkType1 and saving sets type 1.
                dialog.Tick += (s, e) =>
                {
                    frmLimitTypePicker picker = Application.OpenForms.OfType<frmLimitTypePicker>().FirstOrDefault();
                    if (picker == null) return;
                    dialog.Stop();
                    ((CheckEdit)findByName(picker, "chkType1")).Checked = true;
                    ((SimpleButton)findByName(picker, "sbtSaveConfig")).PerformClick();
                };
                dialog.Start();
                change.PerformClick();

                // After the picker closes, both the combo box and the pending change carry type 1.
                Assert.Equal(1, Convert.ToInt32(((DevExpress.XtraEditors.Controls.ImageComboBoxItem)type.SelectedItem).Value));
                Assert.Equal(1, ((HazelnutLimitatorData)monitor.Agent.getPendingChanges()["LIMITATOR1_DATA_A"]).Type);
                monitor.Agent.flushPendingChanges();
                Assert.True(pump(() => monitor.isTaskActive("LIMITATOR1_DATA_A", false)));
                Assert.True(pump(() => !monitor.isTaskActive("LIMITATOR1_DATA_A", false)));
                screen.Close();
                release(monitor);

                screen = channelScreen(device, out monitor);
                type = (ImageComboBoxEdit)findByTag(screen, "LIMITATOR1_DATA_A_TYPE");
                // After reconnecting, the combo box shows type 1 as read back from the device.
                Assert.True(pump(() => type.SelectedItem != null && Convert.ToInt32(((DevExpress.XtraEditors.Controls.ImageComboBoxItem)type.SelectedItem).Value) == 1));
                screen.Close();
                release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
