// Stand-in for DevExpress.XtraNavBar of the DevExpress WinForms libraries (not served by any registry).
// Written from the calls of DorveVio only: the groups show as captions, their items as clickable links.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    [Flags]
    public enum NavBarDragDrop { None = 0, AllowDrag = 1, AllowDrop = 2, AllowOuterDrop = 4, Default = 8 }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarItem : Component
    {
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;

        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }

        public string Caption { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public int LargeImageIndex { get; set; } = -1;
        public object Tag { get; set; }

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            NavBarLinkEventArgs e = new NavBarLinkEventArgs(link);
            LinkPressed?.Invoke(this, e);
            LinkClicked?.Invoke(this, e);
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get; set; } = true;
    }

    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        private readonly NavBarGroup _group;
        internal NavBarItemLinkCollection(NavBarGroup group) { _group = group; }
        public void AddRange(NavBarItemLink[] links) { foreach (NavBarItemLink l in links) { l.Group = _group; Add(l); } _group.OnChanged(); }
        public NavBarItemLink Add(NavBarItem item) { NavBarItemLink l = new NavBarItemLink(item) { Group = _group }; base.Add(l); _group.OnChanged(); return l; }
    }

    public class NavBarGroup : Component
    {
        private bool _expanded = true;

        internal event EventHandler Changed;

        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }

        public NavBarItemLinkCollection ItemLinks { get; private set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool Expanded { get { return _expanded; } set { _expanded = value; OnChanged(); } }
        public object Tag { get; set; }

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        private readonly NavBarControl _owner;
        internal NavBarGroupCollection(NavBarControl owner) { _owner = owner; }
        public void AddRange(NavBarGroup[] groups) { foreach (NavBarGroup g in groups) { base.Add(g); g.Changed += (s, e) => _owner.Build(); } _owner.Build(); }
    }

    public class NavBarItemCollection : List<NavBarItem>
    {
        public void AddRange(NavBarItem[] items) { base.AddRange(items); }
    }

    /// <summary>A side bar: each group's caption (click to expand or collapse) over its item links.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            AutoScroll = true;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public NavBarDragDrop DragDropFlags { get; set; }
        public NavBarGroup ActiveGroup { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }

        /// <summary>Built again once shown, with the captions the form set after its designer part.</summary>
        protected override void OnCreateControl() { base.OnCreateControl(); Build(); }

        internal void Build()
        {
            SuspendLayout();
            Controls.Clear();
            int y = 0;
            foreach (NavBarGroup g in Groups)
            {
                if (!g.Visible) continue;
                NavBarGroup group = g;
                Label cap = new Label { Text = (g.Expanded ? "\u25BE " : "\u25B8 ") + g.Caption, Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.ControlDark, AutoSize = false };
                cap.SetBounds(0, y, Math.Max(ClientSize.Width, 100), 22);
                cap.TextAlign = ContentAlignment.MiddleLeft;
                cap.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                cap.Click += (s, e) => { ActiveGroup = group; group.Expanded = !group.Expanded; };
                Controls.Add(cap);
                y += 24;
                if (!g.Expanded) continue;
                foreach (NavBarItemLink l in g.ItemLinks)
                {
                    if (!l.Visible || !l.Item.Visible) continue;
                    NavBarItemLink link = l;
                    LinkLabel ll = new LinkLabel { Text = l.Item.Caption, AutoSize = true, Enabled = l.Item.Enabled, Location = new Point(12, y) };
                    ll.LinkClicked += (s, e) => link.Item.RaiseLinkClicked(link);
                    Controls.Add(ll);
                    y += 22;
                }
                y += 4;
            }
            ResumeLayout(true);
        }
    }
}
