/*
 * Drives the configuration screen in process and checks what reaches the display agent's pending
 * changes, the device or the overview report. One monitor is built here as a dormant device from a
 * watch list. The others come from DeviceConfigTests' helpers, some of them on an in-process
 * Device. Each test finds editors by their tag, sets them as a user would and waits with
 * DeviceConfigTests.pump until a predicate over the screen or monitor holds. The monitor's agent
 * holds the shared state: editors propose into its pending changes, and flushPendingChanges starts
 * writes whose tasks the tests wait out before closing and releasing.
 */
using System.Collections;
using System.Linq;
using DevExpress.CustomEditors;
using DevExpress.XtraEditors;
using DorveVio;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The configuration screen's pages as a user meets them: a filter whose range arrives with
    /// the channel data, the flow's sensor type, a pulse channel's fixed value, the screen opened
    /// again and closed on its device's agent, a loaded field bus table and the data logger's
    /// table. Needs a display (Xvfb).
    /// </summary>
    public class ConfigScreenDefectsTests
    {
        [Fact]
        public void FilterTakesItsRangeFromChannelDataArrivingAfterThePageIsBuilt()
        {
            Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            HazelnutEquipmentOptionBits bits = new HazelnutEquipmentOptionBits();
            // A dormant device with code 1404 needs no connection. Its watch list is copied in
            // entry by entry from a table built for the same code and option bits, and that same
            // table then becomes the agent's data.
            HazelnutDeviceMonitor monitor = new HazelnutDeviceCentral(false, true).addDormantDevice("VIRT0002", 1404, 1, bits, 0, new object[0], 540, true);
            Hashtable watchlist = Utils.initDeviceWatchlist(1404, 1, bits, true);
            foreach (DictionaryEntry entry in watchlist) monitor.Watchlist[entry.Key] = entry.Value;
            // The channel as the watch list starts it: no filter range yet.
            monitor.Agent.setAllData(watchlist, true, true);
            frmDeviceConfig screen = new frmDeviceConfig(new HazelnutDisplayAgent(monitor));
            screen.Show();
            ModifiedCalcEdit filter = (ModifiedCalcEdit)DeviceConfigTests.findByTag(screen, "TEMPERATURE_A_FILTER");

            // The configuration arrives only after the screen is shown and the filter editor
            // already exists, so the editor must follow data set later. pump waits until its text
            // reads 0.5.
            monitor.Agent.setSingleConfiguration("TEMPERATURE_A", new HazelnutChannelData(1, 0, -20, 120, 20000, -1, 1000, new HazelnutChannelData(1, 99, 0, 5, 1), 1, false), true);
            Assert.True(DeviceConfigTests.pump(() => filter.Text == "0.5"));
            // 5000 lies far above the range the arriving data gives. The editor holds 9.9 and the
            // pending channel data holds 99, so one shown unit is ten stored ones and 9.9 is the
            // top.
            filter.Value = 5000;

            Assert.Equal(9.9m, filter.Value);
            Assert.Equal(99, ((HazelnutChannelData)monitor.Agent.getPendingChanges()["TEMPERATURE_A"]).Filter.CurrentValue);
            screen.Close();
        }

        [Fact]
        public void PickedSensorTypeIsProposedAsTheFlowsParameterAndShowsItsLayout()
        {
            HazelnutDeviceMonitor monitor;
            frmDeviceConfig screen = DeviceConfigTests.virtualChannelScreen(out monitor);
            ComboBoxEdit sensorType = (ComboBoxEdit)DeviceConfigTests.findByTag(screen, "VOLUMETRIC_FLOW_SENSOR_TYPE_A");
            LookUpEdit conversionType = (LookUpEdit)DeviceConfigTests.findByTag(screen, "CONVERSION_TYPE_A");
            // The page is taken four parents up from the combo and kept, because the layout under
            // it is replaced when the sensor type changes; the combo itself belongs to the layout
            // that goes.
            System.Windows.Forms.Control page = sensorType.Parent.Parent.Parent.Parent;

            // Setting SelectedIndex alone proposes the sensor type as a pending parameter; nothing
            // is flushed in this test.
            sensorType.SelectedIndex = 3;

            HazelnutParameterData proposed = (HazelnutParameterData)monitor.Agent.getPendingChanges()["VOLUMETRIC_FLOW_SENSOR_TYPE_A"];
            Assert.Equal(3, System.Convert.ToInt32(proposed.CurrentValue));
            // DPp Nm3: its own layout with its normalization hint, the conversion type forced to
            // normalization off and locked.
            GenericLayout2 nm3 = (GenericLayout2)page.Controls[0];
            Assert.NotNull(DeviceConfigTests.findByTag(nm3, "NORMALIZATION_DISABLED_INDICATOR_A1"));
            Assert.True(DeviceConfigTests.pump(() => DeviceConfigTests.findByTag(nm3, "VOLUMETRIC_FLOW_SENSOR_TYPE_A").Text == "DPp Nm3"));
            // The lock is checked on the conversion editor's container, and 4 is the value the
            // forced setting must propose.
            Assert.False(conversionType.Parent.Enabled);
            Assert.Equal(4, System.Convert.ToInt32(((HazelnutParameterData)monitor.Agent.getPendingChanges()["CONVERSION_TYPE_A"]).CurrentValue));

            ((ComboBoxEdit)DeviceConfigTests.findByTag(nm3, "VOLUMETRIC_FLOW_SENSOR_TYPE_A")).SelectedIndex = 0;

            // Going back to index 0 must put a different layout in the page's first slot and
            // release the conversion type again.
            Assert.NotSame(nm3, page.Controls[0]);
            Assert.True(conversionType.Parent.Enabled);
            screen.Close();
        }

        [Fact]
        public void PulseChannelsFixedValueTakesATypedValue()
        {
            HazelnutDeviceMonitor monitor;
            frmDeviceConfig screen = DeviceConfigTests.virtualChannelScreen(out monitor);
            ModifiedCalcEdit fixedValue = (ModifiedCalcEdit)DeviceConfigTests.findByTag(screen, "VOLUMETRIC_FLOW_PULSE_A_FIXED_FRONT");
            CheckEdit fixedCheck = (CheckEdit)DeviceConfigTests.findByTag(screen, "VOLUMETRIC_FLOW_PULSE_A_FIXED_CHECK");
            // The check becomes enabled only once the channel's data reaches the screen, and the
            // value only once it is checked, so each step waits for the one before.
            Assert.True(DeviceConfigTests.pump(() => fixedCheck.Enabled));
            fixedCheck.Checked = true;
            Assert.True(DeviceConfigTests.pump(() => fixedValue.Enabled));

            // The typed 50 stays 50 in the editor while the pending pulse data holds 5: the stored
            // value is a tenth of the shown one.
            fixedValue.Value = 50;

            Assert.Equal(50m, fixedValue.Value);
            Assert.Equal(5, ((HazelnutPulseInputChannelData)monitor.Agent.getPendingChanges()["VOLUMETRIC_FLOW_PULSE_A"]).FixedValue);
            screen.Close();
        }

        [Fact]
        public void ScreenOpenedAgainOnTheDevicesAgentIsFilledAsTheFirst()
        {
            // The device is started first and stopped in finally, so it stops even when an
            // assertion throws.
            DeviceStandIn.Device device = DeviceConfigTests.start(new DeviceStandIn.Device());
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = DeviceConfigTests.channelScreen(device, out monitor);
                // The agent is kept so the second screen is built on the same one after the first
                // is closed and disposed.
                HazelnutDisplayAgent agent = screen.DisplayAgent;
                // The first screen waits until the device's data has set the fixed check to index
                // 1; the reopened screen must reach that state from the kept agent alone.
                Assert.True(DeviceConfigTests.pump(() => ((ComboBoxEdit)DeviceConfigTests.findByTag(screen, "CURRENT_OUTPUT_A_FIXED_CHECK")).SelectedIndex == 1));
                // Closed as the main window closes it, which disposes the screen; the device's agent stays.
                screen.FormClosed += (s, e) => ((frmDeviceConfig)s).Dispose();
                screen.Close();

                screen = new frmDeviceConfig(agent);
                screen.Show();
                ComboBoxEdit fixedCheck = (ComboBoxEdit)DeviceConfigTests.findByTag(screen, "CURRENT_OUTPUT_A_FIXED_CHECK");
                // The editor must be both enabled and at index 1 before it is changed, or the
                // change would be made on an editor not yet filled.
                Assert.True(DeviceConfigTests.pump(() => fixedCheck.Enabled && fixedCheck.SelectedIndex == 1));
                fixedCheck.SelectedIndex = 0;

                // Index 0 turns fixing off, which the pending channel data records as -1.
                Assert.Equal(-1, ((HazelnutChannelData)monitor.Agent.getPendingChanges()["CURRENT_OUTPUT_A"]).CurrentValue);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ClosedScreensDeviceAgentHandsOnALimitatorsValues()
        {
            HazelnutDeviceMonitor monitor;
            frmDeviceConfig screen = DeviceConfigTests.virtualChannelScreen(out monitor);
            HazelnutDisplayAgent agent = screen.DisplayAgent;
            screen.FormClosed += (s, e) => ((frmDeviceConfig)s).Dispose();
            screen.Close();

            // The limitator's data is set on the monitor's agent after the screen is gone. Its
            // name, Boiler, must still reach the kept display agent as the caption value.
            monitor.Agent.setSingleConfiguration("LIMITATOR1_DATA_A", new HazelnutLimitatorData(1, 0, 0, 50, 5, 0, 0, 1, 1, 100, 60000, "Boiler"), true);

            Assert.True(DeviceConfigTests.pump(() => "Boiler".Equals(((HazelnutValueMonitor)agent.getSingleValue("LIMITATOR1_DATA_A_CAPTION")).Value)));
        }

        [Fact]
        public void LoadedFieldBusTableIsProposedAndLeavesTheDevicesEntries()
        {
            HazelnutDeviceMonitor monitor;
            frmDeviceConfig screen = DeviceConfigTests.virtualChannelScreen(out monitor);
            // The file name is fixed in the temp folder and deleted first, so a file left from
            // before cannot be what gets loaded; File.Delete does not throw when the file is
            // absent.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SN_defects.E3DM_CustomBusConfiguration.xml");
            System.IO.File.Delete(file);
            // Clone keeps the edit off the object the agent returned, so the new code reaches the
            // agent only through proposeChange.
            HazelnutFieldBusEntries entries = monitor.Agent.getSingleModifiedFieldBusEntries("FIELDBUS_ENTRIES_A").Clone();
            entries.FieldBusEntries[0].SignalCode = "40040003";
            monitor.Agent.proposeChange("FIELDBUS_ENTRIES_A", entries);
            // Saving writes the proposed table, with 40040003 in the first slot, to the file.
            // Cancelling then drops the proposal, and the pump only waits because its predicate
            // never holds.
            DeviceConfigTests.clickWithFile((SimpleButton)DeviceConfigTests.findByTag(screen, "SAVE_FIELDBUS_CONFIGURATION"), file);
            monitor.Agent.cancelPendingChanges();
            DeviceConfigTests.pump(() => false, 10);
            // The monitor re-reads the table in blocks of 32 into the same entries: the slots not yet read are empty.
            System.Array.Clear(monitor.Agent.getSingleFieldBusEntries("FIELDBUS_ENTRIES_A", false).FieldBusEntries, 32, 96);

            DeviceConfigTests.clickWithFile((SimpleButton)DeviceConfigTests.findByTag(screen, "LOAD_FIELDBUS_CONFIGURATION"), file);

            // Loading must propose the file's table while the device's own table, read with false,
            // still holds 00000000 in its first slot.
            Assert.Equal("40040003", ((HazelnutFieldBusEntries)monitor.Agent.getPendingChanges()["FIELDBUS_ENTRIES_A"]).FieldBusEntries[0].SignalCode);
            Assert.Equal("00000000", monitor.Agent.getSingleFieldBusEntries("FIELDBUS_ENTRIES_A", false).FieldBusEntries[0].SignalCode);
            System.IO.File.Delete(file);
            screen.Close();
        }

        [Fact]
        public void OverviewsSliderRelayShowsTheRelaysStateNotItsHysteresis()
        {
            DeviceStandIn.Device device = DeviceConfigTests.start(new DeviceStandIn.Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor = DeviceConfigTests.addToCentral(device);
                HazelnutDisplayAgent agent = new HazelnutDisplayAgent(monitor);
                // Both values must have arrived before the overview is built; the wait is raised
                // to 400 for the device's first read.
                Assert.True(DeviceConfigTests.pump(() => ((HazelnutValueMonitor)agent.getSingleValue("ETHERNET_BROADCAST_PORT_A")).Value != null
                    && ((HazelnutValueMonitor)agent.getSingleValue("VOLUMETRIC_FLOW_A_INDEX")).Value != null, 400));
                // A device with the process slider: its settings and process values, a hysteresis of 1 and the relay off.
                string[] slider = { "MINIMUM_PRESSURE_VALUE_A", "MINIMUM_PRESSURE_HYSTERESIS_A", "DIFFERENCE_PRESSURE_VALUE_A", "DIFFERENCE_PRESSURE_HYSTERESIS_A", "DIGESTER_PRESSURE_A", "RELATIVE_UPPER_TRESHOLD_A", "RELATIVE_LOWER_TRESHOLD_A", "GAS_STORAGE_PRESSURE_A", "ABSOLUTE_UPPER_TRESHOLD_A", "ABSOLUTE_LOWER_TRESHOLD_A", "SLIDER_RELAY_STATUS_A" };
                // The first four names, the settings, go in under their own key and the rest under
                // PROCESS_DATA_A_. Only i == 3, the difference hysteresis, gets 1, so
                // SLIDER_RELAY_STATUS_A is 0.
                for (int i = 0; i < slider.Length; i++)
                    agent.getValueList()[(i < 4 ? "" : "PROCESS_DATA_A_") + slider[i]] = new HazelnutValueMonitor(slider[i]) { Value = i == 3 ? 1 : 0 };
                // The parameter sits in the watch list only while the report is built and is taken
                // out right after, so later tests do not see it.
                monitor.Watchlist["MINIMUM_PRESSURE_VALUE_A"] = new HazelnutParameterData(0);

                repConfigurationOverview report = new frmConfigurationOverview(agent, new Hashtable()).Report;

                monitor.Watchlist.Remove("MINIMUM_PRESSURE_VALUE_A");
                // A label fed from the hysteresis would read 1; the relay's 0 must come out as the
                // localized OFF.
                Assert.Equal(Utils.getLocalizedString("OFF"), ConfigScreenLoginTests.field<DevExpress.XtraReports.UI.XRLabel>(report, "xrRelayStatusSlider").Text);
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void MinuteValueSwitchedOnFromItsMenuIsLoggedAtItsOwnIntervalUnderWordedHeaders()
        {
            DeviceStandIn.Device device = DeviceConfigTests.start(new DeviceStandIn.Device { DeviceCode = 1403 });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = DeviceConfigTests.channelScreen(device, out monitor);
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)DeviceConfigTests.findByTag(screen, "DATA_LOGGER_ENTRIES_A");
                // Only the visible columns are compared, in order, with the localized SIGNAL,
                // GROUP and INTERVAL headers.
                Assert.Equal(new[] { "SIGNAL", "GROUP", "INTERVAL" }.Select(Utils.getLocalizedString), grid.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                Assert.True(DeviceConfigTests.pump(() => ((HazelnutValueMonitor)screen.DisplayAgent.getValueList()["DATA_LOGGER_ENTRIES_A"]).Value != null, 300));
                // The value menu's yes/no item of the one-minute flow, as a right click on the value sets it up.
                ConfigScreenLoginTests.field<System.Windows.Forms.ToolStripMenuItem>(screen, "tmiLogSD_Alt").Tag = "VOLUMETRIC_FLOW_MIG01_1403_A";
                // Checking the item proposes a logger entry for signal 000E0040 with interval -1.
                ConfigScreenLoginTests.field<System.Windows.Forms.ToolStripMenuItem>(screen, "tmiLogSdYesNo").Checked = true;
                Assert.Contains(((HazelnutDataLoggerEntries)monitor.Agent.getPendingChanges()["DATA_LOGGER_ENTRIES_A"]).DataLoggerEntries, entry => entry.SignalCode == "000E0040" && entry.Interval == -1);
                monitor.Agent.flushPendingChanges();
                // The logger task must first be seen active, then finished, so the screen opened
                // next reads the table as written.
                Assert.True(DeviceConfigTests.pump(() => monitor.isTaskActive("DATA_LOGGER_ENTRIES_A", false)));
                Assert.True(DeviceConfigTests.pump(() => !monitor.isTaskActive("DATA_LOGGER_ENTRIES_A", false), 300));
                screen.Close();
                DeviceConfigTests.release(monitor);

                // A fresh screen and monitor read the table back from the device.
                screen = DeviceConfigTests.channelScreen(device, out monitor);
                grid = (DevExpress.XtraGrid.GridControl)DeviceConfigTests.findByTag(screen, "DATA_LOGGER_ENTRIES_A");
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                System.Data.DataTable rows = (System.Data.DataTable)grid.DataSource;
                // Find needs the table's primary key and takes the signal as 0x000E0040. The row's
                // index in the data table is mapped to the view's row handle, since the view's
                // order can differ.
                int row = view.GetRowHandle(rows.Rows.IndexOf(rows.Rows.Find("0x000E0040")));
                // The entry proposed with interval -1 must show as 1 plus the localized minute
                // abbreviation.
                Assert.True(DeviceConfigTests.pump(() => view.GetRowCellDisplayText(row, "DLE_INTERVAL") == "1 " + Localization.getLocalizedString("MINUTE_ABR"), 300));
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
