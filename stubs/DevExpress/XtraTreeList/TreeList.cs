// Stand-in for the DevExpress tree list (not served by any registry): a TreeView whose nodes hold one value per column
// and show the values of the visible columns side by side. Written from the calls of DorveVio.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public enum HitInfoType { None, Cell, Row, Column, Button, Empty, RowIndicator, StateImage, SelectImage }

    public class TreeList : TreeView, ISupportInitialize
    {
        private readonly TreeListColumnCollection _columns;
        private readonly TreeListNodes _nodes;
        private readonly TreeListMultiSelection _selection = new TreeListMultiSelection();
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemCollection _repositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        private int _nextId;
        private TreeListNode _lastFocused;
        private bool _initializing;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event EventHandler SelectionChanged;
        public event NodeEventHandler AfterCheckNode;

        public TreeList()
        {
            _columns = new TreeListColumnCollection(this);
            _nodes = new TreeListNodes(this, null, base.Nodes);
            HideSelection = false;
            FullRowSelect = true;
        }

        public TreeListColumnCollection Columns { get { return _columns; } }
        public new TreeListNodes Nodes { get { return _nodes; } }
        public TreeListMultiSelection Selection { get { return _selection; } }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get { return _repositoryItems; } }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public object MenuManager { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public object StateImageList { get; set; }
        public object SelectImageList { get; set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public int RowCount { get { return VisibleNodes().Count; } }
        public int AllNodesCount { get { int n = 0; foreach (TreeListNode node in AllNodes()) n++; return n; } }
        public TreeListColumn FocusedColumn { get; set; }
        /// <summary>
        /// Always null in this stub, which opens no in-place editor. In DevExpress it is the editor
        /// of the focused cell while one is open, and null otherwise.
        /// </summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return null; } }

        internal int NextId() { return _nextId++; }

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; RefreshTexts(); }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }

        #region nodes
        /// <summary>Adds a node with one value per column under the node of the given id (-1: the root).</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId >= 0 ? FindNodeByID(parentNodeId) : null);
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, NextId(), nodeData as object[]);
            if (parentNode != null) parentNode.Nodes.Add(node);
            else _nodes.Add(node);
            // The first node of a tree list without a focused node becomes the focused and selected one.
            if (FocusedNode == null) FocusedNode = node;
            return node;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode node = AppendNode(nodeData, parentNode);
            node.Tag = tag;
            return node;
        }

        public void DeleteNode(TreeListNode node) { if (node != null) node.Remove(); }
        public void ClearNodes() { _nodes.Clear(); }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            Stack<TreeNodeCollection> todo = new Stack<TreeNodeCollection>();
            List<TreeListNode> result = new List<TreeListNode>();
            Collect(base.Nodes, result);
            return result;
        }

        private static void Collect(TreeNodeCollection nodes, List<TreeListNode> result)
        {
            foreach (TreeNode n in nodes)
            {
                TreeListNode tn = n as TreeListNode;
                if (tn == null) continue;
                result.Add(tn);
                Collect(n.Nodes, result);
            }
        }

        private List<TreeListNode> VisibleNodes()
        {
            List<TreeListNode> result = new List<TreeListNode>();
            foreach (TreeListNode n in AllNodes())
            {
                bool shown = n.Visible;
                for (TreeNode p = n.Parent; p != null; p = p.Parent) if (!p.IsExpanded) shown = false;
                if (shown) result.Add(n);
            }
            return result;
        }

        public TreeListNode FindNodeByID(int nodeID)
        {
            foreach (TreeListNode n in AllNodes()) if (n.Id == nodeID) return n;
            return null;
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            foreach (TreeListNode n in AllNodes()) if (object.Equals(n.GetValue(fieldName), value)) return n;
            return null;
        }

        public TreeListNode GetNodeByVisibleIndex(int index)
        {
            List<TreeListNode> v = VisibleNodes();
            return index >= 0 && index < v.Count ? v[index] : null;
        }

        public int GetVisibleIndexByNode(TreeListNode node) { return VisibleNodes().IndexOf(node); }

        public void ExpandAll() { base.ExpandAll(); }
        public void CollapseAll() { base.CollapseAll(); }
        public void ClearSorting() { foreach (TreeListColumn c in _columns) c.SortOrder = SortOrder.None; }
        /// <summary>
        /// Does nothing in this stub. In DevExpress it resizes the columns to fit their content.
        /// </summary>
        public void BestFitColumns() { }
        /// <summary>
        /// The editor calls below do nothing, and PostEditor always returns true because no editor
        /// is ever open here. In DevExpress, PostEditor saves the open editor's value and returns
        /// false when the value is not saved.
        /// </summary>
        public bool PostEditor() { return true; }
        public void CloseEditor() { }
        public void ShowEditor() { }
        public void HideEditor() { }
        public void RefreshDataSource() { RefreshTexts(); }
        public void RefreshNode(TreeListNode node) { if (node != null) node.UpdateText(); }
        public void LayoutChanged() { RefreshTexts(); }
        /// <summary>
        /// Does nothing in this stub. In DevExpress it completes the control's initialization at
        /// once rather than waiting for it to be shown.
        /// </summary>
        public void ForceInitialize() { }

        /// <summary>Shows each node's values again after the columns changed.</summary>
        internal void RefreshTexts()
        {
            if (_initializing) return;
            foreach (TreeListNode n in AllNodes()) n.UpdateText();
        }

        internal List<TreeListColumn> VisibleColumnsInOrder()
        {
            List<TreeListColumn> cols = new List<TreeListColumn>();
            foreach (TreeListColumn c in _columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            return cols;
        }

        internal void OnNodeValueChanged(TreeListNode node, TreeListColumn column, object value)
        {
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(node, column, value));
        }

        internal string DisplayText(TreeListNode node, TreeListColumn column, object value)
        {
            string text;
            if (value == null || value == DBNull.Value) text = "";
            else if (value is bool) text = (bool)value ? "[x]" : "[ ]";
            else if (value is Image) text = "";
            else text = column.Format.GetDisplayText(value);
            if (CustomDrawNodeCell != null)
            {
                CustomDrawNodeCellEventArgs e = new CustomDrawNodeCellEventArgs(node, column, value, text);
                CustomDrawNodeCell(this, e);
                text = e.CellText;
            }
            return text;
        }
        #endregion

        #region focus and selection
        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            // Without a handle the tree view raises no AfterSelect.
            set { SelectedNode = value; if (value == null || !IsHandleCreated) RaiseFocusChanged(); }
        }

        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            RaiseFocusChanged();
        }

        private void RaiseFocusChanged()
        {
            TreeListNode now = SelectedNode as TreeListNode;
            if (now == _lastFocused) return;
            TreeListNode old = _lastFocused;
            _lastFocused = now;
            if (!OptionsSelection.MultiSelect || (Control.ModifierKeys & Keys.Control) == 0)
            {
                _selection.Clear();
            }
            if (now != null && !_selection.Contains(now)) _selection.Add(now);
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, now));
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        internal void OnNodeRemoved(TreeListNode node)
        {
            _selection.Remove(node);
            if (_lastFocused == node) { _lastFocused = null; RaiseFocusChanged(); }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (AfterCheckNode != null && e.Node is TreeListNode) AfterCheckNode(this, new NodeEventArgs((TreeListNode)e.Node));
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeViewHitTestInfo h = HitTest(pt);
            TreeListHitInfo hi = new TreeListHitInfo();
            hi.Node = h.Node as TreeListNode;
            // Column is never set in this stub, and only Empty, Button or Cell is reported. In
            // DevExpress the hit info also names the column under the point and areas such as
            // column headers.
            hi.HitInfoType = hi.Node == null ? HitInfoType.Empty : h.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button : HitInfoType.Cell;
            return hi;
        }
        #endregion
    }

    public class TreeListOptionsView
    {
        public bool ShowRoot { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
        public bool ShowSummaryFooter { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; }
        public bool InvertSelection { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoChangeParent { get; set; }
        public bool DragNodes { get; set; }
        public bool EnableFiltering { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool ImmediateEditor { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public DevExpress.Utils.AppearanceObject Row { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject FocusedCell { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject SelectedRow { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject HeaderPanel { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Empty { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>The selected nodes of a tree list.</summary>
    public class TreeListMultiSelection : IEnumerable
    {
        private readonly List<TreeListNode> _nodes = new List<TreeListNode>();
        public int Count { get { return _nodes.Count; } }
        public TreeListNode this[int index] { get { return _nodes[index]; } }
        public void Add(TreeListNode node) { if (node != null && !_nodes.Contains(node)) _nodes.Add(node); }
        public void Add(IEnumerable nodes) { foreach (TreeListNode n in nodes) Add(n); }
        public void Remove(TreeListNode node) { _nodes.Remove(node); }
        public void Clear() { _nodes.Clear(); }
        public bool Contains(TreeListNode node) { return _nodes.Contains(node); }
        public IEnumerator GetEnumerator() { return _nodes.GetEnumerator(); }
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }
        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value)
        {
            Node = node;
            Column = column;
            Value = value;
        }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
        public object OldValue { get; internal set; }
    }

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, object cellValue, string cellText)
        {
            Node = node;
            Column = column;
            CellValue = cellValue;
            CellText = cellText;
            Appearance = new DevExpress.Utils.AppearanceObject();
        }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// Handled and Appearance are never read in this stub: only CellText, read back by
        /// DisplayText, changes what a cell shows. In DevExpress, setting Handled to true skips the
        /// cell's default painting.
        /// </summary>
        public bool Handled { get; set; }
        /// <summary>
        /// Always null and an empty rectangle in this stub, so a handler cannot paint. In
        /// DevExpress they give the drawing surface and the bounds of the cell being painted.
        /// </summary>
        public Graphics Graphics { get { return null; } }
        public Rectangle Bounds { get { return Rectangle.Empty; } }
    }

    /// <summary>What lies under a point of the tree list.</summary>
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
