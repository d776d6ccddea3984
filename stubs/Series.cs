// Stand-in for the chart core's series: stored values that raise PropertyChanged, points built
// from the values on Invalidate, and the point events raised by the calls that name them. There
// is no layout here: a point sits at its coordinate, which is where the pointer is compared.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.VisualStates;

namespace LiveChartsCore
{
    /// <summary>The base of the series: values, points, data labels and the point events.</summary>
    public abstract class Series<TModel, TVisual, TLabel>(SeriesProperties properties) : ChartElement, ISeries, IInternalSeries
        where TVisual : IDrawnElement, new()
    {
        private readonly List<ChartPoint<TModel, TVisual, TLabel>> _points = [];

        /// <summary>Raised for each point the chart measures.</summary>
        public event Action<ChartPoint<TModel, TVisual, TLabel>>? PointMeasured;
        /// <summary>Raised for each point built the first time.</summary>
        public event Action<ChartPoint<TModel, TVisual, TLabel>>? PointCreated;
        /// <summary>Raised when the pointer is pressed over points of the series.</summary>
        public event ChartPointsHandler<TModel, TVisual, TLabel>? DataPointerDown;
        /// <summary>Raised when the pointer enters a point.</summary>
        public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHover;
        /// <summary>Raised when the pointer leaves a point.</summary>
        public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHoverLost;
        /// <summary>Raised with the point nearest the pointer when it is pressed.</summary>
        public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerDown;

        /// <summary>Gets or sets the name.</summary>
        public string? Name { get; set => SetProperty(ref field, value); }
        /// <inheritdoc />
        public IEnumerable? Values { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the value the points grow from.</summary>
        public double Pivot { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the function that turns a model into a coordinate.</summary>
        public Func<TModel, int, Coordinate>? Mapping { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets an SVG path used as the point geometry.</summary>
        public string? GeometrySvg { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the drawing order.</summary>
        public int ZIndex { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the function that builds a point's data label.</summary>
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? DataLabelsFormatter { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether the points respond to hovering.</summary>
        public bool IsHoverable { get; set => SetProperty(ref field, value); } = true;
        /// <summary>Gets or sets whether the series shows in the legend.</summary>
        public bool IsVisibleAtLegend { get; set => SetProperty(ref field, value); } = true;
        /// <summary>Gets or sets the space added around the data, in units.</summary>
        public LvcPoint DataPadding { get; set => SetProperty(ref field, value); } = new(0.5, 0.5);
        /// <summary>Gets or sets the animation duration; null to follow the chart.</summary>
        public TimeSpan? AnimationsSpeed { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the animation easing; null to follow the chart.</summary>
        public Func<float, float>? EasingFunction { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the size of the legend shape.</summary>
        public double MiniatureShapeSize { get; set => SetProperty(ref field, value); } = 12;
        /// <summary>Gets or sets the stroke thickness of the legend shape.</summary>
        public double MiniatureStrokeThickness { get; set => SetProperty(ref field, value); } = 2;
        /// <summary>Gets or sets whether data labels are shown.</summary>
        public bool ShowDataLabels { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the data labels.</summary>
        public Paint? DataLabelsPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the size of the data labels.</summary>
        public double DataLabelsSize { get; set => SetProperty(ref field, value); } = 16;
        /// <summary>Gets or sets the rotation of the data labels.</summary>
        public double DataLabelsRotation { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the padding of the data labels.</summary>
        public Padding DataLabelsPadding { get; set => SetProperty(ref field, value); } = new(6, 8);
        /// <summary>Gets or sets the largest width of a data label.</summary>
        public double DataLabelsMaxWidth { get; set => SetProperty(ref field, value); } = double.MaxValue;
        /// <inheritdoc />
        public SeriesProperties SeriesProperties { get; set; } = properties;
        /// <inheritdoc />
        public int SeriesId { get; set; } = -1;
        /// <summary>Gets what turns the values into coordinates.</summary>
        public DataFactory<TModel> DataFactory { get; } = new();
        /// <summary>Gets the looks of the points in named states.</summary>
        public VisualStatesDictionary VisualStates { get; } = new();
        /// <inheritdoc />
        public bool RequiresFindClosestOnPointerDown => DataPointerDown is not null || ChartPointPointerDown is not null;

        Func<ChartPoint, string>? ISeries.DataLabelsFormatter
        {
            get => Untyped(DataLabelsFormatter);
            set => DataLabelsFormatter = value;
        }

        /// <summary>Builds the points from the values: a point seen the first time is created, each is measured.</summary>
        public override void Invalidate(Chart chart)
        {
            var index = 0;
            foreach (var value in Values ?? Array.Empty<object>())
            {
                var isNew = index == _points.Count;
                if (isNew) _points.Add(new(chart.View, this, index));
                var point = _points[index++];
                point.Model = value is TModel model ? model : default;
                point.Coordinate = DataFactory.GetCoordinate(value, point.Index, Mapping);
                if (isNew) PointCreated?.Invoke(point);
                PointMeasured?.Invoke(point);
            }
            _points.RemoveRange(index, _points.Count - index);
        }

        /// <inheritdoc />
        public IEnumerable<ChartPoint> Fetch(Chart chart) => _points;

        /// <summary>Gets the point nearest the pointer, none when hovering a series that is not hoverable.</summary>
        public IEnumerable<ChartPoint> FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor)
        {
            if (findPointFor == FindPointFor.HoverEvent && !IsHoverable) return [];
            var nearest = Nearest(_points, pointerPosition, strategy);
            return nearest is null ? [] : [nearest];
        }

        /// <inheritdoc />
        public void OnPointerEnter(ChartPoint point) => ChartPointPointerHover?.Invoke(point.Chart, ConvertToTypedChartPoint(point));

        /// <inheritdoc />
        public void OnPointerLeft(ChartPoint point) => ChartPointPointerHoverLost?.Invoke(point.Chart, ConvertToTypedChartPoint(point));

        /// <inheritdoc />
        public void OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer)
        {
            var typed = points.Select(ConvertToTypedChartPoint).ToList();
            DataPointerDown?.Invoke(chart, typed);
            var nearest = Nearest(typed, pointer, FindingStrategy.CompareAll);
            if (nearest is not null) ChartPointPointerDown?.Invoke(chart, nearest);
        }

        /// <summary>Gets the point with the types of this series.</summary>
        public ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point) => (ChartPoint<TModel, TVisual, TLabel>)point;

        /// <summary>Gets the shape the legend shows for the series.</summary>
        public virtual IDrawnElement GetMiniatureGeometry(ChartPoint? point) => new TVisual();

        /// <summary>Gets the tool-tip text of the primary value.</summary>
        public virtual string GetPrimaryToolTipText(ChartPoint point) => Format(null, point, point.Coordinate.PrimaryValue);

        /// <summary>Gets the tool-tip text of the secondary value.</summary>
        public virtual string GetSecondaryToolTipText(ChartPoint point) => Format(null, point, point.Coordinate.SecondaryValue);

        /// <summary>Gets the data label of the point.</summary>
        public string GetDataLabelText(ChartPoint point) => Format(DataLabelsFormatter, point, point.Coordinate.PrimaryValue);

        /// <summary>Gets the group the series stacks in.</summary>
        public virtual int GetStackGroup() => 0;

        /// <summary>Restarts the animations (nothing is animated here).</summary>
        public void RestartAnimations() { }

        /// <summary>Removes the series from the chart: its points are forgotten.</summary>
        public override void RemoveFromUI(Chart chart) => _points.Clear();

        /// <summary>Removes the series from the view's chart.</summary>
        public void SoftDeleteOrDispose(IChartView chart) => RemoveFromUI(chart.CoreChart);

        /// <summary>Gets the bounds of the points.</summary>
        protected DimensionalBounds GetPointsBounds()
        {
            var bounds = new DimensionalBounds();
            foreach (var point in _points)
            {
                bounds.SecondaryBounds.AppendValue(point.Coordinate.SecondaryValue);
                bounds.PrimaryBounds.AppendValue(point.Coordinate.PrimaryValue);
            }
            return bounds;
        }

        /// <summary>Gets the text of a value: through the formatter when there is one.</summary>
        protected string Format(Func<ChartPoint<TModel, TVisual, TLabel>, string>? formatter, ChartPoint point, double value) =>
            formatter is null ? value.ToString(CultureInfo.InvariantCulture) : formatter(ConvertToTypedChartPoint(point));

        /// <summary>Gets a formatter of this series' points as one of any point.</summary>
        protected Func<ChartPoint, string>? Untyped(Func<ChartPoint<TModel, TVisual, TLabel>, string>? formatter) =>
            formatter is null ? null : point => formatter(ConvertToTypedChartPoint(point));

        private static ChartPoint<TModel, TVisual, TLabel>? Nearest(IEnumerable<ChartPoint<TModel, TVisual, TLabel>> points, LvcPoint pointer, FindingStrategy strategy) =>
            points.MinBy(point =>
            {
                var dx = point.Coordinate.SecondaryValue - pointer.X;
                var dy = point.Coordinate.PrimaryValue - pointer.Y;
                return strategy switch
                {
                    FindingStrategy.CompareOnlyX => Math.Abs(dx),
                    FindingStrategy.CompareOnlyY => Math.Abs(dy),
                    _ => Math.Sqrt(dx * dx + dy * dy)
                };
            });
    }

    /// <summary>The base of the series of a cartesian chart.</summary>
    public abstract class CartesianSeries<TModel, TVisual, TLabel>(SeriesProperties properties)
        : Series<TModel, TVisual, TLabel>(properties | SeriesProperties.CartesianSeries), ICartesianSeries
        where TVisual : IDrawnElement, new()
    {
        /// <summary>Gets or sets the index of the x axis.</summary>
        public int ScalesXAt { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the index of the y axis.</summary>
        public int ScalesYAt { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets where the data labels sit.</summary>
        public DataLabelsPosition DataLabelsPosition { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets how far the data labels move, relative to their size.</summary>
        public LvcPoint? DataLabelsTranslate { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the tool-tip text of the x value.</summary>
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? XToolTipLabelFormatter { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the tool-tip text of the y value.</summary>
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? YToolTipLabelFormatter { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets what the draw area clips.</summary>
        public ClipMode ClippingMode { get; set => SetProperty(ref field, value); } = ClipMode.XY;

        Func<ChartPoint, string>? ICartesianSeries.XToolTipLabelFormatter
        {
            get => Untyped(XToolTipLabelFormatter);
            set => XToolTipLabelFormatter = value;
        }

        Func<ChartPoint, string>? ICartesianSeries.YToolTipLabelFormatter
        {
            get => Untyped(YToolTipLabelFormatter);
            set => YToolTipLabelFormatter = value;
        }

        /// <summary>Gets the bounds of the points on the given axes.</summary>
        public SeriesBounds GetBounds(Chart chart, ICartesianAxis secondaryAxis, ICartesianAxis primaryAxis) => new(GetPointsBounds());

        /// <inheritdoc />
        public override string GetPrimaryToolTipText(ChartPoint point) => Format(YToolTipLabelFormatter, point, point.Coordinate.PrimaryValue);

        /// <inheritdoc />
        public override string GetSecondaryToolTipText(ChartPoint point) => Format(XToolTipLabelFormatter, point, point.Coordinate.SecondaryValue);
    }

    /// <summary>A cartesian series with a stroke and a fill.</summary>
    public abstract class StrokeAndFillCartesianSeries<TModel, TVisual, TLabel>(SeriesProperties properties)
        : CartesianSeries<TModel, TVisual, TLabel>(properties), IStrokedAndFilled
        where TVisual : IDrawnElement, new()
    {
        /// <summary>Gets or sets the stroke.</summary>
        public Paint? Stroke { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the fill.</summary>
        public Paint? Fill { get; set => SetProperty(ref field, value); }
    }

    /// <summary>The base of the bar series.</summary>
    public abstract class BarSeries<TModel, TVisual, TLabel>(SeriesProperties properties)
        : StrokeAndFillCartesianSeries<TModel, TVisual, TLabel>(properties | SeriesProperties.Bar), IBarSeries, IErrorSeries
        where TVisual : IDrawnElement, new()
    {
        /// <summary>Gets or sets the space between bars.</summary>
        public double Padding { get; set => SetProperty(ref field, value); } = 2;
        /// <summary>Gets or sets the largest bar width.</summary>
        public double MaxBarWidth { get; set => SetProperty(ref field, value); } = 50;
        /// <summary>Gets or sets whether the bars of several series overlap instead of sitting side by side.</summary>
        public bool IgnoresBarPosition { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the x radius of the corners.</summary>
        public double Rx { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the y radius of the corners.</summary>
        public double Ry { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether error bars are shown.</summary>
        public bool ShowError { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the error bars.</summary>
        public Paint? ErrorPaint { get; set => SetProperty(ref field, value); }
    }

    /// <summary>A scatter series: each point drawn with a geometry.</summary>
    public class ScatterSeries<TModel, TVisual, TLabel>() : StrokeAndFillCartesianSeries<TModel, TVisual, TLabel>(SeriesProperties.Scatter), IScatterSeries, IErrorSeries
        where TVisual : IDrawnElement, new()
    {
        /// <summary>Gets or sets the size of the point geometries.</summary>
        public double GeometrySize { get; set => SetProperty(ref field, value); } = 24;
        /// <summary>Gets or sets the smallest size of a weighted point geometry.</summary>
        public double MinGeometrySize { get; set => SetProperty(ref field, value); } = 6;
        /// <summary>Gets or sets the group the series stacks in; null for none.</summary>
        public int? StackGroup { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether error bars are shown.</summary>
        public bool ShowError { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the error bars.</summary>
        public Paint? ErrorPaint { get; set => SetProperty(ref field, value); }
        /// <summary>Gets whether the points carry a weight that sizes them; a coordinate has none here.</summary>
        public bool IsWeighted => false;

        /// <inheritdoc />
        public override int GetStackGroup() => StackGroup ?? 0;
    }

    /// <summary>A step area series stacked on the series of its group.</summary>
    public class StackedStepAreaSeries<TModel, TVisual, TLabel>()
        : StrokeAndFillCartesianSeries<TModel, TVisual, TLabel>(SeriesProperties.Line | SeriesProperties.Stacked), IStepLineSeries
        where TVisual : IDrawnElement, new()
    {
        /// <summary>Gets or sets the size of the point geometries.</summary>
        public double GeometrySize { get; set => SetProperty(ref field, value); } = 14;
        /// <summary>Gets or sets whether a null value breaks the line.</summary>
        public bool EnableNullSplitting { get; set => SetProperty(ref field, value); } = true;
        /// <summary>Gets or sets the fill of the point geometries.</summary>
        public Paint? GeometryFill { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the stroke of the point geometries.</summary>
        public Paint? GeometryStroke { get; set => SetProperty(ref field, value); }
    }

    /// <summary>The base of the pie series: each value a slice.</summary>
    public abstract class CorePieSeries<TModel, TVisual, TLabel, TMiniatureGeometry>()
        : Series<TModel, TVisual, TLabel>(SeriesProperties.PieSeries), IPieSeries, IStrokedAndFilled
        where TVisual : IDrawnElement, new()
        where TMiniatureGeometry : IDrawnElement, new()
    {
        /// <summary>Gets or sets the stroke.</summary>
        public Paint? Stroke { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the fill.</summary>
        public Paint? Fill { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets how far the slices move out from the centre.</summary>
        public double Pushout { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the radius of the hole.</summary>
        public double InnerRadius { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets how much smaller than the chart the slices are.</summary>
        public double OuterRadiusOffset { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets how far a hovered slice moves out.</summary>
        public double HoverPushout { get; set => SetProperty(ref field, value); } = 5;
        /// <summary>Gets or sets the hole's radius added to the other series' ones.</summary>
        public double RelativeInnerRadius { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the outer radius added to the other series' ones.</summary>
        public double RelativeOuterRadius { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the largest width of a slice's column.</summary>
        public double MaxRadialColumnWidth { get; set => SetProperty(ref field, value); } = double.MaxValue;
        /// <summary>Gets or sets where a narrower slice sits in its column.</summary>
        public RadialAlignment RadialAlign { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the radius of the slices' corners.</summary>
        public double CornerRadius { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether the corners bend inwards.</summary>
        public bool InvertedCornerRadius { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether the series fills what the others leave.</summary>
        public bool IsFillSeries { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether the slices start at the smallest value rather than at zero.</summary>
        public bool IsRelativeToMinValue { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets where the data labels sit.</summary>
        public PolarLabelsPosition DataLabelsPosition { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the tool-tip text of a slice.</summary>
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? ToolTipLabelFormatter { get; set => SetProperty(ref field, value); }

        Func<ChartPoint, string>? IPieSeries.TooltipLabelFormatter
        {
            get => Untyped(ToolTipLabelFormatter);
            set => ToolTipLabelFormatter = value;
        }

        /// <summary>Gets the bounds of the slices.</summary>
        public DimensionalBounds GetBounds(Chart chart) => GetPointsBounds();

        /// <inheritdoc />
        public override IDrawnElement GetMiniatureGeometry(ChartPoint? point) => new TMiniatureGeometry();

        /// <inheritdoc />
        public override string GetPrimaryToolTipText(ChartPoint point) => Format(ToolTipLabelFormatter, point, point.Coordinate.PrimaryValue);
    }
}

namespace LiveChartsCore.SkiaSharpView
{
    using LiveChartsCore.SkiaSharpView.Drawing.Geometries;

    /// <summary>A pie series: each value a slice, a circle in the legend.</summary>
    public class PieSeries<TModel, TVisual, TLabel> : CorePieSeries<TModel, TVisual, TLabel, CircleGeometry>
        where TVisual : IDrawnElement, new()
    {
    }

    /// <summary>A bar series whose bars grow sideways.</summary>
    public class RowSeries<TModel, TVisual, TLabel>() : BarSeries<TModel, TVisual, TLabel>(SeriesProperties.PrimaryAxisHorizontalOrientation)
        where TVisual : IDrawnElement, new()
    {
    }

    /// <summary>A box series: each point a box from its quartiles.</summary>
    public class BoxSeries<TModel, TVisual, TLabel>() : StrokeAndFillCartesianSeries<TModel, TVisual, TLabel>(SeriesProperties.BoxSeries), IBoxSeries
        where TVisual : IDrawnElement, new()
    {
        /// <summary>Gets or sets the space between boxes.</summary>
        public double Padding { get; set => SetProperty(ref field, value); } = 5;
        /// <summary>Gets or sets the largest box width.</summary>
        public double MaxBarWidth { get; set => SetProperty(ref field, value); } = 25;
    }

    /// <summary>A line series: its points joined by a line, each drawn with a geometry.</summary>
    public class LineSeries<TModel, TVisual, TLabel> : StrokeAndFillCartesianSeries<TModel, TVisual, TLabel>, ILineSeries, IErrorSeries
        where TVisual : IDrawnElement, new()
    {
        /// <summary>Initializes a line series.</summary>
        public LineSeries() : this(SeriesProperties.Line) { }

        /// <summary>Initializes a line series of the given kind.</summary>
        protected LineSeries(SeriesProperties properties) : base(properties) { }

        /// <summary>Gets or sets the size of the point geometries.</summary>
        public double GeometrySize { get; set => SetProperty(ref field, value); } = 14;
        /// <summary>Gets or sets how curved the line is, from 0 (straight) to 1.</summary>
        public double LineSmoothness { get; set => SetProperty(ref field, value); } = 0.65;
        /// <summary>Gets or sets whether a null value breaks the line.</summary>
        public bool EnableNullSplitting { get; set => SetProperty(ref field, value); } = true;
        /// <summary>Gets or sets the fill of the point geometries.</summary>
        public Paint? GeometryFill { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the stroke of the point geometries.</summary>
        public Paint? GeometryStroke { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether error bars are shown.</summary>
        public bool ShowError { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the paint of the error bars.</summary>
        public Paint? ErrorPaint { get; set => SetProperty(ref field, value); }
    }
}

namespace LiveChartsCore.SkiaSharpView.Maui
{
    /// <summary>A line series of a polar chart: the secondary value is the angle, the primary the radius.</summary>
    public class PolarLineSeries<TModel, TVisual, TLabel>() : Series<TModel, TVisual, TLabel>(SeriesProperties.PolarSeries | SeriesProperties.Line), IPolarLineSeries, IStrokedAndFilled
        where TVisual : IDrawnElement, new()
    {
        /// <summary>Gets or sets the stroke.</summary>
        public Paint? Stroke { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the fill.</summary>
        public Paint? Fill { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the size of the point geometries.</summary>
        public double GeometrySize { get; set => SetProperty(ref field, value); } = 14;
        /// <summary>Gets or sets how curved the line is, from 0 (straight) to 1.</summary>
        public double LineSmoothness { get; set => SetProperty(ref field, value); } = 0.65;
        /// <summary>Gets or sets whether a null value breaks the line.</summary>
        public bool EnableNullSplitting { get; set => SetProperty(ref field, value); } = true;
        /// <summary>Gets or sets the fill of the point geometries.</summary>
        public Paint? GeometryFill { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the stroke of the point geometries.</summary>
        public Paint? GeometryStroke { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets whether the line joins its last point to its first.</summary>
        public bool IsClosed { get; set => SetProperty(ref field, value); } = true;
        /// <summary>Gets or sets the index of the angle axis.</summary>
        public int ScalesAngleAt { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the index of the radius axis.</summary>
        public int ScalesRadiusAt { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets where the data labels sit.</summary>
        public PolarLabelsPosition DataLabelsPosition { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the tool-tip text of the angle.</summary>
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? AngleToolTipLabelFormatter { get; set => SetProperty(ref field, value); }
        /// <summary>Gets or sets the tool-tip text of the radius.</summary>
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? RadiusToolTipLabelFormatter { get; set => SetProperty(ref field, value); }

        /// <summary>Gets the bounds of the points on the given axes.</summary>
        public SeriesBounds GetBounds(Chart chart, IPolarAxis angleAxis, IPolarAxis radiusAxis) => new(GetPointsBounds());

        /// <inheritdoc />
        public override string GetPrimaryToolTipText(ChartPoint point) => Format(RadiusToolTipLabelFormatter, point, point.Coordinate.PrimaryValue);

        /// <inheritdoc />
        public override string GetSecondaryToolTipText(ChartPoint point) => Format(AngleToolTipLabelFormatter, point, point.Coordinate.SecondaryValue);
    }

    /// <summary>An area series stacked on the series of its group.</summary>
    public class StackedAreaSeries<TModel, TVisual, TLabel>() : LineSeries<TModel, TVisual, TLabel>(SeriesProperties.Line | SeriesProperties.Stacked)
        where TVisual : IDrawnElement, new()
    {
    }
}
