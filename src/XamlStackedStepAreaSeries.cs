#nullable enable
#pragma warning disable
namespace LiveChartsCore.SkiaSharpView.Maui;

/// <summary>
/// XamlStackedStepAreaSeries class.
/// </summary>
[global::LiveChartsCore.Generators.XamlClass(typeof(global::LiveChartsCore.StackedStepAreaSeries<,,>), TVisual = typeof(global::LiveChartsCore.SkiaSharpView.Drawing.Geometries.CircleGeometry))]
public class XamlStackedStepAreaSeries<TModel, TVisual, TLabel>
    : XamlSeries,
        global::LiveChartsCore.Kernel.Sketches.IStepLineSeries,
        global::LiveChartsCore.Kernel.Sketches.ICartesianSeries,
        global::LiveChartsCore.ISeries,
        global::LiveChartsCore.Kernel.IChartElement,
        global::System.ComponentModel.INotifyPropertyChanged,
        global::LiveChartsCore.Kernel.Sketches.IStrokedAndFilled,
        global::LiveChartsCore.IInternalSeries,
        global::LiveChartsCore.Generators.IXamlWrapper<global::LiveChartsCore.StackedStepAreaSeries<TModel, TVisual, TLabel>>
    where TVisual : global::LiveChartsCore.Drawing.BoundedDrawnGeometry, new()
    where TLabel : global::LiveChartsCore.Drawing.BaseLabelGeometry, new()
{
    /// <summary>
    /// Shared by every wrapper of one closed generic type and only read in the static constructor.
    /// There it supplies the default value of every bindable property, so the XAML defaults match a
    /// freshly built core series. Reference-type defaults taken from it, such as paints and
    /// delegates, are single objects that every wrapper's bindable store starts out holding.
    /// </summary>
    private static readonly global::LiveChartsCore.StackedStepAreaSeries<TModel, TVisual, TLabel> _defaultStackedStepAreaSeries;
    /// <summary>
    /// The core series that owns the real state. Getters of mapped properties read it, setters
    /// write the bindable store, and MapChangeToBaseType copies store values into it. Until a
    /// property is set, GetValue returns the shared default while the CLR getter returns this
    /// instance's own value, and the two need not be the same object.
    /// </summary>
    private readonly global::LiveChartsCore.StackedStepAreaSeries<TModel, TVisual, TLabel> _baseType = new global::LiveChartsCore.StackedStepAreaSeries<TModel, TVisual, TLabel>();
    /// <summary>
    /// Records which command properties already have a forwarding handler on the core series. Each
    /// command gets exactly one subscription for the life of the wrapper, however often the command
    /// is reassigned. The handler reads the current command each time the event fires, so a new
    /// command takes effect without resubscribing, and a null command turns the handler into a
    /// no-op. Entries are never removed and the handlers are never detached.
    /// </summary>
    private global::System.Collections.Generic.HashSet<string> _setCommands = [];

    /// <summary>
    /// Runs once per closed generic type, so every TModel, TVisual, TLabel combination gets its own
    /// set of BindableProperty objects and its own default series.
    /// </summary>
    static XamlStackedStepAreaSeries()
    {
        // Must run before the Create calls below, which all read their default from this instance.
        // Moved after them, the first read would hit a null field and the type initializer would
        // fail, leaving the type unusable.
        _defaultStackedStepAreaSeries = new global::LiveChartsCore.StackedStepAreaSeries<TModel, TVisual, TLabel>();
        // Command properties default to null, which leaves their forwarding handlers doing
        // nothing. Every property here uses TwoWay as its default binding mode, so a binding
        // without an explicit mode also writes changes back to its source.
        PointMeasuredCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("PointMeasuredCommand", typeof(global::System.Windows.Input.ICommand), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), null, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        PointCreatedCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("PointCreatedCommand", typeof(global::System.Windows.Input.ICommand), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), null, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        DataPointerDownCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataPointerDownCommand", typeof(global::System.Windows.Input.ICommand), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), null, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        ChartPointPointerHoverCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ChartPointPointerHoverCommand", typeof(global::System.Windows.Input.ICommand), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), null, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        ChartPointPointerHoverLostCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ChartPointPointerHoverLostCommand", typeof(global::System.Windows.Input.ICommand), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), null, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        ChartPointPointerDownCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ChartPointPointerDownCommand", typeof(global::System.Windows.Input.ICommand), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), null, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        PropertyChangedCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("PropertyChangedCommand", typeof(global::System.Windows.Input.ICommand), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), null, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        // From here on each default is read from the default series rather than written as a
        // literal, so a change to a core default carries over to XAML without editing this list.
        EnableNullSplittingProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("EnableNullSplitting", typeof(bool), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.EnableNullSplitting, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        GeometrySizeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("GeometrySize", typeof(double), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.GeometrySize, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        // Every wrapper's store starts with this one paint object. The core series each wrapper
        // drives was built separately, so until the property is set its paint may be a different
        // object.
        GeometryFillProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("GeometryFill", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.GeometryFill, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        GeometryStrokeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("GeometryStroke", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.GeometryStroke, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        StrokeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Stroke", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.Stroke, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        FillProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Fill", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.Fill, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        ScalesXAtProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ScalesXAt", typeof(int), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.ScalesXAt, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        ScalesYAtProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ScalesYAt", typeof(int), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.ScalesYAt, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        DataLabelsPositionProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsPosition", typeof(global::LiveChartsCore.Measure.DataLabelsPosition), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.DataLabelsPosition, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        // Nullable point; null is a valid stored value and is pushed to the core unchanged.
        DataLabelsTranslateProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsTranslate", typeof(global::LiveChartsCore.Drawing.LvcPoint?), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.DataLabelsTranslate, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        XToolTipLabelFormatterProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("XToolTipLabelFormatter", typeof(global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.XToolTipLabelFormatter, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        YToolTipLabelFormatterProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("YToolTipLabelFormatter", typeof(global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.YToolTipLabelFormatter, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        ClippingModeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ClippingMode", typeof(global::LiveChartsCore.Measure.ClipMode), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.ClippingMode, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        SeriesPropertiesProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("SeriesProperties", typeof(global::LiveChartsCore.Kernel.SeriesProperties), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.SeriesProperties, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        // The bindable name is SeriesName while the core member is Name. MapChangeToBaseType keys
        // on "SeriesName", so both spellings must change together.
        SeriesNameProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("SeriesName", typeof(string), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.Name, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        // Typed as object so XAML can supply any source, including text converted by
        // ValuesTypeConverter. The value reaches the core through ValuesMap rather than a direct
        // assignment.
        ValuesProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Values", typeof(object), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.Values, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        PivotProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Pivot", typeof(double), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.Pivot, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        // The delegate type includes TModel, one reason these properties must be created per
        // closed generic type.
        MappingProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Mapping", typeof(global::System.Func<TModel, int, global::LiveChartsCore.Kernel.Coordinate>), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.Mapping, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        GeometrySvgProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("GeometrySvg", typeof(string), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.GeometrySvg, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        ZIndexProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ZIndex", typeof(int), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.ZIndex, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        DataLabelsFormatterProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsFormatter", typeof(global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.DataLabelsFormatter, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        IsHoverableProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("IsHoverable", typeof(bool), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.IsHoverable, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        IsVisibleAtLegendProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("IsVisibleAtLegend", typeof(bool), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.IsVisibleAtLegend, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        DataPaddingProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataPadding", typeof(global::LiveChartsCore.Drawing.LvcPoint), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.DataPadding, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        // Nullable; a null default or assignment is pushed to the core unchanged.
        AnimationsSpeedProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("AnimationsSpeed", typeof(global::System.TimeSpan?), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.AnimationsSpeed, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        EasingFunctionProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("EasingFunction", typeof(global::System.Func<float, float>), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.EasingFunction, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        MiniatureShapeSizeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("MiniatureShapeSize", typeof(double), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.MiniatureShapeSize, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        MiniatureStrokeThicknessProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("MiniatureStrokeThickness", typeof(double), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.MiniatureStrokeThickness, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        ShowDataLabelsProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ShowDataLabels", typeof(bool), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.ShowDataLabels, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        DataLabelsPaintProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsPaint", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.DataLabelsPaint, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        DataLabelsSizeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsSize", typeof(double), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.DataLabelsSize, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        DataLabelsRotationProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsRotation", typeof(double), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.DataLabelsRotation, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        DataLabelsPaddingProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsPadding", typeof(global::LiveChartsCore.Drawing.Padding), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.DataLabelsPadding, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        DataLabelsMaxWidthProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsMaxWidth", typeof(double), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.DataLabelsMaxWidth, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        TagProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Tag", typeof(object), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.Tag, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
        IsVisibleProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("IsVisible", typeof(bool), typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), _defaultStackedStepAreaSeries.IsVisible, global::Microsoft.Maui.Controls.BindingMode.TwoWay);
    }
    /// <summary>
    /// Gets or sets the <see cref="PointMeasuredCommandProperty"/> property.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PointMeasuredCommandProperty;

    /// <summary>
    /// Gets or sets the <see cref="PointCreatedCommandProperty"/> property.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PointCreatedCommandProperty;

    /// <summary>
    /// Gets or sets the <see cref="DataPointerDownCommandProperty"/> property.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataPointerDownCommandProperty;

    /// <summary>
    /// Gets or sets the <see cref="ChartPointPointerHoverCommandProperty"/> property.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerHoverCommandProperty;

    /// <summary>
    /// Gets or sets the <see cref="ChartPointPointerHoverLostCommandProperty"/> property.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerHoverLostCommandProperty;

    /// <summary>
    /// Gets or sets the <see cref="ChartPointPointerDownCommandProperty"/> property.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerDownCommandProperty;

    /// <summary>
    /// Gets or sets the <see cref="PropertyChangedCommandProperty"/> property.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PropertyChangedCommandProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.EnableNullSplitting"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty EnableNullSplittingProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.GeometrySize"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometrySizeProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.GeometryFill"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometryFillProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.GeometryStroke"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometryStrokeProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Stroke"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty StrokeProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Fill"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty FillProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.ScalesXAt"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ScalesXAtProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.ScalesYAt"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ScalesYAtProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsPosition"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPositionProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsTranslate"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsTranslateProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.XToolTipLabelFormatter"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty XToolTipLabelFormatterProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.YToolTipLabelFormatter"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty YToolTipLabelFormatterProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.ClippingMode"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ClippingModeProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.SeriesProperties"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty SeriesPropertiesProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Name"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty SeriesNameProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Values"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ValuesProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Pivot"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PivotProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Mapping"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty MappingProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.GeometrySvg"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometrySvgProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.ZIndex"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ZIndexProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsFormatter"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsFormatterProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.IsHoverable"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty IsHoverableProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.IsVisibleAtLegend"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty IsVisibleAtLegendProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataPadding"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataPaddingProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.AnimationsSpeed"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty AnimationsSpeedProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.EasingFunction"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty EasingFunctionProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.MiniatureShapeSize"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty MiniatureShapeSizeProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.MiniatureStrokeThickness"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty MiniatureStrokeThicknessProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.ShowDataLabels"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ShowDataLabelsProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsPaint"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPaintProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsSize"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsSizeProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsRotation"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsRotationProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsPadding"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPaddingProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsMaxWidth"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsMaxWidthProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Tag"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty TagProperty;

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.IsVisible"/>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty IsVisibleProperty;

    /// <summary>
    /// Executes the <see cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.PointMeasured"/> event and analyzes if <see cref="PointMeasuredCommand"/> can be executed.
    /// </summary>
    public event global::System.Action<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>? PointMeasured
    {
        // Handlers go straight onto the core series' event and are invoked with the core's own
        // point objects. They are independent of the command handler, which cannot be removed
        // through this event.
        add => _baseType.PointMeasured += value;
        remove => _baseType.PointMeasured -= value;
    }

    /// <summary>
    /// Gets or sets the PointMeasured command. Check <see cref="XamlStackedStepAreaSeries{TModel, TVisual, TLabel}.PointMeasured"/> event for more information.
    /// </summary>
    public global::System.Windows.Input.ICommand? PointMeasuredCommand
    {
        // Unlike the mapped properties, command getters read the bindable store, because the core
        // series has no command members to read back from.
        get => (global::System.Windows.Input.ICommand?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.PointMeasuredCommandProperty);
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.PointMeasuredCommandProperty, value);
    }


    /// <summary>
    /// Executes the <see cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.PointCreated"/> event and analyzes if <see cref="PointCreatedCommand"/> can be executed.
    /// </summary>
    public event global::System.Action<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>? PointCreated
    {
        add => _baseType.PointCreated += value;
        remove => _baseType.PointCreated -= value;
    }

    /// <summary>
    /// Gets or sets the PointCreated command. Check <see cref="XamlStackedStepAreaSeries{TModel, TVisual, TLabel}.PointCreated"/> event for more information.
    /// </summary>
    public global::System.Windows.Input.ICommand? PointCreatedCommand
    {
        get => (global::System.Windows.Input.ICommand?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.PointCreatedCommandProperty);
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.PointCreatedCommandProperty, value);
    }


    /// <summary>
    /// Executes the <see cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.DataPointerDown"/> event and analyzes if <see cref="DataPointerDownCommand"/> can be executed.
    /// </summary>
    public event global::LiveChartsCore.Kernel.Events.ChartPointsHandler<TModel, TVisual, TLabel>? DataPointerDown
    {
        add => _baseType.DataPointerDown += value;
        remove => _baseType.DataPointerDown -= value;
    }

    /// <summary>
    /// Gets or sets the DataPointerDown command. Check <see cref="XamlStackedStepAreaSeries{TModel, TVisual, TLabel}.DataPointerDown"/> event for more information.
    /// </summary>
    public global::System.Windows.Input.ICommand? DataPointerDownCommand
    {
        get => (global::System.Windows.Input.ICommand?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataPointerDownCommandProperty);
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataPointerDownCommandProperty, value);
    }


    /// <summary>
    /// Executes the <see cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.ChartPointPointerHover"/> event and analyzes if <see cref="ChartPointPointerHoverCommand"/> can be executed.
    /// </summary>
    public event global::LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHover
    {
        add => _baseType.ChartPointPointerHover += value;
        remove => _baseType.ChartPointPointerHover -= value;
    }

    /// <summary>
    /// Gets or sets the ChartPointPointerHover command. Check <see cref="XamlStackedStepAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerHover"/> event for more information.
    /// </summary>
    public global::System.Windows.Input.ICommand? ChartPointPointerHoverCommand
    {
        get => (global::System.Windows.Input.ICommand?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ChartPointPointerHoverCommandProperty);
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ChartPointPointerHoverCommandProperty, value);
    }


    /// <summary>
    /// Executes the <see cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.ChartPointPointerHoverLost"/> event and analyzes if <see cref="ChartPointPointerHoverLostCommand"/> can be executed.
    /// </summary>
    public event global::LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHoverLost
    {
        add => _baseType.ChartPointPointerHoverLost += value;
        remove => _baseType.ChartPointPointerHoverLost -= value;
    }

    /// <summary>
    /// Gets or sets the ChartPointPointerHoverLost command. Check <see cref="XamlStackedStepAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerHoverLost"/> event for more information.
    /// </summary>
    public global::System.Windows.Input.ICommand? ChartPointPointerHoverLostCommand
    {
        get => (global::System.Windows.Input.ICommand?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ChartPointPointerHoverLostCommandProperty);
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ChartPointPointerHoverLostCommandProperty, value);
    }


    /// <summary>
    /// Executes the <see cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.ChartPointPointerDown"/> event and analyzes if <see cref="ChartPointPointerDownCommand"/> can be executed.
    /// </summary>
    public event global::LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerDown
    {
        add => _baseType.ChartPointPointerDown += value;
        remove => _baseType.ChartPointPointerDown -= value;
    }

    /// <summary>
    /// Gets or sets the ChartPointPointerDown command. Check <see cref="XamlStackedStepAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerDown"/> event for more information.
    /// </summary>
    public global::System.Windows.Input.ICommand? ChartPointPointerDownCommand
    {
        get => (global::System.Windows.Input.ICommand?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ChartPointPointerDownCommandProperty);
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ChartPointPointerDownCommandProperty, value);
    }


    /// <summary>
    /// Executes the <see cref="global::LiveChartsCore.Kernel.ChartElement.PropertyChanged"/> event and analyzes if <see cref="PropertyChangedCommand"/> can be executed.
    /// </summary>
    public event global::System.ComponentModel.PropertyChangedEventHandler? PropertyChanged
    {
        // Subscribing here, including through INotifyPropertyChanged, registers on the core
        // series. Notifications therefore describe the core's properties and carry the core's
        // sender.
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }

    /// <summary>
    /// Gets or sets the PropertyChanged command. Check <see cref="XamlStackedStepAreaSeries{TModel, TVisual, TLabel}.PropertyChanged"/> event for more information.
    /// </summary>
    public global::System.Windows.Input.ICommand? PropertyChangedCommand
    {
        get => (global::System.Windows.Input.ICommand?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.PropertyChangedCommandProperty);
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.PropertyChangedCommandProperty, value);
    }


    /// <summary>
    /// Hands out the same core instance this wrapper drives. Changes made on it show through the
    /// CLR getters but are not written back to the bindable store.
    /// </summary>
    global::LiveChartsCore.StackedStepAreaSeries<TModel, TVisual, TLabel> global::LiveChartsCore.Generators.IXamlWrapper<global::LiveChartsCore.StackedStepAreaSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;

    /// <summary>
    /// The wrapped series belonging to the XAML control.
    /// </summary>
    protected override global::LiveChartsCore.ISeries WrappedSeries => _baseType;

    /// <inheritdoc cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.SoftDeleteOrDispose"/>
    public void SoftDeleteOrDispose(global::LiveChartsCore.Kernel.Sketches.IChartView chart) => _baseType.SoftDeleteOrDispose(chart);

    /// <inheritdoc cref="global::LiveChartsCore.Kernel.ChartElement.RemoveFromUI"/>
    public void RemoveFromUI(global::LiveChartsCore.Chart chart) => _baseType.RemoveFromUI(chart);

    /// <summary>
    /// Explicit members cast to the interface so the call reaches the core's own interface
    /// implementation, and they stay off this class's public surface.
    /// </summary>
    System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint> global::LiveChartsCore.ISeries.Fetch(global::LiveChartsCore.Chart chart) => ((global::LiveChartsCore.ISeries)_baseType).Fetch(chart);

    /// <inheritdoc cref="global::LiveChartsCore.CartesianSeries{TModel, TVisual, TLabel}.GetBounds"/>
    public global::LiveChartsCore.Measure.SeriesBounds GetBounds(global::LiveChartsCore.Chart chart, global::LiveChartsCore.Kernel.Sketches.ICartesianAxis secondaryAxis, global::LiveChartsCore.Kernel.Sketches.ICartesianAxis primaryAxis) => _baseType.GetBounds(chart, secondaryAxis, primaryAxis);

    System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint> global::LiveChartsCore.ISeries.FindHitPoints(global::LiveChartsCore.Chart chart, global::LiveChartsCore.Drawing.LvcPoint pointerPosition, global::LiveChartsCore.Measure.FindingStrategy strategy, global::LiveChartsCore.Measure.FindPointFor findPointFor) => ((global::LiveChartsCore.ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);

    /// <inheritdoc cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.GetPrimaryToolTipText"/>
    public string GetPrimaryToolTipText(global::LiveChartsCore.Kernel.ChartPoint point) => _baseType.GetPrimaryToolTipText(point);

    /// <inheritdoc cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.GetSecondaryToolTipText"/>
    public string GetSecondaryToolTipText(global::LiveChartsCore.Kernel.ChartPoint point) => _baseType.GetSecondaryToolTipText(point);

    /// <inheritdoc cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.GetStackGroup"/>
    public int GetStackGroup() => _baseType.GetStackGroup();

    void global::LiveChartsCore.ISeries.OnPointerEnter(global::LiveChartsCore.Kernel.ChartPoint point) => ((global::LiveChartsCore.ISeries)_baseType).OnPointerEnter(point);

    void global::LiveChartsCore.ISeries.OnPointerLeft(global::LiveChartsCore.Kernel.ChartPoint point) => ((global::LiveChartsCore.ISeries)_baseType).OnPointerLeft(point);

    /// <inheritdoc cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.GetMiniatureGeometry"/>
    public global::LiveChartsCore.Drawing.IDrawnElement GetMiniatureGeometry(global::LiveChartsCore.Kernel.ChartPoint point) => _baseType.GetMiniatureGeometry(point);

    /// <inheritdoc cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.RestartAnimations"/>
    public void RestartAnimations() => _baseType.RestartAnimations();

    /// <summary>
    /// Setting through this interface writes the core series directly and bypasses the bindable
    /// store. XToolTipLabelFormatterProperty then keeps its previous value while the CLR getter
    /// reports the new one.
    /// </summary>
    global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> global::LiveChartsCore.Kernel.Sketches.ICartesianSeries.XToolTipLabelFormatter { get => ((global::LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).XToolTipLabelFormatter; set => ((global::LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).XToolTipLabelFormatter = value; }

    global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> global::LiveChartsCore.Kernel.Sketches.ICartesianSeries.YToolTipLabelFormatter { get => ((global::LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).YToolTipLabelFormatter; set => ((global::LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).YToolTipLabelFormatter = value; }

    LiveChartsCore.Kernel.SeriesProperties global::LiveChartsCore.IInternalSeries.SeriesProperties { get => ((global::LiveChartsCore.IInternalSeries)_baseType).SeriesProperties; set => ((global::LiveChartsCore.IInternalSeries)_baseType).SeriesProperties = value; }

    /// <summary>
    /// Same bypass: DataLabelsFormatterProperty is not updated by this setter.
    /// </summary>
    global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> global::LiveChartsCore.ISeries.DataLabelsFormatter { get => ((global::LiveChartsCore.ISeries)_baseType).DataLabelsFormatter; set => ((global::LiveChartsCore.ISeries)_baseType).DataLabelsFormatter = value; }

    /// <inheritdoc cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.GetDataLabelText"/>
    public string GetDataLabelText(LiveChartsCore.Kernel.ChartPoint point) => _baseType.GetDataLabelText(point);

    /// <summary>
    /// Bypasses ValuesProperty and ValuesMap; the value is assigned to the core exactly as given.
    /// </summary>
    System.Collections.IEnumerable global::LiveChartsCore.ISeries.Values { get => ((global::LiveChartsCore.ISeries)_baseType).Values; set => ((global::LiveChartsCore.ISeries)_baseType).Values = value; }

    /// <inheritdoc cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.ConvertToTypedChartPoint"/>
    public global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(LiveChartsCore.Kernel.ChartPoint point) => _baseType.ConvertToTypedChartPoint(point);

    /// <summary>
    /// Forwarded so the chart sees a single id for the wrapper and its core series.
    /// </summary>
    int global::LiveChartsCore.ISeries.SeriesId { get => ((global::LiveChartsCore.ISeries)_baseType).SeriesId; set => ((global::LiveChartsCore.ISeries)_baseType).SeriesId = value; }

    bool global::LiveChartsCore.ISeries.RequiresFindClosestOnPointerDown => ((global::LiveChartsCore.ISeries)_baseType).RequiresFindClosestOnPointerDown;

    void global::LiveChartsCore.ISeries.OnDataPointerDown(LiveChartsCore.Kernel.Sketches.IChartView chart, System.Collections.Generic.IEnumerable<LiveChartsCore.Kernel.ChartPoint> points, LiveChartsCore.Drawing.LvcPoint pointer) => ((global::LiveChartsCore.ISeries)_baseType).OnDataPointerDown(chart, points, pointer);

    /// <inheritdoc cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.DataFactory"/>
    public LiveChartsCore.Kernel.Providers.DataFactory<TModel> DataFactory => _baseType.DataFactory;

    /// <inheritdoc cref="global::LiveChartsCore.Series{TModel, TVisual, TLabel}.VisualStates"/>
    public LiveChartsCore.VisualStates.VisualStatesDictionary VisualStates => _baseType.VisualStates;

    /// <inheritdoc cref="global::LiveChartsCore.Kernel.ChartElement.RemoveOldPaints"/>
    public void RemoveOldPaints(LiveChartsCore.Kernel.Sketches.IChartView chart) => _baseType.RemoveOldPaints(chart);

    /// <summary>
    /// Returns the core's element source, so anything resolved through it leads to the core series
    /// rather than to this wrapper.
    /// </summary>
    global::LiveChartsCore.Kernel.ChartElement global::LiveChartsCore.Kernel.IChartElement.ChartElementSource => ((global::LiveChartsCore.Kernel.IChartElement)_baseType).ChartElementSource;

    /// <inheritdoc cref="global::LiveChartsCore.Kernel.ChartElement.Invalidate"/>
    public void Invalidate(LiveChartsCore.Chart chart) => _baseType.Invalidate(chart);

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.EnableNullSplitting"/>
    public bool EnableNullSplitting
    {
        // The getter reads the core series and the setter writes the bindable store. The core
        // changes only when the store raises a change and MapChangeToBaseType copies the value
        // across. Every mapped property below follows the same split.
        get => _baseType.EnableNullSplitting;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.EnableNullSplittingProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.GeometrySize"/>
    public double GeometrySize
    {
        get => _baseType.GeometrySize;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.GeometrySizeProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.GeometryFill"/>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? GeometryFill
    {
        get => (global::LiveChartsCore.Painting.Paint?)_baseType.GeometryFill;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.GeometryFillProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.GeometryStroke"/>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? GeometryStroke
    {
        get => (global::LiveChartsCore.Painting.Paint?)_baseType.GeometryStroke;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.GeometryStrokeProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Stroke"/>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? Stroke
    {
        get => (global::LiveChartsCore.Painting.Paint?)_baseType.Stroke;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.StrokeProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Fill"/>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? Fill
    {
        get => (global::LiveChartsCore.Painting.Paint?)_baseType.Fill;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.FillProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.ScalesXAt"/>
    public int ScalesXAt
    {
        get => _baseType.ScalesXAt;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ScalesXAtProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.ScalesYAt"/>
    public int ScalesYAt
    {
        get => _baseType.ScalesYAt;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ScalesYAtProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsPosition"/>
    public global::LiveChartsCore.Measure.DataLabelsPosition DataLabelsPosition
    {
        get => _baseType.DataLabelsPosition;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsPositionProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsTranslate"/>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
    public global::LiveChartsCore.Drawing.LvcPoint? DataLabelsTranslate
    {
        get => (global::LiveChartsCore.Drawing.LvcPoint?)_baseType.DataLabelsTranslate;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsTranslateProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.XToolTipLabelFormatter"/>
    public global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> XToolTipLabelFormatter
    {
        get => (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>)_baseType.XToolTipLabelFormatter;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.XToolTipLabelFormatterProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.YToolTipLabelFormatter"/>
    public global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> YToolTipLabelFormatter
    {
        get => (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>)_baseType.YToolTipLabelFormatter;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.YToolTipLabelFormatterProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.ClippingMode"/>
    public global::LiveChartsCore.Measure.ClipMode ClippingMode
    {
        get => _baseType.ClippingMode;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ClippingModeProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.SeriesProperties"/>
    public global::LiveChartsCore.Kernel.SeriesProperties SeriesProperties
    {
        get => _baseType.SeriesProperties;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.SeriesPropertiesProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Name"/>
    public string SeriesName
    {
        // Reads the core's Name; the bindable side uses the name SeriesName.
        get => _baseType.Name;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.SeriesNameProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Values"/>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.ValuesTypeConverter))]
    public object Values
    {
        // Reads back from the core series, not from ValuesProperty, so it reports what the core
        // holds after ValuesMap has run.
        get => _baseType.Values;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ValuesProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Pivot"/>
    public double Pivot
    {
        get => _baseType.Pivot;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.PivotProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Mapping"/>
    public global::System.Func<TModel, int, global::LiveChartsCore.Kernel.Coordinate> Mapping
    {
        get => _baseType.Mapping;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.MappingProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.GeometrySvg"/>
    public string? GeometrySvg
    {
        get => (string?)_baseType.GeometrySvg;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.GeometrySvgProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.ZIndex"/>
    public int ZIndex
    {
        get => _baseType.ZIndex;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ZIndexProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsFormatter"/>
    public global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> DataLabelsFormatter
    {
        get => (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>)_baseType.DataLabelsFormatter;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsFormatterProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.IsHoverable"/>
    public bool IsHoverable
    {
        get => _baseType.IsHoverable;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.IsHoverableProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.IsVisibleAtLegend"/>
    public bool IsVisibleAtLegend
    {
        get => _baseType.IsVisibleAtLegend;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.IsVisibleAtLegendProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataPadding"/>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
    public global::LiveChartsCore.Drawing.LvcPoint DataPadding
    {
        get => _baseType.DataPadding;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataPaddingProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.AnimationsSpeed"/>
    public global::System.TimeSpan? AnimationsSpeed
    {
        get => _baseType.AnimationsSpeed;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.AnimationsSpeedProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.EasingFunction"/>
    public global::System.Func<float, float>? EasingFunction
    {
        get => _baseType.EasingFunction;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.EasingFunctionProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.MiniatureShapeSize"/>
    public double MiniatureShapeSize
    {
        get => _baseType.MiniatureShapeSize;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.MiniatureShapeSizeProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.MiniatureStrokeThickness"/>
    public double MiniatureStrokeThickness
    {
        get => _baseType.MiniatureStrokeThickness;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.MiniatureStrokeThicknessProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.ShowDataLabels"/>
    public bool ShowDataLabels
    {
        get => _baseType.ShowDataLabels;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ShowDataLabelsProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsPaint"/>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? DataLabelsPaint
    {
        get => (global::LiveChartsCore.Painting.Paint?)_baseType.DataLabelsPaint;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsPaintProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsSize"/>
    public double DataLabelsSize
    {
        get => _baseType.DataLabelsSize;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsSizeProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsRotation"/>
    public double DataLabelsRotation
    {
        get => _baseType.DataLabelsRotation;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsRotationProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsPadding"/>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PaddingTypeConverter))]
    public global::LiveChartsCore.Drawing.Padding DataLabelsPadding
    {
        get => _baseType.DataLabelsPadding;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsPaddingProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.DataLabelsMaxWidth"/>
    public double DataLabelsMaxWidth
    {
        get => _baseType.DataLabelsMaxWidth;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsMaxWidthProperty, value);
    }
    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.Tag"/>
    public object? Tag
    {
        get => _baseType.Tag;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.TagProperty, value);
    }

    /// <inheritdoc cref="global::LiveChartsCore.StackedStepAreaSeries{TModel, TVisual, TLabel}.IsVisible"/>
    public bool IsVisible
    {
        get => _baseType.IsVisible;
        set => SetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.IsVisibleProperty, value);
    }

    /// <summary>
    /// Called when the bindable properties changes.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    protected override void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        // The base handling runs before the value is copied to the core series. Code that reacts
        // to the base notification and reads a mapped CLR property at that moment still sees the
        // core's previous value.
        base.OnPropertyChanged(propertyName);
        // Runs for every property change on this object, not only the ones declared here; names
        // without a case fall through the switch untouched.
        MapChangeToBaseType(propertyName);
    }

    /// <summary>
    /// Copies the bindable-store value of one property into the core series. The case labels must
    /// match the names passed to BindableProperty.Create exactly; a mismatch still compiles, but
    /// the value is never pushed and the getter keeps reporting the core's old value. A null name,
    /// or a name with no case (including the base class's own properties), does nothing. Command
    /// cases do not copy anything; they wire a single forwarding handler the first time the name is
    /// seen.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        switch (propertyName)
        {
            case "EnableNullSplitting":
                // Value-type properties are unboxed from the store. The type given in the matching
                // Create call must be the type cast to here, or the push throws.
                _baseType.EnableNullSplitting = (bool)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.EnableNullSplittingProperty);
                break;
            case "GeometrySize":
                _baseType.GeometrySize = (double)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.GeometrySizeProperty);
                break;
            case "GeometryFill":
                _baseType.GeometryFill = (global::LiveChartsCore.Painting.Paint?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.GeometryFillProperty);
                break;
            case "GeometryStroke":
                _baseType.GeometryStroke = (global::LiveChartsCore.Painting.Paint?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.GeometryStrokeProperty);
                break;
            case "Stroke":
                _baseType.Stroke = (global::LiveChartsCore.Painting.Paint?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.StrokeProperty);
                break;
            case "Fill":
                _baseType.Fill = (global::LiveChartsCore.Painting.Paint?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.FillProperty);
                break;
            case "ScalesXAt":
                _baseType.ScalesXAt = (int)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ScalesXAtProperty);
                break;
            case "ScalesYAt":
                _baseType.ScalesYAt = (int)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ScalesYAtProperty);
                break;
            case "DataLabelsPosition":
                _baseType.DataLabelsPosition = (global::LiveChartsCore.Measure.DataLabelsPosition)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsPositionProperty);
                break;
            case "DataLabelsTranslate":
                _baseType.DataLabelsTranslate = (global::LiveChartsCore.Drawing.LvcPoint?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsTranslateProperty);
                break;
            case "XToolTipLabelFormatter":
                // The store holds a formatter over the untyped ChartPoint; on push it is cast to
                // the typed-point form that the core property takes.
                _baseType.XToolTipLabelFormatter = (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.XToolTipLabelFormatterProperty);
                break;
            case "YToolTipLabelFormatter":
                _baseType.YToolTipLabelFormatter = (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.YToolTipLabelFormatterProperty);
                break;
            case "ClippingMode":
                _baseType.ClippingMode = (global::LiveChartsCore.Measure.ClipMode)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ClippingModeProperty);
                break;
            // Written through IInternalSeries, the same member the explicit SeriesProperties
            // implementation forwards to.
            case "SeriesProperties":
                ((global::LiveChartsCore.IInternalSeries)_baseType).SeriesProperties = (global::LiveChartsCore.Kernel.SeriesProperties)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.SeriesPropertiesProperty);
                break;
            case "SeriesName":
                _baseType.Name = (string)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.SeriesNameProperty);
                break;
            case "Values":
                // The only mapped property not assigned directly. The raw object from the store,
                // which may be what ValuesTypeConverter produced from XAML text, is handed to
                // ValuesMap instead of being cast here.
                ValuesMap(GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ValuesProperty));
                break;
            case "Pivot":
                _baseType.Pivot = (double)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.PivotProperty);
                break;
            case "Mapping":
                _baseType.Mapping = (global::System.Func<TModel, int, global::LiveChartsCore.Kernel.Coordinate>)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.MappingProperty);
                break;
            case "GeometrySvg":
                _baseType.GeometrySvg = (string?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.GeometrySvgProperty);
                break;
            case "ZIndex":
                _baseType.ZIndex = (int)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ZIndexProperty);
                break;
            case "DataLabelsFormatter":
                _baseType.DataLabelsFormatter = (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsFormatterProperty);
                break;
            case "IsHoverable":
                _baseType.IsHoverable = (bool)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.IsHoverableProperty);
                break;
            case "IsVisibleAtLegend":
                _baseType.IsVisibleAtLegend = (bool)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.IsVisibleAtLegendProperty);
                break;
            case "DataPadding":
                _baseType.DataPadding = (global::LiveChartsCore.Drawing.LvcPoint)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataPaddingProperty);
                break;
            case "AnimationsSpeed":
                _baseType.AnimationsSpeed = (global::System.TimeSpan?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.AnimationsSpeedProperty);
                break;
            case "EasingFunction":
                _baseType.EasingFunction = (global::System.Func<float, float>?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.EasingFunctionProperty);
                break;
            case "MiniatureShapeSize":
                _baseType.MiniatureShapeSize = (double)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.MiniatureShapeSizeProperty);
                break;
            case "MiniatureStrokeThickness":
                _baseType.MiniatureStrokeThickness = (double)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.MiniatureStrokeThicknessProperty);
                break;
            case "ShowDataLabels":
                _baseType.ShowDataLabels = (bool)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.ShowDataLabelsProperty);
                break;
            case "DataLabelsPaint":
                _baseType.DataLabelsPaint = (global::LiveChartsCore.Painting.Paint?)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsPaintProperty);
                break;
            case "DataLabelsSize":
                _baseType.DataLabelsSize = (double)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsSizeProperty);
                break;
            case "DataLabelsRotation":
                _baseType.DataLabelsRotation = (double)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsRotationProperty);
                break;
            case "DataLabelsPadding":
                _baseType.DataLabelsPadding = (global::LiveChartsCore.Drawing.Padding)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsPaddingProperty);
                break;
            case "DataLabelsMaxWidth":
                _baseType.DataLabelsMaxWidth = (double)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.DataLabelsMaxWidthProperty);
                break;
            case "Tag":
                // Tag is object on both sides, so the stored value is passed through without a
                // cast.
                _baseType.Tag = GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.TagProperty);
                break;
            case "IsVisible":
                _baseType.IsVisible = (bool)GetValue(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>.IsVisibleProperty);
                break;
            case "PointMeasuredCommand":
                // The lambda added below is never exposed, so this check is the only guard against
                // a second subscription. Without it, each reassignment of the command would add
                // another handler and the command would run once per handler. The return leaves
                // the method; nothing follows the switch, so it acts like the break of the other
                // cases.
                if (_setCommands.Contains("PointMeasuredCommand"))
                {
                    return;
                }
                // Marked before subscribing, so any later change notification for this command
                // stops at the check above.
                _setCommands.Add("PointMeasuredCommand");

                // The command property is re-read on every event, so the latest assignment wins
                // without touching the subscription. CanExecute and Execute receive the same point
                // object.
                _baseType.PointMeasured += (global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> point) =>
                {
                    // A null command or a false CanExecute skips the call silently; nothing is
                    // retried or queued for later.
                    if (PointMeasuredCommand is null || !PointMeasuredCommand.CanExecute(point))
                    {
                        return;
                    }
                    PointMeasuredCommand.Execute(point);
                };
                break;
            // Same one-time wiring as the PointMeasured command, on the PointCreated event.
            case "PointCreatedCommand":
                if (_setCommands.Contains("PointCreatedCommand"))
                {
                    return;
                }
                _setCommands.Add("PointCreatedCommand");

                _baseType.PointCreated += (global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> point) =>
                {
                    if (PointCreatedCommand is null || !PointCreatedCommand.CanExecute(point))
                    {
                        return;
                    }
                    PointCreatedCommand.Execute(point);
                };
                break;
            // Same one-time wiring, on the DataPointerDown event.
            case "DataPointerDownCommand":
                if (_setCommands.Contains("DataPointerDownCommand"))
                {
                    return;
                }
                _setCommands.Add("DataPointerDownCommand");

                _baseType.DataPointerDown += (global::LiveChartsCore.Kernel.Sketches.IChartView chart, global::System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>> points) =>
                {
                    // ICommand takes a single parameter, so the chart and the point list are
                    // packed into one CommandParameters value. CanExecute and Execute both receive
                    // that same value.
                    global::LiveChartsCore.Generators.CommandParameters<global::LiveChartsCore.Kernel.Sketches.IChartView, global::System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>> parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, points);
                    if (DataPointerDownCommand is null || !DataPointerDownCommand.CanExecute(parameters))
                    {
                        return;
                    }
                    DataPointerDownCommand.Execute(parameters);
                };
                break;
            // Same one-time wiring, on the hover event.
            case "ChartPointPointerHoverCommand":
                if (_setCommands.Contains("ChartPointPointerHoverCommand"))
                {
                    return;
                }
                _setCommands.Add("ChartPointPointerHoverCommand");

                _baseType.ChartPointPointerHover += (global::LiveChartsCore.Kernel.Sketches.IChartView chart, global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> point) =>
                {
                    // Same packing as the pointer-down case, here for the chart and the single
                    // hovered point.
                    global::LiveChartsCore.Generators.CommandParameters<global::LiveChartsCore.Kernel.Sketches.IChartView, global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>> parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverCommand is null || !ChartPointPointerHoverCommand.CanExecute(parameters))
                    {
                        return;
                    }
                    ChartPointPointerHoverCommand.Execute(parameters);
                };
                break;
            // Same one-time wiring, on the hover-lost event.
            case "ChartPointPointerHoverLostCommand":
                if (_setCommands.Contains("ChartPointPointerHoverLostCommand"))
                {
                    return;
                }
                _setCommands.Add("ChartPointPointerHoverLostCommand");

                _baseType.ChartPointPointerHoverLost += (global::LiveChartsCore.Kernel.Sketches.IChartView chart, global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> point) =>
                {
                    // Same packing for the chart and the point that lost hover.
                    global::LiveChartsCore.Generators.CommandParameters<global::LiveChartsCore.Kernel.Sketches.IChartView, global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>> parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverLostCommand is null || !ChartPointPointerHoverLostCommand.CanExecute(parameters))
                    {
                        return;
                    }
                    ChartPointPointerHoverLostCommand.Execute(parameters);
                };
                break;
            // Same one-time wiring, on the point pointer-down event.
            case "ChartPointPointerDownCommand":
                if (_setCommands.Contains("ChartPointPointerDownCommand"))
                {
                    return;
                }
                _setCommands.Add("ChartPointPointerDownCommand");

                _baseType.ChartPointPointerDown += (global::LiveChartsCore.Kernel.Sketches.IChartView chart, global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> point) =>
                {
                    // Same packing for the chart and the point under the pointer.
                    global::LiveChartsCore.Generators.CommandParameters<global::LiveChartsCore.Kernel.Sketches.IChartView, global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>> parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point);
                    if (ChartPointPointerDownCommand is null || !ChartPointPointerDownCommand.CanExecute(parameters))
                    {
                        return;
                    }
                    ChartPointPointerDownCommand.Execute(parameters);
                };
                break;
            // Same one-time wiring, on the core's PropertyChanged event.
            case "PropertyChangedCommand":
                if (_setCommands.Contains("PropertyChangedCommand"))
                {
                    return;
                }
                _setCommands.Add("PropertyChangedCommand");

                _baseType.PropertyChanged += (object? sender, global::System.ComponentModel.PropertyChangedEventArgs e) =>
                {
                    // The sender is whatever the core series raises the event with, not this
                    // wrapper.
                    global::LiveChartsCore.Generators.CommandParameters<object?, global::System.ComponentModel.PropertyChangedEventArgs> parameters = global::LiveChartsCore.Generators.CommandParameters.Create(sender, e);
                    if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(parameters))
                    {
                        return;
                    }
                    PropertyChangedCommand.Execute(parameters);
                };
                break;
        }
    }
}
