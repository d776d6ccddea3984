// Stand-in for the chart core's cartesian axes: stored values, limits, the measure-started event
// and the starting labelers; the engine's measuring and drawing of an axis are not here.
using System;
using System.Collections.Generic;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;

namespace LiveChartsCore.Measure
{
    /// <summary>Where an axis is placed.</summary>
    public enum AxisPosition
    {
        /// <summary>At the start: left or bottom.</summary>
        Start,
        /// <summary>At the end: right or top.</summary>
        End
    }

    /// <summary>The direction an axis measures.</summary>
    public enum AxisOrientation
    {
        /// <summary>Not known yet.</summary>
        Unknown,
        /// <summary>Horizontal.</summary>
        X,
        /// <summary>Vertical.</summary>
        Y
    }

    /// <summary>What a polar axis measures.</summary>
    public enum PolarAxisOrientation
    {
        /// <summary>The distance from the centre.</summary>
        Radius,
        /// <summary>The angle.</summary>
        Angle
    }

    /// <summary>The limits of an axis.</summary>
    public readonly record struct AxisLimit(double? Min, double? Max, double Step);
}

namespace LiveChartsCore.Kernel.Sketches
{
    /// <summary>A dimension of a chart.</summary>
    public interface IPlane : IChartElement
    {
        /// <summary>Gets or sets the name.</summary>
        string? Name { get; set; }

        /// <summary>Gets or sets the smallest value shown, null to follow the data.</summary>
        double? MinLimit { get; set; }

        /// <summary>Gets or sets the largest value shown, null to follow the data.</summary>
        double? MaxLimit { get; set; }

        /// <summary>Gets the smallest value the plane can be moved to.</summary>
        double MotionMinLimit { get; }

        /// <summary>Gets the largest value the plane can be moved to.</summary>
        double MotionMaxLimit { get; }

        /// <summary>Gets the bounds of the data.</summary>
        Bounds DataBounds { get; }

        /// <summary>Gets the bounds of the visible data.</summary>
        Bounds VisibleDataBounds { get; }
    }

    /// <summary>An axis of a cartesian chart.</summary>
    public interface ICartesianAxis : IPlane
    {
        /// <summary>Gets or sets the x of the axis origin.</summary>
        float Xo { get; set; }

        /// <summary>Gets or sets the y of the axis origin.</summary>
        float Yo { get; set; }

        /// <summary>Gets or sets the size.</summary>
        LvcSize Size { get; set; }

        /// <summary>Gets or sets the space the labels want.</summary>
        LvcRectangle LabelsDesiredSize { get; set; }

        /// <summary>Gets the size of the largest label.</summary>
        LvcSize PossibleMaxLabelSize { get; }

        /// <summary>Gets or sets the space the name wants.</summary>
        LvcRectangle NameDesiredSize { get; set; }

        /// <summary>Called by the chart when it starts measuring the axis.</summary>
        void OnMeasureStarted(Chart chart, AxisOrientation orientation);

        /// <summary>Sets the base of a logarithmic axis.</summary>
        void SetLogBase(double newBase);
    }

    /// <summary>An axis of a polar chart.</summary>
    public interface IPolarAxis : IPlane
    {
        /// <summary>Gets or sets the radius of the axis origin.</summary>
        float Ro { get; set; }

        /// <summary>Called by the chart to give the axis what it measures.</summary>
        void Initialize(PolarAxisOrientation orientation);
    }
}

namespace LiveChartsCore.Kernel
{
    /// <summary>The base of the axes: the values every axis has, stored.</summary>
    public abstract class Plane : ChartElement, IPlane
    {
        private double? _minLimit;
        private double? _maxLimit;

        /// <inheritdoc />
        public string? Name { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the size of the name.</summary>
        public double NameTextSize { get; set => SetProperty(ref field, value); } = 20;
        /// <summary>Gets or sets the padding of the name.</summary>
        public Padding NamePadding { get; set => SetProperty(ref field, value); } = new(5);
        /// <summary>Gets or sets the function that turns a value into its label.</summary>
        public Func<double, string> Labeler { get; set => SetProperty(ref field, value); } = value => value.ToString();
        /// <summary>Gets or sets the smallest step between separators.</summary>
        public double MinStep { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether the step is always the min step.</summary>
        public bool ForceStepToMin { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the least number of separators.</summary>
        public int MinSeparators { get; set => SetProperty(ref field, value); } = 2;
        /// <inheritdoc />
        public double? MinLimit { get => _minLimit; set => SetProperty(ref _minLimit, value); }
        /// <inheritdoc />
        public double? MaxLimit { get => _maxLimit; set => SetProperty(ref _maxLimit, value); }
        /// <summary>Gets or sets the width of one unit of data.</summary>
        public double UnitWidth { get; set => SetProperty(ref field, value); } = 1;
        /// <summary>Gets or sets the rotation of the labels.</summary>
        public double LabelsRotation { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the size of the labels.</summary>
        public double TextSize { get; set => SetProperty(ref field, value); } = 16;
        /// <summary>Gets or sets fixed labels, one per unit; null to use the labeler.</summary>
        public IList<string>? Labels { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether separator lines are shown.</summary>
        public bool ShowSeparatorLines { get; set => SetProperty(ref field, value); } = true;
        /// <summary>Gets or sets fixed separator values.</summary>
        public IEnumerable<double>? CustomSeparators { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether the axis runs backwards.</summary>
        public bool IsInverted { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the name.</summary>
        public Paint? NamePaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the labels.</summary>
        public Paint? LabelsPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the separators.</summary>
        public Paint? SeparatorsPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the animation duration; null to follow the chart.</summary>
        public TimeSpan? AnimationsSpeed { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the animation easing; null to follow the chart.</summary>
        public Func<float, float>? EasingFunction { get; set => SetProperty(ref field, value); }

        /// <inheritdoc />
        public Bounds DataBounds { get; } = new();
        /// <inheritdoc />
        public Bounds VisibleDataBounds { get; } = new();
        /// <inheritdoc />
        public double MotionMinLimit => MinLimit ?? VisibleDataBounds.Min;
        /// <inheritdoc />
        public double MotionMaxLimit => MaxLimit ?? VisibleDataBounds.Max;

        /// <summary>Sets the limits, raising <see cref="ChartElement.PropertyChanged"/> only when asked.</summary>
        protected void StoreLimits(double min, double max, bool notify)
        {
            if (notify)
            {
                MinLimit = min;
                MaxLimit = max;
                return;
            }
            _minLimit = min;
            _maxLimit = max;
        }

        /// <inheritdoc />
        public override void Invalidate(Chart chart) { }

        /// <summary>Measures the name; text is not measured here, so it is empty.</summary>
        public LvcSize GetNameLabelSize(Chart chart) => new();

        /// <summary>Measures the space the axis needs; text is not measured here, so it is empty.</summary>
        public LvcSize GetPossibleSize(Chart chart) => new();

        /// <summary>Removes the axis from the chart (nothing is drawn here).</summary>
        public void Delete(Chart chart) { }
    }
}

namespace LiveChartsCore.SkiaSharpView
{
    /// <summary>An axis of a cartesian chart.</summary>
    public class Axis : Plane, ICartesianAxis
    {
        private double _step;

        /// <summary>Raised when the chart starts measuring the axis.</summary>
        public event Action<Chart, ICartesianAxis>? MeasureStarted;

        /// <summary>Gets or sets the alignment of the labels.</summary>
        public Align? LabelsAlignment { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the padding of the labels.</summary>
        public Padding Padding { get; set => SetProperty(ref field, value); } = new(5);
        /// <summary>Gets or sets how close the labels may be.</summary>
        public float LabelsDensity { get; set => SetProperty(ref field, value); } = 0.85f;
        /// <summary>Gets or sets the position.</summary>
        public AxisPosition Position { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether separators sit between units.</summary>
        public bool SeparatorsAtCenter { get; set => SetProperty(ref field, value); } = true;
        /// <summary>Gets or sets whether ticks sit between units.</summary>
        public bool TicksAtCenter { get; set => SetProperty(ref field, value); } = true;
        /// <summary>Gets or sets the paint of the subseparators.</summary>
        public Paint? SubseparatorsPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the number of subseparators.</summary>
        public int SubseparatorsCount { get; set => SetProperty(ref field, value); } = 3;
        /// <summary>Gets or sets whether the ticks path is drawn.</summary>
        public bool DrawTicksPath { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the ticks.</summary>
        public Paint? TicksPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the subticks.</summary>
        public Paint? SubticksPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the zero line.</summary>
        public Paint? ZeroPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the crosshair.</summary>
        public Paint? CrosshairPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the crosshair labels.</summary>
        public Paint? CrosshairLabelsPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the background of the crosshair labels.</summary>
        public LvcColor? CrosshairLabelsBackground { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the padding of the crosshair labels.</summary>
        public Padding CrosshairPadding { get; set => SetProperty(ref field, value); } = new(12, 8);
        /// <summary>Gets or sets whether the crosshair snaps to the closest point.</summary>
        public bool CrosshairSnapEnabled { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the smallest range zooming may reach.</summary>
        public double? MinZoomDelta { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets how far panning may go past the data.</summary>
        public double BouncingDistance { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether the name is placed in line with the labels.</summary>
        public bool InLineNamePlacement { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the axes that share this axis' limits.</summary>
        public IEnumerable<ICartesianAxis>? SharedWith { get; set => SetProperty(ref field, value); }

        /// <inheritdoc />
        public float Xo { get; set; }
        /// <inheritdoc />
        public float Yo { get; set; }
        /// <inheritdoc />
        public LvcSize Size { get; set; }
        /// <inheritdoc />
        public LvcRectangle LabelsDesiredSize { get; set; }
        /// <inheritdoc />
        public LvcRectangle NameDesiredSize { get; set; }
        /// <summary>Gets the size of the largest label; text is not measured here, so it is empty.</summary>
        public LvcSize PossibleMaxLabelSize => new();
        /// <summary>Gets the direction the chart measures the axis in.</summary>
        public AxisOrientation Orientation { get; private set; }
        /// <summary>Gets the base of the logarithmic scale.</summary>
        public double LogBase { get; private set; }

        /// <inheritdoc />
        public void OnMeasureStarted(Chart chart, AxisOrientation orientation)
        {
            Orientation = orientation;
            MeasureStarted?.Invoke(chart, this);
        }

        /// <inheritdoc />
        public void SetLogBase(double newBase) => LogBase = newBase;

        /// <summary>Sets the limits; the shared axes take them too when asked.</summary>
        public void SetLimits(double min, double max, double step, bool propagateShared, bool notify)
        {
            StoreLimits(min, max, notify);
            _step = step;
            if (!propagateShared || SharedWith is null) return;
            foreach (var axis in SharedWith)
                if (axis != this && axis is Axis shared) shared.SetLimits(min, max, step, false, notify);
        }

        /// <summary>Gets the limits.</summary>
        public AxisLimit GetLimits() => new(MinLimit, MaxLimit, _step);

        /// <summary>Draws the crosshair at the pointer (nothing is drawn here).</summary>
        public void InvalidateCrosshair(Chart chart, LvcPoint pointerPosition) { }

        /// <summary>Removes the crosshair (nothing is drawn here).</summary>
        public void ClearCrosshair(Chart chart) { }
    }

    /// <summary>An axis of a polar chart: the angle or the radius.</summary>
    public class PolarAxis : Plane, IPolarAxis
    {
        /// <summary>Raised when the chart gives the axis what it measures.</summary>
        public event Action<IPolarAxis>? Initialized;

        /// <summary>Gets or sets the angle of the labels.</summary>
        public double LabelsAngle { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the padding of the labels.</summary>
        public Padding LabelsPadding { get; set => SetProperty(ref field, value); } = new(3);
        /// <summary>Gets or sets the vertical alignment of the labels.</summary>
        public Align LabelsVerticalAlignment { get; set => SetProperty(ref field, value); } = Align.Middle;
        /// <summary>Gets or sets the horizontal alignment of the labels.</summary>
        public Align LabelsHorizontalAlignment { get; set => SetProperty(ref field, value); } = Align.Middle;
        /// <summary>Gets or sets the background of the labels.</summary>
        public LvcColor LabelsBackground { get; set => SetProperty(ref field, value); }

        /// <inheritdoc />
        public float Ro { get; set; }
        /// <summary>Gets what the axis measures.</summary>
        public PolarAxisOrientation Orientation { get; private set; }

        /// <inheritdoc />
        public void Initialize(PolarAxisOrientation orientation)
        {
            Orientation = orientation;
            Initialized?.Invoke(this);
        }
    }

    /// <summary>An axis of dates: a value is a date's ticks.</summary>
    public class DateTimeAxis : Axis
    {
        /// <summary>Initializes an axis with the given step and date labels.</summary>
        public DateTimeAxis(TimeSpan unit, Func<DateTime, string> formatter)
        {
            UnitWidth = unit.Ticks;
            MinStep = unit.Ticks;
            Labeler = value => formatter(new DateTime((long)value));
        }
    }

    /// <summary>An axis of time spans: a value is a span's ticks.</summary>
    public class TimeSpanAxis : Axis
    {
        /// <summary>Initializes an axis with the given step and span labels.</summary>
        public TimeSpanAxis(TimeSpan unit, Func<TimeSpan, string> formatter)
        {
            UnitWidth = unit.Ticks;
            MinStep = unit.Ticks;
            Labeler = value => formatter(TimeSpan.FromTicks((long)value));
        }
    }

    /// <summary>An axis of a logarithmic scale.</summary>
    public class LogarithmicAxis : Axis
    {
        /// <summary>Initializes an axis with the given base.</summary>
        public LogarithmicAxis(double logBase) => SetLogBase(logBase);
    }
}
