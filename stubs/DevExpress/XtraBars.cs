// Stand-in for DevExpress.XtraBars of the DevExpress WinForms libraries (not served by any registry).
// Written from the calls of DorveVio only. Bar items are commands: each shows as a plain button (or menu item)
// wherever a ribbon group, status bar or popup menu links it; clicking raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Bar items and the links that show them: adding an item to a BarItemLinkCollection creates a
    /// link that is kept both in the collection and in the item's own Links, and removing or
    /// clearing drops it from both. Menus are rebuilt as plain ContextMenuStrips from the visible
    /// links each time they open. A menu item for a button or check item calls PerformClick on its
    /// click, which flips check state where the item has one, raises ItemClick and passes the click
    /// to a ribbon manager.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A command of a ribbon, status bar or popup menu. Changed tells the places that show it to refresh.</summary>
    public class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private int _imageIndex = -1, _largeImageIndex = -1;
        private Image _glyph, _largeGlyph;
        private SuperToolTip _superTip;

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;
        public event EventHandler Changed;

        public BarItem() { Links = new List<BarItemLink>(); }

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public string KeyTip { get; set; }
        public Guid CategoryGuid { get; set; }
        private int _width;
        public int Width { get { return _width; } set { if (_width == value) return; _width = value; RibbonLayout.OnChanged(); } }
        public bool AllowTextClipping { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public AppearanceObject Appearance { get { return ItemAppearance.Normal; } }
        public object Manager { get; set; }
        public RibbonControl Ribbon { get { return Manager as RibbonControl; } }
        public List<BarItemLink> Links { get; private set; }

        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility
        {
            get { return _visibility; }
            set { if (_visibility == value) return; _visibility = value; OnChanged(); RibbonLayout.OnChanged(); }
        }
        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; OnChanged(); } }
        public int LargeImageIndex { get { return _largeImageIndex; } set { _largeImageIndex = value; OnChanged(); } }
        public Image Glyph { get { return _glyph; } set { _glyph = value; OnChanged(); } }
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; OnChanged(); } }

        /// <summary>A new link to this item; button items give button links.</summary>
        internal BarItemLink CreateLink()
        {
            if (this is BarButtonItem) return new BarButtonItemLink(this);
            if (this is BarSubItem) return new BarSubItemLink(this);
            return new BarItemLink(this);
        }

        public bool IsVisible { get { return _visibility != BarItemVisibility.Never && _visibility != BarItemVisibility.OnlyInCustomizing; } }

        /// <summary>Raises ItemClick as a click on the item's first link would.</summary>
        public void PerformClick() { PerformClick(Links.Count > 0 ? Links[0] : null); }

        public virtual void PerformClick(BarItemLink link)
        {
            if (!_enabled) return;
            OnClick(link);
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
            if (Manager is RibbonControl) ((RibbonControl)Manager).RaiseItemClick(this, link);
        }

        protected virtual void OnClick(BarItemLink link) { }

        internal void PerformDoubleClick(BarItemLink link) { ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link)); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void Refresh() { OnChanged(); }

        /// <summary>The image of the item from its own glyph or its manager's image collections.</summary>
        internal Image GetImage(bool large, object images, object largeImages)
        {
            if (large && _largeGlyph != null) return _largeGlyph;
            if (large && _largeImageIndex >= 0) { Image i = ImageAt(largeImages, _largeImageIndex); if (i != null) return i; }
            if (_glyph != null) return _glyph;
            return ImageAt(images, _imageIndex);
        }

        internal static Image ImageAt(object images, int index)
        {
            if (index < 0) return null;
            ImageCollection ic = images as ImageCollection;
            if (ic != null) return index < ic.Images.Count ? ic.Images[index] : null;
            ImageList il = images as ImageList;
            if (il != null) return index < il.Images.Count ? il.Images[index] : null;
            return null;
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool _down;


        public BarButtonItem() { }
        public BarButtonItem(object manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonItem(object manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }

        public BarButtonStyle ButtonStyle { get; set; }
        /// <summary>
        /// GroupIndex is only stored in this stub, so a check button toggles on its own; in
        /// DevExpress, pressing one of the check buttons that share a non-zero GroupIndex releases
        /// the others.
        /// </summary>
        public int GroupIndex { get; set; }
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }

        public bool Down
        {
            get { return _down; }
            set { if (_down == value) return; _down = value; OnChanged(); }
        }

        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public event ItemClickEventHandler CheckedChanged;

        public BarCheckItem() { }
        public BarCheckItem(object manager, bool check) { Manager = manager; _checked = check; }

        /// <summary>
        /// GroupIndex is only stored in this stub, so each check item toggles on its own; in
        /// DevExpress, checking one of the items that share a non-zero GroupIndex unchecks the
        /// others.
        /// </summary>
        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return _checked; }
            set { if (_checked == value) return; _checked = value; OnChanged(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }

        protected override void OnClick(BarItemLink link) { Checked = !Checked; }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public int LeftIndent { get; set; }
    }

    /// <summary>An item that shows an editor (Edit) next to its caption; EditValue is the editor's value.</summary>
    public class BarEditItem : BarItem
    {
        private object _editValue;

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }
        private int _editHeight;
        public int EditHeight { get { return _editHeight; } set { if (_editHeight == value) return; _editHeight = value; RibbonLayout.OnChanged(); } }
        public bool CanOpenEdit { get; set; } = true;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                OnChanged();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>A plain editor for Edit, showing and setting EditValue.</summary>
        internal Control CreateEditor()
        {
            Control c = EditorFactory.Create(Edit);
            c.Width = Width > 0 ? Width : 100;
            EditorFactory.SetValue(c, _editValue);
            EditorFactory.ValueChanged(c, v =>
            {
                EditValue = v;
                if (Edit != null) Edit.RaiseEditValueChanged(c);
            });
            return c;
        }

    }

    /// <summary>Makes a plain editor control for a repository item, copying the item's list and range settings.</summary>
    internal static class EditorFactory
    {
        /// <summary>The editor for ri; a button editor's buttons press ri's buttons.</summary>
        public static Control Create(RepositoryItem ri)
        {
            Control c = CreateControl(ri);
            if (ri is RepositoryItemButtonEdit && c is ButtonEdit)
            {
                ((ButtonEdit)c).ButtonPressed += (s, e) => ((RepositoryItemButtonEdit)ri).RaiseButtonPressed(s, e);
                ((ButtonEdit)c).ButtonClick += (s, e) => ((RepositoryItemButtonEdit)ri).RaiseButtonClick(s, e);
            }
            return c;
        }

        private static Control CreateControl(RepositoryItem ri)
        {
            if (ri is RepositoryItemCheckEdit) { CheckEdit c = new CheckEdit(); c.Properties.Caption = ((RepositoryItemCheckEdit)ri).Caption; return c; }
            if (ri is RepositoryItemTrackBar)
            {
                RepositoryItemTrackBar t = (RepositoryItemTrackBar)ri;
                TrackBarControl c = new TrackBarControl();
                c.Properties.Minimum = t.Minimum; c.Properties.Maximum = t.Maximum; c.Properties.SmallChange = t.SmallChange; c.Properties.LargeChange = t.LargeChange;
                return c;
            }
            if (ri is RepositoryItemProgressBar) return new ProgressBarControl();
            if (ri is RepositoryItemPictureEdit) return new PictureBox { SizeMode = PictureBoxSizeMode.Normal };
            if (ri is RepositoryItemMarqueeProgressBar) return new MarqueeProgressBarControl();
            if (ri is RepositoryItemSpinEdit)
            {
                RepositoryItemSpinEdit s = (RepositoryItemSpinEdit)ri;
                SpinEdit c = new SpinEdit();
                c.Properties.MinValue = s.MinValue; c.Properties.MaxValue = s.MaxValue; c.Properties.Increment = s.Increment; c.Properties.IsFloatValue = s.IsFloatValue;
                return c;
            }
            if (ri is RepositoryItemDateEdit) return new DateEdit();
            if (ri is RepositoryItemTimeEdit) return new TimeEdit();
            if (ri is RepositoryItemColorEdit) return new ColorEdit();
            if (ri is RepositoryItemImageComboBox)
            {
                ImageComboBoxEdit c = new ImageComboBoxEdit();
                c.Properties.Items.AddRange(((RepositoryItemImageComboBox)ri).Items.ToArray());
                return c;
            }
            if (ri is RepositoryItemComboBox)
            {
                RepositoryItemComboBox cb = (RepositoryItemComboBox)ri;
                ComboBoxEdit c = new ComboBoxEdit();
                c.Properties.Items.AddRange(cb.Items.ToArray());
                c.Properties.TextEditStyle = cb.TextEditStyle;
                cb.Items.CollectionChanged += (s, e) => { c.Properties.Items.Clear(); c.Properties.Items.AddRange(cb.Items.ToArray()); };
                return c;
            }
            if (ri is RepositoryItemLookUpEdit)
            {
                RepositoryItemLookUpEdit l = (RepositoryItemLookUpEdit)ri;
                LookUpEdit c = new LookUpEdit();
                c.Properties.DataSource = l.DataSource; c.Properties.DisplayMember = l.DisplayMember; c.Properties.ValueMember = l.ValueMember;
                return c;
            }
            if (ri is RepositoryItemPopupContainerEdit)
            {
                PopupContainerEdit c = new PopupContainerEdit();
                c.Properties.PopupControl = ((RepositoryItemPopupContainerEdit)ri).PopupControl;
                return c;
            }
            if (ri is RepositoryItemMemoEdit) return new MemoEdit();
            if (ri is RepositoryItemButtonEdit)
            {
                ButtonEdit c = new ButtonEdit();
                c.Properties.Buttons.Clear();
                c.Properties.Buttons.AddRange(((RepositoryItemButtonEdit)ri).Buttons.ToArray());
                c.Properties.TextEditStyle = ((RepositoryItemButtonEdit)ri).TextEditStyle;
                return c;
            }
            TextEdit t2 = new TextEdit();
            if (ri is RepositoryItemTextEdit) t2.Properties.PasswordChar = ((RepositoryItemTextEdit)ri).PasswordChar;
            if (ri != null) t2.Properties.DisplayFormat.FormatString = ri.DisplayFormat.FormatString;
            if (ri != null) t2.Properties.DisplayFormat.FormatType = ri.DisplayFormat.FormatType;
            return t2;
        }

        public static void SetValue(Control c, object value)
        {
            if (c is BaseEdit) ((BaseEdit)c).EditValue = value;
            else if (c is CheckEdit) ((CheckEdit)c).EditValue = value;
            else if (c is TrackBarControl && value != null) ((TrackBarControl)c).EditValue = value;
            else if (c is ProgressBarControl && value != null) ((ProgressBarControl)c).EditValue = value;
            else if (c is PictureBox) ((PictureBox)c).Image = value as Image;
        }

        public static void ValueChanged(Control c, Action<object> changed)
        {
            if (c is BaseEdit) ((BaseEdit)c).EditValueChanged += (s, e) => changed(((BaseEdit)c).EditValue);
            else if (c is CheckEdit) ((CheckEdit)c).EditValueChanged += (s, e) => changed(((CheckEdit)c).EditValue);
            else if (c is TrackBarControl) ((TrackBarControl)c).EditValueChanged += (s, e) => changed(((TrackBarControl)c).EditValue);
        }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get; set; } = true;
        public object Data { get; set; }
        public Rectangle Bounds { get; internal set; }
        public int ImageIndex { get { return Item.ImageIndex; } }
    }

    public class BarButtonItemLink : BarItemLink
    {
        public BarButtonItemLink(BarItem item) : base(item) { }
        public new BarButtonItem Item { get { return (BarButtonItem)base.Item; } }
    }

    public class BarSubItemLink : BarItemLink
    {
        public BarSubItemLink(BarItem item) : base(item) { }
        public new BarSubItem Item { get { return (BarSubItem)base.Item; } }
    }

    /// <summary>The links of a group, menu or status bar; Changed tells its owner to show them again.</summary>
    public class BarItemLinkCollection : List<BarItemLink>
    {
        public event EventHandler Changed;

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink l = item.CreateLink();
            l.BeginGroup = beginGroup;
            base.Add(l);
            item.Links.Add(l);
            OnChanged();
            return l;
        }

        /// <summary>
        /// The keyTip argument is ignored in this stub and the link gets no key tip of its own; in
        /// DevExpress, the new link takes that key tip.
        /// </summary>
        public BarItemLink Add(BarItem item, string keyTip) { return Add(item); }

        public BarItemLink Insert(int index, BarItem item)
        {
            BarItemLink l = item.CreateLink();
            base.Insert(index, l);
            item.Links.Add(l);
            OnChanged();
            return l;
        }

        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }

        public new void Remove(BarItemLink link)
        {
            if (link == null) return;
            base.Remove(link);
            link.Item.Links.Remove(link);
            OnChanged();
        }

        public void Remove(BarItem item)
        {
            BarItemLink l = Find(x => x.Item == item);
            if (l != null) Remove(l);
        }

        public new void RemoveAt(int index) { Remove(this[index]); }

        public new void Clear()
        {
            foreach (BarItemLink l in this) l.Item.Links.Remove(l);
            base.Clear();
            OnChanged();
        }

        public bool Contains(BarItem item) { return Exists(x => x.Item == item); }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>The designer's list of links: AddRange adds them to the owner's links.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection _links;
        internal LinksInfo(BarItemLinkCollection links) { _links = links; }

        public void AddRange(LinkPersistInfo[] infos)
        {
            base.AddRange(infos);
            foreach (LinkPersistInfo i in infos) _links.Add(i.Item, i.BeginGroup);
        }
    }

    public class BarItems : List<BarItem>
    {
        private readonly object _manager;
        internal BarItems(object manager) { _manager = manager; }

        public new void Add(BarItem item) { base.Add(item); if (item.Manager == null) item.Manager = _manager; }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }

        public BarItem this[string name] { get { return Find(i => i.Name == name); } }
    }

    /// <summary>An item that holds links of its own.</summary>
    public class BarCustomContainerItem : BarItem
    {
        public BarCustomContainerItem()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public string MenuCaption { get; set; }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
        public void ClearLinks() { ItemLinks.Clear(); }
    }

    /// <summary>An item that opens a menu of its own links.</summary>
    public class BarSubItem : BarCustomContainerItem
    {
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarSubItem() { }
        public BarSubItem(object manager, string caption) { Manager = manager; Caption = caption; }


        /// <summary>Opens the menu of the links under the control that shows this item.</summary>
        internal void ShowMenu(Control owner, Point location, object images)
        {
            Popup?.Invoke(this, EventArgs.Empty);
            ContextMenuStrip menu = PopupMenu.BuildMenu(ItemLinks, images);
            menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            menu.Show(owner, location);
        }
    }

    /// <summary>A context menu of bar item links, shown as a plain ContextMenuStrip.</summary>
    public class PopupMenu : Component, IDXDropDownControl, ISupportInitialize
    {
        private ContextMenuStrip _menu;

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { _manager = manager; }

        private BarManager _manager;

        /// <summary>The manager that holds the menu's items; the ribbon's manager when none was set.</summary>
        public BarManager Manager
        {
            get { return _manager ?? (Ribbon != null ? Ribbon.Manager : null); }
            set { _manager = value; }
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public RibbonControl Ribbon { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public bool Visible { get { return _menu != null && _menu.Visible; } }
        public bool Opened { get { return Visible; } }
        public object Tag { get; set; }
        public string Name { get; set; }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(Point screenPoint) { ShowPopup(null, screenPoint); }

        /// <summary>Raises BeforePopup; false when a handler cancels.</summary>
        internal bool RaiseBeforePopup()
        {
            CancelEventArgs c = new CancelEventArgs();
            BeforePopup?.Invoke(this, c);
            return !c.Cancel;
        }

        /// <summary>
        /// The manager argument is ignored in this stub and the menu always opens as a
        /// ContextMenuStrip; in DevExpress, the menu is shown through that BarManager.
        /// </summary>
        public void ShowPopup(object manager, Point screenPoint)
        {
            if (!RaiseBeforePopup()) return;
            HidePopup();
            Popup?.Invoke(this, EventArgs.Empty);
            _menu = BuildMenu(ItemLinks, Ribbon != null ? Ribbon.Images : null);
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption)) _menu.Items.Insert(0, new ToolStripLabel(MenuCaption) { Font = new Font(Control.DefaultFont, FontStyle.Bold) });
            _menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            _menu.Show(screenPoint);
        }

        public void HidePopup()
        {
            if (_menu != null && _menu.Visible) _menu.Close();
        }

        void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos) { ShowPopup(control.PointToScreen(pos)); }
        void IDXDropDownControl.Hide() { HidePopup(); }

        /// <summary>A menu item for each visible link: buttons and check items click, sub items open sub menus, edit items hold their editor.</summary>
        internal static ContextMenuStrip BuildMenu(BarItemLinkCollection links, object images)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ToolStripItem ti in BuildItems(links, images)) menu.Items.Add(ti);
            return menu;
        }

        internal static List<ToolStripItem> BuildItems(BarItemLinkCollection links, object images)
        {
            List<ToolStripItem> items = new List<ToolStripItem>();
            foreach (BarItemLink link in links)
            {
                BarItem item = link.Item;
                if (!item.IsVisible || !link.Visible) continue;
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                BarItemLink l = link;
                if (item is BarEditItem)
                {
                    Control editor = ((BarEditItem)item).CreateEditor();
                    items.Add(new ToolStripLabel(item.Caption));
                    items.Add(new ToolStripControlHost(editor));
                    continue;
                }
                if (item is BarStaticItem)
                {
                    items.Add(new ToolStripLabel(item.Caption, item.GetImage(false, images, null)));
                    continue;
                }
                ToolStripMenuItem mi = new ToolStripMenuItem(item.Caption, item.GetImage(false, images, null));
                mi.Enabled = item.Enabled;
                mi.Tag = item;
                if (item is BarSubItem)
                {
                    foreach (ToolStripItem sub in BuildItems(((BarSubItem)item).ItemLinks, images)) mi.DropDownItems.Add(sub);
                    if (mi.DropDownItems.Count == 0) mi.DropDownItems.Add(new ToolStripMenuItem("") { Enabled = false });
                }
                else
                {
                    if (item is BarCheckItem) mi.Checked = ((BarCheckItem)item).Checked;
                    if (item is BarButtonItem) mi.Checked = ((BarButtonItem)item).Down;
                    mi.Click += (s, e) => item.PerformClick(l);
                }
                items.Add(mi);
            }
            return items;
        }
    }

    /// <summary>A panel that pops up under a bar button; hidden on its form until shown.</summary>
    public class PopupControlContainer : Panel, IDXDropDownControl
    {
        private ToolStripDropDown _dropDown;

        public PopupControlContainer() { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }

        public RibbonControl Ribbon { get; set; }
        public object Manager { get; set; }
        /// <summary>
        /// This value is only stored in this stub: the ToolStripDropDown keeps its default
        /// AutoClose, so it closes on any outside click whatever this says; in DevExpress, false
        /// keeps the popup open on such clicks.
        /// </summary>
        public bool CloseOnOuterMouseClick { get; set; } = true;

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null && _dropDown == null) Visible = false;
        }

        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            if (Parent != null) Parent.Controls.Remove(this);
            Visible = true;
            _dropDown = new ToolStripDropDown();
            ToolStripControlHost host = new ToolStripControlHost(this) { AutoSize = false, Size = Size, Margin = Padding.Empty };
            _dropDown.Padding = Padding.Empty;
            _dropDown.Items.Add(host);
            _dropDown.Show(screenPoint);
        }

        /// <summary>
        /// The manager argument is ignored here, as in PopupMenu, and the panel always opens in a
        /// plain ToolStripDropDown.
        /// </summary>
        public void ShowPopup(object manager, Point screenPoint) { ShowPopup(screenPoint); }

        public void HidePopup() { if (_dropDown != null && _dropDown.Visible) _dropDown.Close(); }

        void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos) { ShowPopup(control.PointToScreen(pos)); }
        void IDXDropDownControl.Hide() { HidePopup(); }
        bool IDXDropDownControl.Visible { get { return _dropDown != null && _dropDown.Visible; } }
    }

    /// <summary>Holds bar items for forms without a ribbon.</summary>
    public class BarManager : Component, IDXMenuManager
    {
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        internal BarManager(BarItems items) { Items = items; }

        public BarItems Items { get; private set; }
        public Control Form { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// An empty control in this stub that draws no bars; in DevExpress, a BarDockControl is the
    /// docking area that holds a BarManager's bars on the form.
    /// </summary>
    public class BarDockControl : Control
    {
    }
}
