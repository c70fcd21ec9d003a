// Stand-in for the DevExpress chart control (not served by any registry): keeps its series and their points, its
// diagram and axes, draws the series plainly as lines or bars over the axes' ranges and zooms them by Ctrl+NumPad+/-.
// Written from the calls of DorveVio.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Draws the shown series over a plot laid out at fixed pixel offsets. Changed repaints the
    /// control unless it is called between BeginInit and EndInit. Each paint finds the X range once
    /// from the shown series. It then finds a separate range for each Y axis and draws only the
    /// series that axis owns, so a secondary axis scales on its own. Layout, colours and label
    /// spacing are fixed in code rather than taken from DevExpress appearance, palette or padding
    /// settings.
    /// </summary>
    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);
    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);
    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);
    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);
    public delegate void ChartZoomEventHandler(object sender, ChartZoomEventArgs e);
    public delegate void ChartScrollEventHandler(object sender, ChartScrollEventArgs e);
    public delegate void AxisRangeChangedEventHandler(object sender, AxisRangeChangedEventArgs e);

    public class ChartControl : Control, ISupportInitialize
    {
        private Diagram _diagram;
        private readonly SeriesCollection _series;
        private bool _initializing;

        /// <summary>
        /// A handler's changes to legend text, marker or colour are ignored here, since DrawSeries
        /// reads back only the marker image in order to dispose it; DevExpress applies those
        /// changes when it draws.
        /// </summary>
        public event CustomDrawSeriesEventHandler CustomDrawSeries;
        /// <summary>
        /// This stub never raises this event, nor CustomDrawCrosshair, ObjectHotTracked, Scroll,
        /// the two axis range events or BoundDataChanged, whereas DevExpress raises each of them in
        /// its own case.
        /// </summary>
        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;
        public event HotTrackEventHandler ObjectSelected;
        public event HotTrackEventHandler ObjectHotTracked;
        public event ChartZoomEventHandler Zoom;
        public event ChartScrollEventHandler Scroll;
        public event AxisRangeChangedEventHandler AxisVisualRangeChanged;
        public event AxisRangeChangedEventHandler AxisWholeRangeChanged;
        public event EventHandler BoundDataChanged;

        public ChartControl()
        {
            _series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Legend = new Legend(this);
            Titles = new ChartTitleCollection(this);
            SeriesTemplate = new SeriesBase();
            CrosshairOptions = new CrosshairOptions();
        }

        public Diagram Diagram
        {
            get
            {
                if (_diagram == null && _series.Count > 0 && _series[0].View is XYDiagramSeriesViewBase)
                    _diagram = _series[0].View is SwiftPlotSeriesView ? (Diagram)new SwiftPlotDiagram() : new XYDiagram();
                return _diagram;
            }
            set { _diagram = value; if (value != null) value.Chart = this; Invalidate(); }
        }

        public SeriesCollection Series { get { return _series; } }
        public AnnotationCollection Annotations { get; } = new AnnotationCollection();
        public Series GetSeriesByName(string name) { return _series[name]; }
        public Series[] SeriesSerializable { get { return _series.ToArray(); } set { _series.Clear(); if (value != null) _series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; private set; }
        public Legend Legend { get; private set; }
        public ChartTitleCollection Titles { get; private set; }
        public CrosshairOptions CrosshairOptions { get; private set; }
        public bool CrosshairEnabled { get; set; }
        public DevExpress.Utils.DefaultBoolean CrosshairEnabledDefault { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public bool RuntimeSelection { get; set; }
        /// <summary>
        /// Stored only: no series is bound to or filled from it here, unlike DevExpress, which
        /// builds series from its data source.
        /// </summary>
        public object DataSource { get; set; }
        /// <summary>
        /// PaletteName and AppearanceName are stored and never read: colours come from the fixed
        /// Palette, whereas DevExpress colours series by the named palette and appearance.
        /// </summary>
        public string PaletteName { get; set; }
        public string AppearanceName { get; set; }
        public string EmptyChartTextValue { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// The drawing here never reads Padding2, FillStyle or BorderOptions and uses fixed margins
        /// with no border frame; DevExpress applies them as padding, background fill and border.
        /// </summary>
        public ChartPadding Padding2 { get; } = new ChartPadding();
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public BorderOptions BorderOptions { get; } = new BorderOptions();

        /// <summary>Answers as the form it sits on, whose Invoke its callers route through, as a control on a form does:
        /// Windows Forms here gives a form the thread of its handle only once its controls' handles are made, and runs an
        /// Invoke at once till then. A chart on no form answers for itself.</summary>
        public new bool InvokeRequired
        {
            get { Form form = FindForm(); return form != null ? form.InvokeRequired : base.InvokeRequired; }
        }

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; Invalidate(); }

        /// <summary>
        /// Only repaints here; DevExpress also reloads the bound data.
        /// </summary>
        public void RefreshData() { Invalidate(); }
        public void ClearCache() { }

        internal void Changed() { if (!_initializing) Invalidate(); }

        public ChartHitInfo CalcHitInfo(Point point) { return CalcHitInfo(point.X, point.Y); }

        /// <summary>
        /// Finds only the chart, the plot and a legend row, and sets Series only for a legend row;
        /// axes, constant lines, points and series shapes are never hit, unlike DevExpress. Rows
        /// are 16 pixels after a 4-pixel gap, so y = LegendBounds().Top + 40 gives (40 - 4) / 16 =
        /// 2, the third listed series.
        /// </summary>
        public ChartHitInfo CalcHitInfo(int x, int y)
        {
            ChartHitInfo hi = new ChartHitInfo();
            hi.HitPoint = new Point(x, y);
            hi.InChart = ClientRectangle.Contains(x, y);
            Rectangle plot = PlotBounds();
            hi.InDiagram = plot.Contains(x, y);
            hi.InLegend = Legend.Visible && LegendBounds().Contains(x, y);
            if (hi.InLegend)
            {
                int i = (y - LegendBounds().Top - 4) / 16;
                List<Series> listed = LegendSeries();
                if (i >= 0 && i < listed.Count) hi.Series = listed[i];
            }
            return hi;
        }

        #region export and print
        public void ExportToImage(string filePath, System.Drawing.Imaging.ImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(filePath, format);
            }
        }
        public void ExportToImage(System.IO.Stream stream, System.Drawing.Imaging.ImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(stream, format);
            }
        }
        /// <summary>
        /// ShowPrintPreview, ShowRibbonPrintPreview and Print do nothing in this stub; DevExpress
        /// opens a print preview or prints the chart.
        /// </summary>
        public void ShowPrintPreview() { }
        public void ShowRibbonPrintPreview() { }
        public void Print() { }
        public ChartPrintOptions OptionsPrint { get; } = new ChartPrintOptions();
        #endregion

        #region drawing
        internal List<Series> ShownSeries()
        {
            List<Series> list = new List<Series>();
            foreach (Series s in _series) if (s.Visible) list.Add(s);
            return list;
        }

        /// <summary>The shown series that the legend lists: those with ShowInLegend.</summary>
        private List<Series> LegendSeries() { return ShownSeries().FindAll(s => s.ShowInLegend); }

        private Rectangle LegendBounds()
        {
            int n = LegendSeries().Count;
            return new Rectangle(Width - 170, 10, 160, n * 16 + 8);
        }

        private Rectangle PlotBounds()
        {
            int top = 10 + Titles.Count * 20;
            int right = Legend.Visible ? 180 : 20;
            return new Rectangle(70, top, Math.Max(10, Width - 70 - right), Math.Max(10, Height - top - 50));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int ty = 4;
            foreach (ChartTitle t in Titles)
            {
                if (!t.Visible) continue;
                using (Brush b = new SolidBrush(t.TextColor.IsEmpty ? Color.Black : t.TextColor))
                    g.DrawString(t.Text ?? "", t.Font ?? Font, b, new RectangleF(0, ty, Width, 20), new StringFormat { Alignment = StringAlignment.Center });
                ty += 20;
            }
            XYDiagram2D d = Diagram as XYDiagram2D;
            if (d == null) return;
            Rectangle plot = PlotBounds();
            using (Pen frame = new Pen(Color.Gray)) g.DrawRectangle(frame, plot);
            List<Series> shown = ShownSeries();
            AxisBase ax = d.AxisXBase;
            double xmin, xmax;
            ax.FindRange(shown, true, null, out xmin, out xmax);
            DrawAxisX(g, ax, plot, xmin, xmax);
            foreach (ConstantLine cl in ax.ConstantLines)
            {
                float x = Map(AxisBase.ToDouble(cl.AxisValue), xmin, xmax, plot.Left, plot.Right);
                if (!cl.Visible || x < plot.Left || x > plot.Right) continue;
                Color c = cl.Color.IsEmpty ? Color.Red : cl.Color;
                using (Pen p = new Pen(c, Math.Max(1, cl.LineStyle.Thickness))) g.DrawLine(p, x, plot.Top, x, plot.Bottom);
                if (cl.Title.Visible && !string.IsNullOrEmpty(cl.Title.Text))
                    using (Brush b = new SolidBrush(cl.Title.TextColor.IsEmpty ? c : cl.Title.TextColor)) g.DrawString(cl.Title.Text, cl.Title.Font ?? Font, b, x + 2, plot.Top + 2);
            }
            bool first = true;
            int secondary = 0;
            foreach (AxisBase ay in d.AllAxesY())
            {
                double ymin, ymax;
                ay.FindRange(shown, false, d, out ymin, out ymax);
                if (first || ay.Visible) DrawAxisY(g, ay, plot, ymin, ymax, first, first ? 0 : secondary++);
                foreach (ConstantLine cl in ay.ConstantLines)
                {
                    if (!cl.Visible) continue;
                    float y = Map(AxisBase.ToDouble(cl.AxisValue), ymin, ymax, plot.Bottom, plot.Top);
                    using (Pen p = new Pen(cl.Color.IsEmpty ? Color.Red : cl.Color)) g.DrawLine(p, plot.Left, y, plot.Right, y);
                }
                foreach (Series s in shown)
                {
                    if (d.AxisYOf(s) != ay) continue;
                    DrawSeries(g, s, plot, xmin, xmax, ymin, ymax);
                }
                first = false;
            }
            DrawAnnotations(g, plot);
            List<Series> listed = LegendSeries();
            if (Legend.Visible && listed.Count > 0)
            {
                Rectangle lb = LegendBounds();
                g.FillRectangle(Brushes.White, lb);
                g.DrawRectangle(Pens.Gray, lb);
                for (int i = 0; i < listed.Count; i++)
                {
                    using (Brush b = new SolidBrush(SeriesColor(listed[i], i))) g.FillRectangle(b, lb.Left + 4, lb.Top + 6 + i * 16, 10, 10);
                    g.DrawString(listed[i].LegendText ?? listed[i].Name ?? "", Legend.Font ?? Font, Brushes.Black, lb.Left + 18, lb.Top + 4 + i * 16);
                }
            }
        }

        private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.SaddleBrown, Color.DeepPink, Color.Teal };

        internal Color SeriesColor(Series s, int index)
        {
            Color c = s.View != null ? s.View.Color : Color.Empty;
            return c.IsEmpty ? Palette[Math.Max(0, _series.IndexOf(s)) % Palette.Length] : c;
        }

        private static float Map(double v, double min, double max, float a, float b)
        {
            if (max <= min) return (a + b) / 2;
            return (float)(a + (v - min) / (max - min) * (b - a));
        }

        private void DrawAxisX(Graphics g, AxisBase ax, Rectangle plot, double min, double max)
        {
            if (!ax.Visible) return;
            bool dates = ax.IsDateTime;
            int n = Math.Max(1, Math.Min(8, plot.Width / 110));
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
            {
                for (int i = 0; i <= n; i++)
                {
                    double v = min + (max - min) * i / n;
                    float x = Map(v, min, max, plot.Left, plot.Right);
                    DateTime d = dates ? DateTime.FromOADate(Math.Max(-657434, Math.Min(2958465, v))) : DateTime.MinValue;
                    string text = dates ? d.ToShortDateString() + "\n" + d.ToShortTimeString() : v.ToString("0.##");
                    g.DrawString(text, Font, Brushes.Black, x, plot.Bottom + 4, sf);
                }
            }
            foreach (CustomAxisLabel l in ax.CustomLabels)
            {
                float x = Map(AxisBase.ToDouble(l.AxisValue), min, max, plot.Left, plot.Right);
                g.DrawString(l.Name ?? "", Font, Brushes.DimGray, x, plot.Bottom + 32);
            }
        }

        /// <summary>The primary axis is labelled left of the plot; each shown secondary axis inside its right edge, one column further left each.</summary>
        private void DrawAxisY(Graphics g, AxisBase ay, Rectangle plot, double min, double max, bool primary, int secondary)
        {
            for (int i = 0; i <= 4; i++)
            {
                double v = min + (max - min) * i / 4;
                float y = Map(v, min, max, plot.Bottom, plot.Top);
                if (primary)
                {
                    using (Pen p = new Pen(Color.Gainsboro)) g.DrawLine(p, plot.Left, y, plot.Right, y);
                    g.DrawString(v.ToString("0.##"), Font, Brushes.Black, 2, y - 7);
                }
                else
                {
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Far })
                        g.DrawString(v.ToString("0.##"), Font, Brushes.DimGray, plot.Right - 2 - secondary * 50, y - 7, sf);
                }
            }
            if (ay.Title.Visible && !string.IsNullOrEmpty(ay.Title.Text) && primary)
                g.DrawString(ay.Title.Text, Font, Brushes.Black, 2, plot.Top - 2);
        }

        private void DrawSeries(Graphics g, Series s, Rectangle plot, double xmin, double xmax, double ymin, double ymax)
        {
            Color color = SeriesColor(s, 0);
            if (CustomDrawSeries != null)
            {
                CustomDrawSeriesEventArgs e = new CustomDrawSeriesEventArgs(s);
                CustomDrawSeries(this, e);
                if (e.DisposeLegendMarkerImage && e.LegendMarkerImage != null) e.LegendMarkerImage.Dispose();
            }
            List<PointF> pts = new List<PointF>();
            foreach (SeriesPoint p in s.Points)
            {
                if (p.IsEmpty || p.Values.Length == 0) continue;
                float x = Map(s.ArgumentOf(p), xmin, xmax, plot.Left, plot.Right);
                float y = Map(p.Values[0], ymin, ymax, plot.Bottom, plot.Top);
                pts.Add(new PointF(x, y));
            }
            if (pts.Count == 0) return;
            Region clip = g.Clip;
            g.SetClip(plot);
            if (s.View is SideBySideBarSeriesView)
            {
                float zero = Map(Math.Max(ymin, Math.Min(ymax, 0)), ymin, ymax, plot.Bottom, plot.Top);
                float w = Math.Max(2, plot.Width / (float)Math.Max(1, pts.Count) / 2);
                using (Brush b = new SolidBrush(color))
                    foreach (PointF p in pts) g.FillRectangle(b, p.X - w / 2, Math.Min(p.Y, zero), w, Math.Abs(zero - p.Y));
            }
            else
            {
                XYDiagramSeriesViewBase v = s.View as XYDiagramSeriesViewBase;
                float thickness = v != null ? Math.Max(1, v.LineStyle.Thickness) : 1;
                using (Pen pen = new Pen(color, thickness))
                {
                    if (v != null) pen.DashStyle = (System.Drawing.Drawing2D.DashStyle)(int)v.LineStyle.DashStyle;
                    if (pts.Count == 1) g.DrawEllipse(pen, pts[0].X - 2, pts[0].Y - 2, 4, 4);
                    else if (s.View is StepLineSeriesView)
                    {
                        for (int i = 1; i < pts.Count; i++)
                        {
                            g.DrawLine(pen, pts[i - 1].X, pts[i - 1].Y, pts[i].X, pts[i - 1].Y);
                            g.DrawLine(pen, pts[i].X, pts[i - 1].Y, pts[i].X, pts[i].Y);
                        }
                    }
                    else g.DrawLines(pen, pts.ToArray());
                }
            }
            g.Clip = clip;
        }
        #endregion

        /// <summary>Writes the texts of the text annotations (the chart's and its default pane's) at their chart points, or stacked at the top left of the plot.</summary>
        private void DrawAnnotations(Graphics g, Rectangle plot)
        {
            int y = plot.Top + 4;
            XYDiagram2D xy = Diagram as XYDiagram2D;
            foreach (Annotation a in xy == null ? Annotations : Annotations.Concat(xy.DefaultPane.Annotations))
            {
                TextAnnotation t = a as TextAnnotation;
                if (t == null || !t.Visible || string.IsNullOrEmpty(t.Text)) continue;
                Font f = t.Font ?? Font;
                SizeF size = g.MeasureString(t.Text, f);
                ChartAnchorPoint cp = t.AnchorPoint as ChartAnchorPoint;
                PointF at = cp != null ? new PointF(cp.X - size.Width / 2, cp.Y - size.Height / 2) : new PointF(plot.Left + 4, y);
                if (cp == null) y += (int)size.Height + 4;
                g.FillRectangle(Brushes.White, at.X, at.Y, size.Width, size.Height);
                g.DrawRectangle(Pens.Gray, at.X, at.Y, size.Width, size.Height);
                using (Brush b = new SolidBrush(t.TextColor.IsEmpty ? Color.Black : t.TextColor)) g.DrawString(t.Text, f, b, at);
            }
        }

        internal void RaiseObjectSelected(HotTrackEventArgs e) { if (ObjectSelected != null) ObjectSelected(this, e); }

        /// <summary>Drawn again once the click's handlers ran: they may have placed the cursor's constant line.</summary>
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); Invalidate(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (ObjectSelected == null) return;
            ChartHitInfo hi = CalcHitInfo(e.Location);
            object obj = hi.Series != null ? (object)hi.Series : hi.InDiagram ? (object)Diagram : this;
            ObjectSelected(this, new HotTrackEventArgs(obj, hi));
        }

        /// <summary>Ctrl+NumPad+ / Ctrl+NumPad- zoom the axes whose zooming the diagram enables in and out about the middle of
        /// their shown range, never past their whole range; then Zoom is raised.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            XYDiagram2D d = Diagram as XYDiagram2D;
            if (d == null || !d.ZoomingOptions.UseKeyboard || !e.Control || (e.KeyCode != Keys.Add && e.KeyCode != Keys.Subtract)) return;
            // The tree gives no zoom step: each key halves or doubles the shown span.
            double factor = e.KeyCode == Keys.Add ? 0.5 : 2;
            List<Series> shown = ShownSeries();
            ChartZoomEventArgs z = new ChartZoomEventArgs { Type = e.KeyCode == Keys.Add ? ChartZoomEventType.ZoomIn : ChartZoomEventType.ZoomOut, AxisX = d.AxisXBase as Axis, AxisY = d.AxisYBase as Axis };
            if (d.EnableAxisXZooming)
            {
                z.OldXRange = ZoomAxis(d.AxisXBase, shown, true, d, factor);
                z.NewXRange = new RangeInfo(d.AxisXBase.VisualRange.MinValue, d.AxisXBase.VisualRange.MaxValue);
            }
            if (d.EnableAxisYZooming)
                foreach (AxisBase a in d.AllAxesY())
                {
                    RangeInfo old = ZoomAxis(a, shown, false, d, factor);
                    if (a == d.AxisYBase) { z.OldYRange = old; z.NewYRange = new RangeInfo(a.VisualRange.MinValue, a.VisualRange.MaxValue); }
                }
            e.Handled = true;
            Invalidate();
            if (Zoom != null) Zoom(this, z);
        }

        /// <summary>Sets the axis' visual range to factor times its shown span, kept inside its whole range; returns the old range.</summary>
        private static RangeInfo ZoomAxis(AxisBase a, List<Series> shown, bool isX, XYDiagram2D d, double factor)
        {
            double min, max, wmin, wmax;
            a.FindRange(shown, isX, d, out min, out max);
            bool dates = a.IsDateTime;
            a.FindRange(shown, isX, d, out wmin, out wmax, true);
            double span = Math.Min((max - min) * factor, wmax - wmin);
            double from = Math.Max(wmin, Math.Min((min + max - span) / 2, wmax - span));
            RangeInfo old = dates ? new RangeInfo(DateTime.FromOADate(min), DateTime.FromOADate(max)) : new RangeInfo(min, max);
            if (dates) a.VisualRange.SetMinMaxValues(DateTime.FromOADate(from), DateTime.FromOADate(from + span));
            else a.VisualRange.SetMinMaxValues(from, from + span);
            return old;
        }
    }

    public class ChartPadding
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class BorderOptions
    {
        public bool Visible { get; set; } = true;
        public Color Color { get; set; }
        public int Thickness { get; set; } = 1;
    }

    public class ChartPrintOptions
    {
        public PrintSizeMode SizeMode { get; set; }
    }

    public enum PrintSizeMode { None, Stretch, Zoom }

    public class CrosshairOptions
    {
        public bool ShowArgumentLabels { get; set; }
        public bool ShowValueLabels { get; set; }
        public bool ShowArgumentLine { get; set; }
        public bool ShowValueLine { get; set; }
        public bool ShowCrosshairLabels { get; set; } = true;
        public bool ShowOnlyInFocusedPane { get; set; }
        public bool ShowGroupHeaders { get; set; } = true;
        public bool HighlightPoints { get; set; } = true;
        public string GroupHeaderPattern { get; set; }
        public CrosshairSnapMode SnapMode { get; set; }
        public CrosshairLabelMode CrosshairLabelMode { get; set; }
        public Color ArgumentLineColor { get; set; }
        public Color ValueLineColor { get; set; }
    }

    public enum CrosshairSnapMode { NearestArgument, NearestValue }
    public enum CrosshairLabelMode { ShowCommonForAllSeries, ShowForEachSeries, ShowForNearestSeries }

    /// <summary>What lies under a point of the chart.</summary>
    public class ChartHitInfo
    {
        public bool InChart { get; internal set; }
        public bool InDiagram { get; internal set; }
        public bool InLegend { get; internal set; }
        public bool InSeries { get { return Series != null; } }
        public bool InAxis { get; internal set; }
        public bool InConstantLine { get; internal set; }
        public bool InSeriesLabel { get; internal set; }
        public Series Series { get; internal set; }
        public SeriesPoint SeriesPoint { get; internal set; }
        public Point HitPoint { get; internal set; }
        public Axis Axis { get; internal set; }
        public ConstantLine ConstantLine { get; internal set; }
        /// <summary>
        /// Gives the string "Diagram" over the plot area, where DevExpress gives the diagram object
        /// itself.
        /// </summary>
        public object HitObject { get { return (object)Series ?? (InDiagram ? "Diagram" : null); } }
        /// <summary>
        /// Always empty here; DevExpress lists the elements found under the point.
        /// </summary>
        public ChartHitTest[] HitObjects { get { return new ChartHitTest[0]; } }
    }

    public enum ChartHitTest { None, Chart, Diagram, Series, Legend, Axis }

    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object obj, ChartHitInfo hitInfo)
        {
            Object = obj;
            HitInfo = hitInfo;
        }
        public object Object { get; private set; }
        public object AdditionalObject { get; set; }
        public ChartHitInfo HitInfo { get; private set; }
        public bool Cancel { get; set; }
    }

    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public CustomDrawSeriesEventArgs(Series series) { Series = series; SeriesDrawOptions = series.View; }
        public Series Series { get; private set; }
        public SeriesViewBase SeriesDrawOptions { get; private set; }
        public Image LegendMarkerImage { get; set; }
        public bool DisposeLegendMarkerImage { get; set; }
        public string LegendText { get; set; }
        public Color LegendTextColor { get; set; }
        public bool LegendMarkerVisible { get; set; } = true;
        public bool LegendTextVisible { get; set; } = true;
    }

    public class CustomDrawSeriesPointEventArgs : CustomDrawSeriesEventArgs
    {
        public CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point) : base(series) { SeriesPoint = point; }
        public SeriesPoint SeriesPoint { get; private set; }
        public string LabelText { get; set; }
    }

    public class ChartZoomEventArgs : EventArgs
    {
        public Axis AxisX { get; set; }
        public Axis AxisY { get; set; }
        public RangeInfo OldXRange { get; set; }
        public RangeInfo NewXRange { get; set; }
        public RangeInfo OldYRange { get; set; }
        public RangeInfo NewYRange { get; set; }
        public ChartZoomEventType Type { get; set; }
    }

    public enum ChartZoomEventType { ZoomIn, ZoomOut, Undo }

    public class ChartScrollEventArgs : EventArgs
    {
        public Axis AxisX { get; set; }
        public Axis AxisY { get; set; }
        public RangeInfo OldXRange { get; set; }
        public RangeInfo NewXRange { get; set; }
        public RangeInfo OldYRange { get; set; }
        public RangeInfo NewYRange { get; set; }
    }

    public class AxisRangeChangedEventArgs : EventArgs
    {
        public AxisBase Axis { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
    }

    public class RangeInfo
    {
        public RangeInfo(object min, object max) { Min = min; Max = max; }
        public object Min { get; private set; }
        public object Max { get; private set; }
        public double MinInternal { get { return AxisBase.ToDouble(Min); } }
        public double MaxInternal { get { return AxisBase.ToDouble(Max); } }
    }
}
