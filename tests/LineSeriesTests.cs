/*
 * Checks that the MAUI line series wrapper passes markup values, commands and property changes
 * through to the LineSeries it wraps. Load builds the element from attribute text, and each test
 * invalidates a stub Chart before fetching points or counting what a RecordingCommand received.
 * Point and pointer commands must run only as often as points are created, measured or hit.
 * Converters must parse list and point text and must throw on malformed text.
 */
using System.ComponentModel;
using LiveChartsCore;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.Maui;
using LiveChartsCore.SkiaSharpView.Painting;

namespace Wrappers.Tests;

using Line = XamlLineSeries<double, CircleGeometry, LabelGeometry>;
using Point = ChartPoint<double, CircleGeometry, LabelGeometry>;

public class LineSeriesTests
{
    /// <summary>
    /// With no attributes given, the element is loaded bare and every setting keeps its default.
    /// </summary>
    private static Line Load(string attributes = "") => Xaml.Load<Line>(
        $"<lvc:XamlLineSeries x:TypeArguments=\"x:Double, geo:CircleGeometry, geo:LabelGeometry\" {attributes} />");

    [Fact]
    public void LineSeriesDeclaredInXamlReachesTheWrappedSeries()
    {
        // Values "3, 5, 2" become three doubles, and DataPadding "0, 1" becomes LvcPoint(0, 1).
        var xaml = Load("SeriesName=\"Sales\" Values=\"3, 5, 2\" Stroke=\"#2196f3\" GeometrySize=\"12\" DataPadding=\"0, 1\"");
        var series = ((IXamlWrapper<LineSeries<double, CircleGeometry, LabelGeometry>>)xaml).WrappedObject;
        var measured = new RecordingCommand();
        xaml.PointMeasuredCommand = measured;
        var chart = new Chart();

        xaml.Invalidate(chart);

        Assert.Equal("Sales", series.Name);
        Assert.Equal([3d, 5d, 2d], series.Values!.Cast<double>());
        Assert.Equal(new LvcColor(0x21, 0x96, 0xf3), ((SolidColorPaint)series.Stroke!).Color);
        Assert.Equal(12, series.GeometrySize);
        Assert.Equal(new LvcPoint(0, 1), series.DataPadding);
        // Each point pairs its index with its value, so the second point is Coordinate(1, 5).
        Assert.Equal([new Coordinate(0, 3), new Coordinate(1, 5), new Coordinate(2, 2)],
            ((ISeries)xaml).Fetch(chart).Select(point => point.Coordinate));
        Assert.Equal([3d, 5d, 2d], measured.Runs.Cast<Point>().Select(point => point.Model));
    }

    [Fact]
    public void PointCommandsRunOncePerNewPointAndOncePerMeasure()
    {
        var xaml = Load("Values=\"1, 2\"");
        var created = new RecordingCommand();
        var measured = new RecordingCommand();
        xaml.PointCreatedCommand = created;
        xaml.PointMeasuredCommand = measured;
        var chart = new Chart();

        // Trace: the first pass creates and measures 2 points, and the second creates none but
        // measures 2 again.
        xaml.Invalidate(chart);
        xaml.Invalidate(chart);
        // After the third value arrives, only index 2 is created, while 3 points are measured, so
        // the measured total is 2 + 2 + 3 = 7.
        xaml.Values = new List<double> { 1, 2, 3 };
        xaml.Invalidate(chart);

        Assert.Equal([0, 1, 2], created.Runs.Cast<Point>().Select(point => point.Index));
        Assert.Equal(7, measured.Runs.Count);
    }

    [Fact]
    public void ASeriesCommandSetTwiceRunsOnceAndANullOrRefusingCommandIsSkipped()
    {
        var xaml = Load("Values=\"1\"");
        var replaced = new RecordingCommand();
        var current = new RecordingCommand();
        var refused = new RecordingCommand(canExecute: false);
        xaml.PointMeasuredCommand = replaced;
        // Replacing the command means only the latest one may run.
        xaml.PointMeasuredCommand = current;
        // This command's CanExecute returns false, so it must never run.
        xaml.PointCreatedCommand = refused;
        xaml.PropertyChangedCommand = new RecordingCommand();
        // The property change below must go through without a command attached.
        xaml.PropertyChangedCommand = null;

        xaml.Invalidate(new Chart());
        xaml.GeometrySize = 3;

        Assert.Empty(replaced.Runs);
        Assert.Single(current.Runs);
        Assert.Empty(refused.Runs);
    }

    [Fact]
    public void PointerCommandsRunWithTheChartAndThePoints()
    {
        var xaml = Load("Values=\"1, 5, 2\"");
        var hover = new RecordingCommand();
        var hoverLost = new RecordingCommand();
        var dataDown = new RecordingCommand();
        var pointDown = new RecordingCommand();
        xaml.ChartPointPointerHoverCommand = hover;
        xaml.ChartPointPointerHoverLostCommand = hoverLost;
        xaml.DataPointerDownCommand = dataDown;
        xaml.ChartPointPointerDownCommand = pointDown;
        var chart = new Chart();
        xaml.Invalidate(chart);
        ISeries series = xaml;
        var points = series.Fetch(chart).ToList();

        series.OnPointerEnter(points[1]);
        series.OnPointerLeft(points[1]);
        // The test expects this location to pick only the third point for
        // ChartPointPointerDownCommand, while DataPointerDownCommand receives the whole list it
        // was given.
        series.OnDataPointerDown(chart.View, points, new LvcPoint(1.8, 2.5));

        var entered = Assert.IsType<CommandParameters<IChartView, Point>>(Assert.Single(hover.Runs));
        Assert.Same(chart.View, entered.Sender);
        Assert.Same(points[1], entered.Args);
        Assert.Same(points[1], Assert.IsType<CommandParameters<IChartView, Point>>(Assert.Single(hoverLost.Runs)).Args);
        var down = Assert.IsType<CommandParameters<IChartView, IEnumerable<Point>>>(Assert.Single(dataDown.Runs));
        Assert.Equal(points, down.Args);
        Assert.Same(points[2], Assert.IsType<CommandParameters<IChartView, Point>>(Assert.Single(pointDown.Runs)).Args);
        Assert.True(series.RequiresFindClosestOnPointerDown);
    }

    [Fact]
    public void PropertyChangedCommandFollowsTheWrappedSeries()
    {
        var xaml = Load();
        var changed = new RecordingCommand();
        xaml.PropertyChangedCommand = changed;
        var series = ((IXamlWrapper<LineSeries<double, CircleGeometry, LabelGeometry>>)xaml).WrappedObject;

        // The change goes to the wrapped series directly, so it is recorded with that series as
        // sender.
        series.LineSmoothness = 0;
        // Writing 0 again through the wrapper changes nothing, so no second run is expected.
        xaml.LineSmoothness = 0;

        var change = Assert.IsType<CommandParameters<object?, PropertyChangedEventArgs>>(Assert.Single(changed.Runs));
        Assert.Same(series, change.Sender);
        Assert.Equal(nameof(LineSeries<double, CircleGeometry, LabelGeometry>.LineSmoothness), change.Args.PropertyName);
    }

    [Fact]
    public void ValuesAreReplacedThroughValuesMapAndThroughTheInterface()
    {
        var xaml = Load("Values=\"1\"");
        var chart = new Chart();
        var first = new List<double> { 4, 6 };
        var second = new List<double> { 9 };

        xaml.Values = first;
        // ISeries.Values is assigned last, so it overrides the list set through the wrapper.
        Assert.Same(first, xaml.Values);
        ((ISeries)xaml).Values = second;
        xaml.Invalidate(chart);

        Assert.Same(second, xaml.Values);
        Assert.Equal([9d], ((ISeries)xaml).Fetch(chart).Select(point => point.Coordinate.PrimaryValue));
    }

    [Fact]
    public void SeriesConvertersReadTheirTextAndRefuseMalformedText()
    {
        // The parser accepts padding around the list, a comma with no space and a negative number.
        var xaml = Load("Values=\" 1.5,-2 \" DataLabelsTranslate=\"-1, 0.5\"");

        Assert.Equal([1.5, -2], (IEnumerable<double>)xaml.Values!);
        Assert.Equal(new LvcPoint(-1, 0.5), xaml.DataLabelsTranslate);
        // Text that is not a number, a point with only one part, and a semicolon separator must
        // all throw. ThrowsAny accepts whatever exception type the loader raises.
        Assert.ThrowsAny<Exception>(() => Load("Values=\"1, x\""));
        Assert.ThrowsAny<Exception>(() => Load("DataPadding=\"1\""));
        Assert.ThrowsAny<Exception>(() => Load("DataPadding=\"1;2\""));
    }
}
