// Stand-in for the DevExpress grid control (not served by any registry): a DataGridView that shows the rows of its
// DataSource through its main view. Written from the calls of DorveVio.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = -2147483648;

        private BaseView _mainView;
        private readonly ViewCollection _viewCollection = new ViewCollection();
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemCollection _repositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = System.Drawing.SystemColors.Window;
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null)
                {
                    if (!_viewCollection.Contains(value)) _viewCollection.Add(value);
                    if (value.GridControl != this) value.GridControl = this;
                    value.RebuildColumns();
                }
            }
        }

        public BaseView DefaultView { get { return _mainView; } }
        public BaseView FocusedView { get { return _mainView; } set { } }
        public ViewCollection ViewCollection { get { return _viewCollection; } }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get { return _repositoryItems; } }
        public object MenuManager { get; set; }
        private DevExpress.Utils.ToolTipController _toolTipController;

        /// <summary>The controller whose GetActiveObjectInfo gives the tool tip for the point under the mouse.</summary>
        public DevExpress.Utils.ToolTipController ToolTipController
        {
            get { return _toolTipController; }
            set { _toolTipController = value; if (value != null) value.Attach(this); }
        }
        public bool UseEmbeddedNavigator { get; set; }
        public bool UseDisabledStatePainter { get; set; } = true;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        protected override void OnDataSourceChanged(EventArgs e)
        {
            if (_mainView != null) _mainView.AfterBinding();
            base.OnDataSourceChanged(e);
        }

        /// <summary>Shows the current content of the data source again.</summary>
        public void RefreshDataSource()
        {
            CurrencyManager cm = BindingContext != null && base.DataSource != null ? (CurrencyManager)BindingContext[base.DataSource, DataMember] : null;
            if (cm != null) cm.Refresh();
            Invalidate();
        }

        public void ForceInitialize() { }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }

        public void ExportToXls(string fileName) { if (_mainView != null) _mainView.ExportToText(fileName); }
        public void ExportToXlsx(string fileName) { if (_mainView != null) _mainView.ExportToText(fileName); }
        public void ExportToCsv(string fileName) { if (_mainView != null) ((ColumnView)_mainView).ExportToCsv(fileName); }
        public void ExportToText(string fileName) { if (_mainView != null) _mainView.ExportToText(fileName); }

        public void ShowPrintPreview() { }
        public void Print() { }

        /// <summary>A click on a cell whose column edits with a button editor presses that button.</summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            DevExpress.XtraGrid.Columns.GridColumn column = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].Tag as DevExpress.XtraGrid.Columns.GridColumn : null;
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit edit = column != null ? column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit : null;
            if (edit != null) edit.RaiseButtonClick(this, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(edit.Buttons.Count > 0 ? edit.Buttons[0] : new DevExpress.XtraEditors.Controls.EditorButton()));
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
    }

    /// <summary>The views of a grid control.</summary>
    public class ViewCollection : List<BaseView>
    {
        public new void AddRange(IEnumerable<BaseView> views)
        {
            foreach (BaseView v in views) if (!Contains(v)) Add(v);
        }
    }
}
