/*
 * Tests that axis wrappers declared in markup or built in code forward their values, commands and
 * limits to the axis each one wraps. Each test reaches the wrapped Axis through IXamlWrapper, then
 * makes the interface calls a chart makes. It checks what the wrapped object and the recording
 * commands received. The converter tests rely on the text rules of the type converters, where
 * malformed text ends in a FormatException.
 */
using System.ComponentModel;
using LiveChartsCore;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Maui;
using LiveChartsCore.SkiaSharpView.Painting;

namespace Wrappers.Tests;

public class AxisTests
{
    [Fact]
    public void AxisDeclaredInXamlReachesTheWrappedAxis()
    {
        // Padding="4" takes the single-number Padding form, so every side is 4, which the Bottom
        // check below relies on; "#ff0000" has seven characters, so its alpha defaults to 255.
        var xaml = Xaml.Load<XamlAxis>(
            "<lvc:XamlAxis AxisName=\"Sales\" Labels=\"Mon, Tue, Wed\" NamePaint=\"#ff0000\" Padding=\"4\" MinLimit=\"0\" MaxLimit=\"10\" TextSize=\"14\" />");
        var axis = ((IXamlWrapper<Axis>)xaml).WrappedObject;
        var measured = new RecordingCommand();
        var changed = new RecordingCommand();
        xaml.MeasureStartedCommand = measured;
        xaml.PropertyChangedCommand = changed;
        var chart = new Chart();

        ((ICartesianAxis)xaml).OnMeasureStarted(chart, AxisOrientation.Y);
        // Changed after the markup value of 14, so the wrapped axis must end at 18 and the
        // property-changed command must record a TextSize change.
        xaml.TextSize = 18;
        xaml.SetLimits(2, 8, 1, false, true);

        Assert.Equal("Sales", axis.Name);
        Assert.Equal(["Mon", "Tue", "Wed"], axis.Labels);
        Assert.Equal(new LvcColor(255, 0, 0), ((SolidColorPaint)axis.NamePaint!).Color);
        Assert.Equal(4, axis.Padding.Bottom);
        Assert.Equal(18, axis.TextSize);
        Assert.Equal(AxisOrientation.Y, xaml.Orientation);
        // Assert.Single requires the measure command to have run exactly once, with the chart as
        // sender and the wrapped axis, not the wrapper, as its argument.
        var measure = Assert.IsType<CommandParameters<Chart, ICartesianAxis>>(Assert.Single(measured.Runs));
        Assert.Same(chart, measure.Sender);
        Assert.Same(axis, measure.Args);
        var change = Assert.IsType<CommandParameters<object?, PropertyChangedEventArgs>>(changed.Runs[0]);
        Assert.Equal(nameof(Axis.TextSize), change.Args.PropertyName);
        Assert.Equal(new AxisLimit(2, 8, 1), xaml.GetLimits());
        Assert.Equal((2d, 8d), (xaml.MinLimit, xaml.MaxLimit));
    }

    [Fact]
    public void ACommandSetTwiceRunsOncePerEvent()
    {
        var xaml = new XamlAxis();
        var first = new RecordingCommand();
        var second = new RecordingCommand();
        xaml.MeasureStartedCommand = first;
        // The second assignment replaces the first, so only the second command may record the one
        // measure event.
        xaml.MeasureStartedCommand = second;

        ((ICartesianAxis)xaml).OnMeasureStarted(new Chart(), AxisOrientation.X);

        Assert.Empty(first.Runs);
        Assert.Single(second.Runs);
    }

    [Fact]
    public void ANullCommandOrOneThatCannotExecuteIsSkipped()
    {
        var refused = new RecordingCommand(canExecute: false);
        var xaml = new XamlAxis { MeasureStartedCommand = new RecordingCommand(), PropertyChangedCommand = refused };
        xaml.MeasureStartedCommand = null!;

        ((ICartesianAxis)xaml).OnMeasureStarted(new Chart(), AxisOrientation.X);
        // Renaming raises a property change, but the refused command reports it cannot execute, so
        // it must record nothing, and a null measure command must not throw.
        xaml.AxisName = "X";

        Assert.Empty(refused.Runs);
        Assert.Equal("X", xaml.AxisName);
    }

    [Fact]
    public void LimitsReachTheAxisThroughTheirMapsAndPlaneWritesShowInTheGetters()
    {
        var xaml = new XamlAxis { MinLimit = 3, MaxLimit = 7 };
        var axis = ((IXamlWrapper<Axis>)xaml).WrappedObject;
        Assert.Equal((3d, 7d), (axis.MinLimit, axis.MaxLimit));

        ((IPlane)xaml).MinLimit = 1;
        ((IPlane)xaml).MaxLimit = null;

        // Writes through IPlane must show in the wrapper's getters, while the bindable
        // MinLimitProperty still holds the 3 set at construction.
        Assert.Equal(1, xaml.MinLimit);
        Assert.Null(xaml.MaxLimit);
        Assert.Equal(3d, xaml.GetValue(XamlAxis.MinLimitProperty));
    }

    [Fact]
    public void AxisConvertersReadTheirText()
    {
        var xaml = Xaml.Load<XamlAxis>(
            "<lvc:XamlAxis NamePadding=\"1,2\" Padding=\"1,2,3,4\" CustomSeparators=\"1, 2.5\" " +
            "CrosshairLabelsBackground=\"#80102030\" LabelsPaint=\"#0000ff\" Labels=\"a,b\" />");

        // NamePadding="1,2" takes the two-number form, horizontal then vertical, so left and right
        // are 1 and top and bottom are 2.
        Assert.Equal((1d, 2d, 1d, 2d), (xaml.NamePadding.Left, xaml.NamePadding.Top, xaml.NamePadding.Right, xaml.NamePadding.Bottom));
        Assert.Equal((1d, 2d, 3d, 4d), (xaml.Padding.Left, xaml.Padding.Top, xaml.Padding.Right, xaml.Padding.Bottom));
        Assert.Equal([1, 2.5], xaml.CustomSeparators);
        // "#80102030" has nine characters, so its first byte 0x80 is the alpha and the rest give
        // red 0x10, green 0x20 and blue 0x30.
        Assert.Equal(new LvcColor(0x10, 0x20, 0x30, 0x80), xaml.CrosshairLabelsBackground);
        Assert.Equal(new LvcColor(0, 0, 255), ((SolidColorPaint)xaml.LabelsPaint).Color);
        Assert.Equal(["a", "b"], xaml.Labels);
    }

    [Theory]
    [InlineData("Padding=\"1,2,3\"")]
    [InlineData("Padding=\"wide\"")]
    [InlineData("CustomSeparators=\"1, two\"")]
    [InlineData("LabelsPaint=\"red\"")]
    [InlineData("LabelsPaint=\"#12345\"")]
    [InlineData("CrosshairLabelsBackground=\"#gg0000\"")]
    public void AxisConvertersRefuseMalformedText(string attribute)
    {
        // The cases are three padding numbers, a word where a number belongs, a number that is not
        // a number, a colour without '#', a hex colour of the wrong length and non-hex digits;
        // ThrowsAny passes for any exception type the loader surfaces.
        Assert.ThrowsAny<Exception>(() => Xaml.Load<XamlAxis>($"<lvc:XamlAxis {attribute} />"));
    }

    [Fact]
    public void DateAndTimeSpanAxesStartWithTheirLabelers()
    {
        var date = new DateTime(2024, 3, 5);

        Assert.Equal(date.ToString("d"), new XamlDateTimeAxis().Labeler(date.Ticks));
        Assert.Equal(TimeSpan.FromDays(1).Ticks, new XamlDateTimeAxis().MinStep);
        Assert.Equal("250ms", new XamlTimeSpanAxis().Labeler(TimeSpan.FromSeconds(1.25).Ticks));
        var log = new XamlLogarithmicAxis();
        Assert.Equal(10, ((LogarithmicAxis)((IXamlWrapper<Axis>)log).WrappedObject).LogBase);
        ((ICartesianAxis)log).SetLogBase(2);
        Assert.Equal(2, ((IXamlWrapper<Axis>)log).WrappedObject.LogBase);
    }

    [Fact]
    public void AnAxisTypeWithoutADefaultFailsToInitialize()
    {
        // A TypeInitializationException comes from a static initializer, so the generic base is
        // expected to fail in its static setup for an axis type it has no default for.
        Assert.Throws<TypeInitializationException>(() => new UnsupportedAxis());
    }

    private class OtherAxis : Axis { }

    private class UnsupportedAxis : BaseXamlAxis<OtherAxis> { }
}
