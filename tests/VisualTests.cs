/*
 * Checks that the MAUI visual-element wrappers for angular ticks and drawn labels pass markup
 * values to the wrapped visual. Pointer-down events are sent through IInternalInteractable to
 * check the command and the hit box. Each RecordingCommand must receive the wrapped visual as
 * sender, together with the event args or the name of the changed property.
 */
using System.ComponentModel;
using LiveChartsCore;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.SkiaSharpView.Maui;
using LiveChartsCore.SkiaSharpView.Painting;
using LiveChartsCore.SkiaSharpView.VisualElements;
using LiveChartsCore.VisualElements;

namespace Wrappers.Tests;

public class VisualTests
{
    [Fact]
    public void AngularTicksDeclaredInXamlReachTheWrappedVisual()
    {
        // Translate "2, 3" becomes a point, and each hex colour is parsed into its channels, so
        // "#888888" gives 0x88 for red, green and blue.
        var xaml = Xaml.Load<XamlAngularTicks>(
            "<lvc:XamlAngularTicks LabelsPaint=\"#000000\" Stroke=\"#888888\" TicksLength=\"6\" LabelsSize=\"12\" Translate=\"2, 3\" X=\"5\" />");
        var visual = ((IXamlWrapper<AngularTicksVisual>)xaml).WrappedObject;
        var pressed = new RecordingCommand();
        var changed = new RecordingCommand();
        xaml.PointerDownCommand = pressed;
        xaml.PropertyChangedCommand = changed;
        var args = new VisualElementEventArgs(new Chart().View, new LvcPoint(7, 3));

        ((IInternalInteractable)xaml).InvokePointerDown(args);
        // PropertyChangedCommand was attached after loading, so this Rotation write is the only
        // change it records.
        xaml.Rotation = 45;

        Assert.Equal(new LvcColor(0x88, 0x88, 0x88), ((SolidColorPaint)visual.Stroke!).Color);
        Assert.Equal((6d, 12d, 45d), (visual.TicksLength, visual.LabelsSize, visual.Rotation));
        // The test expects the hit box to start at the pointer-down location (7, 3), not at X = 5
        // from the markup.
        Assert.Equal(new LvcPoint(7, 3), xaml.GetHitBox().Location);
        var press = Assert.IsType<CommandParameters<object?, VisualElementEventArgs>>(Assert.Single(pressed.Runs));
        Assert.Same(visual, press.Sender);
        Assert.Same(args, press.Args);
        Assert.Equal(nameof(visual.Rotation), Assert.IsType<CommandParameters<object?, PropertyChangedEventArgs>>(Assert.Single(changed.Runs)).Args.PropertyName);
    }

    [Fact]
    public void DrawnLabelDeclaredInXamlReachesTheLabelAndTheVisual()
    {
        // "#20000000" is read as alpha first, which gives black with alpha 0x20. A single Padding
        // value of 4 applies to every side, so Top is 4.
        var xaml = Xaml.Load<XamlDrawnLabelVisual>(
            "<lvc:XamlDrawnLabelVisual Text=\"Peak\" TextSize=\"16\" Paint=\"#e91e63\" Background=\"#20000000\" Padding=\"4\" X=\"10\" Y=\"20\" ZIndex=\"3\" HorizontalAlign=\"Start\" VerticalAlign=\"Start\" />");
        var visual = ((IXamlWrapper<DrawnLabelVisual>)xaml).WrappedObject;
        var pressed = new RecordingCommand();
        xaml.PointerDownCommand = pressed;

        ((IInternalInteractable)xaml).InvokePointerDown(new VisualElementEventArgs(new Chart().View, new LvcPoint(10, 20)));

        Assert.Equal(("Peak", 16f, 4d), (visual.Label.Text, visual.Label.TextSize, visual.Label.Padding.Top));
        Assert.Equal(new LvcColor(0xe9, 0x1e, 0x63), ((SolidColorPaint)visual.Label.Paint!).Color);
        Assert.Equal(new LvcColor(0, 0, 0, 0x20), visual.Label.Background);
        Assert.Equal(3, visual.ZIndex);
        Assert.Equal((Align.Start, Align.Start), (visual.Label.HorizontalAlign, visual.Label.VerticalAlign));
        // Here the hit box location (10, 20) matches both the markup X and Y and the pointer-down
        // location.
        Assert.Equal(new LvcPoint(10, 20), xaml.GetHitBox().Location);
        Assert.Same(visual, Assert.IsType<CommandParameters<object?, VisualElementEventArgs>>(Assert.Single(pressed.Runs)).Sender);
    }
}
