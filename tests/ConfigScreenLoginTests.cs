/*
 * Drives the screen's log-in and PIN editing through private fields read by reflection, typing the
 * four-digit PIN boxes and clicking apply buttons, against an in-process Device reached through
 * DeviceConfigTests' helpers. logIn works around the modal login dialog. A Windows Forms timer
 * started before the ribbon click fills the dialog from inside its message loop and is stopped
 * once the click returns. Each test starts the device, connects a monitor, shows the screen and
 * waits for the PINs the device reports before acting. It then closes the screen, releases the
 * monitor and stops the device in finally.
 */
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
    /// The configuration screen's log-in through the login dialog, a change made before it, the
    /// service PIN set in its PIN editor and the flow sensor's fixed density, against the device
    /// stand-in (in-process, 127.0.0.1). Needs a display (Xvfb).
    /// </summary>
    public class ConfigScreenLoginTests
    {
        /// <summary>
        /// Reads a private instance field by name. For an unknown name GetField returns null and
        /// GetValue then throws NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        internal static T field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Types the four digits into the boxes named prefix1 to prefix4.
        /// </summary>
        private static void enter(Control owner, string prefix, string digits)
        {
            // digits needs at least four characters: "4321" puts 4 in prefix1 and so on down to 1
            // in prefix4, and a shorter string throws from Substring.
            for (int i = 0; i < 4; i++) field<TextEdit>(owner, prefix + (i + 1)).EditValue = digits.Substring(i, 1);
        }

        /// <summary>
        /// Clicks the ribbon's log-in; a timer enters the PIN in the login dialog (modal), confirms
        /// it and closes the warning a refused PIN brings.
        /// </summary>
        internal static void logIn(frmDeviceConfig screen, string pin)
        {
            // Timer is the Windows Forms one, so Tick runs on the UI thread inside the dialog's
            // modal loop while PerformClick below is blocked.
            Timer dialog = new Timer { Interval = 200 };
            dialog.Tick += (s, e) =>
            {
                // Any open message box is closed first on each tick, before the login dialog is
                // looked for.
                Form warning = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (warning != null) warning.Close();
                frmLogin2 login = Application.OpenForms.OfType<frmLogin2>().FirstOrDefault();
                // Ticks before the dialog is shown, or after it has gone, do nothing.
                if (login == null || !login.Visible) return;
                enter(login, "txtOldPin", pin);
                field<SimpleButton>(login, "sbtApply").PerformClick();
            };
            // The ribbon's log-in is enabled once the screen shows the access level, as a user sees it.
            DevExpress.XtraBars.BarItem loginItem = field<DevExpress.XtraBars.BarItem>(screen, "bbiLogin");
            Assert.True(DeviceConfigTests.pump(() => loginItem.Enabled));
            dialog.Start();
            loginItem.PerformClick();
            // Reached only after PerformClick returns, once the modal dialog has closed.
            dialog.Stop();
        }

        [Fact]
        public void LoginDialogRefusesAWrongPinAndLogsInWithTheServicePin()
        {
            Device device = DeviceConfigTests.start(new Device());
            try
            {
                HazelnutDeviceMonitor monitor = DeviceConfigTests.connect(device);
                frmDeviceConfig screen = DeviceConfigTests.showScreen(monitor);
                // The device's service PIN, 1111 here, must have been read before logging in.
                Assert.True(DeviceConfigTests.pump(() => monitor.ServicePin == 1111));

                logIn(screen, "1234");
                // A wrong PIN leaves access level 0; the service PIN raises it to 1.
                Assert.Equal(0, monitor.AccessLevel);
                logIn(screen, "1111");
                Assert.Equal(1, monitor.AccessLevel);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void AChangeMadeBeforeLoginLeavesWriteOffAndIsWrittenAfterIt()
        {
            Device device = DeviceConfigTests.start(new Device { Nickname = "Boiler 2" });
            try
            {
                HazelnutDeviceMonitor monitor = DeviceConfigTests.connect(device);
                frmDeviceConfig screen = DeviceConfigTests.showScreen(monitor);
                TextEdit nickname = (TextEdit)DeviceConfigTests.findByTag(screen, "NICKNAME_A");
                Assert.True(DeviceConfigTests.pump(() => nickname.Text == "Boiler 2" && monitor.ServicePin == 1111));
                DevExpress.XtraBars.BarItem write = field<DevExpress.XtraBars.BarItem>(screen, "bbiWriteChanges");

                nickname.Text = "Kessel 3";
                // Before log-in the change is only held: neither write nor cancel is enabled, and
                // clicking write must not reach the device.
                Assert.False(write.Enabled);
                Assert.False(field<DevExpress.XtraBars.BarItem>(screen, "bbiCancelChanges").Enabled);
                write.PerformClick();
                // A second for a write that must not come.
                DeviceConfigTests.pump(() => false, 10);
                Assert.Equal("Boiler 2", device.Nickname);

                logIn(screen, "1111");
                // After log-in the same pending nickname becomes writable and reaches the device,
                // and its task must finish before the screen closes.
                Assert.True(DeviceConfigTests.pump(() => write.Enabled));
                write.PerformClick();
                Assert.True(DeviceConfigTests.pump(() => device.Nickname == "Kessel 3"));
                Assert.True(DeviceConfigTests.pump(() => !monitor.isTaskActive("NICKNAME_A", false)));
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void ServicePinSetInThePinEditorIsWrittenAndALaterLoginTakesIt()
        {
            Device device = DeviceConfigTests.start(new Device { ServicePin = 1357, OemPin = 2468 });
            try
            {
                HazelnutDeviceMonitor monitor = DeviceConfigTests.connect(device);
                frmDeviceConfig screen = DeviceConfigTests.showScreen(monitor);
                PinPopupEdit15 pin = (PinPopupEdit15)DeviceConfigTests.findByTag(screen, "SRVPIN");
                // The editor shows the device's own service PIN, 1357, once it has been read.
                Assert.True(DeviceConfigTests.pump(() => pin.Value == 1357));

                pin.ShowPopup();
                enter(pin, "txtOldPin", "1111");
                // The new PIN is typed twice as 4321; only the old PIN is corrected afterwards.
                enter(pin, "txtNewPin", "4321");
                enter(pin, "txtNewPinAgain", "4321");
                // Apply stays off while the old PIN is not the device's.
                Assert.False(field<SimpleButton>(pin, "sbtApply").Enabled);
                enter(pin, "txtOldPin", "1357");
                field<SimpleButton>(pin, "sbtApply").PerformClick();
                // Apply only proposes the PIN; flushPendingChanges sends it, and the OEM PIN 2468
                // must come through unchanged.
                monitor.Agent.flushPendingChanges();

                Assert.True(DeviceConfigTests.pump(() => device.ServicePin == 4321));
                Assert.Equal(2468, device.OemPin);
                Assert.True(DeviceConfigTests.pump(() => !monitor.isTaskActive("SRVPIN", false)));
                // The stand-in's popup keeps the PIN pad once shown: it goes with the screen.
                field<PopupContainerControl>(pin, "popupContainerControl1").Dispose();
                screen.Close();
                DeviceConfigTests.release(monitor);

                // The monitor takes the PINs the device holds when it reads them.
                monitor = DeviceConfigTests.connect(device);
                screen = DeviceConfigTests.showScreen(monitor);
                Assert.True(DeviceConfigTests.pump(() => monitor.ServicePin == 4321));
                // Logging in with 4321 shows the written PIN is the one the device now holds.
                logIn(screen, "4321");
                Assert.Equal(1, monitor.AccessLevel);
                screen.Close();
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void FlowSensorDensityFixedOnTheFlowPageIsWrittenAndReadBack()
        {
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = DeviceConfigTests.channelScreen(device, out monitor);
                ModifiedCalcEdit density = (ModifiedCalcEdit)DeviceConfigTests.findByTag(screen, "VOLUMETRIC_FLOW_SENSOR_DENSITY_A_FIXED_FRONT");
                // The density is fixed on this device, so the check shows checked once the data
                // arrives.
                Assert.True(DeviceConfigTests.pump(() => ((CheckEdit)DeviceConfigTests.findByTag(screen, "VOLUMETRIC_FLOW_SENSOR_DENSITY_A_FIXED_CHECK")).Checked));
                density.Value = 11500;
                monitor.Agent.flushPendingChanges();
                // The parameter's bytes are read as an Int32. While the device has none yet, ??
                // gives four zero bytes, so the wait reads 0 instead of throwing.
                Assert.True(DeviceConfigTests.pump(() => BitConverter.ToInt32(device.getParameter(3372) ?? new byte[4], 0) == 11500));
                Assert.True(DeviceConfigTests.pump(() => !monitor.isTaskActive("VOLUMETRIC_FLOW_SENSOR_DENSITY_A", false)));
                screen.Close();
                DeviceConfigTests.release(monitor);

                screen = DeviceConfigTests.channelScreen(device, out monitor);
                // A fresh screen reads 11500 back from the device and shows it as text.
                Assert.True(DeviceConfigTests.pump(() => DeviceConfigTests.findByTag(screen, "VOLUMETRIC_FLOW_SENSOR_DENSITY_A_FIXED_FRONT").Text == "11500"));

                // Not fixed: the device keeps -1 and the value is not edited.
                ((CheckEdit)DeviceConfigTests.findByTag(screen, "VOLUMETRIC_FLOW_SENSOR_DENSITY_A_FIXED_CHECK")).Checked = false;
                monitor.Agent.flushPendingChanges();
                // By now the parameter exists, so it is read without the fallback.
                Assert.True(DeviceConfigTests.pump(() => BitConverter.ToInt32(device.getParameter(3372), 0) == -1));
                Assert.False(DeviceConfigTests.findByTag(screen, "VOLUMETRIC_FLOW_SENSOR_DENSITY_A_FIXED_FRONT").Enabled);
                Assert.True(DeviceConfigTests.pump(() => !monitor.isTaskActive("VOLUMETRIC_FLOW_SENSOR_DENSITY_A", false)));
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
