/*
 * Wraps a core ScatterSeries so it can be set up from MAUI XAML through bindable properties, while
 * charts work with that same core object. Each setter writes only to the bindable store. When the
 * stored value changes, MAUI calls OnPropertyChanged with the property's registered name, and
 * MapChangeToBaseType then copies the new value into the private core. Getters read the core, not
 * the store, so the core holds the values that charts and callers see. Command properties are
 * bridged by subscribing one handler to the matching core event. Chart-facing methods, events and
 * interface members forward to the core.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using System.Windows.Input;

namespace LiveChartsCore.SkiaSharpView.Maui;


/// <summary>
/// Defines a scatter series.
/// </summary>
/// <typeparam name="TModel">The type of the model.</typeparam>
/// <typeparam name="TVisual">The type of the visual point.</typeparam>
/// <typeparam name="TLabel">The type of the label.</typeparam>
[LiveChartsCore.Generators.XamlClass(typeof(LiveChartsCore.ScatterSeries<,,>), TVisual = typeof(LiveChartsCore.SkiaSharpView.Drawing.Geometries.CircleGeometry))]
public class XamlScatterSeries<TModel, TVisual, TLabel>
	: XamlSeries,
	  LiveChartsCore.Kernel.Sketches.IScatterSeries,
	  LiveChartsCore.Kernel.Sketches.ICartesianSeries,
	  LiveChartsCore.ISeries,
	  LiveChartsCore.Kernel.IChartElement,
	  System.ComponentModel.INotifyPropertyChanged,
	  LiveChartsCore.Kernel.Sketches.IStrokedAndFilled,
	  LiveChartsCore.Kernel.Sketches.IErrorSeries,
	  LiveChartsCore.IInternalSeries,
	  LiveChartsCore.Generators.IXamlWrapper<ScatterSeries<TModel, TVisual, TLabel>>
    where TVisual : LiveChartsCore.Drawing.BoundedDrawnGeometry, new()
    where TLabel : LiveChartsCore.Drawing.BaseLabelGeometry, new()
{
    /// <summary>
    /// A core series that exists only to supply defaults: each BindableProperty below takes its
    /// default value from this instance, so an unset wrapper property reports the same value as a
    /// fresh core series. It is a static field of a generic class, so there is one instance for
    /// each closed combination of TModel, TVisual and TLabel, created when that combination's
    /// statics first initialise. It is private and is read only by the Create calls that follow.
    /// </summary>
    private static readonly LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel> _defaultScatterSeries = new();
    
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.MinGeometrySize" />
	public static readonly BindableProperty MinGeometrySizeProperty = BindableProperty.Create(
        nameof(MinGeometrySize),
        typeof(double),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.MinGeometrySize,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.GeometrySize" />
	public static readonly BindableProperty GeometrySizeProperty = BindableProperty.Create(
        nameof(GeometrySize),
        typeof(double),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.GeometrySize,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ShowError" />
	public static readonly BindableProperty ShowErrorProperty = BindableProperty.Create(
        nameof(ShowError),
        typeof(bool),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.ShowError,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ErrorPaint" />
	public static readonly BindableProperty ErrorPaintProperty = BindableProperty.Create(
        nameof(ErrorPaint),
        typeof(LiveChartsCore.Painting.Paint),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.ErrorPaint,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.StackGroup" />
	public static readonly BindableProperty StackGroupProperty = BindableProperty.Create(
        nameof(StackGroup),
        typeof(int?),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.StackGroup,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Stroke" />
	public static readonly BindableProperty StrokeProperty = BindableProperty.Create(
        nameof(Stroke),
        typeof(LiveChartsCore.Painting.Paint),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.Stroke,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Fill" />
	public static readonly BindableProperty FillProperty = BindableProperty.Create(
        nameof(Fill),
        typeof(LiveChartsCore.Painting.Paint),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.Fill,
        BindingMode.TwoWay, null, null, null, null, null);

	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ScalesXAt" />
	public static readonly BindableProperty ScalesXAtProperty = BindableProperty.Create(
        nameof(ScalesXAt),
        typeof(int),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.ScalesXAt,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ScalesYAt" />
	public static readonly BindableProperty ScalesYAtProperty = BindableProperty.Create(
        nameof(ScalesYAt),
        typeof(int),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.ScalesYAt,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsPosition" />
	public static readonly BindableProperty DataLabelsPositionProperty = BindableProperty.Create(
        nameof(DataLabelsPosition),
        typeof(LiveChartsCore.Measure.DataLabelsPosition),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.DataLabelsPosition,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsTranslate" />
	public static readonly BindableProperty DataLabelsTranslateProperty = BindableProperty.Create(
        nameof(DataLabelsTranslate),
        typeof(LiveChartsCore.Drawing.LvcPoint?),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.DataLabelsTranslate,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.XToolTipLabelFormatter" />
	public static readonly BindableProperty XToolTipLabelFormatterProperty = BindableProperty.Create(
        nameof(XToolTipLabelFormatter),
        typeof(Func<LiveChartsCore.Kernel.ChartPoint, string>),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.XToolTipLabelFormatter,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.YToolTipLabelFormatter" />
	public static readonly BindableProperty YToolTipLabelFormatterProperty = BindableProperty.Create(
        nameof(YToolTipLabelFormatter),
        typeof(Func<LiveChartsCore.Kernel.ChartPoint, string>),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.YToolTipLabelFormatter,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ClippingMode" />
	public static readonly BindableProperty ClippingModeProperty = BindableProperty.Create(
        nameof(ClippingMode),
        typeof(LiveChartsCore.Measure.ClipMode),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.ClippingMode,
        BindingMode.TwoWay, null, null, null, null, null);

	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.SeriesProperties" />
	public static readonly BindableProperty SeriesPropertiesProperty = BindableProperty.Create(
        nameof(SeriesProperties),
        typeof(LiveChartsCore.Kernel.SeriesProperties),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.SeriesProperties,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Name" />
	public static readonly BindableProperty SeriesNameProperty = BindableProperty.Create(
        nameof(SeriesName),
        typeof(string),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.Name,
        BindingMode.TwoWay, null, null, null, null, null);

	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Values" />
	public static readonly BindableProperty ValuesProperty = BindableProperty.Create(
        nameof(Values),
        typeof(object),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.Values,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Pivot" />
	public static readonly BindableProperty PivotProperty = BindableProperty.Create(
        nameof(Pivot),
        typeof(double),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.Pivot,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Mapping" />
	public static readonly BindableProperty MappingProperty = BindableProperty.Create(
        nameof(Mapping),
        typeof(Func<TModel, int, LiveChartsCore.Kernel.Coordinate>),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.Mapping,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.GeometrySvg" />
	public static readonly BindableProperty GeometrySvgProperty = BindableProperty.Create(
        nameof(GeometrySvg),
        typeof(string),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.GeometrySvg,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ZIndex" />
	public static readonly BindableProperty ZIndexProperty = BindableProperty.Create(
        nameof(ZIndex),
        typeof(int),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.ZIndex,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsFormatter" />
	public static readonly BindableProperty DataLabelsFormatterProperty = BindableProperty.Create(
        nameof(DataLabelsFormatter),
        typeof(Func<LiveChartsCore.Kernel.ChartPoint, string>),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.DataLabelsFormatter,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.IsHoverable" />
	public static readonly BindableProperty IsHoverableProperty = BindableProperty.Create(
        nameof(IsHoverable),
        typeof(bool),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.IsHoverable,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.IsVisibleAtLegend" />
	public static readonly BindableProperty IsVisibleAtLegendProperty = BindableProperty.Create(
        nameof(IsVisibleAtLegend),
        typeof(bool),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.IsVisibleAtLegend,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataPadding" />
	public static readonly BindableProperty DataPaddingProperty = BindableProperty.Create(
        nameof(DataPadding),
        typeof(LiveChartsCore.Drawing.LvcPoint),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.DataPadding,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.AnimationsSpeed" />
	public static readonly BindableProperty AnimationsSpeedProperty = BindableProperty.Create(
        nameof(AnimationsSpeed),
        typeof(System.TimeSpan?),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.AnimationsSpeed,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.EasingFunction" />
	public static readonly BindableProperty EasingFunctionProperty = BindableProperty.Create(
        nameof(EasingFunction),
        typeof(Func<float, float>),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.EasingFunction,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.MiniatureShapeSize" />
	public static readonly BindableProperty MiniatureShapeSizeProperty = BindableProperty.Create(
        nameof(MiniatureShapeSize),
        typeof(double),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.MiniatureShapeSize,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.MiniatureStrokeThickness" />
	public static readonly BindableProperty MiniatureStrokeThicknessProperty = BindableProperty.Create(
        nameof(MiniatureStrokeThickness),
        typeof(double),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.MiniatureStrokeThickness,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ShowDataLabels" />
	public static readonly BindableProperty ShowDataLabelsProperty = BindableProperty.Create(
        nameof(ShowDataLabels),
        typeof(bool),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.ShowDataLabels,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsPaint" />
	public static readonly BindableProperty DataLabelsPaintProperty = BindableProperty.Create(
        nameof(DataLabelsPaint),
        typeof(LiveChartsCore.Painting.Paint),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.DataLabelsPaint,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsSize" />
	public static readonly BindableProperty DataLabelsSizeProperty = BindableProperty.Create(
        nameof(DataLabelsSize),
        typeof(double),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.DataLabelsSize,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsRotation" />
	public static readonly BindableProperty DataLabelsRotationProperty = BindableProperty.Create(
        nameof(DataLabelsRotation),
        typeof(double),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.DataLabelsRotation,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsPadding" />
	public static readonly BindableProperty DataLabelsPaddingProperty = BindableProperty.Create(
        nameof(DataLabelsPadding),
        typeof(LiveChartsCore.Drawing.Padding),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.DataLabelsPadding,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsMaxWidth" />
	public static readonly BindableProperty DataLabelsMaxWidthProperty = BindableProperty.Create(
        nameof(DataLabelsMaxWidth),
        typeof(double),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.DataLabelsMaxWidth,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Tag" />
	public static readonly BindableProperty TagProperty = BindableProperty.Create(
        nameof(Tag),
        typeof(object),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.Tag,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.IsVisible" />
	public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(
        nameof(IsVisible),
        typeof(bool),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        _defaultScatterSeries.IsVisible,
        BindingMode.TwoWay, null, null, null, null, null);
	
	/// <summary>
	/// The point measured command property.
	/// </summary>
	public static readonly BindableProperty PointMeasuredCommandProperty = BindableProperty.Create(
        nameof(PointMeasuredCommand),
        typeof(ICommand),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        null,
        BindingMode.TwoWay, null, null, null, null, null);

	/// <summary>
	/// The point created command property.
	/// </summary>
	public static readonly BindableProperty PointCreatedCommandProperty = BindableProperty.Create(
        nameof(PointCreatedCommand),
        typeof(ICommand),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        null,
        BindingMode.TwoWay, null, null, null, null, null);

	/// <summary>
	/// The data pointer down command property.
	/// </summary>
	public static readonly BindableProperty DataPointerDownCommandProperty = BindableProperty.Create(
        nameof(DataPointerDownCommand),
        typeof(ICommand),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        null,
        BindingMode.TwoWay, null, null, null, null, null);

	/// <summary>
	/// The point pointer hover command property.
	/// </summary>
	public static readonly BindableProperty ChartPointPointerHoverCommandProperty = BindableProperty.Create(
        nameof(ChartPointPointerHoverCommand),
        typeof(ICommand),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        null,
        BindingMode.TwoWay, null, null, null, null, null);

	/// <summary>
	/// The point pointer hover lost command property.
	/// </summary>
	public static readonly BindableProperty ChartPointPointerHoverLostCommandProperty = BindableProperty.Create(
        nameof(ChartPointPointerHoverLostCommand),
        typeof(ICommand),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        null,
        BindingMode.TwoWay, null, null, null, null, null);

	/// <summary>
	/// The point pointer down command property.
	/// </summary>
	public static readonly BindableProperty ChartPointPointerDownCommandProperty = BindableProperty.Create(
        nameof(ChartPointPointerDownCommand),
        typeof(ICommand),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        null,
        BindingMode.TwoWay, null, null, null, null, null);

	/// <summary>
	/// The property changed command property.
	/// </summary>
	public static readonly BindableProperty PropertyChangedCommandProperty = BindableProperty.Create(
        nameof(PropertyChangedCommand),
        typeof(ICommand),
        typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
        null,
        BindingMode.TwoWay, null, null, null, null, null);

    /// <summary>
    /// The core series that every chart-facing member delegates to. It is created with the wrapper
    /// and never reassigned, so values mapped into it and command handlers subscribed to its events
    /// stay attached for the wrapper's whole lifetime.
    /// </summary>
    private readonly LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Gives code that holds the wrapper as IXamlWrapper the live core instance. Changes made
    /// through that reference skip the bindable store and show up only through the getters here,
    /// which read the core.
    /// </summary>
    ScatterSeries<TModel, TVisual, TLabel> LiveChartsCore.Generators.IXamlWrapper<ScatterSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;
    /// <summary>
    /// Names of command properties whose bridging handler is already subscribed on the core.
    /// MapChangeToBaseType checks and fills this set so each command gets at most one handler.
    /// Nothing removes entries, so after a command is reset to null its handler stays subscribed
    /// and simply returns.
    /// </summary>
    private HashSet<string> _setCommands = [];
    /// <summary>
    /// Hands the core to the XamlSeries base class as its series; it is the same object that
    /// WrappedObject returns.
    /// </summary>
    protected override LiveChartsCore.ISeries WrappedSeries => _baseType;

    /// <inheritdoc />
    public bool IsWeighted
    {
		// Read-only and not bindable, because no IsWeightedProperty exists. The value comes only
		// from the core and cannot be set from XAML.
		get => _baseType.IsWeighted;
    }

	/// <summary>
	/// The minimum size of the geomtery.
	/// </summary>
	public double MinGeometrySize
	{
		// Like every other mapped getter in this class, it reads the core rather than GetValue.
		// The result is what MapChangeToBaseType last copied in, or the core's own value if the
		// core was changed directly.
		get => _baseType.MinGeometrySize;
		// SetValue updates only the bindable store. The core changes a moment later, when the
		// resulting OnPropertyChanged reaches the MinGeometrySize case of MapChangeToBaseType.
		set => SetValue(MinGeometrySizeProperty, value);
	}
	
	/// <summary>
	/// The maximum geometry size.
	/// </summary>
	public double GeometrySize
	{
		// Worked path: setting GeometrySize to 30 stores a boxed 30.0.
		// OnPropertyChanged("GeometrySize") then hits the GeometrySize case, which unboxes 30.0
		// and assigns it to the core, and from then on this getter returns 30.
		get => _baseType.GeometrySize;
		// The registered type is typeof(double), which has to stay in step with the (double)
		// unboxing cast in the GeometrySize case.
		set => SetValue(GeometrySizeProperty, value);
	}
	
	/// <summary>
	/// Gets or sets a value indicating whether to show the geometry error bars.
	/// </summary>
	public bool ShowError
	{
		// Reads the core's flag. Before any set, it equals the default taken from the static
		// default series.
		get => _baseType.ShowError;
		// Stored as a boxed bool and unboxed with (bool) when mapped, so the registered type and
		// that cast have to change together.
		set => SetValue(ShowErrorProperty, value);
	}
	
	/// <summary>
	/// Gets or sets the error paint.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
	public LiveChartsCore.Painting.Paint? ErrorPaint
	{
		// HexToPaintTypeConverter lets XAML give this paint as text. The converted Paint lands in
		// the bindable store and then in the core. Null is allowed and reaches the core as null.
		get => _baseType.ErrorPaint;
		set => SetValue(ErrorPaintProperty, value);
	}
	
	/// <summary>
	/// Gets or sets the stack group.
	/// </summary>
	public int? StackGroup
	{
		// Nullable int. The store holds either a boxed int or null, and the (int?) cast in
		// MapChangeToBaseType accepts both.
		get => _baseType.StackGroup;
		set => SetValue(StackGroupProperty, value);
	}

	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Stroke" />
	[System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
	public LiveChartsCore.Painting.Paint? Stroke
	{
		// Follows the same conversion and null rules as ErrorPaint, and Fill below does too.
		get => _baseType.Stroke;
		set => SetValue(StrokeProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Fill" />
	[System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
	public LiveChartsCore.Painting.Paint? Fill
	{
		get => _baseType.Fill;
		set => SetValue(FillProperty, value);
	}

	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ScalesXAt" />
	public int ScalesXAt
	{
		// ScalesXAt and ScalesYAt are plain ints copied to the core as given. This class does no
		// range check against the chart's axes.
		get => _baseType.ScalesXAt;
		set => SetValue(ScalesXAtProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ScalesYAt" />
	public int ScalesYAt
	{
		get => _baseType.ScalesYAt;
		set => SetValue(ScalesYAtProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsPosition" />
	public LiveChartsCore.Measure.DataLabelsPosition DataLabelsPosition
	{
		// The enum value is boxed in the store and unboxed to DataLabelsPosition when mapped.
		get => _baseType.DataLabelsPosition;
		set => SetValue(DataLabelsPositionProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsTranslate" />
	[System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
	public LiveChartsCore.Drawing.LvcPoint? DataLabelsTranslate
	{
		// Nullable LvcPoint. PointTypeConverter turns XAML text into a point, and a null value
		// reaches the core as null.
		get => _baseType.DataLabelsTranslate;
		set => SetValue(DataLabelsTranslateProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.XToolTipLabelFormatter" />
	public Func<LiveChartsCore.Kernel.ChartPoint, string>? XToolTipLabelFormatter
	{
		// MapChangeToBaseType hands this formatter to the core as a Func over ChartPoint<TModel,
		// TVisual, TLabel>, so the getter casts the core's value back to the Func over plain
		// ChartPoint that the bindable property uses. A delegate set through this wrapper keeps
		// its identity through both reference casts, so the getter returns that same object.
		get => (Func<LiveChartsCore.Kernel.ChartPoint, string>?) _baseType.XToolTipLabelFormatter;
		set => SetValue(XToolTipLabelFormatterProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.YToolTipLabelFormatter" />
	public Func<LiveChartsCore.Kernel.ChartPoint, string>? YToolTipLabelFormatter
	{
		// Round-trips through the same pair of casts as XToolTipLabelFormatter.
		get => (Func<LiveChartsCore.Kernel.ChartPoint, string>?) _baseType.YToolTipLabelFormatter;
		set => SetValue(YToolTipLabelFormatterProperty, value);
	}

	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ClippingMode" />
	public LiveChartsCore.Measure.ClipMode ClippingMode
	{
		// Enum value passed through unchanged; boxed in the store and unboxed to ClipMode when
		// mapped.
		get => _baseType.ClippingMode;
		set => SetValue(ClippingModeProperty, value);
	}

	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.SeriesProperties" />
	public LiveChartsCore.Kernel.SeriesProperties SeriesProperties
	{
		// The public getter reads the core's SeriesProperties directly, while the mapping writes
		// it through IInternalSeries; both reach the same core value.
		get => _baseType.SeriesProperties;
		set => SetValue(SeriesPropertiesProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Name" />
	public string SeriesName
	{
		// Named SeriesName here but backed by the core's Name, and the switch key in
		// MapChangeToBaseType is nameof(SeriesName), not Name. A null from the store passes to the
		// core through the (string?) cast.
		get => _baseType.Name;
		set => SetValue(SeriesNameProperty, value);
	}

	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Values" />
	[System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.ValuesTypeConverter))]
	public object? Values
	{
		// ValuesTypeConverter lets XAML write the values as text. Unlike the other properties, the
		// stored value is handed to ValuesMap rather than assigned, and this getter reads back the
		// core's Values. What it returns is therefore whatever ValuesMap put there, not the raw
		// object given to the setter.
		get => _baseType.Values;
		set => SetValue(ValuesProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Pivot" />
	public double Pivot
	{
		// A double copied straight to the core's Pivot.
		get => _baseType.Pivot;
		set => SetValue(PivotProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Mapping" />
	public Func<TModel, int, LiveChartsCore.Kernel.Coordinate>? Mapping
	{
		// The delegate maps a model and its index to a Coordinate. The core receives the very
		// delegate object set here, with nothing wrapped around it.
		get => _baseType.Mapping;
		set => SetValue(MappingProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.GeometrySvg" />
	public string? GeometrySvg
	{
		// Nullable string copied to the core as given, null included.
		get => _baseType.GeometrySvg;
		set => SetValue(GeometrySvgProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ZIndex" />
	public int ZIndex
	{
		// Plain int copied to the core; this class places no limit on it.
		get => _baseType.ZIndex;
		set => SetValue(ZIndexProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsFormatter" />
	public Func<LiveChartsCore.Kernel.ChartPoint, string>? DataLabelsFormatter
	{
		// Round-trips like the tooltip formatters: stored as a Func over ChartPoint, cast to the
		// typed form for the core, and cast back here.
		get => (Func<LiveChartsCore.Kernel.ChartPoint, string>?) _baseType.DataLabelsFormatter;
		set => SetValue(DataLabelsFormatterProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.IsHoverable" />
	public bool IsHoverable
	{
		// Boxed bool in the store, unboxed when mapped; IsVisibleAtLegend below works the same
		// way.
		get => _baseType.IsHoverable;
		set => SetValue(IsHoverableProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.IsVisibleAtLegend" />
	public bool IsVisibleAtLegend
	{
		get => _baseType.IsVisibleAtLegend;
		set => SetValue(IsVisibleAtLegendProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataPadding" />
	[System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
	public LiveChartsCore.Drawing.LvcPoint DataPadding
	{
		// Non-nullable LvcPoint, unlike DataLabelsTranslate. Its (LvcPoint) unboxing cast in
		// MapChangeToBaseType therefore needs a point in the store; a null would throw there.
		get => _baseType.DataPadding;
		set => SetValue(DataPaddingProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.AnimationsSpeed" />
	public System.TimeSpan? AnimationsSpeed
	{
		// Nullable TimeSpan. Null is a valid value and passes through to the core as null.
		get => _baseType.AnimationsSpeed;
		set => SetValue(AnimationsSpeedProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.EasingFunction" />
	public Func<float, float>? EasingFunction
	{
		// A float-to-float delegate handed to the core as the same object.
		get => _baseType.EasingFunction;
		set => SetValue(EasingFunctionProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.MiniatureShapeSize" />
	public double MiniatureShapeSize
	{
		// The two miniature values are doubles copied unchanged to the core.
		get => _baseType.MiniatureShapeSize;
		set => SetValue(MiniatureShapeSizeProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.MiniatureStrokeThickness" />
	public double MiniatureStrokeThickness
	{
		get => _baseType.MiniatureStrokeThickness;
		set => SetValue(MiniatureStrokeThicknessProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ShowDataLabels" />
	public bool ShowDataLabels
	{
		// Boxed bool, unboxed to the core's ShowDataLabels.
		get => _baseType.ShowDataLabels;
		set => SetValue(ShowDataLabelsProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsPaint" />
	[System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
	public LiveChartsCore.Painting.Paint? DataLabelsPaint
	{
		// Uses the same hex-to-paint conversion and null handling as Stroke and Fill.
		get => _baseType.DataLabelsPaint;
		set => SetValue(DataLabelsPaintProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsSize" />
	public double DataLabelsSize
	{
		// DataLabelsSize and DataLabelsRotation are doubles copied to the core with no range check
		// here.
		get => _baseType.DataLabelsSize;
		set => SetValue(DataLabelsSizeProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsRotation" />
	public double DataLabelsRotation
	{
		get => _baseType.DataLabelsRotation;
		set => SetValue(DataLabelsRotationProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsPadding" />
	[System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.PaddingTypeConverter))]
	public LiveChartsCore.Drawing.Padding DataLabelsPadding
	{
		// PaddingTypeConverter turns XAML text into a Padding before it is stored and mapped.
		get => _baseType.DataLabelsPadding;
		set => SetValue(DataLabelsPaddingProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataLabelsMaxWidth" />
	public double DataLabelsMaxWidth
	{
		// A double copied to the core as given.
		get => _baseType.DataLabelsMaxWidth;
		set => SetValue(DataLabelsMaxWidthProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Tag" />
	public object Tag
	{
		// Any object. The core gets the same reference that was stored.
		get => _baseType.Tag;
		set => SetValue(TagProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.IsVisible" />
	public bool IsVisible
	{
		// This class's own IsVisible, backed by the core's IsVisible and mapped by the last value
		// case of the switch.
		get => _baseType.IsVisible;
		set => SetValue(IsVisibleProperty, value);
	}

	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.PointMeasured" />
	public event System.Action<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>? PointMeasured
	{
        // Handlers are attached to the core's event rather than kept here. They run when the core
        // raises PointMeasured and receive the core's ChartPoint argument.
        add
		{
			_baseType.PointMeasured += value;
		}
		remove
		{
			// Removal also goes to the core, so a handler can be removed through either the
			// wrapper or the core.
			_baseType.PointMeasured -= value;
		}
	}
	
	/// <summary>
	/// The point measured command property.
	/// </summary>
	public System.Windows.Input.ICommand? PointMeasuredCommand
	{
		// The getter reads the bindable store, and the bridging handler calls this getter each
		// time the event fires. Replacing the command later therefore needs no resubscription.
		get => (ICommand?)GetValue(PointMeasuredCommandProperty);
		// The first SetValue that changes this property makes MapChangeToBaseType subscribe the
		// single bridging handler to PointMeasured.
		set => SetValue(PointMeasuredCommandProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.PointCreated" />
	public event System.Action<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>? PointCreated
	{
        // Like PointMeasured, these subscriptions live on the core's PointCreated.
        add
		{
			_baseType.PointCreated += value;
		}
		remove
		{
			_baseType.PointCreated -= value;
		}
	}
	
	/// <summary>
	/// The point created command property.
	/// </summary>
	public System.Windows.Input.ICommand? PointCreatedCommand
	{
		// Its bridge passes the created point itself as the command parameter.
		get => (ICommand?)GetValue(PointCreatedCommandProperty);
		set => SetValue(PointCreatedCommandProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.DataPointerDown" />
	public event LiveChartsCore.Kernel.Events.ChartPointsHandler<TModel, TVisual, TLabel>? DataPointerDown
	{
        // The core raises this with the chart view and the points under the pointer. Handlers
        // added here receive those arguments unchanged.
        add
		{
			_baseType.DataPointerDown += value;
		}
		remove
		{
			_baseType.DataPointerDown -= value;
		}
	}
	
	/// <summary>
	/// The data pointer down command property.
	/// </summary>
	public System.Windows.Input.ICommand? DataPointerDownCommand
	{
		// The bridged command receives one CommandParameters object pairing the chart view with
		// the points, not the two raw arguments.
		get => (ICommand?)GetValue(DataPointerDownCommandProperty);
		set => SetValue(DataPointerDownCommandProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ChartPointPointerHover" />
	public event LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHover
	{
        // Forwards subscriptions to the core's hover event, whose handler signature takes the
        // chart and a single point.
        add
		{
			_baseType.ChartPointPointerHover += value;
		}
		remove
		{
			_baseType.ChartPointPointerHover -= value;
		}
	}
	
	/// <summary>
	/// The point pointer hover command property.
	/// </summary>
	public System.Windows.Input.ICommand? ChartPointPointerHoverCommand
	{
		// The bridged command receives a CommandParameters pair of the chart view and the hovered
		// point.
		get => (ICommand?)GetValue(ChartPointPointerHoverCommandProperty);
		set => SetValue(ChartPointPointerHoverCommandProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ChartPointPointerHoverLost" />
	public event LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHoverLost
	{
        // Forwards to the core's hover-lost event; it uses the same handler shape as
        // ChartPointPointerHover.
        add
		{
			_baseType.ChartPointPointerHoverLost += value;
		}
		remove
		{
			_baseType.ChartPointPointerHoverLost -= value;
		}
	}
	
	/// <summary>
	/// The point pointer hover lost command property.
	/// </summary>
	public System.Windows.Input.ICommand? ChartPointPointerHoverLostCommand
	{
		// Gets the same chart-and-point parameter pair as the hover command.
		get => (ICommand?)GetValue(ChartPointPointerHoverLostCommandProperty);
		set => SetValue(ChartPointPointerHoverLostCommandProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ChartPointPointerDown" />
	public event LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerDown
	{
        // Forwards to the core's per-point pointer-down event, which is separate from
        // DataPointerDown and carries a single point.
        add
		{
			_baseType.ChartPointPointerDown += value;
		}
		remove
		{
			_baseType.ChartPointPointerDown -= value;
		}
	}
	
	/// <summary>
	/// The point pointer down command property.
	/// </summary>
	public System.Windows.Input.ICommand? ChartPointPointerDownCommand
	{
		// Gets a chart-and-point pair, whereas DataPointerDownCommand gets a chart-and-points
		// pair.
		get => (ICommand?)GetValue(ChartPointPointerDownCommandProperty);
		set => SetValue(ChartPointPointerDownCommandProperty, value);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.PropertyChanged" />
	public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged
	{
        // INotifyPropertyChanged is listed again on this class, so by C# interface
        // re-implementation, subscribers reaching PropertyChanged through that interface bind to
        // this forwarding event and get the core's notifications.
        add
		{
			_baseType.PropertyChanged += value;
		}
		remove
		{
			_baseType.PropertyChanged -= value;
		}
	}

	/// <summary>
	/// The property changed command property.
	/// </summary>
	public System.Windows.Input.ICommand? PropertyChangedCommand
	{
		// Its handler is subscribed to the core's PropertyChanged, so the command fires for
		// notifications the core raises, not for changes to this wrapper's bindable store.
		get => (ICommand?)GetValue(PropertyChangedCommandProperty);
		set => SetValue(PropertyChangedCommandProperty, value);
	}

	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.Invalidate" />
	public void Invalidate(LiveChartsCore.Chart chart)
	{
		// Chart engine calls arrive on the wrapper and go straight to the core, which owns the
		// points and visuals. The wrapper does nothing before or after.
		_baseType.Invalidate(chart);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.GetBounds" />
	public LiveChartsCore.Measure.SeriesBounds GetBounds(LiveChartsCore.Chart chart, LiveChartsCore.Kernel.Sketches.ICartesianAxis secondaryAxis, LiveChartsCore.Kernel.Sketches.ICartesianAxis primaryAxis)
	{
		// Bounds are computed by the core from its data and the two axes; the arguments pass
		// through in the order given, secondary first.
		return _baseType.GetBounds(chart, secondaryAxis, primaryAxis);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.GetMiniatureGeometry" />
	public LiveChartsCore.Drawing.IDrawnElement GetMiniatureGeometry(LiveChartsCore.Kernel.ChartPoint point)
	{
		// The legend miniature comes from the core, so it reflects the paints and sizes last
		// mapped into it.
		return _baseType.GetMiniatureGeometry(point);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.GetPrimaryToolTipText" />
	public string GetPrimaryToolTipText(LiveChartsCore.Kernel.ChartPoint point)
	{
		// Both tooltip texts come from the core and use whatever formatter was last mapped into
		// it.
		return _baseType.GetPrimaryToolTipText(point);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.GetSecondaryToolTipText" />
	public string GetSecondaryToolTipText(LiveChartsCore.Kernel.ChartPoint point)
	{
		return _baseType.GetSecondaryToolTipText(point);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.SoftDeleteOrDispose" />
	public void SoftDeleteOrDispose(LiveChartsCore.Kernel.Sketches.IChartView chart)
	{
		// Acts on the core's visuals for the given view; the wrapper's bindable store is left as
		// it is.
		_baseType.SoftDeleteOrDispose(chart);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.GetStackGroup" />
	public int GetStackGroup()
	{
		// Returns the core's int group, which is a separate member from the nullable StackGroup
		// property.
		return _baseType.GetStackGroup();
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.RestartAnimations" />
	public void RestartAnimations()
	{
		// Animation restarts run on the core's geometries.
		_baseType.RestartAnimations();
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.GetDataLabelText" />
	public string? GetDataLabelText(LiveChartsCore.Kernel.ChartPoint point)
	{
		// Label text comes from the core and may be null, as the return type allows.
		return _baseType.GetDataLabelText(point);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.RemoveFromUI" />
	public void RemoveFromUI(LiveChartsCore.Chart chart)
	{
		// Removal from a chart acts on the core's drawn elements.
		_baseType.RemoveFromUI(chart);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.ConvertToTypedChartPoint" />
	public LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>? ConvertToTypedChartPoint(LiveChartsCore.Kernel.ChartPoint point)
	{
		// The nullable result of the core's conversion passes through unchanged.
		return _baseType.ConvertToTypedChartPoint(point);
	}
	
	/// <inheritdoc cref="LiveChartsCore.ScatterSeries<TModel, TVisual, TLabel>.RemoveOldPaints" />
	public void RemoveOldPaints(LiveChartsCore.Kernel.Sketches.IChartView chart)
	{
		// Paint cleanup for the view is done by the core.
		_baseType.RemoveOldPaints(chart);
	}

	/// <summary>
	/// Explicit ISeries members cast the core to ISeries first. That reaches the core's interface
	/// implementation even where the core implements the member explicitly, which a direct member
	/// call would not.
	/// </summary>
	IEnumerable<LiveChartsCore.Kernel.ChartPoint> LiveChartsCore.ISeries.Fetch(LiveChartsCore.Chart chart)
    {
		return ((LiveChartsCore.ISeries)_baseType).Fetch(chart);
	}

	/// <summary>
	/// The pointer position, finding strategy and point kind pass through unchanged; hit testing
	/// runs on the core's points.
	/// </summary>
	IEnumerable<LiveChartsCore.Kernel.ChartPoint> LiveChartsCore.ISeries.FindHitPoints(LiveChartsCore.Chart chart, LiveChartsCore.Drawing.LvcPoint pointerPosition, LiveChartsCore.Measure.FindingStrategy strategy, LiveChartsCore.Measure.FindPointFor findPointFor)
	{
		return ((LiveChartsCore.ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);
	}

	/// <summary>
	/// Pointer enter and leave go to the core, which owns the hovered visuals.
	/// </summary>
	void LiveChartsCore.ISeries.OnPointerEnter(LiveChartsCore.Kernel.ChartPoint point)
	{
		((LiveChartsCore.ISeries)_baseType).OnPointerEnter(point);
	}

	void LiveChartsCore.ISeries.OnPointerLeft(LiveChartsCore.Kernel.ChartPoint point)
	{
		((LiveChartsCore.ISeries)_baseType).OnPointerLeft(point);
	}

	/// <summary>
	/// Forwards the chart, the points and the pointer position to the core in the same order they
	/// arrive.
	/// </summary>
	void LiveChartsCore.ISeries.OnDataPointerDown(LiveChartsCore.Kernel.Sketches.IChartView chart, IEnumerable<LiveChartsCore.Kernel.ChartPoint> points, LiveChartsCore.Drawing.LvcPoint pointer)
	{
		((LiveChartsCore.ISeries)_baseType).OnDataPointerDown(chart, points, pointer);
	}

	/// <summary>
	/// Writing through this explicit member sets the core directly and leaves
	/// SeriesPropertiesProperty untouched. The bindable store can then hold a different value from
	/// the one the public getter reports.
	/// </summary>
	LiveChartsCore.Kernel.SeriesProperties LiveChartsCore.IInternalSeries.SeriesProperties
	{
		get => ((LiveChartsCore.IInternalSeries)_baseType).SeriesProperties;
		set => ((LiveChartsCore.IInternalSeries)_baseType).SeriesProperties = value;
	}

	/// <summary>
	/// The non-generic Values set here goes straight to the core, skipping both the bindable store
	/// and ValuesMap.
	/// </summary>
	System.Collections.IEnumerable LiveChartsCore.ISeries.Values
	{
		get => ((LiveChartsCore.ISeries)_baseType).Values;
		set => ((LiveChartsCore.ISeries)_baseType).Values = value;
	}
	
	/// <summary>
	/// The id exists only on the core; no bindable property holds it.
	/// </summary>
	int LiveChartsCore.ISeries.SeriesId
	{
		get => ((LiveChartsCore.ISeries)_baseType).SeriesId;
		set => ((LiveChartsCore.ISeries)_baseType).SeriesId = value;
	}
	
	/// <summary>
	/// Read straight from the core; there is no wrapper-side value.
	/// </summary>
	bool LiveChartsCore.ISeries.RequiresFindClosestOnPointerDown => ((LiveChartsCore.ISeries)_baseType).RequiresFindClosestOnPointerDown;

    /// <summary>
    /// Setting through this explicit member skips XToolTipLabelFormatterProperty and changes only
    /// the core, which the public getter then reads.
    /// </summary>
    Func<LiveChartsCore.Kernel.ChartPoint, string> LiveChartsCore.Kernel.Sketches.ICartesianSeries.XToolTipLabelFormatter
	{
        get => ((LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).XToolTipLabelFormatter;
		set => ((LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).XToolTipLabelFormatter = value;
	}
	
	/// <summary>
	/// Works like the X formatter above: the store is skipped and the core is written directly.
	/// </summary>
	Func<LiveChartsCore.Kernel.ChartPoint, string> LiveChartsCore.Kernel.Sketches.ICartesianSeries.YToolTipLabelFormatter
	{
        get => ((LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).YToolTipLabelFormatter;
		set => ((LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).YToolTipLabelFormatter = value;
	}

	/// <summary>
	/// Also writes the core directly, with no bindable-store update.
	/// </summary>
	Func<LiveChartsCore.Kernel.ChartPoint, string> LiveChartsCore.ISeries.DataLabelsFormatter
	{
        get => ((LiveChartsCore.ISeries)_baseType).DataLabelsFormatter;
		set => ((LiveChartsCore.ISeries)_baseType).DataLabelsFormatter = value;
	}

	/// <summary>
	/// Gets the data factory attempting to read the data source.
	/// </summary>
	public LiveChartsCore.Kernel.Providers.DataFactory<TModel> DataFactory => _baseType.DataFactory;
	
	/// <inheritdoc cref="LiveChartsCore.CartesianSeries<TModel, TVisual, TLabel>.VisualStates" />
	public LiveChartsCore.VisualStates.VisualStatesDictionary VisualStates => _baseType.VisualStates;

	/// <summary>
	/// Returns the core's chart element, so chart code that reaches the element through this
	/// wrapper works with the core.
	/// </summary>
	LiveChartsCore.Kernel.ChartElement LiveChartsCore.Kernel.IChartElement.ChartElementSource => ((LiveChartsCore.Kernel.IChartElement)_baseType).ChartElementSource;

	/// <summary>
	/// MAUI calls this with the registered name of a bindable property whose stored value changed,
	/// and also for other property notifications raised on this object.
	/// </summary>
	protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
	{
		// Base notification runs first, so anything it triggers that reads a getter still sees the
		// core's old value; the core is updated only on the next line.
		base.OnPropertyChanged(propertyName);

		// A name with no matching case, such as one belonging to a base-class property, leaves the
		// switch without any effect.
		MapChangeToBaseType(propertyName);
	}

	/// <summary>
	/// Copies a changed bindable value into the core series. The keys are the nameof values also
	/// passed to BindableProperty.Create, so renaming a property must change both places. A name
	/// with no case here changes only the bindable store and leaves the core untouched. Every name
	/// raised by the base class is such a name.
	/// </summary>
	private void MapChangeToBaseType(string? propertyName = null)
	{
		// Each case reads the value back with GetValue rather than receiving it as an argument, so
		// the core gets exactly what the bindable store holds after SetValue.
		switch (propertyName)
		{
			// Value-type cases unbox with a cast to the exact registered type. A boxed value of
			// another numeric type, such as an int in a double property, would throw
			// InvalidCastException, so the store must hold the registered type.
			case nameof(MinGeometrySize):
						_baseType.MinGeometrySize = (double)GetValue(MinGeometrySizeProperty);
						break;

			// GeometrySize is mapped separately from MinGeometrySize; each case touches only its
			// own core property.
			case nameof(GeometrySize):
						_baseType.GeometrySize = (double)GetValue(GeometrySizeProperty);
						break;

			case nameof(ShowError):
						_baseType.ShowError = (bool)GetValue(ShowErrorProperty);
						break;

			// A reference cast, so a null paint in the store reaches the core as null.
			case nameof(ErrorPaint):
						_baseType.ErrorPaint = (LiveChartsCore.Painting.Paint?)GetValue(ErrorPaintProperty);
						break;

			// Both null and a boxed int survive the (int?) cast.
			case nameof(StackGroup):
						_baseType.StackGroup = (int?)GetValue(StackGroupProperty);
						break;

			case nameof(Stroke):
						_baseType.Stroke = (LiveChartsCore.Painting.Paint?)GetValue(StrokeProperty);
						break;

			case nameof(Fill):
						_baseType.Fill = (LiveChartsCore.Painting.Paint?)GetValue(FillProperty);
						break;

			case nameof(ScalesXAt):
						_baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
						break;

			case nameof(ScalesYAt):
						_baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
						break;

			case nameof(DataLabelsPosition):
						_baseType.DataLabelsPosition = (LiveChartsCore.Measure.DataLabelsPosition)GetValue(DataLabelsPositionProperty);
						break;

			// Unboxes to a nullable point, so a null in the store is accepted here.
			case nameof(DataLabelsTranslate):
						_baseType.DataLabelsTranslate = (LiveChartsCore.Drawing.LvcPoint?)GetValue(DataLabelsTranslateProperty);
						break;

			// The stored Func over plain ChartPoint is cast to the typed Func the core takes; a
			// null stays null through the cast.
			case nameof(XToolTipLabelFormatter):
						_baseType.XToolTipLabelFormatter = (Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(XToolTipLabelFormatterProperty);
						break;

			case nameof(YToolTipLabelFormatter):
						_baseType.YToolTipLabelFormatter = (Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(YToolTipLabelFormatterProperty);
						break;

			case nameof(ClippingMode):
						_baseType.ClippingMode = (LiveChartsCore.Measure.ClipMode)GetValue(ClippingModeProperty);
						break;

			// Written through IInternalSeries, the same route the explicit SeriesProperties member
			// uses.
			case nameof(SeriesProperties):
						((LiveChartsCore.IInternalSeries)_baseType).SeriesProperties = (LiveChartsCore.Kernel.SeriesProperties)GetValue(SeriesPropertiesProperty);
						break;

			// The key is the wrapper's name, SeriesName, but the value goes to the core's Name.
			case nameof(SeriesName):
						_baseType.Name = (string?)GetValue(SeriesNameProperty);
						break;

			// The only value case that does not assign directly: the raw stored value, possibly
			// produced by ValuesTypeConverter, goes to ValuesMap.
			case nameof(Values):
						ValuesMap(GetValue(ValuesProperty));
						break;

			case nameof(Pivot):
						_baseType.Pivot = (double)GetValue(PivotProperty);
						break;

			// This cast carries no nullable annotation, but a null delegate still passes a
			// reference cast and reaches the core as null.
			case nameof(Mapping):
						_baseType.Mapping = (Func<TModel, int, LiveChartsCore.Kernel.Coordinate>)GetValue(MappingProperty);
						break;

			case nameof(GeometrySvg):
						_baseType.GeometrySvg = (string?)GetValue(GeometrySvgProperty);
						break;

			case nameof(ZIndex):
						_baseType.ZIndex = (int)GetValue(ZIndexProperty);
						break;

			// Converted to the typed form in the same way as the tooltip formatters.
			case nameof(DataLabelsFormatter):
						_baseType.DataLabelsFormatter = (Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(DataLabelsFormatterProperty);
						break;

			case nameof(IsHoverable):
						_baseType.IsHoverable = (bool)GetValue(IsHoverableProperty);
						break;

			case nameof(IsVisibleAtLegend):
						_baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty);
						break;

			// Unboxed to a non-nullable point, so the store must hold an LvcPoint here.
			case nameof(DataPadding):
						_baseType.DataPadding = (LiveChartsCore.Drawing.LvcPoint)GetValue(DataPaddingProperty);
						break;

			case nameof(AnimationsSpeed):
						_baseType.AnimationsSpeed = (System.TimeSpan?)GetValue(AnimationsSpeedProperty);
						break;

			case nameof(EasingFunction):
						_baseType.EasingFunction = (Func<float, float>?)GetValue(EasingFunctionProperty);
						break;

			case nameof(MiniatureShapeSize):
						_baseType.MiniatureShapeSize = (double)GetValue(MiniatureShapeSizeProperty);
						break;

			case nameof(MiniatureStrokeThickness):
						_baseType.MiniatureStrokeThickness = (double)GetValue(MiniatureStrokeThicknessProperty);
						break;

			case nameof(ShowDataLabels):
						_baseType.ShowDataLabels = (bool)GetValue(ShowDataLabelsProperty);
						break;

			case nameof(DataLabelsPaint):
						_baseType.DataLabelsPaint = (LiveChartsCore.Painting.Paint?)GetValue(DataLabelsPaintProperty);
						break;

			case nameof(DataLabelsSize):
						_baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty);
						break;

			case nameof(DataLabelsRotation):
						_baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty);
						break;

			case nameof(DataLabelsPadding):
						_baseType.DataLabelsPadding = (LiveChartsCore.Drawing.Padding)GetValue(DataLabelsPaddingProperty);
						break;

			case nameof(DataLabelsMaxWidth):
						_baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty);
						break;

			// The object reference from the store goes to the core unchanged, null included.
			case nameof(Tag):
						_baseType.Tag = (object?)GetValue(TagProperty);
						break;

			case nameof(IsVisible):
						_baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
						break;

			// Command cases subscribe instead of copying. Example: setting the command to A and
			// then to B. The first change records the name and adds one lambda to the core's
			// PointMeasured. The second change finds the name and breaks. At the next measure, the
			// lambda reads B.
			case nameof(PointMeasuredCommand):
				if (_setCommands.Contains(nameof(PointMeasuredCommand))) break;
				_ = _setCommands.Add(nameof(PointMeasuredCommand));
				// The lambda stays subscribed for the core's lifetime; there is no matching
				// removal anywhere in this class.
				_baseType.PointMeasured += (point) =>
				{
				  // The command is read fresh at each event; a null command or a false CanExecute
				  // ends the call. The point itself is the parameter for both CanExecute and
				  // Execute.
				  if (PointMeasuredCommand is null || !PointMeasuredCommand.CanExecute(point)) return;
				  PointMeasuredCommand.Execute(point);
				};
				break;

			// The same once-only subscription, applied to PointCreated, with the point as the
			// parameter.
			case nameof(PointCreatedCommand):
				if (_setCommands.Contains(nameof(PointCreatedCommand))) break;
				_ = _setCommands.Add(nameof(PointCreatedCommand));
				_baseType.PointCreated += (point) =>
				{
				  if (PointCreatedCommand is null || !PointCreatedCommand.CanExecute(point)) return;
				  PointCreatedCommand.Execute(point);
				};
				break;

			// Two-argument events are packed into one CommandParameters object, so a single
			// ICommand parameter can carry both values.
			case nameof(DataPointerDownCommand):
				if (_setCommands.Contains(nameof(DataPointerDownCommand))) break;
				_ = _setCommands.Add(nameof(DataPointerDownCommand));
				// The lambda's chart and points arguments are whatever the core passes when it
				// raises DataPointerDown.
				_baseType.DataPointerDown += (chart, points) =>
				{
                  // The parameter object is built before the null check, so one is created on
                  // every event even when no command is set; the same instance goes to CanExecute
                  // and to Execute.
                  var p = LiveChartsCore.Generators.CommandParameters.Create<LiveChartsCore.Kernel.Sketches.IChartView, System.Collections.Generic.IEnumerable<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>>(chart, points);
				  if (DataPointerDownCommand is null || !DataPointerDownCommand.CanExecute(p)) return;
				  DataPointerDownCommand.Execute(p);
				};
				break;

			// Hover bridging follows the DataPointerDown pattern with a single point in the pair.
			case nameof(ChartPointPointerHoverCommand):
				if (_setCommands.Contains(nameof(ChartPointPointerHoverCommand))) break;
				_ = _setCommands.Add(nameof(ChartPointPointerHoverCommand));
				_baseType.ChartPointPointerHover += (chart, point) =>
				{
                  var p = LiveChartsCore.Generators.CommandParameters.Create<LiveChartsCore.Kernel.Sketches.IChartView, LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>(chart, point);
				  if (ChartPointPointerHoverCommand is null || !ChartPointPointerHoverCommand.CanExecute(p)) return;
				  ChartPointPointerHoverCommand.Execute(p);
				};
				break;

			// Hover-lost bridging is identical apart from the event and the command it reads.
			case nameof(ChartPointPointerHoverLostCommand):
				if (_setCommands.Contains(nameof(ChartPointPointerHoverLostCommand))) break;
				_ = _setCommands.Add(nameof(ChartPointPointerHoverLostCommand));
				_baseType.ChartPointPointerHoverLost += (chart, point) =>
				{
                  var p = LiveChartsCore.Generators.CommandParameters.Create<LiveChartsCore.Kernel.Sketches.IChartView, LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>(chart, point);
				  if (ChartPointPointerHoverLostCommand is null || !ChartPointPointerHoverLostCommand.CanExecute(p)) return;
				  ChartPointPointerHoverLostCommand.Execute(p);
				};
				break;

			// Per-point pointer-down bridging, again with a chart-and-point pair.
			case nameof(ChartPointPointerDownCommand):
				if (_setCommands.Contains(nameof(ChartPointPointerDownCommand))) break;
				_ = _setCommands.Add(nameof(ChartPointPointerDownCommand));
				_baseType.ChartPointPointerDown += (chart, point) =>
				{
                  var p = LiveChartsCore.Generators.CommandParameters.Create<LiveChartsCore.Kernel.Sketches.IChartView, LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>(chart, point);
				  if (ChartPointPointerDownCommand is null || !ChartPointPointerDownCommand.CanExecute(p)) return;
				  ChartPointPointerDownCommand.Execute(p);
				};
				break;

			// Once-only subscription to the core's PropertyChanged, so the command reacts to
			// notifications the core raises.
			case nameof(PropertyChangedCommand):
				if (_setCommands.Contains(nameof(PropertyChangedCommand))) break;
				_ = _setCommands.Add(nameof(PropertyChangedCommand));
				// The sender is whatever object the core passes when raising, together with its
				// PropertyChangedEventArgs.
				_baseType.PropertyChanged += (sender, e) =>
				{
                  // Sender and args are typed as object and PropertyChangedEventArgs in the pair,
                  // which is the shape the command's parameter has.
                  var p = LiveChartsCore.Generators.CommandParameters.Create<object, System.ComponentModel.PropertyChangedEventArgs>(sender, e);
				  if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(p)) return;
				  PropertyChangedCommand.Execute(p);
				};
				break;

		}
	}
}
