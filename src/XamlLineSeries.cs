/*
 * Wraps one LiveCharts LineSeries so that .NET MAUI can bind to it, and keeps the two in step
 * through bindable properties. Each public property's getter reads straight from the wrapped
 * series. Its setter stores the value with SetValue, and MAUI then calls OnPropertyChanged with
 * the property's name. That override passes the name to MapChangeToBaseType, whose switch reads
 * the stored value back and assigns it to the wrapped series. Every event is forwarded to the
 * wrapped series. Each Command property, on its first change, attaches one handler to the matching
 * wrapped event, and that handler runs whichever command is set when the event fires. The explicit
 * interface members and the methods at the end all delegate to the same wrapped instance, so
 * bindings and the chart engine share one state.
 */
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
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using LiveChartsCore.VisualStates;
using Microsoft.Maui.Controls;
namespace LiveChartsCore.SkiaSharpView.Maui;

/// <summary>
/// Defines a line series.
/// </summary>
/// <typeparam name="TModel">The type of the model.</typeparam>
/// <typeparam name="TVisual">The type of the visual point.</typeparam>
/// <typeparam name="TLabel">The type of the label point.</typeparam>
[LiveChartsCore.Generators.XamlClass(typeof(LineSeries<,,>), TVisual = typeof(LiveChartsCore.SkiaSharpView.Drawing.Geometries.CircleGeometry))]
public class XamlLineSeries<TModel, TVisual, TLabel> : XamlSeries, ILineSeries, IInternalSeries, global::LiveChartsCore.Generators.IXamlWrapper<LineSeries<TModel, TVisual, TLabel>>
    where TVisual : BoundedDrawnGeometry, new()
    where TLabel : BaseLabelGeometry, new()
{
    #region Fields

    /// <summary>
    /// A static field belongs to each closed generic type, so every wrapper with the same type
    /// arguments shares this instance. In this class it is only read, to supply the default value
    /// of each bindable property created below. It is never wrapped, bound or returned.
    /// </summary>
    private static readonly LineSeries<TModel, TVisual, TLabel> _defaultLineSeries = new();
    /// <summary>
    /// The wrapped series that holds all chart state. Getters, event accessors, interface members
    /// and forwarding methods all go to this one instance. It is created together with the wrapper
    /// and never reassigned, so it is never null.
    /// </summary>
    private readonly LineSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Names of the command properties whose forwarding handler is already attached to the wrapped
    /// series. MapChangeToBaseType checks this set so that a command property changed many times
    /// still adds just one handler to its event.
    /// </summary>
    private global::System.Collections.Generic.HashSet<global::System.String> _setCommands = [];

    /// <summary>
    /// The command bindable properties are created without a default value, so they hold null until
    /// set and their getters return null. The forwarding handlers treat a null command as nothing
    /// to run.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PointMeasuredCommandProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create(nameof(PointMeasuredCommand), typeof(global::System.Windows.Input.ICommand), typeof(XamlLineSeries<TModel, TVisual, TLabel>));
    /// <summary>
    /// PointCreatedCommand, like PointMeasuredCommand, is later given the bare chart point as its
    /// parameter, not a CommandParameters object.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PointCreatedCommandProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create(nameof(PointCreatedCommand), typeof(global::System.Windows.Input.ICommand), typeof(XamlLineSeries<TModel, TVisual, TLabel>));
    /// <summary>
    /// DataPointerDownCommand is later given a CommandParameters object built from the chart and
    /// the whole collection of points found for the press.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataPointerDownCommandProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create(nameof(DataPointerDownCommand), typeof(global::System.Windows.Input.ICommand), typeof(XamlLineSeries<TModel, TVisual, TLabel>));
    /// <summary>
    /// The hover, hover-lost and pointer-down commands each receive a CommandParameters object
    /// built from the chart and a single point.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerHoverCommandProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create(nameof(ChartPointPointerHoverCommand), typeof(global::System.Windows.Input.ICommand), typeof(XamlLineSeries<TModel, TVisual, TLabel>));
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerHoverLostCommandProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create(nameof(ChartPointPointerHoverLostCommand), typeof(global::System.Windows.Input.ICommand), typeof(XamlLineSeries<TModel, TVisual, TLabel>));
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ChartPointPointerDownCommandProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create(nameof(ChartPointPointerDownCommand), typeof(global::System.Windows.Input.ICommand), typeof(XamlLineSeries<TModel, TVisual, TLabel>));
    /// <summary>
    /// PropertyChangedCommand receives a CommandParameters object built from the sender and event
    /// arguments of the wrapped series' PropertyChanged event, not of this wrapper's own
    /// notifications.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty PropertyChangedCommandProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create(nameof(PropertyChangedCommand), typeof(global::System.Windows.Input.ICommand), typeof(XamlLineSeries<TModel, TVisual, TLabel>));
    #endregion

    /// <inheritdoc />
    protected override ISeries WrappedSeries => _baseType;

    #region MAUI bindable properties

    /// <summary>
    /// The name string given to Create must match a case label in MapChangeToBaseType, or a change
    /// is stored but never copied to the wrapped series. MAUI raises a change only when a set value
    /// differs from the stored one. So assigning this default before any other value never reaches
    /// the wrapped series.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometrySizeProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("GeometrySize", typeof(global::System.Double), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.GeometrySize);

    /// <summary>
    /// Stored as System.Double. The case in MapChangeToBaseType unboxes it with a double cast, so
    /// the declared type here and that cast must stay the same.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty LineSmoothnessProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("LineSmoothness", typeof(global::System.Double), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.LineSmoothness);

    /// <summary>
    /// Stored as System.Boolean, with the default series' value. It is never null, so the bool
    /// unboxing cast in MapChangeToBaseType cannot fail on an unset property.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty EnableNullSplittingProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("EnableNullSplitting", typeof(global::System.Boolean), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.EnableNullSplitting);

    /// <summary>
    /// Paint-typed properties can hold null. The matching case casts null to Paint and assigns it,
    /// so clearing the property in XAML or code clears it on the wrapped series too.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometryFillProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("GeometryFill", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.GeometryFill);

    /// <summary>
    /// Like GeometryFill, a nullable Paint whose default comes from the shared default series.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometryStrokeProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("GeometryStroke", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.GeometryStroke);

    /// <summary>
    /// ShowError only switches the error display. ErrorPaint, just below, supplies the paint and is
    /// mapped separately.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ShowErrorProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("ShowError", typeof(global::System.Boolean), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.ShowError);

    /// <summary>
    /// A nullable Paint. A null value is passed through to the wrapped series unchanged.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ErrorPaintProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("ErrorPaint", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.ErrorPaint);

    /// <summary>
    /// Stroke and Fill are declared the same way as the geometry paints. Each has its own case
    /// label, so renaming one needs both places changed.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty StrokeProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("Stroke", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.Stroke);

    public static readonly global::Microsoft.Maui.Controls.BindableProperty FillProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("Fill", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.Fill);

    /// <summary>
    /// ScalesXAt and ScalesYAt hold axis indexes as Int32. They are copied to the wrapped series
    /// with no range check here, so an index beyond the chart's axes is not caught by this class.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ScalesXAtProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("ScalesXAt", typeof(global::System.Int32), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.ScalesXAt);

    public static readonly global::Microsoft.Maui.Controls.BindableProperty ScalesYAtProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("ScalesYAt", typeof(global::System.Int32), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.ScalesYAt);

    /// <summary>
    /// An enum value. The case unboxes it to DataLabelsPosition, which matches because MAUI keeps
    /// values of the declared type.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPositionProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsPosition", typeof(global::LiveChartsCore.Measure.DataLabelsPosition), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.DataLabelsPosition);

    /// <summary>
    /// Declared with the nullable LvcPoint type, so the property can hold null as well as a point.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsTranslateProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsTranslate", typeof(global::LiveChartsCore.Drawing.LvcPoint?), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.DataLabelsTranslate);

    /// <summary>
    /// Declared with the untyped ChartPoint delegate type. MapChangeToBaseType casts the stored
    /// delegate to the typed-point form that the wrapped series' property has.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty XToolTipLabelFormatterProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("XToolTipLabelFormatter", typeof(global::System.Func<LiveChartsCore.Kernel.ChartPoint, System.String>), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.XToolTipLabelFormatter);

    /// <summary>
    /// Same delegate type and mapping as XToolTipLabelFormatter, used for the Y side of the
    /// tooltip.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty YToolTipLabelFormatterProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("YToolTipLabelFormatter", typeof(global::System.Func<LiveChartsCore.Kernel.ChartPoint, System.String>), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.YToolTipLabelFormatter);

    /// <summary>
    /// A ClipMode enum, copied to the wrapped series with a direct unboxing cast.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ClippingModeProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("ClippingMode", typeof(global::LiveChartsCore.Measure.ClipMode), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.ClippingMode);

    /// <summary>
    /// The value is written to the wrapped series through the IInternalSeries interface in
    /// MapChangeToBaseType, not through a public setter.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty SeriesPropertiesProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("SeriesProperties", typeof(global::LiveChartsCore.Kernel.SeriesProperties), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.SeriesProperties);

    /// <summary>
    /// Registered as SeriesName but mapped onto the wrapped series' Name. Both the case label and
    /// the public property use SeriesName, so only the assignment target differs.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty SeriesNameProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("SeriesName", typeof(global::System.String), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.Name);

    /// <summary>
    /// Typed as object so that XAML can supply any collection or converted text. The stored value
    /// is passed to ValuesMap rather than assigned directly.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ValuesProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("Values", typeof(global::System.Object), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.Values);

    public static readonly global::Microsoft.Maui.Controls.BindableProperty PivotProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("Pivot", typeof(global::System.Double), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.Pivot);

    /// <summary>
    /// Its delegate type depends on TModel, so each closed generic type registers its own Mapping
    /// property.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty MappingProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("Mapping", typeof(global::System.Func<TModel, System.Int32, LiveChartsCore.Kernel.Coordinate>), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.Mapping);

    /// <summary>
    /// A plain string. It is copied as is, and null is allowed by the reference-type cast.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty GeometrySvgProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("GeometrySvg", typeof(global::System.String), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.GeometrySvg);

    /// <summary>
    /// ZIndex is an Int32 with the default series' value, copied with an unboxing cast.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ZIndexProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("ZIndex", typeof(global::System.Int32), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.ZIndex);

    /// <summary>
    /// Same untyped-to-typed delegate handling as the tooltip formatters.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsFormatterProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsFormatter", typeof(global::System.Func<LiveChartsCore.Kernel.ChartPoint, System.String>), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.DataLabelsFormatter);

    /// <summary>
    /// IsHoverable and IsVisibleAtLegend are booleans copied directly. Neither touches the event or
    /// command wiring.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty IsHoverableProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("IsHoverable", typeof(global::System.Boolean), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.IsHoverable);

    public static readonly global::Microsoft.Maui.Controls.BindableProperty IsVisibleAtLegendProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("IsVisibleAtLegend", typeof(global::System.Boolean), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.IsVisibleAtLegend);

    /// <summary>
    /// Unlike DataLabelsTranslate, this LvcPoint is not nullable, so the unboxing cast in the
    /// switch expects a point value every time.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataPaddingProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("DataPadding", typeof(global::LiveChartsCore.Drawing.LvcPoint), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.DataPadding);

    /// <summary>
    /// A nullable TimeSpan, so null can be stored and is passed on as a null
    /// Nullable&lt;TimeSpan&gt;.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty AnimationsSpeedProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("AnimationsSpeed", typeof(global::System.TimeSpan?), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.AnimationsSpeed);

    /// <summary>
    /// An easing delegate from float to float. It is stored and passed by reference, so the wrapped
    /// series holds the same delegate object.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty EasingFunctionProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("EasingFunction", typeof(global::System.Func<System.Single, System.Single>), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.EasingFunction);

    /// <summary>
    /// MiniatureShapeSize and MiniatureStrokeThickness are doubles copied directly, each with its
    /// own case label.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty MiniatureShapeSizeProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("MiniatureShapeSize", typeof(global::System.Double), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.MiniatureShapeSize);

    public static readonly global::Microsoft.Maui.Controls.BindableProperty MiniatureStrokeThicknessProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("MiniatureStrokeThickness", typeof(global::System.Double), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.MiniatureStrokeThickness);

    /// <summary>
    /// A boolean toggle. DataLabelsPaint, size, rotation, padding and max width are separate
    /// properties mapped independently.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty ShowDataLabelsProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("ShowDataLabels", typeof(global::System.Boolean), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.ShowDataLabels);

    /// <summary>
    /// A nullable Paint for the labels, mapped the same way as the other paint properties.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPaintProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsPaint", typeof(global::LiveChartsCore.Painting.Paint), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.DataLabelsPaint);

    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsSizeProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsSize", typeof(global::System.Double), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.DataLabelsSize);

    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsRotationProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsRotation", typeof(global::System.Double), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.DataLabelsRotation);

    /// <summary>
    /// Uses the LiveCharts Padding type, which is unboxed directly in the switch.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsPaddingProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsPadding", typeof(global::LiveChartsCore.Drawing.Padding), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.DataLabelsPadding);

    /// <summary>
    /// A double copied directly. This class applies no lower bound to the value.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty DataLabelsMaxWidthProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("DataLabelsMaxWidth", typeof(global::System.Double), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.DataLabelsMaxWidth);

    /// <summary>
    /// Typed as object and copied without any cast, so any value, including null, reaches the
    /// wrapped series' Tag.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty TagProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("Tag", typeof(global::System.Object), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.Tag);

    /// <summary>
    /// IsVisible is a boolean passed to the wrapped series like any other. This class does nothing
    /// more when it changes.
    /// </summary>
    public static readonly global::Microsoft.Maui.Controls.BindableProperty IsVisibleProperty =
        global::Microsoft.Maui.Controls.BindableProperty.Create("IsVisible", typeof(global::System.Boolean), typeof(XamlLineSeries<TModel, TVisual, TLabel>), _defaultLineSeries.IsVisible);



    #endregion

    #region MAUI properties

    /// <inheritdoc cref="CoreLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.GeometrySize" />
    public double GeometrySize
    {
        // The getter reads the wrapped series, not the bindable store. The setter goes through
        // SetValue, then OnPropertyChanged, then MapChangeToBaseType, then the wrapped series. So
        // the getter shows a new value only after that chain has run, and never for an unchanged
        // assignment.
        get { return _baseType.GeometrySize; }
        set { SetValue(GeometrySizeProperty, value); }
    }

    /// <inheritdoc cref="CoreLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.LineSmoothness" />
    public double LineSmoothness
    {
        // Reading from the wrapped series means a change made directly on the wrapped series is
        // visible here even though the bindable store still holds the older value.
        get { return _baseType.LineSmoothness; }
        set { SetValue(LineSmoothnessProperty, value); }
    }

    /// <inheritdoc cref="CoreLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.EnableNullSplitting" />
    public bool EnableNullSplitting
    {
        // The setter only stores the value. The wrapped series changes through the
        // property-changed chain described for GeometrySize.
        get { return _baseType.EnableNullSplitting; }
        set { SetValue(EnableNullSplittingProperty, value); }
    }

    /// <inheritdoc cref="CoreLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.GeometryFill" />
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? GeometryFill
    {
        // The TypeConverter attribute lets MAUI turn a XAML attribute string into a Paint before
        // the setter runs.
        get { return _baseType.GeometryFill; }
        set { SetValue(GeometryFillProperty, value); }
    }

    /// <inheritdoc cref="CoreLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.GeometryStroke" />
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? GeometryStroke
    {
        // The getter returns the wrapped series' current geometry stroke, which may be null.
        get { return _baseType.GeometryStroke; }
        set { SetValue(GeometryStrokeProperty, value); }
    }

    /// <inheritdoc cref="CoreLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.ShowError" />
    public bool ShowError
    {
        // The value is read back from the wrapped series, so it shows any change the series made
        // itself.
        get { return _baseType.ShowError; }
        set { SetValue(ShowErrorProperty, value); }
    }

    /// <inheritdoc cref="CoreLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.ErrorPaint" />
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? ErrorPaint
    {
        // The getter returns whatever paint the wrapped series holds, including null.
        get { return _baseType.ErrorPaint; }
        set { SetValue(ErrorPaintProperty, value); }
    }

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Stroke" />
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? Stroke
    {
        // The attribute's converter also applies here, so Stroke can be written as text in XAML.
        get { return _baseType.Stroke; }
        set { SetValue(StrokeProperty, value); }
    }

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Fill" />
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? Fill
    {
        // Fill follows the same read-from-wrapped, write-to-bindable pattern as Stroke.
        get { return _baseType.Fill; }
        set { SetValue(FillProperty, value); }
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesXAt" />
    public int ScalesXAt
    {
        // The getter gives the wrapped series' axis index, not the bindable store's copy.
        get { return _baseType.ScalesXAt; }
        set { SetValue(ScalesXAtProperty, value); }
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesYAt" />
    public int ScalesYAt
    {
        // Same pattern as ScalesXAt, for the Y axis.
        get { return _baseType.ScalesYAt; }
        set { SetValue(ScalesYAtProperty, value); }
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsPosition" />
    public global::LiveChartsCore.Measure.DataLabelsPosition DataLabelsPosition
    {
        // The enum is read back from the wrapped series.
        get { return _baseType.DataLabelsPosition; }
        set { SetValue(DataLabelsPositionProperty, value); }
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsTranslate" />
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
    public global::LiveChartsCore.Drawing.LvcPoint? DataLabelsTranslate
    {
        // PointTypeConverter turns XAML text into an LvcPoint. A null value clears the translation
        // through the nullable property type.
        get { return _baseType.DataLabelsTranslate; }
        set { SetValue(DataLabelsTranslateProperty, value); }
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.XToolTipLabelFormatter" />
    public global::System.Func<LiveChartsCore.Kernel.ChartPoint, System.String> XToolTipLabelFormatter
    {
        // The wrapped series keeps this formatter with a typed-point signature, so the getter
        // casts it to the untyped ChartPoint delegate that this property exposes.
        get { return (global::System.Func<LiveChartsCore.Kernel.ChartPoint, System.String>)_baseType.XToolTipLabelFormatter; }
        set { SetValue(XToolTipLabelFormatterProperty, value); }
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.YToolTipLabelFormatter" />
    public global::System.Func<LiveChartsCore.Kernel.ChartPoint, System.String> YToolTipLabelFormatter
    {
        // Same cast as XToolTipLabelFormatter, for the Y formatter.
        get { return (global::System.Func<LiveChartsCore.Kernel.ChartPoint, System.String>)_baseType.YToolTipLabelFormatter; }
        set { SetValue(YToolTipLabelFormatterProperty, value); }
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ClippingMode" />
    public LiveChartsCore.Measure.ClipMode ClippingMode
    {
        // The getter reads the wrapped series' clipping mode.
        get { return _baseType.ClippingMode; }
        set { SetValue(ClippingModeProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.SeriesProperties" />
    public LiveChartsCore.Kernel.SeriesProperties SeriesProperties
    {
        // The getter reads the wrapped series' value, while setting goes through the bindable
        // store and then the IInternalSeries setter.
        get { return _baseType.SeriesProperties; }
        set { SetValue(SeriesPropertiesProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Name" />
    public string SeriesName
    {
        // Reads the wrapped series' Name, so SeriesName and Name always report the same text.
        get { return _baseType.Name; }
        set { SetValue(SeriesNameProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Values" />
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.ValuesTypeConverter))]
    public object? Values
    {
        // Returns what the wrapped series holds, not the object stored in ValuesProperty, because
        // setting goes through ValuesMap and not a direct assignment.
        get { return _baseType.Values; }
        set { SetValue(ValuesProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Pivot" />
    public double Pivot
    {
        // Pivot is read from and written to the wrapped series through the same chain as the other
        // doubles.
        get { return _baseType.Pivot; }
        set { SetValue(PivotProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Mapping" />
    public global::System.Func<TModel, System.Int32, LiveChartsCore.Kernel.Coordinate> Mapping
    {
        // The getter returns the delegate held by the wrapped series, which may be a default
        // mapping and not one set here.
        get { return _baseType.Mapping; }
        set { SetValue(MappingProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GeometrySvg" />
    public string GeometrySvg
    {
        // The getter reads the wrapped series' current SVG string.
        get { return _baseType.GeometrySvg; }
        set { SetValue(GeometrySvgProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ZIndex" />
    public int ZIndex
    {
        // The getter reads the wrapped series' ZIndex.
        get { return _baseType.ZIndex; }
        set { SetValue(ZIndexProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsFormatter" />
    public global::System.Func<LiveChartsCore.Kernel.ChartPoint, System.String> DataLabelsFormatter
    {
        // Cast from the wrapped series' typed-point formatter to the untyped delegate type, as
        // with the tooltip formatters.
        get { return (global::System.Func<LiveChartsCore.Kernel.ChartPoint, System.String>)_baseType.DataLabelsFormatter; }
        set { SetValue(DataLabelsFormatterProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsHoverable" />
    public bool IsHoverable
    {
        // Returns the wrapped series' value, so a change made on the wrapped series shows here.
        get { return _baseType.IsHoverable; }
        set { SetValue(IsHoverableProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsVisibleAtLegend" />
    public bool IsVisibleAtLegend
    {
        // Same pattern as IsHoverable.
        get { return _baseType.IsVisibleAtLegend; }
        set { SetValue(IsVisibleAtLegendProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPadding" />
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
    public global::LiveChartsCore.Drawing.LvcPoint DataPadding
    {
        // The PointTypeConverter attribute allows text input in XAML. The getter reads the wrapped
        // series' padding.
        get { return _baseType.DataPadding; }
        set { SetValue(DataPaddingProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.AnimationsSpeed" />
    public global::System.TimeSpan? AnimationsSpeed
    {
        // Null means the wrapped series has no speed of its own set here.
        get { return _baseType.AnimationsSpeed; }
        set { SetValue(AnimationsSpeedProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.EasingFunction" />
    public global::System.Func<System.Single, System.Single> EasingFunction
    {
        // The getter returns the wrapped series' easing delegate.
        get { return _baseType.EasingFunction; }
        set { SetValue(EasingFunctionProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureShapeSize" />
    public double MiniatureShapeSize
    {
        // MiniatureShapeSize and MiniatureStrokeThickness follow the same pass-through pattern.
        get { return _baseType.MiniatureShapeSize; }
        set { SetValue(MiniatureShapeSizeProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureStrokeThickness" />
    public double MiniatureStrokeThickness
    {
        // Read from the wrapped series after the bindable value is copied over.
        get { return _baseType.MiniatureStrokeThickness; }
        set { SetValue(MiniatureStrokeThicknessProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ShowDataLabels" />
    public bool ShowDataLabels
    {
        // The getter reflects the wrapped series' current toggle.
        get { return _baseType.ShowDataLabels; }
        set { SetValue(ShowDataLabelsProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPaint" />
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public global::LiveChartsCore.Painting.Paint? DataLabelsPaint
    {
        // The converter attribute lets XAML text become a Paint. The getter returns the wrapped
        // series' paint, which may be null.
        get { return _baseType.DataLabelsPaint; }
        set { SetValue(DataLabelsPaintProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsSize" />
    public double DataLabelsSize
    {
        // The getter reads the wrapped series' label size.
        get { return _baseType.DataLabelsSize; }
        set { SetValue(DataLabelsSizeProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsRotation" />
    public double DataLabelsRotation
    {
        // The getter reads the wrapped series' label rotation.
        get { return _baseType.DataLabelsRotation; }
        set { SetValue(DataLabelsRotationProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPadding" />
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.PaddingTypeConverter))]
    public global::LiveChartsCore.Drawing.Padding DataLabelsPadding
    {
        // PaddingTypeConverter turns XAML text into a Padding value before SetValue runs.
        get { return _baseType.DataLabelsPadding; }
        set { SetValue(DataLabelsPaddingProperty, value); }
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsMaxWidth" />
    public double DataLabelsMaxWidth
    {
        // The getter reads the wrapped series' value.
        get { return _baseType.DataLabelsMaxWidth; }
        set { SetValue(DataLabelsMaxWidthProperty, value); }
    }

    /// <inheritdoc cref="LiveChartsCore.Kernel.ChartElement.Tag" />
    public object? Tag
    {
        // Returns the wrapped series' Tag object as is.
        get { return _baseType.Tag; }
        set { SetValue(TagProperty, value); }
    }

    /// <inheritdoc cref="LiveChartsCore.Kernel.ChartElement.IsVisible" />
    public bool IsVisible
    {
        // Reads visibility from the wrapped series, so a change made directly there shows here
        // too.
        get { return _baseType.IsVisible; }
        set { SetValue(IsVisibleProperty, value); }
    }



    #endregion

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataFactory" />
    public DataFactory<TModel> DataFactory => this._baseType.DataFactory; /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.VisualStates" />
    /// <summary>
    /// VisualStates and DataFactory have no bindable property. They return the wrapped series' own
    /// objects, so changes to them act on the wrapped series at once.
    /// </summary>
    public VisualStatesDictionary VisualStates => this._baseType.VisualStates;

    /// <summary>
    /// Interface callers write the wrapped series directly and skip the bindable store. The public
    /// getter still shows the value, but GetValue on XToolTipLabelFormatterProperty keeps the older
    /// one.
    /// </summary>
    System.Func<LiveChartsCore.Kernel.ChartPoint, System.String> ICartesianSeries.XToolTipLabelFormatter { get => ((ICartesianSeries)this._baseType).XToolTipLabelFormatter; set { ((ICartesianSeries)this._baseType).XToolTipLabelFormatter = value; } }

    /// <summary>
    /// Same direct write as the X formatter, bypassing YToolTipLabelFormatterProperty.
    /// </summary>
    System.Func<LiveChartsCore.Kernel.ChartPoint, System.String> ICartesianSeries.YToolTipLabelFormatter { get => ((ICartesianSeries)this._baseType).YToolTipLabelFormatter; set { ((ICartesianSeries)this._baseType).YToolTipLabelFormatter = value; } }

    /// <summary>
    /// Writes the wrapped series through IInternalSeries directly, so SeriesPropertiesProperty is
    /// not updated by this path.
    /// </summary>
    LiveChartsCore.Kernel.SeriesProperties IInternalSeries.SeriesProperties { get => ((IInternalSeries)this._baseType).SeriesProperties; set { ((IInternalSeries)this._baseType).SeriesProperties = value; } }

    /// <summary>
    /// Interface callers see Values as an IEnumerable and set it straight on the wrapped series,
    /// skipping ValuesProperty and ValuesMap.
    /// </summary>
    System.Collections.IEnumerable ISeries.Values { get => ((ISeries)this._baseType).Values; set { ((ISeries)this._baseType).Values = value; } }

    /// <summary>
    /// SeriesId exists only through the interface. It has no bindable property and lives entirely
    /// on the wrapped series.
    /// </summary>
    System.Int32 ISeries.SeriesId { get => ((ISeries)this._baseType).SeriesId; set { ((ISeries)this._baseType).SeriesId = value; } }

    /// <summary>
    /// Read-only. The chart engine consults the wrapped series' answer to decide how
    /// DataPointerDown is raised.
    /// </summary>
    bool ISeries.RequiresFindClosestOnPointerDown => ((ISeries)this._baseType).RequiresFindClosestOnPointerDown;

    /// <summary>
    /// Like the tooltip formatters, interface callers set the wrapped series' formatter without
    /// touching DataLabelsFormatterProperty.
    /// </summary>
    System.Func<LiveChartsCore.Kernel.ChartPoint, System.String> ISeries.DataLabelsFormatter { get => ((ISeries)this._baseType).DataLabelsFormatter; set { ((ISeries)this._baseType).DataLabelsFormatter = value; } }

    /// <summary>
    /// Returns the wrapped series' source element, so the chart engine treats the wrapped series as
    /// the element behind this wrapper.
    /// </summary>
    LiveChartsCore.Kernel.ChartElement IChartElement.ChartElementSource => ((IChartElement)this._baseType).ChartElementSource;

    #region MAUI events
    /// <summary>
    /// Occurs when the point is measured.
    /// </summary>
    public event global::System.Action<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>? PointMeasured
    {
        // The handler is stored on the wrapped series, so it fires when that series raises
        // PointMeasured. It sits beside any handler attached through PointMeasuredCommand.
        add
        {
            this._baseType.PointMeasured += value;
        }

        // Removal works only with the same delegate instance that was added, since the wrapped
        // series' event does the matching.
        remove
        {
            this._baseType.PointMeasured -= value;
        }
    }

    /// <summary>
    /// The PointMeasured event command.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.CommandTypeConverter))]
    public global::System.Windows.Input.ICommand? PointMeasuredCommand
    {
        // Commands are not stored on the wrapped series, so this getter reads the bindable store
        // instead. Casting a null stored value gives null.
        get { return (global::System.Windows.Input.ICommand)GetValue(PointMeasuredCommandProperty); }
        // Setting the command starts the property-changed chain. The first such change attaches
        // the forwarding handler in MapChangeToBaseType.
        set { SetValue(PointMeasuredCommandProperty, value); }
    }

    /// <summary>
    /// Occurs when the point is created.
    /// </summary>
    public event global::System.Action<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>>? PointCreated
    {
        // Forwards to the wrapped series' PointCreated event.
        add
        {
            this._baseType.PointCreated += value;
        }

        // Removes the handler from the wrapped series' event.
        remove
        {
            this._baseType.PointCreated -= value;
        }
    }

    /// <summary>
    /// The PointCreated event command.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.CommandTypeConverter))]
    public global::System.Windows.Input.ICommand? PointCreatedCommand
    {
        // Read from the bindable store, since commands exist only on this wrapper.
        get { return (global::System.Windows.Input.ICommand)GetValue(PointCreatedCommandProperty); }
        // The first change attaches the PointCreated forwarding handler. Later changes only swap
        // the command that the handler calls.
        set { SetValue(PointCreatedCommandProperty, value); }
    }

    /// <summary>
    /// Raises when the point is clicked but only if <see cref="Series{TModel, TVisual, TLabel}.RequiresFindClosestOnPointerDown"/> is false, otherwise is raised when the user clicks near to a point depending on the chart
    /// <see cref="LiveChartsCore.Measure.FindingStrategy"/>
    /// </summary>
    public event LiveChartsCore.Kernel.Events.ChartPointsHandler<TModel, TVisual, TLabel>? DataPointerDown
    {
        // Forwards to the wrapped series' DataPointerDown, whose handlers receive the chart and a
        // collection of points.
        add
        {
            this._baseType.DataPointerDown += value;
        }

        // Removes the handler from the wrapped series' event.
        remove
        {
            this._baseType.DataPointerDown -= value;
        }
    }

    /// <summary>
    /// The DataPointerDown event command.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.CommandTypeConverter))]
    public global::System.Windows.Input.ICommand? DataPointerDownCommand
    {
        // Read from the bindable store.
        get { return (global::System.Windows.Input.ICommand)GetValue(DataPointerDownCommandProperty); }
        // A change triggers the one-time attachment of the DataPointerDown forwarding handler.
        set { SetValue(DataPointerDownCommandProperty, value); }
    }

    /// <summary>
    /// Occurs when a point within this <see cref="LiveChartsCore.Kernel.ChartPoint"/> is hovered.
    /// </summary>
    public event LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHover
    {
        // Forwards to the wrapped series' hover event, whose handlers receive the chart and one
        // point.
        add
        {
            this._baseType.ChartPointPointerHover += value;
        }

        // Removes the handler from the wrapped series' event.
        remove
        {
            this._baseType.ChartPointPointerHover -= value;
        }
    }

    /// <summary>
    /// The ChartPointPointerHover event command.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.CommandTypeConverter))]
    public global::System.Windows.Input.ICommand? ChartPointPointerHoverCommand
    {
        // Read from the bindable store.
        get { return (global::System.Windows.Input.ICommand)GetValue(ChartPointPointerHoverCommandProperty); }
        // A change triggers the one-time attachment of the hover forwarding handler.
        set { SetValue(ChartPointPointerHoverCommandProperty, value); }
    }

    /// <summary>
    /// Occurs when the pointer leaves point.
    /// </summary>
    public event LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHoverLost
    {
        // Forwards to the wrapped series' hover-lost event.
        add
        {
            this._baseType.ChartPointPointerHoverLost += value;
        }

        // Removes the handler from the wrapped series' event.
        remove
        {
            this._baseType.ChartPointPointerHoverLost -= value;
        }
    }

    /// <summary>
    /// The ChartPointPointerHoverLost event command.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.CommandTypeConverter))]
    public global::System.Windows.Input.ICommand? ChartPointPointerHoverLostCommand
    {
        // Read from the bindable store.
        get { return (global::System.Windows.Input.ICommand)GetValue(ChartPointPointerHoverLostCommandProperty); }
        // A change triggers the one-time attachment of the hover-lost forwarding handler.
        set { SetValue(ChartPointPointerHoverLostCommandProperty, value); }
    }

    /// <summary>
    /// Raises when the point is clicked.
    /// </summary>
    public event LiveChartsCore.Kernel.Events.ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerDown
    {
        // Forwards to the wrapped series' ChartPointPointerDown event.
        add
        {
            this._baseType.ChartPointPointerDown += value;
        }

        // Removes the handler from the wrapped series' event.
        remove
        {
            this._baseType.ChartPointPointerDown -= value;
        }
    }

    /// <summary>
    /// The ChartPointPointerDown event command.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.CommandTypeConverter))]
    public global::System.Windows.Input.ICommand? ChartPointPointerDownCommand
    {
        // Read from the bindable store.
        get { return (global::System.Windows.Input.ICommand)GetValue(ChartPointPointerDownCommandProperty); }
        // A change triggers the one-time attachment of the pointer-down forwarding handler.
        set { SetValue(ChartPointPointerDownCommandProperty, value); }
    }

    /// <summary>
    /// Raises when a property changes on the instance.
    /// </summary>
    public event global::System.ComponentModel.PropertyChangedEventHandler? PropertyChanged
    {
        // Subscribers attached here hear the wrapped series' property changes, not the MAUI
        // notifications raised by base.OnPropertyChanged in this class.
        add
        {
            this._baseType.PropertyChanged += value;
        }

        // Removes the handler from the wrapped series' PropertyChanged event.
        remove
        {
            this._baseType.PropertyChanged -= value;
        }
    }

    /// <summary>
    /// The PropertyChanged event command.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.CommandTypeConverter))]
    public global::System.Windows.Input.ICommand? PropertyChangedCommand
    {
        // Read from the bindable store.
        get { return (global::System.Windows.Input.ICommand)GetValue(PropertyChangedCommandProperty); }
        // A change triggers the one-time attachment of the PropertyChanged forwarding handler.
        set { SetValue(PropertyChangedCommandProperty, value); }
    }

    #endregion

    /// <summary>
    /// Raised when a MAUI property is set.
    /// </summary>
    protected override void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        // The base MAUI handling runs first. The wrapped series is updated afterwards, so MAUI's
        // own notification goes out before the copy is made.
        base.OnPropertyChanged(propertyName);
        // Every property change on this object comes through here. Names without a case label in
        // the switch, including a null name, change nothing on the wrapped series.
        MapChangeToBaseType(propertyName);
    }

    /// <summary>
    /// Maps the changes to the base type.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        // Each case label must equal the name given to BindableProperty.Create, and that name is
        // what MAUI passes to OnPropertyChanged. For example, setting SeriesName stores the value
        // under "SeriesName", and the matching case copies it to the wrapped Name.
        switch (propertyName)
        {
            case "GeometrySize":
                // Each value case reads the stored value back with GetValue instead of receiving
                // it as an argument. The cast type must match the type the bindable property was
                // created with, here System.Double.
                _baseType.GeometrySize = (System.Double)GetValue(GeometrySizeProperty); break;
            case "LineSmoothness":
                // Unboxed as a double, then assigned to the wrapped series.
                _baseType.LineSmoothness = (System.Double)GetValue(LineSmoothnessProperty); break;
            case "EnableNullSplitting":
                // The stored value always exists, since the property has a default, so this
                // unboxing cast to bool has a value to read.
                _baseType.EnableNullSplitting = (System.Boolean)GetValue(EnableNullSplittingProperty); break;
            case "GeometryFill":
                // A reference-type cast, so a null paint is passed through and clears the wrapped
                // series' geometry fill.
                _baseType.GeometryFill = (global::LiveChartsCore.Painting.Paint)GetValue(GeometryFillProperty); break;
            case "GeometryStroke":
                // A null paint likewise clears the wrapped geometry stroke.
                _baseType.GeometryStroke = (global::LiveChartsCore.Painting.Paint)GetValue(GeometryStrokeProperty); break;
            case "ShowError":
                // Unboxed as a bool.
                _baseType.ShowError = (System.Boolean)GetValue(ShowErrorProperty); break;
            case "ErrorPaint":
                // Null is allowed and passed on.
                _baseType.ErrorPaint = (global::LiveChartsCore.Painting.Paint)GetValue(ErrorPaintProperty); break;
            case "Stroke":
                // Null is allowed and passed on.
                _baseType.Stroke = (global::LiveChartsCore.Painting.Paint)GetValue(StrokeProperty); break;
            case "Fill":
                // Null is allowed and passed on.
                _baseType.Fill = (global::LiveChartsCore.Painting.Paint)GetValue(FillProperty); break;
            case "ScalesXAt":
                // Copied without any range check on the axis index.
                _baseType.ScalesXAt = (System.Int32)GetValue(ScalesXAtProperty); break;
            case "ScalesYAt":
                // Copied without any range check on the axis index.
                _baseType.ScalesYAt = (System.Int32)GetValue(ScalesYAtProperty); break;
            case "DataLabelsPosition":
                // Unboxed to the enum type the property was registered with.
                _baseType.DataLabelsPosition = (global::LiveChartsCore.Measure.DataLabelsPosition)GetValue(DataLabelsPositionProperty); break;
            case "DataLabelsTranslate":
                // Unboxing a stored LvcPoint to Nullable<LvcPoint> is allowed by the language.
                // The bindable type is nullable like the wrapped member, so null passes through.
                _baseType.DataLabelsTranslate = (global::System.Nullable<LiveChartsCore.Drawing.LvcPoint>)GetValue(DataLabelsTranslateProperty); break;
            case "XToolTipLabelFormatter":
                // The stored delegate is cast to the typed-point formatter type that the wrapped
                // series' property expects.
                _baseType.XToolTipLabelFormatter = (global::System.Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, System.String>)GetValue(XToolTipLabelFormatterProperty); break;
            case "YToolTipLabelFormatter":
                // Same cast as the X formatter, for the Y formatter.
                _baseType.YToolTipLabelFormatter = (global::System.Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, System.String>)GetValue(YToolTipLabelFormatterProperty); break;
            case "ClippingMode":
                // Unboxed to ClipMode.
                _baseType.ClippingMode = (global::LiveChartsCore.Measure.ClipMode)GetValue(ClippingModeProperty); break;
            case "SeriesProperties":
                ((IInternalSeries)_baseType).SeriesProperties = (LiveChartsCore.Kernel.SeriesProperties)GetValue(SeriesPropertiesProperty); break;
            case "SeriesName":
                // The bindable SeriesName value becomes the wrapped series' Name.
                _baseType.Name = (System.String)GetValue(SeriesNameProperty); break;
            case "Values":
                // The raw stored object is handed to ValuesMap instead of being assigned to the
                // wrapped series directly.
                ValuesMap(GetValue(ValuesProperty)); break;
            case "Pivot":
                // Unboxed as a double.
                _baseType.Pivot = (System.Double)GetValue(PivotProperty); break;
            case "Mapping":
                // The delegate is assigned as is, and a null value passes through the reference
                // cast.
                _baseType.Mapping = (global::System.Func<TModel, System.Int32, LiveChartsCore.Kernel.Coordinate>)GetValue(MappingProperty); break;
            case "GeometrySvg":
                // The string is assigned as is, including null.
                _baseType.GeometrySvg = (System.String)GetValue(GeometrySvgProperty); break;
            case "ZIndex":
                // Unboxed as an Int32.
                _baseType.ZIndex = (System.Int32)GetValue(ZIndexProperty); break;
            case "DataLabelsFormatter":
                // Cast to the typed-point formatter, like the tooltip formatters.
                _baseType.DataLabelsFormatter = (global::System.Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, System.String>)GetValue(DataLabelsFormatterProperty); break;
            case "IsHoverable":
                // Unboxed as a bool.
                _baseType.IsHoverable = (System.Boolean)GetValue(IsHoverableProperty); break;
            case "IsVisibleAtLegend":
                // Unboxed as a bool.
                _baseType.IsVisibleAtLegend = (System.Boolean)GetValue(IsVisibleAtLegendProperty); break;
            case "DataPadding":
                // Unboxed to a non-nullable LvcPoint, so the stored value must be a point.
                _baseType.DataPadding = (global::LiveChartsCore.Drawing.LvcPoint)GetValue(DataPaddingProperty); break;
            case "AnimationsSpeed":
                // Cast to Nullable<TimeSpan>, so a stored null becomes a null speed on the wrapped
                // series.
                _baseType.AnimationsSpeed = (global::System.Nullable<System.TimeSpan>)GetValue(AnimationsSpeedProperty); break;
            case "EasingFunction":
                // The easing delegate is passed by reference.
                _baseType.EasingFunction = (global::System.Func<System.Single, System.Single>)GetValue(EasingFunctionProperty); break;
            case "MiniatureShapeSize":
                // Unboxed as a double.
                _baseType.MiniatureShapeSize = (System.Double)GetValue(MiniatureShapeSizeProperty); break;
            case "MiniatureStrokeThickness":
                // Unboxed as a double.
                _baseType.MiniatureStrokeThickness = (System.Double)GetValue(MiniatureStrokeThicknessProperty); break;
            case "ShowDataLabels":
                // Unboxed as a bool.
                _baseType.ShowDataLabels = (System.Boolean)GetValue(ShowDataLabelsProperty); break;
            case "DataLabelsPaint":
                // Null is allowed and passed on.
                _baseType.DataLabelsPaint = (global::LiveChartsCore.Painting.Paint)GetValue(DataLabelsPaintProperty); break;
            case "DataLabelsSize":
                // Unboxed as a double.
                _baseType.DataLabelsSize = (System.Double)GetValue(DataLabelsSizeProperty); break;
            case "DataLabelsRotation":
                // Unboxed as a double.
                _baseType.DataLabelsRotation = (System.Double)GetValue(DataLabelsRotationProperty); break;
            case "DataLabelsPadding":
                // Unboxed to the LiveCharts Padding type.
                _baseType.DataLabelsPadding = (global::LiveChartsCore.Drawing.Padding)GetValue(DataLabelsPaddingProperty); break;
            case "DataLabelsMaxWidth":
                // Unboxed as a double.
                _baseType.DataLabelsMaxWidth = (System.Double)GetValue(DataLabelsMaxWidthProperty); break;
            case "Tag":
                // No cast is needed because both sides are typed as object.
                _baseType.Tag = GetValue(TagProperty); break;
            case "IsVisible":
                // Unboxed as a bool.
                _baseType.IsVisible = (System.Boolean)GetValue(IsVisibleProperty); break;
            // Command cases attach a handler instead of copying a value. The handler is added only
            // on the first change, so later changes reuse it.
            case "PointMeasuredCommand":
                // If the handler is already attached, the method ends here, so a second assignment
                // never adds a second handler or runs the command twice per event.
                if (_setCommands.Contains(nameof(PointMeasuredCommand))) return;
                // The name is recorded before the handler is added. The set keeps one entry per
                // command for the life of the wrapper.
                _ = _setCommands.Add(nameof(PointMeasuredCommand));
                // The lambda reads PointMeasuredCommand each time the event fires. A command set
                // later takes effect without resubscribing, and setting it to null makes the
                // handler do nothing.
                _baseType.PointMeasured += (point) =>
                {
                    // With a null command the conditional access yields null, which is not equal
                    // to true. So Execute runs only when a command exists and CanExecute approves
                    // the point.
                    if (PointMeasuredCommand?.CanExecute(point) == true)
                    {
                        PointMeasuredCommand.Execute(point);
                    }
                }; break;
            // Same one-time attachment pattern, for PointCreated.
            case "PointCreatedCommand":
                if (_setCommands.Contains(nameof(PointCreatedCommand))) return;
                _ = _setCommands.Add(nameof(PointCreatedCommand));
                // Like PointMeasuredCommand, the command receives the bare chart point.
                _baseType.PointCreated += (point) =>
                {
                    if (PointCreatedCommand?.CanExecute(point) == true)
                    {
                        PointCreatedCommand.Execute(point);
                    }
                }; break;
            // One-time attachment for DataPointerDown.
            case "DataPointerDownCommand":
                if (_setCommands.Contains(nameof(DataPointerDownCommand))) return;
                _ = _setCommands.Add(nameof(DataPointerDownCommand));
                _baseType.DataPointerDown += (chart, points) =>
                {
                    // The chart and the points are bundled into one CommandParameters object. The
                    // same object goes to both CanExecute and Execute.
                    var parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, points);
                    if (DataPointerDownCommand?.CanExecute(parameters) == true)
                    {
                        DataPointerDownCommand.Execute(parameters);
                    }
                }; break;
            // One-time attachment for the hover event.
            case "ChartPointPointerHoverCommand":
                if (_setCommands.Contains(nameof(ChartPointPointerHoverCommand))) return;
                _ = _setCommands.Add(nameof(ChartPointPointerHoverCommand));
                _baseType.ChartPointPointerHover += (chart, point) =>
                {
                    // The chart and the hovered point are bundled into one parameter object.
                    var parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverCommand?.CanExecute(parameters) == true)
                    {
                        ChartPointPointerHoverCommand.Execute(parameters);
                    }
                }; break;
            // One-time attachment for the hover-lost event.
            case "ChartPointPointerHoverLostCommand":
                if (_setCommands.Contains(nameof(ChartPointPointerHoverLostCommand))) return;
                _ = _setCommands.Add(nameof(ChartPointPointerHoverLostCommand));
                _baseType.ChartPointPointerHoverLost += (chart, point) =>
                {
                    // The chart and the point the pointer left are bundled into one parameter
                    // object.
                    var parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverLostCommand?.CanExecute(parameters) == true)
                    {
                        ChartPointPointerHoverLostCommand.Execute(parameters);
                    }
                }; break;
            // One-time attachment for the pointer-down event.
            case "ChartPointPointerDownCommand":
                if (_setCommands.Contains(nameof(ChartPointPointerDownCommand))) return;
                _ = _setCommands.Add(nameof(ChartPointPointerDownCommand));
                _baseType.ChartPointPointerDown += (chart, point) =>
                {
                    // The chart and the pressed point are bundled into one parameter object.
                    var parameters = global::LiveChartsCore.Generators.CommandParameters.Create(chart, point);
                    if (ChartPointPointerDownCommand?.CanExecute(parameters) == true)
                    {
                        ChartPointPointerDownCommand.Execute(parameters);
                    }
                }; break;
            // One-time attachment to the wrapped series' PropertyChanged event. It is not tied to
            // this wrapper's MAUI notifications.
            case "PropertyChangedCommand":
                if (_setCommands.Contains(nameof(PropertyChangedCommand))) return;
                _ = _setCommands.Add(nameof(PropertyChangedCommand));
                _baseType.PropertyChanged += (sender, e) =>
                {
                    // The sender and the event arguments from the wrapped series are bundled into
                    // the command parameter.
                    var parameters = global::LiveChartsCore.Generators.CommandParameters.Create(sender, e);
                    if (PropertyChangedCommand?.CanExecute(parameters) == true)
                    {
                        PropertyChangedCommand.Execute(parameters);
                    }
                }; break;
        }
    }

    #region Methods

    /// <summary>
    /// The remaining members delegate to the wrapped series. Invalidate, for example, asks the
    /// wrapped series to refresh against the given chart.
    /// </summary>
    public void Invalidate(LiveChartsCore.Chart chart) => this._baseType.Invalidate(chart);

    /// <summary>
    /// Returns the wrapped series' miniature drawing for the given point.
    /// </summary>
    public LiveChartsCore.Drawing.IDrawnElement GetMiniatureGeometry(LiveChartsCore.Kernel.ChartPoint point) => this._baseType.GetMiniatureGeometry(point);

    /// <summary>
    /// The wrapped series is given the chart view. Its own logic decides whether to soft-delete or
    /// dispose.
    /// </summary>
    public void SoftDeleteOrDispose(LiveChartsCore.Kernel.Sketches.IChartView chart) => this._baseType.SoftDeleteOrDispose(chart);

    /// <summary>
    /// Asks the wrapped series to remove its visuals from the chart.
    /// </summary>
    public void RemoveFromUI(LiveChartsCore.Chart chart) => this._baseType.RemoveFromUI(chart);

    /// <summary>
    /// The axes are passed in the same order they are received, secondary first and then primary.
    /// </summary>
    public LiveChartsCore.Measure.SeriesBounds GetBounds(LiveChartsCore.Chart chart, LiveChartsCore.Kernel.Sketches.ICartesianAxis secondaryAxis, LiveChartsCore.Kernel.Sketches.ICartesianAxis primaryAxis) => this._baseType.GetBounds(chart, secondaryAxis, primaryAxis);

    /// <summary>
    /// Returns the wrapped series' tooltip text for the point.
    /// </summary>
    public string GetPrimaryToolTipText(LiveChartsCore.Kernel.ChartPoint point) => this._baseType.GetPrimaryToolTipText(point);

    /// <summary>
    /// Returns the wrapped series' secondary tooltip text for the point.
    /// </summary>
    public string GetSecondaryToolTipText(LiveChartsCore.Kernel.ChartPoint point) => this._baseType.GetSecondaryToolTipText(point);

    /// <summary>
    /// Returns the wrapped series' stack group.
    /// </summary>
    public int GetStackGroup() => this._baseType.GetStackGroup();

    /// <summary>
    /// Restarts animations on the wrapped series.
    /// </summary>
    public void RestartAnimations() => this._baseType.RestartAnimations();

    /// <summary>
    /// Returns the wrapped series' label text for the point, built from its current
    /// DataLabelsFormatter.
    /// </summary>
    public string GetDataLabelText(LiveChartsCore.Kernel.ChartPoint point) => this._baseType.GetDataLabelText(point);

    /// <summary>
    /// An explicit ISeries member, reached only through the interface. It returns the wrapped
    /// series' points for the chart.
    /// </summary>
    System.Collections.Generic.IEnumerable<LiveChartsCore.Kernel.ChartPoint> ISeries.Fetch(LiveChartsCore.Chart chart) => ((ISeries)this._baseType).Fetch(chart);

    /// <summary>
    /// Hit testing runs entirely on the wrapped series, using the pointer position, strategy and
    /// purpose passed by the chart.
    /// </summary>
    System.Collections.Generic.IEnumerable<LiveChartsCore.Kernel.ChartPoint> ISeries.FindHitPoints(LiveChartsCore.Chart chart, LiveChartsCore.Drawing.LvcPoint pointerPosition, LiveChartsCore.Measure.FindingStrategy strategy, LiveChartsCore.Measure.FindPointFor findPointFor) => ((ISeries)this._baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);

    /// <summary>
    /// Converts the untyped point to the typed point of the wrapped series.
    /// </summary>
    public LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(LiveChartsCore.Kernel.ChartPoint point) => this._baseType.ConvertToTypedChartPoint(point);

    /// <summary>
    /// Pointer enter and leave go straight to the wrapped series. That series raises the hover
    /// events, which then reach both handlers and commands attached here.
    /// </summary>
    void ISeries.OnPointerEnter(LiveChartsCore.Kernel.ChartPoint point) => ((ISeries)this._baseType).OnPointerEnter(point);

    /// <summary>
    /// The pointer-left call likewise goes to the wrapped series, which raises the hover-lost
    /// event.
    /// </summary>
    void ISeries.OnPointerLeft(LiveChartsCore.Kernel.ChartPoint point) => ((ISeries)this._baseType).OnPointerLeft(point);

    /// <summary>
    /// The wrapped series handles the press and raises DataPointerDown. That reaches both handlers
    /// and DataPointerDownCommand, if one is set.
    /// </summary>
    void ISeries.OnDataPointerDown(LiveChartsCore.Kernel.Sketches.IChartView chart, System.Collections.Generic.IEnumerable<LiveChartsCore.Kernel.ChartPoint> points, LiveChartsCore.Drawing.LvcPoint pointer) => ((ISeries)this._baseType).OnDataPointerDown(chart, points, pointer);

    /// <summary>
    /// Asks the wrapped series to remove its old paints from the chart view.
    /// </summary>
    public void RemoveOldPaints(LiveChartsCore.Kernel.Sketches.IChartView chart) => this._baseType.RemoveOldPaints(chart);

    /// <summary>
    /// Returns the same instance that WrappedSeries exposes, so XAML tooling and the base class see
    /// one wrapped object.
    /// </summary>
    LineSeries<TModel, TVisual, TLabel> global::LiveChartsCore.Generators.IXamlWrapper<LineSeries<TModel, TVisual, TLabel>>.WrappedObject => this._baseType;

    #endregion
}
