// Stand-in for DevExpress.XtraTab (+ .ViewInfo) and DevExpress.XtraTabbedMdi of the DevExpress WinForms libraries
// (not served by any registry). Written from the calls of DorveVio only. A tab control is a plain TabControl; the
// tabbed MDI manager shows the MDI children of its form as maximized child windows with a strip of tabs above them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader }

    public interface IXtraTabPage
    {
        string Text { get; }
        int ImageIndex { get; }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage, IXtraTabPage
    {
        private bool _pageVisible = true;
        private XtraTabControl _hiddenFrom;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
            Appearance.PageClient.Changed += (s, e) => { if (!Appearance.PageClient.BackColor.IsEmpty) BackColor = Appearance.PageClient.BackColor; };
        }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public Image Image { get; set; }
        public string Tooltip { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; }
        public XtraTabControl TabControl { get { return Parent as XtraTabControl ?? _hiddenFrom; } }

        /// <summary>Whether the page's header shows; a hidden page leaves the tab control until shown again.</summary>
        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                if (_pageVisible == value) return;
                _pageVisible = value;
                if (!value && Parent is XtraTabControl) { _hiddenFrom = (XtraTabControl)Parent; _hiddenFrom.TabPages.Remove(this); }
                else if (value && _hiddenFrom != null) { _hiddenFrom.TabPages.Add(this); _hiddenFrom = null; }
            }
        }

    }

    /// <summary>The pages of a tab control, typed as XtraTabPage.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly TabControl.TabPageCollection _pages;
        internal XtraTabPageCollection(TabControl.TabPageCollection pages) { _pages = pages; }

        public XtraTabPage this[int index] { get { return (XtraTabPage)_pages[index]; } }
        public int Count { get { return _pages.Count; } }
        public void Add(XtraTabPage page) { _pages.Add(page); }
        public XtraTabPage Add(string text) { XtraTabPage p = new XtraTabPage { Text = text }; _pages.Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { _pages.AddRange(pages); }
        public void Insert(int index, XtraTabPage page) { _pages.Insert(index, page); }
        public void Remove(XtraTabPage page) { _pages.Remove(page); }
        public void RemoveAt(int index) { _pages.RemoveAt(index); }
        public void Clear() { _pages.Clear(); }
        public int IndexOf(XtraTabPage page) { return _pages.IndexOf(page); }
        public bool Contains(XtraTabPage page) { return _pages.Contains(page); }
        public IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in _pages) yield return (XtraTabPage)p; }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private TabPage _lastPage;
        private DefaultBoolean _showTabHeader = DefaultBoolean.Default;
        private TabHeaderLocation _headerLocation;

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public TabOrientation HeaderOrientation { get; set; }
        public object Images { get { return _images; } set { _images = value; ImageList = ToImageList(value); } }
        private object _images;
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public XtraTabControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            TabPages = new XtraTabPageCollection(base.TabPages);
            Selecting += OnTabSelecting;
            SelectedIndexChanged += OnTabSelectedIndexChanged;
        }

        public new XtraTabPageCollection TabPages { get; private set; }

        public void LayoutChanged() { PerformLayout(); Invalidate(); }

        private static ImageList ToImageList(object images)
        {
            ImageList il = images as ImageList;
            ImageCollection ic = images as ImageCollection;
            if (il != null || ic == null) return il;
            il = new ImageList { ImageSize = ic.ImageSize, ColorDepth = ColorDepth.Depth32Bit };
            foreach (Image i in ic.Images) il.Images.Add(i);
            return il;
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        public TabHeaderLocation HeaderLocation
        {
            get { return _headerLocation; }
            set
            {
                _headerLocation = value;
                Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
            }
        }

        /// <summary>False hides the page headers (the pages are then switched from code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return _showTabHeader; }
            set
            {
                _showTabHeader = value;
                if (value == DefaultBoolean.False) { Appearance2 = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { Appearance2 = TabAppearance.Normal; SizeMode = TabSizeMode.Normal; ItemSize = Size.Empty; }
            }
        }

        private TabAppearance Appearance2 { get { return base.Appearance; } set { base.Appearance = value; } }

        private void OnTabSelecting(object sender, TabControlCancelEventArgs e)
        {
            if (SelectedPageChanging == null) return;
            TabPageChangingEventArgs c = new TabPageChangingEventArgs(_lastPage as XtraTabPage, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, c);
            e.Cancel = c.Cancel;
        }

        private void OnTabSelectedIndexChanged(object sender, EventArgs e)
        {
            TabPage prev = _lastPage;
            _lastPage = SelectedTab;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev as XtraTabPage, SelectedTab as XtraTabPage));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (_lastPage == null) _lastPage = SelectedTab;
        }

        public BaseTabHitInfo CalcHitInfo(Point pt)
        {
            BaseTabHitInfo hi = new BaseTabHitInfo();
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(pt)) { hi.Page = base.TabPages[i] as IXtraTabPage; hi.HitTest = XtraTabHitTest.PageHeader; }
            return hi;
        }
    }

    namespace ViewInfo
    {
        public enum XtraTabHitTest { None, PageHeader, PageHeaderButtons, PageClient }

        public class BaseTabHitInfo
        {
            public IXtraTabPage Page { get; set; }
            public XtraTabHitTest HitTest { get; set; }
            public Point HitPoint { get; set; }
            public bool IsValid { get; set; } = true;
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    using DevExpress.XtraTab;

    /// <summary>The tab of one MDI child.</summary>
    public class XtraMdiTabPage : IXtraTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }
        public Form MdiChild { get; private set; }
        internal TabPage Tab { get; set; }
        public string Text { get { return MdiChild.Text; } set { MdiChild.Text = value; } }
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
        public string Name { get { return MdiChild.Name; } }
        public object Tag { get; set; }
        public string Tooltip { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class XtraMdiTabPageCollection : List<XtraMdiTabPage>
    {
        public XtraMdiTabPage this[Form child] { get { return Find(p => p.MdiChild == child); } }
    }


    /// <summary>Shows the MDI children of MdiParent maximized, each with a tab in a strip above them.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form _parent;
        private readonly TabControl _strip = new TabControl();
        private XtraMdiTabPage _selected;
        private bool _syncing;
        private bool _activating;

        public event EventHandler SelectedPageChanged;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        public XtraTabbedMdiManager()
        {
            _strip.Dock = DockStyle.Top;
            _strip.Height = 24;
            _strip.Visible = false;
            _strip.SelectedIndexChanged += (s, e) =>
            {
                if (_syncing || _strip.SelectedTab == null) return;
                SelectedPage = (XtraMdiTabPage)_strip.SelectedTab.Tag;
            };
            _strip.MouseDown += (s, e) =>
            {
                // A click on the tab already selected changes no index: its child is brought forward here.
                if (e.Button == MouseButtons.Left && _strip.SelectedTab != null) SelectedPage = (XtraMdiTabPage)_strip.SelectedTab.Tag;
                MouseDown?.Invoke(this, e);
            };
            _strip.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
        }

        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        public object Images { get; set; }
        public TabHeaderLocation HeaderLocation { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        public Form MdiParent
        {
            get { return _parent; }
            set
            {
                if (_parent != null) _parent.MdiChildActivate -= OnMdiChildActivate;
                _parent = value;
                if (_parent == null) return;
                _parent.MdiChildActivate += OnMdiChildActivate;
                _parent.Controls.Add(_strip);
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get { return _selected; }
            set
            {
                if (value == null) return;
                _activating = true;
                value.MdiChild.Activate();
                if (value.MdiChild.WindowState != FormWindowState.Maximized) value.MdiChild.WindowState = FormWindowState.Maximized;
                _activating = false;
                SetSelected(value);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void SetSelected(XtraMdiTabPage page)
        {
            if (page == _selected) return;
            _selected = page;
            _syncing = true;
            if (_strip.TabPages.Contains(page.Tab)) _strip.SelectedTab = page.Tab;
            _syncing = false;
            OnSelectedPageChanged();
        }

        /// <summary>Another child is active: the form's ribbon gives back the pages merged from the last one first.</summary>
        private void OnSelectedPageChanged()
        {
            foreach (Control c in _parent.Controls)
                if (c is DevExpress.XtraBars.Ribbon.RibbonControl) ((DevExpress.XtraBars.Ribbon.RibbonControl)c).UnMergeRibbon();
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Adds a tab for each new child and selects the active one's; a child already known that becomes active is
        /// shown maximized in front, as a click on its tab shows it. The activation SelectedPage itself makes is left to it.</summary>
        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form active = _parent.ActiveMdiChild;
            if (active == null || _activating) return;
            XtraMdiTabPage page = Pages[active];
            if (page == null)
            {
                page = new XtraMdiTabPage(active);
                Pages.Add(page);
                TabPage tp = new TabPage(active.Text);
                tp.Tag = page;
                page.Tab = tp;
                _strip.TabPages.Add(tp);
                active.VisibleChanged += (s, a) => ShowTab(page, active.Visible);
                active.TextChanged += (s, a) => tp.Text = active.Text;
                active.FormClosed += (s, a) => RemovePage(page, tp);
                // A child that hides instead of closing hands the selection on to the last shown page, as a closed one does.
                active.FormClosing += (s, a) => { if (a.Cancel && !active.Visible && _selected == page) { _selected = null; SelectedPage = Pages.FindLast(p => p.MdiChild.Visible); } };
                _strip.Visible = true;
                PlaceStrip();
                // Maximized once shown, if still the selected one: a child maximized while not in front keeps its size.
                _parent.BeginInvoke((MethodInvoker)(() => { if (!active.IsDisposed && _selected == page) SelectedPage = page; }));
            }
            else SelectedPage = page;
            SetSelected(page);
        }

        /// <summary>A page's tab is on the strip, in the order of the pages, while its child is shown; a hidden child's tab
        /// leaves the strip. Shown again, the child is maximized in front as a new one is.</summary>
        private void ShowTab(XtraMdiTabPage page, bool shown)
        {
            _syncing = true;
            if (!shown) _strip.TabPages.Remove(page.Tab);
            else if (!_strip.TabPages.Contains(page.Tab) && Pages.Contains(page))
            {
                _strip.TabPages.Insert(Pages.FindAll(p => Pages.IndexOf(p) < Pages.IndexOf(page) && _strip.TabPages.Contains(p.Tab)).Count, page.Tab);
                Form child = page.MdiChild;
                _parent.BeginInvoke((MethodInvoker)(() =>
                {
                    if (child.IsDisposed) return;
                    child.WindowState = FormWindowState.Maximized;
                    // Windows Forms here leaves the window of a child already first in the list where it lies when it is
                    // brought to the front, below the one it restored; sent back first, it is raised.
                    child.SendToBack();
                    child.BringToFront();
                }));
            }
            _syncing = false;
        }

        /// <summary>Docks the strip right above the MDI client area: docking runs from the last control to the first,
        /// so the client area goes first in the form's controls and the strip second.</summary>
        private void PlaceStrip()
        {
            foreach (Control c in _parent.Controls)
                if (c is MdiClient)
                {
                    _parent.Controls.SetChildIndex(c, 0);
                    _parent.Controls.SetChildIndex(_strip, 1);
                    return;
                }
        }

        private void RemovePage(XtraMdiTabPage page, TabPage tp)
        {
            _syncing = true;
            Pages.Remove(page);
            _strip.TabPages.Remove(tp);
            _syncing = false;
            _strip.Visible = Pages.Count > 0;
            if (_selected == page) _selected = null;
            if (_selected == null && Pages.Count > 0) SelectedPage = Pages[Pages.Count - 1];
            else if (_selected == null) OnSelectedPageChanged();
        }

        /// <summary>What lies under a point of the tab strip: a page's header or nothing.</summary>
        public object CalcHitInfo(Point pt)
        {
            DevExpress.XtraTab.ViewInfo.BaseTabHitInfo hi = new DevExpress.XtraTab.ViewInfo.BaseTabHitInfo();
            hi.HitPoint = pt;
            for (int i = 0; i < _strip.TabCount; i++)
                if (_strip.GetTabRect(i).Contains(pt)) { hi.Page = (XtraMdiTabPage)_strip.TabPages[i].Tag; hi.HitTest = DevExpress.XtraTab.ViewInfo.XtraTabHitTest.PageHeader; }
            return hi;
        }
    }
}
