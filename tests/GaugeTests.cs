/*
 * Checks that the MAUI gauge wrapper hands its settings to a wrapped PieSeries whose only value is
 * an ObservableValue. Each test gets that series through Wrapped, then either invalidates against
 * a stub Chart or reads properties straight back. Together the tests cover markup loading, a value
 * changed between two invalidates, a speed cleared to null, and a repeated value that must not
 * write twice.
 */
using LiveChartsCore;
using LiveChartsCore.Defaults;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.Maui;
using LiveChartsCore.SkiaSharpView.Painting;

namespace Wrappers.Tests;

using Gauge = XamlGaugeSeries<DoughnutGeometry, LabelGeometry>;

public class GaugeTests
{
    /// <summary>
    /// The cast goes through the explicit IXamlWrapper interface, so it throws unless the gauge
    /// wraps exactly this PieSeries type.
    /// </summary>
    private static PieSeries<ObservableValue, DoughnutGeometry, LabelGeometry> Wrapped(Gauge gauge) =>
        ((IXamlWrapper<PieSeries<ObservableValue, DoughnutGeometry, LabelGeometry>>)gauge).WrappedObject;

    [Fact]
    public void GaugeDeclaredInXamlShowsItsValue()
    {
        // The hex fill "#3f51b5" is read as red 0x3f, green 0x51 and blue 0xb5, which is what the
        // colour assertion compares.
        var xaml = Xaml.Load<Gauge>(
            "<lvc:XamlGaugeSeries x:TypeArguments=\"geo:DoughnutGeometry, geo:LabelGeometry\" GaugeValue=\"75\" InnerRadius=\"40\" Fill=\"#3f51b5\" />");
        var series = Wrapped(xaml);
        var measured = new RecordingCommand();
        // The command has to be attached before Invalidate, because the measure pass is what runs
        // it.
        xaml.PointMeasuredCommand = measured;

        xaml.Invalidate(new Chart());

        Assert.Equal(75, Assert.Single(series.Values!.Cast<ObservableValue>()).Value);
        var point = Assert.IsType<ChartPoint<ObservableValue, DoughnutGeometry, LabelGeometry>>(Assert.Single(measured.Runs));
        Assert.Equal(75, point.Coordinate.PrimaryValue);
        Assert.Equal(40, series.InnerRadius);
        Assert.Equal(new LvcColor(0x3f, 0x51, 0xb5), ((SolidColorPaint)series.Fill!).Color);
    }

    [Fact]
    public void AChangedGaugeValueIsSeenOnTheNextInvalidate()
    {
        var xaml = new Gauge { GaugeValue = 10 };
        var chart = new Chart();
        xaml.Invalidate(chart);

        // The same chart is invalidated again, so the fetched point must carry 30 and not the 10
        // from the first pass.
        xaml.GaugeValue = 30;
        xaml.Invalidate(chart);

        Assert.Equal(30, Assert.Single(((ISeries)xaml).Fetch(chart)).Coordinate.PrimaryValue);
    }

    [Fact]
    public void AGaugeSpeedSetToNullClearsTheSeriesSpeed()
    {
        var xaml = new Gauge { AnimationsSpeed = TimeSpan.FromSeconds(1) };

        // The null has to reach the wrapped series, so the test fails if the wrapper ignores it.
        xaml.AnimationsSpeed = null;

        Assert.Null(Wrapped(xaml).AnimationsSpeed);
    }

    [Fact]
    public void SettingTheSameGaugeValueTwiceWritesOnce()
    {
        var xaml = new Gauge();
        var value = Assert.Single(Wrapped(xaml).Values!.Cast<ObservableValue>());
        var writes = 0;
        value.PropertyChanged += (_, _) => writes++;

        xaml.GaugeValue = 5;
        // The second assignment equals the current value, so the handler's count must stay at 1.
        xaml.GaugeValue = 5;

        Assert.Equal(1, writes);
    }
}
