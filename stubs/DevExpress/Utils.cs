// Stand-in for the DevExpress.Utils namespace of the DevExpress WinForms libraries (not served by any registry).
// Written from the calls of DorveVio only: plain appearance, format, image and tool-tip holders.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipType { Default, Standard, SuperTip }
    public enum ToolTipLocation { Default, BottomLeft, BottomRight, BottomCenter, TopLeft, TopRight, TopCenter, LeftTop, LeftBottom, LeftCenter, RightTop, RightBottom, RightCenter }

    /// <summary>A numeric or date format applied to a value when it is shown as text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                IFormattable f = val as IFormattable;
                if (f != null)
                {
                    try
                    {
                        return FormatString.Contains("{") ? string.Format(Format, FormatString, val) : f.ToString(FormatString, Format);
                    }
                    catch (FormatException) { }
                }
            }
            return val.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = VAlignment == VertAlignment.Center ? 1 : VAlignment == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    /// <summary>Colors, font, image and text layout of a control or of a part of it. Changed tells the owner to apply them.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor = Color.Empty, _backColor = Color.Empty;
        private Image _image;

        public event EventHandler Changed;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return _font; } set { _font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return _backColor; } set { _backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get { return _image; } set { _image = value; Options.UseImage = value != null; OnChanged(); } }
        public ContentAlignment ImageAlign { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }

        public StringFormat GetStringFormat()
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = ToAlignment(TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0);
            sf.LineAlignment = ToAlignment(TextOptions.VAlignment == VertAlignment.Center ? 1 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 0);
            if (TextOptions.WordWrap == WordWrap.NoWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        private static StringAlignment ToAlignment(int i)
        {
            return i == 1 ? StringAlignment.Center : i == 2 ? StringAlignment.Far : StringAlignment.Near;
        }

        /// <summary>
        /// Assign copies the fields straight, so Options keeps its own Use flags and
        /// TextOptions.Trimming is not copied. DevExpress's Assign also copies the options and
        /// every text option.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            _font = source._font; _foreColor = source._foreColor; _backColor = source._backColor; _image = source._image;
            BackColor2 = source.BackColor2; BorderColor = source.BorderColor;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            OnChanged();
        }

        public void Reset()
        {
            _font = null; _foreColor = Color.Empty; _backColor = Color.Empty; _image = null;
            Options = new AppearanceOptions(); TextOptions = new TextOptions();
            OnChanged();
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (Brush b = new SolidBrush(_foreColor.IsEmpty ? SystemColors.ControlText : _foreColor))
                cache.Graphics.DrawString(text, _font ?? Control.DefaultFont, b, bounds, GetStringFormat());
        }

        public void DrawBackground(GraphicsCache cache, Rectangle bounds)
        {
            if (_backColor.IsEmpty) return;
            using (Brush b = new SolidBrush(_backColor)) cache.Graphics.FillRectangle(b, bounds);
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Applies the set font and colors to a plain control.</summary>
        public void ApplyTo(Control c)
        {
            if (_font != null) c.Font = _font;
            if (!_foreColor.IsEmpty) c.ForeColor = _foreColor;
            if (!_backColor.IsEmpty) c.BackColor = _backColor;
        }
    }

    /// <summary>Holds the images of a form; the designer's key names are kept even when no image was loaded.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageCollectionImages _images = new ImageCollectionImages();

        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageCollectionImages Images { get { return _images; } }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(_images); }
            set { if (value != null) { _images.Clear(); foreach (Image i in value.Images) _images.Add(i); } }
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void AddImage(Image image) { _images.Add(image); }
        public void AddImage(Image image, string name) { _images.Add(image); _images.SetKeyName(_images.Count - 1, name); }
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> _keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name) { _keys[index] = name; }

        public void Add(Image image, string key) { Add(image); _keys[Count - 1] = key; }

        public Image this[string key]
        {
            get
            {
                foreach (KeyValuePair<int, string> kv in _keys)
                    if (kv.Value == key && kv.Key < Count) return this[kv.Key];
                return null;
            }
        }
    }

    /// <summary>The serialized form of an ImageCollection's images.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(IEnumerable<Image> images) { Images = new List<Image>(images); }
        public List<Image> Images { get; private set; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    #region Tool tips
    public abstract class BaseToolTipItem { }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { ToolTipItem i = new ToolTipItem { Text = text }; Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { ToolTipTitleItem i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
    }

    /// <summary>A tool tip of title and text lines; shown as the plain tool tip of its control.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public int MaxWidth { get; set; }
        public bool AllowHtmlText { get; set; }

        public ToolTipItem Add(string text) { ToolTipItem i = new ToolTipItem { Text = text }; Items.Add(i); return i; }

        public override string ToString()
        {
            List<string> lines = new List<string>();
            foreach (BaseToolTipItem i in Items)
                if (i is ToolTipItem && !string.IsNullOrEmpty(((ToolTipItem)i).Text)) lines.Add(((ToolTipItem)i).Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public Control SelectedControl { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public bool Show { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control c, Point p) { SelectedControl = c; ControlMousePosition = p; }
        public Control SelectedControl { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tool tips through a plain Windows Forms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _tip = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public ToolTipType ToolTipType { get; set; }
        /// <summary>
        /// AllowHtmlText is only stored in this stub: every hint shows as plain text through the
        /// Windows Forms ToolTip, so any tags are shown as written. DevExpress renders HTML
        /// formatting when this is true.
        /// </summary>
        public bool AllowHtmlText { get; set; }
        public int InitialDelay { get { return _tip.InitialDelay; } set { _tip.InitialDelay = value; } }
        public int AutoPopDelay { get { return _tip.AutoPopDelay; } set { _tip.AutoPopDelay = value; } }
        public int ReshowDelay { get { return _tip.ReshowDelay; } set { _tip.ReshowDelay = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void SetToolTip(Control c, string text) { _tip.SetToolTip(c, text); }

        /// <summary>
        /// This stub shows nothing when no form of the application is active. Otherwise the hint
        /// shows on the active form, with the screen point turned into that form's client
        /// coordinates, and closes after a fixed 3000 ms. DevExpress shows the hint in its own
        /// window at the screen point.
        /// </summary>
        public void ShowHint(string text, Point location)
        {
            ToolTipControllerShowEventArgs e = new ToolTipControllerShowEventArgs { ToolTip = text };
            BeforeShow?.Invoke(this, e);
            Form f = Form.ActiveForm;
            if (e.Show && f != null) _tip.Show(e.ToolTip, f, f.PointToClient(location), 3000);
        }

        public void ShowHint(ToolTipControllerShowEventArgs e, Point location)
        {
            ShowHint(e.SuperTip != null ? e.SuperTip.ToString() : e.ToolTip, location);
        }

        /// <summary>
        /// The location argument is ignored here: the hint always goes 20 pixels above the
        /// control's top-left corner. DevExpress places the hint on the side that location names.
        /// </summary>
        public void ShowHint(string text, Control control, ToolTipLocation location)
        {
            ShowHint(text, control.PointToScreen(new Point(0, -20)));
        }

        /// <summary>
        /// Title, ToolTipType and ToolTipLocation of info are ignored here, and the hint shows at
        /// the mouse pointer. DevExpress shows Title over the text.
        /// </summary>
        public void ShowHint(ToolTipControlInfo info)
        {
            ShowHint(info.SuperTip != null ? info.SuperTip.ToString() : info.Text, Cursor.Position);
        }

        /// <summary>Shows the tip that GetActiveObjectInfo gives for the point under the mouse in a control.</summary>
        internal void Attach(Control c)
        {
            object shown = null;
            c.MouseMove += (s, e) =>
            {
                if (GetActiveObjectInfo == null) return;
                ToolTipControllerGetActiveObjectInfoEventArgs a = new ToolTipControllerGetActiveObjectInfoEventArgs(c, e.Location);
                GetActiveObjectInfo(this, a);
                object key = a.Info == null ? null : a.Info.Object ?? a.Info.Text;
                if (Equals(key, shown)) return;
                shown = key;
                if (a.Info == null) _tip.Hide(c);
                else _tip.Show(a.Info.SuperTip != null ? a.Info.SuperTip.ToString() : a.Info.Text, c, e.X + 12, e.Y + 18, AutoPopDelay);
            };
            c.MouseLeave += (s, e) => { shown = null; _tip.Hide(c); };
        }

        public void HideHint()
        {
            Form f = Form.ActiveForm;
            if (f != null) _tip.Hide(f);
        }

        protected override void Dispose(bool disposing) { if (disposing) _tip.Dispose(); base.Dispose(disposing); }
    }

    #endregion
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Wraps the Graphics that a custom draw handler paints on.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; private set; }
        public void FillRectangle(Brush b, Rectangle r) { Graphics.FillRectangle(b, r); }
        public void FillRectangle(Color c, Rectangle r) { using (Brush b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) { Graphics.DrawString(s, f, b, r, sf); }
        public void Dispose() { }
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
    }

    public class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public StyleObjectInfoArgs() { }
        public StyleObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
        public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) { return e.Bounds; }
        public static void DrawObject(GraphicsCache cache, ObjectPainter painter, ObjectInfoArgs e) { e.Cache = cache; painter.DrawObject(e); }
        public static Rectangle CalcObjectMinBounds(Graphics g, ObjectPainter painter, ObjectInfoArgs e) { return painter.CalcObjectMinBounds(e); }
    }
}
