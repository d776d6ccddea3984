using Microsoft.Maui.Controls;

namespace LiveChartsCore.SkiaSharpView.Maui.Handlers;

/// <summary>
/// The view every wrapper derives from. It shows nothing: the chart draws the wrapped object.
/// </summary>
public class EmptyContentView : View
{
}
