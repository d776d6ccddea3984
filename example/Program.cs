// Declares chart elements in XAML, then plays the chart's part on them and prints what reached
// the wrapped chart objects and which commands ran.
using System.ComponentModel;
using LiveChartsCore;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using Paint = LiveChartsCore.Painting.Paint;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.Maui;
using LiveChartsCore.SkiaSharpView.Painting;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Point = LiveChartsCore.Kernel.ChartPoint<double, LiveChartsCore.SkiaSharpView.Drawing.Geometries.CircleGeometry, LiveChartsCore.SkiaSharpView.Drawing.Geometries.LabelGeometry>;

// Loads the XAML at run time, finds the two wrappers by x:Name and gives each of four command
// properties a printing command before anything else runs. It then reads the wrapped chart objects
// through IXamlWrapper to print the values the XAML attributes produced. Next it drives the axis
// and series through the calls a chart would make, and finally prints the axis state again.
const string Xaml = """
    <ContentView xmlns="http://schemas.microsoft.com/dotnet/2021/maui"
                 xmlns:x="http://schemas.microsoft.com/winfx/2009/xaml"
                 xmlns:lvc="clr-namespace:LiveChartsCore.SkiaSharpView.Maui;assembly=LiveChartsCore.SkiaSharpView.Maui"
                 xmlns:geo="clr-namespace:LiveChartsCore.SkiaSharpView.Drawing.Geometries;assembly=Stubs">
        <VerticalStackLayout>
            <lvc:XamlAxis x:Name="Axis" AxisName="Sales" Labels="Mon, Tue, Wed" NamePaint="#ff0000"
                          Padding="4" MinLimit="0" MaxLimit="10" TextSize="14" />
            <lvc:XamlLineSeries x:Name="Line" x:TypeArguments="x:Double, geo:CircleGeometry, geo:LabelGeometry"
                                SeriesName="Sales" Values="3, 5, 2" Stroke="#2196f3" GeometrySize="12" DataPadding="0, 1" />
        </VerticalStackLayout>
    </ContentView>
    """;

var page = new ContentView().LoadFromXaml(Xaml);
var xamlAxis = page.FindByName<XamlAxis>("Axis");
var xamlLine = page.FindByName<XamlLineSeries<double, CircleGeometry, LabelGeometry>>("Line");
// The commands are assigned before the chart steps below, so any of them those steps raise will
// print; a command set afterwards would miss them.
xamlAxis.MeasureStartedCommand = Print(nameof(xamlAxis.MeasureStartedCommand));
xamlAxis.PropertyChangedCommand = Print(nameof(xamlAxis.PropertyChangedCommand));
xamlLine.PointCreatedCommand = Print(nameof(xamlLine.PointCreatedCommand));
xamlLine.ChartPointPointerDownCommand = Print(nameof(xamlLine.ChartPointPointerDownCommand));

// The printed values come from the wrapped Axis, not the wrapper, so they show what each XAML
// attribute actually set on the chart object.
var axis = ((IXamlWrapper<Axis>)xamlAxis).WrappedObject;
Console.WriteLine($"Axis: Name={axis.Name}, Labels=[{string.Join(", ", axis.Labels!)}], NamePaint={Hex(axis.NamePaint)}, " +
    $"Padding={axis.Padding.Left}, Limits={axis.MinLimit}..{axis.MaxLimit}, TextSize={axis.TextSize}");
var line = ((IXamlWrapper<LineSeries<double, CircleGeometry, LabelGeometry>>)xamlLine).WrappedObject;
Console.WriteLine($"Line: Name={line.Name}, Values=[{string.Join(", ", line.Values!.Cast<double>())}], Stroke={Hex(line.Stroke)}, " +
    $"GeometrySize={line.GeometrySize}, DataPadding=({line.DataPadding.X}, {line.DataPadding.Y})");

// The chart's part: it measures the axis and the series, a value changes, the pointer is pressed.
var chart = new Chart();
((ICartesianAxis)xamlAxis).OnMeasureStarted(chart, AxisOrientation.X);
// This is set on the wrapper after measuring; the last line reads TextSize from the wrapped axis
// to show whether the change was passed on.
xamlAxis.TextSize = 16;
xamlLine.Invalidate(chart);
ISeries series = xamlLine;
// The hit points found at (1.2, 4) go to the pointer-down handler with the same position, so the
// point this search returns is the one the pointer-down command would describe.
var pressed = series.FindHitPoints(chart, new LvcPoint(1.2, 4), FindingStrategy.CompareAll, FindPointFor.PointerDownEvent);
series.OnDataPointerDown(chart.View, pressed, new LvcPoint(1.2, 4));
Console.WriteLine($"Axis after the chart: Orientation={xamlAxis.Orientation}, TextSize={axis.TextSize}");

// Each command writes its own name followed by a description of its parameter.
static Command<object> Print(string command) => new(p => Console.WriteLine($"{command} ran with {Describe(p)}"));

// Only SolidColorPaint is formatted: red, green and blue each become two lowercase hex digits and
// alpha is dropped, so R=255, G=0, B=0 gives #ff0000. Null or any other paint prints none.
static string Hex(Paint? paint) => paint is SolidColorPaint solid ? $"#{solid.Color.R:x2}{solid.Color.G:x2}{solid.Color.B:x2}" : "none";

// Cases are tried in order. The chart-view case recurses, so its point argument is formatted by
// the Point case, which prints the secondary value first as x. Anything unmatched falls back to
// ToString, or to an empty string when that returns null.
static string Describe(object parameter) => parameter switch
{
    CommandParameters<Chart, ICartesianAxis> p => $"(chart, axis {((IPlane)p.Args).Name})",
    CommandParameters<object?, PropertyChangedEventArgs> p => $"(sender, {p.Args.PropertyName} changed)",
    CommandParameters<IChartView, Point> p => $"(chart view, {Describe(p.Args)})",
    Point p => $"point {p.Index} at ({p.Coordinate.SecondaryValue}, {p.Coordinate.PrimaryValue}) from {p.Model}",
    _ => parameter.ToString() ?? ""
};
