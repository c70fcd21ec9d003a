/*
 * Drives the device configuration form against an in-process Device on the loopback address. Each
 * control is found by its tag string through the DeviceConfigTests helpers, and pump polls until
 * the form's reads have arrived. Most tests start a Device, open the form through open, which
 * connects a monitor and shows the screen, and stop the device in finally. The monitor is released
 * once its last screen closes, and a second open against the same device checks that written
 * values were kept. show selects a control's tab page before clicking, and clickSaving answers the
 * modal save dialog from a timer; two tests build limitator value groups directly, with no form or
 * device.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DeviceStandIn;
using DorveVio;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The controls of the device configuration screen that its handlers read under their own key
    /// and type, against the device stand-in (in-process, 127.0.0.1). Needs a display (Xvfb).
    /// </summary>
    public class ConfigScreenControlsTests
    {
        /// <summary>
        /// Connects a new monitor to the running device and shows the form over it. The monitor is
        /// passed out so the caller can release it after closing the screen and before any reopen.
        /// </summary>
        private static frmDeviceConfig open(Device device, out HazelnutDeviceMonitor monitor)
        {
            monitor = DeviceConfigTests.connect(device);
            return DeviceConfigTests.showScreen(monitor);
        }

        [Fact]
        public void EthernetSettingsWrittenComeBackAndTheFieldsEnableAgain()
        {
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                Control gateway = DeviceConfigTests.findByTag(screen, "ETHERNET_GATEWAY_A");
                // pump polls the condition until it holds or its limit is reached. The gateway
                // reading back the loopback address the device starts with shows that the form's
                // first read has arrived.
                Assert.True(DeviceConfigTests.pump(() => gateway.Text == "127.0.0.1", 300));
                Assert.IsType<CheckEdit>(DeviceConfigTests.findByTag(screen, "ETHERNET_DHCP_FLAG_A"));
                // The log-in can only succeed once the service PIN has been read from the device,
                // so the wait comes before it.
                Assert.True(DeviceConfigTests.pump(() => monitor.ServicePin == 1111));
                ConfigScreenLoginTests.logIn(screen, "1111");

                gateway.Text = "127.0.0.9";
                // The write button sends the edited gateway. The field's container is disabled at
                // once while the write runs and enabled again when it ends, and an untouched group
                // such as the NTP address must be enabled as well.
                ConfigScreenLoginTests.field<DevExpress.XtraBars.BarItem>(screen, "bbiWriteChanges").PerformClick();
                Assert.False(gateway.Parent.Enabled);
                Assert.True(DeviceConfigTests.pump(() => gateway.Parent.Enabled, 600));
                Assert.True(DeviceConfigTests.findByTag(screen, "ETHERNET_NTP_IP_A").Parent.Enabled);
                screen.Close();
                DeviceConfigTests.release(monitor);

                // A new connection reads the device afresh, so finding the edited gateway proves
                // that the write reached the device and not only the form.
                screen = open(device, out monitor);
                gateway = DeviceConfigTests.findByTag(screen, "ETHERNET_GATEWAY_A");
                Assert.True(DeviceConfigTests.pump(() => gateway.Text == "127.0.0.9", 300));
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }
        /// <summary>
        /// Clicks a button whose save dialog (modal) a timer answers with the given file.
        /// </summary>
        /// <summary>
        /// Shows the page of a control: a button clicks only while its page is shown.
        /// </summary>
        private static void show(Control control)
        {
            // Walks up the parents to the enclosing XtraTabPage and selects it in its
            // XtraTabControl. The control must sit inside a tab page, or the walk reaches a null
            // parent and throws.
            Control page = control;
            while (!(page is DevExpress.XtraTab.XtraTabPage)) page = page.Parent;
            ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)page;
        }

        private static void clickSaving(SimpleButton button, string file)
        {
            show(button);
            // PerformClick below blocks inside the modal save dialog. A Windows Forms timer, whose
            // ticks run in that dialog's message loop, therefore polls every 200 ms for the
            // dialog's form by its type name.
            Timer dialog = new Timer { Interval = 200 };
            dialog.Tick += (s, e) =>
            {
                Form fileDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (fileDialog == null) return;
                // Stopping before answering keeps a later tick from touching the dialog again
                // while Save closes it.
                dialog.Stop();
                // The file name box is the combo box already holding a .csv name, and it is
                // overwritten with the requested path.
                fileDialog.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".csv")).Text = file;
                fileDialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
            dialog.Start();
            button.PerformClick();
        }

        [Fact]
        public void EventLogReadAutomaticallyShowsItsEventsInItsGridAndExportsThem()
        {
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711" });
            // A fixed path in the temp directory, deleted again in finally.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ConfigScreenControlsTests.csv");
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                ((CheckEdit)DeviceConfigTests.findByTag(screen, "AUTO_RETRIEVE_ELOG")).Checked = true;
                // Checking the box sets the monitor's flag at once, and the event log is then read
                // with no button pressed.
                Assert.True(monitor.AutoRetrieveEventLog);
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)DeviceConfigTests.findByTag(screen, "ELOG");
                Assert.True(DeviceConfigTests.pump(() => grid.DataSource is DataTable && ((DataTable)grid.DataSource).Rows.Count > 0, 300));
                // Counted before the export. The file's line count must equal the grid's row
                // count, so the export writes one line per event and no header line.
                int events = ((DataTable)grid.DataSource).Rows.Count;
                // The export names its file after the device's nickname.
                Assert.True(DeviceConfigTests.pump(() => monitor.Nickname != null));

                clickSaving((SimpleButton)DeviceConfigTests.findByTag(screen, "EXPORT_EVENTS"), file);
                // The file is read as UTF-16 (Encoding.Unicode). At least one line must end with
                // the caption of event -5.
                string[] lines = System.IO.File.ReadAllLines(file, System.Text.Encoding.Unicode);
                Assert.Equal(events, lines.Length);
                Assert.Contains(lines, l => l.EndsWith(DorlaLia.getEventCaption(-5)));
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                // File.Delete does not throw when the file was never created, so cleanup also runs
                // after an earlier failure.
                System.IO.File.Delete(file);
                device.Stop();
            }
        }

        [Fact]
        public void AutomaticReadAndSyncBoxesShowAndSetTheMonitorsFlags()
        {
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711" });
            try
            {
                // Connects without open so that the flags are set before the form reads them.
                HazelnutDeviceMonitor monitor = DeviceConfigTests.connect(device);
                // As the workspace restores them on the connect.
                monitor.AutoRetrieveDataLog = true;
                monitor.AutoSynchronizeClock = true;
                frmDeviceConfig screen = DeviceConfigTests.showScreen(monitor);
                // The boxes take their first state from the monitor's flags, and AUTO_RETRIEVE_2,
                // whose flag was not set, stays unchecked.
                Assert.True(((CheckEdit)DeviceConfigTests.findByTag(screen, "AUTO_RETRIEVE")).Checked);
                Assert.True(((CheckEdit)DeviceConfigTests.findByTag(screen, "AUTO_SYNCHRONIZE_CLOCK")).Checked);
                Assert.False(((CheckEdit)DeviceConfigTests.findByTag(screen, "AUTO_RETRIEVE_2")).Checked);

                ((CheckEdit)DeviceConfigTests.findByTag(screen, "AUTO_RETRIEVE")).Checked = false;
                ((CheckEdit)DeviceConfigTests.findByTag(screen, "AUTO_RETRIEVE_2")).Checked = true;
                ((CheckEdit)DeviceConfigTests.findByTag(screen, "AUTO_SYNCHRONIZE_TIMEZONE")).Checked = true;
                // Each box writes its own flag at once, with no write button. Unchecking clears
                // AutoRetrieveDataLog, while the second data log box and the time zone box set
                // theirs.
                Assert.False(monitor.AutoRetrieveDataLog);
                Assert.True(monitor.AutoRetrieveDataLog2);
                Assert.True(monitor.AutoSynchronizeTimeZoneSettings);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void SecondTimeZoneSyncSaysAlreadySynchronized()
        {
            // The device starts with its own service PIN, so the log-in below must use 1357.
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711", ServicePin = 1357 });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                // The log-in compares with the PINs read from the device.
                Assert.True(DeviceConfigTests.pump(() => monitor.login(1357) == 1, 300));
                ComboBoxEdit utc = (ComboBoxEdit)DeviceConfigTests.findByTag(screen, "UTC_DIFFERENCE_A");
                ComboBoxEdit dst = (ComboBoxEdit)DeviceConfigTests.findByTag(screen, "DAYLIGHT_SAVINGS_MODE_A");
                // A parameter counts as read only when the agent knows it and its HasBeenRetrieved
                // is set. Both must be in before the first click.
                Func<string, bool> retrieved = id => monitor.Agent.getSingleParameter(id) != null && monitor.Agent.getSingleParameter(id).HasBeenRetrieved;
                Assert.True(DeviceConfigTests.pump(() => retrieved("UTC_DIFFERENCE_A") && retrieved("DAYLIGHT_SAVINGS_MODE_A"), 300));
                SimpleButton sync = (SimpleButton)DeviceConfigTests.findByTag(screen, "SYNC_SYSTEM_TIMEZONE_TRIGGER_A");
                LabelControl state = (LabelControl)DeviceConfigTests.findByTag(screen, "SYNCHRONIZE_TIMEZONE_LABEL");
                // The expected UTC offset in minutes, with an hour taken off while daylight saving
                // time is on. At UTC+2 in summer this gives 120 − 60 = 60, and at UTC+1 in winter
                // it gives 60.
                int minutes = Convert.ToInt32((DateTime.Now - DateTime.Now.ToUniversalTime()).TotalMinutes) - (DateTime.Now.IsDaylightSavingTime() ? 60 : 0);

                show(sync);
                sync.PerformClick();
                // The first click sets the local time zone. The wait holds until the button is
                // enabled again and both combos show the expected offset and the daylight saving
                // mode value, "3" in summer and "2" otherwise.
                Assert.True(DeviceConfigTests.pump(() => sync.Enabled && utc.SelectedItem != null && ((ComboBoxPair)utc.SelectedItem).Value.ToString() == minutes.ToString()
                    && ((ComboBoxPair)dst.SelectedItem).Value.ToString() == (DateTime.Now.IsDaylightSavingTime() ? "3" : "2")));
                // A second click, with the device already matching, shows the localized
                // already-synchronized text and makes the label visible.
                sync.PerformClick();
                Assert.Equal(Utils.getLocalizedString("ALREADY_SYNCHRONIZED"), state.Text);
                Assert.True(state.Visible);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }
        [Fact]
        public void DeviceErrorCodeShowsWithItsDescriptionOnBothSystemPages()
        {
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711", ErrorCode = 1010 });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                ButtonEdit description = (ButtonEdit)DeviceConfigTests.findByTag(screen, "ERROR_DESCRIPTION");
                // The description is the event caption for the device's error code. Once it has
                // arrived, the code and description on the second system page are checked without
                // a further wait.
                Assert.True(DeviceConfigTests.pump(() => description.Text == DorlaLia.getEventCaption(1010), 300));
                Assert.Equal("1010", DeviceConfigTests.findByTag(screen, "ERROR_CODE2").Text);
                Assert.Equal(DorlaLia.getEventCaption(1010), DeviceConfigTests.findByTag(screen, "ERROR_DESCRIPTION2").Text);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }
        [Fact]
        public void GateValuesOfA1201ShowOnItsLimitatorsByPacTypeGroup()
        {
            // Gate readings are set on the device before it starts, so the first read already
            // carries them.
            Device device = new Device { Serial = "SN4711", DeviceCode = 1201, Equipment = 15 };
            device.setReading("GATE_VALUE_A", 42, 0);
            device.setReading("GATE_VALUE_B", 17, 0);
            device.setReading("GATE_DURATION_B", 12, 0);
            DeviceConfigTests.start(device);
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                Control value4 = DeviceConfigTests.findByTag(screen, "LIMITATOR4_GATE_VALUE");
                // Waiting for limitator 4 covers the side B reading. Limitator 0 then shows side
                // A's 42, and limitator 4 shows side B's duration of 12.
                Assert.True(DeviceConfigTests.pump(() => value4.Text == "17", 300));
                // PAC type 0: limitators 0 to 3 show gate A, 4 to 7 gate B.
                Assert.Equal("42", DeviceConfigTests.findByTag(screen, "LIMITATOR0_GATE_VALUE").Text);
                Assert.Equal("12", DeviceConfigTests.findByTag(screen, "LIMITATOR4_GATE_DURATION").Text);
                // The unit follows the side's precision parameter, which may be read after the gate values.
                Assert.True(DeviceConfigTests.pump(() => DeviceConfigTests.findByTag(screen, "LIMITATOR4_GATE_VALUE_UNIT").Text == "m³", 100));
                // With limitators numbered 0 to 7, no control carries a limitator 8 tag, and
                // findByTag returns null.
                Assert.Null(DeviceConfigTests.findByTag(screen, "LIMITATOR8_GATE_VALUE"));
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }
        [Fact]
        public void LimitatorTypeOutOfItsRangeLeavesLaterTypesHandled()
        {
            // Builds the group directly from value monitors, with no form or device, so only its
            // reaction to the type value is checked.
            HazelnutValueMonitor type = new HazelnutValueMonitor("LIMITATOR1_TYPE"), limit = new HazelnutValueMonitor("LIMITATOR1_LIMIT_A");
            SpinEdit spin = new SpinEdit();
            // The spin editor watches the limit monitor, and its Enabled state is what the test
            // reads after the type changes.
            limit.addWatcher(new HazelnutValueMonitorControl(spin, 1, true));
            limit.updateValue(10, true);
            // No variable keeps the group; its reaction comes through the monitors passed to its
            // constructor.
            new HazelnutLimitatorValueGroup("LIMITATOR1", 0, new HazelnutValueMonitor("LIMITATOR1_SIGNAL"), type, limit, null, null, null, null, null, null, 30000, new DataTable(), new LimitValueChartControl());
            // A type of 7 lies outside the handled range, and the update throws.
            Assert.ThrowsAny<Exception>(() => type.updateValue(7, true));

            // After the throw, a valid type must still reach the group: type 0 leaves the limit
            // editor disabled.
            type.updateValue(0, true);

            Assert.False(spin.Enabled);
        }
        [Fact]
        public void LimitatorSignalChosenInBc30ModeGivesItsLimitsInBar()
        {
            // Maps a signal's code to its value id and decimal places, the row the group looks up
            // when a signal is chosen.
            DataTable signals = new DataTable();
            signals.Columns.Add("VALUE_SD_ID");
            signals.Columns.Add("VALUE_ID");
            signals.Columns.Add("VALUE_DECIMAL_PLACES", typeof(int));
            signals.Rows.Add("0x4003000A", "TEMPERATURE_A", 1);
            HazelnutValueMonitor signal = new HazelnutValueMonitor("LIMITATOR1_SIGNAL"), limit = new HazelnutValueMonitor("LIMITATOR1_LIMIT_A");
            SpinEdit signalSpin = new SpinEdit();
            LabelControl unit = new LabelControl();
            signal.addWatcher(new HazelnutValueMonitorControl(signalSpin, 1, true));
            // The limit's watcher is given a unit label, which is where the chosen unit shows.
            limit.addWatcher(new HazelnutValueMonitorControl(new SpinEdit(), null, unit, 1, true, 0, 0));
            signal.updateValue(0, true);
            HazelnutLimitatorValueGroup group = new HazelnutLimitatorValueGroup("LIMITATOR1", 0, signal, new HazelnutValueMonitor("LIMITATOR1_TYPE"), limit, null, null, null, null, null, null, 30000, signals, new LimitValueChartControl());
            // Bc30Mode is set after construction but before the signal changes, so the unit is
            // chosen in that mode.
            group.Bc30Mode = true;

            // Setting the spin value goes through its watcher to the signal monitor and on to the
            // group. The group finds the row by its code and sets the limit's unit to bar.
            signalSpin.Value = 0x4003000A;

            Assert.Equal("bar", unit.Text);
        }
        [Fact]
        public void FlowDisplayUnitIsChosenOnlyWithItsSidesPrecisionOn()
        {
            Device device = new Device { Serial = "SN4711", DeviceCode = 1201, Equipment = 15 };
            // Parameters are given as the four bytes BitConverter makes of an int. Both ids are
            // set to 1 before the device starts.
            device.setParameter(3384, BitConverter.GetBytes(1));
            device.setParameter(3386, BitConverter.GetBytes(1));
            DeviceConfigTests.start(device);
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                ComboBoxEdit unitA = (ComboBoxEdit)DeviceConfigTests.findByTag(screen, "VOLUMETRIC_FLOW_DISPLAY_UNIT_A");
                ComboBoxEdit unitB = (ComboBoxEdit)DeviceConfigTests.findByTag(screen, "VOLUMETRIC_FLOW_DISPLAY_UNIT_B");
                // With these values, side A's display unit shows a choice beginning with "1 " and
                // its container is enabled, while side B's container stays disabled.
                Assert.True(DeviceConfigTests.pump(() => unitA.Text.StartsWith("1 ") && unitA.Parent.Enabled && !unitB.Parent.Enabled, 300));
                // Precision 1 on side A: the gate values of its limitators count in litres.
                Assert.True(DeviceConfigTests.pump(() => DeviceConfigTests.findByTag(screen, "LIMITATOR0_GATE_VALUE_UNIT").Text == "l", 100));
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }
        [Fact]
        public void IntegratorTypeWrittenShowsItsCounterFactors()
        {
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                Control type = DeviceConfigTests.findByTag(screen, "IOCARD0_INTEGRATOR_TYPE_A");
                Control kf = DeviceConfigTests.findByTag(screen, "IOCARD0_INTEGRATOR_TYPE_A_KF");
                // The type starts at 0, and with it the counter factor field is hidden.
                Assert.True(DeviceConfigTests.pump(() => type.Text == "0", 300));
                Assert.False(kf.Visible);

                // The page must be shown before the edit, and flushPendingChanges then sends the
                // pending edit to the device.
                show(type);
                type.Text = "5005";
                monitor.Agent.flushPendingChanges();
                // After type 5005 is written, card 0 shows its factors, 80 and 250, while card 1's
                // factor field stays hidden, so only the edited card reacts.
                Assert.True(DeviceConfigTests.pump(() => kf.Visible && kf.Text == "80", 300));
                Assert.Equal("250", DeviceConfigTests.findByTag(screen, "IOCARD0_INTEGRATOR_TYPE_A_KWPH").Text);
                Assert.False(DeviceConfigTests.findByTag(screen, "IOCARD1_INTEGRATOR_TYPE_A_KF").Visible);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ConversionTypeWrittenIsReadBackAndShowsNormalizationDisabled()
        {
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                LookUpEdit type = (LookUpEdit)DeviceConfigTests.findByTag(screen, "CONVERSION_TYPE_A");
                Assert.True(DeviceConfigTests.pump(() => monitor.Agent.getSingleParameter("CONVERSION_TYPE_A") != null, 300));
                type.EditValue = 4;
                monitor.Agent.flushPendingChanges();
                // The write shows as an active task for CONVERSION_TYPE_A. Waiting for it to start
                // and then to end means the write has finished before the screen closes.
                Assert.True(DeviceConfigTests.pump(() => monitor.isTaskActive("CONVERSION_TYPE_A", false)));
                Assert.True(DeviceConfigTests.pump(() => !monitor.isTaskActive("CONVERSION_TYPE_A", false)));
                screen.Close();
                DeviceConfigTests.release(monitor);

                // A second connection reads the conversion type back from the device, and the
                // indicator must appear with it.
                screen = open(device, out monitor);
                show(DeviceConfigTests.findByTag(screen, "CONVERSION_TYPE_A"));
                Control indicator = DeviceConfigTests.findByTag(screen, "NORMALIZATION_DISABLED_INDICATOR_A");
                Assert.True(DeviceConfigTests.pump(() => indicator.Visible, 300));
                Assert.Equal("4", Convert.ToString(((LookUpEdit)DeviceConfigTests.findByTag(screen, "CONVERSION_TYPE_A")).EditValue));
                // The sensor layout shown on the volumetric flow page shows it too.
                Control onLayout = DeviceConfigTests.findByTag(screen, "NORMALIZATION_DISABLED_INDICATOR_A4");
                // A Windows Forms control reports Visible as false while any parent is hidden, so
                // the indicator's page on the volumetric flow layout is shown first.
                show(onLayout);
                Assert.True(onLayout.Visible);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ValueEditorsOpenTheValueMenuByARightClickAndByTheirButton()
        {
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711", Temperature = 21.5 });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                ContextMenuStrip menu = ConfigScreenLoginTests.field<ContextMenuStrip>(screen, "cmsLabel");
                ButtonEdit temperature = (ButtonEdit)DeviceConfigTests.findByTag(screen, "PROCESS_DATA_A_TEMPERATURE_A");
                Assert.True(DeviceConfigTests.pump(() => temperature.Text == "21.5", 300));

                // A right click on a read-only value: the menu with its master display entry.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(temperature, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
                Assert.True(menu.Visible);
                // The watch item's Tag holds the editor the menu was opened for.
                Assert.Same(temperature, ConfigScreenLoginTests.field<ToolStripMenuItem>(screen, "tmiWatch").Tag);
                menu.Close();

                // The button of a writable value.
                ButtonEdit nickname = (ButtonEdit)DeviceConfigTests.findByTag(screen, "NICKNAME_A");
                Assert.False(nickname.ReadOnly);
                // A writable editor has exactly one button, and clicking it opens the same menu.
                nickname.PerformClick(Assert.Single(nickname.Properties.Buttons));
                Assert.True(menu.Visible);
                menu.Close();
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void LocalLoggingTableIntervalGoesToTheProgramsDataLogger()
        {
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = open(device, out monitor);
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)DeviceConfigTests.findByTag(screen, "LOCAL_LOGGER_TABLE");
                DataTable rows = (DataTable)grid.DataSource;
                // The PRESSURE_A row is found by its key, and its interval is set through the grid
                // view as a user edit would be.
                DataRow pressure = rows.Select("DLE_KEY='PRESSURE_A'")[0];
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                view.SetRowCellValue(rows.Rows.IndexOf(pressure), view.Columns["DLE_INTERVAL"], 60000);

                // The edit gives the monitor's data logger exactly one runtime entry, which
                // carries the row's signal code and the 60000 interval.
                HazelnutDataLoggerEntry entry = monitor.DataLogger.getRuntimeDataLoggerEntries().Single();
                Assert.Equal(pressure["DLE_SD_VALUE"].ToString(), entry.SignalCode);
                Assert.Equal(60000, entry.Interval);
                screen.Close();

                // A screen opened again shows the interval the data logger has.
                screen = new frmDeviceConfig(new HazelnutDisplayAgent(monitor));
                screen.Show();
                rows = (DataTable)((DevExpress.XtraGrid.GridControl)DeviceConfigTests.findByTag(screen, "LOCAL_LOGGER_TABLE")).DataSource;
                Assert.Equal(60000, rows.Select("DLE_KEY='PRESSURE_A'")[0]["DLE_INTERVAL"]);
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
