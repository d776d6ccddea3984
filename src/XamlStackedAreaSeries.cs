/*
 * Wraps a stacked area series so it can be declared and bound in MAUI markup, while one private
 * series instance does all the charting work. Each series setting is registered as a bindable
 * property, and its default is read from a shared series that is never changed. A setter stores
 * the value with SetValue, MAUI then calls OnPropertyChanged, and MapChangeToBaseType copies the
 * stored value onto the private series. Getters read the private series, not the bindable store.
 * Events, chart callbacks and interface members forward to that same instance, and each command
 * property becomes an event handler the first time it is set.
 */
namespace LiveChartsCore.SkiaSharpView.Maui
{
    /// <summary>
    /// Defines a stacked area series.
    /// </summary>
    [global::LiveChartsCore.Generators.XamlClassAttribute(typeof(global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries<,,>), TVisual = typeof(global::LiveChartsCore.SkiaSharpView.Drawing.Geometries.CircleGeometry))]
    [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.Data.INotifyPropertyChanged")]
    [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.LiveChartsCore_SkiaSharpView_MauiVtableClasses.LiveChartsCore_SkiaSharpView_Maui_XamlLineSeries_TModel__TVisual__TLabel_WinRTTypeDetails))]
    public class XamlStackedAreaSeries<TModel, TVisual, TLabel> : XamlSeries, global::LiveChartsCore.Kernel.Sketches.ILineSeries, global::LiveChartsCore.Kernel.Sketches.ICartesianSeries, global::LiveChartsCore.ISeries, global::LiveChartsCore.Kernel.IChartElement, global::System.ComponentModel.INotifyPropertyChanged, global::LiveChartsCore.Kernel.Sketches.IStrokedAndFilled, global::LiveChartsCore.Kernel.Sketches.IErrorSeries, global::LiveChartsCore.IInternalSeries, global::LiveChartsCore.Generators.IXamlWrapper<global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries<TModel, TVisual, TLabel>>
        where TVisual : global::LiveChartsCore.Drawing.BoundedDrawnGeometry, new()
        where TLabel : global::LiveChartsCore.Drawing.BaseLabelGeometry, new()
    {
        /// <summary>
        /// Holds one untouched series per closed generic type, used only as the source of default
        /// values for the bindable properties below. C# runs static field initializers in the order
        /// they are written, so this field must stay above every BindableProperty.Create call that
        /// reads it. Placed lower, it would still be null when those calls run, and the type
        /// initializer would fail with a NullReferenceException. Reference-typed defaults such as
        /// paints and formatters are the very objects this instance holds, so all wrappers with the
        /// same type arguments share them.
        /// </summary>
        private static readonly global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries<TModel, TVisual, TLabel> _defaultStackedAreaSeries = new global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries<TModel, TVisual, TLabel>();

        /// <summary>
        /// Gets the base type object.
        /// </summary>
        protected override global::LiveChartsCore.ISeries WrappedSeries => _baseType;

        /// <summary>
        /// The series that actually measures and draws. It is created with the wrapper and never
        /// replaced. Event subscriptions made through the wrapper, and the references returned by
        /// WrappedSeries and WrappedObject, all point at this one object for the wrapper's whole
        /// lifetime.
        /// </summary>
        private readonly global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries<TModel, TVisual, TLabel> _baseType = new global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries<TModel, TVisual, TLabel>();
        /// <summary>
        /// Names of the command properties whose forwarding handler is already attached to a series
        /// event. MapChangeToBaseType checks this set before subscribing, so setting a command
        /// property again adds no second handler, and each event still runs the command at most
        /// once. Names are only added, never removed, so a handler stays attached even after its
        /// command is set back to null.
        /// </summary>
        private global::System.Collections.Generic.HashSet<string> _setCommands = new global::System.Collections.Generic.HashSet<string>();

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GeometrySize" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometrySizeProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "GeometrySize",
                typeof(double),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.GeometrySize,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.LineSmoothness" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty LineSmoothnessProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "LineSmoothness",
                typeof(double),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.LineSmoothness,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.EnableNullSplitting" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty EnableNullSplittingProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "EnableNullSplitting",
                typeof(bool),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.EnableNullSplitting,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GeometryFill" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometryFillProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "GeometryFill",
                typeof(global::LiveChartsCore.Painting.Paint),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.GeometryFill,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);


        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GeometryStroke" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometryStrokeProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "GeometryStroke",
                typeof(global::LiveChartsCore.Painting.Paint),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.GeometryStroke,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ShowError" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ShowErrorProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "ShowError",
                typeof(bool),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.ShowError,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ErrorPaint" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ErrorPaintProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "ErrorPaint",
                typeof(global::LiveChartsCore.Painting.Paint),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.ErrorPaint,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Stroke" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty StrokeProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "Stroke",
                typeof(global::LiveChartsCore.Painting.Paint),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.Stroke,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Fill" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty FillProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "Fill",
                typeof(global::LiveChartsCore.Painting.Paint),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.Fill,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);
        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ScalesXAt" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ScalesXAtProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "ScalesXAt",
                typeof(int),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.ScalesXAt,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ScalesYAt" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ScalesYAtProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "ScalesYAt",
                typeof(int),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.ScalesYAt,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsPosition" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPositionProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "DataLabelsPosition",
                typeof(global::LiveChartsCore.Measure.DataLabelsPosition),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.DataLabelsPosition,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsTranslate" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsTranslateProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "DataLabelsTranslate",
                typeof(global::LiveChartsCore.Drawing.LvcPoint?),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.DataLabelsTranslate,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.XToolTipLabelFormatter" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty XToolTipLabelFormatterProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "XToolTipLabelFormatter",
                typeof(global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.XToolTipLabelFormatter,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.YToolTipLabelFormatter" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty YToolTipLabelFormatterProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "YToolTipLabelFormatter",
                typeof(global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.YToolTipLabelFormatter,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ClippingMode" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ClippingModeProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "ClippingMode",
                typeof(global::LiveChartsCore.Measure.ClipMode),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.ClippingMode,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);


        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.SeriesProperties" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty SeriesPropertiesProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "SeriesProperties",
                typeof(global::LiveChartsCore.Kernel.SeriesProperties),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.SeriesProperties,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Name" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty SeriesNameProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "SeriesName",
                typeof(string),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.Name,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Values" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ValuesProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "Values",
                typeof(object),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.Values,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Pivot" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PivotProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "Pivot",
                typeof(double),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.Pivot,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Mapping" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty MappingProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "Mapping",
                typeof(global::System.Func<TModel, int, global::LiveChartsCore.Kernel.Coordinate>),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.Mapping,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GeometrySvg" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometrySvgProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "GeometrySvg",
                typeof(string),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.GeometrySvg,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ZIndex" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ZIndexProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "ZIndex",
                typeof(int),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.ZIndex,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsFormatter" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsFormatterProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "DataLabelsFormatter",
                typeof(global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.DataLabelsFormatter,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.IsHoverable" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty IsHoverableProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "IsHoverable",
                typeof(bool),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.IsHoverable,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.IsVisibleAtLegend" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty IsVisibleAtLegendProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "IsVisibleAtLegend",
                typeof(bool),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.IsVisibleAtLegend,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataPadding" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DataPaddingProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "DataPadding",
                typeof(global::LiveChartsCore.Drawing.LvcPoint),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.DataPadding,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.AnimationsSpeed" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty AnimationsSpeedProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "AnimationsSpeed",
                typeof(global::System.TimeSpan?),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.AnimationsSpeed,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.EasingFunction" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty EasingFunctionProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "EasingFunction",
                typeof(global::System.Func<float, float>),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.EasingFunction,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.MiniatureShapeSize" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty MiniatureShapeSizeProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "MiniatureShapeSize",
                typeof(double),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.MiniatureShapeSize,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.MiniatureStrokeThickness" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty MiniatureStrokeThicknessProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "MiniatureStrokeThickness",
                typeof(double),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.MiniatureStrokeThickness,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ShowDataLabels" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ShowDataLabelsProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "ShowDataLabels",
                typeof(bool),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.ShowDataLabels,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsPaint" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPaintProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "DataLabelsPaint",
                typeof(global::LiveChartsCore.Painting.Paint),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.DataLabelsPaint,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsSize" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsSizeProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "DataLabelsSize",
                typeof(double),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.DataLabelsSize,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsRotation" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsRotationProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "DataLabelsRotation",
                typeof(double),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.DataLabelsRotation,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsPadding" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPaddingProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "DataLabelsPadding",
                typeof(global::LiveChartsCore.Drawing.Padding),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.DataLabelsPadding,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsMaxWidth" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsMaxWidthProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "DataLabelsMaxWidth",
                typeof(double),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.DataLabelsMaxWidth,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.ChartElement.Tag" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty TagProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "Tag",
                typeof(object),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.Tag,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.ChartElement.IsVisible" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty IsVisibleProperty =
            global::Microsoft.Maui.Controls.BindableProperty.Create(
                "IsVisible",
                typeof(bool),
                typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
                _defaultStackedAreaSeries.IsVisible,
                defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        // properties

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.Sketches.ICartesianSeries.XToolTipLabelFormatter" />
        global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> global::LiveChartsCore.Kernel.Sketches.ICartesianSeries.XToolTipLabelFormatter
        {
            // The explicit interface accessors go straight to the wrapped series. Code that holds
            // the wrapper as ICartesianSeries reads the series value here and skips the bindable
            // store, so GetValue on XToolTipLabelFormatterProperty can differ from what this
            // returns.
            get => ((global::LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).XToolTipLabelFormatter;
            // Writing through the interface changes only the series and does not raise
            // OnPropertyChanged. The bindable property keeps its old value, and a later SetValue
            // with a different value overwrites what was assigned here.
            set => ((global::LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).XToolTipLabelFormatter = value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.Sketches.ICartesianSeries.YToolTipLabelFormatter" />
        global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> global::LiveChartsCore.Kernel.Sketches.ICartesianSeries.YToolTipLabelFormatter
        {
            // Works the same way as the X formatter accessor: it reads and writes the series
            // value, not the bindable store.
            get => ((global::LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).YToolTipLabelFormatter;
            // Assigns the series directly. A value set here and one set through the bindable
            // YToolTipLabelFormatter end up in the same series member, and whichever is written
            // last wins.
            set => ((global::LiveChartsCore.Kernel.Sketches.ICartesianSeries)_baseType).YToolTipLabelFormatter = value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.IInternalSeries.SeriesProperties" />
        global::LiveChartsCore.Kernel.SeriesProperties global::LiveChartsCore.IInternalSeries.SeriesProperties
        {
            // Reads through IInternalSeries, the same interface MapChangeToBaseType uses when it
            // copies the bindable SeriesProperties onto the series.
            get => ((global::LiveChartsCore.IInternalSeries)_baseType).SeriesProperties;
            // A direct write here bypasses SeriesPropertiesProperty, so the bindable store keeps
            // its earlier value while the series holds the new one.
            set => ((global::LiveChartsCore.IInternalSeries)_baseType).SeriesProperties = value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.ISeries.Values" />
        global::System.Collections.IEnumerable global::LiveChartsCore.ISeries.Values
        {
            // The interface types Values as IEnumerable, while the public Values property is typed
            // object and takes the bindable route. Both read the same series member.
            get => ((global::LiveChartsCore.ISeries)_baseType).Values;
            // This sets the series values directly, without the ValuesMap step that a change to
            // the bindable Values property goes through.
            set => ((global::LiveChartsCore.ISeries)_baseType).Values = value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.ISeries.SeriesId" />
        int global::LiveChartsCore.ISeries.SeriesId
        {
            // SeriesId has no bindable property, so the wrapper only relays it. Whatever id is
            // assigned through ISeries is stored on the wrapped series and read back from there.
            get => ((global::LiveChartsCore.ISeries)_baseType).SeriesId;
            // The id goes straight to the series. Because the wrapper keeps no copy, reading it
            // through the wrapper and through the wrapped series always gives the same value.
            set => ((global::LiveChartsCore.ISeries)_baseType).SeriesId = value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.ISeries.RequiresFindClosestOnPointerDown" />
        bool global::LiveChartsCore.ISeries.RequiresFindClosestOnPointerDown => ((global::LiveChartsCore.ISeries)_baseType).RequiresFindClosestOnPointerDown;

        /// <inheritdoc cref="global::LiveChartsCore.ISeries.DataLabelsFormatter" />
        global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> global::LiveChartsCore.ISeries.DataLabelsFormatter
        {
            // Interface path for the data label formatter, typed over the untyped ChartPoint. It
            // bypasses DataLabelsFormatterProperty the same way the tooltip formatter accessors
            // do.
            get => ((global::LiveChartsCore.ISeries)_baseType).DataLabelsFormatter;
            // Assigns the series formatter directly, with no change notification from the bindable
            // store.
            set => ((global::LiveChartsCore.ISeries)_baseType).DataLabelsFormatter = value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataFactory" />
        public global::LiveChartsCore.Kernel.Providers.DataFactory<TModel> DataFactory { get => _baseType.DataFactory; }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.VisualStates" />
        public global::LiveChartsCore.VisualStates.VisualStatesDictionary VisualStates { get => _baseType.VisualStates; }

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.IChartElement.ChartElementSource" />
        global::LiveChartsCore.Kernel.ChartElement global::LiveChartsCore.Kernel.IChartElement.ChartElementSource => ((global::LiveChartsCore.Kernel.IChartElement)_baseType).ChartElementSource;

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GeometrySize" />
        public double GeometrySize { get => _baseType.GeometrySize; set { SetValue(GeometrySizeProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.LineSmoothness" />
        public double LineSmoothness { get => _baseType.LineSmoothness; set { SetValue(LineSmoothnessProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.EnableNullSplitting" />
        public bool EnableNullSplitting { get => _baseType.EnableNullSplitting; set { SetValue(EnableNullSplittingProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GeometryFill" />
        [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
        public global::LiveChartsCore.Painting.Paint GeometryFill { get => _baseType.GeometryFill; set { SetValue(GeometryFillProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GeometryStroke" />
        [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
        public global::LiveChartsCore.Painting.Paint GeometryStroke { get => _baseType.GeometryStroke; set { SetValue(GeometryStrokeProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ShowError" />
        public bool ShowError { get => _baseType.ShowError; set { SetValue(ShowErrorProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ErrorPaint" />
        [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
        public global::LiveChartsCore.Painting.Paint ErrorPaint { get => _baseType.ErrorPaint; set { SetValue(ErrorPaintProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Stroke" />
        [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
        public global::LiveChartsCore.Painting.Paint Stroke { get => _baseType.Stroke; set { SetValue(StrokeProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Fill" />
        [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
        public global::LiveChartsCore.Painting.Paint Fill { get => _baseType.Fill; set { SetValue(FillProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ScalesXAt" />
        public int ScalesXAt { get => _baseType.ScalesXAt; set { SetValue(ScalesXAtProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ScalesYAt" />
        public int ScalesYAt { get => _baseType.ScalesYAt; set { SetValue(ScalesYAtProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsPosition" />
        public global::LiveChartsCore.Measure.DataLabelsPosition DataLabelsPosition { get => _baseType.DataLabelsPosition; set { SetValue(DataLabelsPositionProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsTranslate" />
        [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
        public global::LiveChartsCore.Drawing.LvcPoint? DataLabelsTranslate { get => _baseType.DataLabelsTranslate; set { SetValue(DataLabelsTranslateProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.XToolTipLabelFormatter" />
        public new global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> XToolTipLabelFormatter { get => (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>)(object)_baseType.XToolTipLabelFormatter; set { SetValue(XToolTipLabelFormatterProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.YToolTipLabelFormatter" />
        public new global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> YToolTipLabelFormatter { get => (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>)(object)_baseType.YToolTipLabelFormatter; set { SetValue(YToolTipLabelFormatterProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ClippingMode" />
        public global::LiveChartsCore.Measure.ClipMode ClippingMode { get => _baseType.ClippingMode; set { SetValue(ClippingModeProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.SeriesProperties" />
        public new global::LiveChartsCore.Kernel.SeriesProperties SeriesProperties { get => _baseType.SeriesProperties; set { SetValue(SeriesPropertiesProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Name" />
        public string SeriesName { get => _baseType.Name; set { SetValue(SeriesNameProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Values" />
        [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.ValuesTypeConverter))]
        public object Values { get => _baseType.Values; set { SetValue(ValuesProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Pivot" />
        public double Pivot { get => _baseType.Pivot; set { SetValue(PivotProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.Mapping" />
        public new global::System.Func<TModel, int, global::LiveChartsCore.Kernel.Coordinate> Mapping { get => _baseType.Mapping; set { SetValue(MappingProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GeometrySvg" />
        public string GeometrySvg { get => _baseType.GeometrySvg; set { SetValue(GeometrySvgProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ZIndex" />
        public int ZIndex { get => _baseType.ZIndex; set { SetValue(ZIndexProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsFormatter" />
        public new global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string> DataLabelsFormatter { get => (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint, string>)(object)_baseType.DataLabelsFormatter; set { SetValue(DataLabelsFormatterProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.IsHoverable" />
        public bool IsHoverable { get => _baseType.IsHoverable; set { SetValue(IsHoverableProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.IsVisibleAtLegend" />
        public bool IsVisibleAtLegend { get => _baseType.IsVisibleAtLegend ; set { SetValue(IsVisibleAtLegendProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataPadding" />
        [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
        public global::LiveChartsCore.Drawing.LvcPoint DataPadding { get => _baseType.DataPadding; set { SetValue(DataPaddingProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.AnimationsSpeed" />
        public global::System.TimeSpan? AnimationsSpeed { get => _baseType.AnimationsSpeed; set { SetValue(AnimationsSpeedProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.EasingFunction" />
        public global::System.Func<float, float> EasingFunction { get => _baseType.EasingFunction; set { SetValue(EasingFunctionProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.MiniatureShapeSize" />
        public double MiniatureShapeSize { get => _baseType.MiniatureShapeSize; set { SetValue(MiniatureShapeSizeProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.MiniatureStrokeThickness" />
        public double MiniatureStrokeThickness { get => _baseType.MiniatureStrokeThickness; set { SetValue(MiniatureStrokeThicknessProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ShowDataLabels" />
        public bool ShowDataLabels { get => _baseType.ShowDataLabels; set { SetValue(ShowDataLabelsProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsPaint" />
        [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
        public global::LiveChartsCore.Painting.Paint DataLabelsPaint { get => _baseType.DataLabelsPaint; set { SetValue(DataLabelsPaintProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsSize" />
        public double DataLabelsSize { get => _baseType.DataLabelsSize; set { SetValue(DataLabelsSizeProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsRotation" />
        public double DataLabelsRotation { get => _baseType.DataLabelsRotation; set { SetValue(DataLabelsRotationProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsPadding" />
        [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PaddingTypeConverter))]
        public global::LiveChartsCore.Drawing.Padding DataLabelsPadding { get => _baseType.DataLabelsPadding; set { SetValue(DataLabelsPaddingProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataLabelsMaxWidth" />
        public double DataLabelsMaxWidth { get => _baseType.DataLabelsMaxWidth; set { SetValue(DataLabelsMaxWidthProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.ChartElement.Tag" />
        public new object Tag { get => _baseType.Tag; set { SetValue(TagProperty, value); } }

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.ChartElement.IsVisible" />
        public bool IsVisible { get => _baseType.IsVisible; set { SetValue(IsVisibleProperty, value); } }

        // events

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.PointMeasured" />
        public event global::System.Action<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>> PointMeasured
        {
            // Event accessors keep no handler list of their own: the handler is added to the
            // series event. A handler attached through the wrapper therefore fires exactly when
            // the series raises PointMeasured.
            add => _baseType.PointMeasured += value;
            // Removal is forwarded too, so it only detaches a handler if the same delegate
            // instance was added before.
            remove => _baseType.PointMeasured -= value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.PointMeasured" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PointMeasuredCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create(
            "PointMeasuredCommand",
            typeof(global::System.Windows.Input.ICommand),
            typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            null,
            defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.PointMeasured" />
        public global::System.Windows.Input.ICommand PointMeasuredCommand
        {
            // Unlike the data properties, the command getter reads the bindable store, because the
            // series has no matching member. It returns null until a command is set.
            get => (global::System.Windows.Input.ICommand)GetValue(PointMeasuredCommandProperty);
            // When SetValue changes the stored command, MAUI calls OnPropertyChanged with the name
            // PointMeasuredCommand. MapChangeToBaseType then attaches InvokePointMeasuredCommand
            // to the series, once.
            set => SetValue(PointMeasuredCommandProperty, value);
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.PointCreated" />
        public event global::System.Action<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>> PointCreated
        {
            // Forwards subscription to the series PointCreated event. Handlers receive points
            // typed with the wrapper's own TModel, TVisual and TLabel.
            add => _baseType.PointCreated += value;
            // Detaches from the series event. The wrapper holds no state for this event.
            remove => _baseType.PointCreated -= value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.PointCreated" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PointCreatedCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create(
            "PointCreatedCommand",
            typeof(global::System.Windows.Input.ICommand),
            typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            null,
            defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.PointCreated" />
        public global::System.Windows.Input.ICommand PointCreatedCommand
        {
            // Read from the bindable store at the moment the event fires, so the current command
            // is used even if it was replaced after the handler was attached.
            get => (global::System.Windows.Input.ICommand)GetValue(PointCreatedCommandProperty);
            // Setting it to null leaves the forwarding handler attached. InvokePointCreatedCommand
            // then finds no command and does nothing.
            set => SetValue(PointCreatedCommandProperty, value);
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataPointerDown" />
        public event global::LiveChartsCore.Kernel.Events.ChartPointsHandler<TModel, TVisual, TLabel> DataPointerDown
        {
            // DataPointerDown carries the chart and a whole set of points, unlike the per-point
            // events. The handler is stored on the series.
            add => _baseType.DataPointerDown += value;
            // Forwarded removal: it only has an effect for a delegate that was added earlier.
            remove => _baseType.DataPointerDown -= value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataPointerDown" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DataPointerDownCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create(
            "DataPointerDownCommand",
            typeof(global::System.Windows.Input.ICommand),
            typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            null,
            defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.DataPointerDown" />
        public global::System.Windows.Input.ICommand DataPointerDownCommand
        {
            // Read at event time by InvokeDataPointerDownCommand, which passes the chart and
            // points to it as a single parameter object.
            get => (global::System.Windows.Input.ICommand)GetValue(DataPointerDownCommandProperty);
            // The first change of this value subscribes the series DataPointerDown event through
            // MapChangeToBaseType. Later changes only swap which command runs.
            set => SetValue(DataPointerDownCommandProperty, value);
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerHover" />
        public event global::LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHover
        {
            // Hover handlers are attached to the series event, which passes the chart view and one
            // typed point.
            add => _baseType.ChartPointPointerHover += value;
            // Removes the handler from the series event. There is no wrapper-side copy to keep in
            // sync.
            remove => _baseType.ChartPointPointerHover -= value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerHover" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerHoverCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create(
            "ChartPointPointerHoverCommand",
            typeof(global::System.Windows.Input.ICommand),
            typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            null,
            defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerHover" />
        public global::System.Windows.Input.ICommand ChartPointPointerHoverCommand
        {
            // The command is looked up from the bindable store each time the series reports a
            // hover.
            get => (global::System.Windows.Input.ICommand)GetValue(ChartPointPointerHoverCommandProperty);
            // Triggers the one-time hookup of InvokeChartPointPointerHoverCommand the first time
            // the stored value changes.
            set => SetValue(ChartPointPointerHoverCommandProperty, value);
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerHoverLost" />
        public event global::LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHoverLost
        {
            // Hover-lost handlers live on the series. They receive the same chart and point pair
            // as the hover event.
            add => _baseType.ChartPointPointerHoverLost += value;
            // Forwarded removal from the series event.
            remove => _baseType.ChartPointPointerHoverLost -= value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerHoverLost" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerHoverLostCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create(
            "ChartPointPointerHoverLostCommand",
            typeof(global::System.Windows.Input.ICommand),
            typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            null,
            defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerHoverLost" />
        public global::System.Windows.Input.ICommand ChartPointPointerHoverLostCommand
        {
            // Read from the bindable store when the series raises ChartPointPointerHoverLost. A
            // null value makes the forwarding handler a no-op.
            get => (global::System.Windows.Input.ICommand)GetValue(ChartPointPointerHoverLostCommandProperty);
            // The first change attaches InvokeChartPointPointerHoverLostCommand to the series. The
            // name is then kept in _setCommands so later changes do not attach it again.
            set => SetValue(ChartPointPointerHoverLostCommandProperty, value);
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerDown" />
        public event global::LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerDown
        {
            // Pointer-down handlers for a single point are stored on the series event, which
            // passes the chart and the typed point.
            add => _baseType.ChartPointPointerDown += value;
            // Forwarded removal: the delegate must be the same instance that was added.
            remove => _baseType.ChartPointPointerDown -= value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerDown" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerDownCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create(
            "ChartPointPointerDownCommand",
            typeof(global::System.Windows.Input.ICommand),
            typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            null,
            defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ChartPointPointerDown" />
        public global::System.Windows.Input.ICommand ChartPointPointerDownCommand
        {
            // Looked up at event time, so the command active when the pointer goes down is the one
            // that runs.
            get => (global::System.Windows.Input.ICommand)GetValue(ChartPointPointerDownCommandProperty);
            // Changing this value routes through OnPropertyChanged and subscribes
            // InvokeChartPointPointerDownCommand once.
            set => SetValue(ChartPointPointerDownCommandProperty, value);
        }

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.ChartElement.PropertyChanged" />
        public new event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Handlers added here go to the series PropertyChanged, so they receive the series as
            // sender and the series' property names. Because the class lists
            // INotifyPropertyChanged again, that interface's event maps to this new event, not to
            // the inherited BindableObject one. The notifications raised by base.OnPropertyChanged
            // reach only handlers attached through a BindableObject-typed reference.
            add => _baseType.PropertyChanged += value;
            // Forwarded removal from the series PropertyChanged event.
            remove => _baseType.PropertyChanged -= value;
        }

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.ChartElement.PropertyChanged" />
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PropertyChangedCommandProperty = global::Microsoft.Maui.Controls.BindableProperty.Create(
            "PropertyChangedCommand",
            typeof(global::System.Windows.Input.ICommand),
            typeof(global::LiveChartsCore.SkiaSharpView.Maui.XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            null,
            defaultBindingMode: global::Microsoft.Maui.Controls.BindingMode.OneWay);

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.ChartElement.PropertyChanged" />
        public global::System.Windows.Input.ICommand PropertyChangedCommand
        {
            // Read from the bindable store by InvokePropertyChangedCommand each time the series
            // reports a change.
            get => (global::System.Windows.Input.ICommand)GetValue(PropertyChangedCommandProperty);
            // The first change hooks InvokePropertyChangedCommand onto the series PropertyChanged,
            // the same event the wrapper's public PropertyChanged forwards to.
            set => SetValue(PropertyChangedCommandProperty, value);
        }

        // methods

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.IChartElement.Invalidate(global::LiveChartsCore.Chart)" />
        public void Invalidate(global::LiveChartsCore.Chart chart) => _baseType.Invalidate(chart);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GetMiniatureGeometry(global::LiveChartsCore.Kernel.ChartPoint)" />
        public global::LiveChartsCore.Drawing.IDrawnElement GetMiniatureGeometry(global::LiveChartsCore.Kernel.ChartPoint point) => _baseType.GetMiniatureGeometry(point);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.SoftDeleteOrDispose(global::LiveChartsCore.Kernel.Sketches.IChartView)" />
        public void SoftDeleteOrDispose(global::LiveChartsCore.Kernel.Sketches.IChartView chart) => _baseType.SoftDeleteOrDispose(chart);

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.IChartElement.RemoveFromUI(global::LiveChartsCore.Chart)" />
        public void RemoveFromUI(global::LiveChartsCore.Chart chart) => _baseType.RemoveFromUI(chart);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GetBounds(global::LiveChartsCore.Chart, global::LiveChartsCore.Kernel.Sketches.ICartesianAxis, global::LiveChartsCore.Kernel.Sketches.ICartesianAxis)" />
        public global::LiveChartsCore.Measure.SeriesBounds GetBounds(global::LiveChartsCore.Chart chart, global::LiveChartsCore.Kernel.Sketches.ICartesianAxis secondaryAxis, global::LiveChartsCore.Kernel.Sketches.ICartesianAxis primaryAxis) => _baseType.GetBounds(chart, secondaryAxis, primaryAxis);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GetPrimaryToolTipText(global::LiveChartsCore.Kernel.ChartPoint)" />
        public string GetPrimaryToolTipText(global::LiveChartsCore.Kernel.ChartPoint point) => _baseType.GetPrimaryToolTipText(point);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GetSecondaryToolTipText(global::LiveChartsCore.Kernel.ChartPoint)" />
        public string GetSecondaryToolTipText(global::LiveChartsCore.Kernel.ChartPoint point) => _baseType.GetSecondaryToolTipText(point);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GetStackGroup()" />
        public int GetStackGroup() => _baseType.GetStackGroup();

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.RestartAnimations()" />
        public void RestartAnimations() => _baseType.RestartAnimations();

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.GetDataLabelText(global::LiveChartsCore.Kernel.ChartPoint)" />
        public string GetDataLabelText(global::LiveChartsCore.Kernel.ChartPoint point) => _baseType.GetDataLabelText(point);

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}.ConvertToTypedChartPoint(global::LiveChartsCore.Kernel.ChartPoint)" />
        public global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(global::LiveChartsCore.Kernel.ChartPoint point) => _baseType.ConvertToTypedChartPoint(point);

        /// <inheritdoc cref="global::LiveChartsCore.Kernel.IChartElement.RemoveOldPaints(global::LiveChartsCore.Kernel.Sketches.IChartView)" />
        public void RemoveOldPaints(global::LiveChartsCore.Kernel.Sketches.IChartView chart) => _baseType.RemoveOldPaints(chart);

        /// <inheritdoc cref="global::LiveChartsCore.ISeries.Fetch(global::LiveChartsCore.Chart)" />
        global::System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint> global::LiveChartsCore.ISeries.Fetch(global::LiveChartsCore.Chart chart) => ((global::LiveChartsCore.ISeries)_baseType).Fetch(chart);

        /// <inheritdoc cref="global::LiveChartsCore.ISeries.FindHitPoints(global::LiveChartsCore.Chart, global::LiveChartsCore.Drawing.LvcPoint, global::LiveChartsCore.Measure.FindingStrategy, global::LiveChartsCore.Measure.FindPointFor)" />
        global::System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint> global::LiveChartsCore.ISeries.FindHitPoints(
            global::LiveChartsCore.Chart chart,
            global::LiveChartsCore.Drawing.LvcPoint pointerPosition,
            global::LiveChartsCore.Measure.FindingStrategy strategy,
            global::LiveChartsCore.Measure.FindPointFor findPointFor)
            => ((global::LiveChartsCore.ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);

        /// <inheritdoc cref="global::LiveChartsCore.ISeries.OnPointerEnter(global::LiveChartsCore.Kernel.ChartPoint)" />
        void global::LiveChartsCore.ISeries.OnPointerEnter(global::LiveChartsCore.Kernel.ChartPoint point) => ((global::LiveChartsCore.ISeries)_baseType).OnPointerEnter(point);

        /// <inheritdoc cref="global::LiveChartsCore.ISeries.OnPointerLeft(global::LiveChartsCore.Kernel.ChartPoint)" />
        void global::LiveChartsCore.ISeries.OnPointerLeft(global::LiveChartsCore.Kernel.ChartPoint point) => ((global::LiveChartsCore.ISeries)_baseType).OnPointerLeft(point);

        /// <inheritdoc cref="global::LiveChartsCore.ISeries.OnDataPointerDown(global::LiveChartsCore.Kernel.Sketches.IChartView, global::System.Collections.Generic.IEnumerable{global::LiveChartsCore.Kernel.ChartPoint}, global::LiveChartsCore.Drawing.LvcPoint)" />
        void global::LiveChartsCore.ISeries.OnDataPointerDown(
            global::LiveChartsCore.Kernel.Sketches.IChartView chart,
            global::System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint> points,
            global::LiveChartsCore.Drawing.LvcPoint pointer)
            => ((global::LiveChartsCore.ISeries)_baseType).OnDataPointerDown(chart, points, pointer);


        /// <inheritdoc />
        protected override void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            // The base call comes first. BindableObject raises its own PropertyChanged here,
            // before the series has the new value, so a handler on that event that reads a getter
            // of this wrapper still sees the old series value.
            base.OnPropertyChanged(propertyName);
            // Pushes the changed bindable value onto the series. Names that the switch does not
            // know, such as inherited bindable properties, fall through and change nothing.
            MapChangeToBaseType(propertyName);
        }

        /// <inheritdoc cref="global::LiveChartsCore.SkiaSharpView.Maui.StackedAreaSeries{TModel, TVisual, TLabel}" />
        StackedAreaSeries<TModel, TVisual, TLabel> global::LiveChartsCore.Generators.IXamlWrapper<StackedAreaSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;

        /// <summary>
        /// Called only from OnPropertyChanged. For a data property it reads the stored value back
        /// with GetValue, casts it to the series member's type and assigns it. For a command
        /// property it attaches a forwarding handler to the matching series event. With no default
        /// branch, a null or unknown name is ignored.
        /// </summary>
        private void MapChangeToBaseType(string? propertyName = null)
        {
            // Switches on the exact string given to BindableProperty.Create, which is what MAUI
            // passes as propertyName. A bindable property renamed without its label here would no
            // longer reach the series.
            switch (propertyName)
            {
                // Labels follow the registration order of the bindable properties. Each one must
                // match its registered name string, not necessarily the series member name.
                case "GeometrySize":
                    // The value is read back with GetValue instead of being passed in, so the
                    // series gets exactly what the store holds. For example, GeometrySize set to
                    // 12 is stored as a boxed double 12, and this cast unboxes it to 12.0 for the
                    // series.
                    _baseType.GeometrySize = (double)GetValue(GeometrySizeProperty);
                    break;
                case "LineSmoothness":
                    // Copied as a double with no clamping here, so any range rule for
                    // LineSmoothness is left to the series.
                    _baseType.LineSmoothness = (double)GetValue(LineSmoothnessProperty);
                    break;
                case "EnableNullSplitting":
                    // Unboxes the stored bool and hands it to the series as is.
                    _baseType.EnableNullSplitting = (bool)GetValue(EnableNullSplittingProperty);
                    break;
                case "GeometryFill":
                    // The Paint reference is passed on unchanged. Null is allowed by the cast, so
                    // clearing GeometryFill passes null to the series. A hex string written in
                    // markup has already been turned into a Paint by HexToPaintTypeConverter
                    // before SetValue runs.
                    _baseType.GeometryFill = (global::LiveChartsCore.Painting.Paint)GetValue(GeometryFillProperty);
                    break;
                case "GeometryStroke":
                    // Same handling as GeometryFill: the stored Paint reference, or null, goes
                    // straight to the series.
                    _baseType.GeometryStroke = (global::LiveChartsCore.Painting.Paint)GetValue(GeometryStrokeProperty);
                    break;
                case "ShowError":
                    // Boolean switch copied directly. What ShowError changes in drawing is decided
                    // by the series.
                    _baseType.ShowError = (bool)GetValue(ShowErrorProperty);
                    break;
                case "ErrorPaint":
                    // Paint for ShowError, copied by reference. The default comes from the shared
                    // default series.
                    _baseType.ErrorPaint = (global::LiveChartsCore.Painting.Paint)GetValue(ErrorPaintProperty);
                    break;
                case "Stroke":
                    // Line stroke Paint, copied by reference. The wrapper and the series then hold
                    // the same object.
                    _baseType.Stroke = (global::LiveChartsCore.Painting.Paint)GetValue(StrokeProperty);
                    break;
                case "Fill":
                    // Area fill Paint, copied by reference like the other paints.
                    _baseType.Fill = (global::LiveChartsCore.Painting.Paint)GetValue(FillProperty);
                    break;
                case "ScalesXAt":
                    // Copied as an int with no check against how many axes the chart has.
                    _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
                    break;
                case "ScalesYAt":
                    // Copied as an int, handled the same way as ScalesXAt.
                    _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
                    break;
                case "DataLabelsPosition":
                    // Unboxes the enum value stored in the bindable property.
                    _baseType.DataLabelsPosition = (global::LiveChartsCore.Measure.DataLabelsPosition)GetValue(DataLabelsPositionProperty);
                    break;
                case "DataLabelsTranslate":
                    // The bindable property is registered with the nullable LvcPoint? type, like
                    // the series member. Casting to LvcPoint? means a stored null
                    // unboxes to null instead of throwing.
                    _baseType.DataLabelsTranslate = (global::LiveChartsCore.Drawing.LvcPoint?)GetValue(DataLabelsTranslateProperty);
                    break;
                case "XToolTipLabelFormatter":
                    // The bindable store holds a Func over the untyped ChartPoint, while the
                    // series member takes a Func over ChartPoint<TModel, TVisual, TLabel>. The
                    // cast from object is checked at runtime against the delegate's actual type,
                    // and null passes through.
                    _baseType.XToolTipLabelFormatter = (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(XToolTipLabelFormatterProperty);
                    break;
                case "YToolTipLabelFormatter":
                    // Same runtime-checked delegate cast as the X formatter, applied to the Y
                    // tooltip formatter.
                    _baseType.YToolTipLabelFormatter = (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(YToolTipLabelFormatterProperty);
                    break;
                case "ClippingMode":
                    // Unboxes the ClipMode enum and assigns it.
                    _baseType.ClippingMode = (global::LiveChartsCore.Measure.ClipMode)GetValue(ClippingModeProperty);
                    break;
                // SeriesProperties is written through IInternalSeries, the same interface the
                // explicit SeriesProperties accessor uses.
                case "SeriesProperties":
                    ((global::LiveChartsCore.IInternalSeries)_baseType).SeriesProperties = (global::LiveChartsCore.Kernel.SeriesProperties)GetValue(SeriesPropertiesProperty);
                    break;
                case "SeriesName":
                    // The bindable property is called SeriesName, but the value lands on the
                    // series Name. This label must match the registered string SeriesName, not the
                    // series member name.
                    _baseType.Name = (string)GetValue(SeriesNameProperty);
                    break;
                case "Values":
                    // Values is not cast or assigned here. The raw stored object, which may have
                    // come from markup through ValuesTypeConverter, is handed to ValuesMap as an
                    // untyped object.
                    ValuesMap(GetValue(ValuesProperty));
                    break;
                case "Pivot":
                    // Copied as a double and passed to the series unchanged.
                    _baseType.Pivot = (double)GetValue(PivotProperty);
                    break;
                case "Mapping":
                    // The Mapping delegate is registered with the same Func<TModel, int,
                    // Coordinate> type it is cast to here, so a stored delegate or null goes
                    // through unchanged.
                    _baseType.Mapping = (global::System.Func<TModel, int, global::LiveChartsCore.Kernel.Coordinate>)GetValue(MappingProperty);
                    break;
                case "GeometrySvg":
                    // The string is passed on unparsed. Null or any text reaches the series, which
                    // handles the content itself.
                    _baseType.GeometrySvg = (string)GetValue(GeometrySvgProperty);
                    break;
                case "ZIndex":
                    // Copied as an int. Nothing here compares it with other series.
                    _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                    break;
                case "DataLabelsFormatter":
                    // Same runtime-checked cast from the untyped-point Func to the typed-point
                    // Func as the tooltip formatters.
                    _baseType.DataLabelsFormatter = (global::System.Func<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(DataLabelsFormatterProperty);
                    break;
                case "IsHoverable":
                    // Copied as a bool, straight to the series.
                    _baseType.IsHoverable = (bool)GetValue(IsHoverableProperty);
                    break;
                case "IsVisibleAtLegend":
                    // Copied as a bool, straight to the series.
                    _baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty);
                    break;
                case "DataPadding":
                    // DataPadding is a plain LvcPoint, not nullable like DataLabelsTranslate, so
                    // the stored value is always a boxed point to unbox.
                    _baseType.DataPadding = (global::LiveChartsCore.Drawing.LvcPoint)GetValue(DataPaddingProperty);
                    break;
                // The series member takes a nullable TimeSpan, so a stored null reaches the series
                // as null.
                case "AnimationsSpeed":
                    // AnimationsSpeed is nullable on the series, and the bindable property is
                    // registered with the nullable TimeSpan?. Casting to TimeSpan? accepts
                    // either a boxed TimeSpan or null.
                    _baseType.AnimationsSpeed = (global::System.TimeSpan?)GetValue(AnimationsSpeedProperty);
                    break;
                case "EasingFunction":
                    // The easing delegate, or null, is passed through by reference.
                    _baseType.EasingFunction = (global::System.Func<float, float>)GetValue(EasingFunctionProperty);
                    break;
                case "MiniatureShapeSize":
                    // Copied as a double for the series.
                    _baseType.MiniatureShapeSize = (double)GetValue(MiniatureShapeSizeProperty);
                    break;
                case "MiniatureStrokeThickness":
                    // Copied as a double with no range check here.
                    _baseType.MiniatureStrokeThickness = (double)GetValue(MiniatureStrokeThicknessProperty);
                    break;
                case "ShowDataLabels":
                    // Copied as a bool for the series.
                    _baseType.ShowDataLabels = (bool)GetValue(ShowDataLabelsProperty);
                    break;
                case "DataLabelsPaint":
                    // Paint for ShowDataLabels, copied by reference. Null is allowed.
                    _baseType.DataLabelsPaint = (global::LiveChartsCore.Painting.Paint)GetValue(DataLabelsPaintProperty);
                    break;
                case "DataLabelsSize":
                    // Copied as a double and applied by the series.
                    _baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty);
                    break;
                case "DataLabelsRotation":
                    // Copied as a double, unchanged.
                    _baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty);
                    break;
                case "DataLabelsPadding":
                    // Unboxes the stored Padding value. In markup, PaddingTypeConverter on the
                    // public property produces it from text.
                    _baseType.DataLabelsPadding = (global::LiveChartsCore.Drawing.Padding)GetValue(DataLabelsPaddingProperty);
                    break;
                case "DataLabelsMaxWidth":
                    // Copied as a double with no clamping here.
                    _baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty);
                    break;
                case "Tag":
                    // Tag is typed object on both sides, so no cast is needed and any value,
                    // including null, goes through.
                    _baseType.Tag = GetValue(TagProperty);
                    break;
                case "IsVisible":
                    // Copied as a bool, straight to the series.
                    _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                    break;
                // Command cases copy no value. They attach a forwarding handler to a series event
                // once, and that handler reads the current command when the event fires, so later
                // changes take effect without touching the subscription.
                case "PointMeasuredCommand":
                    // Guard: a later change of this command property finds the name already
                    // recorded and keeps the single existing subscription. Without it, each
                    // reassignment would add another handler, and one event would run the command
                    // once per past assignment.
                    if (_setCommands.Contains("PointMeasuredCommand")) break;
                    // The name is recorded in the same call that subscribes, so the set and the
                    // subscriptions stay in step.
                    _setCommands.Add("PointMeasuredCommand");
                    // Subscribes on the series event directly, where handlers added through the
                    // wrapper's PointMeasured accessor also end up.
                    _baseType.PointMeasured += InvokePointMeasuredCommand;
                    break;
                // Same one-time hookup pattern, applied to PointCreated.
                case "PointCreatedCommand":
                    // Returns early if the PointCreated forwarding handler is already attached.
                    if (_setCommands.Contains("PointCreatedCommand")) break;
                    _setCommands.Add("PointCreatedCommand");
                    // Adds InvokePointCreatedCommand to the series event. It stays attached for
                    // the life of the wrapper.
                    _baseType.PointCreated += InvokePointCreatedCommand;
                    break;
                // One-time hookup for the multi-point DataPointerDown event.
                case "DataPointerDownCommand":
                    // Checks the set so DataPointerDown is subscribed at most once.
                    if (_setCommands.Contains("DataPointerDownCommand")) break;
                    _setCommands.Add("DataPointerDownCommand");
                    // The series calls InvokeDataPointerDownCommand with the chart and the points
                    // that were hit.
                    _baseType.DataPointerDown += InvokeDataPointerDownCommand;
                    break;
                // One-time hookup for hover over a point.
                case "ChartPointPointerHoverCommand":
                    // Guards against a repeated subscription to ChartPointPointerHover.
                    if (_setCommands.Contains("ChartPointPointerHoverCommand")) break;
                    _setCommands.Add("ChartPointPointerHoverCommand");
                    // Attaches the hover forwarding handler to the series.
                    _baseType.ChartPointPointerHover += InvokeChartPointPointerHoverCommand;
                    break;
                // One-time hookup for losing hover over a point.
                case "ChartPointPointerHoverLostCommand":
                    // Guards against a repeated subscription to ChartPointPointerHoverLost.
                    if (_setCommands.Contains("ChartPointPointerHoverLostCommand")) break;
                    _setCommands.Add("ChartPointPointerHoverLostCommand");
                    // Attaches the hover-lost forwarding handler to the series.
                    _baseType.ChartPointPointerHoverLost += InvokeChartPointPointerHoverLostCommand;
                    break;
                // One-time hookup for pointer down on a single point.
                case "ChartPointPointerDownCommand":
                    // Guards against a repeated subscription to ChartPointPointerDown.
                    if (_setCommands.Contains("ChartPointPointerDownCommand")) break;
                    _setCommands.Add("ChartPointPointerDownCommand");
                    // Attaches the single-point pointer-down forwarding handler to the series.
                    _baseType.ChartPointPointerDown += InvokeChartPointPointerDownCommand;
                    break;
                // The handler goes on the series PropertyChanged, so the command receives the
                // series as sender and the series' property names. These differ from the bindable
                // names that drive this switch, for example Name instead of SeriesName.
                case "PropertyChangedCommand":
                    // Guard so the series PropertyChanged gets only one forwarding handler.
                    if (_setCommands.Contains("PropertyChangedCommand")) break;
                    _setCommands.Add("PropertyChangedCommand");
                    // Attached to the series event, the same one the wrapper's public
                    // PropertyChanged accessors use.
                    _baseType.PropertyChanged += InvokePropertyChangedCommand;
                    break;
            }
        }
        /// <summary>
        /// Runs the command only when one is set and CanExecute returns true. With a null command
        /// the null-conditional gives null and ?? false turns that into no call. The typed point
        /// itself is the parameter for both CanExecute and Execute.
        /// </summary>
        private void InvokePointMeasuredCommand(global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> point) { if (PointMeasuredCommand?.CanExecute(point) ?? false) PointMeasuredCommand.Execute(point); }
        /// <summary>
        /// Same pattern for PointCreated: nothing happens without a command or when CanExecute
        /// refuses the point.
        /// </summary>
        private void InvokePointCreatedCommand(global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> point) { if (PointCreatedCommand?.CanExecute(point) ?? false) PointCreatedCommand.Execute(point); }
        /// <summary>
        /// CommandParameters.Create bundles the chart and the points into one object, and that same
        /// object goes to CanExecute and Execute. With no DataPointerDownCommand set, the bundle is
        /// still built but no command runs.
        /// </summary>
        private void InvokeDataPointerDownCommand(global::LiveChartsCore.Kernel.Sketches.IChartView chart, global::System.Collections.Generic.IEnumerable<global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>> points) { var param = global::LiveChartsCore.Generators.CommandParameters.Create(chart, points); if (DataPointerDownCommand?.CanExecute(param) ?? false) DataPointerDownCommand.Execute(param); }
        /// <summary>
        /// Bundles the chart and the hovered point into one parameter. The command runs only if it
        /// is set and accepts that parameter.
        /// </summary>
        private void InvokeChartPointPointerHoverCommand(global::LiveChartsCore.Kernel.Sketches.IChartView chart, global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> point) { var param = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point); if (ChartPointPointerHoverCommand?.CanExecute(param) ?? false) ChartPointPointerHoverCommand.Execute(param); }
        /// <summary>
        /// Same bundling for hover lost, so the command sees the chart together with the point the
        /// pointer left.
        /// </summary>
        private void InvokeChartPointPointerHoverLostCommand(global::LiveChartsCore.Kernel.Sketches.IChartView chart, global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> point) { var param = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point); if (ChartPointPointerHoverLostCommand?.CanExecute(param) ?? false) ChartPointPointerHoverLostCommand.Execute(param); }
        /// <summary>
        /// Same bundling for pointer down on a single point. A null command or a false CanExecute
        /// means nothing runs.
        /// </summary>
        private void InvokeChartPointPointerDownCommand(global::LiveChartsCore.Kernel.Sketches.IChartView chart, global::LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> point) { var param = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point); if (ChartPointPointerDownCommand?.CanExecute(param) ?? false) ChartPointPointerDownCommand.Execute(param); }
        /// <summary>
        /// The handler is attached to the wrapped series' PropertyChanged, so sender is that series
        /// and e names one of its properties, not a bindable property of this wrapper.
        /// </summary>
        private void InvokePropertyChangedCommand(object? sender, global::System.ComponentModel.PropertyChangedEventArgs e) { var param = global::LiveChartsCore.Generators.CommandParameters.Create(sender, e); if (PropertyChangedCommand?.CanExecute(param) ?? false) PropertyChangedCommand.Execute(param); }
    }
}
