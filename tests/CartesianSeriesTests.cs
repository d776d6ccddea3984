using LiveChartsCore;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.Maui;
using LiveChartsCore.SkiaSharpView.Painting;

namespace Wrappers.Tests;

public class CartesianSeriesTests
{
    [Fact]
    public void BoxSeriesDeclaredInXamlReachesTheWrappedSeries()
    {
        var xaml = Xaml.Load<XamlBoxSeries<double, BoxGeometry, LabelGeometry>>(
            "<lvc:XamlBoxSeries x:TypeArguments=\"x:Double, geo:BoxGeometry, geo:LabelGeometry\" Values=\"2, 4\" MaxBarWidth=\"30\" Padding=\"3\" />");
        var series = ((IXamlWrapper<BoxSeries<double, BoxGeometry, LabelGeometry>>)xaml).WrappedObject;
        var measured = new RecordingCommand();
        xaml.PointMeasuredCommand = measured;

        xaml.Invalidate(new Chart());

        Assert.Equal((30d, 3d), (series.MaxBarWidth, series.Padding));
        Assert.Equal([2d, 4d], measured.Runs.Cast<ChartPoint>().Select(point => point.Coordinate.PrimaryValue));
    }

    [Fact]
    public void RowSeriesDeclaredInXamlReachesTheWrappedSeries()
    {
        var xaml = Xaml.Load<XamlRowSeries<double, RoundedRectangleGeometry, LabelGeometry>>(
            "<lvc:XamlRowSeries x:TypeArguments=\"x:Double, geo:RoundedRectangleGeometry, geo:LabelGeometry\" Values=\"4, 7\" MaxBarWidth=\"30\" Fill=\"#ff9800\" Padding=\"2\" Rx=\"5\" />");
        var series = ((IXamlWrapper<RowSeries<double, RoundedRectangleGeometry, LabelGeometry>>)xaml).WrappedObject;
        var hover = new RecordingCommand();
        xaml.ChartPointPointerHoverCommand = hover;
        var chart = new Chart();
        xaml.Invalidate(chart);

        ((ISeries)xaml).OnPointerEnter(((ISeries)xaml).Fetch(chart).Last());

        Assert.Equal((30d, 2d, 5d), (series.MaxBarWidth, series.Padding, series.Rx));
        Assert.Equal(new LvcColor(0xff, 0x98, 0), ((SolidColorPaint)series.Fill!).Color);
        var entered = Assert.IsType<CommandParameters<IChartView, ChartPoint<double, RoundedRectangleGeometry, LabelGeometry>>>(Assert.Single(hover.Runs));
        Assert.Equal(7, entered.Args.Model);
    }

    [Fact]
    public void ScatterSeriesDeclaredInXamlReachesTheWrappedSeries()
    {
        var xaml = Xaml.Load<XamlScatterSeries<double, CircleGeometry, LabelGeometry>>(
            "<lvc:XamlScatterSeries x:TypeArguments=\"x:Double, geo:CircleGeometry, geo:LabelGeometry\" Values=\"1, 9\" MinGeometrySize=\"8\" StackGroup=\"3\" />");
        var series = ((IXamlWrapper<ScatterSeries<double, CircleGeometry, LabelGeometry>>)xaml).WrappedObject;
        var down = new RecordingCommand();
        xaml.DataPointerDownCommand = down;
        var chart = new Chart();
        xaml.Invalidate(chart);
        ISeries scatter = xaml;

        var hit = scatter.FindHitPoints(chart, new LvcPoint(0.9, 8), FindingStrategy.CompareAll, FindPointFor.PointerDownEvent);
        scatter.OnDataPointerDown(chart.View, hit, new LvcPoint(0.9, 8));

        Assert.Equal(8, series.MinGeometrySize);
        Assert.Equal(3, xaml.GetStackGroup());
        var pressed = Assert.IsType<CommandParameters<IChartView, IEnumerable<ChartPoint<double, CircleGeometry, LabelGeometry>>>>(Assert.Single(down.Runs));
        Assert.Equal([9d], pressed.Args.Select(point => point.Model));
    }
}
