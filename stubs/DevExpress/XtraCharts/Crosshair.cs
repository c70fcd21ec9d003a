// Stand-in for the DevExpress chart crosshair elements (not served by any registry): the parts of the crosshair that
// CustomDrawCrosshair hands to its handlers. The plain chart draws no crosshair. Written from the calls of DorveVio.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Plain property holders for the crosshair parts: setting their colours, texts or visibility
    /// changes nothing drawn here, whereas DevExpress applies a CustomDrawCrosshair handler's
    /// changes to the crosshair it draws.
    /// </summary>
    public class CrosshairElementBase
    {
        public bool Visible { get; set; } = true;
    }

    public class CrosshairLineElement : CrosshairElementBase
    {
        public Color Color { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class CrosshairLabelElement : CrosshairElementBase
    {
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
        public Image MarkerImage { get; set; }
        public Color MarkerColor { get; set; }
        public bool MarkerVisible { get; set; } = true;
    }

    public class CrosshairAxisLabelElement : CrosshairElementBase
    {
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public object AxisValue { get; set; }
    }

    public class CrosshairGroupHeaderElement : CrosshairElementBase
    {
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public Font Font { get; set; }
    }

    public class CrosshairElement : CrosshairElementBase
    {
        public Series Series { get; set; }
        public SeriesPoint SeriesPoint { get; set; }
        public CrosshairLabelElement LabelElement { get; } = new CrosshairLabelElement();
        public CrosshairLineElement LineElement { get; } = new CrosshairLineElement();
        public CrosshairAxisLabelElement AxisLabelElement { get; } = new CrosshairAxisLabelElement();
    }

    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        public List<CrosshairElement> CrosshairElements { get; } = new List<CrosshairElement>();
        public List<CrosshairAxisLabelElement> CrosshairAxisLabelElements { get; } = new List<CrosshairAxisLabelElement>();
        public List<CrosshairGroupHeaderElement> CrosshairGroupHeaderElements { get; } = new List<CrosshairGroupHeaderElement>();
        public CrosshairLineElement CrosshairLineElement { get; } = new CrosshairLineElement();
    }
}
