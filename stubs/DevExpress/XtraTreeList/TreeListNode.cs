// Stand-in for the DevExpress tree list node (not served by any registry): a TreeNode holding one value per column
// of its tree list. Written from the calls of DorveVio.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// Unlike the DevExpress node, which is not a Windows Forms TreeNode, this node derives from
    /// TreeNode, keeps its values in a list, and shows them joined into its Text, so its row and
    /// expand state are those of the TreeNode.
    /// </summary>
    public class TreeListNode : TreeNode
    {
        private readonly TreeList _treeList;
        private readonly List<object> _values = new List<object>();
        private readonly TreeListNodes _nodes;

        public TreeListNode(TreeList treeList, int id, object[] values)
        {
            _treeList = treeList;
            Id = id;
            if (values != null) _values.AddRange(values);
            _nodes = new TreeListNodes(treeList, this, base.Nodes);
            UpdateText();
        }

        public int Id { get; private set; }
        public TreeList TreeList { get { return _treeList; } }
        public new TreeListNodes Nodes { get { return _nodes; } }
        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }
        public TreeListNode RootNode { get { TreeListNode n = this; while (n.ParentNode != null) n = n.ParentNode; return n; } }
        public bool HasChildren { get { return base.Nodes.Count > 0; } }
        public bool Expanded { get { return IsExpanded; } set { if (value) Expand(); else Collapse(); } }
        public bool Selected
        {
            get { return _treeList != null && _treeList.Selection.Contains(this); }
            set { if (_treeList == null) return; if (value) _treeList.Selection.Add(this); else _treeList.Selection.Remove(this); }
        }
        public bool Focused { get { return _treeList != null && _treeList.FocusedNode == this; } }
        public new bool Checked { get { return base.Checked; } set { base.Checked = value; } }
        public int StateImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        private bool _visible = true;

        /// <summary>A hidden node stays in the tree (and in its Nodes) but shows no text and counts as no visible row.</summary>
        public bool Visible { get { return _visible; } set { _visible = value; UpdateText(); } }
        public TreeListNode PrevNode { get { return base.PrevNode as TreeListNode; } }
        public TreeListNode NextNode { get { return base.NextNode as TreeListNode; } }
        public TreeListNode FirstNode { get { return base.FirstNode as TreeListNode; } }
        public TreeListNode LastNode { get { return base.LastNode as TreeListNode; } }

        private int IndexOf(object columnId)
        {
            if (columnId is int) return (int)columnId;
            TreeListColumn col = columnId as TreeListColumn;
            if (col == null && _treeList != null) col = _treeList.Columns.Find(Convert.ToString(columnId));
            return col != null ? col.AbsoluteIndex : -1;
        }

        /// <summary>The value of a column given by its index, its field name or name, or the column.</summary>
        public object GetValue(object columnId)
        {
            int i = IndexOf(columnId);
            return i >= 0 && i < _values.Count ? _values[i] : null;
        }

        public void SetValue(object columnId, object value)
        {
            int i = IndexOf(columnId);
            if (i < 0) return;
            while (_values.Count <= i) _values.Add(null);
            object old = _values[i];
            _values[i] = value;
            UpdateText();
            if (_treeList != null && !object.Equals(old, value) && i < _treeList.Columns.Count) _treeList.OnNodeValueChanged(this, _treeList.Columns[i], value);
        }

        public string GetDisplayText(object columnId)
        {
            int i = IndexOf(columnId);
            if (_treeList == null || i < 0 || i >= _treeList.Columns.Count) return Convert.ToString(GetValue(columnId));
            return _treeList.DisplayText(this, _treeList.Columns[i], GetValue(i));
        }

        public object this[object columnId] { get { return GetValue(columnId); } set { SetValue(columnId, value); } }

        public void ExpandAll() { base.ExpandAll(); }

        /// <summary>Shows the values of the tree list's visible columns, in their order.</summary>
        internal void UpdateText()
        {
            if (_treeList == null) return;
            if (!_visible) { Text = ""; return; }
            StringBuilder sb = new StringBuilder();
            List<TreeListColumn> cols = _treeList.VisibleColumnsInOrder();
            if (cols.Count == 0)
            {
                foreach (object v in _values) if (v is string || v is ValueType) { if (sb.Length > 0) sb.Append("  |  "); sb.Append(v); }
            }
            foreach (TreeListColumn c in cols)
            {
                string t = _treeList.DisplayText(this, c, GetValue(c.AbsoluteIndex));
                if (t.Length == 0) continue;
                if (sb.Length > 0) sb.Append("  |  ");
                sb.Append(t.Replace("\r\n", " ").Replace("\n", " "));
            }
            if (Text != sb.ToString()) Text = sb.ToString();
        }
    }

    /// <summary>The child nodes of a tree list or of a node.</summary>
    public class TreeListNodes : IEnumerable
    {
        private readonly TreeList _treeList;
        private readonly TreeListNode _owner;
        private readonly TreeNodeCollection _inner;

        internal TreeListNodes(TreeList treeList, TreeListNode owner, TreeNodeCollection inner)
        {
            _treeList = treeList;
            _owner = owner;
            _inner = inner;
        }

        public int Count { get { return _inner.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)_inner[index]; } }
        public TreeListNode FirstNode { get { return _inner.Count > 0 ? (TreeListNode)_inner[0] : null; } }
        public TreeListNode LastNode { get { return _inner.Count > 0 ? (TreeListNode)_inner[_inner.Count - 1] : null; } }
        public TreeListNode ParentNode { get { return _owner; } }
        public TreeList TreeList { get { return _treeList; } }

        internal void Add(TreeListNode node) { _inner.Add(node); }

        public TreeListNode Add(object nodeData)
        {
            return _treeList.AppendNode(nodeData, _owner);
        }

        public void Remove(TreeListNode node)
        {
            if (node == null) return;
            node.Remove();
            if (_treeList != null) _treeList.OnNodeRemoved(node);
        }

        public void RemoveAt(int index) { Remove(this[index]); }

        public void Clear()
        {
            List<TreeListNode> all = new List<TreeListNode>();
            foreach (TreeListNode n in this) all.Add(n);
            _inner.Clear();
            if (_treeList != null) foreach (TreeListNode n in all) _treeList.OnNodeRemoved(n);
        }

        public int IndexOf(TreeListNode node) { return _inner.IndexOf(node); }
        public bool Contains(TreeListNode node) { return _inner.Contains(node); }
        public IEnumerator GetEnumerator() { return _inner.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>An operation run on every node by TreeList.NodesIterator.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(DevExpress.XtraTreeList.Nodes.TreeListNode node);
    }
}
