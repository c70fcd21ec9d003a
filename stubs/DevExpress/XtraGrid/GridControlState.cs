// Stand-in for the grid helper GridControlState (not served by any registry): keeps the key value of a view's focused
// row and focuses the row with that key again after the data was reloaded. Written from the calls of DorveVio.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Helpers
{
    public class GridControlState
    {
        private readonly ViewDescriptor[] _descriptors;
        private object _focusedKey;
        private int _topRowIndex;

        public GridControlState(params ViewDescriptor[] descriptors) { _descriptors = descriptors; }

        private string KeyField { get { return _descriptors != null && _descriptors.Length > 0 ? _descriptors[0].KeyFieldName : null; } }

        public void SaveViewInfo(ColumnView view)
        {
            _focusedKey = view.GetRowCellValue(view.FocusedRowHandle, KeyField);
            _topRowIndex = view.TopRowIndex;
        }

        public void LoadViewInfo(ColumnView view)
        {
            if (_focusedKey == null) return;
            for (int h = 0; h < view.RowCount; h++)
            {
                if (!object.Equals(view.GetRowCellValue(h, KeyField), _focusedKey)) continue;
                view.FocusedRowHandle = h;
                break;
            }
            view.TopRowIndex = _topRowIndex;
        }

        public class ViewDescriptor
        {
            public ViewDescriptor(string relationName, string keyFieldName)
            {
                RelationName = relationName;
                KeyFieldName = keyFieldName;
            }
            public string RelationName { get; private set; }
            public string KeyFieldName { get; private set; }
        }
    }
}
