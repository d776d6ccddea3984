using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.VisualStates;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using LiveChartsCore.Painting;
using LiveChartsCore.Kernel.Providers;
using System.Windows.Input;
using LiveChartsCore.Measure;
using LiveChartsCore.Kernel.Events;
using Microsoft.Maui.Controls;

namespace LiveChartsCore.SkiaSharpView.Maui;

/// <summary>
/// The attribute names RowSeries as the series type this class wraps and gives
/// RoundedRectangleGeometry for TVisual. Members of the listed interfaces are passed on to the
/// private RowSeries held in _baseType.
/// </summary>
[LiveChartsCore.Generators.XamlClass(typeof(RowSeries<,,>), TVisual = typeof(LiveChartsCore.SkiaSharpView.Drawing.Geometries.RoundedRectangleGeometry))]
public class XamlRowSeries<TModel, TVisual, TLabel> : XamlSeries,
    LiveChartsCore.Kernel.Sketches.IBarSeries,
    LiveChartsCore.Kernel.Sketches.ICartesianSeries,
    LiveChartsCore.ISeries,
    LiveChartsCore.Kernel.IChartElement,
    INotifyPropertyChanged,
    LiveChartsCore.Kernel.Sketches.IStrokedAndFilled,
    LiveChartsCore.Kernel.Sketches.IErrorSeries,
    LiveChartsCore.IInternalSeries,
    LiveChartsCore.Generators.IXamlWrapper<RowSeries<TModel, TVisual, TLabel>>
    where TVisual : BoundedDrawnGeometry, new()
    where TLabel : BaseLabelGeometry, new()
{
    /// <summary>
    /// Holds the names of command properties whose forwarding handler is already attached to an
    /// event of the inner series. The check in MapChangeToBaseType gives each event at most one
    /// handler, however many times its command is replaced. Each handler looks up the command
    /// property when the event fires, so a new command takes effect without resubscribing. Handlers
    /// are never removed, so they live as long as the inner series.
    /// </summary>
    private HashSet<string> _setCommands = new();
    /// <summary>
    /// Every public getter reads this inner series, while the setters only write the bindable
    /// store. The inner series changes only when OnPropertyChanged maps the property name across.
    /// Until that mapping has run, a getter returns the inner series' value, not the value just
    /// passed to SetValue.
    /// </summary>
    private readonly RowSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Gets the wrapped series
    /// </summary>
    protected override LiveChartsCore.ISeries WrappedSeries => _baseType;
    /// <summary>
    /// Exposes the inner series through the wrapper interface. It is the same object every getter
    /// and forwarding method uses.
    /// </summary>
    RowSeries<TModel, TVisual, TLabel> LiveChartsCore.Generators.IXamlWrapper<RowSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;
    /// <summary>
    /// Gets or sets the X to tool tip label formatter.
    /// </summary>
    /// <value>
    /// The X to tool tip label formatter.
    /// </value>
    Func<LiveChartsCore.Kernel.ChartPoint, string> LiveChartsCore.Kernel.Sketches.ICartesianSeries.XToolTipLabelFormatter { get => ((LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).XToolTipLabelFormatter; set => ((LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).XToolTipLabelFormatter = value; }
    /// <summary>
    /// Gets or sets the Y to tool tip label formatter.
    /// </summary>
    /// <value>
    /// The Y to tool tip label formatter.
    /// </value>
    Func<LiveChartsCore.Kernel.ChartPoint, string> LiveChartsCore.Kernel.Sketches.ICartesianSeries.YToolTipLabelFormatter { get => ((LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).YToolTipLabelFormatter; set => ((LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).YToolTipLabelFormatter = value; }
    /// <summary>
    /// SeriesProperties read and written through this interface go straight to the inner series,
    /// outside the bindable store.
    /// </summary>
    LiveChartsCore.Kernel.SeriesProperties LiveChartsCore.IInternalSeries.SeriesProperties { get => ((LiveChartsCore.IInternalSeries)_baseType).SeriesProperties; set => ((LiveChartsCore.IInternalSeries)_baseType).SeriesProperties = value; }
    /// <summary>
    /// Writes through ISeries.Values go straight to the inner series and skip both the bindable
    /// store and ValuesMap. ValuesProperty keeps its old value, while the public Values getter
    /// shows the new one.
    /// </summary>
    System.Collections.IEnumerable LiveChartsCore.ISeries.Values { get => ((LiveChartsCore.ISeries)_baseType).Values; set => ((LiveChartsCore.ISeries)_baseType).Values = value; }
    /// <summary>
    /// Gets or sets the series identifier.
    /// </summary>
    /// <value>
    /// The series identifier.
    /// </value>
    int LiveChartsCore.ISeries.SeriesId { get => ((LiveChartsCore.ISeries)_baseType).SeriesId; set => ((LiveChartsCore.ISeries)_baseType).SeriesId = value; }
    /// <summary>
    /// Gets a value indicating if the series requires to use a Find Closest algorithm when defining the ToolTip position.
    /// </summary>
    /// <value>
    ///   <c>true</c> if requires find closest; otherwise, <c>false</c>.
    /// </value>
    bool LiveChartsCore.ISeries.RequiresFindClosestOnPointerDown { get => ((LiveChartsCore.ISeries)_baseType).RequiresFindClosestOnPointerDown; }
    /// <summary>
    /// An ISeries write to the formatter lands on the inner series only. A later change of
    /// DataLabelsFormatterProperty overwrites it.
    /// </summary>
    Func<LiveChartsCore.Kernel.ChartPoint, string> LiveChartsCore.ISeries.DataLabelsFormatter { get => ((LiveChartsCore.ISeries)_baseType).DataLabelsFormatter; set => ((LiveChartsCore.ISeries)_baseType).DataLabelsFormatter = value; }
    /// <summary>
    /// Gets the data factory.
    /// </summary>
    /// <value>
    /// The data factory.
    /// </value>
    public DataFactory<TModel> DataFactory => _baseType.DataFactory;
    /// <summary>
    /// Gets the visual states dictionary.
    /// </summary>
    /// <value>
    /// The visual states dictionary.
    /// </value>
    public VisualStatesDictionary VisualStates => _baseType.VisualStates;
    /// <summary>
    /// The chart element source comes from the inner series, not from this element.
    /// </summary>
    LiveChartsCore.Kernel.ChartElement LiveChartsCore.Kernel.IChartElement.ChartElementSource => ((LiveChartsCore.Kernel.IChartElement)_baseType).ChartElementSource;
    /// <summary>
    /// Gets or sets the padding.
    /// </summary>
    /// <value>
    /// The padding.
    /// </value>
    public double Padding { get => _baseType.Padding; set => SetValue(PaddingProperty, value); }
    /// <summary>
    /// Gets or sets the maximum width of the bar.
    /// </summary>
    /// <value>
    /// The maximum width of the bar.
    /// </value>
    public double MaxBarWidth { get => _baseType.MaxBarWidth; set => SetValue(MaxBarWidthProperty, value); }
    /// <summary>
    /// Gets or sets a value indicating whether to ignore the bar position.
    /// </summary>
    /// <value>
    ///   <c>true</c> if ignores bar position; otherwise, <c>false</c>.
    /// </value>
    public bool IgnoresBarPosition { get => _baseType.IgnoresBarPosition; set => SetValue(IgnoresBarPositionProperty, value); }
    /// <summary>
    /// Gets or sets the rx.
    /// </summary>
    /// <value>
    /// The rx.
    /// </value>
    public double Rx { get => _baseType.Rx; set => SetValue(RxProperty, value); }
    /// <summary>
    /// Gets or sets the ry.
    /// </summary>
    /// <value>
    /// The ry.
    /// </value>
    public double Ry { get => _baseType.Ry; set => SetValue(RyProperty, value); }
    /// <summary>
    /// Gets or sets a value indicating whether to show or hide the error bars.
    /// </summary>
    /// <value>
    ///   <c>true</c> if such instance shows the error; otherwise, <c>false</c>.
    /// </value>
    public bool ShowError { get => _baseType.ShowError; set => SetValue(ShowErrorProperty, value); }
    /// <summary>
    /// Gets or sets the error paint.
    /// </summary>
    /// <value>
    /// The error paint.
    /// </value>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint ErrorPaint { get => _baseType.ErrorPaint; set => SetValue(ErrorPaintProperty, value); }
    /// <summary>
    /// Gets or sets the stroke paint.
    /// </summary>
    /// <value>
    /// The stroke paint.
    /// </value>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint Stroke { get => _baseType.Stroke; set => SetValue(StrokeProperty, value); }
    /// <summary>
    /// Gets or sets the fill paint.
    /// </summary>
    /// <value>
    /// The fill paint.
    /// </value>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint Fill { get => _baseType.Fill; set => SetValue(FillProperty, value); }
    /// <summary>
    /// Gets or sets axis X index this series will scale to.
    /// </summary>
    /// <value>
    /// The axis that the series will measure against.
    /// </value>
    public int ScalesXAt { get => _baseType.ScalesXAt; set => SetValue(ScalesXAtProperty, value); }
    /// <summary>
    /// Gets or sets axis Y index this series will scale to.
    /// </summary>
    /// <value>
    /// The axis that the series will measure against.
    /// </value>
    public int ScalesYAt { get => _baseType.ScalesYAt; set => SetValue(ScalesYAtProperty, value); }
    /// <summary>
    /// Gets or sets a value indicating how to draw the data labels.
    /// </summary>
    /// <value>
    /// The data labels position.
    /// </value>
    public DataLabelsPosition DataLabelsPosition { get => _baseType.DataLabelsPosition; set => SetValue(DataLabelsPositionProperty, value); }
    /// <summary>
    /// Gets or sets the data labels translate.
    /// </summary>
    /// <value>
    /// The data labels translate.
    /// </value>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint? DataLabelsTranslate { get => _baseType.DataLabelsTranslate; set => SetValue(DataLabelsTranslateProperty, value); }
    /// <summary>
    /// Gets or sets the X tool tip label formatter.
    /// </summary>
    /// <value>
    /// The X tool tip label formatter.
    /// </value>
    public Func<LiveChartsCore.Kernel.ChartPoint, string> XToolTipLabelFormatter { get => (Func<LiveChartsCore.Kernel.ChartPoint, string>)(object)_baseType.XToolTipLabelFormatter; set => SetValue(XToolTipLabelFormatterProperty, value); }
    /// <summary>
    /// Gets or sets the Y tool tip label formatter.
    /// </summary>
    /// <value>
    /// The Y tool tip label formatter.
    /// </value>
    public Func<LiveChartsCore.Kernel.ChartPoint, string> YToolTipLabelFormatter { get => (Func<LiveChartsCore.Kernel.ChartPoint, string>)(object)_baseType.YToolTipLabelFormatter; set => SetValue(YToolTipLabelFormatterProperty, value); }
    /// <summary>
    /// Gets or sets a value indicating how to clip the series.
    /// </summary>
    /// <value>
    /// The clipping mode.
    /// </value>
    public ClipMode ClippingMode { get => _baseType.ClippingMode; set => SetValue(ClippingModeProperty, value); }
    /// <summary>
    /// Gets the properties.
    /// </summary>
    /// <value>
    /// The properties.
    /// </value>
    public SeriesProperties SeriesProperties { get => _baseType.SeriesProperties; set => SetValue(SeriesPropertiesProperty, value); }
    /// <summary>
    /// Gets or sets a name for the sries.
    /// </summary>
    /// <value>
    /// The name.
    /// </value>
    public string SeriesName { get => _baseType.Name; set => SetValue(SeriesNameProperty, value); }
    /// <summary>
    /// Gets the Values.
    /// </summary>
    /// <value>
    /// The values.
    /// </value>
    [TypeConverter(typeof(ValuesTypeConverter))]
    public object Values { get => _baseType.Values; set => SetValue(ValuesProperty, value); }
    /// <summary>
    /// Gets or sets the pivot.
    /// </summary>
    /// <value>
    /// The pivot.
    /// </value>
    public double Pivot { get => _baseType.Pivot; set => SetValue(PivotProperty, value); }
    /// <summary>
    /// Gets or sets the mapping.
    /// </summary>
    /// <value>
    /// The mapping.
    /// </value>
    public Func<TModel, int, Coordinate> Mapping { get => _baseType.Mapping; set => SetValue(MappingProperty, value); }
    /// <summary>
    /// Gets or sets the geometry SVG.
    /// </summary>
    /// <value>
    /// The geometry SVG.
    /// </value>
    public string GeometrySvg { get => _baseType.GeometrySvg; set => SetValue(GeometrySvgProperty, value); }
    /// <summary>
    /// Gets or sets the index of the Z.
    /// </summary>
    /// <value>
    /// The index of the Z.
    /// </value>
    public int ZIndex { get => _baseType.ZIndex; set => SetValue(ZIndexProperty, value); }
    /// <summary>
    /// Gets or sets the data labels formatter.
    /// </summary>
    /// <value>
    /// The data labels formatter.
    /// </value>
    public Func<LiveChartsCore.Kernel.ChartPoint, string> DataLabelsFormatter { get => (Func<LiveChartsCore.Kernel.ChartPoint, string>)(object)_baseType.DataLabelsFormatter; set => SetValue(DataLabelsFormatterProperty, value); }
    /// <summary>
    /// Gets or sets a value indicating whether this instance is hoverable.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is hoverable; otherwise, <c>false</c>.
    /// </value>
    public bool IsHoverable { get => _baseType.IsHoverable; set => SetValue(IsHoverableProperty, value); }
    /// <summary>
    /// Gets or sets is visible at legend.
    /// </summary>
    /// <value>
    /// <c>true</c> if is visible at legend; otherwise, <c>false</c>.
    /// </value>
    public bool IsVisibleAtLegend { get => _baseType.IsVisibleAtLegend; set => SetValue(IsVisibleAtLegendProperty, value); }
    /// <summary>
    /// Gets or sets the data padding, this property helps to esspecify an extra padding around the data, it accepts a LVCPoint, 
    /// where (X = left/right padding, Y = top/bottom padding). 
    /// The library will set this padding at the chart boundaries considering the size of the visual elements, 
    /// this padding does not applies when the user sets max or min values.
    /// </summary>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint DataPadding { get => _baseType.DataPadding; set => SetValue(DataPaddingProperty, value); }
    /// <summary>
    /// Gets or sets the animations speed.
    /// </summary>
    /// <value>
    /// The animations speed.
    /// </value>
    public TimeSpan? AnimationsSpeed { get => _baseType.AnimationsSpeed; set => SetValue(AnimationsSpeedProperty, value); }
    /// <summary>
    /// Gets or sets the easing function.
    /// </summary>
    /// <value>
    /// The easing function.
    /// </value>
    public Func<float, float> EasingFunction { get => _baseType.EasingFunction; set => SetValue(EasingFunctionProperty, value); }
    /// <summary>
    /// Gets or sets the size of the legend shape.
    /// </summary>
    /// <value>
    /// The size of the legend shape.
    /// </value>
    public double MiniatureShapeSize { get => _baseType.MiniatureShapeSize; set => SetValue(MiniatureShapeSizeProperty, value); }
    /// <summary>
    /// Gets or sets the legend the shape stroke thickness.
    /// </summary>
    /// <value>
    /// The legend shape stroke thickness.
    /// </value>
    public double MiniatureStrokeThickness { get => _baseType.MiniatureStrokeThickness; set => SetValue(MiniatureStrokeThicknessProperty, value); }
    /// <summary>
    /// Gets or sets whether to show or hide the data labels.
    /// </summary>
    /// <value>
    ///   <c>true</c> if such instance shows the data labels; otherwise, <c>false</c>.
    /// </value>
    public bool ShowDataLabels { get => _baseType.ShowDataLabels; set => SetValue(ShowDataLabelsProperty, value); }
    /// <summary>
    /// Gets or sets the data labels paint.
    /// </summary>
    /// <value>The data labels paint.</value>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint DataLabelsPaint { get => _baseType.DataLabelsPaint; set => SetValue(DataLabelsPaintProperty, value); }
    /// <summary>
    /// Gets or sets the data labels font size.
    /// </summary>
    /// <value>The size of the data labels.</value>
    public double DataLabelsSize { get => _baseType.DataLabelsSize; set => SetValue(DataLabelsSizeProperty, value); }
    /// <summary>
    /// Gets or sets the data labels rotation.
    /// </summary>
    /// <value>The data labels rotation.</value>
    public double DataLabelsRotation { get => _baseType.DataLabelsRotation; set => SetValue(DataLabelsRotationProperty, value); }
    /// <summary>
    /// Gets or sets the data labels padding.
    /// </summary>
    /// <value>The data labels padding.</value>
    [TypeConverter(typeof(PaddingTypeConverter))]
    public LiveChartsCore.Drawing.Padding DataLabelsPadding { get => _baseType.DataLabelsPadding; set => SetValue(DataLabelsPaddingProperty, value); }
    /// <summary>
    /// Gets or sets the data labels maximum width.
    /// </summary>
    /// <value>The data labels maximum width.</value>
    public double DataLabelsMaxWidth { get => _baseType.DataLabelsMaxWidth; set => SetValue(DataLabelsMaxWidthProperty, value); }
    /// <summary>
    /// Gets or sets a user defined value to the element.
    /// </summary>
    /// <value>
    /// The tag.
    /// </value>
    public object Tag { get => _baseType.Tag; set => SetValue(TagProperty, value); }
    /// <summary>
    /// Gets or sets is the element visibility.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance is visible; otherwise, <c>false</c>.
    /// </value>
    public bool IsVisible { get => _baseType.IsVisible; set => SetValue(IsVisibleProperty, value); }
    /// <summary>
    /// Gets or sets an action delegate that will be called every time a point is measured. 
    /// In most cases you might want to set the <see cref="PointMeasured"/> property, which is a preconfigured action that 
    /// add some visuals to each point.
    /// </summary>
    public event Action<ChartPoint<TModel, TVisual, TLabel>>? PointMeasured { add => _baseType.PointMeasured += value; remove => _baseType.PointMeasured -= value; }
    /// <summary>
    /// Command properties are read from the bindable store, unlike the other properties, which read
    /// the inner series. The inner series has no command members. The PointMeasured event above
    /// attaches straight to the inner series, so its handlers run alongside the command.
    /// </summary>
    public ICommand? PointMeasuredCommand { get => (ICommand?)GetValue(PointMeasuredCommandProperty); set => SetValue(PointMeasuredCommandProperty, value); }
    /// <summary>
    /// Called every time a new point is created.
    /// </summary>
    public event Action<ChartPoint<TModel, TVisual, TLabel>>? PointCreated { add => _baseType.PointCreated += value; remove => _baseType.PointCreated -= value; }
    public ICommand? PointCreatedCommand { get => (ICommand?)GetValue(PointCreatedCommandProperty); set => SetValue(PointCreatedCommandProperty, value); }
    /// <summary>
    /// Called on pointer down over a data point.
    /// </summary>
    public event ChartPointsHandler<TModel, TVisual, TLabel>? DataPointerDown { add => _baseType.DataPointerDown += value; remove => _baseType.DataPointerDown -= value; }
    public ICommand? DataPointerDownCommand { get => (ICommand?)GetValue(DataPointerDownCommandProperty); set => SetValue(DataPointerDownCommandProperty, value); }
    /// <summary>
    /// Called when the pointer enters over a point.
    /// </summary>
    public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHover { add => _baseType.ChartPointPointerHover += value; remove => _baseType.ChartPointPointerHover -= value; }
    public ICommand? ChartPointPointerHoverCommand { get => (ICommand?)GetValue(ChartPointPointerHoverCommandProperty); set => SetValue(ChartPointPointerHoverCommandProperty, value); }
    /// <summary>
    /// Called when the pointer leaves over a point, previously hovered by the same pointer.
    /// </summary>
    public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHoverLost { add => _baseType.ChartPointPointerHoverLost += value; remove => _baseType.ChartPointPointerHoverLost -= value; }
    public ICommand? ChartPointPointerHoverLostCommand { get => (ICommand?)GetValue(ChartPointPointerHoverLostCommandProperty); set => SetValue(ChartPointPointerHoverLostCommandProperty, value); }
    /// <summary>
    /// Called when the pointer goes down over a point.
    /// </summary>
    public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerDown { add => _baseType.ChartPointPointerDown += value; remove => _baseType.ChartPointPointerDown -= value; }
    public ICommand? ChartPointPointerDownCommand { get => (ICommand?)GetValue(ChartPointPointerDownCommandProperty); set => SetValue(ChartPointPointerDownCommandProperty, value); }
    /// <summary>
    /// Occurs when a property value has changed.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged { add => _baseType.PropertyChanged += value; remove => _baseType.PropertyChanged -= value; }
    /// <summary>
    /// The PropertyChanged event declared above attaches to the inner series.
    /// INotifyPropertyChanged is listed again on this class, so that interface's event maps to the
    /// same forwarding event, and interface subscribers also hear the inner series. This command
    /// property itself lives in the bindable store.
    /// </summary>
    public ICommand? PropertyChangedCommand { get => (ICommand?)GetValue(PropertyChangedCommandProperty); set => SetValue(PropertyChangedCommandProperty, value); }
    /// <summary>
    /// Invalidates the specified chart.
    /// </summary>
    /// <param name="chart">The chart.</param>
    public void Invalidate(LiveChartsCore.Chart chart)
    {
        _baseType.Invalidate(chart);
    }
    /// <summary>
    /// Gets the bounds required to plot the series.
    /// </summary>
    /// <param name="chart">The chart</param>
    /// <param name="secondaryAxis">The secondary scaler.</param>
    /// <param name="primaryAxis">The primary scaler.</param>
    /// <returns></returns>
    public LiveChartsCore.Measure.SeriesBounds GetBounds(LiveChartsCore.Chart chart, LiveChartsCore.Kernel.Sketches.ICartesianAxis secondaryAxis, LiveChartsCore.Kernel.Sketches.ICartesianAxis primaryAxis)
    {
        // The arguments pass through in the same order, secondary axis first.
        return _baseType.GetBounds(chart, secondaryAxis, primaryAxis);
    }
    /// <summary>
    /// Gets the miniature visual.
    /// </summary>
    /// <param name="point">The point to create the icon from.</param>
    /// <returns></returns>
    public LiveChartsCore.Drawing.IDrawnElement GetMiniatureGeometry(LiveChartsCore.Kernel.ChartPoint point)
    {
        // The miniature geometry comes from the inner series. Miniature size and stroke values set
        // here reach it only after they have been mapped.
        return _baseType.GetMiniatureGeometry(point);
    }
    /// <summary>
    /// Gets the tool tips text.
    /// </summary>
    /// <param name="point">The point.</param>
    /// <returns>The tool-tip label as string representation.</returns>
    public string GetPrimaryToolTipText(LiveChartsCore.Kernel.ChartPoint point)
    {
        // Tooltip text comes from the inner series, so it uses whichever formatter was last mapped
        // or written through the interface.
        return _baseType.GetPrimaryToolTipText(point);
    }
    /// <summary>
    /// Gets the tool tips text.
    /// </summary>
    /// <param name="point">The point.</param>
    /// <returns>The tool-tip label as string representation.</returns>
    public string GetSecondaryToolTipText(LiveChartsCore.Kernel.ChartPoint point)
    {
        return _baseType.GetSecondaryToolTipText(point);
    }
    /// <summary>
    /// Softens the delete or dispose.
    /// </summary>
    /// <param name="chart">The chart.</param>
    public void SoftDeleteOrDispose(LiveChartsCore.Kernel.Sketches.IChartView chart)
    {
        _baseType.SoftDeleteOrDispose(chart);
    }
    /// <summary>
    /// Forwards to the inner series. This element keeps no stacking state of its own.
    /// </summary>
    public int GetStackGroup()
    {
        return _baseType.GetStackGroup();
    }
    /// <summary>
    /// Restarts the inner series' animations. AnimationsSpeed and EasingFunction take the values
    /// last mapped into it.
    /// </summary>
    public void RestartAnimations()
    {
        _baseType.RestartAnimations();
    }
    /// <summary>
    /// Gets the data label text from a given point.
    /// </summary>
    /// <param name="point">The point.</param>
    /// <returns>A string representation of the data label.</returns>
    public string GetDataLabelText(LiveChartsCore.Kernel.ChartPoint point)
    {
        // The label text comes from the inner series, using its current DataLabelsFormatter.
        return _baseType.GetDataLabelText(point);
    }
    /// <summary>
    /// Removes the inner series' visuals from the given chart.
    /// </summary>
    public void RemoveFromUI(LiveChartsCore.Chart chart)
    {
        _baseType.RemoveFromUI(chart);
    }
    /// <summary>
    /// The inner series does the conversion, so the typed point uses this class's type arguments.
    /// </summary>
    public LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(LiveChartsCore.Kernel.ChartPoint point)
    {
        return _baseType.ConvertToTypedChartPoint(point);
    }
    /// <summary>
    /// Removes paints the inner series no longer uses from the given chart view.
    /// </summary>
    public void RemoveOldPaints(LiveChartsCore.Kernel.Sketches.IChartView chart)
    {
        _baseType.RemoveOldPaints(chart);
    }
    /// <summary>
    /// Points are fetched from the inner series. They belong to it, not to this element.
    /// </summary>
    IEnumerable<LiveChartsCore.Kernel.ChartPoint> LiveChartsCore.ISeries.Fetch(LiveChartsCore.Chart chart)
    {
        return ((LiveChartsCore.ISeries)_baseType).Fetch(chart);
    }
    /// <summary>
    /// Hit testing runs on the inner series with the pointer position, strategy and target passed
    /// unchanged.
    /// </summary>
    IEnumerable<LiveChartsCore.Kernel.ChartPoint> LiveChartsCore.ISeries.FindHitPoints(LiveChartsCore.Chart chart, LiveChartsCore.Drawing.LvcPoint pointerPosition, LiveChartsCore.Measure.FindingStrategy strategy, LiveChartsCore.Measure.FindPointFor findPointFor)
    {
        return ((LiveChartsCore.ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);
    }
    /// <summary>
    /// Pointer enter, leave and data pointer down are reachable only through ISeries and go
    /// straight to the inner series. The command handlers attached in MapChangeToBaseType listen on
    /// that series' events.
    /// </summary>
    void LiveChartsCore.ISeries.OnPointerEnter(LiveChartsCore.Kernel.ChartPoint point)
    {
        ((LiveChartsCore.ISeries)_baseType).OnPointerEnter(point);
    }
    void LiveChartsCore.ISeries.OnPointerLeft(LiveChartsCore.Kernel.ChartPoint point)
    {
        ((LiveChartsCore.ISeries)_baseType).OnPointerLeft(point);
    }
    void LiveChartsCore.ISeries.OnDataPointerDown(LiveChartsCore.Kernel.Sketches.IChartView chart, IEnumerable<LiveChartsCore.Kernel.ChartPoint> points, LiveChartsCore.Drawing.LvcPoint pointer)
    {
        ((LiveChartsCore.ISeries)_baseType).OnDataPointerDown(chart, points, pointer);
    }
    /// <summary>
    /// Every SetValue that actually changes a value ends up here. Whatever the base call does runs
    /// before the inner series is updated. During that call, the getters of this class still return
    /// the inner series' previous value.
    /// </summary>
    protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        // The name must be passed explicitly. If it were left out, [CallerMemberName] would fill
        // in "OnPropertyChanged", which matches no case, and the change would be lost.
        MapChangeToBaseType(propertyName);
    }
    /// <summary>
    /// Copies one bindable value into the inner series. Names with no case here are ignored. A new
    /// bindable property therefore needs a case whose string equals the name passed to
    /// BindableProperty.Create, or its value never reaches the inner series. Each cast must accept
    /// what the store holds. If it does not, the cast throws here, inside the SetValue call that
    /// raised the change.
    /// </summary>
    private void MapChangeToBaseType([CallerMemberName] string? propertyName = null)
    {
        switch (propertyName)
        {
            // SetValue checks the value against the type given at registration, double here, so
            // this unboxing cast matches the stored value.
            case "Padding":
                _baseType.Padding = (double)GetValue(PaddingProperty);
                break;
            case "MaxBarWidth":
                _baseType.MaxBarWidth = (double)GetValue(MaxBarWidthProperty);
                break;
            case "IgnoresBarPosition":
                _baseType.IgnoresBarPosition = (bool)GetValue(IgnoresBarPositionProperty);
                break;
            case "Rx":
                _baseType.Rx = (double)GetValue(RxProperty);
                break;
            case "Ry":
                _baseType.Ry = (double)GetValue(RyProperty);
                break;
            case "ShowError":
                _baseType.ShowError = (bool)GetValue(ShowErrorProperty);
                break;
            case "ErrorPaint":
                _baseType.ErrorPaint = (LiveChartsCore.Painting.Paint)GetValue(ErrorPaintProperty);
                break;
            case "Stroke":
                _baseType.Stroke = (LiveChartsCore.Painting.Paint)GetValue(StrokeProperty);
                break;
            case "Fill":
                _baseType.Fill = (LiveChartsCore.Painting.Paint)GetValue(FillProperty);
                break;
            // Axis indexes are copied as given. No range check happens here.
            case "ScalesXAt":
                _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
                break;
            case "ScalesYAt":
                _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
                break;
            case "DataLabelsPosition":
                _baseType.DataLabelsPosition = (LiveChartsCore.Measure.DataLabelsPosition)GetValue(DataLabelsPositionProperty);
                break;
            // The cast to LvcPoint? accepts either a boxed LvcPoint or null.
            case "DataLabelsTranslate":
                _baseType.DataLabelsTranslate = (System.Nullable<LiveChartsCore.Drawing.LvcPoint>)GetValue(DataLabelsTranslateProperty);
                break;
            case "XToolTipLabelFormatter":
                _baseType.XToolTipLabelFormatter = (Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(XToolTipLabelFormatterProperty);
                break;
            case "YToolTipLabelFormatter":
                _baseType.YToolTipLabelFormatter = (Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(YToolTipLabelFormatterProperty);
                break;
            case "ClippingMode":
                _baseType.ClippingMode = (LiveChartsCore.Measure.ClipMode)GetValue(ClippingModeProperty);
                break;
            // The case key is the bindable name SeriesName, but the inner member it sets is Name.
            case "SeriesProperties":
                ((LiveChartsCore.IInternalSeries)_baseType).SeriesProperties = (LiveChartsCore.Kernel.SeriesProperties)GetValue(SeriesPropertiesProperty);
                break;
            case "SeriesName":
                _baseType.Name = (string)GetValue(SeriesNameProperty);
                break;
            // Values is stored as object, so it is handed to ValuesMap rather than cast directly.
            case "Values":
                ValuesMap(GetValue(ValuesProperty));
                break;
            case "Pivot":
                _baseType.Pivot = (double)GetValue(PivotProperty);
                break;
            case "Mapping":
                _baseType.Mapping = (System.Func<TModel, int, LiveChartsCore.Kernel.Coordinate>)GetValue(MappingProperty);
                break;
            case "GeometrySvg":
                _baseType.GeometrySvg = (string)GetValue(GeometrySvgProperty);
                break;
            case "ZIndex":
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                break;
            case "DataLabelsFormatter":
                _baseType.DataLabelsFormatter = (Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(DataLabelsFormatterProperty);
                break;
            case "IsHoverable":
                _baseType.IsHoverable = (bool)GetValue(IsHoverableProperty);
                break;
            case "IsVisibleAtLegend":
                _baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty);
                break;
            case "DataPadding":
                _baseType.DataPadding = (LiveChartsCore.Drawing.LvcPoint)GetValue(DataPaddingProperty);
                break;
            // Registered and read back as TimeSpan?. The cast accepts either a boxed
            // TimeSpan or null.
            case "AnimationsSpeed":
                _baseType.AnimationsSpeed = (System.Nullable<System.TimeSpan>)GetValue(AnimationsSpeedProperty);
                break;
            case "EasingFunction":
                _baseType.EasingFunction = (Func<float, float>)GetValue(EasingFunctionProperty);
                break;
            case "MiniatureShapeSize":
                _baseType.MiniatureShapeSize = (double)GetValue(MiniatureShapeSizeProperty);
                break;
            case "MiniatureStrokeThickness":
                _baseType.MiniatureStrokeThickness = (double)GetValue(MiniatureStrokeThicknessProperty);
                break;
            case "ShowDataLabels":
                _baseType.ShowDataLabels = (bool)GetValue(ShowDataLabelsProperty);
                break;
            case "DataLabelsPaint":
                _baseType.DataLabelsPaint = (LiveChartsCore.Painting.Paint)GetValue(DataLabelsPaintProperty);
                break;
            case "DataLabelsSize":
                _baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty);
                break;
            case "DataLabelsRotation":
                _baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty);
                break;
            case "DataLabelsPadding":
                _baseType.DataLabelsPadding = (LiveChartsCore.Drawing.Padding)GetValue(DataLabelsPaddingProperty);
                break;
            case "DataLabelsMaxWidth":
                _baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty);
                break;
            // The Tag object is handed to the inner series as the same reference.
            case "Tag":
                _baseType.Tag = GetValue(TagProperty);
                break;
            case "IsVisible":
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                break;
            // Command cases attach a handler only the first time the command property changes.
            // Later changes do nothing here, because the handler already reads the current command
            // each time it fires.
            case "PointMeasuredCommand":
                if (!_setCommands.Contains("PointMeasuredCommand"))
                {
                    _setCommands.Add("PointMeasuredCommand");
                    _baseType.PointMeasured += (point) =>
                    {
                        // The typed point itself is the command parameter. It is passed as is.
                        // The ?. with ?? false treats a null command as not executable. Clearing
                        // the command therefore silences the handler without detaching it. A
                        // command whose CanExecute returns false is skipped the same way.
                        if (PointMeasuredCommand?.CanExecute(point) ?? false)
                            PointMeasuredCommand.Execute(point);
                    };
                }
                break;
            case "PointCreatedCommand":
                if (!_setCommands.Contains("PointCreatedCommand"))
                {
                    _setCommands.Add("PointCreatedCommand");
                    _baseType.PointCreated += (point) =>
                    {
                        if (PointCreatedCommand?.CanExecute(point) ?? false)
                            PointCreatedCommand.Execute(point);
                    };
                }
                break;
            case "DataPointerDownCommand":
                if (!_setCommands.Contains("DataPointerDownCommand"))
                {
                    _setCommands.Add("DataPointerDownCommand");
                    _baseType.DataPointerDown += (chart, points) =>
                    {
                        // This event carries the chart and every point hit. Both go into a single
                        // CommandParameters value for the command.
                        var parameters = Generators.CommandParameters.Create(chart, points);
                        if (DataPointerDownCommand?.CanExecute(parameters) ?? false)
                            DataPointerDownCommand.Execute(parameters);
                    };
                }
                break;
            case "ChartPointPointerHoverCommand":
                if (!_setCommands.Contains("ChartPointPointerHoverCommand"))
                {
                    _setCommands.Add("ChartPointPointerHoverCommand");
                    _baseType.ChartPointPointerHover += (chart, chartPoint) =>
                    {
                        // Hover, hover-lost and pointer-down each carry the chart and one point,
                        // and these go into a single parameter value.
                        var parameters = Generators.CommandParameters.Create(chart, chartPoint);
                        if (ChartPointPointerHoverCommand?.CanExecute(parameters) ?? false)
                            ChartPointPointerHoverCommand.Execute(parameters);
                    };
                }
                break;
            case "ChartPointPointerHoverLostCommand":
                if (!_setCommands.Contains("ChartPointPointerHoverLostCommand"))
                {
                    _setCommands.Add("ChartPointPointerHoverLostCommand");
                    _baseType.ChartPointPointerHoverLost += (chart, chartPoint) =>
                    {
                        var parameters = Generators.CommandParameters.Create(chart, chartPoint);
                        if (ChartPointPointerHoverLostCommand?.CanExecute(parameters) ?? false)
                            ChartPointPointerHoverLostCommand.Execute(parameters);
                    };
                }
                break;
            case "ChartPointPointerDownCommand":
                if (!_setCommands.Contains("ChartPointPointerDownCommand"))
                {
                    _setCommands.Add("ChartPointPointerDownCommand");
                    _baseType.ChartPointPointerDown += (chart, chartPoint) =>
                    {
                        var parameters = Generators.CommandParameters.Create(chart, chartPoint);
                        if (ChartPointPointerDownCommand?.CanExecute(parameters) ?? false)
                            ChartPointPointerDownCommand.Execute(parameters);
                    };
                }
                break;
            case "PropertyChangedCommand":
                if (!_setCommands.Contains("PropertyChangedCommand"))
                {
                    _setCommands.Add("PropertyChangedCommand");
                    _baseType.PropertyChanged += (sender, e) =>
                    {
                        // This handler hooks the inner series' PropertyChanged. The command runs
                        // only for notifications the inner series raises, and it receives that
                        // sender and those event args.
                        var parameters = Generators.CommandParameters.Create(sender, e);
                        if (PropertyChangedCommand?.CanExecute(parameters) ?? false)
                            PropertyChangedCommand.Execute(parameters);
                    };
                }
                break;
        }
    }
    /// <summary>
    /// The default series to initialize the bindable properties.
    /// </summary>
    private static readonly RowSeries<TModel, TVisual, TLabel> _defaultRowSeries = new();

    /// <summary>
    /// Static field initializers run in the order they appear in the file, so the default series
    /// declared just above must stay above these fields. If it were moved below them, it would
    /// still be null when BindableProperty.Create reads its members, and the type initializer would
    /// throw. Because it is static in a generic class, there is one default series for each closed
    /// set of type arguments. Defaults are read from a fresh RowSeries so the bindable store starts
    /// out equal to what the inner series holds. This matters because SetValue raises no change
    /// when the new value equals the stored one. If a default here differed from the inner series,
    /// assigning that default would be dropped as "no change", and the inner series would keep its
    /// own value.
    /// </summary>
    public static readonly BindableProperty PaddingProperty =
        BindableProperty.Create("Padding", typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.Padding);

    public static readonly BindableProperty MaxBarWidthProperty =
        BindableProperty.Create("MaxBarWidth", typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.MaxBarWidth);

    public static readonly BindableProperty IgnoresBarPositionProperty =
        BindableProperty.Create("IgnoresBarPosition", typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.IgnoresBarPosition);

    public static readonly BindableProperty RxProperty =
        BindableProperty.Create("Rx", typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.Rx);

    public static readonly BindableProperty RyProperty =
        BindableProperty.Create("Ry", typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.Ry);

    public static readonly BindableProperty ShowErrorProperty =
        BindableProperty.Create("ShowError", typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.ShowError);

    public static readonly BindableProperty ErrorPaintProperty =
        BindableProperty.Create("ErrorPaint", typeof(LiveChartsCore.Painting.Paint), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.ErrorPaint);

    public static readonly BindableProperty StrokeProperty =
        BindableProperty.Create("Stroke", typeof(LiveChartsCore.Painting.Paint), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.Stroke);

    public static readonly BindableProperty FillProperty =
        BindableProperty.Create("Fill", typeof(LiveChartsCore.Painting.Paint), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.Fill);

    public static readonly BindableProperty ScalesXAtProperty =
        BindableProperty.Create("ScalesXAt", typeof(int), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.ScalesXAt);

    public static readonly BindableProperty ScalesYAtProperty =
        BindableProperty.Create("ScalesYAt", typeof(int), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.ScalesYAt);

    public static readonly BindableProperty DataLabelsPositionProperty =
        BindableProperty.Create("DataLabelsPosition", typeof(LiveChartsCore.Measure.DataLabelsPosition), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.DataLabelsPosition);

    /// <summary>
    /// Registered as LvcPoint?, like the CLR property. The nullable cast in
    /// MapChangeToBaseType reads either form.
    /// </summary>
    public static readonly BindableProperty DataLabelsTranslateProperty =
        BindableProperty.Create("DataLabelsTranslate", typeof(LiveChartsCore.Drawing.LvcPoint?), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.DataLabelsTranslate);

    public static readonly BindableProperty XToolTipLabelFormatterProperty =
        BindableProperty.Create("XToolTipLabelFormatter", typeof(Func<LiveChartsCore.Kernel.ChartPoint,string>), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.XToolTipLabelFormatter);

    public static readonly BindableProperty YToolTipLabelFormatterProperty =
        BindableProperty.Create("YToolTipLabelFormatter", typeof(Func<LiveChartsCore.Kernel.ChartPoint,string>), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.YToolTipLabelFormatter);

    public static readonly BindableProperty ClippingModeProperty =
        BindableProperty.Create("ClippingMode", typeof(LiveChartsCore.Measure.ClipMode), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.ClippingMode);

    public static readonly BindableProperty SeriesPropertiesProperty =
        BindableProperty.Create("SeriesProperties", typeof(LiveChartsCore.Kernel.SeriesProperties), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.SeriesProperties);

    /// <summary>
    /// The default is read from the inner series' Name, matching the case that maps SeriesName onto
    /// Name.
    /// </summary>
    public static readonly BindableProperty SeriesNameProperty =
        BindableProperty.Create("SeriesName", typeof(string), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.Name);

    /// <summary>
    /// The default Values object comes from the fresh default series. Each closed type shares that
    /// default object.
    /// </summary>
    public static readonly BindableProperty ValuesProperty =
        BindableProperty.Create("Values", typeof(object), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.Values);

    public static readonly BindableProperty PivotProperty =
        BindableProperty.Create("Pivot", typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.Pivot);

    public static readonly BindableProperty MappingProperty =
        BindableProperty.Create("Mapping", typeof(Func<TModel, int, LiveChartsCore.Kernel.Coordinate>), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.Mapping);

    public static readonly BindableProperty GeometrySvgProperty =
        BindableProperty.Create("GeometrySvg", typeof(string), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.GeometrySvg);

    public static readonly BindableProperty ZIndexProperty =
        BindableProperty.Create("ZIndex", typeof(int), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.ZIndex);

    public static readonly BindableProperty DataLabelsFormatterProperty =
        BindableProperty.Create("DataLabelsFormatter", typeof(Func<LiveChartsCore.Kernel.ChartPoint,string>), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.DataLabelsFormatter);

    public static readonly BindableProperty IsHoverableProperty =
        BindableProperty.Create("IsHoverable", typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.IsHoverable);

    public static readonly BindableProperty IsVisibleAtLegendProperty =
        BindableProperty.Create("IsVisibleAtLegend", typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.IsVisibleAtLegend);

    public static readonly BindableProperty DataPaddingProperty =
        BindableProperty.Create("DataPadding", typeof(LiveChartsCore.Drawing.LvcPoint), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.DataPadding);

    /// <summary>
    /// The registered type is TimeSpan?, like the CLR property and the mapping.
    /// </summary>
    public static readonly BindableProperty AnimationsSpeedProperty =
        BindableProperty.Create("AnimationsSpeed", typeof(TimeSpan?), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.AnimationsSpeed);

    public static readonly BindableProperty EasingFunctionProperty =
        BindableProperty.Create("EasingFunction", typeof(Func<float,float>), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.EasingFunction);

    public static readonly BindableProperty MiniatureShapeSizeProperty =
        BindableProperty.Create("MiniatureShapeSize", typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.MiniatureShapeSize);

    public static readonly BindableProperty MiniatureStrokeThicknessProperty =
        BindableProperty.Create("MiniatureStrokeThickness", typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.MiniatureStrokeThickness);

    public static readonly BindableProperty ShowDataLabelsProperty =
        BindableProperty.Create("ShowDataLabels", typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.ShowDataLabels);

    public static readonly BindableProperty DataLabelsPaintProperty =
        BindableProperty.Create("DataLabelsPaint", typeof(LiveChartsCore.Painting.Paint), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.DataLabelsPaint);

    public static readonly BindableProperty DataLabelsSizeProperty =
        BindableProperty.Create("DataLabelsSize", typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.DataLabelsSize);

    public static readonly BindableProperty DataLabelsRotationProperty =
        BindableProperty.Create("DataLabelsRotation", typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.DataLabelsRotation);

    public static readonly BindableProperty DataLabelsPaddingProperty =
        BindableProperty.Create("DataLabelsPadding", typeof(LiveChartsCore.Drawing.Padding), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.DataLabelsPadding);

    public static readonly BindableProperty DataLabelsMaxWidthProperty =
        BindableProperty.Create("DataLabelsMaxWidth", typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.DataLabelsMaxWidth);

    public static readonly BindableProperty TagProperty =
        BindableProperty.Create("Tag", typeof(object), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.Tag);

    public static readonly BindableProperty IsVisibleProperty =
        BindableProperty.Create("IsVisible", typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>), _defaultRowSeries.IsVisible);

    /// <summary>
    /// No default value is given, so every command property starts as null. Setting null again is
    /// not a change and attaches nothing. The first non-null command is what attaches the
    /// forwarding handler.
    /// </summary>
    public static readonly BindableProperty PointMeasuredCommandProperty =
        BindableProperty.Create("PointMeasuredCommand", typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>));

    public static readonly BindableProperty PointCreatedCommandProperty =
        BindableProperty.Create("PointCreatedCommand", typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>));

    public static readonly BindableProperty DataPointerDownCommandProperty =
        BindableProperty.Create("DataPointerDownCommand", typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>));

    public static readonly BindableProperty ChartPointPointerHoverCommandProperty =
        BindableProperty.Create("ChartPointPointerHoverCommand", typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>));

    public static readonly BindableProperty ChartPointPointerHoverLostCommandProperty =
        BindableProperty.Create("ChartPointPointerHoverLostCommand", typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>));

    public static readonly BindableProperty ChartPointPointerDownCommandProperty =
        BindableProperty.Create("ChartPointPointerDownCommand", typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>));

    public static readonly BindableProperty PropertyChangedCommandProperty =
        BindableProperty.Create("PropertyChangedCommand", typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>));
}
