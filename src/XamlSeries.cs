using System.Collections;
using LiveChartsCore.SkiaSharpView.Maui.Handlers;

namespace LiveChartsCore.SkiaSharpView.Maui;

/// <summary>
/// The base of the series wrappers.
/// </summary>
public abstract class XamlSeries : EmptyContentView
{
    /// <summary>Gets the wrapped series.</summary>
    protected abstract ISeries WrappedSeries { get; }

    /// <summary>Hands the bindable Values to the wrapped series.</summary>
    protected void ValuesMap(object? value) => WrappedSeries.Values = (IEnumerable?)value;
}
