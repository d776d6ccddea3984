// Stand-in for the chart core's geometries: the shapes a chart draws for points, labels and
// legends. They only hold their values here; nothing is drawn.
using LiveChartsCore.Painting;

namespace LiveChartsCore.Drawing
{
    /// <summary>An element drawn on a chart.</summary>
    public interface IDrawnElement
    {
    }

    /// <summary>The shadow drawn under an element.</summary>
    public record LvcDropShadow(double Dx, double Dy, double SigmaX, double SigmaY, LvcColor Color);

    /// <summary>The base of the drawn shapes: position, transforms and paint.</summary>
    public abstract class DrawnGeometry : IDrawnElement
    {
        /// <summary>Gets or sets the x coordinate.</summary>
        public float X { get; set; }
        /// <summary>Gets or sets the y coordinate.</summary>
        public float Y { get; set; }
        /// <summary>Gets or sets the opacity, from 0 to 1.</summary>
        public float Opacity { get; set; } = 1;
        /// <summary>Gets or sets the origin of the transforms, relative to the size.</summary>
        public LvcPoint TransformOrigin { get; set; } = new(0.5, 0.5);
        /// <summary>Gets or sets the translation.</summary>
        public LvcPoint TranslateTransform { get; set; }
        /// <summary>Gets or sets the rotation in degrees.</summary>
        public float RotateTransform { get; set; }
        /// <summary>Gets or sets the scale.</summary>
        public LvcPoint ScaleTransform { get; set; } = new(1, 1);
        /// <summary>Gets or sets the skew.</summary>
        public LvcPoint SkewTransform { get; set; }
        /// <summary>Gets or sets whether a transform applies.</summary>
        public bool HasTransform { get; set; }
        /// <summary>Gets or sets the shadow.</summary>
        public LvcDropShadow? DropShadow { get; set; }
        /// <summary>Gets or sets the area outside which nothing is drawn.</summary>
        public LvcRectangle ClippingBounds { get; set; }
        /// <summary>Gets or sets the paint of the shape.</summary>
        public Paint? Paint { get; set; }
        /// <summary>Gets or sets whether the shape is drawn as it is.</summary>
        public bool IsValid { get; set; } = true;
        /// <summary>Gets or sets whether the shape is removed once its animation ends.</summary>
        public bool RemoveOnCompleted { get; set; }
    }

    /// <summary>A shape with a width and a height.</summary>
    public abstract class BoundedDrawnGeometry : DrawnGeometry
    {
    }

    /// <summary>The base of the box shapes.</summary>
    public abstract class BaseBoxGeometry : BoundedDrawnGeometry
    {
    }

    /// <summary>The base of the doughnut slices.</summary>
    public abstract class BaseDoughnutGeometry : BoundedDrawnGeometry
    {
    }

    /// <summary>The base of the text shapes.</summary>
    public abstract class BaseLabelGeometry : DrawnGeometry
    {
        /// <summary>Gets or sets the text.</summary>
        public string Text { get; set; } = string.Empty;
        /// <summary>Gets or sets the text size.</summary>
        public float TextSize { get; set; } = 11;
        /// <summary>Gets or sets the background colour.</summary>
        public LvcColor Background { get; set; }
        /// <summary>Gets or sets the padding around the text.</summary>
        public Padding Padding { get; set; } = new(0);
        /// <summary>Gets or sets the largest width before the text wraps.</summary>
        public float MaxWidth { get; set; } = float.MaxValue;
        /// <summary>Gets or sets the vertical alignment.</summary>
        public Align VerticalAlign { get; set; } = Align.Middle;
        /// <summary>Gets or sets the horizontal alignment.</summary>
        public Align HorizontalAlign { get; set; } = Align.Middle;
    }
}

namespace LiveChartsCore.SkiaSharpView.Drawing.Geometries
{
    using LiveChartsCore.Drawing;

    /// <summary>A circle.</summary>
    public class CircleGeometry : BoundedDrawnGeometry { }

    /// <summary>A rectangle with rounded corners.</summary>
    public class RoundedRectangleGeometry : BoundedDrawnGeometry { }

    /// <summary>A box of a box series.</summary>
    public class BoxGeometry : BaseBoxGeometry { }

    /// <summary>A doughnut slice.</summary>
    public class DoughnutGeometry : BaseDoughnutGeometry { }

    /// <summary>A text.</summary>
    public class LabelGeometry : BaseLabelGeometry { }
}
