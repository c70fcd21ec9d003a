// Stand-in for DevExpress.Utils.Menu of the DevExpress WinForms libraries (not served by any registry).
// Written from the calls of DorveVio only: a popup menu of items shown as a plain context menu.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>Implemented by a ribbon or bar manager that shows popup menus.</summary>
    public interface IDXMenuManager { }

    /// <summary>A popup that a drop-down button can show.</summary>
    public interface IDXDropDownControl
    {
        void Show(IDXMenuManager manager, Control control, Point pos);
        void Hide();
        bool Visible { get; }
    }

    public class DXMenuItem
    {
        public event EventHandler Click;

        public DXMenuItem() { Enabled = true; Visible = true; }
        public DXMenuItem(string caption) : this() { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }

        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Keys Shortcut { get; set; }

        public void PerformClick() { OnClick(); }
        protected virtual void OnClick() { Click?.Invoke(this, EventArgs.Empty); }

        /// <summary>A plain menu item for this item.</summary>
        public virtual ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem ti = new ToolStripMenuItem(Caption, Image);
            ti.Enabled = Enabled;
            ti.Click += (s, e) => PerformClick();
            return ti;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        public override ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem ti = (ToolStripMenuItem)base.CreateToolStripItem();
            foreach (DXMenuItem i in Items) if (i.Visible) ti.DropDownItems.Add(i.CreateToolStripItem());
            return ti;
        }
    }

    /// <summary>A popup menu shown as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXSubMenuItem, IDXDropDownControl
    {
        private ContextMenuStrip _strip;

        public DXPopupMenu() { }

        bool IDXDropDownControl.Visible { get { return _strip != null && _strip.Visible; } }

        public ContextMenuStrip CreateContextMenu()
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (DXMenuItem i in Items)
            {
                if (!i.Visible) continue;
                if (i.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(i.CreateToolStripItem());
            }
            return strip;
        }

        public void Show(IDXMenuManager manager, Control control, Point pos)
        {
            _strip = CreateContextMenu();
            _strip.Show(control, pos);
        }

        public void Hide() { if (_strip != null) _strip.Close(); }
    }
}
