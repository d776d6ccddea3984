// Stand-in for the chart core's drawing primitives the wrappers name.
namespace LiveChartsCore.Drawing;

/// <summary>A point.</summary>
public struct LvcPoint(double x, double y)
{
    /// <summary>Gets or sets the x coordinate.</summary>
    public float X { get; set; } = (float)x;

    /// <summary>Gets or sets the y coordinate.</summary>
    public float Y { get; set; } = (float)y;
}

/// <summary>A size.</summary>
public struct LvcSize(double width, double height)
{
    /// <summary>Gets or sets the width.</summary>
    public float Width { get; set; } = (float)width;

    /// <summary>Gets or sets the height.</summary>
    public float Height { get; set; } = (float)height;
}

/// <summary>A rectangle.</summary>
public struct LvcRectangle(LvcPoint location, LvcSize size)
{
    /// <summary>Gets or sets the top left corner.</summary>
    public LvcPoint Location { get; set; } = location;

    /// <summary>Gets or sets the size.</summary>
    public LvcSize Size { get; set; } = size;
}

/// <summary>A colour.</summary>
public readonly struct LvcColor(byte red, byte green, byte blue, byte alpha = 255)
{
    /// <summary>Gets the red channel.</summary>
    public byte R { get; } = red;

    /// <summary>Gets the green channel.</summary>
    public byte G { get; } = green;

    /// <summary>Gets the blue channel.</summary>
    public byte B { get; } = blue;

    /// <summary>Gets the alpha channel.</summary>
    public byte A { get; } = alpha;
}

/// <summary>The space around an element.</summary>
public class Padding(double left, double top, double right, double bottom)
{
    /// <summary>Initializes a padding of the same size on every side.</summary>
    public Padding(double all) : this(all, all, all, all) { }

    /// <summary>Initializes a padding from its horizontal and vertical sizes.</summary>
    public Padding(double horizontal, double vertical) : this(horizontal, vertical, horizontal, vertical) { }

    /// <summary>Gets the left size.</summary>
    public double Left { get; } = left;

    /// <summary>Gets the top size.</summary>
    public double Top { get; } = top;

    /// <summary>Gets the right size.</summary>
    public double Right { get; } = right;

    /// <summary>Gets the bottom size.</summary>
    public double Bottom { get; } = bottom;
}

/// <summary>An alignment.</summary>
public enum Align
{
    /// <summary>At the start.</summary>
    Start,
    /// <summary>In the middle.</summary>
    Middle,
    /// <summary>At the end.</summary>
    End
}
