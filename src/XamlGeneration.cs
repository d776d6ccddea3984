using LiveChartsCore.Defaults;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Kernel.Sketches;

namespace LiveChartsCore.SkiaSharpView.Maui;

/// <summary>
/// Set-up shared by the wrappers.
/// </summary>
internal static class XamlGeneration
{
    /// <summary>Makes the gauge's value the only value of the wrapped pie series.</summary>
    public static void SetupGaugeSeries(IXamlWrapper<IPieSeries> series, ObservableValue? value, DataFactory<ObservableValue>? dataFactory) =>
        series.WrappedObject.Values = new[] { value };
}
