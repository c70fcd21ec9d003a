// Stand-in for the DevExpress banded, card and layout grid views (not served by any registry): shown as the plain grid
// view with the same columns. Written from the calls of DorveVio.
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }

    public class AdvBandedGridView : BandedGridView { }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        public bool AutoFillDown { get; set; }
    }

    public class GridBand : System.ComponentModel.Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
        public GridBandCollection Children { get; } = new GridBandCollection();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public GridBandOptions OptionsBand { get; } = new GridBandOptions();
    }

    public class GridBandOptions
    {
        public bool AllowMove { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class GridBandCollection : List<GridBand> { }

    public class GridBandColumnCollection : List<BandedGridColumn> { }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : GridView
    {
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : GridView
    {
        public string CardCaptionFormat { get; set; }
    }
}
