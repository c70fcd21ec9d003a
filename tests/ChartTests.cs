using System;
using System.Linq;
using DorveVio;
using HazelnutLib2;
using pririVan.Serialization;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The chart window's profile: what a chart profile holds is restored by frmChart3 and written
    /// back by it (getFileChartData, which saving a profile and changing a chart's data source use).
    /// The window is made but not shown; a display (Xvfb) is needed.
    /// </summary>
    public class ChartTests
    {
        private static HazelnutChartProfileFileSaveDataPlus profile()
        {
            HazelnutChartProfileFileSaveDataPlus p = new HazelnutChartProfileFileSaveDataPlus();
            p.WindowTitle = "Boiler house";
            p.Width = 900;
            p.Height = 600;
            p.TimerInterval = 5000;
            p.ChartData = new FileChartDataCollectionPlus();
            p.ChartData.addAxis(new FileAxisPlus("SCALE_CUSTOM7", "Boiler pressure", -2m, 16m, false, unchecked((int)0xFF0000FF), unchecked((int)0xFF000000), false));
            p.ChartData.addAxis(new FileAxisPlus("SCALE_DEFAULT", "DEFAULT_CAPTION", 0m, 100m, false, unchecked((int)0xFF000000), unchecked((int)0xFF000000), true));
            p.ChartData.addAxis(new FileAxisPlus("SCALE_IOCARD", "Pump state", 0m, 1m, true, unchecked((int)0xFF000000), unchecked((int)0xFF000000), true));
            FileDataChartSetPlus set = new FileDataChartSetPlus(0, "TEMPERATURE_A", 0x4003000A, "Flow temperature", "SCALE_CUSTOM7", unchecked((int)0xFFFF0000), unchecked((int)0xFF000000), true, false, 0, 4, 1,
                new BasicDataChartValue[] { new BasicDataChartValue(new DateTime(2026, 3, 1, 12, 0, 0), 61.5), new BasicDataChartValue(new DateTime(2026, 3, 2, 12, 0, 0), 64.0) });
            set.Group = 3;
            set.Position = 7;
            set.Source = 1;
            set.Server = "127.0.0.1";
            set.Instance = "SQLEXPRESS";
            set.Database = "PLANT";
            set.User = "sa";
            set.setPassword("StandIn.1");
            p.ChartData.addValueSet(set);
            return p;
        }

        private static FileChartDataCollectionPlus loadAndSave(HazelnutChartProfileFileSaveDataPlus p)
        {
            // through the file format, as saving and loading a profile do
            HazelnutChartProfileFileSaveDataPlus loaded = SerializationBase<HazelnutChartProfileFileSaveDataPlus>.Deserialize(p.Serialize());
            using (frmChart3 chart = new frmChart3(null, loaded))
            {
                return chart.getFileChartData();
            }
        }

        [Fact]
        public void ChartProfileLoadsIntoTheChartAndSavesBackEqual()
        {
            FileChartDataCollectionPlus saved = loadAndSave(profile());

            FileAxisPlus custom = saved.Axis.Single(a => a.ID == "SCALE_CUSTOM7");
            Assert.Equal("Boiler pressure", custom.Caption);
            Assert.Equal(-2m, custom.From);
            Assert.Equal(16m, custom.To);
            Assert.Equal(unchecked((int)0xFF0000FF), custom.Color);
            Assert.False(custom.LeftAlign);

            FileDataChartSetPlus set = saved.DataChartSets.Single();
            Assert.Equal("TEMPERATURE_A", set.ID);
            Assert.Equal("Flow temperature", set.Caption);
            Assert.Equal("SCALE_CUSTOM7", set.AxisID);
            Assert.Equal(3, set.Group);
            Assert.Equal(7, set.Position);
            Assert.Equal(1, set.Source);
            Assert.Equal("PLANT", set.Database);
            Assert.Equal("StandIn.1", set.getPassword());
            Assert.Equal(4, set.MarkerSize);
            Assert.Equal(1, set.DecimalPlaces);
            Assert.True(set.ShowLabels);
            // the time range a loaded profile starts from: its oldest and newest value
            Assert.Equal(new DateTime(2026, 3, 1, 12, 0, 0), set.ChartValues.Min(v => v.TimeStamp));
            Assert.Equal(new DateTime(2026, 3, 2, 12, 0, 0), set.ChartValues.Max(v => v.TimeStamp));
            // not listed as visible in the profile, so not visible after loading
            Assert.True(saved.VisibleDataChartSets == null || saved.VisibleDataChartSets.Length == 0);
        }

        [Fact]
        public void BuiltInScaleKeepsItsGeneratedCaptionOnlyAsMarker()
        {
            FileChartDataCollectionPlus saved = loadAndSave(profile());

            // untouched built-in title: stored as the marker, so it follows the program's language
            Assert.Equal("DEFAULT_CAPTION", saved.Axis.Single(a => a.ID == "SCALE_DEFAULT").Caption);
            // a built-in scale the user renamed keeps the name
            Assert.Equal("Pump state", saved.Axis.Single(a => a.ID == "SCALE_IOCARD").Caption);
        }

        [Fact]
        public void OnOffScaleFromProfileGetsTheSwitchRangeAndLabels()
        {
            FileChartDataCollectionPlus saved = loadAndSave(profile());

            // SCALE_IOCARD is built in (0..1000); an on/off scale with another range (0..1) becomes -0.25..1.25
            FileAxisPlus ioCard = saved.Axis.Single(a => a.ID == "SCALE_IOCARD");
            Assert.True(ioCard.OnOff);
            Assert.Equal(-0.25m, ioCard.From);
            Assert.Equal(1.25m, ioCard.To);
        }
    }
}
