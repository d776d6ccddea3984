// Declares chart elements in XAML, then plays the chart's part on them and prints what reached
// the wrapped chart objects and which commands ran.
using LiveChartsCore;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Maui;
using LiveChartsCore.SkiaSharpView.Painting;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

const string Xaml = """
    <ContentView xmlns="http://schemas.microsoft.com/dotnet/2021/maui"
                 xmlns:x="http://schemas.microsoft.com/winfx/2009/xaml"
                 xmlns:lvc="clr-namespace:LiveChartsCore.SkiaSharpView.Maui;assembly=LiveChartsCore.SkiaSharpView.Maui">
        <VerticalStackLayout>
            <lvc:XamlAxis x:Name="Axis" AxisName="Sales" Labels="Mon, Tue, Wed" NamePaint="#ff0000"
                          Padding="4" MinLimit="0" MaxLimit="10" TextSize="14" />
        </VerticalStackLayout>
    </ContentView>
    """;

var page = new ContentView().LoadFromXaml(Xaml);
var xamlAxis = page.FindByName<XamlAxis>("Axis");
xamlAxis.MeasureStartedCommand = new Command<object>(p => Console.WriteLine($"MeasureStartedCommand ran with {Describe(p)}"));
xamlAxis.PropertyChangedCommand = new Command<object>(p => Console.WriteLine($"PropertyChangedCommand ran with {Describe(p)}"));

var axis = ((IXamlWrapper<Axis>)xamlAxis).WrappedObject;
Console.WriteLine($"Axis: Name={axis.Name}, Labels=[{string.Join(", ", axis.Labels!)}], " +
    $"NamePaint=#{((SolidColorPaint)axis.NamePaint!).Color.R:x2}{((SolidColorPaint)axis.NamePaint!).Color.G:x2}{((SolidColorPaint)axis.NamePaint!).Color.B:x2}, " +
    $"Padding={axis.Padding.Left}, Limits={axis.MinLimit}..{axis.MaxLimit}, TextSize={axis.TextSize}");

// The chart's part: it measures the axis, then a value changes.
var chart = new Chart();
((ICartesianAxis)xamlAxis).OnMeasureStarted(chart, AxisOrientation.X);
xamlAxis.TextSize = 16;
Console.WriteLine($"Axis after the chart: Orientation={xamlAxis.Orientation}, TextSize={axis.TextSize}");

static string Describe(object parameter) => parameter switch
{
    CommandParameters<Chart, ICartesianAxis> p => $"(chart, axis {((IPlane)p.Args).Name})",
    CommandParameters<object?, System.ComponentModel.PropertyChangedEventArgs> p => $"(sender, {p.Args.PropertyName} changed)",
    _ => parameter.ToString() ?? ""
};
