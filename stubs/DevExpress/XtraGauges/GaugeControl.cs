// Stand-in for the DevExpress gauge control and its gauges (not served by any registry): a control holding gauges
// whose scales keep their values; it draws each gauge plainly (arc and needle, bar, or digits) with its labels.
// Written from the calls of DorveVio.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Primitive;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.Linear;

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControlBase : Control, ISupportInitialize
    {
        private readonly GaugeCollection _gauges = new GaugeCollection();

        public GaugeControlBase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            _gauges.CollectionChanged += (s, e) => { foreach (IGauge g in _gauges) { BaseGaugeWin w = g as BaseGaugeWin; if (w != null) w.Owner = this; } Invalidate(); };
        }

        public GaugeCollection Gauges { get { return _gauges; } }
        public bool AutoLayout { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int LayoutPadding { get; set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        /// <summary>
        /// BeginUpdate does nothing in this stub. DevExpress holds back redraws until EndUpdate,
        /// but here every collection or scale change made in between can repaint at once.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            foreach (IGauge g in _gauges)
            {
                BaseGaugeWin w = g as BaseGaugeWin;
                // With AutoLayout on, this stub draws each gauge over the whole client rectangle,
                // so several gauges overlap. DevExpress divides the area among them. BorderStyle
                // and LayoutPadding are stored here but never used.
                if (w != null) w.Draw(e.Graphics, AutoLayout || w.Bounds.IsEmpty ? ClientRectangle : w.Bounds);
            }
        }

        #region layout
        /// <summary>Writes the gauges with their scales, labels, needles, layers and levels.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // This stub writes its own tab-separated G, E, P and R lines, which only
            // RestoreLayoutFromStream reads. That is not the layout format DevExpress writes, so
            // layouts saved by the real control cannot be restored here, and the reverse also
            // fails.
            StreamWriter w = new StreamWriter(stream);
            foreach (IGauge g in _gauges)
            {
                w.WriteLine("G\t" + g.GetType().AssemblyQualifiedName);
                WriteProperties(w, g, "");
                BaseGaugeWin gw = g as BaseGaugeWin;
                if (gw == null) continue;
                List<object> scales = gw.ScaleList();
                foreach (KeyValuePair<string, IList> part in gw.Parts())
                {
                    foreach (object element in part.Value)
                    {
                        w.WriteLine("E\t" + part.Key + "\t" + element.GetType().AssemblyQualifiedName);
                        WriteProperties(w, element, "");
                        foreach (PropertyInfo p in element.GetType().GetProperties())
                        {
                            if (!(p.PropertyType == typeof(ArcScale) || p.PropertyType == typeof(LinearScale)) || !p.CanWrite) continue;
                            object s = p.GetValue(element, null);
                            if (s != null) w.WriteLine("R\t" + p.Name + "\t" + scales.IndexOf(s));
                        }
                    }
                }
            }
            w.Flush();
        }

        /// <summary>Builds the gauges written by SaveLayoutToStream.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            StreamReader r = new StreamReader(stream);
            _gauges.Clear();
            BaseGaugeWin gauge = null;
            object current = null;
            string line;
            while ((line = r.ReadLine()) != null)
            {
                string[] f = line.Split('\t');
                if (f[0] == "G")
                {
                    current = Activator.CreateInstance(Type.GetType(f[1]));
                    gauge = current as BaseGaugeWin;
                    _gauges.Add((IGauge)current);
                }
                else if (f[0] == "E" && gauge != null)
                {
                    current = Activator.CreateInstance(Type.GetType(f[2]));
                    gauge.Parts()[f[1]].Add(current);
                }
                else if (f[0] == "P" && current != null) SetProperty(current, f[1], f[2]);
                else if (f[0] == "R" && current != null && gauge != null)
                {
                    int i = int.Parse(f[2]);
                    List<object> scales = gauge.ScaleList();
                    if (i >= 0 && i < scales.Count) current.GetType().GetProperty(f[1]).SetValue(current, scales[i], null);
                }
            }
            Invalidate();
        }

        private static bool Simple(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(PointF2D) || t == typeof(FactorF2D) || t == typeof(SizeF) || t == typeof(Rectangle) || t == typeof(Font);
        }

        private static string ToText(object v)
        {
            if (v is PointF2D) return ((PointF2D)v).X.ToString(CultureInfo.InvariantCulture) + ";" + ((PointF2D)v).Y.ToString(CultureInfo.InvariantCulture);
            if (v is FactorF2D) return ((FactorF2D)v).XFactor.ToString(CultureInfo.InvariantCulture) + ";" + ((FactorF2D)v).YFactor.ToString(CultureInfo.InvariantCulture);
            if (v is SizeF) return ((SizeF)v).Width.ToString(CultureInfo.InvariantCulture) + ";" + ((SizeF)v).Height.ToString(CultureInfo.InvariantCulture);
            if (v is Rectangle) { Rectangle b = (Rectangle)v; return b.X + ";" + b.Y + ";" + b.Width + ";" + b.Height; }
            return TypeDescriptor.GetConverter(v.GetType()).ConvertToInvariantString(v).Replace("\t", " ").Replace("\r", " ").Replace("\n", "\\n");
        }

        private static object FromText(Type t, string s)
        {
            string[] p = s.Split(';');
            Func<int, float> f = i => float.Parse(p[i], CultureInfo.InvariantCulture);
            if (t == typeof(PointF2D)) return new PointF2D(f(0), f(1));
            if (t == typeof(FactorF2D)) return new FactorF2D(f(0), f(1));
            if (t == typeof(SizeF)) return new SizeF(f(0), f(1));
            if (t == typeof(Rectangle)) return new Rectangle(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), int.Parse(p[3]));
            if (t == typeof(string)) return s.Replace("\\n", "\n");
            return TypeDescriptor.GetConverter(t).ConvertFromInvariantString(s);
        }

        private static void WriteProperties(StreamWriter w, object o, string prefix)
        {
            foreach (PropertyInfo p in o.GetType().GetProperties())
            {
                if (p.GetIndexParameters().Length > 0) continue;
                object v = p.GetValue(o, null);
                if (v == null) continue;
                if (Simple(p.PropertyType) && p.CanWrite && p.GetSetMethod() != null) w.WriteLine("P\t" + prefix + p.Name + "\t" + ToText(v));
                else if (!p.CanWrite && (v is TickmarkOptions || v is BaseTextAppearance || v is BaseScaleAppearance)) WriteProperties(w, v, prefix + p.Name + ".");
            }
        }

        private static void SetProperty(object o, string path, string value)
        {
            string[] names = path.Split('.');
            for (int i = 0; i < names.Length - 1 && o != null; i++) o = o.GetType().GetProperty(names[i]).GetValue(o, null);
            PropertyInfo p = o != null ? o.GetType().GetProperty(names[names.Length - 1]) : null;
            if (p != null && p.CanWrite) p.SetValue(o, FromText(p.PropertyType, value), null);
        }
        #endregion
    }

    public class GaugeControl : GaugeControlBase
    {
        public GaugeControl() { BackColor = Color.Transparent; }
    }
}

namespace DevExpress.XtraGauges.Win.Base
{
    public class LabelComponent : DevExpress.XtraGauges.Core.Model.Label
    {
        public LabelComponent() { }
        public LabelComponent(string name) { Name = name; }
    }

    public class LabelComponentCollection : BaseChangeableList<LabelComponent> { }

    /// <summary>A gauge of a gauge control; draws itself plainly into its bounds.</summary>
    public abstract class BaseGaugeWin : BaseGauge, IGauge
    {
        private readonly LabelComponentCollection _labels = new LabelComponentCollection();

        protected BaseGaugeWin()
        {
            _labels.CollectionChanged += (s, e) => Refresh();
        }

        internal DevExpress.XtraGauges.Win.GaugeControlBase Owner { get; set; }
        public LabelComponentCollection Labels { get { return _labels; } }
        public object Container2 { get { return Owner; } }

        internal void Refresh() { if (Owner != null) Owner.Invalidate(); }

        /// <summary>The element lists of this gauge by their property names.</summary>
        internal virtual Dictionary<string, IList> Parts()
        {
            return new Dictionary<string, IList> { { "Labels", _labels } };
        }

        internal virtual List<object> ScaleList() { return new List<object>(); }

        /// <summary>The size of the gauge's own coordinate space.</summary>
        protected virtual SizeF ModelSize { get { return new SizeF(250, 250); } }

        internal void Draw(Graphics g, Rectangle bounds)
        {
            SizeF m = ModelSize;
            float s = Math.Min(bounds.Width / m.Width, bounds.Height / m.Height);
            if (s <= 0) return;
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(bounds.X + (bounds.Width - m.Width * s) / 2, bounds.Y + (bounds.Height - m.Height * s) / 2);
            g.ScaleTransform(s, s);
            DrawModel(g);
            foreach (LabelComponent l in _labels)
            {
                if (!l.Visible || string.IsNullOrEmpty(l.Text)) continue;
                RectangleF r = new RectangleF(l.Position.X - l.Size.Width / 2, l.Position.Y - l.Size.Height / 2, l.Size.Width, l.Size.Height);
                using (Brush b = new SolidBrush(l.AppearanceText.TextBrush != null ? l.AppearanceText.TextBrush.BrushColor : Color.Black))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(l.Text, l.AppearanceText.Font ?? SystemFonts.DefaultFont, b, r, sf);
            }
            g.Restore(state);
        }

        protected abstract void DrawModel(Graphics g);

        protected static string TickText(ScaleBase scale, float v)
        {
            try { return string.Format(scale.MajorTickmark.FormatString ?? "{0}", v); }
            catch (FormatException) { return v.ToString(); }
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class ArcScaleComponent : ArcScale { }
    public class ArcScaleNeedleComponent : ArcScaleNeedle { }
    public class ArcScaleBackgroundLayerComponent : ArcScaleBackgroundLayer { }
    public class ArcScaleComponentCollection : BaseChangeableList<ArcScaleComponent> { }
    public class ArcScaleNeedleComponentCollection : BaseChangeableList<ArcScaleNeedleComponent> { }
    public class ArcScaleBackgroundLayerComponentCollection : BaseChangeableList<ArcScaleBackgroundLayerComponent> { }

    public class CircularGauge : BaseGaugeWin
    {
        public CircularGauge()
        {
            Scales.CollectionChanged += (s, e) => { foreach (ArcScaleComponent a in Scales) { a.Changed -= ScaleChanged; a.Changed += ScaleChanged; } Refresh(); };
        }

        private void ScaleChanged(object sender, EventArgs e) { Refresh(); }

        public ArcScaleComponentCollection Scales { get; } = new ArcScaleComponentCollection();
        public ArcScaleNeedleComponentCollection Needles { get; } = new ArcScaleNeedleComponentCollection();
        public ArcScaleBackgroundLayerComponentCollection BackgroundLayers { get; } = new ArcScaleBackgroundLayerComponentCollection();

        internal override Dictionary<string, IList> Parts()
        {
            Dictionary<string, IList> d = base.Parts();
            d.Add("Scales", Scales);
            d.Add("Needles", Needles);
            d.Add("BackgroundLayers", BackgroundLayers);
            return d;
        }

        internal override List<object> ScaleList() { return new List<object>(Scales.ToArray()); }

        /// <summary>Draws each scale as an arc with its tick texts and a needle at its value.</summary>
        protected override void DrawModel(Graphics g)
        {
            foreach (ArcScaleComponent a in Scales)
            {
                if (!a.Visible) continue;
                RectangleF r = new RectangleF(a.Center.X - a.RadiusX, a.Center.Y - a.RadiusY, a.RadiusX * 2, a.RadiusY * 2);
                float sweep = a.EndAngle - a.StartAngle;
                using (Pen p = new Pen(a.AppearanceScale.Brush != null ? a.AppearanceScale.Brush.BrushColor : Color.DimGray, Math.Max(1, a.AppearanceScale.Width)))
                    if (r.Width > 0 && r.Height > 0) g.DrawArc(p, r, a.StartAngle, sweep);
                int n = Math.Max(2, a.MajorTickCount);
                using (Brush b = new SolidBrush(a.AppearanceTickmarkText.TextBrush != null ? a.AppearanceTickmarkText.TextBrush.BrushColor : Color.Black))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    for (int i = 0; i < n; i++)
                    {
                        double ang = (a.StartAngle + sweep * i / (n - 1)) * Math.PI / 180;
                        float v = a.MinValue + (a.MaxValue - a.MinValue) * i / (n - 1);
                        float tx = a.Center.X + (float)Math.Cos(ang) * (a.RadiusX - 18), ty = a.Center.Y + (float)Math.Sin(ang) * (a.RadiusY - 18);
                        g.DrawString(TickText(a, v), a.AppearanceTickmarkText.Font ?? SystemFonts.DefaultFont, b, tx, ty, sf);
                    }
                }
                // The stub draws one fixed red needle from the scale's Percent. It never draws the
                // items of Needles or BackgroundLayers, although DevExpress renders each needle
                // and background layer component with its own appearance.
                double va = (a.StartAngle + sweep * a.Percent) * Math.PI / 180;
                using (Pen p = new Pen(Color.Firebrick, 3))
                    g.DrawLine(p, a.Center.X, a.Center.Y, a.Center.X + (float)Math.Cos(va) * a.RadiusX * 0.9f, a.Center.Y + (float)Math.Sin(va) * a.RadiusY * 0.9f);
            }
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Linear
{
    public class LinearScaleComponent : LinearScale { }
    public class LinearScaleLevelComponent : LinearScaleLevel { }
    public class LinearScaleBackgroundLayerComponent : LinearScaleBackgroundLayer { }
    public class LinearScaleComponentCollection : BaseChangeableList<LinearScaleComponent> { }
    public class LinearScaleLevelComponentCollection : BaseChangeableList<LinearScaleLevelComponent> { }
    public class LinearScaleBackgroundLayerComponentCollection : BaseChangeableList<LinearScaleBackgroundLayerComponent> { }

    public class LinearGauge : BaseGaugeWin
    {
        public LinearGauge()
        {
            Scales.CollectionChanged += (s, e) => { foreach (LinearScaleComponent a in Scales) { a.Changed -= ScaleChanged; a.Changed += ScaleChanged; } Refresh(); };
        }

        private void ScaleChanged(object sender, EventArgs e) { Refresh(); }

        public LinearScaleComponentCollection Scales { get; } = new LinearScaleComponentCollection();
        public LinearScaleLevelComponentCollection Levels { get; } = new LinearScaleLevelComponentCollection();
        public LinearScaleBackgroundLayerComponentCollection BackgroundLayers { get; } = new LinearScaleBackgroundLayerComponentCollection();

        protected override SizeF ModelSize { get { return new SizeF(125, 250); } }

        internal override Dictionary<string, IList> Parts()
        {
            Dictionary<string, IList> d = base.Parts();
            d.Add("Scales", Scales);
            d.Add("Levels", Levels);
            d.Add("BackgroundLayers", BackgroundLayers);
            return d;
        }

        internal override List<object> ScaleList() { return new List<object>(Scales.ToArray()); }

        /// <summary>Draws each scale as a line from its start to its end point, filled up to its value.</summary>
        protected override void DrawModel(Graphics g)
        {
            foreach (LinearScaleComponent a in Scales)
            {
                if (!a.Visible) continue;
                PointF s = a.StartPoint.ToPointF(), e = a.EndPoint.ToPointF();
                // The stub draws Levels and BackgroundLayers not at all. It fills a fixed-color
                // bar up to the scale's Percent, whereas DevExpress draws each level component and
                // layer with its own shape and appearance.
                PointF v = new PointF(s.X + (e.X - s.X) * a.Percent, s.Y + (e.Y - s.Y) * a.Percent);
                using (Pen p = new Pen(Color.Gainsboro, 10)) g.DrawLine(p, s, e);
                using (Pen p = new Pen(Color.SteelBlue, 10)) g.DrawLine(p, s, v);
                int n = Math.Max(2, a.MajorTickCount);
                using (Brush b = new SolidBrush(a.AppearanceTickmarkText.TextBrush != null ? a.AppearanceTickmarkText.TextBrush.BrushColor : Color.Black))
                {
                    for (int i = 0; i < n; i++)
                    {
                        float f = i / (float)(n - 1);
                        float val = a.MinValue + (a.MaxValue - a.MinValue) * f;
                        g.DrawString(TickText(a, val), a.AppearanceTickmarkText.Font ?? SystemFonts.DefaultFont, b, s.X - 45, s.Y + (e.Y - s.Y) * f - 6);
                    }
                }
            }
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    public class DigitalBackgroundLayerComponent : DigitalBackgroundLayer { }
    public class DigitalBackgroundLayerComponentCollection : BaseChangeableList<DigitalBackgroundLayerComponent> { }

    public class DigitalGauge : BaseGaugeWin
    {
        private string _text = "";

        public string Text { get { return _text; } set { _text = value ?? ""; Refresh(); } }
        public int DigitCount { get; set; } = 5;
        public DigitalGaugeDisplayMode DisplayMode { get; set; }
        public float LetterSpacing { get; set; }
        public BaseShapeAppearance AppearanceOn { get; } = new BaseShapeAppearance();
        public BaseShapeAppearance AppearanceOff { get; } = new BaseShapeAppearance();
        public DigitalBackgroundLayerComponentCollection BackgroundLayers { get; } = new DigitalBackgroundLayerComponentCollection();
        public TextSpacing Padding { get; set; }

        protected override SizeF ModelSize { get { return new SizeF(Math.Max(1, DigitCount) * 25 + 20, 60); } }

        internal override Dictionary<string, IList> Parts()
        {
            Dictionary<string, IList> d = base.Parts();
            d.Add("BackgroundLayers", BackgroundLayers);
            return d;
        }

        protected override void DrawModel(Graphics g)
        {
            SizeF m = ModelSize;
            // The stub draws the text as a right-aligned bold monospace string. DevExpress draws
            // segment digits shaped by DisplayMode and also shows unlit segments with
            // AppearanceOff. DisplayMode, LetterSpacing, Padding, AppearanceOff and
            // BackgroundLayers are ignored here.
            g.FillRectangle(Brushes.Black, 0, 0, m.Width, m.Height);
            using (Font f = new Font(FontFamily.GenericMonospace, 28, FontStyle.Bold))
            using (Brush b = new SolidBrush(AppearanceOn.ContentBrush != null ? AppearanceOn.ContentBrush.BrushColor : Color.Lime))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                g.DrawString(_text, f, b, new RectangleF(0, 0, m.Width - 6, m.Height), sf);
        }
    }
}
