// Stand-in for the chart core's visual elements: shapes a caller adds to a chart beside its
// series. Their values are stored and a pointer press the chart dispatches raises PointerDown;
// nothing is measured or drawn.
using System;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;

namespace LiveChartsCore.Kernel.Events
{
    /// <summary>Handles a pointer event on a visual.</summary>
    public delegate void VisualElementHandler(object? sender, VisualElementEventArgs args);

    /// <summary>What the chart tells a visual about a pointer event.</summary>
    public class VisualElementEventArgs(IChartView chart, LvcPoint pointerLocation) : EventArgs
    {
        /// <summary>Gets the view of the chart.</summary>
        public IChartView Chart { get; } = chart;

        /// <summary>Gets where the pointer is.</summary>
        public LvcPoint PointerLocation { get; } = pointerLocation;
    }
}

namespace LiveChartsCore.Measure
{
    /// <summary>The unit a visual's location is given in.</summary>
    public enum MeasureUnit
    {
        /// <summary>Pixels of the draw area.</summary>
        Pixels,
        /// <summary>Values on the chart's axes.</summary>
        ChartValues
    }
}

namespace LiveChartsCore.VisualElements
{
    /// <summary>An element the pointer can act on.</summary>
    public interface IInteractable { }

    /// <summary>What the chart calls to hand a pointer event to an element.</summary>
    public interface IInternalInteractable : IInteractable
    {
        /// <summary>Called when the pointer is pressed on the element.</summary>
        void InvokePointerDown(VisualElementEventArgs args);
    }

    /// <summary>The base of the visuals.</summary>
    public abstract class Visual : ChartElement, IInternalInteractable
    {
        /// <summary>Raised when the pointer is pressed on the visual.</summary>
        public event VisualElementHandler? PointerDown;

        /// <summary>Gets or sets the drawing order.</summary>
        public int ZIndex { get; set => SetProperty(ref field, value); }

        /// <summary>Gets the area the pointer hits the visual in.</summary>
        public abstract LvcRectangle GetHitBox();

        /// <inheritdoc />
        public void InvokePointerDown(VisualElementEventArgs args) => PointerDown?.Invoke(this, args);

        /// <summary>Measures the visual and schedules its drawing (nothing is drawn here).</summary>
        public override void Invalidate(Chart chart) { }
    }

    /// <summary>A visual placed at a location of the chart.</summary>
    public abstract class VisualElement : Visual
    {
        /// <summary>Gets or sets the x coordinate.</summary>
        public double X { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the y coordinate.</summary>
        public double Y { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the rotation in degrees.</summary>
        public double Rotation { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the translation in pixels.</summary>
        public LvcPoint Translate { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the unit of <see cref="X"/> and <see cref="Y"/>.</summary>
        public MeasureUnit LocationUnit { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the index of the x axis the location is given on.</summary>
        public int ScalesXAt { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the index of the y axis the location is given on.</summary>
        public int ScalesYAt { get; set => SetProperty(ref field, value); }

        /// <summary>Measures the visual; nothing is drawn here, so it is empty.</summary>
        public LvcSize Measure(Chart chart) => new();

        /// <summary>Gets the area at the visual's location, moved by its translation; it has no size here.</summary>
        public override LvcRectangle GetHitBox() => new(new LvcPoint(X + Translate.X, Y + Translate.Y), new LvcSize());
    }

    /// <summary>The ticks and labels around the angle axis of a polar chart.</summary>
    public abstract class BaseAngularTicksVisual : VisualElement
    {
        /// <summary>Gets or sets the paint of the labels.</summary>
        public Paint? LabelsPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the ticks.</summary>
        public Paint? Stroke { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets how far outside the chart the ticks start.</summary>
        public double OuterOffset { get; set => SetProperty(ref field, value); } = 60;
        /// <summary>Gets or sets how far outside the chart the labels sit.</summary>
        public double LabelsOuterOffset { get; set => SetProperty(ref field, value); } = 35;
        /// <summary>Gets or sets the length of the ticks.</summary>
        public double TicksLength { get; set => SetProperty(ref field, value); } = 5;
        /// <summary>Gets or sets the size of the labels.</summary>
        public double LabelsSize { get; set => SetProperty(ref field, value); } = 12;
        /// <summary>Gets or sets the function that turns a value into its label.</summary>
        public Func<double, string> Labeler { get; set => SetProperty(ref field, value); } = value => value.ToString();
    }
}

namespace LiveChartsCore.SkiaSharpView.VisualElements
{
    using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
    using LiveChartsCore.VisualElements;

    /// <summary>The ticks and labels around the angle axis of a polar chart.</summary>
    public class AngularTicksVisual : BaseAngularTicksVisual { }

    /// <summary>A visual that draws a label.</summary>
    public class DrawnLabelVisual : Visual
    {
        /// <summary>Gets the label drawn.</summary>
        public LabelGeometry Label { get; } = new();
        /// <summary>Gets the element drawn: the label.</summary>
        public IDrawnElement DrawnElement => Label;
        /// <summary>Gets or sets the animation easing.</summary>
        public Func<float, float>? Easing { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the animation duration.</summary>
        public TimeSpan AnimationSpeed { get; set => SetProperty(ref field, value); }

        /// <summary>Gets the area at the label's location; it has no size here.</summary>
        public override LvcRectangle GetHitBox() => new(new LvcPoint(Label.X, Label.Y), new LvcSize());
    }
}
