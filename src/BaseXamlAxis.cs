/*
 * Exposes a chart axis to MAUI XAML by wrapping one Axis-derived instance per control and
 * mirroring its settings as bindable properties. Each control builds its own axis from a factory
 * table keyed by T. A second, static axis of the same type supplies the default value that every
 * BindableProperty is registered with. A property setter only writes the bindable store; the
 * change notification then reaches MapChangeToBaseType, which copies the stored value onto the
 * wrapped axis, and every axis getter reads back from the wrapped axis rather than the store.
 * Interface members, events and methods forward straight to the wrapped axis, and each of the two
 * command properties hooks a relay handler onto the matching axis event the first time it changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.Maui.Handlers;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using Microsoft.Maui.Controls;

namespace LiveChartsCore.SkiaSharpView.Maui;

/// <summary>
/// A xaml wrapper for the <see cref="CoreAxis{TDrawingContext, TLabel, TLine}"/>.
/// </summary>
/// <typeparam name="T">The base type.</typeparam>
[XamlClass(typeof(Axis), GenerateBaseTypeDeclaration = false, PropertyChangeMap = $"{nameof(Axis.MinLimit)}{{=}}{nameof(MinLimitMap)}{{,}}{nameof(Axis.MaxLimit)}{{=}}{nameof(MaxLimitMap)}")]
public abstract class BaseXamlAxis<T> : EmptyContentView, ICartesianAxis, IXamlWrapper<Axis>
where T : Axis
{
    /// <summary>
    /// Factories for the only four types T can be. Lookups use the exact type, so a T missing from
    /// this table, including any further subclass of Axis, throws KeyNotFoundException during
    /// static initialization; that surfaces as a TypeInitializationException on first use of
    /// BaseXamlAxis&lt;T&gt;. The date axis is built with a one-day span and short-date ("d")
    /// labels. The time-span axis is built with a one-millisecond span and "fff" labels, so 1.25
    /// seconds reads "250ms". The logarithmic axis is constructed with 10.
    /// </summary>
    private static readonly Dictionary<Type, Func<object>> _defaults = new()
    {
        {typeof(Axis), () => new Axis()},
        {typeof(DateTimeAxis), () => new DateTimeAxis(TimeSpan.FromDays(1), date => date.ToString("d"))},
        {typeof(TimeSpanAxis), () => new TimeSpanAxis(TimeSpan.FromMilliseconds(1), date => $"{date:fff}ms")},
        {typeof(LogarithmicAxis), () => new LogarithmicAxis(10)},
    };
    /// <summary>
    /// The axis this control actually drives: property getters, interface members, events and
    /// methods all read from or forward to this instance. Each control gets its own fresh one from
    /// the factory table. Static initializers have run before any instance initializer, so
    /// _defaults is already filled here.
    /// </summary>
    private readonly T _baseType = (T)_defaults[typeof(T)]();
    /// <summary>
    /// One axis per closed type T, shared by all controls of that T and separate from every
    /// _baseType. It is read only to supply the defaults of the BindableProperty fields below. It
    /// must stay after _defaults and before those fields, because static initializers run in
    /// textual order and each depends on the one above it. Reference-typed defaults taken from it,
    /// such as paints, delegates and lists, are single objects shared by every control of the same
    /// T.
    /// </summary>
    internal static T _defaultAxis = (T)_defaults[typeof(T)]();
    /// <summary>
    /// Names of the command properties whose relay handler is already attached to the wrapped axis.
    /// MapChangeToBaseType checks it so that changing a command again never subscribes a second
    /// handler, which would run the command twice for each event.
    /// </summary>
    private HashSet<string> _setCommands = new();

    /// <summary>The measure started command property.</summary>
    public static readonly BindableProperty MeasureStartedCommandProperty = BindableProperty.Create(
        nameof(MeasureStartedCommand), typeof(ICommand), typeof(BaseXamlAxis<T>), null, BindingMode.OneWay);

    /// <summary>The property changed command property.</summary>
    public static readonly BindableProperty PropertyChangedCommandProperty = BindableProperty.Create(
        nameof(PropertyChangedCommand), typeof(ICommand), typeof(BaseXamlAxis<T>), null, BindingMode.OneWay);

    /// <summary>The axis name property.</summary>
    public static readonly BindableProperty AxisNameProperty = BindableProperty.Create(
        nameof(AxisName), typeof(string), typeof(BaseXamlAxis<T>), _defaultAxis.Name, BindingMode.OneWay);

    /// <summary>The name text size property.</summary>
    public static readonly BindableProperty NameTextSizeProperty = BindableProperty.Create(
        nameof(NameTextSize), typeof(double), typeof(BaseXamlAxis<T>), _defaultAxis.NameTextSize, BindingMode.OneWay);

    /// <summary>The name padding property.</summary>
    public static readonly BindableProperty NamePaddingProperty = BindableProperty.Create(
        nameof(NamePadding), typeof(Padding), typeof(BaseXamlAxis<T>), _defaultAxis.NamePadding, BindingMode.OneWay);

    /// <summary>The labels alignment property.</summary>
    public static readonly BindableProperty LabelsAlignmentProperty = BindableProperty.Create(
        nameof(LabelsAlignment), typeof(Align?), typeof(BaseXamlAxis<T>), _defaultAxis.LabelsAlignment, BindingMode.OneWay);

    /// <summary>The padding property.</summary>
    public static readonly BindableProperty PaddingProperty = BindableProperty.Create(
        nameof(Padding), typeof(Padding), typeof(BaseXamlAxis<T>), _defaultAxis.Padding, BindingMode.OneWay);

    /// <summary>The labels density property.</summary>
    public static readonly BindableProperty LabelsDensityProperty = BindableProperty.Create(
        nameof(LabelsDensity), typeof(float), typeof(BaseXamlAxis<T>), _defaultAxis.LabelsDensity, BindingMode.OneWay);

    /// <summary>The labeler property.</summary>
    public static readonly BindableProperty LabelerProperty = BindableProperty.Create(
        nameof(Labeler), typeof(Func<double, string>), typeof(BaseXamlAxis<T>), _defaultAxis.Labeler, BindingMode.OneWay);

    /// <summary>The min step property.</summary>
    public static readonly BindableProperty MinStepProperty = BindableProperty.Create(
        nameof(MinStep), typeof(double), typeof(BaseXamlAxis<T>), _defaultAxis.MinStep, BindingMode.OneWay);

    /// <summary>The force step to min property.</summary>
    public static readonly BindableProperty ForceStepToMinProperty = BindableProperty.Create(
        nameof(ForceStepToMin), typeof(bool), typeof(BaseXamlAxis<T>), _defaultAxis.ForceStepToMin, BindingMode.OneWay);

    /// <summary>The min separators property.</summary>
    public static readonly BindableProperty MinSeparatorsProperty = BindableProperty.Create(
        nameof(MinSeparators), typeof(int), typeof(BaseXamlAxis<T>), _defaultAxis.MinSeparators, BindingMode.OneWay);

    /// <summary>The min limit property.</summary>
    public static readonly BindableProperty MinLimitProperty = BindableProperty.Create(
        nameof(MinLimit), typeof(double?), typeof(BaseXamlAxis<T>), _defaultAxis.MinLimit, BindingMode.OneWay);

    /// <summary>The max limit property.</summary>
    public static readonly BindableProperty MaxLimitProperty = BindableProperty.Create(
        nameof(MaxLimit), typeof(double?), typeof(BaseXamlAxis<T>), _defaultAxis.MaxLimit, BindingMode.OneWay);

    /// <summary>The unit width property.</summary>
    public static readonly BindableProperty UnitWidthProperty = BindableProperty.Create(
        nameof(UnitWidth), typeof(double), typeof(BaseXamlAxis<T>), _defaultAxis.UnitWidth, BindingMode.OneWay);

    /// <summary>The position property.</summary>
    public static readonly BindableProperty PositionProperty = BindableProperty.Create(
        nameof(Position), typeof(AxisPosition), typeof(BaseXamlAxis<T>), _defaultAxis.Position, BindingMode.OneWay);

    /// <summary>The labels rotation property.</summary>
    public static readonly BindableProperty LabelsRotationProperty = BindableProperty.Create(
        nameof(LabelsRotation), typeof(double), typeof(BaseXamlAxis<T>), _defaultAxis.LabelsRotation, BindingMode.OneWay);

    /// <summary>The text size property.</summary>
    public static readonly BindableProperty TextSizeProperty = BindableProperty.Create(
        nameof(TextSize), typeof(double), typeof(BaseXamlAxis<T>), _defaultAxis.TextSize, BindingMode.OneWay);

    /// <summary>The labels property.</summary>
    public static readonly BindableProperty LabelsProperty = BindableProperty.Create(
        nameof(Labels), typeof(IList<string>), typeof(BaseXamlAxis<T>), _defaultAxis.Labels, BindingMode.OneWay);

    /// <summary>The show separator lines property.</summary>
    public static readonly BindableProperty ShowSeparatorLinesProperty = BindableProperty.Create(
        nameof(ShowSeparatorLines), typeof(bool), typeof(BaseXamlAxis<T>), _defaultAxis.ShowSeparatorLines, BindingMode.OneWay);

    /// <summary>The custom separators property.</summary>
    public static readonly BindableProperty CustomSeparatorsProperty = BindableProperty.Create(
        nameof(CustomSeparators), typeof(IEnumerable<double>), typeof(BaseXamlAxis<T>), _defaultAxis.CustomSeparators, BindingMode.OneWay);

    /// <summary>The is inverted property.</summary>
    public static readonly BindableProperty IsInvertedProperty = BindableProperty.Create(
        nameof(IsInverted), typeof(bool), typeof(BaseXamlAxis<T>), _defaultAxis.IsInverted, BindingMode.OneWay);

    /// <summary>The separators at center property.</summary>
    public static readonly BindableProperty SeparatorsAtCenterProperty = BindableProperty.Create(
        nameof(SeparatorsAtCenter), typeof(bool), typeof(BaseXamlAxis<T>), _defaultAxis.SeparatorsAtCenter, BindingMode.OneWay);

    /// <summary>The ticks at center property.</summary>
    public static readonly BindableProperty TicksAtCenterProperty = BindableProperty.Create(
        nameof(TicksAtCenter), typeof(bool), typeof(BaseXamlAxis<T>), _defaultAxis.TicksAtCenter, BindingMode.OneWay);

    /// <summary>The name paint property.</summary>
    public static readonly BindableProperty NamePaintProperty = BindableProperty.Create(
        nameof(NamePaint), typeof(Paint), typeof(BaseXamlAxis<T>), _defaultAxis.NamePaint, BindingMode.OneWay);

    /// <summary>The labels paint property.</summary>
    public static readonly BindableProperty LabelsPaintProperty = BindableProperty.Create(
        nameof(LabelsPaint), typeof(Paint), typeof(BaseXamlAxis<T>), _defaultAxis.LabelsPaint, BindingMode.OneWay);

    /// <summary>The separators paint property.</summary>
    public static readonly BindableProperty SeparatorsPaintProperty = BindableProperty.Create(
        nameof(SeparatorsPaint), typeof(Paint), typeof(BaseXamlAxis<T>), _defaultAxis.SeparatorsPaint, BindingMode.OneWay);

    /// <summary>The subseparators paint property.</summary>
    public static readonly BindableProperty SubseparatorsPaintProperty = BindableProperty.Create(
        nameof(SubseparatorsPaint), typeof(Paint), typeof(BaseXamlAxis<T>), _defaultAxis.SubseparatorsPaint, BindingMode.OneWay);

    /// <summary>The subseparators count property.</summary>
    public static readonly BindableProperty SubseparatorsCountProperty = BindableProperty.Create(
        nameof(SubseparatorsCount), typeof(int), typeof(BaseXamlAxis<T>), _defaultAxis.SubseparatorsCount, BindingMode.OneWay);

    /// <summary>The draw ticks path property.</summary>
    public static readonly BindableProperty DrawTicksPathProperty = BindableProperty.Create(
        nameof(DrawTicksPath), typeof(bool), typeof(BaseXamlAxis<T>), _defaultAxis.DrawTicksPath, BindingMode.OneWay);

    /// <summary>The ticks paint property.</summary>
    public static readonly BindableProperty TicksPaintProperty = BindableProperty.Create(
        nameof(TicksPaint), typeof(Paint), typeof(BaseXamlAxis<T>), _defaultAxis.TicksPaint, BindingMode.OneWay);

    /// <summary>The subticks paint property.</summary>
    public static readonly BindableProperty SubticksPaintProperty = BindableProperty.Create(
        nameof(SubticksPaint), typeof(Paint), typeof(BaseXamlAxis<T>), _defaultAxis.SubticksPaint, BindingMode.OneWay);

    /// <summary>The zero paint property.</summary>
    public static readonly BindableProperty ZeroPaintProperty = BindableProperty.Create(
        nameof(ZeroPaint), typeof(Paint), typeof(BaseXamlAxis<T>), _defaultAxis.ZeroPaint, BindingMode.OneWay);

    /// <summary>The crosshair paint property.</summary>
    public static readonly BindableProperty CrosshairPaintProperty = BindableProperty.Create(
        nameof(CrosshairPaint), typeof(Paint), typeof(BaseXamlAxis<T>), _defaultAxis.CrosshairPaint, BindingMode.OneWay);

    /// <summary>The crosshair labels paint property.</summary>
    public static readonly BindableProperty CrosshairLabelsPaintProperty = BindableProperty.Create(
        nameof(CrosshairLabelsPaint), typeof(Paint), typeof(BaseXamlAxis<T>), _defaultAxis.CrosshairLabelsPaint, BindingMode.OneWay);

    /// <summary>The crosshair labels background property.</summary>
    public static readonly BindableProperty CrosshairLabelsBackgroundProperty = BindableProperty.Create(
        nameof(CrosshairLabelsBackground), typeof(LvcColor?), typeof(BaseXamlAxis<T>), _defaultAxis.CrosshairLabelsBackground, BindingMode.OneWay);

    /// <summary>The crosshair padding property.</summary>
    public static readonly BindableProperty CrosshairPaddingProperty = BindableProperty.Create(
        nameof(CrosshairPadding), typeof(Padding), typeof(BaseXamlAxis<T>), _defaultAxis.CrosshairPadding, BindingMode.OneWay);

    /// <summary>The crosshair snap enabled property.</summary>
    public static readonly BindableProperty CrosshairSnapEnabledProperty = BindableProperty.Create(
        nameof(CrosshairSnapEnabled), typeof(bool), typeof(BaseXamlAxis<T>), _defaultAxis.CrosshairSnapEnabled, BindingMode.OneWay);

    /// <summary>The animations speed property.</summary>
    public static readonly BindableProperty AnimationsSpeedProperty = BindableProperty.Create(
        nameof(AnimationsSpeed), typeof(TimeSpan?), typeof(BaseXamlAxis<T>), _defaultAxis.AnimationsSpeed, BindingMode.OneWay);

    /// <summary>The easing function property.</summary>
    public static readonly BindableProperty EasingFunctionProperty = BindableProperty.Create(
        nameof(EasingFunction), typeof(Func<float, float>), typeof(BaseXamlAxis<T>), _defaultAxis.EasingFunction, BindingMode.OneWay);

    /// <summary>The min zoom delta property.</summary>
    public static readonly BindableProperty MinZoomDeltaProperty = BindableProperty.Create(
        nameof(MinZoomDelta), typeof(double?), typeof(BaseXamlAxis<T>), _defaultAxis.MinZoomDelta, BindingMode.OneWay);

    /// <summary>The bouncing distance property.</summary>
    public static readonly BindableProperty BouncingDistanceProperty = BindableProperty.Create(
        nameof(BouncingDistance), typeof(double), typeof(BaseXamlAxis<T>), _defaultAxis.BouncingDistance, BindingMode.OneWay);

    /// <summary>The in line name placement property.</summary>
    public static readonly BindableProperty InLineNamePlacementProperty = BindableProperty.Create(
        nameof(InLineNamePlacement), typeof(bool), typeof(BaseXamlAxis<T>), _defaultAxis.InLineNamePlacement, BindingMode.OneWay);

    /// <summary>The shared with property.</summary>
    public static readonly BindableProperty SharedWithProperty = BindableProperty.Create(
        nameof(SharedWith), typeof(IEnumerable<ICartesianAxis>), typeof(BaseXamlAxis<T>), _defaultAxis.SharedWith, BindingMode.OneWay);

    /// <summary>The tag property.</summary>
    public static readonly BindableProperty TagProperty = BindableProperty.Create(
        nameof(Tag), typeof(object), typeof(BaseXamlAxis<T>), _defaultAxis.Tag, BindingMode.OneWay);

    /// <summary>The is visible property.</summary>
    public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(
        nameof(IsVisible), typeof(bool), typeof(BaseXamlAxis<T>), _defaultAxis.IsVisible, BindingMode.OneWay);

    /// <summary>
    /// Initializes a new instance of the <see cref="BaseXamlAxis{T}"/> class.
    /// </summary>
#pragma warning disable CA1852 // Seal internal types
    protected BaseXamlAxis()
#pragma warning restore CA1852 // Seal internal types
    {
    }

    /// <inheritdoc cref="ICartesianAxis.Xo" />
    float ICartesianAxis.Xo { get => _baseType.Xo; set => _baseType.Xo = value; }

    /// <inheritdoc cref="ICartesianAxis.Yo" />
    float ICartesianAxis.Yo { get => _baseType.Yo; set => _baseType.Yo = value; }

    /// <inheritdoc cref="ICartesianAxis.Size" />
    LvcSize ICartesianAxis.Size { get => _baseType.Size; set => _baseType.Size = value; }

    /// <inheritdoc cref="ICartesianAxis.LabelsDesiredSize" />
    LvcRectangle ICartesianAxis.LabelsDesiredSize { get => _baseType.LabelsDesiredSize; set => _baseType.LabelsDesiredSize = value; }

    /// <inheritdoc cref="ICartesianAxis.PossibleMaxLabelSize" />
    LvcSize ICartesianAxis.PossibleMaxLabelSize => _baseType.PossibleMaxLabelSize;

    /// <inheritdoc cref="ICartesianAxis.NameDesiredSize" />
    LvcRectangle ICartesianAxis.NameDesiredSize { get => _baseType.NameDesiredSize; set => _baseType.NameDesiredSize = value; }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.DataBounds" />
    public Bounds DataBounds => _baseType.DataBounds;

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.VisibleDataBounds" />
    public Bounds VisibleDataBounds => _baseType.VisibleDataBounds;

    /// <inheritdoc cref="IPlane.MotionMinLimit" />
    double IPlane.MotionMinLimit => _baseType.MotionMinLimit;

    /// <inheritdoc cref="IPlane.MotionMaxLimit" />
    double IPlane.MotionMaxLimit => _baseType.MotionMaxLimit;

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.Orientation" />
    public AxisOrientation Orientation => _baseType.Orientation;

    /// <inheritdoc cref="ICartesianAxis.Name" />
    string IPlane.Name
    {
        get => _baseType.Name;
        // Interface writes go straight to the wrapped axis and leave AxisNameProperty untouched.
        // AxisName still reports them, because its getter also reads the wrapped axis.
        set => _baseType.Name = value;
    }

    /// <inheritdoc cref="ICartesianAxis.MinLimit" />
    double? IPlane.MinLimit
    {
        get => _baseType.MinLimit;
        // Sets the wrapped axis directly and bypasses MinLimitProperty. A bindable property only
        // raises a change when the stored value differs. Example: the store holds 0 and 5 is
        // written here; a later XAML assignment of 0 raises no change, and the wrapped axis keeps
        // 5.
        set => _baseType.MinLimit = value;
    }

    /// <inheritdoc cref="ICartesianAxis.MaxLimit" />
    double? IPlane.MaxLimit
    {
        get => _baseType.MaxLimit;
        // Same direct write for the upper limit. MaxLimitProperty is not updated, so the store and
        // the getter can disagree until a differing value is assigned through MaxLimit.
        set => _baseType.MaxLimit = value;
    }

    /// <inheritdoc cref="IChartElement.ChartElementSource" />
    ChartElement IChartElement.ChartElementSource => _baseType.ChartElementSource;

    /// <inheritdoc cref="ICartesianAxis.Name" />
    public string AxisName
    {
        // Reads the wrapped axis, not the bindable store, so the result includes writes made
        // through IPlane.Name.
        get { return _baseType.Name; }
        // Only stores the value; the wrapped axis is updated when the resulting change
        // notification reaches MapChangeToBaseType. Every setter below follows this same path.
        set { SetValue(AxisNameProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.NameTextSize" />
    public double NameTextSize
    {
        get { return _baseType.NameTextSize; }
        // Until this is first assigned, the wrapped axis keeps the value its own constructor gave
        // it, not the bindable default.
        set { SetValue(NameTextSizeProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.NamePadding" />
    [System.ComponentModel.TypeConverter(typeof(PaddingTypeConverter))]
    public Padding NamePadding
    {
        get { return _baseType.NamePadding; }
        set { SetValue(NamePaddingProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.LabelsAlignment" />
    public Align? LabelsAlignment
    {
        // Nullable, so a null from XAML or a binding reaches the wrapped axis unchanged through
        // the (Align?) cast in MapChangeToBaseType.
        get { return _baseType.LabelsAlignment; }
        set { SetValue(LabelsAlignmentProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.Padding" />
    [System.ComponentModel.TypeConverter(typeof(PaddingTypeConverter))]
    public Padding Padding
    {
        get { return _baseType.Padding; }
        set { SetValue(PaddingProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.LabelsDensity" />
    public float LabelsDensity
    {
        // Typed float, unlike the double-typed sizes around it. The unboxing cast in
        // MapChangeToBaseType needs a boxed float in the store, so the BindableProperty type and
        // this property type must stay in step.
        get { return _baseType.LabelsDensity; }
        set { SetValue(LabelsDensityProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.Labeler" />
    public Func<double, string> Labeler
    {
        // The default held by LabelerProperty is the static default axis's delegate. It is only
        // copied to the wrapped axis once Labeler is assigned; before that, the wrapped axis keeps
        // the labeler from its own factory.
        get { return _baseType.Labeler; }
        set { SetValue(LabelerProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.MinStep" />
    public double MinStep
    {
        get { return _baseType.MinStep; }
        set { SetValue(MinStepProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.ForceStepToMin" />
    public bool ForceStepToMin
    {
        get { return _baseType.ForceStepToMin; }
        set { SetValue(ForceStepToMinProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.MinSeparators"/>
    public int MinSeparators
    {
        get { return _baseType.MinSeparators; }
        set { SetValue(MinSeparatorsProperty, value); }
    }

    /// <inheritdoc cref="ICartesianAxis.MinLimit" />
    public double? MinLimit
    {
        // Reports the wrapped axis's current limit, which IPlane.MinLimit can also set, so it need
        // not equal the last value assigned here.
        get { return _baseType.MinLimit; }
        // Store-only write; the change is applied through MinLimitMap, the helper the class
        // attribute's change map pairs with this name.
        set { SetValue(MinLimitProperty, value); }
    }

    /// <inheritdoc cref="ICartesianAxis.MaxLimit" />
    public double? MaxLimit
    {
        get { return _baseType.MaxLimit; }
        // Store-only write, applied through MaxLimitMap in the same way as MinLimit.
        set { SetValue(MaxLimitProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.UnitWidth" />
    public double UnitWidth
    {
        get { return _baseType.UnitWidth; }
        set { SetValue(UnitWidthProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.Position" />
    public AxisPosition Position
    {
        get { return _baseType.Position; }
        set { SetValue(PositionProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.LabelsRotation" />
    public double LabelsRotation
    {
        get { return _baseType.LabelsRotation; }
        set { SetValue(LabelsRotationProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.TextSize" />
    public double TextSize
    {
        get { return _baseType.TextSize; }
        set { SetValue(TextSizeProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.Labels" />
    [System.ComponentModel.TypeConverter(typeof(StringArrayTypeConverter))]
    public IList<string> Labels
    {
        get { return _baseType.Labels; }
        // The converter named on this property lets a XAML attribute string become the list. The
        // list is then handed to the wrapped axis by reference.
        set { SetValue(LabelsProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.ShowSeparatorLines" />
    public bool ShowSeparatorLines
    {
        get { return _baseType.ShowSeparatorLines; }
        set { SetValue(ShowSeparatorLinesProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.CustomSeparators" />
    [System.ComponentModel.TypeConverter(typeof(StringToDoubleArrayTypeConverter))]
    public IEnumerable<double> CustomSeparators
    {
        get { return _baseType.CustomSeparators; }
        // The converter named on this property lets a XAML string become the sequence of doubles
        // assigned here.
        set { SetValue(CustomSeparatorsProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.IsInverted" />
    public bool IsInverted
    {
        get { return _baseType.IsInverted; }
        set { SetValue(IsInvertedProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.SeparatorsAtCenter" />
    public bool SeparatorsAtCenter
    {
        get { return _baseType.SeparatorsAtCenter; }
        set { SetValue(SeparatorsAtCenterProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.TicksAtCenter" />
    public bool TicksAtCenter
    {
        get { return _baseType.TicksAtCenter; }
        set { SetValue(TicksAtCenterProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.NamePaint" />
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint NamePaint
    {
        get { return _baseType.NamePaint; }
        // Paint properties accept XAML strings through the converter named on them. The Paint
        // object stored here is the one given to the wrapped axis.
        set { SetValue(NamePaintProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.LabelsPaint" />
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint LabelsPaint
    {
        get { return _baseType.LabelsPaint; }
        set { SetValue(LabelsPaintProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.SeparatorsPaint" />
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint SeparatorsPaint
    {
        get { return _baseType.SeparatorsPaint; }
        set { SetValue(SeparatorsPaintProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.SubseparatorsPaint" />
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint SubseparatorsPaint
    {
        get { return _baseType.SubseparatorsPaint; }
        set { SetValue(SubseparatorsPaintProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.SubseparatorsCount" />
    public int SubseparatorsCount
    {
        get { return _baseType.SubseparatorsCount; }
        set { SetValue(SubseparatorsCountProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.DrawTicksPath" />
    public bool DrawTicksPath
    {
        get { return _baseType.DrawTicksPath; }
        set { SetValue(DrawTicksPathProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.TicksPaint" />
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint TicksPaint
    {
        get { return _baseType.TicksPaint; }
        set { SetValue(TicksPaintProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.SubticksPaint" />
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint SubticksPaint
    {
        get { return _baseType.SubticksPaint; }
        set { SetValue(SubticksPaintProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.ZeroPaint" />
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint ZeroPaint
    {
        get { return _baseType.ZeroPaint; }
        set { SetValue(ZeroPaintProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.CrosshairPaint" />
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint CrosshairPaint
    {
        get { return _baseType.CrosshairPaint; }
        set { SetValue(CrosshairPaintProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.CrosshairLabelsPaint" />
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint CrosshairLabelsPaint
    {
        get { return _baseType.CrosshairLabelsPaint; }
        set { SetValue(CrosshairLabelsPaintProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.CrosshairLabelsBackground" />
    [System.ComponentModel.TypeConverter(typeof(HexToLvcColorTypeConverter))]
    public LvcColor? CrosshairLabelsBackground
    {
        get { return _baseType.CrosshairLabelsBackground; }
        // Nullable color; a null stored value is passed on to the wrapped axis as null.
        set { SetValue(CrosshairLabelsBackgroundProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.CrosshairPadding" />
    [System.ComponentModel.TypeConverter(typeof(PaddingTypeConverter))]
    public Padding CrosshairPadding
    {
        get { return _baseType.CrosshairPadding; }
        set { SetValue(CrosshairPaddingProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.CrosshairSnapEnabled" />
    public bool CrosshairSnapEnabled
    {
        get { return _baseType.CrosshairSnapEnabled; }
        set { SetValue(CrosshairSnapEnabledProperty, value); }
    }

    /// <inheritdoc cref="IPlane.AnimationsSpeed" />
    public TimeSpan? AnimationsSpeed
    {
        get { return _baseType.AnimationsSpeed; }
        set { SetValue(AnimationsSpeedProperty, value); }
    }

    /// <inheritdoc cref="IPlane.EasingFunction" />
    public Func<float, float> EasingFunction
    {
        get { return _baseType.EasingFunction; }
        set { SetValue(EasingFunctionProperty, value); }
    }

    /// <inheritdoc cref="ICartesianAxis.MinZoomDelta" />
    public double? MinZoomDelta
    {
        get { return _baseType.MinZoomDelta; }
        set { SetValue(MinZoomDeltaProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.BouncingDistance" />
    public double BouncingDistance
    {
        get { return _baseType.BouncingDistance; }
        set { SetValue(BouncingDistanceProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.InLineNamePlacement" />
    public bool InLineNamePlacement
    {
        get { return _baseType.InLineNamePlacement; }
        set { SetValue(InLineNamePlacementProperty, value); }
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLabel, TLine}.SharedWith" />
    public IEnumerable<ICartesianAxis> SharedWith
    {
        get { return _baseType.SharedWith; }
        // The sequence of axes is handed over by reference; the wrapper does not watch its
        // contents.
        set { SetValue(SharedWithProperty, value); }
    }

    /// <inheritdoc cref="ICartesianAxis.Tag" />
    public object Tag
    {
        get { return _baseType.Tag; }
        // Stored and mapped without a cast, so any object, including null, reaches the wrapped
        // axis.
        set { SetValue(TagProperty, value); }
    }

    /// <inheritdoc cref="ICartesianAxis.IsVisible" />
    public bool IsVisible
    {
        // Reports the wrapped axis's visibility flag, not the bindable store.
        get { return _baseType.IsVisible; }
        set { SetValue(IsVisibleProperty, value); }
    }

    /// <inheritdoc cref="ICartesianAxis.MeasureStarted" />
    public event Action<Chart, ICartesianAxis> MeasureStarted
    {
        // Subscribers attach directly to the wrapped axis's event. This is separate from
        // MeasureStartedCommand, which adds its own relay handler.
        add { _baseType.MeasureStarted += value; }
        remove { _baseType.MeasureStarted -= value; }
    }

    /// <summary>
    /// Gets or sets the measure started command.
    /// </summary>
    /// <value>
    /// The measure started command.
    /// </value>
    public ICommand MeasureStartedCommand
    {
        // Commands live only on the wrapper, so unlike the axis properties this getter reads the
        // bindable store. The relay handler reads it when the event fires, so the current command
        // is the one that runs.
        get { return (ICommand)GetValue(MeasureStartedCommandProperty); }
        // The first change of this property attaches the relay handler; later changes only replace
        // what that handler will read.
        set { SetValue(MeasureStartedCommandProperty, value); }
    }

    /// <inheritdoc cref="ICartesianAxis.PropertyChanged" />
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    {
        // The null-forgiving operator only quiets nullable analysis; _baseType is assigned by its
        // initializer before any accessor can run. Handlers join the wrapped axis's event.
        add { _baseType!.PropertyChanged += value; }
        remove { _baseType!.PropertyChanged -= value; }
    }

    /// <summary>
    /// Gets or sets the property changed command.
    /// </summary>
    /// <value>
    /// The property changed command.
    /// </value>
    public ICommand PropertyChangedCommand
    {
        get { return (ICommand)GetValue(PropertyChangedCommandProperty); }
        // As with MeasureStartedCommand, only the first change attaches a relay handler to the
        // wrapped axis's PropertyChanged event.
        set { SetValue(PropertyChangedCommandProperty, value); }
    }

    /// <inheritdoc cref="IChartElement.Invalidate(Chart)" />
    public void Invalidate(Chart chart)
    {
        // The wrapper keeps no drawing state of its own, so invalidation and everything it
        // measures or draws belong to the wrapped axis.
        _baseType.Invalidate(chart);
    }

    /// <inheritdoc cref="ICartesianAxis.InvalidateCrosshair(Chart)"/>
    public void InvalidateCrosshair(Chart chart, LvcPoint pointerPosition)
    {
        // The pointer position is passed unchanged to the wrapped axis.
        _baseType.InvalidateCrosshair(chart, pointerPosition);
    }

    /// <inheritdoc cref="ICartesianAxis.ClearCrosshair(Chart)" />
    public void ClearCrosshair(Chart chart)
    {
        _baseType.ClearCrosshair(chart);
    }

    /// <inheritdoc cref="ICartesianAxis.GetNameLabelSize(Chart)" />
    public LvcSize GetNameLabelSize(Chart chart)
    {
        // The size comes entirely from the wrapped axis and its currently mapped settings.
        return _baseType.GetNameLabelSize(chart);
    }

    /// <summary>
    /// Gets the possible size.
    /// </summary>
    /// <param name="chart">The chart.</param>
    /// <returns></returns>
    public LvcSize GetPossibleSize(Chart chart)
    {
        return _baseType.GetPossibleSize(chart);
    }

    /// <inheritdoc cref="IPlane.GetLimits"/>
    public AxisLimit GetLimits()
    {
        // The result comes from the wrapped axis unchanged.
        return _baseType.GetLimits();
    }

    /// <inheritdoc cref="IPlane.SetLimits(double, double, double, bool, bool)" />
    public void SetLimits(double min, double max, double step, bool propagateShared, bool notify)
    {
        // All five arguments pass through unchanged. This path writes only the wrapped axis, so
        // the bindable MinLimit and MaxLimit stores are not touched by it.
        _baseType.SetLimits(min, max, step, propagateShared, notify);
    }

    /// <inheritdoc cref="IPlane.Delete(Chart)" />
    public void Delete(Chart chart)
    {
        // Forwards to the wrapped axis; the wrapper's bindable store is left as it was.
        _baseType.Delete(chart);
    }
    /// <inheritdoc cref="IChartElement.RemoveFromUI(Chart)" />
    public void RemoveFromUI(Chart chart)
    {
        _baseType.RemoveFromUI(chart);
    }

    /// <summary>
    /// Invokes when the user measures.
    /// </summary>
    /// <param name="orientation">The orientation.</param>
    /// <param name="chart">The chart.</param>
    void ICartesianAxis.OnMeasureStarted(Chart chart, AxisOrientation orientation)
    {
        // Explicit implementation, so it can be reached only through an ICartesianAxis reference.
        _baseType.OnMeasureStarted(chart, orientation);
    }

    /// <inheritdoc cref="ICartesianAxis.SetLogBase(double)" />
    void ICartesianAxis.SetLogBase(double newBase)
    {
        // Explicit implementation, reachable only through ICartesianAxis; the new base goes to the
        // wrapped axis only.
        _baseType.SetLogBase(newBase);
    }

    /// <inheritdoc cref="ChartElement.RemoveOldPaints(IChartView)" />
    public void RemoveOldPaints(IChartView chart)
    {
        // Forwards to the wrapped axis, which owns every paint set through this wrapper.
        _baseType.RemoveOldPaints(chart);
    }

    /// <summary>
    /// Hands out the live wrapped axis. Changes made on it directly bypass the bindable store, just
    /// as interface writes do.
    /// </summary>
    Axis IXamlWrapper<Axis>.WrappedObject => _baseType;

    /// <summary>
    /// Unboxes to double?: a stored null clears the limit, a boxed double sets it, and any other
    /// boxed type, such as an int, throws InvalidCastException.
    /// </summary>
    private void MinLimitMap(object value)
    {
        _baseType.MinLimit = (double?)value;
    }

    /// <summary>
    /// Counterpart of MinLimitMap for the upper limit, with the same unboxing rules.
    /// </summary>
    private void MaxLimitMap(object value)
    {
        _baseType.MaxLimit = (double?)value;
    }

    /// <inheritdoc cref="OnPropertyChanged(string)"/>
    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        // Base handling runs first. The wrapped axis is updated only afterwards, so anything the
        // base call triggers still sees the previous axis value.
        base.OnPropertyChanged(propertyName);
        // The name passed here is the one each BindableProperty was registered with, which is
        // nameof of its CLR property. That is what lets the switch below match it.
        MapChangeToBaseType(propertyName);
    }

    /// <summary>
    /// Reads the current value from the store with GetValue and copies it onto the wrapped axis,
    /// picking the target by property name. A null name, or any name without a case, falls through
    /// and changes nothing. Each unboxing cast relies on the store holding exactly the type its
    /// BindableProperty declares.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        switch (propertyName)
        {
            // AxisName maps to the axis's Name. This is the one direct case whose wrapper name
            // differs from the target member.
            case nameof(AxisName):
                _baseType.Name = (string)GetValue(AxisNameProperty);
                break;

            case nameof(NameTextSize):
                _baseType.NameTextSize = (double)GetValue(NameTextSizeProperty);
                break;

            case nameof(NamePadding):
                _baseType.NamePadding = (Padding)GetValue(NamePaddingProperty);
                break;

            case nameof(LabelsAlignment):
                _baseType.LabelsAlignment = (Align?)GetValue(LabelsAlignmentProperty);
                break;

            case nameof(Padding):
                _baseType.Padding = (Padding)GetValue(PaddingProperty);
                break;

            // The store must hold a boxed float here; a boxed double would throw
            // InvalidCastException.
            case nameof(LabelsDensity):
                _baseType.LabelsDensity = (float)GetValue(LabelsDensityProperty);
                break;

            case nameof(Labeler):
                _baseType.Labeler = (Func<double, string>)GetValue(LabelerProperty);
                break;

            case nameof(MinStep):
                _baseType.MinStep = (double)GetValue(MinStepProperty);
                break;

            case nameof(ForceStepToMin):
                _baseType.ForceStepToMin = (bool)GetValue(ForceStepToMinProperty);
                break;

            case nameof(MinSeparators):
                _baseType.MinSeparators = (int)GetValue(MinSeparatorsProperty);
                break;

            // The limits go through the helper methods instead of an inline assignment; a stored
            // null clears the limit on the wrapped axis.
            case nameof(MinLimit):
                MinLimitMap(GetValue(MinLimitProperty));
                break;

            case nameof(MaxLimit):
                MaxLimitMap(GetValue(MaxLimitProperty));
                break;

            case nameof(UnitWidth):
                _baseType.UnitWidth = (double)GetValue(UnitWidthProperty);
                break;

            case nameof(Position):
                _baseType.Position = (AxisPosition)GetValue(PositionProperty);
                break;

            case nameof(LabelsRotation):
                _baseType.LabelsRotation = (double)GetValue(LabelsRotationProperty);
                break;

            case nameof(TextSize):
                _baseType.TextSize = (double)GetValue(TextSizeProperty);
                break;

            // Hands over the list reference. This case runs only when a different value is stored,
            // so editing the same list in place never passes through here.
            case nameof(Labels):
                _baseType.Labels = (IList<string>)GetValue(LabelsProperty);
                break;

            case nameof(ShowSeparatorLines):
                _baseType.ShowSeparatorLines = (bool)GetValue(ShowSeparatorLinesProperty);
                break;

            // Same reference handover as Labels, for the sequence the store holds.
            case nameof(CustomSeparators):
                _baseType.CustomSeparators = (IEnumerable<double>)GetValue(CustomSeparatorsProperty);
                break;

            case nameof(IsInverted):
                _baseType.IsInverted = (bool)GetValue(IsInvertedProperty);
                break;

            case nameof(SeparatorsAtCenter):
                _baseType.SeparatorsAtCenter = (bool)GetValue(SeparatorsAtCenterProperty);
                break;

            case nameof(TicksAtCenter):
                _baseType.TicksAtCenter = (bool)GetValue(TicksAtCenterProperty);
                break;

            // Each paint case assigns the stored Paint object as is; a stored null is passed on as
            // null.
            case nameof(NamePaint):
                _baseType.NamePaint = (Paint)GetValue(NamePaintProperty);
                break;

            case nameof(LabelsPaint):
                _baseType.LabelsPaint = (Paint)GetValue(LabelsPaintProperty);
                break;

            case nameof(SeparatorsPaint):
                _baseType.SeparatorsPaint = (Paint)GetValue(SeparatorsPaintProperty);
                break;

            case nameof(SubseparatorsPaint):
                _baseType.SubseparatorsPaint = (Paint)GetValue(SubseparatorsPaintProperty);
                break;

            case nameof(SubseparatorsCount):
                _baseType.SubseparatorsCount = (int)GetValue(SubseparatorsCountProperty);
                break;

            case nameof(DrawTicksPath):
                _baseType.DrawTicksPath = (bool)GetValue(DrawTicksPathProperty);
                break;

            case nameof(TicksPaint):
                _baseType.TicksPaint = (Paint)GetValue(TicksPaintProperty);
                break;

            case nameof(SubticksPaint):
                _baseType.SubticksPaint = (Paint)GetValue(SubticksPaintProperty);
                break;

            case nameof(ZeroPaint):
                _baseType.ZeroPaint = (Paint)GetValue(ZeroPaintProperty);
                break;

            case nameof(CrosshairPaint):
                _baseType.CrosshairPaint = (Paint)GetValue(CrosshairPaintProperty);
                break;

            case nameof(CrosshairLabelsPaint):
                _baseType.CrosshairLabelsPaint = (Paint)GetValue(CrosshairLabelsPaintProperty);
                break;

            // Nullable color, so clearing it in XAML or a binding passes null to the wrapped axis.
            case nameof(CrosshairLabelsBackground):
                _baseType.CrosshairLabelsBackground = (LvcColor?)GetValue(CrosshairLabelsBackgroundProperty);
                break;

            case nameof(CrosshairPadding):
                _baseType.CrosshairPadding = (Padding)GetValue(CrosshairPaddingProperty);
                break;

            case nameof(CrosshairSnapEnabled):
                _baseType.CrosshairSnapEnabled = (bool)GetValue(CrosshairSnapEnabledProperty);
                break;

            // Nullable TimeSpan; null passes through to the wrapped axis.
            case nameof(AnimationsSpeed):
                _baseType.AnimationsSpeed = (TimeSpan?)GetValue(AnimationsSpeedProperty);
                break;

            case nameof(EasingFunction):
                _baseType.EasingFunction = (Func<float, float>)GetValue(EasingFunctionProperty);
                break;

            case nameof(MinZoomDelta):
                _baseType.MinZoomDelta = (double?)GetValue(MinZoomDeltaProperty);
                break;

            case nameof(BouncingDistance):
                _baseType.BouncingDistance = (double)GetValue(BouncingDistanceProperty);
                break;

            case nameof(InLineNamePlacement):
                _baseType.InLineNamePlacement = (bool)GetValue(InLineNamePlacementProperty);
                break;

            // The sequence is handed over by reference, like Labels and CustomSeparators.
            case nameof(SharedWith):
                _baseType.SharedWith = (IEnumerable<ICartesianAxis>)GetValue(SharedWithProperty);
                break;

            // The only case without a cast, so any object is accepted.
            case nameof(Tag):
                _baseType.Tag = GetValue(TagProperty);
                break;

            case nameof(IsVisible):
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                break;

            case nameof(MeasureStartedCommand):
                // A relay handler is attached at most once per control. Later changes of the
                // command, including setting it to null, stop here, because the handler already
                // reads the live property.
                if (_setCommands.Contains(nameof(MeasureStartedCommand))) break;
                _setCommands.Add(nameof(MeasureStartedCommand));
                // The handler reads MeasureStartedCommand when the event fires, not at
                // subscription, so replacing the command takes effect without resubscribing.
                _baseType.MeasureStarted += (chart, axis) =>
                {
                    // Parameters are built from the chart and the axis, in the order the event
                    // supplies them.
                    var parameters = CommandParameters.Create(
                        chart,
                        axis);
                    // A null command, or one whose CanExecute returns false, skips the call;
                    // setting the property to null turns the relay off.
                    if (MeasureStartedCommand is null || !MeasureStartedCommand.CanExecute(parameters)) return;
                    MeasureStartedCommand.Execute(parameters);
                };
                break;

            case nameof(PropertyChangedCommand):
                // Same once-only guard as for MeasureStartedCommand, tracked under its own name in
                // _setCommands.
                if (_setCommands.Contains(nameof(PropertyChangedCommand))) break;
                _setCommands.Add(nameof(PropertyChangedCommand));
                // Relays every PropertyChanged raised by the wrapped axis to the current
                // PropertyChangedCommand.
                _baseType.PropertyChanged += (sender, e) =>
                {
                    // Parameters carry the sender and the event arguments exactly as the wrapped
                    // axis's event supplies them.
                    var parameters = CommandParameters.Create(
                        sender,
                        e);
                    // The command is read at raise time; a null command or a false CanExecute ends
                    // the relay without running it.
                    if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(parameters)) return;
                    PropertyChangedCommand.Execute(parameters);
                };
                break;
        }
    }
}
