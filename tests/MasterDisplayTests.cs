/*
 * Tests of the master display's own classes, run without showing the window: a profile of watched
 * values is saved and loaded back, and a background picture is read from the workspace's image
 * cache. A watched value is rounded and handed to each gauge added to its container, and a gauge
 * is sized from its type and zoom. The `digitalGaugeOf` helper builds a digital gauge, registers
 * it with a container and returns it, so a test can read the gauge's text and labels after setting
 * the container's Value. Tests that build forms set `Global.Skin` first and dispose every form
 * they create in `finally`.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DeviceStandIn;
using DorveVio;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the master display that run through its own classes without opening the window:
    /// the profile of watched values and their gauges, how a watched value reaches its gauges,
    /// and how a gauge is sized. Needs a display (Xvfb), as the gauges are controls.
    /// </summary>
    public class MasterDisplayTests
    {
        /// <summary>
        /// Builds a gauge control holding one digital gauge, makes it the item's control, registers
        /// the item with the container and returns the gauge so a test can read its `Text` and
        /// `Labels` after a value arrives.
        /// </summary>
        private static DigitalGauge digitalGaugeOf(WatchlistItemContainer container, WatchlistItem item)
        {
            GaugeControl gc = new GaugeControl();
            DigitalGauge gauge = new DigitalGauge();
            // The time stamp test reads `Labels[2]`, so at least three labels have to exist here.
            for (int i = 0; i < 3; i++)
            {
                gauge.Labels.Add(new LabelComponent("label" + i));
            }
            gc.Gauges.Add(gauge);
            // Here the item carries its control when the container receives it; the button test
            // shows the other way, where `createControls` builds the control later.
            item.Control = gc;
            container.addGaugeControl(item);
            return gauge;
        }

        [Fact]
        public void ProfileWithItsGaugesSavesAndLoadsBack()
        {
            // A watched value with multiplier 10 and one decimal place; the asserts below read
            // both back from the loaded copy.
            WatchlistItemContainerSave saved = new WatchlistItemContainerSave("SN4711", "TEMPERATURE_A", "TEMPERATURE_A", 21.5m, 10, "TEMPERATURE_A", 1);
            // The arguments in order are control type, caption, unit, lower and upper limit, zoom,
            // X, Y, show time stamp, background ARGB, alpha correction and text colour ARGB, the
            // same order the constructor of `WatchlistItem` uses further down.
            saved.addWatchlistItem(new WatchlistItemSave("CircularGauge", "Boiler", "°C", -20, 120, 1.5, 40, 60, false, Color.Red.ToArgb(), 128, Color.White.ToArgb()));
            // The second item has blank captions and its time stamp switched on, so empty strings
            // and a true flag also have to survive the round trip.
            saved.addWatchlistItem(new WatchlistItemSave("TrendChart", "", "", 0, 100, 0, 300, 10, true, Color.Transparent.ToArgb(), 0, Color.Black.ToArgb()));
            HazelnutMasterDisplayFileSaveDataPlus profile = new HazelnutMasterDisplayFileSaveDataPlus("Hall 3", "plan.png", true, false, 800, 600, new[] { saved });

            // Serialize and Deserialize are run back to back in memory, so no file is written.
            HazelnutMasterDisplayFileSaveDataPlus loaded = HazelnutMasterDisplayFileSaveDataPlus.Deserialize(profile.Serialize());

            Assert.Equal("Hall 3", loaded.WindowTitle);
            Assert.Equal("plan.png", loaded.BackgroundImage);
            Assert.True(loaded.BackgroundImageCrop);
            Assert.Equal(800, loaded.Width);
            // `Assert.Single` also fails if the container list came back with more or fewer than
            // one entry.
            WatchlistItemContainerSave w = Assert.Single(loaded.WatchlistItems);
            Assert.Equal("SN4711", w.Serial);
            Assert.Equal(10, w.Multiplier);
            Assert.Equal(1, w.DecimalPlaces);
            Assert.Equal(2, w.Items.Length);
            WatchlistItemSave i = w.Items[0];
            // Rebuilds a live item from the loaded fields, which checks that the save type and the
            // constructor agree on the order of their values.
            WatchlistItem item = new WatchlistItem(i.ControlType, i.CustomCaption, i.CustomUnitCaption, i.LowerLimit, i.UpperLimit, i.Zoom, i.X, i.Y, i.ShowTimeStamp, i.BackgroundColorARGB, i.AlphaCorrection, i.TextColorARGB);
            Assert.Equal("CircularGauge", item.ControlType);
            Assert.Equal("°C", item.CustomUnitCaption);
            Assert.Equal(-20, item.LowerLimit);
            Assert.Equal(1.5, item.Zoom);
            // Comparing as a `Point` checks X and Y in one step.
            Assert.Equal(new Point(40, 60), new Point(item.X, item.Y));
            Assert.Equal(Color.Red.ToArgb(), item.BackgroundColorARGB);
            Assert.Equal(128, item.AlphaCorrection);
            Assert.True(w.Items[1].ShowTimeStamp);
        }

        [Fact]
        public void BackgroundPictureFromTheImageCacheShows()
        {
            // The workspace path as the program builds it, with backslashes.
            string dir = Path.Combine(Path.GetTempPath(), "E3DM_md_" + Guid.NewGuid().ToString("N"));
            // The picture is placed in the `ImageCache` folder of a fresh temporary workspace, so
            // no other test's files are read.
            Directory.CreateDirectory(Path.Combine(dir, "ImageCache"));
            // A 40 by 30 PNG is written and its bitmap is disposed at once, so the display has to
            // read it back from disk.
            using (Bitmap picture = new Bitmap(40, 30)) picture.Save(Path.Combine(dir, "ImageCache", "plan.png"), System.Drawing.Imaging.ImageFormat.Png);
            Global.WorkspacePath = dir + "\\";
            // The skin is set before either form is built, and the click test below does the same.
            Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            // A main form exists beside the master display while the display is tested; both forms
            // are disposed in `finally` before the folder is deleted.
            frmMain main = new frmMain();
            frmMasterDisplay md = new frmMasterDisplay();
            try
            {
                // Both flags are false here; with these settings the picture is expected at its
                // own 40 by 30 size.
                md.setCachedWallpaper("plan.png", 40, 30, false, false);

                Assert.Equal("plan.png", md.Wallpaper);
                // `Controls.Find` with `true` searches all nested children, so the scroll panel is
                // found wherever it sits in the form.
                Assert.Equal(new Size(40, 30), md.Controls.Find("pnlScrollArea", true)[0].BackgroundImage.Size);
            }
            finally
            {
                md.Dispose();
                main.Dispose();
                // The folder goes last, after both forms are disposed.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void WatchedValueIsRoundedAndShownOnEveryGauge()
        {
            // The container has multiplier 1 and two decimal places, and its start value is "0".
            WatchlistItemContainer container = new WatchlistItemContainer("SN4711", "TEMPERATURE_A", "TEMPERATURE_A", "0", 1, "TEMPERATURE_A", 2);
            DigitalGauge digital = digitalGaugeOf(container, new WatchlistItem("DigitalGauge", "", "", 0, 100, 0, 1, 1, false, 0, 0, 0));
            // The label is added second, so it becomes `container.Controls[1]`, the entry removed
            // further down.
            MasterDisplayLabel label = new MasterDisplayLabel();
            container.addGaugeControl(new WatchlistItem("MasterDisplayLabel", "", "", 0, 100, 0, 1, 1, false, 0, 0, 0) { Control = label });

            // Two decimal places round 3.14159 to 3.14, which the container keeps as a decimal and
            // hands to every gauge.
            container.Value = "3.14159";
            Assert.Equal(3.14m, container.Value);
            Assert.Equal(3.14m, label.EditValue);
            // Formatting the expected value with the current culture keeps the assert true
            // whatever the decimal separator is.
            Assert.Equal(3.14m.ToString("0.00"), digital.Text);
            // A value with fewer places is padded: 7.1 is shown as 7.10.
            container.Value = "7.1";
            Assert.Equal(7.1m.ToString("0.00"), digital.Text);

            // Text that is no number is kept as it is and shown unformatted.
            container.Controls.Remove(container.Controls[1]);
            // From here on, only the digital gauge receives the text.
            container.Value = "n/a";
            Assert.Equal("n/a", container.Value);
            Assert.Equal("n/a", digital.Text);
        }

        [Fact]
        public void BlankValueLeavesTheNeedleAndTheLabelAndReachesTheGaugesAfterThem()
        {
            WatchlistItemContainer container = new WatchlistItemContainer("SN4711", "TEMPERATURE_A", "TEMPERATURE_A", "0", 1, "TEMPERATURE_A", 2);
            GaugeControl gc = new GaugeControl();
            CircularGauge circular = new CircularGauge();
            // The needle's value is read from `Scales[0]`, so the gauge needs one arc scale.
            circular.Scales.Add(new ArcScaleComponent());
            gc.Gauges.Add(circular);
            container.addGaugeControl(new WatchlistItem("CircularGauge", "", "", 0, 100, 0, 1, 1, false, 0, 0, 0) { Control = gc });
            MasterDisplayLabel label = new MasterDisplayLabel();
            container.addGaugeControl(new WatchlistItem("MasterDisplayLabel", "", "", 0, 100, 0, 1, 1, false, 0, 0, 0) { Control = label });
            // The digital gauge is added last, after the needle and the label.
            DigitalGauge digital = digitalGaugeOf(container, new WatchlistItem("DigitalGauge", "", "", 0, 100, 0, 1, 1, false, 0, 0, 0));

            container.Value = "42";
            // The blank value leaves the needle at 42 and the label at 42, and still reaches the
            // digital gauge added after them, which turns blank.
            container.Value = "";

            // The needle holds the value as a float, so 42 is compared as 42f.
            Assert.Equal(42f, circular.Scales[0].Value);
            Assert.Equal(42m, label.EditValue);
            Assert.Equal("", digital.Text);
        }

        [Fact]
        public void ClickOnALockedDisplaysButtonOfACode50DeviceTriggersIt()
        {
            Device device = DeviceConfigTests.start(new Device { DeviceCode = 50 });
            // The global device central is kept so that `finally` can put it back after the test's
            // own central replaces it.
            HazelnutDeviceCentral central = Global.DeviceCentral;
            frmMain main = null;
            frmMasterDisplay md = null;
            try
            {
                Global.Skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
                main = new frmMain();
                md = new frmMasterDisplay();
                HazelnutConnectionEthernet con = new HazelnutConnectionEthernet("127.0.0.1", device.Port);
                Assert.True(con.Open());
                // A fresh central is installed globally so the display reaches this test's monitor
                // through it.
                Global.DeviceCentral = new HazelnutDeviceCentral(false, true);
                // `addEthernetDevice` returns a collection; its element at index 1 is cast to the
                // monitor.
                HazelnutDeviceMonitor monitor = (HazelnutDeviceMonitor)Global.DeviceCentral.addEthernetDevice("127.0.0.1", device.Port, con)[1];
                // Watches the trigger for starting a measurement on this monitor's serial.
                WatchlistItemContainer wic = md.addWatchListItem(monitor.Serial, "ZENDEDOR_TRIGGER_A_START_MEASUREMENT", 1, "ZENDEDOR_TRIGGER_A_START_MEASUREMENT", -1, null, 0, 0, 0);
                WatchlistItem button = new WatchlistItem("CommandButton", "Start", "", 0, 1, 0, 10, 10, false, 0, 0, 0);
                // The button item has no control yet; `createControls` builds it on the next line,
                // and the click below is sent to that control.
                wic.addGaugeControl(button);
                md.createControls(wic);

                // The display opens locked; a left click on the button, as a user's.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button.Control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });

                // Exactly one measurement has to arrive, so one click triggers the device exactly
                // once.
                Assert.True(DeviceConfigTests.pump(() => device.Measurements == 1));
                // The monitor is released inside `try`, before the forms are disposed and the
                // central is restored.
                DeviceConfigTests.release(monitor);
            }
            finally
            {
                if (md != null) md.Dispose();
                if (main != null) main.Dispose();
                // Puts back the central saved before the test.
                Global.DeviceCentral = central;
                device.Stop();
            }
        }

        [Fact]
        public void DatabaseValueShowsItsTimeStampOnlyWhenAsked()
        {
            DateTime stamp = new DateTime(2026, 3, 1, 12, 30, 0);
            // A container for database values with decimal places set to -1; the gauge shows "42"
            // exactly as given, not padded.
            WatchlistItemContainer container = new WatchlistItemContainer("DATABASE", "1", "TEMPERATURE_A", "0", 1, "TEMPERATURE_A", -1);
            DigitalGauge withStamp = digitalGaugeOf(container, new WatchlistItem("DigitalGauge", "", "", 0, 100, 0, 1, 1, true, 0, 0, 0));
            DigitalGauge withoutStamp = digitalGaugeOf(container, new WatchlistItem("DigitalGauge", "", "", 0, 100, 0, 1, 1, false, 0, 0, 0));

            container.Value = "42";
            // The time stamp is set after the value; only gauges that asked for it show it.
            container.TimeStamp = stamp;

            // `Labels[2]` carries the stamp in the current culture's default format; the gauge
            // that did not ask for a stamp keeps that label empty.
            Assert.Equal(stamp.ToString(), withStamp.Labels[2].Text);
            Assert.Equal("", withoutStamp.Labels[2].Text);
            Assert.Equal("42", withStamp.Text);
        }

        [Fact]
        public void GaugeIsSizedByItsTypeAndZoom()
        {
            // A button grows 20 pixels per whole zoom step, truncated: zoom 0.55 gives 61.
            WatchlistItem button = new WatchlistItem("CommandButton", "Start", "", 0, 1, 0.55, 10, 20, false, 0, 0, 0);
            // A plain button is attached before `updateControl` sizes it, places it and sets its
            // text from the caption.
            button.Control = new DevExpress.XtraEditors.SimpleButton();
            button.updateControl(null);
            // The height stays at 25 while the width grows with the zoom.
            Assert.Equal(new Size(61, 25), button.Control.Size);
            Assert.Equal(new Point(10, 20), button.Control.Location);
            Assert.Equal("Start", button.Control.Text);

            // Other types grow by 25 % a zoom step; alpha 128 is an opacity of 50 %.
            WatchlistItem text = new WatchlistItem("MasterDisplayTextLabel", "", "", 0, 1, 2, 0, 0, false, Color.Yellow.ToArgb(), 128, Color.Blue.ToArgb());
            MasterDisplayTextLabel label = new MasterDisplayTextLabel();
            text.Control = label;
            text.updateControl(null);
            // At 25 % a step, zoom 2 scales by 1.5, which puts the unzoomed size at 150 by 30: 150
            // × 1.5 = 225 and 30 × 1.5 = 45.
            Assert.Equal(new Size(225, 45), label.Size);
            // With an empty custom caption, the label shows the placeholder asserted here.
            Assert.Equal("?????", label.Caption);
            Assert.Equal(50, label.Opacity);
            // The alpha correction becomes the alpha channel of the background colour, while the
            // text colour keeps its own.
            Assert.Equal(Color.FromArgb(128, Color.Yellow).ToArgb(), label.BackColor.ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), label.TextColor.ToArgb());
        }
    }
}
