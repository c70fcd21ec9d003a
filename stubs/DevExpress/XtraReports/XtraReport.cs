// Stand-in for DevExpress.XtraReports (not served by any registry): a report holds bands, the bands hold labels,
// lines and check boxes; the preview is a plain window that draws the bands' controls one band below the other.
// No print engine. Written from the calls of DorveVio.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public class XRControlStylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public Font Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControlStyleSheet : List<XRControlStyle>
    {
        public XRControlStyle this[string name] { get { return Find(s => s.Name == name); } }
    }

    /// <summary>A report control placed at LocationFloat with SizeF, in the units of its Dpi.</summary>
    public class XRControl : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly XRControlCollection _controls;

        public XRControl() { _controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public float Dpi { get; set; } = 100f;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public PaddingInfo Padding { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public string StyleName { get; set; }
        public bool Visible { get; set; } = true;
        public bool KeepTogether { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public object Tag { get; set; }
        public XRControlStylePriority StylePriority { get; } = new XRControlStylePriority();
        public XRControlCollection Controls { get { return _controls; } }
        public XRControl Parent { get; internal set; }

        internal XtraReport Report
        {
            get
            {
                XRControl c = this;
                while (c.Parent != null) c = c.Parent;
                return c as XtraReport;
            }
        }

        /// <summary>The font, colors and borders this control prints with: its own, else its style's, else its parent's.</summary>
        internal Font EffectiveFont
        {
            get
            {
                XRControlStyle s = Style;
                if (s != null && s.Font != null && (Font == null || !StylePriority.UseFont)) return s.Font;
                return Font ?? (Parent != null ? Parent.EffectiveFont : Control.DefaultFont);
            }
        }

        internal Color EffectiveForeColor
        {
            get
            {
                XRControlStyle s = Style;
                if (!ForeColor.IsEmpty) return ForeColor;
                if (s != null && !s.ForeColor.IsEmpty) return s.ForeColor;
                return Parent != null ? Parent.EffectiveForeColor : Color.Black;
            }
        }

        private XRControlStyle Style
        {
            get
            {
                XtraReport r = Report;
                return r != null && !string.IsNullOrEmpty(StyleName) ? r.StyleSheet[StyleName] : null;
            }
        }

        internal virtual string PrintText { get { return Text; } }

        /// <summary>Draws the control and its children with their top left corner at the origin, scale pixels per unit.</summary>
        internal virtual void Draw(Graphics g, float x, float y, float scale)
        {
            if (!Visible) return;
            RectangleF r = new RectangleF(x + LocationFloat.X * scale, y + LocationFloat.Y * scale, SizeF.Width * scale, SizeF.Height * scale);
            if (!BackColor.IsEmpty && BackColor != Color.Transparent && BackColor != Color.White)
                using (Brush b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            string text = PrintText;
            if (!string.IsNullOrEmpty(text))
            {
                using (Brush b = new SolidBrush(EffectiveForeColor))
                using (StringFormat sf = new StringFormat())
                {
                    string a = TextAlignment.ToString();
                    sf.Alignment = a.EndsWith("Center") ? StringAlignment.Center : a.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Near;
                    sf.LineAlignment = a.StartsWith("Middle") ? StringAlignment.Center : a.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Near;
                    Font f = EffectiveFont;
                    g.DrawString(text, f, b, r, sf);
                }
            }
            if (Borders != BorderSide.None)
            {
                using (Pen p = new Pen(BorderColor.IsEmpty ? Color.Black : BorderColor))
                {
                    if ((Borders & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                    if ((Borders & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                    if ((Borders & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                    if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                }
            }
            foreach (XRControl c in _controls) c.Draw(g, r.X, r.Y, scale);
        }
    }

    public class XRControlCollection : List<XRControl>
    {
        private readonly XRControl _owner;
        public XRControlCollection(XRControl owner) { _owner = owner; }
        public new void Add(XRControl c) { c.Parent = _owner; base.Add(c); }
        public new void AddRange(IEnumerable<XRControl> controls) { foreach (XRControl c in controls) Add(c); }
        public XRControl this[string name] { get { return Find(c => c.Name == name); } }
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public string[] Lines { get { return (Text ?? "").Split('\n'); } set { Text = string.Join("\n", value ?? new string[0]); } }
        public bool AutoWidth { get; set; }
        public string NullValueText { get; set; }
    }

    public class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value != CheckState.Unchecked; } }
        internal override string PrintText { get { return (Checked ? "[x] " : "[ ] ") + Text; } }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
        public LineDirection LineDirection { get; set; }

        internal override void Draw(Graphics g, float x, float y, float scale)
        {
            if (!Visible) return;
            RectangleF r = new RectangleF(x + LocationFloat.X * scale, y + LocationFloat.Y * scale, SizeF.Width * scale, SizeF.Height * scale);
            using (Pen p = new Pen(ForeColor.IsEmpty ? Color.Black : ForeColor, Math.Max(1, LineWidth)))
            {
                if (LineDirection == LineDirection.Vertical) g.DrawLine(p, r.Left + r.Width / 2, r.Top, r.Left + r.Width / 2, r.Bottom);
                else g.DrawLine(p, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
            }
        }
    }

    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
        public int StartPageNumber { get; set; } = 1;

        internal override string PrintText
        {
            get
            {
                string f = string.IsNullOrEmpty(Format) ? "{0}" : Format;
                switch (PageInfo)
                {
                    case PageInfo.DateTime: return string.Format(f, DateTime.Now);
                    case PageInfo.UserName: return string.Format(f, Environment.UserName);
                    case PageInfo.Number: return string.Format(f, StartPageNumber);
                    case PageInfo.NumberOfTotal: return string.Format(f.Replace("{1}", "1"), StartPageNumber);
                    default: return Text;
                }
            }
        }
    }

    /// <summary>A horizontal strip of the report; its controls are drawn within its height.</summary>
    public class Band : XRControl
    {
        public new float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public bool PageBreak { get; set; }

        /// <summary>Draws the band at y and returns its height in pixels.</summary>
        internal virtual float DrawBand(Graphics g, float x, float y, float scale)
        {
            if (!Visible) return 0;
            foreach (XRControl c in Controls) c.Draw(g, x, y, scale);
            return HeightF * scale;
        }
    }

    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class GroupHeaderBand : Band { }
    public class GroupFooterBand : Band { }

    public class BandCollection : List<Band>
    {
        private readonly XRControl _owner;
        public BandCollection(XRControl owner) { _owner = owner; }
        public new void Add(Band b) { b.Parent = _owner; base.Add(b); }
        public new void AddRange(IEnumerable<Band> bands) { foreach (Band b in bands) Add(b); }
        public Band this[string name] { get { return Find(b => b.Name == name); } }
    }

    /// <summary>A band holding bands of its own; detail report bands print in the order of their Level.</summary>
    public class XtraReportBase : Band
    {
        private readonly BandCollection _bands;
        public XtraReportBase() { _bands = new BandCollection(this); }
        public BandCollection Bands { get { return _bands; } }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        private static int Order(Band b)
        {
            if (b is TopMarginBand) return 0;
            if (b is ReportHeaderBand) return 1;
            if (b is PageHeaderBand) return 2;
            if (b is GroupHeaderBand) return 3;
            if (b is DetailBand) return 4;
            if (b is DetailReportBand) return 5;
            if (b is GroupFooterBand) return 6;
            if (b is ReportFooterBand) return 7;
            if (b is PageFooterBand) return 8;
            return 9;
        }

        internal List<Band> OrderedBands()
        {
            List<Band> list = new List<Band>(_bands);
            List<Band> sorted = new List<Band>();
            for (int i = 0; i < list.Count; i++) sorted.Add(list[i]);
            sorted.Sort((a, b) =>
            {
                int c = Order(a).CompareTo(Order(b));
                if (c == 0 && a is DetailReportBand && b is DetailReportBand) c = ((DetailReportBand)a).Level.CompareTo(((DetailReportBand)b).Level);
                return c != 0 ? c : list.IndexOf(a).CompareTo(list.IndexOf(b));
            });
            return sorted;
        }

        internal override float DrawBand(Graphics g, float x, float y, float scale)
        {
            if (!Visible) return 0;
            float top = y;
            foreach (Band b in OrderedBands()) y += b.DrawBand(g, x, y, scale);
            return y - top;
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class XtraReport : XtraReportBase
    {
        public XtraReport() { Dpi = 100f; }

        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public ExportOptions ExportOptions { get; } = new ExportOptions();

        public void CreateDocument() { }
        public void Print() { }
        public void PrintDialog() { }

        /// <summary>Opens a plain window that shows the report's bands one below the other.</summary>
        public void ShowPreview() { CreatePreviewForm().Show(); }
        public void ShowPreviewDialog() { using (Form f = CreatePreviewForm()) f.ShowDialog(); }

        /// <summary>A control that draws the report, for a window of the caller's own.</summary>
        internal Control CreatePreviewControl()
        {
            ReportPreviewPanel panel = new ReportPreviewPanel(this);
            panel.Dock = DockStyle.Fill;
            return panel;
        }

        private Form CreatePreviewForm()
        {
            Form f = new Form();
            f.Text = string.IsNullOrEmpty(DisplayName) ? Name : DisplayName;
            f.Size = new Size(900, 700);
            f.Controls.Add(CreatePreviewControl());
            return f;
        }

        internal float Scale { get { return 96f / (Dpi > 0 ? Dpi : 100f); } }

        internal float DrawPage(Graphics g)
        {
            float s = Scale;
            return DrawBand(g, Margins.Left * s, 10, s);
        }
    }

    /// <summary>The scrolling surface of the report preview.</summary>
    internal class ReportPreviewPanel : Panel
    {
        private readonly XtraReport _report;
        private readonly PagePanel _page = new PagePanel();

        public ReportPreviewPanel(XtraReport report)
        {
            _report = report;
            AutoScroll = true;
            BackColor = Color.Gray;
            _page.BackColor = Color.White;
            _page.Location = new Point(10, 10);
            _page.Paint += Page_Paint;
            Controls.Add(_page);
            float s = report.Scale;
            float height;
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp)) height = report.DrawPage(g);
            _page.Size = new Size((int)(report.PageWidth * s), (int)Math.Max(report.PageHeight * s, height + 20));
        }

        private void Page_Paint(object sender, PaintEventArgs e) { _report.DrawPage(e.Graphics); }

        private class PagePanel : Panel
        {
            public PagePanel() { DoubleBuffered = true; }
        }
    }
}
