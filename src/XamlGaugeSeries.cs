using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.Defaults;
using LiveChartsCore.Generators;
using LiveChartsCore.Painting;
using LiveChartsCore.VisualStates;
using Microsoft.Maui.Controls;
using LiveChartsCore.SkiaSharpView.TypeConverters;

namespace LiveChartsCore.SkiaSharpView.Maui;

/// <summary>
/// Defines a XAML wrapper for the <see cref="PieSeries{TModel, TVisual, TLabel}"/> class.
/// </summary>
[XamlClass(typeof(PieSeries<,,>), TVisual = typeof(DoughnutGeometry), FileHeader = "using TModel = LiveChartsCore.Defaults.ObservableValue;")]
public class XamlGaugeSeries<TVisual, TLabel> : XamlSeries, IPieSeries, ISeries, IChartElement, INotifyPropertyChanged, IStrokedAndFilled, IInternalSeries, IXamlWrapper<PieSeries<ObservableValue, TVisual, TLabel>>
    where TVisual : BaseDoughnutGeometry, new()
    where TLabel : BaseLabelGeometry, new()
{
    /// <summary>
    /// The single data point the gauge shows. It starts at 0 to match GaugeValueProperty's default.
    /// It is readonly, so the object handed to Setup at construction stays the one GaugeValue
    /// writes into.
    /// </summary>
    private readonly ObservableValue? _value = new ObservableValue(0);

#pragma warning disable IDE0044 // Add readonly modifier
    private static readonly UIProperty<double> gaugeValue =
        new(0, new Action<XamlGaugeSeries<TVisual, TLabel>, double, double>(OnGaugeValueChanged));

    /// <summary>
    /// The series that is actually drawn. Every getter reads from it and WrappedSeries exposes it.
    /// Setters reach it only through the bindable store and MapChangeToBaseType.
    /// </summary>
    private readonly PieSeries<ObservableValue, TVisual, TLabel> _baseType = new PieSeries<ObservableValue, TVisual, TLabel>();
#pragma warning restore IDE0044 // Add readonly modifier

    /// <summary>
    /// Static field initializers run in textual order, so this default instance must stay above
    /// every BindableProperty that reads from it. If it were moved below them, it would still be
    /// null when they run, and type initialization would throw. There is one instance per closed
    /// TVisual/TLabel combination, and the shown code only reads defaults from it.
    /// </summary>
    private static readonly PieSeries<ObservableValue, TVisual, TLabel> _defaultPieSeries = new PieSeries<ObservableValue, TVisual, TLabel>();

    /// <summary>
    /// Names of the command relays already hooked to the wrapped series' events. Each relay is
    /// added at most once per wrapper and is never removed. Setting a command again, or back to
    /// null, reuses the existing handler instead of stacking another.
    /// </summary>
    private HashSet<string> _setCommands = new HashSet<string>();

    /// <summary>
    /// Every command property defaults to null and binds OneWay. Its relay is hooked only when the
    /// property changes and reaches MapChangeToBaseType, so events raised before the first
    /// assignment run no command.
    /// </summary>
    public static readonly BindableProperty PointMeasuredCommandProperty = BindableProperty.Create(
        nameof(PointMeasuredCommand), typeof(ICommand), typeof(XamlGaugeSeries<TVisual, TLabel>), null, BindingMode.OneWay);

    public static readonly BindableProperty PointCreatedCommandProperty = BindableProperty.Create(
        nameof(PointCreatedCommand), typeof(ICommand), typeof(XamlGaugeSeries<TVisual, TLabel>), null, BindingMode.OneWay);

    public static readonly BindableProperty DataPointerDownCommandProperty = BindableProperty.Create(
        nameof(DataPointerDownCommand), typeof(ICommand), typeof(XamlGaugeSeries<TVisual, TLabel>), null, BindingMode.OneWay);

    public static readonly BindableProperty ChartPointPointerHoverCommandProperty = BindableProperty.Create(
        nameof(ChartPointPointerHoverCommand), typeof(ICommand), typeof(XamlGaugeSeries<TVisual, TLabel>), null, BindingMode.OneWay);

    public static readonly BindableProperty ChartPointPointerHoverLostCommandProperty = BindableProperty.Create(
        nameof(ChartPointPointerHoverLostCommand), typeof(ICommand), typeof(XamlGaugeSeries<TVisual, TLabel>), null, BindingMode.OneWay);

    public static readonly BindableProperty ChartPointPointerDownCommandProperty = BindableProperty.Create(
        nameof(ChartPointPointerDownCommand), typeof(ICommand), typeof(XamlGaugeSeries<TVisual, TLabel>), null, BindingMode.OneWay);

    public static readonly BindableProperty PropertyChangedCommandProperty = BindableProperty.Create(
        nameof(PropertyChangedCommand), typeof(ICommand), typeof(XamlGaugeSeries<TVisual, TLabel>), null, BindingMode.OneWay);

    /// <summary>
    /// Gauge changes reach the chart through this callback, not through MapChangeToBaseType, which
    /// has no "GaugeValue" case.
    /// </summary>
    public static readonly BindableProperty GaugeValueProperty = BindableProperty.Create(
        nameof(GaugeValue), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>), 0d, BindingMode.OneWay,
        propertyChanged: (bindable, oldValue, newValue) => OnGaugeValueChanged((XamlGaugeSeries<TVisual, TLabel>)bindable, (double)oldValue, (double)newValue));

    /// <summary>
    /// BindableProperty keeps one default object for every wrapper that has not set the property,
    /// so this default paint is shared by all of them. It comes from _defaultPieSeries, not from
    /// each wrapper's own _baseType. Until Stroke is set, the getter still returns _baseType's
    /// paint; this default is only what GetValue reports.
    /// </summary>
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create(
        nameof(Stroke), typeof(Paint), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).Stroke, BindingMode.OneWay);

    public static readonly BindableProperty FillProperty = BindableProperty.Create(
        nameof(Fill), typeof(Paint), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).Fill, BindingMode.OneWay);

    public static readonly BindableProperty PushoutProperty = BindableProperty.Create(
        nameof(Pushout), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).Pushout, BindingMode.OneWay);

    public static readonly BindableProperty InnerRadiusProperty = BindableProperty.Create(
        nameof(InnerRadius), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).InnerRadius, BindingMode.OneWay);

    public static readonly BindableProperty OuterRadiusOffsetProperty = BindableProperty.Create(
        nameof(OuterRadiusOffset), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).OuterRadiusOffset, BindingMode.OneWay);

    public static readonly BindableProperty HoverPushoutProperty = BindableProperty.Create(
        nameof(HoverPushout), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).HoverPushout, BindingMode.OneWay);

    public static readonly BindableProperty RelativeInnerRadiusProperty = BindableProperty.Create(
        nameof(RelativeInnerRadius), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).RelativeInnerRadius, BindingMode.OneWay);

    public static readonly BindableProperty RelativeOuterRadiusProperty = BindableProperty.Create(
        nameof(RelativeOuterRadius), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).RelativeOuterRadius, BindingMode.OneWay);

    public static readonly BindableProperty MaxRadialColumnWidthProperty = BindableProperty.Create(
        nameof(MaxRadialColumnWidth), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).MaxRadialColumnWidth, BindingMode.OneWay);

    public static readonly BindableProperty RadialAlignProperty = BindableProperty.Create(
        nameof(RadialAlign), typeof(RadialAlignment), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).RadialAlign, BindingMode.OneWay);

    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
        nameof(CornerRadius), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).CornerRadius, BindingMode.OneWay);

    public static readonly BindableProperty InvertedCornerRadiusProperty = BindableProperty.Create(
        nameof(InvertedCornerRadius), typeof(bool), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).InvertedCornerRadius, BindingMode.OneWay);

    public static readonly BindableProperty IsFillSeriesProperty = BindableProperty.Create(
        nameof(IsFillSeries), typeof(bool), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).IsFillSeries, BindingMode.OneWay);

    public static readonly BindableProperty IsRelativeToMinValueProperty = BindableProperty.Create(
        nameof(IsRelativeToMinValue), typeof(bool), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).IsRelativeToMinValue, BindingMode.OneWay);

    public static readonly BindableProperty DataLabelsPositionProperty = BindableProperty.Create(
        nameof(DataLabelsPosition), typeof(PolarLabelsPosition), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).DataLabelsPosition, BindingMode.OneWay);

    public static readonly BindableProperty ToolTipLabelFormatterProperty = BindableProperty.Create(
        nameof(ToolTipLabelFormatter), typeof(Func<ChartPoint, string>), typeof(XamlGaugeSeries<TVisual, TLabel>),
        ((CorePieSeries<ObservableValue, TVisual, TLabel, CircleGeometry>)_defaultPieSeries).ToolTipLabelFormatter, BindingMode.OneWay);

    public static readonly BindableProperty SeriesPropertiesProperty = BindableProperty.Create(
        nameof(SeriesProperties), typeof(SeriesProperties), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.SeriesProperties, BindingMode.OneWay);

    public static readonly BindableProperty SeriesNameProperty = BindableProperty.Create(
        nameof(SeriesName), typeof(string), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.Name, BindingMode.OneWay);

    /// <summary>
    /// Typed as object so that any value can be bound. Markup text is converted by the
    /// ValuesTypeConverter on the Values property.
    /// </summary>
    public static readonly BindableProperty ValuesProperty = BindableProperty.Create(
        nameof(Values), typeof(object), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.Values, BindingMode.OneWay);

    public static readonly BindableProperty PivotProperty = BindableProperty.Create(
        nameof(Pivot), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.Pivot, BindingMode.OneWay);

    public static readonly BindableProperty MappingProperty = BindableProperty.Create(
        nameof(Mapping), typeof(Func<ObservableValue, int, Coordinate>), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.Mapping, BindingMode.OneWay);

    public static readonly BindableProperty GeometrySvgProperty = BindableProperty.Create(
        nameof(GeometrySvg), typeof(string), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.GeometrySvg, BindingMode.OneWay);

    public static readonly BindableProperty ZIndexProperty = BindableProperty.Create(
        nameof(ZIndex), typeof(int), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.ZIndex, BindingMode.OneWay);

    public static readonly BindableProperty DataLabelsFormatterProperty = BindableProperty.Create(
        nameof(DataLabelsFormatter), typeof(Func<ChartPoint, string>), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.DataLabelsFormatter, BindingMode.OneWay);

    public static readonly BindableProperty IsHoverableProperty = BindableProperty.Create(
        nameof(IsHoverable), typeof(bool), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.IsHoverable, BindingMode.OneWay);

    public static readonly BindableProperty IsVisibleAtLegendProperty = BindableProperty.Create(
        nameof(IsVisibleAtLegend), typeof(bool), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.IsVisibleAtLegend, BindingMode.OneWay);

    public static readonly BindableProperty DataPaddingProperty = BindableProperty.Create(
        nameof(DataPadding), typeof(LvcPoint), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.DataPadding, BindingMode.OneWay);

    public static readonly BindableProperty AnimationsSpeedProperty = BindableProperty.Create(
        nameof(AnimationsSpeed), typeof(TimeSpan?), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.AnimationsSpeed, BindingMode.OneWay);

    public static readonly BindableProperty EasingFunctionProperty = BindableProperty.Create(
        nameof(EasingFunction), typeof(Func<float, float>), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.EasingFunction, BindingMode.OneWay);

    public static readonly BindableProperty MiniatureShapeSizeProperty = BindableProperty.Create(
        nameof(MiniatureShapeSize), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.MiniatureShapeSize, BindingMode.OneWay);

    public static readonly BindableProperty MiniatureStrokeThicknessProperty = BindableProperty.Create(
        nameof(MiniatureStrokeThickness), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.MiniatureStrokeThickness, BindingMode.OneWay);

    public static readonly BindableProperty ShowDataLabelsProperty = BindableProperty.Create(
        nameof(ShowDataLabels), typeof(bool), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.ShowDataLabels, BindingMode.OneWay);

    public static readonly BindableProperty DataLabelsPaintProperty = BindableProperty.Create(
        nameof(DataLabelsPaint), typeof(Paint), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.DataLabelsPaint, BindingMode.OneWay);

    public static readonly BindableProperty DataLabelsSizeProperty = BindableProperty.Create(
        nameof(DataLabelsSize), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.DataLabelsSize, BindingMode.OneWay);

    public static readonly BindableProperty DataLabelsRotationProperty = BindableProperty.Create(
        nameof(DataLabelsRotation), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.DataLabelsRotation, BindingMode.OneWay);

    public static readonly BindableProperty DataLabelsPaddingProperty = BindableProperty.Create(
        nameof(DataLabelsPadding), typeof(Padding), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.DataLabelsPadding, BindingMode.OneWay);

    public static readonly BindableProperty DataLabelsMaxWidthProperty = BindableProperty.Create(
        nameof(DataLabelsMaxWidth), typeof(double), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.DataLabelsMaxWidth, BindingMode.OneWay);

    public static readonly BindableProperty TagProperty = BindableProperty.Create(
        nameof(Tag), typeof(object), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.Tag, BindingMode.OneWay);

    public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(
        nameof(IsVisible), typeof(bool), typeof(XamlGaugeSeries<TVisual, TLabel>),
        _defaultPieSeries.IsVisible, BindingMode.OneWay);

    /// <summary>
    /// Initializes a new instance of the <see cref="XamlGaugeSeries{TVisual, TLabel}"/> class.
    /// </summary>
    public XamlGaugeSeries()
    {
        // Field initializers run before this body, so _value and _baseType already exist when they
        // are passed on. Setup is virtual, so an override runs here before any derived constructor
        // body.
        Setup(this, _value, _baseType.DataFactory);
    }

    internal virtual void Setup(IXamlWrapper<IPieSeries> series, ObservableValue? value, DataFactory<ObservableValue>? dataFactory)
    {
        // The wrapper passes itself, its gauge point and the wrapped series' data factory.
        XamlGeneration.SetupGaugeSeries((IXamlWrapper<IPieSeries>)this, _value, _baseType.DataFactory);
    }

    /// <summary>
    /// Gets or sets the gauge value.
    /// </summary>
    /// <value>
    /// The value.
    /// </value>
    public double GaugeValue
    {
        // Unlike the other properties, this getter reads the bindable store, not the wrapped
        // series, so it returns exactly what was last set or bound.
        get => (double)GetValue(GaugeValueProperty);
        set => SetValue(GaugeValueProperty, value);
    }

    private static void OnGaugeValueChanged(XamlGaugeSeries<TVisual, TLabel> series, double oldValue, double newValue)
    {
        // _value is set by its initializer and is readonly, which is what makes the null-forgiving
        // access hold. The new value is written into the existing point object. For example,
        // GaugeValue = 75 sets that point's Value to 75 and leaves the series' Values untouched.
        // MAUI calls this only when the stored value really changes, so setting 75 twice writes
        // once.
        series._value!.Value = newValue;
    }

    /// <inheritdoc cref="XamlSeries.WrappedSeries"/>
    protected override ISeries WrappedSeries => _baseType;

    /// <inheritdoc cref="IXamlWrapper{TWrappedObject}.WrappedObject"/>
    PieSeries<ObservableValue, TVisual, TLabel> IXamlWrapper<PieSeries<ObservableValue, TVisual, TLabel>>.WrappedObject => _baseType;

    /// <summary>
    /// Explicit interface members write straight to the wrapped series and skip the bindable store.
    /// After such a set, GetValue on the wrapper still returns its earlier value.
    /// </summary>
    Func<ChartPoint, string> IPieSeries.TooltipLabelFormatter
    {
        get => ((IPieSeries)_baseType).TooltipLabelFormatter;
        set => ((IPieSeries)_baseType).TooltipLabelFormatter = value;
    }

    SeriesProperties IInternalSeries.SeriesProperties
    {
        get => ((IInternalSeries)_baseType).SeriesProperties;
        set => ((IInternalSeries)_baseType).SeriesProperties = value;
    }

    IEnumerable? ISeries.Values
    {
        get => ((ISeries)_baseType).Values;
        set => ((ISeries)_baseType).Values = value;
    }
    /// <summary>
    /// An id assigned through ISeries is stored on the wrapped series, so the wrapper and _baseType
    /// always report the same id.
    /// </summary>
    int ISeries.SeriesId
    {
        get => ((ISeries)_baseType).SeriesId;
        set => ((ISeries)_baseType).SeriesId = value;
    }

    bool ISeries.RequiresFindClosestOnPointerDown => ((ISeries)_baseType).RequiresFindClosestOnPointerDown;

    Func<ChartPoint, string> ISeries.DataLabelsFormatter
    {
        get => ((ISeries)_baseType).DataLabelsFormatter;
        set => ((ISeries)_baseType).DataLabelsFormatter = value;
    }

    /// <summary>
    /// Gets the data factory.
    /// </summary>
    /// <value>
    /// The data provider.
    /// </value>
    public DataFactory<ObservableValue>? DataFactory => _baseType.DataFactory;

    /// <summary>
    /// Gets the visual states dictionary.
    /// </summary>
    public VisualStatesDictionary VisualStates => _baseType.VisualStates;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
    /// <summary>
    /// Reports the wrapped series' source, so the wrapper and _baseType resolve to the same chart
    /// element.
    /// </summary>
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;
    #region properties
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword


    /// <summary>
    /// Gets or sets the series stroke.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public new Paint? Stroke
    {
        // The getter reads the wrapped series, but the setter writes the bindable store. The two
        // meet only when OnPropertyChanged reaches the matching case in MapChangeToBaseType. A
        // property without a case there keeps showing the wrapped series' value whatever is set.
        get => _baseType.Stroke;
        set => SetValue(StrokeProperty, value);
    }

    /// <summary>
    /// Gets or sets the series fill.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public new Paint? Fill
    {
        get => _baseType.Fill;
        set => SetValue(FillProperty, value);
    }

    /// <summary>
    /// Gets or sets the pushout force.
    /// </summary>
    public new double Pushout
    {
        get => _baseType.Pushout;
        set => SetValue(PushoutProperty, value);
    }

    /// <summary>
    /// Gets or sets the inner radius of the doughnut.
    /// </summary>
    public new double InnerRadius
    {
        get => _baseType.InnerRadius;
        set => SetValue(InnerRadiusProperty, value);
    }

    /// <summary>
    /// Gets or sets the radius offset of the outer area.
    /// </summary>
    public new double OuterRadiusOffset
    {
        get => _baseType.OuterRadiusOffset;
        set => SetValue(OuterRadiusOffsetProperty, value);
    }

    /// <summary>
    /// Gets or sets the pushout magnitude of the pointer is over the pie slice.
    /// </summary>
    public new double HoverPushout
    {
        get => _baseType.HoverPushout;
        set => SetValue(HoverPushoutProperty, value);
    }

    /// <summary>
    /// Gets or sets the initial relative inner radius, 
    /// </summary>
    public new double RelativeInnerRadius
    {
        get => _baseType.RelativeInnerRadius;
        set => SetValue(RelativeInnerRadiusProperty, value);
    }

    /// <summary>
    /// Gets or sets the relative outer radius.
    /// </summary>
    public new double RelativeOuterRadius
    {
        get => _baseType.RelativeOuterRadius;
        set => SetValue(RelativeOuterRadiusProperty, value);
    }

    /// <summary>
    /// Gets or sets the maximum width of the radial column.
    /// </summary>
    public new double MaxRadialColumnWidth
    {
        get => _baseType.MaxRadialColumnWidth;
        set => SetValue(MaxRadialColumnWidthProperty, value);
    }

    /// <summary>
    /// Gets or sets the radial alignment.
    /// </summary>
    public new RadialAlignment RadialAlign
    {
        get => _baseType.RadialAlign;
        set => SetValue(RadialAlignProperty, value);
    }

    /// <summary>
    /// Gets or sets the corner radius.
    /// </summary>
    public new double CornerRadius
    {
        get => _baseType.CornerRadius;
        set => SetValue(CornerRadiusProperty, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the drawn corners are inverted.
    /// </summary>
    public new bool InvertedCornerRadius
    {
        get => _baseType.InvertedCornerRadius;
        set => SetValue(InvertedCornerRadiusProperty, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the series should be treated as a fill, 
    /// applies only if the chart or the section collection is defined with the IsFillMode enabled, 
    /// it will make the rest of the series that are not fill series fit the space left.
    /// </summary>
    public new bool IsFillSeries
    {
        get => _baseType.IsFillSeries;
        set => SetValue(IsFillSeriesProperty, value);
    }

    /// <summary>
    /// Gets or sets if the angles of the section bound are relative to the Minimum value, For example, if the
    /// value is `50` and the value range (min value and max value defined in the <see cref="PieSeries{TModel, TVisual, TLabel}.ScalesAngles"/>) is from `100` to 200.
    /// If set to true, the angle of the value will be 0, because the value result to 0 when it is substracted with the minimum value of the range.
    /// If set to false, the angle of the value will be 270, because a gauge by default starts at that angle, and the value
    /// is translated to that range.
    /// </summary>
    public new bool IsRelativeToMinValue
    {
        get => _baseType.IsRelativeToMinValue;
        set => SetValue(IsRelativeToMinValueProperty, value);
    }

    /// <summary>
    /// Gets or sets the position of the data label.
    /// </summary>
    public new PolarLabelsPosition DataLabelsPosition
    {
        get => _baseType.DataLabelsPosition;
        set => SetValue(DataLabelsPositionProperty, value);
    }

    /// <summary>
    /// Gets or sets tool tip label formatter.
    /// </summary>
    public new Func<ChartPoint, string>? ToolTipLabelFormatter
    {
        get => (Func<ChartPoint, string>?)_baseType.ToolTipLabelFormatter;
        set => SetValue(ToolTipLabelFormatterProperty, value);
    }

    /// <summary>
    /// Gets the series properties.
    /// </summary>
    public SeriesProperties SeriesProperties
    {
        get => _baseType.SeriesProperties;
        set => SetValue(SeriesPropertiesProperty, value);
    }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public string? SeriesName
    {
        get => _baseType.Name;
        set => SetValue(SeriesNameProperty, value);
    }

    /// <summary>
    /// Gets or sets the values.
    /// </summary>
    [TypeConverter(typeof(ValuesTypeConverter))]
    public object? Values
    {
        // The getter returns the wrapped series' collection, which can differ from the object that
        // was set, because a set value passes through ValuesMap.
        get => _baseType.Values;
        set => SetValue(ValuesProperty, value);
    }

    /// <summary>
    /// Gets or sets the pivot of the column's shape.
    /// </summary>
    public double Pivot
    {
        get => _baseType.Pivot;
        set => SetValue(PivotProperty, value);
    }

    /// <summary>
    /// Gets or sets a function to map from the model in the list to the chart point instance.
    /// </summary>
    public Func<ObservableValue, int, Coordinate>? Mapping
    {
        get => _baseType.Mapping;
        set => SetValue(MappingProperty, value);
    }

    /// <summary>
    /// Gets or sets the svg path of the geometry.
    /// </summary>
    public string? GeometrySvg
    {
        get => _baseType.GeometrySvg;
        set => SetValue(GeometrySvgProperty, value);
    }

    /// <summary>
    /// Gets or sets the series z index.
    /// </summary>
    public int ZIndex
    {
        get => _baseType.ZIndex;
        set => SetValue(ZIndexProperty, value);
    }

    /// <summary>
    /// Gets or sets the function to be look up and be used when the labels need to be built.
    /// </summary>
    public new Func<ChartPoint, string>? DataLabelsFormatter
    {
        get => (Func<ChartPoint, string>?)_baseType.DataLabelsFormatter;
        set => SetValue(DataLabelsFormatterProperty, value);
    }

    /// <summary>
    /// Gets or sets if the series is hover-able.
    /// </summary>
    public bool IsHoverable
    {
        get => _baseType.IsHoverable;
        set => SetValue(IsHoverableProperty, value);
    }

    /// <summary>
    /// Gets or sets if the series is visible at the legend and the tooltip.
    /// </summary>
    public bool IsVisibleAtLegend
    {
        get => _baseType.IsVisibleAtLegend;
        set => SetValue(IsVisibleAtLegendProperty, value);
    }

    /// <summary>
    /// Gets or sets the padding of the data.
    /// </summary>
    [TypeConverter(typeof(PointTypeConverter))]
    public new LvcPoint DataPadding
    {
        get => _baseType.DataPadding;
        set => SetValue(DataPaddingProperty, value);
    }

    /// <summary>
    /// Gets or sets the speed of the series animations.
    /// </summary>
    public TimeSpan? AnimationsSpeed
    {
        get => _baseType.AnimationsSpeed;
        set => SetValue(AnimationsSpeedProperty, value);
    }

    /// <summary>
    /// Gets or sets the easing function to apply in the series animations.
    /// </summary>
    public new Func<float, float>? EasingFunction
    {
        get => _baseType.EasingFunction;
        set => SetValue(EasingFunctionProperty, value);
    }

    /// <summary>
    /// Gets or sets the size of the miniature shape, this is the shape indicator that appears in the legend.
    /// </summary>
    public double MiniatureShapeSize
    {
        get => _baseType.MiniatureShapeSize;
        set => SetValue(MiniatureShapeSizeProperty, value);
    }

    /// <summary>
    /// Gets or sets the stroke thickness of the miniature shape, this is the shape indicator that appears in the legend, only
    /// apply if the series Stroke property is not null.
    /// </summary>
    public double MiniatureStrokeThickness
    {
        get => _baseType.MiniatureStrokeThickness;
        set => SetValue(MiniatureStrokeThicknessProperty, value);
    }

    /// <summary>
    /// Gets or sets if the series shows the data labels.
    /// </summary>
    public bool ShowDataLabels
    {
        get => _baseType.ShowDataLabels;
        set => SetValue(ShowDataLabelsProperty, value);
    }

    /// <summary>
    /// Gets or sets the data labels paint.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public new Paint? DataLabelsPaint
    {
        get => _baseType.DataLabelsPaint;
        set => SetValue(DataLabelsPaintProperty, value);
    }

    /// <summary>
    /// Gets or sets the size of the data labels.
    /// </summary>
    public new double DataLabelsSize
    {
        get => _baseType.DataLabelsSize;
        set => SetValue(DataLabelsSizeProperty, value);
    }

    /// <summary>
    /// Gets or sets the angle of the labels in Degrees.
    /// </summary>
    public new double DataLabelsRotation
    {
        get => _baseType.DataLabelsRotation;
        set => SetValue(DataLabelsRotationProperty, value);
    }

    /// <summary>
    /// Gets or sets the padding of the data labels.
    /// </summary>
    [TypeConverter(typeof(PaddingTypeConverter))]
    public new Padding DataLabelsPadding
    {
        get => _baseType.DataLabelsPadding;
        set => SetValue(DataLabelsPaddingProperty, value);
    }

    /// <summary>
    /// Gets or sets the maximum width of the data labels.
    /// </summary>
    public new double DataLabelsMaxWidth
    {
        get => _baseType.DataLabelsMaxWidth;
        set => SetValue(DataLabelsMaxWidthProperty, value);
    }

    /// <summary>
    /// Gets or sets the tag.
    /// </summary>
    public object? Tag
    {
        get => _baseType.Tag;
        set => SetValue(TagProperty, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the geometry is visible or not.
    /// </summary>
    public bool IsVisible
    {
        get => _baseType.IsVisible;
        set => SetValue(IsVisibleProperty, value);
    }
    #endregion

    #region events
    /// <summary>
    /// Occurs when a point is measured.
    /// </summary>
    public event Action<ChartPoint<ObservableValue, TVisual, TLabel>>? PointMeasured
    {
        // Handlers attach directly to the wrapped series, and removing one needs the same delegate
        // instance that was added. These are separate from the command relays, so a handler and a
        // command both run for one event.
        add => _baseType.PointMeasured += value;
        remove => _baseType.PointMeasured -= value;
    }

    /// <summary>
    /// Occurs when a point is measured.
    /// </summary>
    public ICommand? PointMeasuredCommand
    {
        // GetValue returns null until a command is set or bound, and the cast passes null through.
        get => (ICommand)GetValue(PointMeasuredCommandProperty);
        set => SetValue(PointMeasuredCommandProperty, value);
    }

    /// <summary>
    /// Occurs when a point is created.
    /// </summary>
    public event Action<ChartPoint<ObservableValue, TVisual, TLabel>>? PointCreated
    {
        add => _baseType.PointCreated += value;
        remove => _baseType.PointCreated -= value;
    }

    /// <summary>
    /// Occurs when a point is created.
    /// </summary>
    public ICommand? PointCreatedCommand
    {
        get => (ICommand)GetValue(PointCreatedCommandProperty);
        set => SetValue(PointCreatedCommandProperty, value);
    }

    /// <summary>
    /// Occurs when the user presses a series.
    /// </summary>
    public event ChartPointsHandler<ObservableValue, TVisual, TLabel>? DataPointerDown
    {
        add => _baseType.DataPointerDown += value;
        remove => _baseType.DataPointerDown -= value;
    }

    /// <summary>
    /// Occurs when the user presses a series.
    /// </summary>
    public ICommand? DataPointerDownCommand
    {
        get => (ICommand)GetValue(DataPointerDownCommandProperty);
        set => SetValue(DataPointerDownCommandProperty, value);
    }

    /// <summary>
    /// Occurs when a point is hovered.
    /// </summary>
    public event ChartPointHandler<ObservableValue, TVisual, TLabel>? ChartPointPointerHover
    {
        add => _baseType.ChartPointPointerHover += value;
        remove => _baseType.ChartPointPointerHover -= value;
    }

    /// <summary>
    /// Occurs when a point is hovered.
    /// </summary>
    public ICommand? ChartPointPointerHoverCommand
    {
        get => (ICommand)GetValue(ChartPointPointerHoverCommandProperty);
        set => SetValue(ChartPointPointerHoverCommandProperty, value);
    }

    /// <summary>
    /// Occurs when the pointer leaves a point.
    /// </summary>
    public event ChartPointHandler<ObservableValue, TVisual, TLabel>? ChartPointPointerHoverLost
    {
        add => _baseType.ChartPointPointerHoverLost += value;
        remove => _baseType.ChartPointPointerHoverLost -= value;
    }

    /// <summary>
    /// Occurs when the pointer leaves a point.
    /// </summary>
    public ICommand? ChartPointPointerHoverLostCommand
    {
        get => (ICommand)GetValue(ChartPointPointerHoverLostCommandProperty);
        set => SetValue(ChartPointPointerHoverLostCommandProperty, value);
    }

    /// <summary>
    /// Occurs when a point is pressed.
    /// </summary>
    public event ChartPointHandler<ObservableValue, TVisual, TLabel>? ChartPointPointerDown
    {
        add => _baseType.ChartPointPointerDown += value;
        remove => _baseType.ChartPointPointerDown -= value;
    }

    /// <summary>
    /// Occurs when a point is pressed.
    /// </summary>
    public ICommand? ChartPointPointerDownCommand
    {
        get => (ICommand)GetValue(ChartPointPointerDownCommandProperty);
        set => SetValue(ChartPointPointerDownCommandProperty, value);
    }

    /// <summary>
    /// Occurs when a property changes.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged
    {
        // Subscribers are added to the wrapped series, so they receive its notifications rather
        // than those of this wrapper's bindable properties.
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }

    /// <summary>
    /// Occurs when a property changes.
    /// </summary>
    public ICommand? PropertyChangedCommand
    {
        get => (ICommand)GetValue(PropertyChangedCommandProperty);
        set => SetValue(PropertyChangedCommandProperty, value);
    }

    #endregion

    #region methods

    /// <inheritdoc cref="ChartElement.Invalidate(Chart)"/>
    public void Invalidate(Chart chart) => _baseType.Invalidate(chart);

    /// <inheritdoc cref="IPieSeries.GetBounds(Chart)"/>
    public DimensionalBounds GetBounds(Chart chart) => _baseType.GetBounds(chart);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetMiniatureGeometry(ChartPoint)"/>
    public IDrawnElement GetMiniatureGeometry(ChartPoint point) => _baseType.GetMiniatureGeometry(point);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetPrimaryToolTipText(ChartPoint)"/>
    public string? GetPrimaryToolTipText(ChartPoint point) => _baseType.GetPrimaryToolTipText(point);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetSecondaryToolTipText(ChartPoint)"/>
    public string? GetSecondaryToolTipText(ChartPoint point) => _baseType.GetSecondaryToolTipText(point);

    /// <inheritdoc cref="PieSeries{TModel, TVisual, TLabel}.GetStackGroup"/>
    public int GetStackGroup() => _baseType.GetStackGroup();

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.SoftDeleteOrDispose(IChartView)"/>
    public void SoftDeleteOrDispose(IChartView chart) => _baseType.SoftDeleteOrDispose(chart);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.RestartAnimations"/>
    public void RestartAnimations() => _baseType.RestartAnimations();

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetDataLabelText(ChartPoint)"/>
    public string? GetDataLabelText(ChartPoint point) => _baseType.GetDataLabelText(point);

    /// <inheritdoc cref="ChartElement.RemoveFromUI(Chart)"/>
    public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ConvertToTypedChartPoint(ChartPoint)"/>
    public ChartPoint<ObservableValue, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point) => _baseType.ConvertToTypedChartPoint(point);

    /// <inheritdoc cref="ChartElement.RemoveOldPaints(IChartView)"/>
    public void RemoveOldPaints(IChartView chart) => _baseType.RemoveOldPaints(chart);

    /// <summary>
    /// Point lookup and pointer callbacks are forwarded unchanged, so hit testing and hover state
    /// live entirely on the wrapped series.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.Fetch(Chart chart) => ((ISeries)_baseType).Fetch(chart);

    IEnumerable<ChartPoint> ISeries.FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor) => ((ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);

    void ISeries.OnPointerEnter(ChartPoint point) => ((ISeries)_baseType).OnPointerEnter(point);

    void ISeries.OnPointerLeft(ChartPoint point) => ((ISeries)_baseType).OnPointerLeft(point);

    void ISeries.OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer) => ((ISeries)_baseType).OnDataPointerDown(chart, points, pointer);

    /// <inheritdoc cref="XamlSeries.OnPropertyChanged(string?)"/>
    protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        // The wrapped series is updated after the base call. Anything that call triggers still
        // sees the previous value through the getters, which read _baseType.
        base.OnPropertyChanged(propertyName);
        MapChangeToBaseType(propertyName);
    }

    private void MapChangeToBaseType(string? propertyName = null)
    {
        // Case labels must equal the names given to BindableProperty.Create through nameof.
        // Renaming a property without also changing its literal here quietly stops forwarding that
        // property to the wrapped series. A null or unlisted name matches no case and changes
        // nothing.
        switch (propertyName)
        {
            case "Stroke":
                _baseType.Stroke = (Paint?)GetValue(StrokeProperty);
                break;

            case "Fill":
                _baseType.Fill = (Paint?)GetValue(FillProperty);
                break;

            case "Pushout":
                _baseType.Pushout = (double)GetValue(PushoutProperty);
                break;

            case "InnerRadius":
                _baseType.InnerRadius = (double)GetValue(InnerRadiusProperty);
                break;

            case "OuterRadiusOffset":
                _baseType.OuterRadiusOffset = (double)GetValue(OuterRadiusOffsetProperty);
                break;

            case "HoverPushout":
                _baseType.HoverPushout = (double)GetValue(HoverPushoutProperty);
                break;

            case "RelativeInnerRadius":
                _baseType.RelativeInnerRadius = (double)GetValue(RelativeInnerRadiusProperty);
                break;

            case "RelativeOuterRadius":
                _baseType.RelativeOuterRadius = (double)GetValue(RelativeOuterRadiusProperty);
                break;

            case "MaxRadialColumnWidth":
                _baseType.MaxRadialColumnWidth = (double)GetValue(MaxRadialColumnWidthProperty);
                break;

            case "RadialAlign":
                _baseType.RadialAlign = (RadialAlignment)GetValue(RadialAlignProperty);
                break;

            case "CornerRadius":
                _baseType.CornerRadius = (double)GetValue(CornerRadiusProperty);
                break;

            case "InvertedCornerRadius":
                _baseType.InvertedCornerRadius = (bool)GetValue(InvertedCornerRadiusProperty);
                break;

            case "IsFillSeries":
                _baseType.IsFillSeries = (bool)GetValue(IsFillSeriesProperty);
                break;

            case "IsRelativeToMinValue":
                _baseType.IsRelativeToMinValue = (bool)GetValue(IsRelativeToMinValueProperty);
                break;

            case "DataLabelsPosition":
                _baseType.DataLabelsPosition = (PolarLabelsPosition)GetValue(DataLabelsPositionProperty);
                break;

            case "ToolTipLabelFormatter":
                _baseType.ToolTipLabelFormatter = (Func<ChartPoint<ObservableValue, TVisual, TLabel>, string>?)GetValue(ToolTipLabelFormatterProperty);
                break;

            case "SeriesProperties":
                ((IInternalSeries)_baseType).SeriesProperties = (SeriesProperties)GetValue(SeriesPropertiesProperty);
                break;

            case "SeriesName":
                _baseType.Name = (string?)GetValue(SeriesNameProperty);
                break;

            case "Values":
                // Values goes through ValuesMap instead of the direct assignment used by the other
                // cases.
                ValuesMap(GetValue(ValuesProperty));
                break;

            case "Pivot":
                _baseType.Pivot = (double)GetValue(PivotProperty);
                break;

            case "Mapping":
                _baseType.Mapping = (Func<ObservableValue, int, Coordinate>?)GetValue(MappingProperty);
                break;

            case "GeometrySvg":
                _baseType.GeometrySvg = (string?)GetValue(GeometrySvgProperty);
                break;

            case "ZIndex":
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                break;

            case "DataLabelsFormatter":
                _baseType.DataLabelsFormatter = (Func<ChartPoint<ObservableValue, TVisual, TLabel>, string>?)GetValue(DataLabelsFormatterProperty);
                break;

            case "IsHoverable":
                _baseType.IsHoverable = (bool)GetValue(IsHoverableProperty);
                break;

            case "IsVisibleAtLegend":
                _baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty);
                break;

            case "DataPadding":
                _baseType.DataPadding = (LvcPoint)GetValue(DataPaddingProperty);
                break;

            case "AnimationsSpeed":
                _baseType.AnimationsSpeed = (TimeSpan?)GetValue(AnimationsSpeedProperty);
                break;

            case "EasingFunction":
                _baseType.EasingFunction = (Func<float, float>?)GetValue(EasingFunctionProperty);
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
                _baseType.DataLabelsPaint = (Paint?)GetValue(DataLabelsPaintProperty);
                break;

            case "DataLabelsSize":
                _baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty);
                break;

            case "DataLabelsRotation":
                _baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty);
                break;

            case "DataLabelsPadding":
                _baseType.DataLabelsPadding = (Padding)GetValue(DataLabelsPaddingProperty);
                break;

            case "DataLabelsMaxWidth":
                _baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty);
                break;

            case "Tag":
                _baseType.Tag = GetValue(TagProperty);
                break;

            case "IsVisible":
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                break;

            case "PointMeasuredCommand":
                // A second assignment of the same command must not add another handler, or every
                // event would run the command twice.
                if (_setCommands.Contains("PointMeasuredCommand")) break;
                // The handler lambda captures this wrapper, so once any command is hooked, the
                // wrapped series keeps the wrapper reachable.
                _setCommands.Add("PointMeasuredCommand");
                _baseType.PointMeasured += (point) =>
                {
                    // The command is read when the event fires, not when the handler was added. A
                    // replaced command takes effect at once, and a null command skips the call.
                    // CanExecute gates every run, and the measured point itself is the parameter.
                    if (PointMeasuredCommand is { } command && command.CanExecute(point))
                        command.Execute(point);
                };
                break;

            case "PointCreatedCommand":
                if (_setCommands.Contains("PointCreatedCommand")) break;
                _setCommands.Add("PointCreatedCommand");
                _baseType.PointCreated += (point) =>
                {
                    if (PointCreatedCommand is { } command && command.CanExecute(point))
                        command.Execute(point);
                };
                break;

            case "DataPointerDownCommand":
                if (_setCommands.Contains("DataPointerDownCommand")) break;
                _setCommands.Add("DataPointerDownCommand");
                _baseType.DataPointerDown += (chart, points) =>
                {
                    // ICommand takes a single parameter, so the chart and the point list are
                    // combined into one object before CanExecute and Execute see it.
                    var parameters = CommandParameters.Create(chart, points);
                    if (DataPointerDownCommand is { } command && command.CanExecute(parameters))
                        command.Execute(parameters);
                };
                break;

            case "ChartPointPointerHoverCommand":
                if (_setCommands.Contains("ChartPointPointerHoverCommand")) break;
                _setCommands.Add("ChartPointPointerHoverCommand");
                _baseType.ChartPointPointerHover += (chart, point) =>
                {
                    var parameters = CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverCommand is { } command && command.CanExecute(parameters))
                        command.Execute(parameters);
                };
                break;

            case "ChartPointPointerHoverLostCommand":
                if (_setCommands.Contains("ChartPointPointerHoverLostCommand")) break;
                _setCommands.Add("ChartPointPointerHoverLostCommand");
                _baseType.ChartPointPointerHoverLost += (chart, point) =>
                {
                    var parameters = CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverLostCommand is { } command && command.CanExecute(parameters))
                        command.Execute(parameters);
                };
                break;

            case "ChartPointPointerDownCommand":
                if (_setCommands.Contains("ChartPointPointerDownCommand")) break;
                _setCommands.Add("ChartPointPointerDownCommand");
                _baseType.ChartPointPointerDown += (chart, point) =>
                {
                    var parameters = CommandParameters.Create(chart, point);
                    if (ChartPointPointerDownCommand is { } command && command.CanExecute(parameters))
                        command.Execute(parameters);
                };
                break;

            case "PropertyChangedCommand":
                if (_setCommands.Contains("PropertyChangedCommand")) break;
                _setCommands.Add("PropertyChangedCommand");
                _baseType.PropertyChanged += (sender, e) =>
                {
                    // This listens to the wrapped series' PropertyChanged, not to this wrapper's
                    // OnPropertyChanged, so the command sees changes as _baseType raises them.
                    var parameters = CommandParameters.Create(sender, e);
                    if (PropertyChangedCommand is { } command && command.CanExecute(parameters))
                        command.Execute(parameters);
                };
                break;
        }
    }
    #endregion
}
