// Stand-in for the DevExpress grid's context menu (not served by any registry): the popup menu a grid view hands to
// PopupMenuShowing, shown as a plain ContextMenuStrip. Written from the calls of DorveVio.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; private set; }

        /// <summary>Shows the menu's items at the point of the control; a click raises the item's Click.</summary>
        public void ShowPopup(Control control, Point point) { Show(null, control, point); }
    }
}
