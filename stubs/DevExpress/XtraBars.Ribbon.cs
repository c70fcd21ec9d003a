// Stand-in for DevExpress.XtraBars.Ribbon (+ .ViewInfo) and the ribbon gallery of the DevExpress
// WinForms libraries (not served by any registry). Written from the calls of DorveVio only.
// The ribbon is a plain panel: a row of page headers (with a "File" header for the application menu, the quick access
// toolbar and the page header items) over the selected page's groups; every item shows as a plain button with its
// caption (check items as check boxes, sub items open a menu, edit items hold their editor), and a click raises
// the item's ItemClick. A merged ribbon's pages join the pages of the ribbon it is merged into.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office }
    public enum RibbonMdiMergeStyle { Default, OnlyWhenMaximized, Always, Never }
    public enum RibbonPageCategoryAlignment { Default, Left, Right }

    /// <summary>Raised by the ribbon's own lists when what it shows changes, so that every ribbon lays itself out again.</summary>
    internal static class RibbonLayout
    {
        public static event EventHandler Changed;
        public static void OnChanged() { Changed?.Invoke(null, EventArgs.Empty); }
    }

    public class RibbonPageGroupEventArgs : EventArgs
    {
        public RibbonPageGroupEventArgs(RibbonPageGroup group) { PageGroup = group; }
        public RibbonPageGroup PageGroup { get; private set; }
    }
    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);

    public class RibbonPageGroup : Component
    {
        private string _text = "";
        private bool _visible = true;

        public event RibbonPageGroupEventHandler CaptionButtonClick;

        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => RibbonLayout.OnChanged(); }
        public RibbonPageGroup(string text) : this() { _text = text; }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value; RibbonLayout.OnChanged(); } }
        public bool Visible { get { return _visible; } set { _visible = value; RibbonLayout.OnChanged(); } }
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowMinimize { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        /// <summary>
        /// KeyTip is only stored in this stub; no key tips appear when Alt is pressed, unlike
        /// DevExpress.
        /// </summary>
        public string KeyTip { get; set; }
        public Image Glyph { get; set; }
        public object Tag { get; set; }
        public RibbonPage Page { get; internal set; }
        public SuperToolTip SuperTip { get; set; }

        internal void RaiseCaptionButtonClick() { CaptionButtonClick?.Invoke(this, new RibbonPageGroupEventArgs(this)); }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        private readonly RibbonPage _page;
        internal RibbonPageGroupCollection(RibbonPage page) { _page = page; }

        public new void Add(RibbonPageGroup g) { base.Add(g); g.Page = _page; RibbonLayout.OnChanged(); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) { base.Add(g); g.Page = _page; } RibbonLayout.OnChanged(); }
        public new void Remove(RibbonPageGroup g) { base.Remove(g); RibbonLayout.OnChanged(); }
        public new void Clear() { base.Clear(); RibbonLayout.OnChanged(); }
        public RibbonPageGroup this[string text] { get { return Find(g => g.Text == text || g.Name == text); } }
    }

    public class RibbonPage : Component
    {
        private string _text = "";
        private bool _visible = true;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { _text = text; }

        public RibbonPageGroupCollection Groups { get; private set; }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value; RibbonLayout.OnChanged(); } }
        public bool Visible { get { return _visible; } set { _visible = value; RibbonLayout.OnChanged(); } }
        public object Tag { get; set; }
        public string KeyTip { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public RibbonPageCategory Category { get; internal set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        private readonly RibbonPageCategory _category;
        internal RibbonPageCollection(RibbonPageCategory category) { _category = category; }

        public new void Add(RibbonPage p) { base.Add(p); p.Category = _category; RibbonLayout.OnChanged(); }
        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) { base.Add(p); p.Category = _category; } RibbonLayout.OnChanged(); }
        public new void Insert(int index, RibbonPage p) { base.Insert(index, p); p.Category = _category; RibbonLayout.OnChanged(); }
        public new void Remove(RibbonPage p) { base.Remove(p); RibbonLayout.OnChanged(); }
        public new void Clear() { base.Clear(); RibbonLayout.OnChanged(); }
        public RibbonPage this[string text] { get { return Find(p => p.Text == text || p.Name == text); } }
    }

    public class RibbonPageCategory : Component
    {
        private bool _visible = true;

        public RibbonPageCategory() { Pages = new RibbonPageCollection(this); }
        public RibbonPageCategory(string text, Color color) : this() { Text = text; Color = color; }
        public RibbonPageCategory(string text, Color color, bool visible) : this(text, color) { _visible = visible; }

        public RibbonPageCollection Pages { get; private set; }
        public string Name { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Color is not drawn here: a category's pages only get a "category: page" header text in
        /// Rebuild. DevExpress draws the category's caption over its page headers in this color.
        /// </summary>
        public Color Color { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; RibbonLayout.OnChanged(); } }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageCategoryCollection : List<RibbonPageCategory>
    {
        private readonly RibbonControl _ribbon;
        internal RibbonPageCategoryCollection(RibbonControl ribbon) { _ribbon = ribbon; }

        public new void Add(RibbonPageCategory c) { base.Add(c); c.Ribbon = _ribbon; RibbonLayout.OnChanged(); }
        public void AddRange(RibbonPageCategory[] categories) { foreach (RibbonPageCategory c in categories) { base.Add(c); c.Ribbon = _ribbon; } RibbonLayout.OnChanged(); }
        public new void Remove(RibbonPageCategory c) { base.Remove(c); RibbonLayout.OnChanged(); }
        public new void Clear() { base.Clear(); RibbonLayout.OnChanged(); }
    }

    public class RibbonExpandCollapseItem : BarButtonItem { }

    public class RibbonQuickAccessToolbar
    {
        public RibbonQuickAccessToolbar() { ItemLinks.Changed += (s, e) => RibbonLayout.OnChanged(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// No customize button or menu is ever shown for the toolbar here, whatever this is set to.
        /// DevExpress shows a drop-down for customizing the quick access toolbar.
        /// </summary>
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonHitInfo
    {
        public BarItemLink Link { get; internal set; }
        public BarItem Item { get { return Link == null ? null : Link.Item; } }
        public RibbonPage Page { get; internal set; }
        public RibbonPageGroup PageGroup { get; internal set; }
    }

    /// <summary>The ribbon: page headers over the selected page's groups of item buttons.</summary>
    public class RibbonControl : Panel, ISupportInitialize, IDXMenuManager
    {
        private readonly FlowLayoutPanel _header = new FlowLayoutPanel();
        private readonly Panel _body = new Panel();
        private readonly List<KeyValuePair<BarItem, Control>> _shown = new List<KeyValuePair<BarItem, Control>>();
        private RibbonPage _selectedPage;
        private RibbonControl _merged, _mergedInto;
        private RibbonViewInfo _viewInfo;
        private RibbonStatusBar _statusBar;
        private bool _pending, _initializing, _showApplicationMenu;

        public event EventHandler ApplicationButtonClick;
        public event EventHandler ApplicationButtonDoubleClick;
        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick;

        public RibbonControl()
        {
            Items = new BarItems(this);
            PageCategories = new RibbonPageCategoryCollection(this);
            DefaultPageCategory = new RibbonPageCategory();
            DefaultPageCategory.Ribbon = this;
            Pages = DefaultPageCategory.Pages;
            ExpandCollapseItem = new RibbonExpandCollapseItem();
            PageHeaderItemLinks.Changed += (s, e) => RibbonLayout.OnChanged();
            Dock = DockStyle.Top;
            Height = 124;
            _header.Dock = DockStyle.Top;
            _header.Height = 28;
            _header.WrapContents = false;
            _header.BackColor = SystemColors.ControlLight;
            _body.Dock = DockStyle.Fill;
            _body.AutoScroll = true;
            Controls.Add(_body);
            Controls.Add(_header);
            RibbonLayout.Changed += OnLayoutChanged;
        }

        public BarItems Items { get; private set; }
        public RibbonPageCollection Pages { get; private set; }
        public RibbonPageCategory DefaultPageCategory { get; private set; }
        public RibbonPageCategoryCollection PageCategories { get; private set; }
        public List<RibbonPageCategory> MergedCategories { get; } = new List<RibbonPageCategory>();
        public List<RibbonPage> MergedPages { get; } = new List<RibbonPage>();
        public RibbonExpandCollapseItem ExpandCollapseItem { get; private set; }
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public string ApplicationButtonText { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public Image ApplicationIcon { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        /// <summary>
        /// RibbonStyle is only stored; the ribbon looks the same for every style. DevExpress paints
        /// the ribbon differently for each style.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        /// <summary>
        /// MdiMergeStyle is only stored: ribbons merge only through explicit MergeRibbon calls.
        /// DevExpress merges a child form's ribbon by itself as the style names.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonPageCategoryAlignment PageCategoryAlignment { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public bool ShowApplicationButton { get; set; } = true;
        /// <summary>
        /// Minimized is only stored: Rebuild always shows the selected page's groups under the
        /// headers. A minimized DevExpress ribbon shows only its page headers until a page is
        /// clicked.
        /// </summary>
        public bool Minimized { get; set; }
        /// <summary>
        /// The controller is only stored in this stub: item hints go through one shared Windows
        /// Forms ToolTip as plain text. DevExpress shows the ribbon's hints through this
        /// controller.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }
        public RibbonStatusBar StatusBar { get { return _statusBar; } set { _statusBar = value; if (value != null) value.Ribbon = this; } }
        private RibbonBarManager _manager;
        public RibbonBarManager Manager { get { if (_manager == null) _manager = new RibbonBarManager(this); return _manager; } }

        public RibbonViewInfo ViewInfo { get { if (_viewInfo == null) _viewInfo = CreateViewInfo(); return _viewInfo; } }
        protected virtual RibbonViewInfo CreateViewInfo() { return new RibbonViewInfo(this); }

        /// <summary>Every visible page: own pages, then those of visible categories, then those of a merged ribbon.</summary>
        public List<RibbonPage> TotalPages
        {
            get
            {
                List<RibbonPage> pages = new List<RibbonPage>(Pages.FindAll(p => p.Visible));
                foreach (RibbonPageCategory c in PageCategories) if (c.Visible) pages.AddRange(c.Pages.FindAll(p => p.Visible));
                pages.AddRange(MergedPages.FindAll(p => p.Visible));
                foreach (RibbonPageCategory c in MergedCategories) if (c.Visible) pages.AddRange(c.Pages.FindAll(p => p.Visible));
                return pages;
            }
        }

        public RibbonPage SelectedPage
        {
            get
            {
                if (_selectedPage == null || !TotalPages.Contains(_selectedPage))
                {
                    List<RibbonPage> pages = TotalPages;
                    _selectedPage = pages.Count > 0 ? pages[0] : null;
                }
                return _selectedPage;
            }
            set
            {
                if (value == _selectedPage) return;
                _selectedPage = value;
                _showApplicationMenu = false;
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
                RequestLayout();
            }
        }

        /// <summary>Shows the pages and categories of another ribbon as this one's and hides the other ribbon.</summary>
        public void MergeRibbon(RibbonControl ribbon)
        {
            if (ribbon == null || ribbon == this) return;
            if (_merged != null) UnMergeRibbon();
            _merged = ribbon;
            ribbon._mergedInto = this;
            MergedPages.AddRange(ribbon.Pages);
            MergedCategories.AddRange(ribbon.PageCategories);
            ribbon.Visible = false;
            RequestLayout();
        }

        public void UnMergeRibbon()
        {
            if (_merged == null) return;
            _merged._mergedInto = null;
            _merged.Visible = _merged.ViewInfo.IsAllowDisplayRibbon;
            _merged = null;
            MergedPages.Clear();
            MergedCategories.Clear();
            RequestLayout();
        }

        /// <summary>
        /// The search goes down through nested children, shifting the point into each child's
        /// coordinates, until it reaches a control tagged with a link or one with no children.
        /// PageGroup is never set and stays null here, and Page is always the selected page.
        /// DevExpress fills both from what lies under the point.
        /// </summary>
        public RibbonHitInfo CalcHitInfo(Point pt)
        {
            RibbonHitInfo hi = new RibbonHitInfo();
            Control c = GetChildAtPoint(pt);
            while (c != null && !(c.Tag is BarItemLink) && c.HasChildren)
            {
                pt = new Point(pt.X - c.Left, pt.Y - c.Top);
                c = c.GetChildAtPoint(pt);
            }
            if (c != null && c.Tag is BarItemLink) hi.Link = (BarItemLink)c.Tag;
            hi.Page = SelectedPage;
            return hi;
        }

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; RequestLayout(); }
        public void ForceInitialize() { Rebuild(); }

        internal void RaiseItemClick(BarItem item, BarItemLink link) { ItemClick?.Invoke(this, new ItemClickEventArgs(item, link)); }

        private void OnLayoutChanged(object sender, EventArgs e) { RequestLayout(); }

        internal void RequestLayout()
        {
            if (_mergedInto != null) _mergedInto.RequestLayout();
            if (_initializing || _pending || !IsHandleCreated || IsDisposed) return;
            _pending = true;
            BeginInvoke((MethodInvoker)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        /// <summary>A ribbon that may not show hides as soon as it is placed, before its form lays out and paints.</summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null && !ViewInfo.IsAllowDisplayRibbon) Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { RibbonLayout.Changed -= OnLayoutChanged; ClearShown(); }
            base.Dispose(disposing);
        }

        internal void ClearShown()
        {
            foreach (KeyValuePair<BarItem, Control> kv in _shown) kv.Key.Changed -= OnItemChanged;
            _shown.Clear();
        }

        /// <summary>Lays out the page headers and the selected page's groups again.</summary>
        private void Rebuild()
        {
            _pending = false;
            if (IsDisposed) return;
            if (!ViewInfo.IsAllowDisplayRibbon) { Visible = false; return; }
            SuspendLayout();
            ClearShown();
            DisposeChildren(_header);
            DisposeChildren(_body);

            foreach (BarItemLink l in Toolbar.ItemLinks) AddHeaderItem(l);
            if (ShowApplicationButton && ApplicationButtonDropDownControl != null)
            {
                Button app = HeaderButton(string.IsNullOrEmpty(ApplicationButtonText) ? "File" : ApplicationButtonText, _showApplicationMenu);
                app.Click += (s, e) => ShowApplicationMenu();
                app.MouseDown += (s, e) => { if (e.Clicks == 2) ApplicationButtonDoubleClick?.Invoke(this, EventArgs.Empty); };
                _header.Controls.Add(app);
            }
            RibbonPage selected = SelectedPage;
            foreach (RibbonPage p in TotalPages)
            {
                RibbonPage page = p;
                string text = page.Category != null && page.Category != DefaultPageCategory && !string.IsNullOrEmpty(page.Category.Text) && page.Category.Ribbon == this
                    ? page.Category.Text + ": " + page.Text : page.Text;
                Button b = HeaderButton(text, page == selected && !_showApplicationMenu);
                b.Click += (s, e) => { _showApplicationMenu = false; SelectedPage = page; RequestLayout(); };
                _header.Controls.Add(b);
            }
            foreach (BarItemLink l in PageHeaderItemLinks) AddHeaderItem(l);

            if (_showApplicationMenu)
            {
                BarItemLinkCollection links = ApplicationMenuLinks();
                if (links != null) AddGroup(null, links, string.IsNullOrEmpty(ApplicationButtonText) ? "File" : ApplicationButtonText);
            }
            else if (selected != null)
            {
                foreach (RibbonPageGroup g in selected.Groups)
                    if (g.Visible) AddGroup(g, g.ItemLinks, g.Text);
            }
            ResumeLayout(true);
        }

        private static void DisposeChildren(Control c)
        {
            for (int i = c.Controls.Count - 1; i >= 0; i--) { Control x = c.Controls[i]; c.Controls.RemoveAt(i); x.Dispose(); }
        }

        private BarItemLinkCollection ApplicationMenuLinks()
        {
            PopupMenu m = ApplicationButtonDropDownControl as PopupMenu;
            return m != null ? m.ItemLinks : null;
        }

        /// <summary>Shows the application menu's items as the body's buttons (after its BeforePopup allows it).</summary>
        private void ShowApplicationMenu()
        {
            ApplicationButtonClick?.Invoke(this, EventArgs.Empty);
            PopupMenu m = ApplicationButtonDropDownControl as PopupMenu;
            if (m != null && !m.RaiseBeforePopup()) return;
            _showApplicationMenu = true;
            RequestLayout();
        }

        private static Button HeaderButton(string text, bool selected)
        {
            Button b = new Button();
            b.Text = text;
            b.AutoSize = true;
            b.Height = 24;
            b.Margin = new Padding(1, 2, 1, 0);
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderSize = selected ? 1 : 0;
            if (selected) { b.BackColor = SystemColors.Window; b.Font = new Font(b.Font, FontStyle.Bold); }
            return b;
        }

        private void AddHeaderItem(BarItemLink l)
        {
            if (!l.Item.IsVisible || !l.Visible) return;
            Control c = CreateItemControl(l, false);
            c.Margin = new Padding(1, 2, 1, 0);
            _header.Controls.Add(c);
        }

        /// <summary>A group: its items laid out in columns (large items take a column of their own), its caption under them.</summary>
        private void AddGroup(RibbonPageGroup group, BarItemLinkCollection links, string caption)
        {
            const int smallHeight = 22;
            Panel gp = new Panel();
            gp.BorderStyle = BorderStyle.FixedSingle;
            List<KeyValuePair<Control, bool>> items = new List<KeyValuePair<Control, bool>>();
            List<Control> tall = new List<Control>();
            int areaHeight = 70, room = Math.Max(70, Height - _header.Height - 30);
            foreach (BarItemLink link in links)
            {
                if (!link.Item.IsVisible || !link.Visible) continue;
                bool large = (link.Item.RibbonStyle & RibbonItemStyles.Large) != 0 && !(link.Item is BarEditItem);
                Control c = CreateItemControl(link, large);
                if (link.Item is BarEditItem && c.Height > smallHeight)
                {
                    tall.Add(c);
                    areaHeight = Math.Min(room, Math.Max(areaHeight, c.Height + 4));
                }
                items.Add(new KeyValuePair<Control, bool>(c, large));
            }
            int x = 2, y = 2, colWidth = 0;
            foreach (KeyValuePair<Control, bool> kv in items)
            {
                Control c = kv.Key;
                if (kv.Value || tall.Contains(c))
                {
                    if (y > 2) { x += colWidth + 2; y = 2; colWidth = 0; }
                    c.SetBounds(x, 2, kv.Value ? Math.Max(c.Width, 56) : c.Width, kv.Value ? areaHeight : Math.Min(c.Height, areaHeight));
                    x += c.Width + 2;
                    gp.Controls.Add(c);
                    continue;
                }
                if (y + smallHeight > areaHeight + 2) { x += colWidth + 2; y = 2; colWidth = 0; }
                c.SetBounds(x, y, c.Width, smallHeight);
                colWidth = Math.Max(colWidth, c.Width);
                y += smallHeight + 1;
                gp.Controls.Add(c);
            }
            int width = Math.Max(x + (y > 2 ? colWidth + 2 : 0), 40);
            Label cap = new Label();
            cap.Text = caption;
            cap.TextAlign = ContentAlignment.MiddleCenter;
            cap.ForeColor = SystemColors.GrayText;
            cap.AutoSize = false;
            int capWidth = TextRenderer.MeasureText(caption ?? "", cap.Font).Width + 8;
            width = Math.Max(width, capWidth + (group != null && group.ShowCaptionButton ? 18 : 0));
            cap.SetBounds(0, areaHeight + 4, width - (group != null && group.ShowCaptionButton ? 18 : 0), 16);
            gp.Controls.Add(cap);
            if (group != null && group.ShowCaptionButton)
            {
                RibbonPageGroup g = group;
                Button cb = new Button { Text = "\u2198", FlatStyle = FlatStyle.Flat, Font = new Font(cap.Font.FontFamily, 6f) };
                cb.FlatAppearance.BorderSize = 0;
                cb.SetBounds(width - 20, areaHeight + 2, 20, 20); // no smaller: Mono draws no text in a 16 px button
                cb.Click += (s, e) => g.RaiseCaptionButtonClick();
                gp.Controls.Add(cb);
            }
            int left = 0;
            foreach (Control c in _body.Controls) left = Math.Max(left, c.Right + 2);
            gp.SetBounds(left + 2 - _body.HorizontalScroll.Value, 2, width + 2, areaHeight + 24);
            _body.Controls.Add(gp);
        }

        /// <summary>The plain control that shows one link; kept in step with its item through the item's Changed event.</summary>
        internal Control CreateItemControl(BarItemLink link, bool large)
        {
            BarItem item = link.Item;
            Control c;
            if (item is BarEditItem)
            {
                BarEditItem ei = (BarEditItem)item;
                Panel p = new Panel();
                Label l = new Label { Text = item.Caption, AutoSize = true, Location = new Point(0, 4) };
                p.Controls.Add(l);
                Control editor = ei.CreateEditor();
                editor.Location = new Point(string.IsNullOrEmpty(item.Caption) ? 0 : l.PreferredWidth + 2, 0);
                if (ei.EditHeight > 0) editor.Height = ei.EditHeight;
                editor.MouseDown += (s, e) => { if (e.Clicks == 2) item.PerformDoubleClick(link); else if (!ei.CanOpenEdit) item.PerformClick(link); };
                p.Controls.Add(editor);
                p.Width = editor.Right + 2;
                p.Height = Math.Max(22, editor.Height);
                c = p;
            }
            else if (item is BarStaticItem)
            {
                Label l = new Label { Text = item.Caption, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Image = item.GetImage(false, Images, null), ImageAlign = ContentAlignment.MiddleLeft };
                l.Width = l.PreferredWidth + (l.Image != null ? l.Image.Width + 4 : 0);
                l.Padding = new Padding(l.Image != null ? l.Image.Width + 2 : 0, 0, 0, 0);
                c = l;
            }
            else if (item is BarCheckItem)
            {
                CheckBox cb = new CheckBox { Text = item.Caption, AutoCheck = false, Checked = ((BarCheckItem)item).Checked, AutoSize = true };
                cb.Click += (s, e) => item.PerformClick(link);
                c = cb;
            }
            else
            {
                Button b = new Button();
                b.FlatStyle = FlatStyle.Flat;
                b.FlatAppearance.BorderSize = 0;
                b.Text = item.Caption + (item is BarSubItem || item is RibbonGalleryBarItem || (item is BarButtonItem && ((BarButtonItem)item).ButtonStyle == BarButtonStyle.DropDown) ? " \u25BE" : "");
                Image img = item.GetImage(large, Images, LargeImages);
                if (img != null)
                {
                    b.Image = img;
                    b.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                }
                Size pref = TextRenderer.MeasureText(b.Text, b.Font);
                b.Width = Math.Max(large ? 56 : 24, pref.Width + 12 + (img != null && !large ? img.Width + 4 : 0));
                b.Click += (s, e) => OnItemControlClick(link, b);
                b.MouseDown += (s, e) => { if (e.Clicks == 2) item.PerformDoubleClick(link); };
                c = b;
            }
            c.Tag = link;
            c.Enabled = item.Enabled;
            ShowDown(c, item);
            if (item.SuperTip != null || !string.IsNullOrEmpty(item.Hint)) _tips.SetToolTip(c, item.SuperTip != null ? item.SuperTip.ToString() : item.Hint);
            item.Changed += OnItemChanged;
            _shown.Add(new KeyValuePair<BarItem, Control>(item, c));
            return c;
        }

        private static readonly ToolTip _tips = new ToolTip();

        private void OnItemControlClick(BarItemLink link, Control c)
        {
            BarItem item = link.Item;
            if (item is BarSubItem) { ((BarSubItem)item).ShowMenu(c, new Point(0, c.Height), Images); return; }
            if (item is RibbonGalleryBarItem) { ((RibbonGalleryBarItem)item).ShowMenu(c, new Point(0, c.Height)); return; }
            BarButtonItem bi = item as BarButtonItem;
            // With ButtonStyle DropDown but no ActAsDropDown, one click both opens the drop-down
            // and then raises ItemClick, because the plain button has no separate arrow part. In
            // DevExpress only the arrow opens the drop-down and the rest of the button raises
            // ItemClick.
            if (bi != null && bi.DropDownControl != null && (bi.ActAsDropDown || bi.ButtonStyle == BarButtonStyle.DropDown))
            {
                if (bi.ActAsDropDown || bi.ButtonStyle == BarButtonStyle.DropDown) ShowDropDown(bi.DropDownControl, c);
                if (bi.ActAsDropDown) return;
            }
            item.PerformClick(link);
        }

        private void ShowDropDown(object dropDown, Control c)
        {
            IDXDropDownControl dd = dropDown as IDXDropDownControl;
            if (dd != null) dd.Show(this, c, new Point(0, c.Height));
        }

        private void OnItemChanged(object sender, EventArgs e)
        {
            BarItem item = (BarItem)sender;
            // A ribbon merged into another shows nothing itself: the other one keeps its items' controls in step.
            if (_mergedInto != null) return;
            if (InvokeRequired) { if (IsHandleCreated && !IsDisposed) BeginInvoke((MethodInvoker)(() => OnItemChanged(sender, e))); return; }
            foreach (KeyValuePair<BarItem, Control> kv in _shown.ToArray())
            {
                if (kv.Key != item) continue;
                Control c = kv.Value;
                if (c.IsDisposed) continue;
                if (c.Visible != item.IsVisible) { RequestLayout(); return; }
                c.Enabled = item.Enabled;
                if (c is Button) c.Text = item.Caption + (item is BarSubItem ? " \u25BE" : "");
                else if (c is Label || c is CheckBox) c.Text = item.Caption;
                if (c is CheckBox) ((CheckBox)c).Checked = ((BarCheckItem)item).Checked;
                if (item is BarEditItem && c.Controls.Count > 1)
                {
                    c.Controls[0].Text = item.Caption;
                    EditorFactory.SetValue(c.Controls[1], ((BarEditItem)item).EditValue);
                }
                ShowDown(c, item);
            }
        }

        private static void ShowDown(Control c, BarItem item)
        {
            BarButtonItem bi = item as BarButtonItem;
            if (bi == null || !(c is Button)) return;
            bool down = bi.Down && (bi.ButtonStyle == BarButtonStyle.Check || bi.ButtonStyle == BarButtonStyle.CheckDropDown);
            ((Button)c).FlatAppearance.BorderSize = down ? 1 : 0;
            c.BackColor = down ? SystemColors.ControlDark : SystemColors.Control;
        }
    }

    /// <summary>The bar manager of a ribbon: it holds the ribbon's own items.</summary>
    public class RibbonBarManager : BarManager
    {
        public RibbonBarManager(RibbonControl ribbon) : base(ribbon.Items) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; private set; }
    }


    /// <summary>The status bar under a ribbon form: its links as plain labels and buttons.</summary>
    public class RibbonStatusBar : Panel
    {
        private readonly FlowLayoutPanel _flow = new FlowLayoutPanel();
        private readonly RibbonControl _host = new RibbonControl();
        private bool _pending;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 27;
            _flow.Dock = DockStyle.Fill;
            _flow.WrapContents = false;
            Controls.Add(_flow);
            ItemLinks.Changed += (s, e) => RequestLayout();
            RibbonLayout.Changed += OnLayoutChanged;
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        private void OnLayoutChanged(object sender, EventArgs e) { RequestLayout(); }

        private void RequestLayout()
        {
            if (_pending || !IsHandleCreated || IsDisposed) return;
            _pending = true;
            BeginInvoke((MethodInvoker)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { RibbonLayout.Changed -= OnLayoutChanged; _host.Dispose(); }
            base.Dispose(disposing);
        }

        private void Rebuild()
        {
            _pending = false;
            if (IsDisposed) return;
            _host.Images = Ribbon != null ? Ribbon.Images : null;
            _host.ClearShown();
            for (int i = _flow.Controls.Count - 1; i >= 0; i--) { Control x = _flow.Controls[i]; _flow.Controls.RemoveAt(i); x.Dispose(); }
            foreach (BarItemLink l in ItemLinks)
            {
                if (!l.Item.IsVisible || !l.Visible) continue;
                Control c = _host.CreateItemControl(l, false);
                c.Height = 22;
                c.Margin = new Padding(2, 2, 2, 0);
                c.MouseDown += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + c.Left + _flow.Left, e.Y + c.Top + _flow.Top, e.Delta));
                _flow.Controls.Add(c);
            }
        }

        public RibbonHitInfo CalcHitInfo(Point pt)
        {
            RibbonHitInfo hi = new RibbonHitInfo();
            foreach (Control c in _flow.Controls)
                if (c.Bounds.Contains(new Point(pt.X - _flow.Left, pt.Y - _flow.Top)) && c.Tag is BarItemLink) hi.Link = (BarItemLink)c.Tag;
            return hi;
        }
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>The ribbon's application menu: its items show as the ribbon's "File" page.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }

    }

    #region Backstage view items
    public class BackstageViewItemBase : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public Image Glyph { get; set; }
        public object Tag { get; set; }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase { }

    public class BackstageViewButtonItem : BackstageViewItemBase
    {
        public event EventHandler ItemClick;
        public void PerformClick() { ItemClick?.Invoke(this, EventArgs.Empty); }
    }

    public class BackstageViewTabItem : BackstageViewItemBase
    {
        public bool Selected { get; set; }
    }
    #endregion

    #region Gallery
    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
    }

    public class GalleryItemCollection : List<GalleryItem>
    {
        public void AddRange(GalleryItem[] items) { base.AddRange(items); }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
        public bool Visible { get; set; } = true;
    }

    public class GalleryItemGroupCollection : List<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { base.AddRange(groups); }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; private set; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class RibbonGallery
    {
        public event GalleryItemClickEventHandler ItemClick;

        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public Size ImageSize { get; set; }
        /// <summary>
        /// ColumnCount and RowCount are only stored here: ShowMenu lists the gallery's items as one
        /// column of menu entries. DevExpress lays gallery items out in these columns and rows.
        /// </summary>
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }

        public void PerformItemClick(GalleryItem item)
        {
            foreach (GalleryItemGroup g in Groups) foreach (GalleryItem i in g.Items) i.Checked = i == item;
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }
    }
    #endregion

    namespace ViewInfo
    {
        /// <summary>Decides whether the ribbon shows at all.</summary>
        public class RibbonViewInfo
        {
            public RibbonViewInfo(RibbonControl ribbon) { Ribbon = ribbon; }
            public RibbonControl Ribbon { get; private set; }
            public virtual bool IsAllowDisplayRibbon { get { return true; } }
        }
    }
}

namespace DevExpress.XtraBars
{
    using DevExpress.XtraBars.Ribbon;

    /// <summary>A ribbon item that opens a menu of its gallery's items; choosing one raises the gallery's ItemClick.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();

        internal void ShowMenu(Control owner, Point location)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (GalleryItemGroup g in Gallery.Groups)
            {
                if (!g.Visible) continue;
                if (menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                foreach (GalleryItem i in g.Items)
                {
                    GalleryItem item = i;
                    ToolStripMenuItem mi = new ToolStripMenuItem(i.Caption, i.Image) { Checked = i.Checked };
                    mi.Click += (s, e) => Gallery.PerformItemClick(item);
                    menu.Items.Add(mi);
                }
            }
            menu.Show(owner, location);
        }
    }
}
