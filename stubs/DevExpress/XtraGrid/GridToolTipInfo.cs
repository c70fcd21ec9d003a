// Stand-in for the DevExpress grid tooltip keys (not served by any registry): the object a tooltip
// belongs to, a view with one of its cells. Written from the calls of DorveVio.
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridToolTipInfo
    {
        public GridToolTipInfo(GridView view, CellToolTipInfo info) { View = view; Info = info; }
        public GridView View { get; private set; }
        public CellToolTipInfo Info { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellToolTipInfo
    {
        public CellToolTipInfo(int rowHandle, GridColumn column, string kind) { RowHandle = rowHandle; Column = column; Kind = kind; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public string Kind { get; private set; }
    }
}
