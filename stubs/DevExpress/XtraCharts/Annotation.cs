// Stand-in for the DevExpress chart annotations (not served by any registry): texts and images placed on a chart;
// the plain chart writes the texts. Written from the calls of DorveVio.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Annotation settings are only held in this stub; AnnotationCollection's Add methods create a
    /// text or image annotation with the given name, append it to the list and return it.
    /// </summary>
    public enum AnnotationConnectorStyle { None, Line, Arrow, Tail, NotchedArrow }
    public enum DockCorner { LeftTop, RightTop, LeftBottom, RightBottom }

    public abstract class AnnotationAnchorPoint { }

    public class ChartAnchorPoint : AnnotationAnchorPoint
    {
        public int X { get; set; }
        public int Y { get; set; }
    }

    public class AxisCoordinate
    {
        public Axis Axis { get; set; }
        public object AxisValue { get; set; }
    }

    public class PaneAnchorPoint : AnnotationAnchorPoint
    {
        public XYDiagramPane Pane { get; set; }
        public AxisCoordinate AxisXCoordinate { get; } = new AxisCoordinate();
        public AxisCoordinate AxisYCoordinate { get; } = new AxisCoordinate();
    }

    public class SeriesPointAnchorPoint : AnnotationAnchorPoint
    {
        public SeriesPoint SeriesPoint { get; set; }
    }

    public abstract class AnnotationShapePosition { }

    public class RelativePosition : AnnotationShapePosition
    {
        public double ConnectorLength { get; set; }
        public double Angle { get; set; }
    }

    public class InnerIndents
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class FreePosition : AnnotationShapePosition
    {
        public DockCorner DockCorner { get; set; }
        public InnerIndents InnerIndents { get; } = new InnerIndents();
        public object DockTarget { get; set; }
    }

    public abstract class Annotation
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public AnnotationAnchorPoint AnchorPoint { get; set; }
        public AnnotationShapePosition ShapePosition { get; set; }
        public ShapeKind ShapeKind { get; set; }
        public AnnotationConnectorStyle ConnectorStyle { get; set; }
        public int ZOrder { get; set; }
        public bool LabelMode { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool AutoSize { get; set; } = true;
        public Color BackColor { get; set; }
        public object Tag { get; set; }
    }

    public class TextAnnotation : Annotation
    {
        public string Text { get; set; }
        public string[] Lines { get { return (Text ?? "").Split('\n'); } set { Text = string.Join("\n", value); } }
        public Color TextColor { get; set; }
        public Font Font { get; set; } = new Font("Tahoma", 8.25f);
        public StringAlignment TextAlignment { get; set; }
    }

    public class ChartImage
    {
        public Image Image { get; set; }
        public string Url { get; set; }
    }

    public class ImageAnnotation : Annotation
    {
        public ChartImage Image { get; } = new ChartImage();
        /// <summary>
        /// This is a bool in this stub; in DevExpress, ImageAnnotation.SizeMode is a
        /// ChartImageSizeMode value that says how the image fits the annotation.
        /// </summary>
        public bool SizeMode { get; set; }
    }

    public class AnnotationCollection : List<Annotation>
    {
        public TextAnnotation AddTextAnnotation() { return AddTextAnnotation(null); }
        public TextAnnotation AddTextAnnotation(string name)
        {
            TextAnnotation a = new TextAnnotation();
            a.Name = name;
            Add(a);
            return a;
        }
        public TextAnnotation AddTextAnnotation(string name, string text)
        {
            TextAnnotation a = AddTextAnnotation(name);
            a.Text = text;
            return a;
        }
        public ImageAnnotation AddImageAnnotation() { return AddImageAnnotation(null); }
        public ImageAnnotation AddImageAnnotation(string name)
        {
            ImageAnnotation a = new ImageAnnotation();
            a.Name = name;
            Add(a);
            return a;
        }
    }
}
