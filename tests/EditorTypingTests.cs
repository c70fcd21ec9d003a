using System.Windows.Forms;
using DevExpress.CustomEditors;
using DeviceStandIn;
using DorveVio;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Numbers typed into the editors of the device configuration screen, whose value monitor
    /// writes each typed value back into the editor. Needs a display (Xvfb).
    /// </summary>
    public class EditorTypingTests
    {
        [Fact]
        public void DigitsTypedIntoAChannelRangeStayInTheOrderTyped()
        {
            Device device = DeviceConfigTests.start(new Device { Serial = "SN4711" });
            try
            {
                HazelnutDeviceMonitor monitor;
                frmDeviceConfig screen = DeviceConfigTests.channelScreen(device, out monitor);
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
