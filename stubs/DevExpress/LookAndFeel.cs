// Stand-in for DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.UserSkins and DevExpress.BonusSkins of the
// DevExpress WinForms libraries (not served by any registry). Written from the calls of DorveVio only.
// There are no skins here: the names are kept, colors come from the system colors, painting calls draw plain shapes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>The look of a control: only the chosen names are kept.</summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel _default = new UserLookAndFeel();
        private string _skinName = "DevExpress Style";

        public event EventHandler StyleChanged;

        public static UserLookAndFeel Default { get { return _default; } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get { return _skinName; } set { _skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public string ActiveSkinName { get { return UseDefaultLookAndFeel && this != _default ? _default.SkinName : _skinName; } }
        public BaseLookAndFeelPainters Painter { get; } = new BaseLookAndFeelPainters();

        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; }

        internal void OnStyleChanged() { StyleChanged?.Invoke(this, EventArgs.Empty); }
    }

    public static class LookAndFeelHelper
    {
        /// <summary>Tells the listeners of the default look that it changed.</summary>
        public static void ForceDefaultLookAndFeelChanged() { UserLookAndFeel.Default.OnStyleChanged(); }
    }

    /// <summary>Plain painters for the custom-drawn parts: a border, a button face, a group panel.</summary>
    public class BaseLookAndFeelPainters
    {
        public ObjectPainter Border { get; } = new PlainPainter(false);
        public ObjectPainter Button { get; } = new PlainPainter(true);
        public ObjectPainter GroupPanel { get; } = new PlainPainter(false);

        private class PlainPainter : ObjectPainter
        {
            private readonly bool _fill;
            public PlainPainter(bool fill) { _fill = fill; }

            public override void DrawObject(ObjectInfoArgs e)
            {
                if (e.Graphics == null) return;
                Rectangle r = e.Bounds;
                if (_fill) e.Graphics.FillRectangle(SystemBrushes.Control, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }
    }
}

namespace DevExpress.Skins
{
    /// <summary>A skin: named colors (system colors here) and elements.</summary>
    public class Skin
    {
        public Skin(string name) { Name = name; }
        public string Name { get; private set; }
        public SkinColors Colors { get; } = new SkinColors();
        public SkinElement this[string elementName] { get { return new SkinElement(this, elementName); } }
    }

    public class SkinColors
    {
        public Color this[string name]
        {
            get
            {
                switch (name)
                {
                    case "Window": return SystemColors.Window;
                    case "WindowText": return SystemColors.WindowText;
                    case "DisabledText": return SystemColors.GrayText;
                    case "Control": return SystemColors.Control;
                    case "ControlText": return SystemColors.ControlText;
                    case "Highlight": return SystemColors.Highlight;
                    case "HighlightText": return SystemColors.HighlightText;
                    case "Critical": return Color.Red;
                    case "Warning": return Color.Orange;
                    case "Information": return Color.Blue;
                    case "Question": return Color.Green;
                    default: return SystemColors.Control;
                }
            }
        }

    }

    public class SkinElement
    {
        public SkinElement(Skin owner, string name) { Owner = owner; ElementName = name; }
        public Skin Owner { get; private set; }
        public string ElementName { get; private set; }
        public SkinColors Color { get { return Owner.Colors; } }
    }

    public class SkinElementInfo : ObjectInfoArgs
    {
        public SkinElementInfo(SkinElement element) { Element = element; }
        public SkinElementInfo(SkinElement element, Rectangle bounds) { Element = element; Bounds = bounds; }
        public SkinElement Element { get; private set; }
        public int ImageIndex { get; set; }
    }

    /// <summary>Paints a skin element plainly: a line for a label line, a box otherwise.</summary>
    public class SkinElementPainter : ObjectPainter
    {
        private static readonly SkinElementPainter _default = new SkinElementPainter();
        public static SkinElementPainter Default { get { return _default; } }

        /// <summary>
        /// Unlike DevExpress, where a skin element is painted from the skin's images, this stub
        /// draws only a line across the middle of the bounds for a label line and a one-pixel
        /// outline for any other element.
        /// </summary>
        public override void DrawObject(ObjectInfoArgs e)
        {
            if (e.Graphics == null) return;
            Rectangle r = e.Bounds;
            SkinElementInfo info = e as SkinElementInfo;
            if (info != null && info.Element != null && info.Element.ElementName == CommonSkins.SkinLabelLine)
                e.Graphics.DrawLine(SystemPens.ControlDark, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
            else
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e)
        {
            SkinElementInfo info = e as SkinElementInfo;
            return new Rectangle(0, 0, 2, info != null && info.Element != null && info.Element.ElementName == CommonSkins.SkinLabelLine ? 2 : 4);
        }
    }

    public static class CommonSkins
    {
        public const string SkinLabelLine = "LabelLine";
        public const string SkinButton = "Button";
        public const string SkinGroupPanel = "GroupPanel";

        public static Skin GetSkin(object provider)
        {
            DevExpress.LookAndFeel.UserLookAndFeel laf = provider as DevExpress.LookAndFeel.UserLookAndFeel;
            return SkinManager.Default.GetSkin(laf != null ? laf.ActiveSkinName : DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);
        }
    }

    public static class CommonColors
    {
        public const string Window = "Window";
        public const string WindowText = "WindowText";
        public const string DisabledText = "DisabledText";
        public const string Control = "Control";
        public const string ControlText = "ControlText";
        public const string Critical = "Critical";
        public const string Warning = "Warning";
        public const string Information = "Information";
        public const string Question = "Question";
        public const string Highlight = "Highlight";
        public const string HighlightText = "HighlightText";
    }

    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; private set; }
        public Skin GetSkin() { return SkinManager.Default.GetSkin(SkinName); }
    }

    public class SkinContainerCollection : List<SkinContainer>
    {
        public SkinContainer this[string name] { get { return Find(c => c.SkinName == name); } }
    }

    /// <summary>Keeps the names of the skins the program offers.</summary>
    public class SkinManager
    {
        private static readonly SkinManager _default = new SkinManager();
        private readonly Dictionary<string, Skin> _skins = new Dictionary<string, Skin>();

        public SkinManager() { Skins.Add(new SkinContainer("DevExpress Style")); }

        public static SkinManager Default { get { return _default; } }
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();

        /// <summary>
        /// This stub's body is empty. In DevExpress the call turns on skin painting of form title
        /// bars and borders, so forms here keep the system frame.
        /// </summary>
        public static void EnableFormSkins() { }

        public Skin GetSkin(string name)
        {
            Skin s;
            if (name == null) name = "";
            // In DevExpress each skin carries its own colors and images. This stub creates and
            // caches a Skin for any name, registered or not, and every one of them gives the same
            // system colors.
            if (!_skins.TryGetValue(name, out s)) { s = new Skin(name); _skins[name] = s; }
            return s;
        }

        internal void Register(string name) { if (Skins[name] == null) Skins.Add(new SkinContainer(name)); }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Registers the names of the additional skins.</summary>
    public static class BonusSkins
    {
        public static void Register()
        {
            // This stub only adds the names to SkinManager.Default.Skins. In DevExpress the call
            // also registers the bonus skins' looks, so choosing one of these names here changes
            // no color.
            foreach (string n in new[] { "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Seven Classic", "Black", "Blue", "Caramel", "Money Twins", "Lilian", "iMaginary" })
                DevExpress.Skins.SkinManager.Default.Register(n);
        }
    }
}
