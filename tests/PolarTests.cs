/*
 * Checks that the MAUI polar axis and polar line series wrappers push markup values, limit and
 * speed changes, and commands through to the PolarAxis and PolarLineSeries they wrap. The axis
 * tests write through both the wrapper and the IPlane and IPolarAxis interfaces. The series test
 * invalidates a stub Chart, takes the last point and sends a pointer-left event to it.
 */
using System.ComponentModel;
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

public class PolarTests
{
    [Fact]
    public void PolarAxisDeclaredInXamlReachesTheWrappedAxis()
    {
        // Labels "N, E, S, W" are split into four strings.
        var xaml = Xaml.Load<XamlPolarAxis>(
            "<lvc:XamlPolarAxis PolarAxisName=\"Angle\" Labels=\"N, E, S, W\" LabelsPaint=\"#333333\" MinLimit=\"0\" MaxLimit=\"360\" />");
        var axis = ((IXamlWrapper<PolarAxis>)xaml).WrappedObject;
        var changed = new RecordingCommand();
        // The command is attached after loading, so only the IPlane write to MaxLimit below is
        // recorded.
        xaml.PropertyChangedCommand = changed;

        ((IPlane)xaml).MaxLimit = 180;

        Assert.Equal("Angle", axis.Name);
        Assert.Equal(["N", "E", "S", "W"], axis.Labels);
        Assert.Equal(new LvcColor(0x33, 0x33, 0x33), ((SolidColorPaint)axis.LabelsPaint!).Color);
        // MinLimit still holds its markup value, while MaxLimit's 360 has been replaced by 180.
        Assert.Equal((0d, 180d), (axis.MinLimit, xaml.MaxLimit));
        var change = Assert.IsType<CommandParameters<object?, PropertyChangedEventArgs>>(Assert.Single(changed.Runs));
        Assert.Equal(nameof(PolarAxis.MaxLimit), change.Args.PropertyName);
    }

    [Fact]
    public void PolarAxisLimitsAndSpeedClearToNull()
    {
        var xaml = Xaml.Load<XamlPolarAxis>("<lvc:XamlPolarAxis MinLimit=\"0\" MaxLimit=\"360\" />");
        xaml.AnimationsSpeed = TimeSpan.FromSeconds(1);

        xaml.MinLimit = null;
        xaml.MaxLimit = null;
        // The limits and the speed are nullable, so each null must be stored and not ignored.
        xaml.AnimationsSpeed = null;

        Assert.Equal((null, null, null), (xaml.MinLimit, xaml.MaxLimit, xaml.AnimationsSpeed));
    }

    [Fact]
    public void InitializingThePolarAxisSetsItsOrientationAndRunsInitializedCommand()
    {
        var xaml = new XamlPolarAxis();
        var initialized = new RecordingCommand();
        xaml.InitializedCommand = initialized;

        ((IPolarAxis)xaml).Initialize(PolarAxisOrientation.Angle);

        // Initialize(Angle) has to set the orientation, and InitializedCommand receives the
        // wrapped axis rather than the wrapper.
        Assert.Equal(PolarAxisOrientation.Angle, xaml.Orientation);
        Assert.Same(((IXamlWrapper<PolarAxis>)xaml).WrappedObject, Assert.Single(initialized.Runs));
    }

    [Fact]
    public void PolarLineSeriesDeclaredInXamlReachesTheWrappedSeries()
    {
        var xaml = Xaml.Load<XamlPolarLineSeries<double, CircleGeometry, LabelGeometry>>(
            "<lvc:XamlPolarLineSeries x:TypeArguments=\"x:Double, geo:CircleGeometry, geo:LabelGeometry\" Values=\"2, 4, 3\" IsClosed=\"False\" ScalesRadiusAt=\"1\" />");
        var series = ((IXamlWrapper<PolarLineSeries<double, CircleGeometry, LabelGeometry>>)xaml).WrappedObject;
        var leave = new RecordingCommand();
        xaml.ChartPointPointerHoverLostCommand = leave;
        // The formatter is read from the point's primary value, so the last point, whose value is
        // 3, gives "r=3".
        xaml.RadiusToolTipLabelFormatter = point => $"r={point.Coordinate.PrimaryValue}";
        var chart = new Chart();
        xaml.Invalidate(chart);
        var last = ((ISeries)xaml).Fetch(chart).Last();

        ((ISeries)xaml).OnPointerLeft(last);

        // The markup text "False" and "1" arrive as a bool and a number.
        Assert.Equal((false, 1), (series.IsClosed, series.ScalesRadiusAt));
        Assert.Equal("r=3", xaml.GetPrimaryToolTipText(last));
        var left = Assert.IsType<CommandParameters<IChartView, ChartPoint<double, CircleGeometry, LabelGeometry>>>(Assert.Single(leave.Runs));
        Assert.Same(last, left.Args);
    }
}
