// Stand-in for the DevExpress column view (not served by any registry): columns, row handles, focus, cell values and
// display texts of a GridControl's DataGridView. Written from the calls of DorveVio.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Maps a DevExpress-style column view onto a WinForms DataGridView. Row handles here are just
    /// DataGridView row indices. Each visible GridColumn becomes a DataGridView column that carries
    /// the GridColumn in its Tag. The grid's focus, edit, sort, selection and formatting events are
    /// passed on as the view's own events. Filtering uses a DataView RowFilter string plus
    /// CustomRowFilter, and nothing in this stub groups rows.
    /// </summary>
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class ColumnView : BaseView
    {
        /// <summary>A cell style format for a display format: a composite "{0:N2}" becomes "N2".</summary>
        private static string PlainFormat(string format)
        {
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(format, @"^\{0:([^}]*)\}$");
            return m.Success ? m.Groups[1].Value : format;
        }

        private readonly GridColumnCollection _columns;
        private int _lastFocusedHandle = GridControl.InvalidRowHandle;
        private bool _rebuilding;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// Nothing in this stub raises CellValueChanging. DevExpress raises it while the in-place
        /// editor's value is still changing.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler ColumnFilterChanged;
        public event RowFilterEventHandler CustomRowFilter;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler EndSorting;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;

        public ColumnView()
        {
            _columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get { return _columns; } }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        /// <summary>
        /// Here ActiveFilterString only stores text and never filters rows; ApplyFilter builds its
        /// filter from the columns' FilterInfo instead. In DevExpress, setting this string filters
        /// the view.
        /// </summary>
        public string ActiveFilterString { get; set; }
        /// <summary>
        /// Nothing here reads ActiveFilterEnabled. In DevExpress, setting it to false suspends the
        /// active filter without clearing it.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; }
        public GridColumn FocusedColumn
        {
            get
            {
                DataGridViewCell c = GridControl != null ? GridControl.CurrentCell : null;
                return c != null ? GridColumnOf(GridControl.Columns[c.ColumnIndex]) : null;
            }
            set
            {
                if (value == null || GridControl == null || value.DataGridViewColumn == null || GridControl.CurrentCell == null) return;
                GridControl.CurrentCell = GridControl.Rows[GridControl.CurrentCell.RowIndex].Cells[value.DataGridViewColumn.Index];
            }
        }

        internal static GridColumn GridColumnOf(DataGridViewColumn c) { return c != null ? c.Tag as GridColumn : null; }

        protected override void Attach(GridControl grid)
        {
            base.Attach(grid);
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellValueChanged += Grid_CellValueChanged;
            grid.SelectionChanged += Grid_SelectionChanged;
            grid.CellBeginEdit += Grid_CellBeginEdit;
            grid.CellEndEdit += Grid_CellEndEdit;
            grid.Sorted += Grid_Sorted;
        }

        protected override void Detach(GridControl grid)
        {
            base.Detach(grid);
            grid.CurrentCellChanged -= Grid_CurrentCellChanged;
            grid.CellFormatting -= Grid_CellFormatting;
            grid.CellValueChanged -= Grid_CellValueChanged;
            grid.SelectionChanged -= Grid_SelectionChanged;
            grid.CellBeginEdit -= Grid_CellBeginEdit;
            grid.CellEndEdit -= Grid_CellEndEdit;
            grid.Sorted -= Grid_Sorted;
        }

        #region binding and columns
        internal override void AfterBinding()
        {
            if (_columns.Count == 0) PopulateColumns();
            else RebuildColumns();
            ApplySort();
            ApplyFilter();
            CheckFocusChanged();
            base.AfterBinding();
        }

        /// <summary>Creates one column for each field of the data source.</summary>
        public override void PopulateColumns()
        {
            if (GridControl == null || GridControl.DataSource == null) return;
            PropertyDescriptorCollection props = DataSourceHelper.GetFields(GridControl.DataSource);
            _rebuilding = true;
            _columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in props)
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                GridColumn col = new GridColumn();
                col.FieldName = pd.Name;
                col.Caption = DataSourceHelper.GetCaption(GridControl.DataSource, pd);
                col.Name = "col" + pd.Name;
                col.VisibleIndex = i++;
                _columns.Add(col);
            }
            _rebuilding = false;
            RebuildColumns();
        }

        internal void OnColumnChanged()
        {
            if (!_rebuilding && !IsInitializing) RebuildColumns();
        }

        /// <summary>Lays the visible columns out on the DataGridView in their VisibleIndex order.</summary>
        internal override void RebuildColumns()
        {
            GridControl grid = GridControl;
            if (grid == null || _rebuilding || grid.MainView != this) return;
            int focused = FocusedRowHandle;
            _rebuilding = true;
            try
            {
                grid.AutoGenerateColumns = false;
                PropertyDescriptorCollection props = grid.DataSource != null ? DataSourceHelper.GetFields(grid.DataSource) : null;
                List<GridColumn> visible = new List<GridColumn>();
                foreach (GridColumn col in _columns) if (col.Visible) visible.Add(col);
                visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                grid.Columns.Clear();
                foreach (GridColumn col in _columns) col.DataGridViewColumn = null;
                foreach (GridColumn col in visible)
                {
                    PropertyDescriptor pd = props != null && !string.IsNullOrEmpty(col.FieldName) ? props.Find(col.FieldName, true) : null;
                    DataGridViewColumn dc = pd != null && pd.PropertyType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
                    dc.HeaderText = col.OptionsColumn.ShowCaption ? (col.Caption ?? col.FieldName) : "";
                    dc.DataPropertyName = pd != null ? pd.Name : "";
                    if (col.Width > 0) dc.Width = col.Width;
                    dc.ReadOnly = !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly;
                    dc.Tag = col;
                    if (col.DisplayFormat != null && !string.IsNullOrEmpty(col.DisplayFormat.FormatString)) dc.DefaultCellStyle.Format = PlainFormat(col.DisplayFormat.FormatString);
                    col.DataGridViewColumn = dc;
                    grid.Columns.Add(dc);
                }
                ApplyOptions(grid);
                if (IsValidRowHandle(focused) && FirstVisibleColumnIndex() >= 0)
                {
                    try
                    {
                        grid.CurrentCell = grid.Rows[focused].Cells[FirstVisibleColumnIndex()];
                    }
                    catch (InvalidOperationException) { }
                }
            }
            finally
            {
                _rebuilding = false;
            }
        }

        protected virtual void ApplyOptions(GridControl grid) { }

        public List<GridColumn> SortedColumns
        {
            get { return _columns.FindAll(c => c.SortOrder != DevExpress.Data.ColumnSortOrder.None); }
        }

        /// <summary>The columns' filters joined by AND, in the DataView row filter syntax.</summary>
        public string RowFilter
        {
            get
            {
                List<string> parts = new List<string>();
                foreach (GridColumn c in _columns) if (!string.IsNullOrEmpty(c.FilterInfo.FilterString)) parts.Add("(" + c.FilterInfo.FilterString + ")");
                return string.Join(" AND ", parts.ToArray());
            }
        }

        /// <summary>Shows only the rows that the columns' filters and CustomRowFilter let through.</summary>
        internal void ApplyFilter()
        {
            GridControl grid = GridControl;
            if (grid == null || grid.DataSource == null) return;
            DataView dv = DataSourceHelper.GetList(grid.DataSource) as DataView;
            if (dv != null && dv.RowFilter != RowFilter) dv.RowFilter = RowFilter;
            if (CustomRowFilter == null) return;
            CurrencyManager cm = grid.BindingContext != null ? grid.BindingContext[grid.DataSource, grid.DataMember] as CurrencyManager : null;
            if (cm != null) cm.SuspendBinding();
            try
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    RowFilterEventArgs e = new RowFilterEventArgs(GetDataSourceRowIndex(row.Index));
                    CustomRowFilter(this, e);
                    row.Visible = !e.Handled || e.Visible;
                }
            }
            catch (InvalidOperationException) { }
            finally
            {
                if (cm != null) cm.ResumeBinding();
            }
            if (ColumnFilterChanged != null) ColumnFilterChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only the first column with a sort order is applied, because of the break after
        /// DataGridView.Sort, which sorts by one column. DevExpress can sort a view by several
        /// columns at once.
        /// </summary>
        private void ApplySort()
        {
            foreach (GridColumn col in _columns)
            {
                if (col.SortOrder == DevExpress.Data.ColumnSortOrder.None || col.DataGridViewColumn == null || GridControl.DataSource == null) continue;
                try
                {
                    GridControl.Sort(col.DataGridViewColumn, col.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
                }
                catch (InvalidOperationException) { }
                break;
            }
        }
        #endregion

        #region rows
        public int RowCount { get { return GridControl != null ? GridControl.Rows.Count : 0; } }
        /// <summary>
        /// DataRowCount equals RowCount here because this stub has no group rows. In DevExpress,
        /// RowCount also counts group rows, so the two can differ.
        /// </summary>
        public int DataRowCount { get { return RowCount; } }
        public int TopRowIndex
        {
            get { return GridControl != null ? Math.Max(0, GridControl.FirstDisplayedScrollingRowIndex) : 0; }
            set { if (GridControl != null && value >= 0 && value < RowCount) GridControl.FirstDisplayedScrollingRowIndex = value; }
        }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        /// <summary>
        /// IsGroupRow always gives false because this stub never groups. In DevExpress, group rows
        /// have negative handles and IsGroupRow is true for them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }

        public int FocusedRowHandle
        {
            get
            {
                if (GridControl == null) return GridControl.InvalidRowHandle;
                if (GridControl.CurrentCell != null) return GridControl.CurrentCell.RowIndex;
                if (GridControl.CurrentRow != null) return GridControl.CurrentRow.Index;
                return IsValidRowHandle(_lastFocusedHandle) ? _lastFocusedHandle : GridControl.InvalidRowHandle;
            }
            set
            {
                if (GridControl == null) return;
                if (IsValidRowHandle(value))
                {
                    DataGridViewRow row = GridControl.Rows[value];
                    int c = GridControl.CurrentCell != null ? GridControl.CurrentCell.ColumnIndex : -1;
                    if (c < 0 || !GridControl.Columns[c].Visible) c = FirstVisibleColumnIndex();
                    if (c >= 0)
                    {
                        try
                        {
                            GridControl.CurrentCell = row.Cells[c];
                        }
                        catch (InvalidOperationException) { }
                    }
                    if (!GridControl.MultiSelect) { GridControl.ClearSelection(); row.Selected = true; }
                }
                _lastFocusedHandle = value;
                CheckFocusChanged();
            }
        }

        private int FirstVisibleColumnIndex()
        {
            foreach (DataGridViewColumn c in GridControl.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        private int _raisedHandle = GridControl.InvalidRowHandle;

        private void CheckFocusChanged()
        {
            int now = FocusedRowHandle;
            if (now == _raisedHandle) return;
            int prev = _raisedHandle;
            _raisedHandle = now;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, now));
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_rebuilding) return;
            if (GridControl.CurrentCell != null) _lastFocusedHandle = GridControl.CurrentCell.RowIndex;
            CheckFocusChanged();
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? GridControl.Rows[rowHandle].DataBoundItem : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView drv = GetRow(rowHandle) as DataRowView;
            return drv != null ? drv.Row : null;
        }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        /// <summary>The row handle of the item at the given index of the data source.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            object target = DataSourceItem(dataSourceIndex);
            if (target == null) return GridControl.InvalidRowHandle;
            for (int i = 0; i < RowCount; i++)
            {
                object item = GridControl.Rows[i].DataBoundItem;
                DataRowView drv = item as DataRowView;
                if (item == target || (drv != null && drv.Row == target)) return i;
            }
            return GridControl.InvalidRowHandle;
        }

        /// <summary>The index in the data source of the row with the given handle.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object item = GetRow(rowHandle);
            if (item == null) return -1;
            DataRowView drv = item as DataRowView;
            if (drv != null) return drv.Row.Table.Rows.IndexOf(drv.Row);
            IList list = DataSourceHelper.GetList(GridControl.DataSource) as IList;
            return list != null ? list.IndexOf(item) : -1;
        }

        private object DataSourceItem(int index)
        {
            if (GridControl == null || GridControl.DataSource == null || index < 0) return null;
            DataTable table = GridControl.DataSource as DataTable;
            if (table == null && GridControl.DataSource is DataView) table = ((DataView)GridControl.DataSource).Table;
            if (table != null) return index < table.Rows.Count ? table.Rows[index] : null;
            IList list = DataSourceHelper.GetList(GridControl.DataSource) as IList;
            return list != null && index < list.Count ? list[index] : null;
        }

        private PropertyDescriptor FieldOf(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return null;
            return TypeDescriptor.GetProperties(item).Find(fieldName, true);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = GetRow(rowHandle);
            PropertyDescriptor pd = FieldOf(item, fieldName);
            return pd != null ? pd.GetValue(item) : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column != null ? GetRowCellValue(rowHandle, column.FieldName) : null; }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null || column.DataGridViewColumn == null || !IsValidRowHandle(rowHandle)) return Convert.ToString(GetRowCellValue(rowHandle, column));
            return Convert.ToString(GridControl.Rows[rowHandle].Cells[column.DataGridViewColumn.Index].FormattedValue);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, _columns.ColumnByFieldName(fieldName)); }

        public string GetFocusedDisplayText()
        {
            DataGridViewCell c = GridControl != null ? GridControl.CurrentCell : null;
            return c != null ? Convert.ToString(c.FormattedValue) : "";
        }

        public object GetFocusedValue()
        {
            DataGridViewCell c = GridControl != null ? GridControl.CurrentCell : null;
            return c != null ? c.Value : null;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object item = GetRow(rowHandle);
            PropertyDescriptor pd = FieldOf(item, fieldName);
            if (pd == null) return;
            pd.SetValue(item, value ?? DBNull.Value);
            GridControl.InvalidateRow(rowHandle);
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, _columns.ColumnByFieldName(fieldName), value));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

        public void DeleteRow(int rowHandle)
        {
            object item = GetRow(rowHandle);
            DataRowView drv = item as DataRowView;
            if (drv != null) drv.Delete();
            else
            {
                IList list = DataSourceHelper.GetList(GridControl.DataSource) as IList;
                if (list != null && item != null) list.Remove(item);
            }
        }

        /// <summary>
        /// Only rows bound to a DataRowView are deleted; items of any other list source are left in
        /// place. DevExpress deletes the selected rows whatever the data source.
        /// </summary>
        public void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            List<object> items = new List<object>();
            foreach (int h in rows) items.Add(GetRow(h));
            foreach (object item in items)
            {
                DataRowView drv = item as DataRowView;
                if (drv != null) drv.Delete();
            }
        }

        public int[] GetSelectedRows()
        {
            List<int> rows = new List<int>();
            if (GridControl == null) return rows.ToArray();
            foreach (DataGridViewRow r in GridControl.SelectedRows) rows.Add(r.Index);
            if (rows.Count == 0)
            {
                foreach (DataGridViewCell c in GridControl.SelectedCells) if (!rows.Contains(c.RowIndex)) rows.Add(c.RowIndex);
            }
            if (rows.Count == 0 && IsValidRowHandle(FocusedRowHandle)) rows.Add(FocusedRowHandle);
            rows.Sort();
            return rows.ToArray();
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) GridControl.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) GridControl.Rows[rowHandle].Selected = false; }
        public void SelectAll() { if (GridControl != null) GridControl.SelectAll(); }
        public void ClearSelection() { if (GridControl != null) GridControl.ClearSelection(); }
        public bool IsRowSelected(int rowHandle) { return IsValidRowHandle(rowHandle) && GridControl.Rows[rowHandle].Selected; }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (FocusedRowHandle + 1 < RowCount) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
        /// <summary>
        /// MakeRowVisible here scrolls the row to the top of the grid. DevExpress scrolls only as
        /// far as needed to bring the row into view.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { TopRowIndex = rowHandle; }
        public void InvalidateRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) GridControl.InvalidateRow(rowHandle); }
        public void InvalidateRows() { Invalidate(); }
        public void RefreshRow(int rowHandle) { InvalidateRow(rowHandle); }
        #endregion

        #region editing
        public bool IsEditing { get { return GridControl != null && GridControl.IsCurrentCellInEditMode; } }
        /// <summary>
        /// ActiveEditor is always null in this stub. In DevExpress it returns the in-place editor
        /// while a cell is being edited.
        /// </summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return null; } }
        public bool PostEditor() { return GridControl == null || GridControl.EndEdit(); }
        public void CloseEditor() { if (GridControl != null) GridControl.EndEdit(); }
        public void HideEditor() { if (GridControl != null) GridControl.CancelEdit(); }
        public void ShowEditor() { if (GridControl != null) GridControl.BeginEdit(true); }
        public bool UpdateCurrentRow() { return PostEditor(); }
        public void CancelUpdateCurrentRow() { HideEditor(); }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // ShowingEditor may keep the cell read-only before the editor opens.
            if (ShowingEditor != null)
            {
                CancelEventArgs ce = new CancelEventArgs();
                ShowingEditor(this, ce);
                if (ce.Cancel) { e.Cancel = true; return; }
            }
            // ShownEditor is raised from CellBeginEdit, before the DataGridView shows its editing
            // control. In DevExpress, ShownEditor comes after the editor is shown.
            if (ShownEditor != null) ShownEditor(this, EventArgs.Empty);
        }
        private void Grid_Sorted(object sender, EventArgs e) { if (EndSorting != null) EndSorting(this, EventArgs.Empty); }
        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e) { if (HiddenEditor != null) HiddenEditor(this, EventArgs.Empty); }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || CellValueChanged == null) return;
            GridColumn col = GridColumnOf(GridControl.Columns[e.ColumnIndex]);
            CellValueChanged(this, new CellValueChangedEventArgs(e.RowIndex, col, GridControl.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
        }

        private void Grid_SelectionChanged(object sender, EventArgs e) { if (SelectionChanged != null) SelectionChanged(this, new DevExpress.Data.SelectionChangedEventArgs()); }
        #endregion

        #region display
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn col = GridColumnOf(GridControl.Columns[e.ColumnIndex]);
            if (col == null) return;
            object value = GridControl.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            string text = e.Value is string ? (string)e.Value : FormatValue(value, e.CellStyle.Format);
            // A cell with an editor (a lookup, a colour) shows the editor's text for the value.
            DevExpress.XtraEditors.Repository.RepositoryItem edit = CellEdit(e.RowIndex, col);
            if (edit != null && !(GridControl.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && string.IsNullOrEmpty(e.CellStyle.Format))
            {
                text = edit.GetDisplayText(value is DBNull ? null : value);
                e.Value = text;
                e.FormattingApplied = true;
            }
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs args = new CustomColumnDisplayTextEventArgs(col, value, text, e.RowIndex, GetDataSourceRowIndex(e.RowIndex));
                CustomColumnDisplayText(this, args);
                if (args.DisplayText != text && !(GridControl.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                {
                    text = args.DisplayText;
                    e.Value = text;
                    e.FormattingApplied = true;
                }
            }
            OnCellFormatting(e, col, value, text);
        }

        /// <summary>The editor of a cell: its column's ColumnEdit.</summary>
        internal virtual DevExpress.XtraEditors.Repository.RepositoryItem CellEdit(int rowHandle, GridColumn column) { return column != null ? column.ColumnEdit : null; }

        internal static string FormatValue(object value, string format)
        {
            if (value == null || value == DBNull.Value) return "";
            IFormattable f = value as IFormattable;
            return f != null && !string.IsNullOrEmpty(format) ? f.ToString(format, null) : Convert.ToString(value);
        }

        protected virtual void OnCellFormatting(DataGridViewCellFormattingEventArgs e, GridColumn column, object value, string text) { }
        #endregion
    }

    /// <summary>The list and the fields of a data source (a DataTable, a DataView or a list).</summary>
    internal static class DataSourceHelper
    {
        internal static IList GetList(object dataSource)
        {
            IListSource source = dataSource as IListSource;
            return source != null ? source.GetList() : dataSource as IList;
        }

        internal static PropertyDescriptorCollection GetFields(object dataSource)
        {
            IList list = GetList(dataSource);
            ITypedList typed = list as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            if (list != null && list.Count > 0) return TypeDescriptor.GetProperties(list[0]);
            return new PropertyDescriptorCollection(null);
        }

        /// <summary>The caption of a field: a DataTable column's Caption, else the field's name.</summary>
        internal static string GetCaption(object dataSource, PropertyDescriptor field)
        {
            DataView view = GetList(dataSource) as DataView;
            return view != null && view.Table.Columns.Contains(field.Name) ? view.Table.Columns[field.Name].Caption : field.Name;
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int rowHandle, int listSourceRowIndex)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            RowHandle = rowHandle;
            ListSourceRowIndex = listSourceRowIndex;
        }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int RowHandle { get; private set; }
        public int ListSourceRowIndex { get; private set; }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, DevExpress.Utils.AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
            Appearance = appearance;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; Visible = true; }
        public int ListSourceRow { get; private set; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }

    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(object info, Graphics graphics, Rectangle bounds)
        {
            Info = info;
            Graphics = graphics;
            Bounds = bounds;
        }
        public object Info { get; private set; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; set; }
    }

    public class RowObjectCustomDrawEventArgs : CustomDrawObjectEventArgs
    {
        public RowObjectCustomDrawEventArgs(int rowHandle, object info, Graphics graphics, Rectangle bounds) : base(info, graphics, bounds)
        {
            RowHandle = rowHandle;
        }
        public int RowHandle { get; private set; }
    }
}
