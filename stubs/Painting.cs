// Stand-in for the chart core's paints: a paint only carries its colour here, nothing is drawn.
using LiveChartsCore.Drawing;

namespace LiveChartsCore.Painting
{
    /// <summary>What a chart element is stroked or filled with.</summary>
    public abstract class Paint
    {
    }
}

namespace LiveChartsCore.SkiaSharpView.Painting
{
    /// <summary>A paint of one colour.</summary>
    public class SolidColorPaint(LvcColor color) : LiveChartsCore.Painting.Paint
    {
        /// <summary>Gets the colour.</summary>
        public LvcColor Color { get; } = color;
    }
}
