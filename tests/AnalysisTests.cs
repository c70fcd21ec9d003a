using System;
using System.Data;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The calculation rules under the analyses (cycle, time span, CHP plant) through eeDataSource, the
    /// queries the importers run. They need the SQL Server stand-in on 127.0.0.1 (stubs/SqlServer/start.sh);
    /// each test works in a database of its own and drops it afterwards.
    /// </summary>
    public class AnalysisTests : StandInDatabaseTests
    {
        public AnalysisTests() : base("anltest_") { }

        private static readonly DateTime T0 = new DateTime(2026, 3, 2, 8, 0, 0);
        private const int Gate1 = 196621;          // gate signal of channel A
        private const int Gate1Total = 196608;     // its volume counter (SCU unit)
        private const int Gate1Length = 196610;    // its overall gate length counter

        [Fact]
        public void InterruptedGateCycleIsMeasuredByItsVolumeCounter()
        {
            // Toggle mode 1: the gate falls to 0 at the start of a cycle and returns to 1 at its end.
            eeDataSource ds = Pool(
                new object[] { T0, Gate1, 0 }, new object[] { T0, Gate1Total, 100 },
                new object[] { T0.AddMinutes(10), Gate1, 1 }, new object[] { T0.AddMinutes(10), Gate1Total, 130.5 });

            object[] cycle = ds.getGateProductionCycle(2, 3, 1, Gate1, 0, T0.AddHours(-1), T0.AddHours(1), 1, 0);
            ds.close();

            Assert.NotNull(cycle);
            Assert.Equal(T0, Convert.ToDateTime(cycle[0]));
            Assert.Equal(T0.AddMinutes(10), Convert.ToDateTime(cycle[1]));
            Assert.Equal(100m, Convert.ToDecimal(cycle[2]));
            Assert.Equal(130.5m, Convert.ToDecimal(cycle[3]));
            Assert.Equal(30.5m, Convert.ToDecimal(cycle[4]));     // volume of the cycle
            Assert.Equal(601.0, Convert.ToDouble(cycle[5]));      // both ends count: 600 s + 1
        }

        [Fact]
        public void UninterruptedGateCycleTakesItsLengthCounterNotTheEndReading()
        {
            // Toggle mode 0: the gate rises to 1 at the start; the cycle volume is the length counter
            // read at the end event, and the end counter is derived from it.
            eeDataSource ds = Pool(
                new object[] { T0, Gate1, 1 }, new object[] { T0, Gate1Total, 100 },
                new object[] { T0.AddMinutes(5), Gate1, 0 }, new object[] { T0.AddMinutes(5), Gate1Total, 500 },
                new object[] { T0.AddMinutes(5), Gate1Length, 42 });

            object[] cycle = ds.getGateProductionCycle(2, 3, 1, Gate1, 0, T0.AddHours(-1), T0.AddHours(1), 0, 0);
            ds.close();

            Assert.NotNull(cycle);
            Assert.Equal(42m, Convert.ToDecimal(cycle[4]));
            Assert.Equal(142m, Convert.ToDecimal(cycle[3]));
            Assert.Equal(301.0, Convert.ToDouble(cycle[5]));
        }

        [Fact]
        public void NoGateEventInTheRangeGivesNoCycle()
        {
            eeDataSource ds = Pool(new object[] { T0, Gate1, 0 }, new object[] { T0.AddMinutes(10), Gate1, 1 });

            object[] cycle = ds.getGateProductionCycle(2, 3, 1, Gate1, 0, T0.AddDays(1), T0.AddDays(2), 1, 0);
            ds.close();

            Assert.Null(cycle);
        }

        [Fact]
        public void GateCycleWithUtcOffsetIsCutAtTheLocalEnd()
        {
            // Rows are stored in UTC; local time is UTC + 60 minutes. The cycle runs 08:00-08:30 UTC
            // (09:00-09:30 local) and the range asked for ends at 09:20 local.
            eeDataSource ds = Pool(
                new object[] { T0, Gate1, 0 }, new object[] { T0, Gate1Total, 100 },
                new object[] { T0.AddMinutes(30), Gate1, 1 }, new object[] { T0.AddMinutes(30), Gate1Total, 130 });

            object[] cycle = ds.getGateProductionCycle(2, 3, 1, Gate1, 0, T0.AddMinutes(30), T0.AddMinutes(80), 1, 60);
            // Local time UTC - 60 minutes, half an hour without any gate event: no cycle.
            object[] none = ds.getGateProductionCycle(2, 3, 1, Gate1, 0, T0.AddDays(1), T0.AddDays(1).AddMinutes(30), 1, -60);
            ds.close();

            Assert.NotNull(cycle);
            Assert.Equal(T0.AddMinutes(60), Convert.ToDateTime(cycle[0]));
            Assert.Equal(T0.AddMinutes(80), Convert.ToDateTime(cycle[1]));
            Assert.Equal(1201.0, Convert.ToDouble(cycle[5]));
            Assert.Null(none);
        }

        [Fact]
        public void TimeSpanMinimumAndMaximumStayInsideTheLocalHour()
        {
            // Rows are stored in UTC; local time is UTC + 60 minutes, so the local 09:00 hour holds the
            // 08:xx rows and not the 09:00 one.
            eeDataSource ds = Pool(
                new object[] { T0, Gate1Total, 10 }, new object[] { T0.AddMinutes(30), Gate1Total, 4 },
                new object[] { T0.AddMinutes(59), Gate1Total, 25 }, new object[] { T0.AddMinutes(60), Gate1Total, 99 });

            double[] hour = ds.getMinMaxValues(2, 3, Gate1Total, 1, T0.AddHours(1), T0.AddHours(2).AddSeconds(-1), 60);
            double[] empty = ds.getMinMaxValues(2, 3, Gate1Total, 1, T0.AddDays(1), T0.AddDays(1).AddHours(1), 60);
            ds.close();

            Assert.Equal(new double[] { 4, 25 }, hour);
            Assert.Null(empty);
        }

        [Fact]
        public void ChpPlantValuesAreSplitBySignalInsideTheWindow()
        {
            const int power = 1075904521, efficiency = 1075904519, starts = 1075904518, percentage = 1075904525;
            eeDataSource ds = Pool(
                new object[] { T0, power, 2.5 }, new object[] { T0, efficiency, 38 }, new object[] { T0, starts, 1 },
                new object[] { T0, percentage, 80 }, new object[] { T0.AddDays(1), power, 9 });

            DataSet values = ds.getChpPlantValues(2, 3, 1, 0, T0.AddHours(-1), T0.AddHours(1), 0, 0, 1.0, true);
            ds.close();

            Assert.NotNull(values);
            Assert.Equal(2.5, Convert.ToDouble(values.Tables["POWER"].Rows[0]["HDP_SIGNAL_VALUE"]));
            Assert.Equal(1, values.Tables["POWER"].Rows.Count);
            Assert.Equal(38.0, Convert.ToDouble(values.Tables["EFFICIENCY"].Rows[0]["HDP_SIGNAL_VALUE"]));
            Assert.Equal(1.0, Convert.ToDouble(values.Tables["MOTORSTARTS"].Rows[0]["HDP_SIGNAL_VALUE"]));
            Assert.Equal(80.0, Convert.ToDouble(values.Tables["PERCENTAGE"].Rows[0]["HDP_SIGNAL_VALUE"]));
        }

        [Fact]
        public void UnitRowFocusesTheCommentNearestItsTime()
        {
            // A unit row at 22:00, a comment that morning and one half an hour after the row.
            DateTime row = new DateTime(2026, 3, 2, 22, 0, 0);
            DataTable comments = new DataTable("COMMENTS");
            comments.Columns.Add("CMT_ID", typeof(long));
            comments.Columns.Add("CMT_TIMESTAMP", typeof(DateTime));
            comments.Rows.Add(1L, row.Date.AddHours(8));
            comments.Rows.Add(2L, row.AddMinutes(30));
            System.Reflection.BindingFlags own = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (DorveVio.frmChpPlantAnalysis2 analysis = new DorveVio.frmChpPlantAnalysis2())
            {
                analysis.Show();
                typeof(DorveVio.frmChpPlantAnalysis2).GetField("_commentsTable", own).SetValue(analysis, comments);
                ((DevExpress.XtraGrid.GridControl)analysis.Controls.Find("gcComments", true)[0]).DataSource = comments;
                DevExpress.XtraGrid.GridControl units = (DevExpress.XtraGrid.GridControl)analysis.Controls.Find("gcUnits", true)[0];
                ((DataTable)units.DataSource).Rows[0]["TIMESTAMP"] = row;
                System.Windows.Forms.Application.DoEvents();
                typeof(DorveVio.frmChpPlantAnalysis2).GetMethod("gvUnits_FocusedRowChanged", own).Invoke(analysis,
                    new object[] { null, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, 0) });
                DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)((DevExpress.XtraGrid.GridControl)analysis.Controls.Find("gcComments", true)[0]).MainView;
                Assert.Equal(2L, view.GetDataRow(view.FocusedRowHandle)["CMT_ID"]);
            }
        }

        [Fact]
        public void ShowPointsShowsTheMarkersOfTheDaySeries()
        {
            System.Reflection.BindingFlags own = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (DorveVio.frmChpPlantAnalysis2 analysis = new DorveVio.frmChpPlantAnalysis2())
            {
                // A day drawn while the item is off, then the user ticks it.
                DevExpress.XtraCharts.Series day = (DevExpress.XtraCharts.Series)typeof(DorveVio.frmChpPlantAnalysis2).GetMethod("addSeries", own).Invoke(analysis,
                    new object[] { T0, System.Drawing.Color.Red, 1, true, true });
                ((DevExpress.XtraBars.BarCheckItem)typeof(DorveVio.frmChpPlantAnalysis2).GetField("bciShowPoints", own).GetValue(analysis)).Checked = true;
                Assert.Equal(DevExpress.Utils.DefaultBoolean.True, ((DevExpress.XtraCharts.LineSeriesView)day.View).MarkerVisibility);
            }
        }
    }
}
