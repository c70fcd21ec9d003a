using System;
using DevExpress.XtraCharts;

namespace DorveVio
{
    /// <summary>
    /// A secondary Y axis of a chart window (swift plot diagram) together with the range the user defined for it.
    /// </summary>
    public class AxisReferenceSwiftPlot
    {
        SwiftPlotDiagramSecondaryAxisY _axis = null;
        decimal _min = 0;
        decimal _max = 0;

        public AxisReferenceSwiftPlot(SwiftPlotDiagramSecondaryAxisY axis, decimal min, decimal max)
        {
            _axis = axis;
            _min = min;
            _max = max;
        }

        public SwiftPlotDiagramSecondaryAxisY Axis
        {
            get
            {
                return _axis;
            }
            set
            {
                _axis = value;
            }
        }

        public decimal Min
        {
            get
            {
                return _min;
            }
            set
            {
                _min = value;
            }
        }

        public decimal Max
        {
            get
            {
                return _max;
            }
            set
            {
                _max = value;
            }
        }
    }
}
