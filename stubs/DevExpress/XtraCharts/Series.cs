// Stand-in for the DevExpress chart series (not served by any registry): a named list of points (argument and values),
// or the rows of a bound data source, with the view that says how it is drawn. Written from the calls of DorveVio.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Keeps each series as a list of points, each point an argument and numeric values, and fills
    /// a bound series' points from its data source's rows using the argument and value member
    /// names. Changes to a series, its members or its points notify the owning chart through
    /// Changed. A change on a bound series also marks its points to be read again on the next
    /// access to Points. ArgumentOf places a string argument at its parsed number or at its index
    /// in the list.
    /// </summary>
    public enum ViewType { RangeArea, Line, StepLine, Bar, SwiftPlot, Point, ScatterLine, Area, Spline, Pie }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum SeriesPointKey { Argument, Value_1 }

    /// <summary>The settings shared by a series and the chart's series template.</summary>
    public class SeriesBase
    {
        private SeriesViewBase _view;

        public SeriesViewBase View { get { return _view; } set { _view = value; if (value != null) value.Owner = this as Series; OnChanged(); } }
        public SeriesLabelBase Label { get; set; } = new PointSeriesLabel();
        public DevExpress.Utils.DefaultBoolean LabelsVisibility { get; set; }
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        private string _argumentDataMember;
        private readonly ValueDataMemberCollection _valueDataMembers;

        public SeriesBase() { _valueDataMembers = new ValueDataMemberCollection(this); }

        public string ArgumentDataMember { get { return _argumentDataMember; } set { _argumentDataMember = value; OnChanged(); } }
        public ValueDataMemberCollection ValueDataMembers { get { return _valueDataMembers; } }
        public bool ShowInLegend { get; set; } = true;
        public string LegendText { get; set; }
        public string LegendTextPattern { get; set; }
        public DevExpress.Utils.DefaultBoolean CrosshairEnabled { get; set; }
        public DevExpress.Utils.DefaultBoolean CrosshairHighlightPoints { get; set; }
        public DevExpress.Utils.DefaultBoolean CrosshairLabelVisibility { get; set; }
        public string CrosshairLabelPattern { get; set; }
        public bool CheckableInLegend { get; set; }
        public bool CheckedInLegend { get; set; } = true;
        public SortingMode SeriesPointsSorting { get; set; }
        public SeriesPointKey SeriesPointsSortingKey { get; set; }

        protected internal virtual void OnChanged() { }
    }

    public enum SortingMode { None, Ascending, Descending }

    public class ValueDataMemberCollection : List<string>
    {
        private readonly SeriesBase _owner;
        internal ValueDataMemberCollection(SeriesBase owner) { _owner = owner; }
        public new void AddRange(IEnumerable<string> members) { Clear(); base.AddRange(members); _owner.OnChanged(); }
        public new void Add(string member) { base.Add(member); _owner.OnChanged(); }

        /// <summary>Setting a level beyond the list grows it with empty names up to that level.</summary>
        public new string this[int index]
        {
            get { return base[index]; }
            set
            {
                while (Count <= index) base.Add("");
                base[index] = value;
                _owner.OnChanged();
            }
        }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        private readonly SeriesPointCollection _points;
        private object _dataSource;
        private bool _visible = true;
        private bool _pointsDirty;

        public Series()
        {
            _points = new SeriesPointCollection(this);
            View = new LineSeriesView();
        }

        public Series(string name, ViewType viewType) : this()
        {
            Name = name;
            View = SeriesViewFactory.Create(viewType);
        }

        internal ChartControl Chart { get; set; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; OnChanged(); } }
        /// <summary>The points; those of a bound series are read from its data source when it or its members changed.</summary>
        public SeriesPointCollection Points
        {
            get
            {
                if (_pointsDirty) { _pointsDirty = false; BindPoints(); }
                return _points;
            }
        }
        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnChanged(); } }
        public string DataMember { get; set; }
        public object ToolTipHint { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected internal override void OnChanged()
        {
            if (_dataSource != null) _pointsDirty = true;
            if (Chart != null) Chart.Changed();
        }

        /// <summary>Fills the points anew from the bound data source's rows.</summary>
        internal void BindPoints()
        {
            if (_dataSource == null || string.IsNullOrEmpty(ArgumentDataMember) || ValueDataMembers.Count == 0) return;
            IListSource source = _dataSource as IListSource;
            IList list = source != null ? source.GetList() : _dataSource as IList;
            if (list == null) return;
            _points.ClearSilently();
            foreach (object item in list)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                PropertyDescriptor arg = props.Find(ArgumentDataMember, true);
                if (arg == null) continue;
                double[] values = new double[ValueDataMembers.Count];
                bool empty = false;
                for (int i = 0; i < values.Length; i++)
                {
                    if (string.IsNullOrEmpty(ValueDataMembers[i])) continue;
                    PropertyDescriptor pd = props.Find(ValueDataMembers[i], true);
                    object v = pd != null ? pd.GetValue(item) : null;
                    if (v == null || v == DBNull.Value) { empty = true; continue; }
                    try { values[i] = Convert.ToDouble(v); } catch (Exception) { empty = true; }
                }
                SeriesPoint p = new SeriesPoint(arg.GetValue(item), values);
                p.IsEmpty = empty;
                _points.AddSilently(p);
            }
        }

        /// <summary>The position of a point's argument on the X axis.</summary>
        internal double ArgumentOf(SeriesPoint p)
        {
            if (p.Argument is DateTime) return ((DateTime)p.Argument).ToOADate();
            if (p.Argument is string && ArgumentScaleType != ScaleType.Numerical)
            {
                double d;
                if (ArgumentScaleType != ScaleType.Qualitative && double.TryParse((string)p.Argument, out d)) return d;
                return _points.IndexOf(p);
            }
            return AxisBase.ToDouble(p.Argument);
        }

        public Series Clone()
        {
            Series s = new Series();
            s.Name = Name;
            s.View = View != null ? View.CloneView() : null;
            s.ArgumentScaleType = ArgumentScaleType;
            s.ValueScaleType = ValueScaleType;
            s.ArgumentDataMember = ArgumentDataMember;
            s.ValueDataMembers.AddRange(ValueDataMembers.ToArray());
            s.DataSource = DataSource;
            s.LegendText = LegendText;
            s.Visible = Visible;
            s.Tag = Tag;
            foreach (SeriesPoint p in _points) s.Points.Add(new SeriesPoint(p.Argument, (double[])p.Values.Clone()));
            return s;
        }

        public override string ToString() { return Name; }
    }

    public class SeriesCollection : List<Series>
    {
        private readonly ChartControl _chart;
        public SeriesCollection(ChartControl chart) { _chart = chart; }

        public Series this[string name] { get { return Find(s => s.Name == name); } }

        public new int Add(Series s) { s.Chart = _chart; s.BindPoints(); base.Add(s); _chart.Changed(); return Count - 1; }
        public new void Insert(int index, Series s) { s.Chart = _chart; s.BindPoints(); base.Insert(index, s); _chart.Changed(); }
        public new void AddRange(IEnumerable<Series> series) { foreach (Series s in series) Add(s); }
        public void AddRange(Series[] series) { foreach (Series s in series) Add(s); }
        public new void Remove(Series s) { base.Remove(s); _chart.Changed(); }
        public new void RemoveAt(int index) { base.RemoveAt(index); _chart.Changed(); }
        public new void Clear() { base.Clear(); _chart.Changed(); }
    }

    public class SeriesPoint
    {
        public SeriesPoint() { Values = new double[0]; }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values ?? new double[0]; }
        public SeriesPoint(object argument, object[] values)
        {
            Argument = argument;
            List<double> v = new List<double>();
            if (values != null) foreach (object o in values) v.Add(AxisBase.ToDouble(o));
            Values = v.ToArray();
        }
        public SeriesPoint(DateTime argument, params double[] values) : this((object)argument, values) { }
        public SeriesPoint(double argument, params double[] values) : this((object)argument, values) { }

        public object Argument { get; set; }
        public double[] Values { get; set; }
        public bool IsEmpty { get; set; }
        public object Tag { get; set; }
        public Color Color { get; set; }
        public DateTime DateTimeArgument { get { return Argument is DateTime ? (DateTime)Argument : DateTime.FromOADate(AxisBase.ToDouble(Argument)); } }
        public double NumericalArgument { get { return AxisBase.ToDouble(Argument); } }
        public double[] DateTimeValues { get { return Values; } }
        public string ToolTipHint { get; set; }
        public AnnotationCollection Annotations { get; } = new AnnotationCollection();
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        private readonly Series _series;
        public SeriesPointCollection(Series series) { _series = series; }

        private void Changed() { if (_series.Chart != null) _series.Chart.Changed(); }
        internal void AddSilently(SeriesPoint p) { base.Add(p); }
        internal void ClearSilently() { base.Clear(); }

        public new int Add(SeriesPoint p) { base.Add(p); Changed(); return Count - 1; }
        public new void AddRange(IEnumerable<SeriesPoint> points) { base.AddRange(points); Changed(); }
        public void AddRange(SeriesPoint[] points) { base.AddRange(points); Changed(); }
        public new void Insert(int index, SeriesPoint p) { base.Insert(index, p); Changed(); }
        public new void Remove(SeriesPoint p) { base.Remove(p); Changed(); }
        public new void RemoveAt(int index) { base.RemoveAt(index); Changed(); }
        public new void RemoveRange(int index, int count) { base.RemoveRange(index, count); Changed(); }
        public new void Clear() { base.Clear(); Changed(); }
        /// <summary>
        /// BeginUpdate is empty here, unlike in DevExpress, where updates are held back until
        /// EndUpdate, so every change made between the two calls still notifies the chart.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Changed(); }
    }

    #region labels
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
    public enum DateTimeFormat { ShortDate, LongDate, ShortTime, LongTime, General, MonthAndDay, MonthAndYear, QuarterAndYear, Custom }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;
    }

    public class DateTimeOptions
    {
        public DateTimeFormat Format { get; set; }
        public string FormatString { get; set; }
    }

    public class PointOptions
    {
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
        public NumericOptions ArgumentNumericOptions { get; } = new NumericOptions();
        public DateTimeOptions ArgumentDateTimeOptions { get; } = new DateTimeOptions();
        public string Pattern { get; set; }
        public PointView PointView { get; set; }
    }

    public enum PointView { Values, Argument, ArgumentAndValues, SeriesName }

    public class SeriesLabelBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PointOptions PointOptions { get; } = new PointOptions();
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public bool Visible { get; set; }
        public string TextPattern { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public bool Antialiasing { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
        public bool LineVisible { get; set; }
        public DevExpress.Utils.DefaultBoolean LineVisibility { get; set; }
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public BorderOptions Border { get; } = new BorderOptions();
        public TextOrientation TextOrientation { get; set; }
    }

    public class PointSeriesLabel : SeriesLabelBase
    {
        public int Angle { get; set; }
        public PointLabelPosition Position { get; set; }
    }

    public enum PointLabelPosition { Outside, Center }
    public enum TextOrientation { Horizontal, TopToBottom, BottomToTop }
    #endregion
}
