// Stand-in for the chart core's points, their events, and the series interfaces the wrappers
// implement: a point is a value of a series placed at its coordinate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using LiveChartsCore.Defaults;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;

namespace LiveChartsCore
{
    /// <summary>A series of a chart.</summary>
    public interface ISeries : IChartElement
    {
        /// <summary>Gets or sets the values.</summary>
        IEnumerable? Values { get; set; }

        /// <summary>Gets or sets the id the chart gives the series.</summary>
        int SeriesId { get; set; }

        /// <summary>Gets whether the chart must find the points under the pointer when it is pressed.</summary>
        bool RequiresFindClosestOnPointerDown { get; }

        /// <summary>Gets or sets the function that builds a point's data label.</summary>
        Func<ChartPoint, string>? DataLabelsFormatter { get; set; }

        /// <summary>Gets the points built by the last invalidation.</summary>
        IEnumerable<ChartPoint> Fetch(Chart chart);

        /// <summary>Gets the points under the pointer.</summary>
        IEnumerable<ChartPoint> FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor);

        /// <summary>Called when the pointer enters a point.</summary>
        void OnPointerEnter(ChartPoint point);

        /// <summary>Called when the pointer leaves a point.</summary>
        void OnPointerLeft(ChartPoint point);

        /// <summary>Called when the pointer is pressed over points of the series.</summary>
        void OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer);
    }

    /// <summary>What the chart reads of a series to handle it.</summary>
    public interface IInternalSeries
    {
        /// <summary>Gets or sets what kind of series it is.</summary>
        SeriesProperties SeriesProperties { get; set; }
    }
}

namespace LiveChartsCore.Kernel.Sketches
{
    /// <summary>A series of a cartesian chart.</summary>
    public interface ICartesianSeries : ISeries
    {
        /// <summary>Gets or sets the tool-tip text of the x value.</summary>
        Func<ChartPoint, string>? XToolTipLabelFormatter { get; set; }

        /// <summary>Gets or sets the tool-tip text of the y value.</summary>
        Func<ChartPoint, string>? YToolTipLabelFormatter { get; set; }
    }

    /// <summary>A line series.</summary>
    public interface ILineSeries : ICartesianSeries { }

    /// <summary>A step line series.</summary>
    public interface IStepLineSeries : ICartesianSeries { }

    /// <summary>A bar series.</summary>
    public interface IBarSeries : ICartesianSeries { }

    /// <summary>A box series.</summary>
    public interface IBoxSeries : ICartesianSeries, IInternalSeries { }

    /// <summary>A scatter series.</summary>
    public interface IScatterSeries : ICartesianSeries { }

    /// <summary>A line series of a polar chart.</summary>
    public interface IPolarLineSeries : ISeries { }

    /// <summary>A series of a pie chart.</summary>
    public interface IPieSeries : ISeries
    {
        /// <summary>Gets or sets the tool-tip text of a slice.</summary>
        Func<ChartPoint, string>? TooltipLabelFormatter { get; set; }
    }

    /// <summary>A series that draws error bars.</summary>
    public interface IErrorSeries { }

    /// <summary>A series with a stroke and a fill.</summary>
    public interface IStrokedAndFilled { }
}

namespace LiveChartsCore.Kernel
{
    /// <summary>Where a point sits: its secondary (x, angle) and primary (y, radius) values.</summary>
    public readonly record struct Coordinate(double SecondaryValue, double PrimaryValue);

    /// <summary>A value of a series, placed by the chart.</summary>
    public class ChartPoint(IChartView chart, ISeries series, int index)
    {
        /// <summary>Gets the view of the chart that built the point.</summary>
        public IChartView Chart { get; } = chart;

        /// <summary>Gets the series of the point.</summary>
        public ISeries Series { get; } = series;

        /// <summary>Gets the index of the value in the series' values.</summary>
        public int Index { get; } = index;

        /// <summary>Gets or sets the coordinate.</summary>
        public Coordinate Coordinate { get; set; }
    }

    /// <summary>A point with the types of its series.</summary>
    public class ChartPoint<TModel, TVisual, TLabel>(IChartView chart, ISeries series, int index) : ChartPoint(chart, series, index)
    {
        /// <summary>Gets or sets the value the point was built from.</summary>
        public TModel? Model { get; set; }
    }

    /// <summary>What kind of series a series is.</summary>
    [Flags]
    public enum SeriesProperties
    {
        /// <summary>Nothing.</summary>
        None = 0,
        /// <summary>A series of a cartesian chart.</summary>
        CartesianSeries = 1,
        /// <summary>Draws lines.</summary>
        Line = 2,
        /// <summary>Draws bars.</summary>
        Bar = 4,
        /// <summary>Stacks on the series of its group.</summary>
        Stacked = 8,
        /// <summary>Draws scattered points.</summary>
        Scatter = 16,
        /// <summary>Draws boxes.</summary>
        BoxSeries = 32,
        /// <summary>A series of a polar chart.</summary>
        PolarSeries = 64,
        /// <summary>A series of a pie chart.</summary>
        PieSeries = 128,
        /// <summary>A series shown sideways.</summary>
        PrimaryAxisHorizontalOrientation = 256
    }

    /// <summary>The bounds of the points in both dimensions.</summary>
    public class DimensionalBounds
    {
        /// <summary>Gets the bounds of the primary values.</summary>
        public Bounds PrimaryBounds { get; } = new();

        /// <summary>Gets the bounds of the secondary values.</summary>
        public Bounds SecondaryBounds { get; } = new();
    }
}

namespace LiveChartsCore.Kernel.Events
{
    /// <summary>Handles an event about one point.</summary>
    public delegate void ChartPointHandler<TModel, TVisual, TLabel>(IChartView chart, ChartPoint<TModel, TVisual, TLabel> point);

    /// <summary>Handles an event about several points.</summary>
    public delegate void ChartPointsHandler<TModel, TVisual, TLabel>(IChartView chart, IEnumerable<ChartPoint<TModel, TVisual, TLabel>> points);
}

namespace LiveChartsCore.Kernel.Providers
{
    /// <summary>Turns the values of a series into coordinates.</summary>
    public class DataFactory<TModel>
    {
        /// <summary>
        /// Gets the coordinate of the value at the index: through the mapping when there is one,
        /// else an observable value or a number at index i is (i, value).
        /// </summary>
        public Coordinate GetCoordinate(object? value, int index, Func<TModel, int, Coordinate>? mapping) =>
            mapping is not null ? mapping((TModel)value!, index)
            : value is ObservableValue observable ? new(index, observable.Value)
            : new(index, Convert.ToDouble(value, CultureInfo.InvariantCulture));
    }
}

namespace LiveChartsCore.Defaults
{
    using System.ComponentModel;

    /// <summary>A number that tells when it changes.</summary>
    public class ObservableValue(double value) : INotifyPropertyChanged
    {
        private double _value = value;

        /// <inheritdoc />
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>Gets or sets the value; every write raises <see cref="PropertyChanged"/>.</summary>
        public double Value
        {
            get => _value;
            set
            {
                _value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            }
        }
    }
}

namespace LiveChartsCore.VisualStates
{
    /// <summary>The looks a series' points take in named states, such as hovered.</summary>
    public class VisualStatesDictionary : Dictionary<string, object>
    {
    }
}

namespace LiveChartsCore.Measure
{
    /// <summary>How the points under the pointer are found.</summary>
    public enum FindingStrategy
    {
        /// <summary>The series chooses.</summary>
        Automatic,
        /// <summary>By the distance in both dimensions.</summary>
        CompareAll,
        /// <summary>By the distance in x.</summary>
        CompareOnlyX,
        /// <summary>By the distance in y.</summary>
        CompareOnlyY
    }

    /// <summary>What the points are looked for.</summary>
    public enum FindPointFor
    {
        /// <summary>For hovering.</summary>
        HoverEvent,
        /// <summary>For a pointer press.</summary>
        PointerDownEvent
    }

    /// <summary>Where a data label sits.</summary>
    public enum DataLabelsPosition
    {
        /// <summary>In the middle of the point.</summary>
        Middle,
        /// <summary>Above.</summary>
        Top,
        /// <summary>Below.</summary>
        Bottom,
        /// <summary>To the left.</summary>
        Left,
        /// <summary>To the right.</summary>
        Right,
        /// <summary>At the end of the bar.</summary>
        End,
        /// <summary>At the start of the bar.</summary>
        Start
    }

    /// <summary>Where a data label of a polar or pie series sits.</summary>
    public enum PolarLabelsPosition
    {
        /// <summary>In the middle of the slice.</summary>
        Middle,
        /// <summary>At the outer edge.</summary>
        Outer,
        /// <summary>At the start angle.</summary>
        Start,
        /// <summary>At the end angle.</summary>
        End
    }

    /// <summary>Where a slice narrower than its column sits in it.</summary>
    public enum RadialAlignment
    {
        /// <summary>At the outer edge.</summary>
        Outer,
        /// <summary>In the middle.</summary>
        Center,
        /// <summary>At the inner edge.</summary>
        Inner
    }

    /// <summary>What the draw area clips.</summary>
    public enum ClipMode
    {
        /// <summary>Nothing.</summary>
        None,
        /// <summary>Along x.</summary>
        X,
        /// <summary>Along y.</summary>
        Y,
        /// <summary>Both.</summary>
        XY
    }

    /// <summary>The bounds of a series' points.</summary>
    public class SeriesBounds(DimensionalBounds bounds)
    {
        /// <summary>Gets the bounds.</summary>
        public DimensionalBounds Bounds { get; } = bounds;
    }
}
