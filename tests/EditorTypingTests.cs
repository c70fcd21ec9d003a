using System;
using System.Linq;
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
    /// Input into the editors of the device configuration screen: numbers typed into a channel
    /// range, whose value monitor writes each typed value back into the editor, PIN digits typed
    /// into the PIN editor's popup, and the menu button of a read-only value. Needs a display (Xvfb).
    /// </summary>
    public class EditorTypingTests
    {
        /// <summary>Runs use on the configuration screen of the device stand-in, then closes both.</summary>
        private static void onScreen(Device device, Action<frmDeviceConfig, HazelnutDeviceMonitor> use)
        {
            DeviceConfigTests.start(device);
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = DeviceConfigTests.channelScreen(device, out monitor);
                use(screen, monitor);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void DigitsTypedIntoAChannelRangeStayInTheOrderTyped()
        {
            onScreen(new Device { Serial = "SN4711" }, (screen, monitor) =>
            {
                ModifiedCalcEdit to = (ModifiedCalcEdit)DeviceConfigTests.findByTag(screen, "TEMPERATURE_A_TO");
                Control page = to.Parent;
                while (!(page is DevExpress.XtraTab.XtraTabPage)) page = page.Parent;
                ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)page;
                screen.Activate();
                Assert.True(DeviceConfigTests.pump(() => to.Focus() && to.Focused));

                // Each key goes in where the caret stands, as typing does.
                to.SelectAll();
                foreach (string key in new[] { "1", "2", "0" })
                {
                    to.SelectedText = key;
                    Application.DoEvents();
                }

                Assert.Equal("120", to.Text);
                Assert.Equal(120m, to.Value);
                Assert.Equal(120, ((HazelnutChannelData)monitor.Agent.getPendingChanges()["TEMPERATURE_A"]).Max);
            });
        }

        /// <summary>The control in parent that has the focus.</summary>
        private static Control focusedIn(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Focused) return c;
                Control found = focusedIn(c);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Raises OnKeyDown or OnKeyUp of a digit's key, with any modifiers, on the control in parent that has the focus.</summary>
        private static void key(Control parent, string handler, char digit, Keys modifiers = Keys.None)
        {
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(focusedIn(parent), new object[] { new KeyEventArgs((Keys)digit | modifiers) });
            Application.DoEvents();
        }

        /// <summary>Shows the service PIN's pad, once the PIN has arrived, with the focus in its first box.</summary>
        private static Control pinPad(PinPopupEdit15 pin)
        {
            Assert.True(DeviceConfigTests.pump(() => pin.Value == 1357));
            pin.ShowPopup();
            Control pad = ConfigScreenLoginTests.field<Control>(pin, "popupContainerControl1");
            Control first = ConfigScreenLoginTests.field<Control>(pin, "txtOldPin1");
            Assert.True(DeviceConfigTests.pump(() => first.Focus() && first.Focused));
            return pad;
        }

        /// <summary>
        /// Types one character into the pad: its key goes down in the box that has the focus, the character
        /// goes there, and the key comes up in the box that has the focus then.
        /// </summary>
        private static void type(Control pad, char typed, char digit, Keys modifiers = Keys.None)
        {
            key(pad, "OnKeyDown", digit, modifiers);
            ((TextBox)focusedIn(pad)).SelectedText = typed.ToString();
            Application.DoEvents();
            key(pad, "OnKeyUp", digit, modifiers);
        }

        [Fact]
        public void PinDigitsTypedFromTheKeyboardFillThePinBoxesInTurn()
        {
            Device device = new Device { ServicePin = 1357 };
            onScreen(device, (screen, monitor) =>
            {
                PinPopupEdit15 pin = (PinPopupEdit15)DeviceConfigTests.findByTag(screen, "SRVPIN");
                Control pad = pinPad(pin);

                foreach (char digit in "135743214321")
                {
                    type(pad, digit, digit);
                }
                ConfigScreenLoginTests.field<SimpleButton>(pin, "sbtApply").PerformClick();
                monitor.Agent.flushPendingChanges();

                Assert.True(DeviceConfigTests.pump(() => device.ServicePin == 4321));
                Assert.True(DeviceConfigTests.pump(() => !monitor.isTaskActive("SRVPIN", false)));
                // Once shown, the pad is in its popup, not on the screen that closes.
                pad.Dispose();
            });
        }

        [Fact]
        public void SymbolsTypedWithShiftIntoBothNewPinRowsLeaveApplyDisabled()
        {
            Device device = new Device { ServicePin = 1357 };
            onScreen(device, (screen, monitor) =>
            {
                PinPopupEdit15 pin = (PinPopupEdit15)DeviceConfigTests.findByTag(screen, "SRVPIN");
                Control pad = pinPad(pin);

                // The old PIN, then Shift+1 in every box of both new PIN rows, which types "!".
                foreach (char typed in "1357!!!!!!!!")
                {
                    type(pad, typed, typed == '!' ? '1' : typed, typed == '!' ? Keys.Shift : Keys.None);
                }

                Assert.False(ConfigScreenLoginTests.field<SimpleButton>(pin, "sbtApply").Enabled);
                pad.Dispose();
            });
        }

        [Fact]
        public void EditorLeftByItsMonitorNoLongerReachesIt()
        {
            SpinEdit spin = new SpinEdit();
            HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(spin, 1, true);
            int changes = 0;
            watcher.ValueChanged += (s, e) => changes++;
            watcher.Control = null;

            spin.Value = 5;

            Assert.Equal(0, changes);
        }

        [Fact]
        public void EditorReplacedByAnotherNoLongerReachesTheMonitor()
        {
            SpinEdit first = new SpinEdit(), second = new SpinEdit();
            HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(first, 1, true);
            int changes = 0;
            watcher.ValueChanged += (s, e) => changes++;
            watcher.Control = second;

            first.Value = 5;
            second.Value = 6;

            Assert.Equal(1, changes);
        }

        [Fact]
        public void DissolvedWatcherOfAMonitorLeavesItsEditor()
        {
            HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(new SpinEdit(), 1, true);
            HazelnutValueMonitor monitor = new HazelnutValueMonitor("TEMPERATURE_A");
            monitor.addWatcher(watcher);

            new HazelnutValueMonitorAllocation(monitor, watcher).Dissolve();

            Assert.Null(watcher.Control);
        }

        [Fact]
        public void ValueShownWithAMultiplierReadsBackAsGiven()
        {
            SpinEdit spin = new SpinEdit();
            HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(spin, 100, true);

            watcher.setProcessedValue(250, true);

            Assert.Equal(2.5m, spin.Value);
            Assert.Equal(250.0, watcher.ProcessedValue);
        }

        [Fact]
        public void ZeroDecimalPlacesTakeTheMultiplierOne()
        {
            HazelnutValueMonitorControl watcher = new HazelnutValueMonitorControl(new ModifiedCalcEdit(), 1, true);
            watcher.setDecimalPlaces(3, -1);

            watcher.setDecimalPlaces(0, -1);

            Assert.Equal(1.0, watcher.Multiplier);
        }

        [Fact]
        public void MenuButtonOfAReadOnlyProcessValueOpensItsValueMenu()
        {
            onScreen(new Device { Serial = "SN4711" }, (screen, monitor) =>
            {
                ButtonEdit value = (ButtonEdit)DeviceConfigTests.findByTag(screen, "PROCESS_DATA_A_TEMPERATURE_A");
                Assert.True(value.Properties.ReadOnly);

                foreach (DevExpress.XtraEditors.Controls.EditorButton button in value.Properties.Buttons) value.PerformClick(button);

                ContextMenuStrip menu = ConfigScreenLoginTests.field<ContextMenuStrip>(screen, "cmsLabel");
                Assert.True(DeviceConfigTests.pump(() => menu.Visible));
                // Master display > Add master display, for this value.
                ToolStripMenuItem watch = ConfigScreenLoginTests.field<ToolStripMenuItem>(screen, "tmiWatch");
                Assert.Same(value, watch.Tag);
                Assert.Contains(watch.DropDown.Items.Cast<ToolStripItem>(), i => "NEW".Equals(i.Tag));
                menu.Close();
            });
        }
    }
}
