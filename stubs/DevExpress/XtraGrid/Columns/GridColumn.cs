// Stand-in for the DevExpress grid column (not served by any registry): a field of the data source shown as a
// DataGridView column by its view. Written from the calls of DorveVio.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class GridColumn : Component
    {
        private string _fieldName = "", _caption, _name = "";
        private bool _visible;
        private int _visibleIndex = -1, _width = 75;
        private DevExpress.Data.ColumnSortOrder _sortOrder;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        internal ColumnView View { get; set; }
        internal DataGridViewColumn DataGridViewColumn { get; set; }

        private void Changed() { if (View != null) View.OnColumnChanged(); }

        public string Name { get { return _name; } set { _name = value ?? ""; } }
        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? ""; Changed(); } }
        public string Caption
        {
            get { return _caption ?? _fieldName; }
            set
            {
                _caption = value;
                if (DataGridViewColumn != null) DataGridViewColumn.HeaderText = OptionsColumn.ShowCaption ? Caption : "";
            }
        }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        /// <summary>The place of the column in its view's column list; setting it moves the column there.</summary>
        public int AbsoluteIndex
        {
            get { return View != null ? View.Columns.IndexOf(this) : -1; }
            set { if (View != null) View.Columns.Move(this, value); }
        }
        public int ColumnHandle { get { return AbsoluteIndex; } }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                if (value && _visibleIndex < 0 && View != null)
                {
                    int max = -1;
                    foreach (GridColumn c in View.Columns) if (c != this && c._visible) max = Math.Max(max, c._visibleIndex);
                    _visibleIndex = max + 1;
                }
                if (!value) _visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return _visible ? _visibleIndex : -1; }
            set { _visibleIndex = value; _visible = value >= 0; Changed(); }
        }

        public int Width
        {
            get { return DataGridViewColumn != null ? DataGridViewColumn.Width : _width; }
            set { _width = value; if (DataGridViewColumn != null && value > 0) DataGridViewColumn.Width = value; }
        }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int GroupIndex { get; set; } = -1;
        public int SortIndex { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get { return _sortOrder; } set { _sortOrder = value; } }

        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        public ColumnFilterInfo FilterInfo
        {
            get { return _filterInfo; }
            set { _filterInfo = value ?? new ColumnFilterInfo(); if (View != null) View.ApplyFilter(); }
        }
        private ColumnFilterInfo _filterInfo = new ColumnFilterInfo();

        /// <summary>Groups the view by this column; the plain grid keeps the rows ungrouped.</summary>
        public void Group() { GroupIndex = 0; }
        public void UnGroup() { GroupIndex = -1; }

        public void BestFit()
        {
            if (DataGridViewColumn != null) DataGridViewColumn.Width = DataGridViewColumn.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
        }

        public override string ToString() { return Caption; }
    }

    public class OptionsColumn
    {
        private readonly GridColumn _column;
        private bool _allowEdit = true, _readOnly, _showCaption = true;

        internal OptionsColumn(GridColumn column) { _column = column; }
        public OptionsColumn() { }

        public bool AllowEdit
        {
            get { return _allowEdit; }
            set { _allowEdit = value; Apply(); }
        }
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; Apply(); }
        }
        public bool ShowCaption
        {
            get { return _showCaption; }
            set { _showCaption = value; if (_column != null) _column.Caption = _column.Caption; }
        }
        public bool AllowFocus { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;

        private void Apply()
        {
            if (_column != null && _column.DataGridViewColumn != null) _column.DataGridViewColumn.ReadOnly = !_allowEdit || _readOnly;
        }
    }

    /// <summary>A filter of a column's rows, written in the DataView row filter syntax.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { FilterString = ""; }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public string FilterString { get; private set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly ColumnView _view;

        public GridColumnCollection(ColumnView view) { _view = view; }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public new void Add(GridColumn column)
        {
            column.View = _view;
            base.Add(column);
            _view.OnColumnChanged();
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn c = new GridColumn();
            c.FieldName = fieldName;
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn c = new GridColumn();
            c.FieldName = fieldName;
            c.Caption = caption;
            Add(c);
            c.Visible = true;
            return c;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) { c.View = _view; base.Add(c); }
            _view.OnColumnChanged();
        }

        public new void Remove(GridColumn column)
        {
            base.Remove(column);
            column.View = null;
            _view.OnColumnChanged();
        }

        public new void Clear()
        {
            foreach (GridColumn c in this) c.View = null;
            base.Clear();
            _view.OnColumnChanged();
        }

        internal void Move(GridColumn column, int index)
        {
            if (!Contains(column)) return;
            base.Remove(column);
            base.Insert(Math.Max(0, Math.Min(Count, index)), column);
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in this) if (c.FieldName == fieldName) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in this) if (c.Name == name) return c;
            return null;
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }
        public GridColumn Column { get; private set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        /// <summary>Sets the sort order of the listed columns.</summary>
        public new void AddRange(IEnumerable<GridColumnSortInfo> infos)
        {
            foreach (GridColumnSortInfo i in infos)
            {
                Add(i);
                if (i.Column != null) i.Column.SortOrder = i.SortOrder;
            }
        }
    }
}

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }
        public DevExpress.XtraGrid.Columns.GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem> { }
}
