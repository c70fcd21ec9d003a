/*
 * Tests that the device configuration screen shows and writes back the settings of four device
 * kinds, each played by a started Device from DeviceStandIn. Each test starts the Device,
 * registers it through DeviceConfigTests.addToCentral and opens frmDeviceConfig on a
 * HazelnutDisplayAgent. It then sets controls found by their tags and flushes the agent's changes.
 * It polls device parameters or screen values with DeviceConfigTests.pump until they match. Where
 * read-back is tested, the screen is closed, the monitor released and a new screen opened on the
 * same Device. The Device is stopped in a finally block, so it stops even when an assertion
 * throws.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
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
    /// The configuration screen of the BC30, gas analyser, BlueBox2 and FMP devices against the
    /// device stand-in acting each of them. Needs a display (Xvfb).
    /// </summary>
    public class DeviceKindsTests
    {
        /// <summary>
        /// Registers the device, creates and shows the screen, and blocks until the agent reports
        /// complete data, with 600 passed as pump's limit. The caller must close the returned
        /// screen and pass the out monitor to DeviceConfigTests.release.
        /// </summary>
        private static frmDeviceConfig open(Device device, out HazelnutDeviceMonitor monitor)
        {
            monitor = DeviceConfigTests.addToCentral(device);
            // The global skin is assigned before the form is constructed, the same order the
            // firmware test keeps when it builds its screen by hand.
            Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            HazelnutDisplayAgent agent = new HazelnutDisplayAgent(monitor);
            frmDeviceConfig screen = new frmDeviceConfig(agent);
            screen.Show();
            // Failing here stops the test early, so the later tag lookups never read a screen
            // whose data has not arrived.
            Assert.True(DeviceConfigTests.pump(() => agent.CompleteDataAvailable, 600));
            return screen;
        }

        /// <summary>
        /// Shows the page of a control, as the user does before clicking on it.
        /// </summary>
        private static Control show(Control control)
        {
            // Walks up the Parent chain to the enclosing tab page and selects it in its tab
            // control. A control outside any tab page ends with page null and a
            // NullReferenceException.
            Control page = control;
            while (!(page is DevExpress.XtraTab.XtraTabPage)) page = page.Parent;
            ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)page;
            return control;
        }

        /// <summary>
        /// Depth first and in preorder: each child is yielded before its own descendants. The
        /// parent itself is never yielded.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in descendants(c)) yield return d;
            }
        }

        [Fact]
        public void Bc30MeasuringSetsShowTheirValuesAndTheirConfigurationReadsBack()
        {
            Device device = DeviceConfigTests.start(new Device { DeviceCode = 50, Gas = new double[] { 55.2, 40.1, 0.6, 150 } });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                foreach (int set in new int[] { 0, 2, 9 })
                {
                    ((CheckEdit)DeviceConfigTests.findByTag(screen, "BC30_MEASURESET" + set + "_CFG_ENABLED_A")).Checked = true;
                }
                ((ModifiedCalcEdit)DeviceConfigTests.findByTag(screen, "BC30_MEASURESET2_CFG_BORE_A")).Value = 80;
                ((ModifiedCalcEdit)DeviceConfigTests.findByTag(screen, "BC30_MEASURESET2_CFG_TUBE_LENGTH_A")).Value = 1200;
                ((CheckEdit)DeviceConfigTests.findByTag(screen, "BC30_O2_LIMIT_TOGGLE_A")).Checked = true;
                // Pushes the edited values to the device now, so the parameter polls below can see
                // them.
                monitor.Agent.flushPendingChanges();
                // A parameter that is still unset reads as four zero bytes, so the poll keeps
                // waiting instead of throwing on null.
                Assert.True(DeviceConfigTests.pump(() => BitConverter.ToInt32(device.getParameter(3930) ?? new byte[4], 0) == 2));
                // One bit per enabled set: 1<<0 plus 1<<2 plus 1<<9 gives 1 + 4 + 512 = 517.
                Assert.True(DeviceConfigTests.pump(() => BitConverter.ToInt32(device.getParameter(3900) ?? new byte[4], 0) == (1 | 4 | 512)));

                // Set 2 is the table's column A13: its gas read in percent.
                ZendedorValueTableCell ch4 = (ZendedorValueTableCell)screen.Controls.Find("cvtcA13CH4", true)[0];
                // The expected text is the first Gas value formatted with two decimals, "55.20"
                // under a culture with a point separator.
                Assert.True(DeviceConfigTests.pump(() => ch4.Value == (55.2).ToString("#0.00")));

                ((SimpleButton)show(DeviceConfigTests.findByTag(screen, "ZENDEDOR_TRIGGER_A_START_MEASUREMENT"))).PerformClick();
                Assert.True(DeviceConfigTests.pump(() => device.Measurements == 1));
                // Waits until the monitor no longer reports a task for the tube-length tag before
                // the screen is closed.
                Assert.True(DeviceConfigTests.pump(() => !monitor.isTaskActive("BC30_MEASURESET2_CFG_TUBE_LENGTH_A", false)));
                screen.Close();
                DeviceConfigTests.release(monitor);

                // A new screen and monitor read the configuration from the device again. Set 3 and
                // the CH4 limit were never touched, so they must stay off.
                screen = open(device, out monitor);
                Assert.True(((CheckEdit)DeviceConfigTests.findByTag(screen, "BC30_MEASURESET0_CFG_ENABLED_A")).Checked);
                Assert.True(((CheckEdit)DeviceConfigTests.findByTag(screen, "BC30_MEASURESET2_CFG_ENABLED_A")).Checked);
                Assert.True(((CheckEdit)DeviceConfigTests.findByTag(screen, "BC30_MEASURESET9_CFG_ENABLED_A")).Checked);
                Assert.False(((CheckEdit)DeviceConfigTests.findByTag(screen, "BC30_MEASURESET3_CFG_ENABLED_A")).Checked);
                Assert.Equal("80", DeviceConfigTests.findByTag(screen, "BC30_MEASURESET2_CFG_BORE_A").Text);
                Assert.Equal("1200", DeviceConfigTests.findByTag(screen, "BC30_MEASURESET2_CFG_TUBE_LENGTH_A").Text);
                Assert.True(((CheckEdit)DeviceConfigTests.findByTag(screen, "BC30_O2_LIMIT_TOGGLE_A")).Checked);
                Assert.False(((CheckEdit)DeviceConfigTests.findByTag(screen, "BC30_CH4_LIMIT_TOGGLE_A")).Checked);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void Bc30BelowFirmware345ShowsEachMeasuringSetsOwnTubeLength()
        {
            // Below 3.45 a set's tube length is the Y value of its point of characteristic 4100.
            Device device = DeviceConfigTests.start(new Device { DeviceCode = 50, Firmware = "F03.40" });
            try
            {
                foreach (int set in new int[] { 1, 4, 6 })
                {
                    // The last two bytes hold set*100 low byte first. For example, set 6 gives
                    // 600, so the bytes are (byte)600 = 0x58 and 600>>8 = 0x02.
                    device.execute(186, new byte[] { 0x04, 0x10, (byte)set, 0, (byte)(set * 100), (byte)(set * 100 >> 8) });
                }
                // The screen is built by hand here and not through open, so nothing waits for
                // CompleteDataAvailable. The poll below waits on set 6's tube length instead.
                HazelnutDeviceMonitor monitor = DeviceConfigTests.addToCentral(device);
                Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
                frmDeviceConfig screen = new frmDeviceConfig(new HazelnutDisplayAgent(monitor));
                screen.Show();
                Func<int, string> tubeLength = set => DeviceConfigTests.findByTag(screen, "BC30_MEASURESET" + set + "_CFG_TUBE_LENGTH_A").Text;
                // An empty or "0" text means set 6's value has not arrived yet. On timeout, the
                // message lists all three values.
                Assert.True(DeviceConfigTests.pump(() => tubeLength(6) != "0" && tubeLength(6) != "", 600), tubeLength(1) + " " + tubeLength(4) + " " + tubeLength(6));
                // Each set must show its own point's Y value: 1, 4 and 6 times 100.
                Assert.Equal("100 400 600", tubeLength(1) + " " + tubeLength(4) + " " + tubeLength(6));
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void GasAnalysersGridShowsItsMeasuringSetsAndItsTypeReadsBack()
        {
            // Equipment bit 5: a gas analyser.
            Device device = DeviceConfigTests.start(new Device { DeviceCode = 3010, Equipment = 32, Gas = new double[] { 52.5, 45, 1.2, 80 } });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                // Rows.Find looks rows up by the DataTable's primary key, so this table must be
                // keyed by the row tags.
                DataTable sets = (DataTable)((DevExpress.XtraGrid.GridControl)DeviceConfigTests.findByTag(screen, "GAS_ANALYSER_MEASURESETS_A")).DataSource;
                // Set 4's CH4 row must show the first Gas value, 52.5.
                Assert.True(DeviceConfigTests.pump(() => sets.Rows.Find("GA_MEASURESET4_CH4_VALUE_A") != null && Convert.ToDouble(sets.Rows.Find("GA_MEASURESET4_CH4_VALUE_A")["GA_VALUE"]) == 52.5));
                // The expected text comes from Utils.getLocalizedString, so the check does not
                // depend on the UI language.
                Assert.True(DeviceConfigTests.pump(() => sets.Rows.Find("GA_VALIDITY_A")["GA_VALUE"].ToString() == Utils.getLocalizedString("VALID")));

                ((ComboBoxEdit)DeviceConfigTests.findByTag(screen, "GAS_ANALYSER_TYPE_A")).SelectedIndex = 3;
                monitor.Agent.flushPendingChanges();
                // The combo's selected index, 3, is written to parameter 5210 unchanged.
                Assert.True(DeviceConfigTests.pump(() => BitConverter.ToInt32(device.getParameter(5210) ?? new byte[4], 0) == 3));
                Assert.True(DeviceConfigTests.pump(() => !monitor.isTaskActive("GAS_ANALYSER_TYPE_A", false)));
                screen.Close();
                DeviceConfigTests.release(monitor);

                screen = open(device, out monitor);
                // After reopening, the index is polled rather than checked at once.
                Assert.True(DeviceConfigTests.pump(() => ((ComboBoxEdit)DeviceConfigTests.findByTag(screen, "GAS_ANALYSER_TYPE_A")).SelectedIndex == 3));
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void BlueBox2GridShowsItsPortsAndAToggleSwitchesAPortsSource()
        {
            // Input 13: the torch reports a malfunction.
            Device device = DeviceConfigTests.start(new Device { DeviceCode = 3020, Equipment = 32, Inputs = 1 << 13 });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)DeviceConfigTests.findByTag(screen, "BLUEBOX2_PROCESS_DATA_A");
                DataTable ports = (DataTable)grid.DataSource;
                // First throws if the screen holds no block diagram layout.
                BlueBox2BlockDiagramLayout diagram = descendants(screen).OfType<BlueBox2BlockDiagramLayout>().First();
                Assert.True(DeviceConfigTests.pump(() => ports.Rows.Find("BBX2_MALFUNCTION_TORCH") != null && Convert.ToDouble(ports.Rows.Find("BBX2_MALFUNCTION_TORCH")["BBX2_LOGIC"]) == 1));
                Assert.True(DeviceConfigTests.pump(() => diagram.MalfunctionTorch));

                // Unlocked, the toggle of the torch's row switches its source to the field bus, which reports nothing.
                ((SimpleButton)show(DeviceConfigTests.findByTag(screen, "LOCKED"))).PerformClick();
                // The DataTable row index is used directly as the grid row index.
                int row = ports.Rows.IndexOf(ports.Rows.Find("BBX2_MALFUNCTION_TORCH"));
                // A cell in the first visible column is made current. DataGridView throws when
                // CurrentCell is set to a cell in a hidden column.
                grid.CurrentCell = grid.Rows[row].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                // OnCellClick is protected, so it is invoked through reflection. It gets the
                // BBX2_TOGGLE column index and the torch's row, as a click on the toggle cell
                // would.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "BBX2_TOGGLE").Index, row) });
                // Parameter 4700 must now hold only bit 13 (8192), the same bit as the torch
                // input.
                Assert.True(DeviceConfigTests.pump(() => BitConverter.ToInt32(device.getParameter(4700) ?? new byte[4], 0) == 1 << 13));
                // With the source switched, the torch malfunction no longer reaches the diagram.
                Assert.True(DeviceConfigTests.pump(() => !diagram.MalfunctionTorch));
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void FmpPageShowsItsValues()
        {
            // Equipment 32770 is 32768 + 2, bits 15 and 1.
            Device device = DeviceConfigTests.start(new Device { DeviceCode = 1836, Equipment = 32770 });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                // Tags are then searched only inside the FMP layout and not the whole screen.
                FMPLayout layout = descendants(screen).OfType<FMPLayout>().First();
                Control runtime = DeviceConfigTests.findByTag(layout, "PROCESS_DATA_A_FMP_MOTOR_RUNTIME_A");
                Assert.True(DeviceConfigTests.pump(() => runtime.Text != "" && Convert.ToDouble(runtime.Text) > 0));
                // The device state is read once without polling, after the runtime poll has seen
                // data arrive.
                Assert.Equal("1", DeviceConfigTests.findByTag(layout, "PROCESS_DATA_A_FMP_DEVICE_STATE_A").Text);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
