using System;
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
        private static frmDeviceConfig open(Device device, out HazelnutDeviceMonitor monitor)
        {
            monitor = DeviceConfigTests.connect(device);
            Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            frmDeviceConfig screen = new frmDeviceConfig(new HazelnutDisplayAgent(monitor));
            screen.Show();
            return screen;
        }

        private static void click(object form, string item)
        {
            ((DevExpress.XtraBars.BarItem)form.GetType().GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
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
                Assert.True(DeviceConfigTests.pump(() => gateway.Text == "127.0.0.1", 300));
                Assert.IsType<CheckEdit>(DeviceConfigTests.findByTag(screen, "ETHERNET_DHCP_FLAG_A"));

                gateway.Text = "127.0.0.9";
                click(screen, "bbiWriteChanges");
                Assert.False(gateway.Parent.Enabled);
                Assert.True(DeviceConfigTests.pump(() => gateway.Parent.Enabled, 600));
                Assert.True(DeviceConfigTests.findByTag(screen, "ETHERNET_NTP_IP_A").Parent.Enabled);
                screen.Close();
                monitor.Dispose();

                screen = open(device, out monitor);
                gateway = DeviceConfigTests.findByTag(screen, "ETHERNET_GATEWAY_A");
                Assert.True(DeviceConfigTests.pump(() => gateway.Text == "127.0.0.9", 300));
                screen.Close();
                monitor.Dispose();
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
