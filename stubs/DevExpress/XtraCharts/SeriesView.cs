// Stand-in for the DevExpress chart series views (not served by any registry): color, line style, marker and axes
// with which the chart draws a series. Written from the calls of DorveVio.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public enum DashStyle { Solid, Dash, Dot, DashDot, DashDotDot, Empty }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum MarkerKind { Circle, Square, Diamond, Triangle, InvertedTriangle, Cross, Plus, Star, Pentagon, Hexagon }
    public enum ShapeKind { Rectangle, RoundedRectangle, Ellipse }
    public enum LineJoin { Miter, Bevel, Round, MiterClipped }

    public class LineStyle
    {
        public int Thickness { get; set; } = 1;
        public DashStyle DashStyle { get; set; }
        public LineJoin LineJoin { get; set; }
    }

    public class FillOptionsBase { }

    public class HatchFillOptions : FillOptionsBase
    {
        public System.Drawing.Drawing2D.HatchStyle HatchStyle { get; set; }
        public Color Color2 { get; set; }
    }

    public class RectangleFillStyle
    {
        public FillMode FillMode { get; set; }
        public FillOptionsBase Options { get; set; } = new FillOptionsBase();
    }

    public class Marker
    {
        public int Size { get; set; } = 6;
        public MarkerKind Kind { get; set; }
        public bool Visible { get; set; } = true;
        public bool BorderVisible { get; set; } = true;
        public Color BorderColor { get; set; }
        public Color Color { get; set; }
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
    }

    public abstract class SeriesViewBase : ISupportInitialize
    {
        private Color _color = Color.Empty;

        internal Series Owner { get; set; }
        public Color Color { get { return _color; } set { _color = value; if (Owner != null && Owner.Chart != null) Owner.Chart.Changed(); } }
        public object Tag { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// MemberwiseClone copies references, so the clone shares its LineStyle, markers and fill
        /// objects with the original, and a change to one shows in the other; DevExpress gives a
        /// cloned view its own copies of these settings.
        /// </summary>
        internal SeriesViewBase CloneView()
        {
            SeriesViewBase v = (SeriesViewBase)MemberwiseClone();
            v.Owner = null;
            return v;
        }
    }

    public abstract class XYDiagramSeriesViewBase : SeriesViewBase
    {
        private Axis _axisX, _axisY;

        public Axis AxisX { get { return _axisX; } set { _axisX = value; } }
        public Axis AxisY { get { return _axisY; } set { _axisY = value; if (Owner != null && Owner.Chart != null) Owner.Chart.Changed(); } }
        public LineStyle LineStyle { get; private set; } = new LineStyle();
        public XYDiagramPane Pane { get; set; }
        public bool AggregateFunctionNone { get; set; }
    }

    public class LineSeriesView : XYDiagramSeriesViewBase
    {
        public Marker LineMarkerOptions { get; } = new Marker();
        public DevExpress.Utils.DefaultBoolean MarkerVisibility { get; set; }
        public bool ColorEach { get; set; }
    }

    public class StepLineSeriesView : LineSeriesView
    {
        public bool InvertedStep { get; set; }
    }

    public class ScatterLineSeriesView : LineSeriesView { }

    public class PointSeriesView : XYDiagramSeriesViewBase
    {
        public Marker PointMarkerOptions { get; } = new Marker();
    }

    public class SimpleMarker : Marker { }

    /// <summary>An area between two values of each point; drawn as the line of the first value.</summary>
    public class RangeAreaSeriesView : XYDiagramSeriesViewBase
    {
        public SimpleMarker Marker1 { get; } = new SimpleMarker();
        public SimpleMarker Marker2 { get; } = new SimpleMarker();
        public DevExpress.Utils.DefaultBoolean Marker1Visibility { get; set; }
        public DevExpress.Utils.DefaultBoolean Marker2Visibility { get; set; }
        public int Transparency { get; set; }
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
    }

    public class SwiftPlotSeriesView : XYDiagramSeriesViewBase
    {
        public bool Antialiasing { get; set; }
    }

    public class SideBySideBarSeriesView : XYDiagramSeriesViewBase
    {
        public bool EqualBarWidth { get; set; }
        public double BarWidth { get; set; } = 0.6;
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public BorderOptions Border { get; } = new BorderOptions();
    }

    internal static class SeriesViewFactory
    {
        internal static SeriesViewBase Create(ViewType type)
        {
            switch (type)
            {
                case ViewType.RangeArea: return new RangeAreaSeriesView();
                case ViewType.StepLine: return new StepLineSeriesView();
                case ViewType.Bar: return new SideBySideBarSeriesView();
                case ViewType.SwiftPlot: return new SwiftPlotSeriesView();
                case ViewType.Point: return new PointSeriesView();
                case ViewType.ScatterLine: return new ScatterLineSeriesView();
                // Any view type without a case here gets a plain LineSeriesView, while DevExpress
                // creates the view class that belongs to each type.
                default: return new LineSeriesView();
            }
        }
    }

    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }

    public class Legend
    {
        private readonly ChartControl _chart;
        private bool _visible = true;

        internal Legend(ChartControl chart) { _chart = chart; }

        public bool Visible { get { return _visible; } set { _visible = value; _chart.Changed(); } }
        public DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        public Font Font { get; set; } = new Font("Tahoma", 8.25f);
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public bool UseCheckBoxes { get; set; }
        public bool EquallySpacedItems { get; set; }
        public double MaxHorizontalPercentage { get; set; } = 100;
        public double MaxVerticalPercentage { get; set; } = 100;
        public BorderOptions Border { get; } = new BorderOptions();
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public bool TextVisible { get; set; } = true;
        public bool MarkerVisible { get; set; } = true;
    }

    public class ChartTitle
    {
        public ChartTitle() { }
        public string Text { get; set; }
        public string[] Lines { get { return (Text ?? "").Split('\n'); } set { Text = string.Join("\n", value); } }
        public bool Visible { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; } = new Font("Tahoma", 18f);
        public StringAlignment Alignment { get; set; }
        public ChartTitleDockStyle Dock { get; set; }
        public bool Antialiasing { get; set; }
        public bool WordWrap { get; set; }
        public int Indent { get; set; }
    }

    public enum ChartTitleDockStyle { Top, Bottom, Left, Right }

    public class ChartTitleCollection : System.Collections.Generic.List<ChartTitle>
    {
        private readonly ChartControl _chart;
        internal ChartTitleCollection(ChartControl chart) { _chart = chart; }
        public new void Add(ChartTitle t) { base.Add(t); _chart.Changed(); }
        public new void Clear() { base.Clear(); _chart.Changed(); }
    }
}
