using System.Collections.Generic;
using System.Drawing;
using DevExpress.CustomEditors;
using DorveVio;
using HazelnutLib2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the device configuration screen: the range of its numeric editors and the
    /// points of a characteristic line. Needs a display (Xvfb), as the editors are controls.
    /// </summary>
    public class DeviceConfigTests
    {
        private static ModifiedCalcEdit newEditor(RangeEnforcementMode mode)
        {
            ModifiedCalcEdit mce = new ModifiedCalcEdit();
            mce.RangeEnforcementMode = mode;
            mce.initProperties(0, 60, 0.1m, "F1", DevExpress.Utils.FormatType.Numeric, "F1", false);
            return mce;
        }

        [Fact]
        public void ConstrainedEditorClampsToItsRangeAndDropsFractions()
        {
            ModifiedCalcEdit mce = newEditor(RangeEnforcementMode.Constraint);

            mce.Value = 75;
            Assert.Equal(60m, mce.Value);
            mce.Value = -3;
            Assert.Equal(0m, mce.Value);
            mce.Value = 12.6m;
            Assert.Equal(13m, mce.Value);
        }

        [Fact]
        public void UnenforcedEditorKeepsValuesOutsideItsRange()
        {
            ModifiedCalcEdit mce = newEditor(RangeEnforcementMode.None);

            mce.Value = 75;
            Assert.Equal(75m, mce.Value);
        }

        [Fact]
        public void NarrowingTheRangeClampsTheValueAlreadyThere()
        {
            ModifiedCalcEdit mce = newEditor(RangeEnforcementMode.Constraint);
            mce.Value = 50;

            mce.MaximumValue = 20;

            Assert.Equal(20m, mce.Value);
        }

        [Fact]
        public void CharacteristicLineRejectsBadPoints()
        {
            HazelnutCharLineData line = new HazelnutCharLineData(0, 0, 0, 0, 0, 0, 0, 3, new Point[0], new Point[0], "", "", "");
            string message;

            Assert.NotNull(frmEditCharLine.checkPoints(new List<Point> { new Point(10, 5), new Point(20, 7) }, line, 1000, 1000000, out message));
            Assert.Null(frmEditCharLine.checkPoints(new List<Point> { new Point(20, 5), new Point(10, 7) }, line, 1000, 1000000, out message));
            Assert.NotEqual("", message);
            Assert.Null(frmEditCharLine.checkPoints(new List<Point> { new Point(1001, 5) }, line, 1000, 1000000, out message));
            Assert.Null(frmEditCharLine.checkPoints(new List<Point> { new Point(1, 1), new Point(2, 2), new Point(3, 3), new Point(4, 4) }, line, 1000, 1000000, out message));
        }
    }
}
