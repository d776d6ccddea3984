namespace LiveChartsCore.SkiaSharpView.Maui;

[global::LiveChartsCore.Generators.XamlClassAttribute(typeof(global::LiveChartsCore.SkiaSharpView.Maui.PolarLineSeries<,,>), TVisual = typeof(global::LiveChartsCore.SkiaSharpView.Drawing.Geometries.CircleGeometry))]
public partial class XamlPolarLineSeries<TModel, TVisual, TLabel>
    : global::LiveChartsCore.SkiaSharpView.Maui.XamlSeries, global::LiveChartsCore.Generators.IXamlWrapper<global::LiveChartsCore.SkiaSharpView.Maui.PolarLineSeries<TModel, TVisual, TLabel>>, global::LiveChartsCore.IInternalSeries, global::LiveChartsCore.Kernel.Sketches.IPolarLineSeries, global::LiveChartsCore.Kernel.Sketches.IStrokedAndFilled
        where TVisual : global::LiveChartsCore.Drawing.BoundedDrawnGeometry, new()
            where TLabel : global::LiveChartsCore.Drawing.BaseLabelGeometry, new()
{

    /// <summary>
    /// Statics initialize in textual order, so this field must stay above the BindableProperty
    /// fields that read it; moved below them it would still be null when they run and throw. Each
    /// closed generic type gets its own instance, since static fields are not shared across type
    /// arguments. It only supplies defaultValue, so an unset property reports the value a freshly
    /// constructed _baseType starts with. Nothing copies these defaults into _baseType, because
    /// MAUI raises no change for a default.
    /// </summary>
    private static readonly global::LiveChartsCore.SkiaSharpView.Maui.PolarLineSeries<TModel, TVisual, TLabel> _defaultPolarLineSeries = new();
    /// <summary>
    /// The wrapped series that every property, event and method forwards to. The chart reaches the
    /// same instance through WrappedSeries and WrappedObject. The field is readonly, so it is never
    /// replaced.
    /// </summary>
    private readonly global::LiveChartsCore.SkiaSharpView.Maui.PolarLineSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Names of the command properties whose forwarding handler is already attached to _baseType.
    /// Names are only ever added, so each appears at most once for the life of the wrapper.
    /// </summary>
    private global::System.Collections.Generic.HashSet<string> _setCommands = new();

    protected override global::LiveChartsCore.ISeries WrappedSeries => _baseType;
    global::LiveChartsCore.SkiaSharpView.Maui.PolarLineSeries<TModel, TVisual, TLabel> global::LiveChartsCore.Generators.IXamlWrapper<global::LiveChartsCore.SkiaSharpView.Maui.PolarLineSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;

    /// <summary>
    /// Explicit interface members write straight to _baseType and bypass the bindable store. After
    /// such a set, GetValue(SeriesPropertiesProperty) still holds the old value, while the public
    /// SeriesProperties getter, which reads _baseType, shows the new one.
    /// </summary>
    global::LiveChartsCore.Kernel.SeriesProperties global::LiveChartsCore.IInternalSeries.SeriesProperties { get => ((global::LiveChartsCore.IInternalSeries)_baseType).SeriesProperties; set => ((global::LiveChartsCore.IInternalSeries)_baseType).SeriesProperties = value; }
    /// <summary>
    /// Setting Values through ISeries skips both the bindable store and ValuesMap; the value goes
    /// to _baseType as given.
    /// </summary>
    global::System.Collections.IEnumerable global::LiveChartsCore.ISeries.Values { get => ((global::LiveChartsCore.ISeries)_baseType).Values; set => ((global::LiveChartsCore.ISeries)_baseType).Values = value; }
    int global::LiveChartsCore.ISeries.SeriesId { get => ((global::LiveChartsCore.ISeries)_baseType).SeriesId; set => ((global::LiveChartsCore.ISeries)_baseType).SeriesId = value; }

    /// <summary>
    /// Read-only pass-through; no bindable property backs it.
    /// </summary>
    bool global::LiveChartsCore.ISeries.RequiresFindClosestOnPointerDown { get => ((global::LiveChartsCore.ISeries)_baseType).RequiresFindClosestOnPointerDown; }

    /// <summary>
    /// A formatter set through ISeries also skips the bindable store.
    /// GetValue(DataLabelsFormatterProperty) keeps its earlier value.
    /// </summary>
    global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> global::LiveChartsCore.ISeries.DataLabelsFormatter { get => ((global::LiveChartsCore.ISeries)_baseType).DataLabelsFormatter; set => ((global::LiveChartsCore.ISeries)_baseType).DataLabelsFormatter = value; }

    /// <summary>
    /// No bindable property backs DataFactory or VisualStates. They return the wrapped series' own
    /// objects, so changes made through them act on _baseType directly.
    /// </summary>
    public global::LiveChartsCore.Kernel.Providers.DataFactory<TModel> DataFactory => _baseType.DataFactory;
    public global::LiveChartsCore.VisualStates.VisualStatesDictionary VisualStates => _baseType.VisualStates;
    global::LiveChartsCore.Kernel.ChartElement global::LiveChartsCore.Kernel.IChartElement.ChartElementSource => ((global::LiveChartsCore.Kernel.IChartElement)_baseType).ChartElementSource;

    /// <summary>Identifies the <see cref="Stroke" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty StrokeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Stroke", typeof(global::LiveChartsCore.Painting.Paint), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.Stroke, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    /// <summary>
    /// The pattern for every property below: the getter reads _baseType, and the setter only writes
    /// the bindable store. The value reaches _baseType through OnPropertyChanged and
    /// MapChangeToBaseType. The converter lets XAML give the paint as a string.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint Stroke { get => _baseType.Stroke; set => SetValue(StrokeProperty, value); }

    /// <summary>Identifies the <see cref="Fill" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty FillProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Fill", typeof(global::LiveChartsCore.Painting.Paint), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.Fill, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint Fill { get => _baseType.Fill; set => SetValue(FillProperty, value); }

    /// <summary>Identifies the <see cref="GeometrySize" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometrySizeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("GeometrySize", typeof(double), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.GeometrySize, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public double GeometrySize { get => _baseType.GeometrySize; set => SetValue(GeometrySizeProperty, value); }

    /// <summary>Identifies the <see cref="ScalesAngleAt" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ScalesAngleAtProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ScalesAngleAt", typeof(int), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.ScalesAngleAt, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public int ScalesAngleAt { get => _baseType.ScalesAngleAt; set => SetValue(ScalesAngleAtProperty, value); }

    /// <summary>Identifies the <see cref="ScalesRadiusAt" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ScalesRadiusAtProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ScalesRadiusAt", typeof(int), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.ScalesRadiusAt, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public int ScalesRadiusAt { get => _baseType.ScalesRadiusAt; set => SetValue(ScalesRadiusAtProperty, value); }

    /// <summary>Identifies the <see cref="LineSmoothness" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty LineSmoothnessProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("LineSmoothness", typeof(double), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.LineSmoothness, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public double LineSmoothness { get => _baseType.LineSmoothness; set => SetValue(LineSmoothnessProperty, value); }

    /// <summary>Identifies the <see cref="EnableNullSplitting" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty EnableNullSplittingProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("EnableNullSplitting", typeof(bool), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.EnableNullSplitting, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public bool EnableNullSplitting { get => _baseType.EnableNullSplitting; set => SetValue(EnableNullSplittingProperty, value); }

    /// <summary>Identifies the <see cref="GeometryFill" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometryFillProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("GeometryFill", typeof(global::LiveChartsCore.Painting.Paint), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.GeometryFill, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint GeometryFill { get => _baseType.GeometryFill; set => SetValue(GeometryFillProperty, value); }

    /// <summary>Identifies the <see cref="GeometryStroke" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometryStrokeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("GeometryStroke", typeof(global::LiveChartsCore.Painting.Paint), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.GeometryStroke, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint GeometryStroke { get => _baseType.GeometryStroke; set => SetValue(GeometryStrokeProperty, value); }

    /// <summary>Identifies the <see cref="IsClosed" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty IsClosedProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("IsClosed", typeof(bool), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.IsClosed, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public bool IsClosed { get => _baseType.IsClosed; set => SetValue(IsClosedProperty, value); }

    /// <summary>Identifies the <see cref="DataLabelsPosition" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPositionProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsPosition", typeof(global::LiveChartsCore.Measure.PolarLabelsPosition), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.DataLabelsPosition, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public global::LiveChartsCore.Measure.PolarLabelsPosition DataLabelsPosition { get => _baseType.DataLabelsPosition; set => SetValue(DataLabelsPositionProperty, value); }

    /// <summary>Identifies the <see cref="AngleToolTipLabelFormatter" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty AngleToolTipLabelFormatterProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("AngleToolTipLabelFormatter", typeof(global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.AngleToolTipLabelFormatter, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string> AngleToolTipLabelFormatter { get => _baseType.AngleToolTipLabelFormatter; set => SetValue(AngleToolTipLabelFormatterProperty, value); }

    /// <summary>Identifies the <see cref="RadiusToolTipLabelFormatter" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty RadiusToolTipLabelFormatterProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("RadiusToolTipLabelFormatter", typeof(global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.RadiusToolTipLabelFormatter, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string> RadiusToolTipLabelFormatter { get => _baseType.RadiusToolTipLabelFormatter; set => SetValue(RadiusToolTipLabelFormatterProperty, value); }

    /// <summary>Identifies the <see cref="SeriesProperties" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty SeriesPropertiesProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("SeriesProperties", typeof(global::LiveChartsCore.Kernel.SeriesProperties), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.SeriesProperties, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public global::LiveChartsCore.Kernel.SeriesProperties SeriesProperties { get => _baseType.SeriesProperties; set => SetValue(SeriesPropertiesProperty, value); }

    /// <summary>Identifies the <see cref="SeriesName" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty SeriesNameProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("SeriesName", typeof(string), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.Name, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    /// <summary>
    /// Reads and writes the wrapped series' Name. The XAML-facing name differs from it.
    /// </summary>
    public string SeriesName { get => _baseType.Name; set => SetValue(SeriesNameProperty, value); }

    /// <summary>Identifies the <see cref="Values" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ValuesProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Values", typeof(object), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.Values, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    /// <summary>
    /// Whatever ValuesTypeConverter yields from XAML text is stored as object and later handed to
    /// ValuesMap.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.ValuesTypeConverter))]
    public object Values { get => _baseType.Values; set => SetValue(ValuesProperty, value); }

    /// <summary>Identifies the <see cref="Pivot" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PivotProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Pivot", typeof(double), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.Pivot, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public double Pivot { get => _baseType.Pivot; set => SetValue(PivotProperty, value); }

    /// <summary>Identifies the <see cref="Mapping" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty MappingProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Mapping", typeof(global::System.Func<TModel, int, LiveChartsCore.Kernel.Coordinate>), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.Mapping, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public global::System.Func<TModel, int, LiveChartsCore.Kernel.Coordinate> Mapping { get => _baseType.Mapping; set => SetValue(MappingProperty, value); }

    /// <summary>Identifies the <see cref="GeometrySvg" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometrySvgProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("GeometrySvg", typeof(string), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.GeometrySvg, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public string GeometrySvg { get => _baseType.GeometrySvg; set => SetValue(GeometrySvgProperty, value); }

    /// <summary>Identifies the <see cref="ZIndex" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ZIndexProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ZIndex", typeof(int), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.ZIndex, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public int ZIndex { get => _baseType.ZIndex; set => SetValue(ZIndexProperty, value); }

    /// <summary>Identifies the <see cref="DataLabelsFormatter" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsFormatterProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsFormatter", typeof(global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.DataLabelsFormatter, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> DataLabelsFormatter { get => (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>)(object)_baseType.DataLabelsFormatter; set => SetValue(DataLabelsFormatterProperty, value); }

    /// <summary>Identifies the <see cref="IsHoverable" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty IsHoverableProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("IsHoverable", typeof(bool), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.IsHoverable, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public bool IsHoverable { get => _baseType.IsHoverable; set => SetValue(IsHoverableProperty, value); }

    /// <summary>Identifies the <see cref="IsVisibleAtLegend" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty IsVisibleAtLegendProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("IsVisibleAtLegend", typeof(bool), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.IsVisibleAtLegend, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public bool IsVisibleAtLegend { get => _baseType.IsVisibleAtLegend; set => SetValue(IsVisibleAtLegendProperty, value); }

    /// <summary>Identifies the <see cref="DataPadding" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataPaddingProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataPadding", typeof(global::LiveChartsCore.Drawing.LvcPoint), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.DataPadding, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    /// <summary>
    /// The converter lets XAML give the padding point as text.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
    public global::LiveChartsCore.Drawing.LvcPoint DataPadding { get => _baseType.DataPadding; set => SetValue(DataPaddingProperty, value); }

    /// <summary>Identifies the <see cref="AnimationsSpeed" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty AnimationsSpeedProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("AnimationsSpeed", typeof(global::System.TimeSpan?), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.AnimationsSpeed, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public global::System.TimeSpan? AnimationsSpeed { get => _baseType.AnimationsSpeed; set => SetValue(AnimationsSpeedProperty, value); }

    /// <summary>Identifies the <see cref="EasingFunction" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty EasingFunctionProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("EasingFunction", typeof(global::System.Func<float, float>), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.EasingFunction, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public global::System.Func<float, float> EasingFunction { get => _baseType.EasingFunction; set => SetValue(EasingFunctionProperty, value); }

    /// <summary>Identifies the <see cref="MiniatureShapeSize" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty MiniatureShapeSizeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("MiniatureShapeSize", typeof(double), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.MiniatureShapeSize, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public double MiniatureShapeSize { get => _baseType.MiniatureShapeSize; set => SetValue(MiniatureShapeSizeProperty, value); }

    /// <summary>Identifies the <see cref="MiniatureStrokeThickness" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty MiniatureStrokeThicknessProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("MiniatureStrokeThickness", typeof(double), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.MiniatureStrokeThickness, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public double MiniatureStrokeThickness { get => _baseType.MiniatureStrokeThickness; set => SetValue(MiniatureStrokeThicknessProperty, value); }

    /// <summary>Identifies the <see cref="ShowDataLabels" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ShowDataLabelsProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ShowDataLabels", typeof(bool), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.ShowDataLabels, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public bool ShowDataLabels { get => _baseType.ShowDataLabels; set => SetValue(ShowDataLabelsProperty, value); }

    /// <summary>Identifies the <see cref="DataLabelsPaint" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPaintProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsPaint", typeof(global::LiveChartsCore.Painting.Paint), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.DataLabelsPaint, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint DataLabelsPaint { get => _baseType.DataLabelsPaint; set => SetValue(DataLabelsPaintProperty, value); }

    /// <summary>Identifies the <see cref="DataLabelsSize" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsSizeProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsSize", typeof(double), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.DataLabelsSize, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public double DataLabelsSize { get => _baseType.DataLabelsSize; set => SetValue(DataLabelsSizeProperty, value); }

    /// <summary>Identifies the <see cref="DataLabelsRotation" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsRotationProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsRotation", typeof(double), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.DataLabelsRotation, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public double DataLabelsRotation { get => _baseType.DataLabelsRotation; set => SetValue(DataLabelsRotationProperty, value); }

    /// <summary>Identifies the <see cref="DataLabelsPadding" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPaddingProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsPadding", typeof(global::LiveChartsCore.Drawing.Padding), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.DataLabelsPadding, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PaddingTypeConverter))]
    public global::LiveChartsCore.Drawing.Padding DataLabelsPadding { get => _baseType.DataLabelsPadding; set => SetValue(DataLabelsPaddingProperty, value); }

    /// <summary>Identifies the <see cref="DataLabelsMaxWidth" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsMaxWidthProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsMaxWidth", typeof(double), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.DataLabelsMaxWidth, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public double DataLabelsMaxWidth { get => _baseType.DataLabelsMaxWidth; set => SetValue(DataLabelsMaxWidthProperty, value); }

    /// <summary>Identifies the <see cref="Tag" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty TagProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("Tag", typeof(object), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.Tag, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public object Tag { get => _baseType.Tag; set => SetValue(TagProperty, value); }

    /// <summary>Identifies the <see cref="IsVisible" /> XAML bindable property.</summary> 
    public static readonly global::Microsoft.Maui.Controls.BindableProperty IsVisibleProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("IsVisible", typeof(bool), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: _defaultPolarLineSeries.IsVisible, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
    public bool IsVisible { get => _baseType.IsVisible; set => SetValue(IsVisibleProperty, value); }
    /// <summary>
    /// Handlers added here attach to _baseType's event directly. They run alongside the handler
    /// wired for PointMeasuredCommand, and removing one leaves the command handler in place.
    /// </summary>
    public event System.Action<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>> PointMeasured
    {
        add => _baseType.PointMeasured += value;
        remove => _baseType.PointMeasured -= value;
    }
    /// <summary>Identifies the <see cref="PointMeasuredCommand" /> XAML bindable property.</summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PointMeasuredCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("PointMeasuredCommand", typeof(global::System.Windows.Input.ICommand), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: null, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

    /// <summary>
    /// Command properties have no counterpart on _baseType, so unlike the other properties their
    /// getter reads the bindable store. The first assignment attaches the forwarding handler in
    /// MapChangeToBaseType. The default is null, so no command runs until one is set.
    /// </summary>
    public global::System.Windows.Input.ICommand PointMeasuredCommand { get => (global::System.Windows.Input.ICommand)GetValue(PointMeasuredCommandProperty); set => SetValue(PointMeasuredCommandProperty, value); }
    public event System.Action<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>> PointCreated
    {
        add => _baseType.PointCreated += value;
        remove => _baseType.PointCreated -= value;
    }
    /// <summary>Identifies the <see cref="PointCreatedCommand" /> XAML bindable property.</summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PointCreatedCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("PointCreatedCommand", typeof(global::System.Windows.Input.ICommand), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: null, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

    public global::System.Windows.Input.ICommand PointCreatedCommand { get => (global::System.Windows.Input.ICommand)GetValue(PointCreatedCommandProperty); set => SetValue(PointCreatedCommandProperty, value); }
    /// <summary>
    /// Handlers attach to _baseType's event and run next to the one wired for
    /// DataPointerDownCommand.
    /// </summary>
    public event global::LiveChartsCore.Kernel.Events.ChartPointsHandler<TModel, TVisual, TLabel> DataPointerDown
    {
        add => _baseType.DataPointerDown += value;
        remove => _baseType.DataPointerDown -= value;
    }
    /// <summary>Identifies the <see cref="DataPointerDownCommand" /> XAML bindable property.</summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataPointerDownCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("DataPointerDownCommand", typeof(global::System.Windows.Input.ICommand), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: null, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

    public global::System.Windows.Input.ICommand DataPointerDownCommand { get => (global::System.Windows.Input.ICommand)GetValue(DataPointerDownCommandProperty); set => SetValue(DataPointerDownCommandProperty, value); }
    public event global::LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHover
    {
        add => _baseType.ChartPointPointerHover += value;
        remove => _baseType.ChartPointPointerHover -= value;
    }
    /// <summary>Identifies the <see cref="ChartPointPointerHoverCommand" /> XAML bindable property.</summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerHoverCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ChartPointPointerHoverCommand", typeof(global::System.Windows.Input.ICommand), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: null, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

    public global::System.Windows.Input.ICommand ChartPointPointerHoverCommand { get => (global::System.Windows.Input.ICommand)GetValue(ChartPointPointerHoverCommandProperty); set => SetValue(ChartPointPointerHoverCommandProperty, value); }
    public event global::LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHoverLost
    {
        add => _baseType.ChartPointPointerHoverLost += value;
        remove => _baseType.ChartPointPointerHoverLost -= value;
    }
    /// <summary>Identifies the <see cref="ChartPointPointerHoverLostCommand" /> XAML bindable property.</summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerHoverLostCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ChartPointPointerHoverLostCommand", typeof(global::System.Windows.Input.ICommand), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: null, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

    public global::System.Windows.Input.ICommand ChartPointPointerHoverLostCommand { get => (global::System.Windows.Input.ICommand)GetValue(ChartPointPointerHoverLostCommandProperty); set => SetValue(ChartPointPointerHoverLostCommandProperty, value); }
    public event global::LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerDown
    {
        add => _baseType.ChartPointPointerDown += value;
        remove => _baseType.ChartPointPointerDown -= value;
    }
    /// <summary>Identifies the <see cref="ChartPointPointerDownCommand" /> XAML bindable property.</summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerDownCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("ChartPointPointerDownCommand", typeof(global::System.Windows.Input.ICommand), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: null, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

    public global::System.Windows.Input.ICommand ChartPointPointerDownCommand { get => (global::System.Windows.Input.ICommand)GetValue(ChartPointPointerDownCommandProperty); set => SetValue(ChartPointPointerDownCommandProperty, value); }
    /// <summary>
    /// This declaration hides the element's own PropertyChanged. Subscribers reached through this
    /// type attach to _baseType's event. Code holding the object as a BindableObject still gets the
    /// element's event, which OnPropertyChanged raises.
    /// </summary>
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    {
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }
    /// <summary>Identifies the <see cref="PropertyChangedCommand" /> XAML bindable property.</summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PropertyChangedCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create("PropertyChangedCommand", typeof(global::System.Windows.Input.ICommand), typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlPolarLineSeries<TModel, TVisual, TLabel>), defaultValue: null, defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

    public global::System.Windows.Input.ICommand PropertyChangedCommand { get => (global::System.Windows.Input.ICommand)GetValue(PropertyChangedCommandProperty); set => SetValue(PropertyChangedCommandProperty, value); }

    /// <summary>
    /// This method and those below forward unchanged to _baseType. The wrapper keeps no state of
    /// its own for them.
    /// </summary>
    public void Invalidate(global::LiveChartsCore.Chart chart)
    {
        _baseType.Invalidate(chart);
    }

    public global::LiveChartsCore.Measure.SeriesBounds GetBounds(global::LiveChartsCore.Chart chart, global::LiveChartsCore.Kernel.Sketches.IPolarAxis angleAxis, global::LiveChartsCore.Kernel.Sketches.IPolarAxis radiusAxis)
    {
        return _baseType.GetBounds(chart, angleAxis, radiusAxis);
    }

    public global::LiveChartsCore.Drawing.IDrawnElement GetMiniatureGeometry(global::LiveChartsCore.Kernel.ChartPoint point)
    {
        return _baseType.GetMiniatureGeometry(point);
    }

    public string GetPrimaryToolTipText(global::LiveChartsCore.Kernel.ChartPoint point)
    {
        return _baseType.GetPrimaryToolTipText(point);
    }

    public string GetSecondaryToolTipText(global::LiveChartsCore.Kernel.ChartPoint point)
    {
        return _baseType.GetSecondaryToolTipText(point);
    }

    public void SoftDeleteOrDispose(global::LiveChartsCore.Kernel.Sketches.IChartView chart)
    {
        _baseType.SoftDeleteOrDispose(chart);
    }

    public int GetStackGroup()
    {
        return _baseType.GetStackGroup();
    }

    public void RestartAnimations()
    {
        _baseType.RestartAnimations();
    }

    public string GetDataLabelText(global::LiveChartsCore.Kernel.ChartPoint point)
    {
        return _baseType.GetDataLabelText(point);
    }

    public void RemoveFromUI(global::LiveChartsCore.Chart chart)
    {
        _baseType.RemoveFromUI(chart);
    }

    global::System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint> global::LiveChartsCore.ISeries.Fetch(global::LiveChartsCore.Chart chart)
    {
        // The null-forgiving operator only silences the nullable warning. Whatever the wrapped
        // Fetch returns is passed on as is.
        return ((global::LiveChartsCore.ISeries)_baseType).Fetch(chart)!;
    }

    global::System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint> global::LiveChartsCore.ISeries.FindHitPoints(global::LiveChartsCore.Chart chart, global::LiveChartsCore.Drawing.LvcPoint pointerPosition, global::LiveChartsCore.Measure.FindingStrategy strategy, global::LiveChartsCore.Measure.FindPointFor findPointFor)
    {
        // As with Fetch, the result of the wrapped FindHitPoints is returned unchanged,
        // null-forgiving only for the compiler.
        return ((global::LiveChartsCore.ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor)!;
    }

    public global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(global::LiveChartsCore.Kernel.ChartPoint point)
    {
        return _baseType.ConvertToTypedChartPoint(point);
    }

    public void RemoveOldPaints(global::LiveChartsCore.Kernel.Sketches.IChartView chart)
    {
        _baseType.RemoveOldPaints(chart);
    }

    void global::LiveChartsCore.ISeries.OnPointerEnter(global::LiveChartsCore.Kernel.ChartPoint point)
    {
        ((global::LiveChartsCore.ISeries)_baseType).OnPointerEnter(point);
    }

    void global::LiveChartsCore.ISeries.OnPointerLeft(global::LiveChartsCore.Kernel.ChartPoint point)
    {
        ((global::LiveChartsCore.ISeries)_baseType).OnPointerLeft(point);
    }

    void global::LiveChartsCore.ISeries.OnDataPointerDown(global::LiveChartsCore.Kernel.Sketches.IChartView chart, global::System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint> points, global::LiveChartsCore.Drawing.LvcPoint pointer)
    {
        ((global::LiveChartsCore.ISeries)_baseType).OnDataPointerDown(chart, points, pointer);
    }

    /// <summary>
    /// Every SetValue on a bindable property lands here. The base call raises this element's own
    /// notifications first, and only then is the value copied into _baseType. Until
    /// MapChangeToBaseType returns, the public getters, which read _baseType, still return the
    /// previous value.
    /// </summary>
    protected override void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        MapChangeToBaseType(propertyName);
    }

    /// <summary>
    /// Copies one bindable property into the wrapped series, chosen by name. Each case label is the
    /// nameof the CLR property, and it must equal the name passed to BindableProperty.Create. If
    /// one is renamed without the other, the value stays in the bindable store and never reaches
    /// _baseType. A null name, or a name with no case here, changes nothing.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        switch (propertyName)
        {
            case nameof(Stroke):
                // Each cast must match the returnType given to BindableProperty.Create for that
                // property. Value-type properties are unboxed, so a mismatch throws
                // InvalidCastException.
                _baseType.Stroke = (global::LiveChartsCore.Painting.Paint)GetValue(StrokeProperty);
                break;
            case nameof(Fill):
                _baseType.Fill = (global::LiveChartsCore.Painting.Paint)GetValue(FillProperty);
                break;
            case nameof(GeometrySize):
                _baseType.GeometrySize = (double)GetValue(GeometrySizeProperty);
                break;
            case nameof(ScalesAngleAt):
                _baseType.ScalesAngleAt = (int)GetValue(ScalesAngleAtProperty);
                break;
            case nameof(ScalesRadiusAt):
                _baseType.ScalesRadiusAt = (int)GetValue(ScalesRadiusAtProperty);
                break;
            case nameof(LineSmoothness):
                _baseType.LineSmoothness = (double)GetValue(LineSmoothnessProperty);
                break;
            case nameof(EnableNullSplitting):
                _baseType.EnableNullSplitting = (bool)GetValue(EnableNullSplittingProperty);
                break;
            case nameof(GeometryFill):
                _baseType.GeometryFill = (global::LiveChartsCore.Painting.Paint)GetValue(GeometryFillProperty);
                break;
            case nameof(GeometryStroke):
                _baseType.GeometryStroke = (global::LiveChartsCore.Painting.Paint)GetValue(GeometryStrokeProperty);
                break;
            case nameof(IsClosed):
                _baseType.IsClosed = (bool)GetValue(IsClosedProperty);
                break;
            case nameof(DataLabelsPosition):
                _baseType.DataLabelsPosition = (global::LiveChartsCore.Measure.PolarLabelsPosition)GetValue(DataLabelsPositionProperty);
                break;
            case nameof(AngleToolTipLabelFormatter):
                _baseType.AngleToolTipLabelFormatter = (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(AngleToolTipLabelFormatterProperty);
                break;
            case nameof(RadiusToolTipLabelFormatter):
                _baseType.RadiusToolTipLabelFormatter = (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(RadiusToolTipLabelFormatterProperty);
                break;
            case nameof(SeriesProperties):
                ((global::LiveChartsCore.IInternalSeries)_baseType).SeriesProperties = (global::LiveChartsCore.Kernel.SeriesProperties)GetValue(SeriesPropertiesProperty);
                break;
            // The bindable property is SeriesName while the wrapped member is Name, so the case
            // label follows the bindable name.
            case nameof(SeriesName):
                _baseType.Name = (string)GetValue(SeriesNameProperty);
                break;
            // Values is typed object in the bindable store. Unlike the other cases, it is passed
            // to ValuesMap rather than assigned directly.
            case nameof(Values):
                ValuesMap(GetValue(ValuesProperty));
                break;
            case nameof(Pivot):
                _baseType.Pivot = (double)GetValue(PivotProperty);
                break;
            case nameof(Mapping):
                _baseType.Mapping = (global::System.Func<TModel, int, LiveChartsCore.Kernel.Coordinate>)GetValue(MappingProperty);
                break;
            case nameof(GeometrySvg):
                _baseType.GeometrySvg = (string)GetValue(GeometrySvgProperty);
                break;
            case nameof(ZIndex):
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                break;
            // The stored formatter takes the general ChartPoint. It is cast to the typed
            // ChartPoint<TModel, TVisual, TLabel> signature the wrapped property declares.
            case nameof(DataLabelsFormatter):
                _baseType.DataLabelsFormatter = (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(DataLabelsFormatterProperty);
                break;
            case nameof(IsHoverable):
                _baseType.IsHoverable = (bool)GetValue(IsHoverableProperty);
                break;
            case nameof(IsVisibleAtLegend):
                _baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty);
                break;
            case nameof(DataPadding):
                _baseType.DataPadding = (global::LiveChartsCore.Drawing.LvcPoint)GetValue(DataPaddingProperty);
                break;
            case nameof(AnimationsSpeed):
                // Unboxes to a nullable TimeSpan, so a stored null is forwarded as null.
                _baseType.AnimationsSpeed = (global::System.TimeSpan?)GetValue(AnimationsSpeedProperty);
                break;
            case nameof(EasingFunction):
                _baseType.EasingFunction = (global::System.Func<float, float>)GetValue(EasingFunctionProperty);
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
                _baseType.DataLabelsPaint = (global::LiveChartsCore.Painting.Paint)GetValue(DataLabelsPaintProperty);
                break;
            case nameof(DataLabelsSize):
                _baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty);
                break;
            case nameof(DataLabelsRotation):
                _baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty);
                break;
            case nameof(DataLabelsPadding):
                _baseType.DataLabelsPadding = (global::LiveChartsCore.Drawing.Padding)GetValue(DataLabelsPaddingProperty);
                break;
            case nameof(DataLabelsMaxWidth):
                _baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty);
                break;
            case nameof(Tag):
                // Tag is object on both sides, so no cast is needed.
                _baseType.Tag = GetValue(TagProperty);
                break;
            case nameof(IsVisible):
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                break;
            case nameof(PointMeasuredCommand):
                // The guard attaches at most one handler per command to the wrapped event. The
                // handler reads PointMeasuredCommand when the event fires instead of capturing it,
                // so a later assignment needs no new subscription. Without this check every
                // assignment would add another handler and run the command once more per event.
                if (_setCommands.Contains(nameof(PointMeasuredCommand))) break;
                _setCommands.Add(nameof(PointMeasuredCommand));
                // The handler is never removed. If the command is later set to null it stays
                // attached and returns early. CanExecute gets the same point that Execute
                // receives, and a false answer skips the call without notice.
                _baseType.PointMeasured += point => { if (PointMeasuredCommand is null || !PointMeasuredCommand.CanExecute(point)) return; PointMeasuredCommand.Execute(point); };
                break;
            case nameof(PointCreatedCommand):
                // Same one-time subscription as PointMeasuredCommand. The command is looked up
                // when the event fires.
                if (_setCommands.Contains(nameof(PointCreatedCommand))) break;
                _setCommands.Add(nameof(PointCreatedCommand));
                _baseType.PointCreated += point => { if (PointCreatedCommand is null || !PointCreatedCommand.CanExecute(point)) return; PointCreatedCommand.Execute(point); };
                break;
            case nameof(DataPointerDownCommand):
                // Same one-time subscription. Later assignments reuse the handler already
                // attached.
                if (_setCommands.Contains(nameof(DataPointerDownCommand))) break;
                _setCommands.Add(nameof(DataPointerDownCommand));
                // The chart and points are packed into one object with CommandParameters.Create,
                // because ICommand takes a single parameter. That same object goes to CanExecute
                // and Execute. It is built on every event, even when no command is set.
                _baseType.DataPointerDown += (chart, points) => { var parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, points); if (DataPointerDownCommand is null || !DataPointerDownCommand.CanExecute(parameters)) return; DataPointerDownCommand.Execute(parameters); };
                break;
            case nameof(ChartPointPointerHoverCommand):
                // Same one-time subscription. The handler reads the current command on each hover.
                if (_setCommands.Contains(nameof(ChartPointPointerHoverCommand))) break;
                _setCommands.Add(nameof(ChartPointPointerHoverCommand));
                _baseType.ChartPointPointerHover += (chart, point) => { var parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point); if (ChartPointPointerHoverCommand is null || !ChartPointPointerHoverCommand.CanExecute(parameters)) return; ChartPointPointerHoverCommand.Execute(parameters); };
                break;
            case nameof(ChartPointPointerHoverLostCommand):
                // Same one-time subscription. The handler reads the current command on each hover
                // loss.
                if (_setCommands.Contains(nameof(ChartPointPointerHoverLostCommand))) break;
                _setCommands.Add(nameof(ChartPointPointerHoverLostCommand));
                _baseType.ChartPointPointerHoverLost += (chart, point) => { var parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point); if (ChartPointPointerHoverLostCommand is null || !ChartPointPointerHoverLostCommand.CanExecute(parameters)) return; ChartPointPointerHoverLostCommand.Execute(parameters); };
                break;
            case nameof(ChartPointPointerDownCommand):
                // Same one-time subscription. The handler reads the current command on each
                // pointer down.
                if (_setCommands.Contains(nameof(ChartPointPointerDownCommand))) break;
                _setCommands.Add(nameof(ChartPointPointerDownCommand));
                _baseType.ChartPointPointerDown += (chart, point) => { var parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point); if (ChartPointPointerDownCommand is null || !ChartPointPointerDownCommand.CanExecute(parameters)) return; ChartPointPointerDownCommand.Execute(parameters); };
                break;
            case nameof(PropertyChangedCommand):
                // Same one-time subscription. The handler reads the current command on each
                // notification.
                if (_setCommands.Contains(nameof(PropertyChangedCommand))) break;
                _setCommands.Add(nameof(PropertyChangedCommand));
                // This handler hangs on the wrapped series' event. It runs for notifications
                // raised by _baseType, not for the bindable property changes handled in
                // OnPropertyChanged.
                _baseType.PropertyChanged += (sender, e) => { var parameters = global::LiveChartsCore.Generators.CommandParameters.Create(sender, e); if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(parameters)) return; PropertyChangedCommand.Execute(parameters); };
                break;
        }
    }
}
