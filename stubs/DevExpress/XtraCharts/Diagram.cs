// Stand-in for the DevExpress chart diagrams and axes (not served by any registry): the X and Y axes with their
// ranges, custom labels, constant lines and strips, which the chart's plain drawing reads.
// Written from the calls of DorveVio.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Holds the settings of two-axis diagrams and their axes, and works out the range each axis
    /// shows. FindRange takes a set visual range first, then a set whole range, and otherwise spans
    /// the arguments or first values of the non-empty points of the shown series. A Y axis counts
    /// only the series whose view names it, and other series fall to the main Y axis.
    /// PointToDiagram reuses these ranges to map a point of the control to an argument and a value.
    /// </summary>
    public enum AxisAlignment { Near, Far, Zero }
    public enum DateTimeMeasureUnit { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
    public enum DateTimeGridAlignment { Millisecond, Second, Minute, Hour, Day, Week, Month, Quarter, Year }
    public enum ConstantLineTitleAlignment { Near, Far }

    public abstract class Diagram : ISupportInitialize
    {
        internal ChartControl Chart { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public object Tag { get; set; }
    }

    public class XYDiagramPane
    {
        public string Name { get; set; } = "Default Pane";
        public AnnotationCollection Annotations { get; } = new AnnotationCollection();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public Color BackColor { get; set; }
    }

    /// <summary>A two-axis diagram: an X axis, a Y axis and any number of secondary Y axes.</summary>
    public abstract class XYDiagram2D : Diagram
    {
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        /// <summary>
        /// Unlike DevExpress, where Panes holds only the panes added beside the default pane, this
        /// stub builds a new list with just the default pane on each call, so panes added to it are
        /// not kept.
        /// </summary>
        public List<XYDiagramPane> Panes { get { return new List<XYDiagramPane> { DefaultPane }; } }
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public bool Rotated { get; set; }
        public ZoomingOptions ZoomingOptions { get; } = new ZoomingOptions();
        public ScrollingOptions ScrollingOptions { get; } = new ScrollingOptions();

        internal abstract AxisBase AxisXBase { get; }
        internal abstract AxisBase AxisYBase { get; }
        internal abstract IEnumerable<AxisBase> SecondaryAxes();

        internal List<AxisBase> AllAxesY()
        {
            List<AxisBase> list = new List<AxisBase> { AxisYBase };
            list.AddRange(SecondaryAxes());
            return list;
        }

        internal AxisBase AxisYOf(Series s)
        {
            XYDiagramSeriesViewBase v = s.View as XYDiagramSeriesViewBase;
            AxisBase a = v != null ? v.AxisY : null;
            return a != null && AllAxesY().Contains(a) ? a : AxisYBase;
        }

        /// <summary>The argument and value under a point of the chart control.</summary>
        public DiagramCoordinates PointToDiagram(Point p)
        {
            DiagramCoordinates c = new DiagramCoordinates();
            if (Chart == null) return c;
            List<Series> shown = Chart.ShownSeries();
            double xmin, xmax, ymin, ymax;
            AxisXBase.FindRange(shown, true, null, out xmin, out xmax);
            AxisYBase.FindRange(shown, false, this, out ymin, out ymax);
            // Unlike DevExpress, which maps the point through the chart's laid-out plot area, this
            // stub assumes a fixed plot rectangle: 70 pixels in from the left, 10 pixels plus 20
            // per title down from the top, and 180 or 20 pixels off the right depending on whether
            // the legend is visible.
            Rectangle plot = new Rectangle(70, 10 + Chart.Titles.Count * 20, Math.Max(10, Chart.Width - 70 - (Chart.Legend.Visible ? 180 : 20)), 0);
            plot.Height = Math.Max(10, Chart.Height - plot.Top - 50);
            if (!plot.Contains(p)) return c;
            double x = xmin + (p.X - plot.Left) * (xmax - xmin) / plot.Width;
            double y = ymin + (plot.Bottom - p.Y) * (ymax - ymin) / plot.Height;
            c.IsEmpty = false;
            c.NumericalArgument = x;
            c.NumericalValue = y;
            c.DateTimeArgument = AxisXBase.IsDateTime ? DateTime.FromOADate(Math.Max(-657434, Math.Min(2958465, x))) : DateTime.MinValue;
            c.ArgumentScaleType = AxisXBase.IsDateTime ? ScaleType.DateTime : ScaleType.Numerical;
            c.AxisX = AxisXBase as Axis;
            c.AxisY = AxisYBase as Axis;
            return c;
        }
    }

    public class ZoomingOptions
    {
        public bool UseKeyboard { get; set; } = true;
        public bool UseMouseWheel { get; set; } = true;
    }

    public class ScrollingOptions
    {
        public bool UseKeyboard { get; set; } = true;
        public bool UseMouse { get; set; } = true;
    }

    public class XYDiagram : XYDiagram2D
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();

        internal override AxisBase AxisXBase { get { return AxisX; } }
        internal override AxisBase AxisYBase { get { return AxisY; } }
        internal override IEnumerable<AxisBase> SecondaryAxes() { foreach (SecondaryAxisY a in SecondaryAxesY) yield return a; }
    }

    public class SwiftPlotDiagram : XYDiagram2D
    {
        public SwiftPlotDiagramAxisX AxisX { get; } = new SwiftPlotDiagramAxisX();
        public SwiftPlotDiagramAxisY AxisY { get; } = new SwiftPlotDiagramAxisY();
        public SwiftPlotDiagramSecondaryAxisYCollection SecondaryAxesY { get; } = new SwiftPlotDiagramSecondaryAxisYCollection();

        internal override AxisBase AxisXBase { get { return AxisX; } }
        internal override AxisBase AxisYBase { get { return AxisY; } }
        internal override IEnumerable<AxisBase> SecondaryAxes() { foreach (SwiftPlotDiagramSecondaryAxisY a in SecondaryAxesY) yield return a; }
    }

    public class DiagramCoordinates
    {
        public bool IsEmpty { get; internal set; } = true;
        public DateTime DateTimeArgument { get; internal set; }
        public double NumericalArgument { get; internal set; }
        public double NumericalValue { get; internal set; }
        public string QualitativeArgument { get; internal set; }
        public ScaleType ArgumentScaleType { get; internal set; }
        public ScaleType ValueScaleType { get; internal set; } = ScaleType.Numerical;
        public Axis AxisX { get; internal set; }
        public Axis AxisY { get; internal set; }
        public AxisValue GetAxisValue(Axis axis) { return new AxisValue(axis == AxisX ? NumericalArgument : NumericalValue); }
    }

    public class AxisValue
    {
        public AxisValue(double value) { NumericalValue = value; }
        public double NumericalValue { get; private set; }
        public DateTime DateTimeValue { get { return DateTime.FromOADate(NumericalValue); } }
    }

    #region axes
    /// <summary>The range of an axis: set by the code, or found from the series' points.</summary>
    public class AxisRange
    {
        private object _min, _max;
        private bool _auto = true;

        public object MinValue { get { return _min; } set { _min = value; _auto = false; } }
        public object MaxValue { get { return _max; } set { _max = value; _auto = false; } }
        public double MinValueInternal { get { return AxisBase.ToDouble(_min); } set { _min = value; _auto = false; } }
        public double MaxValueInternal { get { return AxisBase.ToDouble(_max); } set { _max = value; _auto = false; } }
        public string MinValueSerializable { get { return Convert.ToString(_min); } set { _min = value; } }
        public string MaxValueSerializable { get { return Convert.ToString(_max); } set { _max = value; } }
        public bool Auto { get { return _auto; } set { _auto = value; } }
        public bool AutoSideMargins { get; set; } = true;
        public double SideMarginsValue { get; set; }
        public bool AlwaysShowZeroLevel { get; set; }

        public void SetMinMaxValues(object min, object max)
        {
            _min = min;
            _max = max;
            _auto = false;
        }

        internal bool HasValues { get { return !_auto && _min != null && _max != null; } }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
        public DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public bool Antialiasing { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    public class AxisLabel
    {
        public bool Visible { get; set; } = true;
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public int Angle { get; set; }
        public bool Staggered { get; set; }
        public string TextPattern { get; set; }
        public NumericOptions NumericOptions { get; } = new NumericOptions();
        public DateTimeOptions DateTimeOptions { get; } = new DateTimeOptions();
        public bool Antialiasing { get; set; }
    }

    public class Tickmarks
    {
        public bool Visible { get; set; } = true;
        public bool MinorVisible { get; set; } = true;
        public int Length { get; set; } = 5;
    }

    public class GridLines
    {
        public bool Visible { get; set; }
        public bool MinorVisible { get; set; }
        public Color Color { get; set; }
    }

    public class DateTimeScaleOptions
    {
        public DateTimeMeasureUnit MeasureUnit { get; set; }
        public DateTimeGridAlignment GridAlignment { get; set; }
        public double GridSpacing { get; set; } = 1;
        public bool AutoGrid { get; set; } = true;
    }

    public class NumericScaleOptions
    {
        public double GridSpacing { get; set; } = 1;
        public bool AutoGrid { get; set; } = true;
    }

    public abstract class AxisBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public int AxisID { get; set; }
        public bool Visible { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean Visibility { get; set; }
        public Color Color { get; set; }
        public int Thickness { get; set; } = 1;
        public AxisAlignment Alignment { get; set; }
        public AxisRange WholeRange { get; } = new AxisRange();
        public AxisRange VisualRange { get; } = new AxisRange();
        public AxisRange Range { get { return WholeRange; } }
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public GridLines GridLines { get; } = new GridLines();
        public CustomAxisLabelCollection CustomLabels { get; } = new CustomAxisLabelCollection();
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();
        public StripCollection Strips { get; } = new StripCollection();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public bool Interlaced { get; set; }
        public Color InterlacedColor { get; set; }
        public bool Reverse { get; set; }
        public bool Logarithmic { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        public object Tag { get; set; }

        /// <summary>
        /// The pane is ignored here, so the axis shows or hides in every pane, unlike DevExpress,
        /// which sets its visibility only in the given pane.
        /// </summary>
        public void SetVisibilityInPane(bool visible, XYDiagramPane pane) { Visible = visible; }

        internal bool IsDateTime { get; private set; }

        internal static double ToDouble(object v)
        {
            if (v == null || v == DBNull.Value) return 0;
            if (v is DateTime) return ((DateTime)v).ToOADate();
            if (v is TimeSpan) return ((TimeSpan)v).TotalDays;
            try { return Convert.ToDouble(v, System.Globalization.CultureInfo.CurrentCulture); }
            catch (Exception)
            {
                DateTime d;
                if (v is string && DateTime.TryParse((string)v, out d)) return d.ToOADate();
                return 0;
            }
        }

        /// <summary>The shown range (or with whole, the whole range): the visual range, else the whole range, else the span of the series' values.</summary>
        internal void FindRange(List<Series> shown, bool isX, XYDiagram2D diagram, out double min, out double max, bool whole = false)
        {
            AxisRange set = !whole && VisualRange.HasValues ? VisualRange : WholeRange.HasValues ? WholeRange : null;
            min = double.MaxValue;
            max = double.MinValue;
            IsDateTime = false;
            foreach (Series s in shown)
            {
                if (s.DataSource != null) s.BindPoints();
                if (!isX && diagram.AxisYOf(s) != this) continue;
                foreach (SeriesPoint p in s.Points)
                {
                    if (p.IsEmpty) continue;
                    if (isX && p.Argument is DateTime) IsDateTime = true;
                    double v = isX ? s.ArgumentOf(p) : p.Values.Length > 0 ? p.Values[0] : 0;
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }
            if (set != null)
            {
                if (set.MinValue is DateTime) IsDateTime = true;
                min = ToDouble(set.MinValue);
                max = ToDouble(set.MaxValue);
            }
            if (min == double.MaxValue) { min = 0; max = 1; }
            if (!isX && WholeRange.AlwaysShowZeroLevel) { min = Math.Min(min, 0); max = Math.Max(max, 0); }
            if (max <= min) { max = min + 1; }
        }
    }

    public class Axis : AxisBase { }
    public class AxisXBase : Axis { }
    public class AxisYBase : Axis { }
    public class AxisX : AxisXBase { }
    public class AxisY : AxisYBase { }

    public class SecondaryAxisY : AxisY
    {
        public SecondaryAxisY() { }
        public SecondaryAxisY(string name) { Name = name; }
    }

    public class SwiftPlotDiagramAxis : Axis { }
    public class SwiftPlotDiagramAxisX : SwiftPlotDiagramAxis { }
    public class SwiftPlotDiagramAxisY : SwiftPlotDiagramAxis { }

    public class SwiftPlotDiagramSecondaryAxisY : SwiftPlotDiagramAxisY
    {
        public SwiftPlotDiagramSecondaryAxisY() { }
        public SwiftPlotDiagramSecondaryAxisY(string name) { Name = name; }
        internal SwiftPlotDiagramSecondaryAxisYCollection Owner;
        /// <summary>The axis leaves the diagram that holds it.</summary>
        public void Dispose() { if (Owner != null) Owner.Remove(this); Owner = null; }
    }

    public class SecondaryAxisYCollection : List<SecondaryAxisY>
    {
        private int _nextId;
        public new void Add(SecondaryAxisY axis) { axis.AxisID = _nextId++; base.Add(axis); }
        public SecondaryAxisY GetAxisByName(string name) { return Find(a => a.Name == name); }
        public SecondaryAxisY GetAxisByID(int id) { return Find(a => a.AxisID == id); }
    }

    public class SwiftPlotDiagramSecondaryAxisYCollection : List<SwiftPlotDiagramSecondaryAxisY>
    {
        private int _nextId;
        public new void Add(SwiftPlotDiagramSecondaryAxisY axis) { axis.AxisID = _nextId++; axis.Owner = this; base.Add(axis); }
        public SwiftPlotDiagramSecondaryAxisY GetAxisByName(string name) { return Find(a => a.Name == name); }
        public SwiftPlotDiagramSecondaryAxisY GetAxisByID(int id) { return Find(a => a.AxisID == id); }
    }

    public class CustomAxisLabel
    {
        public CustomAxisLabel() { }
        public CustomAxisLabel(string name) { Name = name; }
        public CustomAxisLabel(string name, object axisValue) { Name = name; AxisValue = axisValue; }
        public string Name { get; set; }
        public object AxisValue { get; set; }
        public string AxisValueSerializable { get { return Convert.ToString(AxisValue); } set { AxisValue = value; } }
        public bool Visible { get; set; } = true;
        public Color TextColor { get; set; }
    }

    public class CustomAxisLabelCollection : List<CustomAxisLabel> { }

    public class ConstantLineTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public ConstantLineTitleAlignment Alignment { get; set; }
        public bool ShowBelowLine { get; set; }
        public bool Antialiasing { get; set; }
    }

    public class ConstantLine
    {
        public ConstantLine() { }
        public ConstantLine(string name) { Name = name; Title.Text = name; }
        public ConstantLine(string name, object axisValue) : this(name) { AxisValue = axisValue; }
        public string Name { get; set; }
        public object AxisValue { get; set; }
        public string AxisValueSerializable { get { return Convert.ToString(AxisValue); } set { AxisValue = value; } }
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public string LegendText { get; set; }
        public bool ShowBehind { get; set; }
        public Color Color { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public ConstantLineTitle Title { get; } = new ConstantLineTitle();
        public object Tag { get; set; }
    }

    public class ConstantLineCollection : List<ConstantLine> { }

    public class Strip : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Strip() { }
        public Strip(string name) { Name = name; }
        public Strip(string name, object minValue, object maxValue) { Name = name; MinLimit.AxisValue = minValue; MaxLimit.AxisValue = maxValue; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; }
        public string LegendText { get; set; }
        public Color Color { get; set; }
        public StripLimit MinLimit { get; } = new StripLimit();
        public StripLimit MaxLimit { get; } = new StripLimit();
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public bool ShowAxisLabel { get; set; }
        public string AxisLabelText { get; set; }
    }

    public class StripLimit
    {
        public object AxisValue { get; set; }
        public string AxisValueSerializable { get { return Convert.ToString(AxisValue); } set { AxisValue = value; } }
        public bool Enabled { get; set; } = true;
    }

    public class StripCollection : List<Strip> { }
    #endregion
}
