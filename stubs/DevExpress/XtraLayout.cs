// Stand-in for DevExpress.XtraLayout of the DevExpress WinForms libraries (not served by any registry).
// Written from the calls of DorveVio only: each layout item places its control at the item's bounds (beside the
// item's caption when shown), scaled with the layout control's size.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public LayoutVisibility Visibility { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutItemCollection : List<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { base.AddRange(items); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    /// <summary>A panel that places its controls where its layout items say, scaled to its size (rows of one line keep their height).</summary>
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        private readonly List<Label> _captions = new List<Label>();

        public LayoutControlGroup Root { get; set; }

        public void BeginInit() { }
        public void EndInit() { PlaceItems(); }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            PlaceItems();
        }

        private void PlaceItems()
        {
            if (Root == null) return;
            foreach (Label l in _captions) { Controls.Remove(l); l.Dispose(); }
            _captions.Clear();
            Size rootSize = Root.Size.Width > 0 && Root.Size.Height > 0 ? Root.Size : ClientSize;
            double fx = (double)ClientSize.Width / Math.Max(1, rootSize.Width), fy = (double)ClientSize.Height / Math.Max(1, rootSize.Height);
            Place(Root, Point.Empty, fx, fy);
        }

        private void Place(LayoutControlGroup group, Point offset, double fx, double fy)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item.Visibility == LayoutVisibility.Never) continue;
                int h = item.Size.Height <= 40 ? item.Size.Height : (int)(item.Size.Height * fy);
                Rectangle r = new Rectangle((int)((offset.X + item.Location.X) * fx), (int)((offset.Y + item.Location.Y) * fy), (int)(item.Size.Width * fx), h);
                if (item is LayoutControlGroup) { Place((LayoutControlGroup)item, new Point(offset.X + item.Location.X, offset.Y + item.Location.Y), fx, fy); continue; }
                LayoutControlItem ci = item as LayoutControlItem;
                if (ci == null || ci.Control == null) continue;
                if (ci.TextVisible && !string.IsNullOrEmpty(ci.Text))
                {
                    int tw = (ci.TextSize.Width > 0 ? ci.TextSize.Width : TextRenderer.MeasureText(ci.Text, Font).Width) + ci.TextToControlDistance + 2;
                    Label cap = new Label { Text = ci.Text, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                    cap.SetBounds(r.X + 2, r.Y + 2, tw, Math.Min(r.Height - 4, 20));
                    Controls.Add(cap);
                    _captions.Add(cap);
                    r = new Rectangle(r.X + tw, r.Y, Math.Max(1, r.Width - tw), r.Height);
                }
                ci.Control.SetBounds(r.X + 2, r.Y + 2, Math.Max(1, r.Width - 4), Math.Max(1, r.Height - 4));
            }
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}
