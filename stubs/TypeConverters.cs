// Stand-in for the chart core's markup converters: they turn attribute text into values,
// invariant culture; text they cannot read throws a FormatException.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using LiveChartsCore.Drawing;
using LiveChartsCore.SkiaSharpView.Painting;

namespace LiveChartsCore.SkiaSharpView.TypeConverters;

/// <summary>The base of the converters below: reads a string with <see cref="Parse"/>.</summary>
public abstract class TextConverter : TypeConverter
{
    /// <inheritdoc />
    public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType) =>
        sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

    /// <inheritdoc />
    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value) =>
        value is string text ? Parse(text.Trim()) : base.ConvertFrom(context, culture, value);

    /// <summary>Reads the value the text stands for.</summary>
    protected abstract object Parse(string text);

    /// <summary>Reads the comma-separated numbers of the text.</summary>
    protected static double[] ParseNumbers(string text) =>
        text.Split(',').Select(part => double.Parse(part, NumberStyles.Float, CultureInfo.InvariantCulture)).ToArray();
}

/// <summary>Reads "4", "4,8" (horizontal, vertical) or "1,2,3,4" (left, top, right, bottom).</summary>
public class PaddingTypeConverter : TextConverter
{
    /// <inheritdoc />
    protected override object Parse(string text)
    {
        var n = ParseNumbers(text);
        return n.Length switch
        {
            1 => new Padding(n[0]),
            2 => new Padding(n[0], n[1]),
            4 => new Padding(n[0], n[1], n[2], n[3]),
            _ => throw new FormatException($"'{text}' is not a padding.")
        };
    }
}

/// <summary>Reads "x,y" as a point.</summary>
public class PointTypeConverter : TextConverter
{
    /// <inheritdoc />
    protected override object Parse(string text)
    {
        var n = ParseNumbers(text);
        return n.Length == 2 ? new LvcPoint(n[0], n[1]) : throw new FormatException($"'{text}' is not a point.");
    }
}

/// <summary>Reads "a, b, c" as an array of strings.</summary>
public class StringArrayTypeConverter : TextConverter
{
    /// <inheritdoc />
    protected override object Parse(string text) => text.Split(',').Select(part => part.Trim()).ToArray();
}

/// <summary>Reads "1, 2.5" as an array of numbers.</summary>
public class StringToDoubleArrayTypeConverter : TextConverter
{
    /// <inheritdoc />
    protected override object Parse(string text) => ParseNumbers(text);
}

/// <summary>Reads "1, 2, 3" as the values of a series.</summary>
public class ValuesTypeConverter : TextConverter
{
    /// <inheritdoc />
    protected override object Parse(string text) => ParseNumbers(text).ToList();
}

/// <summary>Reads "#RRGGBB" or "#AARRGGBB" as a colour.</summary>
public class HexToLvcColorTypeConverter : TextConverter
{
    /// <inheritdoc />
    protected override object Parse(string text) => ParseColor(text);

    /// <summary>Reads a hex colour.</summary>
    public static LvcColor ParseColor(string text)
    {
        if (text.Length is not (7 or 9) || text[0] != '#' ||
            !uint.TryParse(text.AsSpan(1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var argb))
            throw new FormatException($"'{text}' is not a #RRGGBB or #AARRGGBB colour.");
        var alpha = text.Length == 9 ? (byte)(argb >> 24) : (byte)255;
        return new LvcColor((byte)(argb >> 16), (byte)(argb >> 8), (byte)argb, alpha);
    }
}

/// <summary>Reads "#RRGGBB" or "#AARRGGBB" as a paint of that colour.</summary>
public class HexToPaintTypeConverter : TextConverter
{
    /// <inheritdoc />
    protected override object Parse(string text) => new SolidColorPaint(HexToLvcColorTypeConverter.ParseColor(text));
}

/// <summary>Named on command properties; a command is given in code or by binding, not as text.</summary>
public class CommandTypeConverter : TypeConverter
{
}
