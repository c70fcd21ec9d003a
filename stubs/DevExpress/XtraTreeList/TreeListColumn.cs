// Stand-in for the DevExpress tree list column (not served by any registry): the caption, field name and place of
// one value of each node. Written from the calls of DorveVio.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        private bool _visible;
        private int _visibleIndex = -1;

        internal TreeList TreeList { get; set; }

        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int AbsoluteIndex { get { return TreeList != null ? TreeList.Columns.IndexOf(this) : -1; } }
        public SortOrder SortOrder { get; set; }
        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public DevExpress.Utils.FormatInfo Format { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.AppearanceObject AppearanceCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value && _visibleIndex < 0 && TreeList != null)
                {
                    int max = -1;
                    foreach (TreeListColumn c in TreeList.Columns) if (c != this && c._visible) max = Math.Max(max, c._visibleIndex);
                    _visibleIndex = max + 1;
                }
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return _visible ? _visibleIndex : -1; }
            set { _visibleIndex = value; _visible = value >= 0; Changed(); }
        }

        private void Changed() { if (TreeList != null) TreeList.RefreshTexts(); }

        /// <summary>
        /// Empty in this stub, so Width keeps its value, whereas DevExpress resizes the column to
        /// fit its content.
        /// </summary>
        public void BestFit() { }
        public override string ToString() { return Caption ?? FieldName; }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList _treeList;

        public TreeListColumnCollection(TreeList treeList) { _treeList = treeList; }

        public TreeListColumn this[string fieldName] { get { return Find(fieldName); } }

        public new void Add(TreeListColumn column)
        {
            column.TreeList = _treeList;
            base.Add(column);
            _treeList.RefreshTexts();
        }

        public TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn();
            Add(c);
            return c;
        }

        public TreeListColumn AddField(string fieldName)
        {
            TreeListColumn c = new TreeListColumn();
            c.FieldName = fieldName;
            c.Caption = fieldName;
            Add(c);
            return c;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns) { c.TreeList = _treeList; base.Add(c); }
            _treeList.RefreshTexts();
        }

        public TreeListColumn ColumnByFieldName(string fieldName)
        {
            foreach (TreeListColumn c in this) if (c.FieldName == fieldName) return c;
            return null;
        }

        public TreeListColumn ColumnByName(string name)
        {
            foreach (TreeListColumn c in this) if (c.Name == name) return c;
            return null;
        }

        /// <summary>The column with the given field name, else with the given name.</summary>
        internal TreeListColumn Find(string id)
        {
            return ColumnByFieldName(id) ?? ColumnByName(id);
        }
    }
}
