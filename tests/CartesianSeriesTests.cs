/*
 * Tests that the generic cartesian series wrappers pass markup values to the series they wrap and
 * relay its point and pointer events to commands. Each test loads a wrapper whose x:TypeArguments
 * name the model, point geometry and label geometry. It then invalidates the wrapper against a
 * Chart and checks the wrapped series and the payload a RecordingCommand received.
 */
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
        // Values="2, 4" is read by the values converter into a list of doubles, one series point
        // per number.
        var xaml = Xaml.Load<XamlBoxSeries<double, BoxGeometry, LabelGeometry>>(
            "<lvc:XamlBoxSeries x:TypeArguments=\"x:Double, geo:BoxGeometry, geo:LabelGeometry\" Values=\"2, 4\" MaxBarWidth=\"30\" Padding=\"3\" />");
        var series = ((IXamlWrapper<BoxSeries<double, BoxGeometry, LabelGeometry>>)xaml).WrappedObject;
        var measured = new RecordingCommand();
        xaml.PointMeasuredCommand = measured;

        // Set after loading, so a change made in code must still reach the wrapped series, not
        // only the markup values.
        xaml.SeriesProperties = SeriesProperties.Stacked;
        xaml.Invalidate(new Chart());

        Assert.Equal(SeriesProperties.Stacked, series.SeriesProperties);
        Assert.Equal((30d, 3d), (series.MaxBarWidth, series.Padding));
        // The point-measured command must run once per point, in value order, giving primary
        // values 2 and 4.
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
        // "#ff9800" has seven characters, so its alpha defaults to 255 and its red, green and blue
        // bytes are 0xff, 0x98 and 0.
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

        // A press at (0.9, 8) is compared against every point, and the test expects only the point
        // for model 9 to be hit and passed on.
        var hit = scatter.FindHitPoints(chart, new LvcPoint(0.9, 8), FindingStrategy.CompareAll, FindPointFor.PointerDownEvent);
        scatter.OnDataPointerDown(chart.View, hit, new LvcPoint(0.9, 8));

        Assert.Equal(8, series.MinGeometrySize);
        Assert.Equal(3, xaml.GetStackGroup());
        // Clearing the stack group on the wrapper must clear it on the wrapped series as well.
        xaml.StackGroup = null;
        Assert.Null(series.StackGroup);
        var pressed = Assert.IsType<CommandParameters<IChartView, IEnumerable<ChartPoint<double, CircleGeometry, LabelGeometry>>>>(Assert.Single(down.Runs));
        Assert.Equal([9d], pressed.Args.Select(point => point.Model));
    }

    [Fact]
    public void StackedAreaSeriesDeclaredInXamlReachesTheWrappedSeries()
    {
        var xaml = Xaml.Load<XamlStackedAreaSeries<double, CircleGeometry, LabelGeometry>>(
            "<lvc:XamlStackedAreaSeries x:TypeArguments=\"x:Double, geo:CircleGeometry, geo:LabelGeometry\" Values=\"1, 2, 3\" LineSmoothness=\"0\" Fill=\"#804caf50\" />");
        var series = ((IXamlWrapper<StackedAreaSeries<double, CircleGeometry, LabelGeometry>>)xaml).WrappedObject;
        var created = new RecordingCommand();
        xaml.PointCreatedCommand = created;

        xaml.Invalidate(new Chart());

        Assert.Equal(0, series.LineSmoothness);
        // "#804caf50" has nine characters, so 0x80 is the alpha and 0x4c, 0xaf and 0x50 are red,
        // green and blue.
        Assert.Equal(new LvcColor(0x4c, 0xaf, 0x50, 0x80), ((SolidColorPaint)series.Fill!).Color);
        Assert.Equal([1d, 2d, 3d], created.Runs.Cast<ChartPoint>().Select(point => point.Coordinate.PrimaryValue));
    }

    [Fact]
    public void StackedStepAreaSeriesDeclaredInXamlReachesTheWrappedSeries()
    {
        var xaml = Xaml.Load<XamlStackedStepAreaSeries<double, CircleGeometry, LabelGeometry>>(
            "<lvc:XamlStackedStepAreaSeries x:TypeArguments=\"x:Double, geo:CircleGeometry, geo:LabelGeometry\" Values=\"5, 6\" GeometrySize=\"9\" EnableNullSplitting=\"False\" />");
        var series = ((IXamlWrapper<StackedStepAreaSeries<double, CircleGeometry, LabelGeometry>>)xaml).WrappedObject;
        var pointDown = new RecordingCommand();
        xaml.ChartPointPointerDownCommand = pointDown;
        var chart = new Chart();
        xaml.Invalidate(chart);

        ((ISeries)xaml).OnDataPointerDown(chart.View, ((ISeries)xaml).Fetch(chart), new LvcPoint(0, 5));

        Assert.Equal((9d, false), (series.GeometrySize, series.EnableNullSplitting));
        var down = Assert.IsType<CommandParameters<IChartView, ChartPoint<double, CircleGeometry, LabelGeometry>>>(Assert.Single(pointDown.Runs));
        Assert.Equal(5, down.Args.Model);
    }
}
