// Stand-in for the DevExpress grid view (not served by any registry): options, appearances, hit tests, clicks, custom
// drawing and the context menu of a GridControl's DataGridView. Written from the calls of DorveVio.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Menu;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Maps grid-view options, events and layout calls onto a WinForms DataGridView. Some option
    /// setters push read-only, header, selection, sizing and border settings to the grid. Clicks
    /// raise RowClick and RowCellClick and may lay an editor control over the cell. Cell formatting
    /// runs the style and draw handlers, and a right click fills a menu through PopupMenuShowing.
    /// </summary>
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridMenuType { User, Summary, Column, Group, Row }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridView : ColumnView
    {
        private readonly GridOptionsView _optionsView = new GridOptionsView();
        private readonly GridOptionsBehavior _optionsBehavior = new GridOptionsBehavior();
        private readonly GridOptionsSelection _optionsSelection = new GridOptionsSelection();

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        /// <summary>
        /// ShowFilterPopupListBox, CustomDrawGroupRow and CustomDrawFilterPanel are declared but
        /// never raised in this stub, while DevExpress raises them when it shows a filter dropdown,
        /// draws a group row and draws the filter panel.
        /// </summary>
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event CustomDrawObjectEventHandler CustomDrawFilterPanel;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        public GridView()
        {
            _optionsView.Changed = OptionsChanged;
            _optionsBehavior.Changed = OptionsChanged;
            _optionsSelection.Changed = OptionsChanged;
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        private void OptionsChanged()
        {
            if (GridControl != null && GridControl.MainView == this && !IsInitializing) ApplyGridOptions(GridControl);
        }

        public GridOptionsView OptionsView { get { return _optionsView; } }
        public GridOptionsBehavior OptionsBehavior { get { return _optionsBehavior; } }
        public GridOptionsSelection OptionsSelection { get { return _optionsSelection; } }
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        /// <summary>
        /// Appearance and AppearancePrint only hold values here; nothing applies their row, header
        /// or panel settings to the grid, unlike DevExpress, which paints and prints with them.
        /// </summary>
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public DevExpress.XtraGrid.GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public int IndicatorWidth { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int GroupCount { get; set; }
        public string GroupPanelText { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return GridControl != null ? GridControl.LookAndFeel : null; } }

        private void ApplyGridOptions(GridControl grid)
        {
            grid.ReadOnly = !_optionsBehavior.Editable || _optionsBehavior.ReadOnly;
            grid.RowHeadersVisible = _optionsView.ShowIndicator;
            grid.ColumnHeadersVisible = _optionsView.ShowColumns;
            grid.MultiSelect = _optionsSelection.MultiSelect;
            grid.AutoSizeColumnsMode = _optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.CellBorderStyle = _optionsView.ShowHorzLines || _optionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
        }

        protected override void ApplyOptions(GridControl grid)
        {
            ApplyGridOptions(grid);
            if (RowHeight > 0) grid.RowTemplate.Height = RowHeight;
            foreach (GridColumn col in Columns)
            {
                if (col.DataGridViewColumn == null) continue;
                if (col.AppearanceCell.Options.UseFont && col.AppearanceCell.Font != null) col.DataGridViewColumn.DefaultCellStyle.Font = col.AppearanceCell.Font;
                col.DataGridViewColumn.DefaultCellStyle.Alignment = ToCellAlignment(col.AppearanceCell.TextOptions.HAlignment);
                col.DataGridViewColumn.HeaderCell.Style.Alignment = ToCellAlignment(col.AppearanceHeader.TextOptions.HAlignment);
            }
        }

        private static DataGridViewContentAlignment ToCellAlignment(HorzAlignment h)
        {
            return h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        protected override void Attach(GridControl grid)
        {
            base.Attach(grid);
            grid.CellMouseClick += Grid_CellMouseClick;
            grid.CellBeginEdit += Grid_CellBeginEdit;
            grid.CurrentCellChanged += Grid_CloseCellEditor;
            grid.Scroll += Grid_CloseCellEditor;
        }

        protected override void Detach(GridControl grid)
        {
            base.Detach(grid);
            grid.CellMouseClick -= Grid_CellMouseClick;
            grid.CellBeginEdit -= Grid_CellBeginEdit;
            grid.CurrentCellChanged -= Grid_CloseCellEditor;
            grid.Scroll -= Grid_CloseCellEditor;
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            Point pt = GridControl.PointToClient(Control.MousePosition);
            if (RowClick != null) RowClick(this, new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta), e.RowIndex));
            if (RowCellClick != null && e.ColumnIndex >= 0)
                RowCellClick(this, new RowCellClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta), e.RowIndex, GridColumnOf(GridControl.Columns[e.ColumnIndex])));
            // A click opens the editor of a cell that has one, as the grid does on mouse down.
            if (e.Button == MouseButtons.Left && e.ColumnIndex >= 0 && !(GridControl.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                && GridControl.CurrentCell != null && GridControl.CurrentCell.RowIndex == e.RowIndex && GridControl.CurrentCell.ColumnIndex == e.ColumnIndex
                && (CustomRowCellEdit != null || (GridColumnOf(GridControl.Columns[e.ColumnIndex]) != null && GridColumnOf(GridControl.Columns[e.ColumnIndex]).ColumnEdit != null)))
                GridControl.BeginEdit(true);
        }

        #region cell editor
        private Control _cellEditor;
        private DataGridViewCell _editedCell;

        /// <summary>A cell being edited gets the editor of its column's ColumnEdit or of the item CustomRowCellEdit gives for it,
        /// laid over the cell; with none it is edited as text.</summary>
        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.Cancel || e.RowIndex < 0 || e.ColumnIndex < 0 || GridControl.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            RepositoryItem item = CellEdit(e.RowIndex, GridColumnOf(GridControl.Columns[e.ColumnIndex]));
            if (item == null) return;
            e.Cancel = true;
            CloseCellEditor(true);
            _editedCell = GridControl.Rows[e.RowIndex].Cells[e.ColumnIndex];
            Control editor = DevExpress.XtraBars.EditorFactory.Create(item);
            DevExpress.XtraBars.EditorFactory.SetValue(editor, _editedCell.Value is DBNull ? null : _editedCell.Value);
            editor.Bounds = GridControl.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            editor.KeyDown += (s, k) => { if (k.KeyCode == Keys.Enter || k.KeyCode == Keys.Escape) { CloseCellEditor(k.KeyCode == Keys.Enter); GridControl.Focus(); } };
            // Closed once the focus has gone (a button's dialog may take it while the button is still pressed).
            editor.Leave += (s, a) => CloseCellEditorLater(editor);
            _cellEditor = editor;
            GridControl.Controls.Add(editor);
            editor.Focus();
        }

        private readonly RepositoryItemTextEdit _noEdit = new RepositoryItemTextEdit();

        /// <summary>The editor of a cell: the item CustomRowCellEdit gives for it, handed the column's ColumnEdit or, where the
        /// column has none, a plain text item (never null, as handlers read it) that stands for none.</summary>
        internal override RepositoryItem CellEdit(int rowHandle, GridColumn column)
        {
            CustomRowCellEditEventArgs args = new CustomRowCellEditEventArgs(rowHandle, column, base.CellEdit(rowHandle, column) ?? _noEdit);
            if (CustomRowCellEdit != null) CustomRowCellEdit(this, args);
            return args.RepositoryItem != _noEdit ? args.RepositoryItem : null;
        }

        private void Grid_CloseCellEditor(object sender, EventArgs e) { CloseCellEditorLater(_cellEditor); }

        private void CloseCellEditorLater(Control editor)
        {
            if (editor == null || GridControl == null || !GridControl.IsHandleCreated) return;
            GridControl.BeginInvoke((MethodInvoker)(() => { if (_cellEditor == editor) CloseCellEditor(true); }));
        }

        /// <summary>Removes the cell editor; post puts a changed value into its cell.</summary>
        private void CloseCellEditor(bool post)
        {
            Control editor = _cellEditor;
            if (editor == null) return;
            _cellEditor = null;
            BaseEdit edit = editor as BaseEdit;
            if (post && edit != null && !edit.Properties.ReadOnly && _editedCell.DataGridView != null && !_editedCell.ReadOnly
                && !Equals(edit.EditValue, _editedCell.Value is DBNull ? null : _editedCell.Value))
            {
                try { _editedCell.Value = edit.EditValue ?? DBNull.Value; }
                catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is InvalidCastException) { }
            }
            if (GridControl != null) GridControl.Controls.Remove(editor);
            editor.Dispose();
        }
        #endregion

        /// <summary>A right click raises PopupMenuShowing and shows the items the handlers put into the menu.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Without a PopupMenuShowing handler no menu appears in this stub, whereas DevExpress
            // shows its built-in column and group panel menus on its own.
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null || GridControl.ContextMenuStrip != null) return;
            GridHitInfo hi = CalcHitInfo(e.Location);
            if (hi.InRow && IsValidRowHandle(hi.RowHandle)) FocusedRowHandle = hi.RowHandle;
            GridViewMenu menu = new GridViewMenu(this);
            PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs(menu, hi, e.Location);
            PopupMenuShowing(this, args);
            if (args.Allow && menu.Items.Count > 0) menu.ShowPopup(GridControl, e.Location);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e, GridColumn column, object value, string text)
        {
            if (CustomDrawCell == null && RowCellStyle == null && RowStyle == null) return;
            AppearanceObject app = new AppearanceObject();
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(e.RowIndex, app));
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, value, app));
            // CustomDrawCell here can only change the shown text and the shared appearance, as a
            // formatting step; DevExpress raises it while painting, so handlers can draw the cell
            // themselves.
            if (CustomDrawCell != null)
            {
                RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(e.RowIndex, column, value, e.Value is string ? (string)e.Value : text, app);
                CustomDrawCell(this, args);
                if (args.DisplayText != text) { e.Value = args.DisplayText; e.FormattingApplied = true; }
            }
            if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
            if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.Font != null) e.CellStyle.Font = app.Font;
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo hi = new GridHitInfo();
            if (GridControl == null) return hi;
            DataGridView.HitTestInfo h = GridControl.HitTest(pt.X, pt.Y);
            hi.RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle;
            hi.Column = h.ColumnIndex >= 0 ? GridColumnOf(GridControl.Columns[h.ColumnIndex]) : null;
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>
        /// These six methods do nothing in this stub. In DevExpress they expand or collapse group
        /// rows, remove all grouping, and open or close the column customization form.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void ClearSorting() { foreach (GridColumn col in Columns) col.SortOrder = DevExpress.Data.ColumnSortOrder.None; }
        public void ClearGrouping() { }
        public void ShowCustomization() { }
        public void HideCustomization() { }

        public void BestFitColumns()
        {
            if (GridControl != null) GridControl.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public int CalcColumnBestWidth(GridColumn column)
        {
            if (GridControl == null || column == null || column.DataGridViewColumn == null) return column != null ? column.Width : 0;
            return column.DataGridViewColumn.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true);
        }

        /// <summary>Keeps the columns' order, visibility and widths.</summary>
        public override void SaveLayoutToStream(Stream stream)
        {
            StreamWriter w = new StreamWriter(stream);
            foreach (GridColumn col in Columns)
                w.WriteLine(col.FieldName + "\t" + (col.Visible ? col.VisibleIndex : -1) + "\t" + col.Width);
            w.Flush();
        }

        public override void RestoreLayoutFromStream(Stream stream)
        {
            StreamReader r = new StreamReader(stream);
            string line;
            while ((line = r.ReadLine()) != null)
            {
                string[] parts = line.Split('\t');
                if (parts.Length < 3) continue;
                GridColumn col = Columns.ColumnByFieldName(parts[0]);
                if (col == null) continue;
                int index = int.Parse(parts[1]);
                col.Visible = index >= 0;
                if (index >= 0) col.VisibleIndex = index;
                col.Width = int.Parse(parts[2]);
            }
        }
    }

    public class GridOptionsView
    {
        internal Action Changed;

        /// <summary>
        /// Only ShowIndicator, ShowColumns, ColumnAutoWidth, ShowHorzLines and ShowVertLines reach
        /// the grid in this stub. The other view options, like most behavior and selection options,
        /// are stored without effect, where DevExpress applies them.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        private bool _showIndicator = true;
        public bool ShowIndicator { get { return _showIndicator; } set { _showIndicator = value; if (Changed != null) Changed(); } }
        public bool ShowColumnHeaders { get; set; } = true;
        private bool _showColumns = true;
        public bool ShowColumns { get { return _showColumns; } set { _showColumns = value; if (Changed != null) Changed(); } }
        private bool _columnAutoWidth = true;
        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { _columnAutoWidth = value; if (Changed != null) Changed(); } }
        private bool _showHorzLines = true;
        public bool ShowHorzLines { get { return _showHorzLines; } set { _showHorzLines = value; if (Changed != null) Changed(); } }
        private bool _showVertLines = true;
        public bool ShowVertLines { get { return _showVertLines; } set { _showVertLines = value; if (Changed != null) Changed(); } }
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowButtonMode { get; set; }
    }

    public class GridOptionsBehavior
    {
        internal Action Changed;

        private bool _editable = true;
        public bool Editable { get { return _editable; } set { _editable = value; if (Changed != null) Changed(); } }
        private bool _readOnly;
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; if (Changed != null) Changed(); } }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowAddRows { get; set; }
        public bool AllowDeleteRows { get; set; }
    }

    public class GridOptionsSelection
    {
        internal Action Changed;

        private bool _multiSelect;
        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; if (Changed != null) Changed(); } }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridViewMenu menu, GridHitInfo hitInfo, Point point)
        {
            Menu = menu;
            HitInfo = hitInfo;
            Point = point;
            Allow = true;
            MenuType = hitInfo.InRow ? GridMenuType.Row : hitInfo.InColumn ? GridMenuType.Column : GridMenuType.User;
        }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public Point Point { get; private set; }
        public bool Allow { get; set; }
        public GridMenuType MenuType { get; private set; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }
        public int RowHandle { get; private set; }
        public bool Handled { get; set; }
    }

    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e, rowHandle)
        {
            Column = column;
        }
        public GridColumn Column { get; private set; }
        /// <summary>
        /// CellValue stays null here because the click handler never sets it; DevExpress fills it
        /// with the value of the clicked cell.
        /// </summary>
        public object CellValue { get; internal set; }
    }

    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public FilterPopupListBoxEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; private set; }
        public System.Collections.IList ComboBox { get; set; }
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) : base(rowHandle, appearance)
        {
            Column = column;
            CellValue = cellValue;
        }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnPanel, RowCell, RowIndicator, Row, GroupPanel, EmptyRow, ColumnEdge, Footer, FilterPanel }

    /// <summary>What lies under a point of the grid.</summary>
    public class GridHitInfo
    {
        public GridHitInfo() { RowHandle = GridControl.InvalidRowHandle; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool InColumn { get { return HitTest == GridHitTest.Column; } }
        public bool InColumnPanel { get { return HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel; } }
        public bool InGroupPanel { get { return HitTest == GridHitTest.GroupPanel; } }
        /// <summary>
        /// This is always false in this stub, which has no group rows; DevExpress gives true when
        /// the point lies on a group row.
        /// </summary>
        public bool InGroupRow { get { return false; } }
        public bool IsValid { get { return HitTest != GridHitTest.None; } }
    }

    /// <summary>A group row as handed to CustomDrawGroupRow.</summary>
    public class GridGroupRowInfo
    {
        public GridColumn Column { get; set; }
        public string GroupText { get; set; }
        public string GroupValueText { get; set; }
        public object EditValue { get; set; }
        public int RowHandle { get; set; }
    }
}
