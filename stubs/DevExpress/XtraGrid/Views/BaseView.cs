// Stand-in for the DevExpress grid views (not served by any registry): the view of a GridControl (a DataGridView)
// maps its columns, row handles, focus and events onto the DataGridView. Written from the calls of DorveVio.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;
        private string _name = "";
        private bool _raisingDataSourceChanged;

        public event EventHandler DataSourceChanged;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseLeave;
        public event MouseEventHandler MouseClick;
        public event MouseEventHandler MouseDoubleClick;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;

        public string Name { get { return _name; } set { _name = value; } }
        public object Tag { get; set; }
        public DevExpress.Utils.DefaultBoolean Editable { get; set; }
        public string ViewCaption { get; set; }
        public bool IsInitializing { get; private set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                if (_gridControl == value) return;
                if (_gridControl != null) Detach(_gridControl);
                _gridControl = value;
                if (value != null)
                {
                    Attach(value);
                    if (value.MainView == null) value.MainView = this;
                }
            }
        }

        public object DataSource { get { return _gridControl != null ? _gridControl.DataSource : null; } }

        protected virtual void Attach(GridControl grid)
        {
            grid.MouseDown += Grid_MouseDown;
            grid.MouseUp += Grid_MouseUp;
            grid.MouseMove += Grid_MouseMove;
            grid.MouseLeave += Grid_MouseLeave;
            grid.MouseClick += Grid_MouseClick;
            grid.MouseDoubleClick += Grid_MouseDoubleClick;
            grid.Click += Grid_Click;
            grid.DoubleClick += Grid_DoubleClick;
            grid.KeyDown += Grid_KeyDown;
            grid.KeyUp += Grid_KeyUp;
            grid.KeyPress += Grid_KeyPress;
        }

        protected virtual void Detach(GridControl grid)
        {
            grid.MouseDown -= Grid_MouseDown;
            grid.MouseUp -= Grid_MouseUp;
            grid.MouseMove -= Grid_MouseMove;
            grid.MouseLeave -= Grid_MouseLeave;
            grid.MouseClick -= Grid_MouseClick;
            grid.MouseDoubleClick -= Grid_MouseDoubleClick;
            grid.Click -= Grid_Click;
            grid.DoubleClick -= Grid_DoubleClick;
            grid.KeyDown -= Grid_KeyDown;
            grid.KeyUp -= Grid_KeyUp;
            grid.KeyPress -= Grid_KeyPress;
        }

        private void Grid_MouseDown(object sender, MouseEventArgs e) { OnMouseDown(e); if (MouseDown != null) MouseDown(this, e); }
        private void Grid_MouseUp(object sender, MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }
        private void Grid_MouseMove(object sender, MouseEventArgs e) { if (MouseMove != null) MouseMove(this, e); }
        private void Grid_MouseLeave(object sender, EventArgs e) { if (MouseLeave != null) MouseLeave(this, e); }
        private void Grid_MouseClick(object sender, MouseEventArgs e) { if (MouseClick != null) MouseClick(this, e); }
        private void Grid_MouseDoubleClick(object sender, MouseEventArgs e) { if (MouseDoubleClick != null) MouseDoubleClick(this, e); }
        private void Grid_Click(object sender, EventArgs e) { if (Click != null) Click(this, e); }
        private void Grid_DoubleClick(object sender, EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        private void Grid_KeyDown(object sender, KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }
        private void Grid_KeyUp(object sender, KeyEventArgs e) { if (KeyUp != null) KeyUp(this, e); }
        private void Grid_KeyPress(object sender, KeyPressEventArgs e) { if (KeyPress != null) KeyPress(this, e); }

        protected virtual void OnMouseDown(MouseEventArgs e) { }

        /// <summary>Called by the grid after it bound a new data source. A source bound by a DataSourceChanged handler
        /// itself raises no second DataSourceChanged, so a handler that rebinds the grid is not entered again.</summary>
        internal virtual void AfterBinding()
        {
            if (DataSourceChanged == null || _raisingDataSourceChanged) return;
            _raisingDataSourceChanged = true;
            try { DataSourceChanged(this, EventArgs.Empty); }
            finally { _raisingDataSourceChanged = false; }
        }
        internal virtual void RebuildColumns() { }
        public virtual void PopulateColumns() { }

        public virtual void RefreshData() { if (_gridControl != null) _gridControl.RefreshDataSource(); }
        public void Invalidate() { if (_gridControl != null) _gridControl.Invalidate(); }
        public void LayoutChanged() { RebuildColumns(); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginDataUpdate() { }
        public void EndDataUpdate() { RefreshData(); }
        public void Focus() { if (_gridControl != null) _gridControl.Focus(); }

        public virtual void BeginInit() { IsInitializing = true; }
        public virtual void EndInit() { IsInitializing = false; RebuildColumns(); }

        public virtual void SaveLayoutToStream(Stream stream) { }
        public virtual void RestoreLayoutFromStream(Stream stream) { }
        public virtual void SaveLayoutToXml(string fileName) { }
        public virtual void RestoreLayoutFromXml(string fileName) { }

        #region export
        public void ExportToText(string fileName) { ExportToText(fileName, new DevExpress.XtraPrinting.TextExportOptions()); }
        public void ExportToText(string fileName, DevExpress.XtraPrinting.TextExportOptions options)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) ExportToText(fs, options);
        }
        public void ExportToText(Stream stream) { ExportToText(stream, new DevExpress.XtraPrinting.TextExportOptions()); }

        /// <summary>Writes the column captions and the shown texts of all rows, one row a line.</summary>
        public void ExportToText(Stream stream, DevExpress.XtraPrinting.TextExportOptions options)
        {
            StreamWriter w = new StreamWriter(stream, options.Encoding ?? new UTF8Encoding(false));
            GridControl grid = _gridControl;
            if (grid != null)
            {
                string sep = options.Separator ?? "\t";
                StringBuilder sb = new StringBuilder();
                for (int c = 0; c < grid.Columns.Count; c++)
                {
                    if (!grid.Columns[c].Visible) continue;
                    if (sb.Length > 0) sb.Append(sep);
                    sb.Append(grid.Columns[c].HeaderText);
                }
                w.WriteLine(sb.ToString());
                foreach (DataGridViewRow row in grid.Rows)
                {
                    sb.Length = 0;
                    bool first = true;
                    for (int c = 0; c < grid.Columns.Count; c++)
                    {
                        if (!grid.Columns[c].Visible) continue;
                        if (!first) sb.Append(sep);
                        first = false;
                        object v = row.Cells[c].FormattedValue;
                        sb.Append(Convert.ToString(v));
                    }
                    w.WriteLine(sb.ToString());
                }
            }
            w.Flush();
        }
        public void ExportToCsv(string fileName) { ExportToText(fileName, new DevExpress.XtraPrinting.TextExportOptions(",")); }
        public void ExportToXls(string fileName) { ExportToText(fileName); }
        public void ExportToXlsx(string fileName) { ExportToText(fileName); }
        #endregion

        public virtual void ShowPrintPreview() { }
        public virtual void Print() { }
    }
}
