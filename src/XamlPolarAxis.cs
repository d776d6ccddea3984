/*
 * Exposes a chart polar axis as a MAUI view whose settings can be set and bound from XAML, by
 * keeping one wrapped PolarAxis and mirroring bindable values onto it. Each public property reads
 * straight from the wrapped axis but writes through SetValue, which raises OnPropertyChanged; that
 * override passes the property name to MapChangeToBaseType, whose switch copies the stored
 * bindable value onto the matching member of the wrapped axis. Interface members, events and chart
 * calls such as Invalidate, Delete and Initialize are forwarded to the wrapped axis unchanged.
 * Every bindable property except the two command ones takes its default from a shared, untouched
 * PolarAxis, so an unset property matches a freshly built axis. The two command properties become
 * handlers on the wrapped axis's events the first time each one changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.Drawing;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.Maui.Handlers;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using Microsoft.Maui.Controls;

namespace LiveChartsCore.SkiaSharpView.Maui;

/// <summary>
/// Defines a polar axis.
/// </summary>
[XamlClass(typeof(PolarAxis), PropertyChangeMap = "MinLimit{=}MinLimitMap{,}MaxLimit{=}MaxLimitMap")]
public class XamlPolarAxis : EmptyContentView, IPolarAxis, IXamlWrapper<PolarAxis>
{
    /// <summary>
    /// The wrapped axis that every getter, forwarded call and IXamlWrapper consumer uses;
    /// MapChangeToBaseType is the only path by which values set through the bindable properties
    /// reach it. It is readonly, so one wrapper stays tied to one axis for its whole life.
    /// </summary>
    private readonly PolarAxis _baseType = new();
    /// <summary>
    /// Names of the command properties whose event handler has already been added;
    /// MapChangeToBaseType checks it so that setting a command again does not add a second handler.
    /// It only ever holds "InitializedCommand" and "PropertyChangedCommand".
    /// </summary>
    private readonly HashSet<string> _setCommands = new();
    /// <summary>
    /// Only read, for default values. Static initializers run in textual order, so this field must
    /// stay above the BindableProperty fields that read it; placed below them it would still be
    /// null when they are created and type initialization would fail.
    /// </summary>
    private static readonly PolarAxis _defaultPolarAxis = new();

    /// <summary>
    /// Explicit interface members like this one write straight to the wrapped axis and skip
    /// SetValue, so the bindable store keeps its old value while the public getter, which reads the
    /// wrapped axis, shows the new one.
    /// </summary>
    string IPlane.Name
    {
        get => _baseType.Name;
        set => _baseType.Name = value;
    }

    /// <summary>
    /// Same bypass as IPlane.Name: the public MinLimit getter shows this value, but
    /// MinLimitProperty keeps what was last given to SetValue.
    /// </summary>
    double? IPlane.MinLimit
    {
        get => _baseType.MinLimit;
        set => _baseType.MinLimit = value;
    }

    double? IPlane.MaxLimit
    {
        get => _baseType.MaxLimit;
        set => _baseType.MaxLimit = value;
    }

    /// <summary>
    /// Receive the raw bindable value as object and unbox it to double?: null sets the wrapped
    /// limit to null and a boxed double becomes that number. MapChangeToBaseType routes MinLimit
    /// and MaxLimit changes here, and the XamlClass attribute's PropertyChangeMap names these two
    /// methods.
    /// </summary>
    private void MinLimitMap(object value) { _baseType.MinLimit = (double?)value; }
    private void MaxLimitMap(object value) { _baseType.MaxLimit = (double?)value; }
    /// <summary>
    /// Gives code that only knows the wrapper interface direct access to the wrapped axis,
    /// including members that have no bindable counterpart in this class.
    /// </summary>
    PolarAxis IXamlWrapper<PolarAxis>.WrappedObject => _baseType;
    /// <summary>
    /// Ro has no bindable property, so it cannot be set from XAML; it is reachable only through the
    /// interface and always reads and writes the wrapped axis.
    /// </summary>
    float IPolarAxis.Ro { get => ((IPolarAxis)_baseType).Ro; set => ((IPolarAxis)_baseType).Ro = value; }
    /// <summary>
    /// The bounds and motion limits are read-only views of the wrapped axis's current state; the
    /// wrapper keeps no copy of them.
    /// </summary>
    Bounds IPlane.DataBounds => ((IPlane)_baseType).DataBounds;

    Bounds IPlane.VisibleDataBounds => ((IPlane)_baseType).VisibleDataBounds;

    double IPlane.MotionMinLimit => ((IPlane)_baseType).MotionMinLimit;

    double IPlane.MotionMaxLimit => ((IPlane)_baseType).MotionMaxLimit;

    /// <inheritdoc cref="IChartElement.ChartElementSource" />
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;
    /// <inheritdoc cref="IPolarAxis.Orientation"/>
    public PolarAxisOrientation Orientation => _baseType.Orientation;

    /// <summary>
    /// Gets or sets the axis name.
    /// </summary>
    public string? PolarAxisName
    {
        // Reads the wrapped axis's Name, not the bindable store; a value given to the setter
        // reaches that Name through the "PolarAxisName" case in MapChangeToBaseType.
        get => _baseType.Name;
        set => SetValue(PolarAxisNameProperty, value);
    }

    /// <summary>
    /// Gets or sets the name text size.
    /// </summary>
    public double NameTextSize
    {
        // For example, NameTextSize = 20 calls SetValue, OnPropertyChanged receives
        // "NameTextSize", the switch copies 20 onto the wrapped axis, and only then does this
        // getter return 20.
        get => _baseType.NameTextSize;
        set => SetValue(NameTextSizeProperty, value);
    }

    /// <summary>
    /// Gets or sets the name padding.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(PaddingTypeConverter))]
    public Padding NamePadding
    {
        // XAML text is turned into a Padding by PaddingTypeConverter before SetValue runs, so the
        // switch always receives a Padding.
        get => _baseType.NamePadding;
        set => SetValue(NamePaddingProperty, value);
    }

    /// <summary>
    /// Gets or sets the labels angle.
    /// </summary>
    public double LabelsAngle
    {
        get => _baseType.LabelsAngle;
        set => SetValue(LabelsAngleProperty, value);
    }

    /// <summary>
    /// Gets or sets the labeler.
    /// </summary>
    public Func<double, string> Labeler
    {
        // A null labeler is passed on to the wrapped axis as null, since the reference cast in the
        // switch accepts null.
        get => _baseType.Labeler;
        set => SetValue(LabelerProperty, value);
    }

    /// <summary>
    /// Gets or sets the min step.
    /// </summary>
    public double MinStep
    {
        get => _baseType.MinStep;
        set => SetValue(MinStepProperty, value);
    }

    /// <summary>
    /// Gets or sets whether the step is forced to the min step.
    /// </summary>
    public bool ForceStepToMin
    {
        get => _baseType.ForceStepToMin;
        set => SetValue(ForceStepToMinProperty, value);
    }

    /// <summary>
    /// Gets or sets the min separators.
    /// </summary>
    public int MinSeparators
    {
        get => _baseType.MinSeparators;
        set => SetValue(MinSeparatorsProperty, value);
    }

    /// <summary>
    /// Gets or sets the unit width.
    /// </summary>
    public double UnitWidth
    {
        get => _baseType.UnitWidth;
        set => SetValue(UnitWidthProperty, value);
    }

    /// <summary>
    /// Gets or sets the labels rotation.
    /// </summary>
    public double LabelsRotation
    {
        get => _baseType.LabelsRotation;
        set => SetValue(LabelsRotationProperty, value);
    }

    /// <summary>
    /// Gets or sets the text size.
    /// </summary>
    public double TextSize
    {
        get => _baseType.TextSize;
        set => SetValue(TextSizeProperty, value);
    }

    /// <summary>
    /// Gets or sets the labels.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(StringArrayTypeConverter))]
    public IList<string>? Labels
    {
        // XAML text is turned into the list by StringArrayTypeConverter before SetValue; a null
        // list is passed on as null.
        get => _baseType.Labels;
        set => SetValue(LabelsProperty, value);
    }

    /// <summary>
    /// Gets or sets the labels padding.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(PaddingTypeConverter))]
    public Padding LabelsPadding
    {
        get => _baseType.LabelsPadding;
        set => SetValue(LabelsPaddingProperty, value);
    }

    /// <summary>
    /// Gets or sets the labels vertical alignment.
    /// </summary>
    public Align LabelsVerticalAlignment
    {
        get => _baseType.LabelsVerticalAlignment;
        set => SetValue(LabelsVerticalAlignmentProperty, value);
    }

    /// <summary>
    /// Gets or sets the labels horizontal alignment.
    /// </summary>
    public Align LabelsHorizontalAlignment
    {
        get => _baseType.LabelsHorizontalAlignment;
        set => SetValue(LabelsHorizontalAlignmentProperty, value);
    }

    /// <summary>
    /// Gets or sets the labels background.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(HexToLvcColorTypeConverter))]
    public LvcColor LabelsBackground
    {
        // Hex text from XAML becomes an LvcColor through HexToLvcColorTypeConverter before it
        // reaches SetValue.
        get => _baseType.LabelsBackground;
        set => SetValue(LabelsBackgroundProperty, value);
    }

    /// <summary>
    /// Gets or sets whether the separator lines are shown.
    /// </summary>
    public bool ShowSeparatorLines
    {
        get => _baseType.ShowSeparatorLines;
        set => SetValue(ShowSeparatorLinesProperty, value);
    }

    /// <summary>
    /// Gets or sets the custom separators.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(StringToDoubleArrayTypeConverter))]
    public IEnumerable<double>? CustomSeparators
    {
        // XAML text is turned into the sequence by StringToDoubleArrayTypeConverter; null is
        // passed on to the wrapped axis as null.
        get => _baseType.CustomSeparators;
        set => SetValue(CustomSeparatorsProperty, value);
    }

    /// <summary>
    /// Gets or sets whether the axis is inverted.
    /// </summary>
    public bool IsInverted
    {
        get => _baseType.IsInverted;
        set => SetValue(IsInvertedProperty, value);
    }

    /// <summary>
    /// Gets or sets the name paint.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? NamePaint
    {
        // Paints given in XAML as hex text are built by HexToPaintTypeConverter; setting null
        // passes null to the wrapped axis.
        get => _baseType.NamePaint;
        set => SetValue(NamePaintProperty, value);
    }

    /// <summary>
    /// Gets or sets the labels paint.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? LabelsPaint
    {
        get => _baseType.LabelsPaint;
        set => SetValue(LabelsPaintProperty, value);
    }

    /// <summary>
    /// Gets or sets the separators paint.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? SeparatorsPaint
    {
        get => _baseType.SeparatorsPaint;
        set => SetValue(SeparatorsPaintProperty, value);
    }

    /// <summary>
    /// Gets or sets the animations speed.
    /// </summary>
    public TimeSpan? AnimationsSpeed
    {
        // Nullable; null is stored and passed on unchanged by the TimeSpan? cast in the switch.
        get => _baseType.AnimationsSpeed;
        set => SetValue(AnimationsSpeedProperty, value);
    }

    /// <summary>
    /// Gets or sets the easing function.
    /// </summary>
    public Func<float, float>? EasingFunction
    {
        get => _baseType.EasingFunction;
        set => SetValue(EasingFunctionProperty, value);
    }

    /// <summary>
    /// Event called when the axis is initialized.
    /// </summary>
    public event Action<IPolarAxis> Initialized
    {
        // Handlers are attached to the wrapped axis's event, so the event is raised by the wrapped
        // axis, never by the wrapper itself.
        add => _baseType.Initialized += value;
        remove => _baseType.Initialized -= value;
    }

    /// <summary>
    /// Kept only in the bindable store, never on the wrapped axis; the handler added in
    /// MapChangeToBaseType reads it each time Initialized fires.
    /// </summary>
    public ICommand? InitializedCommand
    {
        get => (ICommand?)GetValue(InitializedCommandProperty);
        set => SetValue(InitializedCommandProperty, value);
    }

    /// <inheritdoc cref="IChartElement.PropertyChanged" />
    public event PropertyChangedEventHandler? PropertyChanged
    {
        // Subscribing through this member attaches to the wrapped axis, so handlers hear the
        // changes the wrapped axis reports, which is separate from the notification raised by
        // base.OnPropertyChanged for bindable properties.
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }

    /// <summary>
    /// Kept only in the bindable store; the handler added in MapChangeToBaseType reads it each time
    /// the wrapped axis raises PropertyChanged.
    /// </summary>
    public ICommand? PropertyChangedCommand
    {
        get => (ICommand?)GetValue(PropertyChangedCommandProperty);
        set => SetValue(PropertyChangedCommandProperty, value);
    }

    /// <inheritdoc cref="IChartElement.Tag" />
    public object? Tag
    {
        get => _baseType.Tag;
        set => SetValue(TagProperty, value);
    }

    /// <inheritdoc cref="IChartElement.IsVisible" />
    public bool IsVisible
    {
        get => _baseType.IsVisible;
        set => SetValue(IsVisibleProperty, value);
    }

    /// <inheritdoc cref="IChartElement.Invalidate(Chart)" />
    public void Invalidate(Chart chart)
    {
        // Forwarded as is; the chart works with the wrapped axis, and the wrapper adds no state of
        // its own to this or the calls below.
        _baseType.Invalidate(chart);
    }

    /// <inheritdoc cref="IPlane.GetNameLabelSize" />
    public LvcSize GetNameLabelSize(Chart chart)
    {
        return _baseType.GetNameLabelSize(chart);
    }

    /// <inheritdoc cref="IPlane.GetPossibleSize" />
    public LvcSize GetPossibleSize(Chart chart)
    {
        return _baseType.GetPossibleSize(chart);
    }

    /// <inheritdoc cref="IChartElement.Delete(Chart)" />
    public void Delete(Chart chart)
    {
        _baseType.Delete(chart);
    }

    /// <inheritdoc cref="IChartElement.RemoveFromUI" />
    public void RemoveFromUI(Chart chart)
    {
        _baseType.RemoveFromUI(chart);
    }

    /// <inheritdoc cref="IChartElement.RemoveOldPaints(IChartView)" />
    public void RemoveOldPaints(IChartView chart)
    {
        _baseType.RemoveOldPaints(chart);
    }

    /// <summary>
    /// The only way Orientation changes, since the public Orientation property has no setter; the
    /// call goes to the wrapped axis.
    /// </summary>
    void IPolarAxis.Initialize(PolarAxisOrientation orientation)
    {
        ((IPolarAxis)_baseType).Initialize(orientation);
    }


    /// <summary>
    /// Runs for every bindable property change, including properties declared by base classes;
    /// names the switch does not know pass through without effect.
    /// </summary>
    protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        // The base notification runs before the wrapped axis is updated, so a listener called from
        // it still sees the previous value through getters that read the wrapped axis.
        base.OnPropertyChanged(propertyName);

        MapChangeToBaseType(propertyName);
    }

    /// <summary>
    /// Copies one bindable value onto the wrapped axis, chosen by property name. Each case string
    /// must match the name passed by SetValue, which is the nameof given to the matching
    /// BindableProperty.Create; renaming a property without renaming its case leaves the wrapped
    /// axis unchanged without any error.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        switch (propertyName)
        {
            case "PolarAxisName":
                _baseType.Name = (string?)GetValue(PolarAxisNameProperty);
                break;
            case "NameTextSize":
                _baseType.NameTextSize = (double)GetValue(NameTextSizeProperty);
                break;
            case "NamePadding":
                _baseType.NamePadding = (Padding)GetValue(NamePaddingProperty);
                break;
            case "LabelsAngle":
                _baseType.LabelsAngle = (double)GetValue(LabelsAngleProperty);
                break;
            case "Labeler":
                _baseType.Labeler = (Func<double, string>)GetValue(LabelerProperty);
                break;
            case "MinStep":
                _baseType.MinStep = (double)GetValue(MinStepProperty);
                break;
            case "ForceStepToMin":
                _baseType.ForceStepToMin = (bool)GetValue(ForceStepToMinProperty);
                break;
            case "MinSeparators":
                _baseType.MinSeparators = (int)GetValue(MinSeparatorsProperty);
                break;
            // MinLimit and MaxLimit go through the map methods rather than direct assignment;
            // GetValue returns object, and the methods do the unboxing.
            case "MinLimit":
                MinLimitMap(GetValue(MinLimitProperty));
                break;
            case "MaxLimit":
                MaxLimitMap(GetValue(MaxLimitProperty));
                break;
            case "UnitWidth":
                _baseType.UnitWidth = (double)GetValue(UnitWidthProperty);
                break;
            case "LabelsRotation":
                _baseType.LabelsRotation = (double)GetValue(LabelsRotationProperty);
                break;
            case "TextSize":
                _baseType.TextSize = (double)GetValue(TextSizeProperty);
                break;
            case "Labels":
                _baseType.Labels = (IList<string>)GetValue(LabelsProperty);
                break;
            case "LabelsPadding":
                _baseType.LabelsPadding = (Padding)GetValue(LabelsPaddingProperty);
                break;
            case "LabelsVerticalAlignment":
                _baseType.LabelsVerticalAlignment = (Align)GetValue(LabelsVerticalAlignmentProperty);
                break;
            case "LabelsHorizontalAlignment":
                _baseType.LabelsHorizontalAlignment = (Align)GetValue(LabelsHorizontalAlignmentProperty);
                break;
            case "LabelsBackground":
                _baseType.LabelsBackground = (LvcColor)GetValue(LabelsBackgroundProperty);
                break;
            case "ShowSeparatorLines":
                _baseType.ShowSeparatorLines = (bool)GetValue(ShowSeparatorLinesProperty);
                break;
            case "CustomSeparators":
                _baseType.CustomSeparators = (IEnumerable<double>)GetValue(CustomSeparatorsProperty);
                break;
            case "IsInverted":
                _baseType.IsInverted = (bool)GetValue(IsInvertedProperty);
                break;
            case "NamePaint":
                _baseType.NamePaint = (Paint)GetValue(NamePaintProperty);
                break;
            case "LabelsPaint":
                _baseType.LabelsPaint = (Paint)GetValue(LabelsPaintProperty);
                break;
            case "SeparatorsPaint":
                _baseType.SeparatorsPaint = (Paint)GetValue(SeparatorsPaintProperty);
                break;
            case "AnimationsSpeed":
                _baseType.AnimationsSpeed = (TimeSpan?)GetValue(AnimationsSpeedProperty);
                break;
            case "EasingFunction":
                _baseType.EasingFunction = (Func<float, float>)GetValue(EasingFunctionProperty);
                break;
            case "Tag":
                // No cast is needed because both the store and the wrapped member are typed
                // object.
                _baseType.Tag = GetValue(TagProperty);
                break;
            case "IsVisible":
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                break;
            case "InitializedCommand":
                // The guard makes the subscription happen once per wrapper: later changes,
                // including setting the command back to null, add nothing, and the first handler
                // is never removed.
                if (_setCommands.Contains(nameof(InitializedCommand))) break;
                _ = _setCommands.Add(nameof(InitializedCommand));
                // Subscribes through the Initialized event above, so the handler lands on the
                // wrapped axis's event.
                Initialized += (axis) =>
                {
                    // The command is read when the event fires, not when it was set, so a later
                    // replacement takes effect without resubscribing; a null command or a false
                    // CanExecute skips execution. The same axis object is the argument for both
                    // CanExecute and Execute.
                    if (InitializedCommand is null || !InitializedCommand.CanExecute(axis)) return;
                    InitializedCommand.Execute(axis);
                };
                break;
            case "PropertyChangedCommand":
                // Same one-time guard as for InitializedCommand, keyed by this property's name.
                if (_setCommands.Contains(nameof(PropertyChangedCommand))) break;
                _ = _setCommands.Add(nameof(PropertyChangedCommand));
                PropertyChanged += (sender, e) =>
                {
                    // Bundles sender and event args into one object so the command receives both;
                    // the same object goes to CanExecute and to Execute.
                    var parameter = CommandParameters.Create(sender, e);
                    if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(parameter)) return;
                    PropertyChangedCommand.Execute(parameter);
                };
                break;
        }
    }

    /// <summary>
    /// The polar axis name property.
    /// </summary>
    public static readonly BindableProperty PolarAxisNameProperty = BindableProperty.Create(
        nameof(PolarAxisName),
        typeof(string),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.Name);

    /// <summary>
    /// The name text size property.
    /// </summary>
    public static readonly BindableProperty NameTextSizeProperty = BindableProperty.Create(
        nameof(NameTextSize),
        typeof(double),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.NameTextSize);

    /// <summary>
    /// The name padding property.
    /// </summary>
    public static readonly BindableProperty NamePaddingProperty = BindableProperty.Create(
        nameof(NamePadding),
        typeof(Padding),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.NamePadding);

    /// <summary>
    /// The labels angle property.
    /// </summary>
    public static readonly BindableProperty LabelsAngleProperty = BindableProperty.Create(
        nameof(LabelsAngle),
        typeof(double),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.LabelsAngle);

    /// <summary>
    /// The labeler property.
    /// </summary>
    public static readonly BindableProperty LabelerProperty = BindableProperty.Create(
        nameof(Labeler),
        typeof(Func<double, string>),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.Labeler);

    /// <summary>
    /// The min step property.
    /// </summary>
    public static readonly BindableProperty MinStepProperty = BindableProperty.Create(
        nameof(MinStep),
        typeof(double),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.MinStep);

    /// <summary>
    /// The force step to min property.
    /// </summary>
    public static readonly BindableProperty ForceStepToMinProperty = BindableProperty.Create(
        nameof(ForceStepToMin),
        typeof(bool),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.ForceStepToMin);

    /// <summary>
    /// The min separators property.
    /// </summary>
    public static readonly BindableProperty MinSeparatorsProperty = BindableProperty.Create(
        nameof(MinSeparators),
        typeof(int),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.MinSeparators);

    /// <summary>
    /// The min limit property.
    /// </summary>
    public double? MinLimit
    {
        // Reads the wrapped axis, so values written by IPlane.MinLimit or by MinLimitMap show here
        // even when MinLimitProperty's stored value differs.
        get => _baseType.MinLimit;
        set => SetValue(MinLimitProperty, value);
    }

    /// <summary>
    /// The min limit property.
    /// </summary>
    public static readonly BindableProperty MinLimitProperty = BindableProperty.Create(
        nameof(MinLimit),
        typeof(double?),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.MinLimit);

    /// <summary>
    /// The max limit property.
    /// </summary>
    public double? MaxLimit
    {
        // Reads the wrapped axis, like MinLimit, so IPlane.MaxLimit writes show here too.
        get => _baseType.MaxLimit;
        set => SetValue(MaxLimitProperty, value);
    }

    /// <summary>
    /// The max limit property.
    /// </summary>
    public static readonly BindableProperty MaxLimitProperty = BindableProperty.Create(
        nameof(MaxLimit),
        typeof(double?),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.MaxLimit);

    /// <summary>
    /// The unit width property.
    /// </summary>
    public static readonly BindableProperty UnitWidthProperty = BindableProperty.Create(
        nameof(UnitWidth),
        typeof(double),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.UnitWidth);

    /// <summary>
    /// The labels rotation property.
    /// </summary>
    public static readonly BindableProperty LabelsRotationProperty = BindableProperty.Create(
        nameof(LabelsRotation),
        typeof(double),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.LabelsRotation);

    /// <summary>
    /// The text size property.
    /// </summary>
    public static readonly BindableProperty TextSizeProperty = BindableProperty.Create(
        nameof(TextSize),
        typeof(double),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.TextSize);

    /// <summary>
    /// The labels property.
    /// </summary>
    public static readonly BindableProperty LabelsProperty = BindableProperty.Create(
        nameof(Labels),
        typeof(IList<string>),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.Labels);

    /// <summary>
    /// The labels padding property.
    /// </summary>
    public static readonly BindableProperty LabelsPaddingProperty = BindableProperty.Create(
        nameof(LabelsPadding),
        typeof(Padding),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.LabelsPadding);

    /// <summary>
    /// The labels vertical alignment property.
    /// </summary>
    public static readonly BindableProperty LabelsVerticalAlignmentProperty = BindableProperty.Create(
        nameof(LabelsVerticalAlignment),
        typeof(Align),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.LabelsVerticalAlignment);

    /// <summary>
    /// The labels horizontal alignment property.
    /// </summary>
    public static readonly BindableProperty LabelsHorizontalAlignmentProperty = BindableProperty.Create(
        nameof(LabelsHorizontalAlignment),
        typeof(Align),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.LabelsHorizontalAlignment);

    /// <summary>
    /// The labels background property.
    /// </summary>
    public static readonly BindableProperty LabelsBackgroundProperty = BindableProperty.Create(
        nameof(LabelsBackground),
        typeof(LvcColor),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.LabelsBackground);

    /// <summary>
    /// The show separator lines property.
    /// </summary>
    public static readonly BindableProperty ShowSeparatorLinesProperty = BindableProperty.Create(
        nameof(ShowSeparatorLines),
        typeof(bool),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.ShowSeparatorLines);

    /// <summary>
    /// The custom separators property.
    /// </summary>
    public static readonly BindableProperty CustomSeparatorsProperty = BindableProperty.Create(
        nameof(CustomSeparators),
        typeof(IEnumerable<double>),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.CustomSeparators);

    /// <summary>
    /// The is inverted property.
    /// </summary>
    public static readonly BindableProperty IsInvertedProperty = BindableProperty.Create(
        nameof(IsInverted),
        typeof(bool),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.IsInverted);

    /// <summary>
    /// The name paint property.
    /// </summary>
    public static readonly BindableProperty NamePaintProperty = BindableProperty.Create(
        nameof(NamePaint),
        typeof(Paint),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.NamePaint);

    /// <summary>
    /// The labels paint property.
    /// </summary>
    public static readonly BindableProperty LabelsPaintProperty = BindableProperty.Create(
        nameof(LabelsPaint),
        typeof(Paint),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.LabelsPaint);

    /// <summary>
    /// The separators paint property.
    /// </summary>
    public static readonly BindableProperty SeparatorsPaintProperty = BindableProperty.Create(
        nameof(SeparatorsPaint),
        typeof(Paint),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.SeparatorsPaint);

    /// <summary>
    /// The animations speed property.
    /// </summary>
    public static readonly BindableProperty AnimationsSpeedProperty = BindableProperty.Create(
        nameof(AnimationsSpeed),
        typeof(TimeSpan?),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.AnimationsSpeed);

    /// <summary>
    /// The easing function property.
    /// </summary>
    public static readonly BindableProperty EasingFunctionProperty = BindableProperty.Create(
        nameof(EasingFunction),
        typeof(Func<float, float>),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.EasingFunction);

    /// <summary>
    /// Default taken from the reference axis like the others, so an unset Tag equals what a new
    /// PolarAxis holds.
    /// </summary>
    public static readonly BindableProperty TagProperty = BindableProperty.Create(
        nameof(Tag),
        typeof(object),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.Tag);

    /// <summary>
    /// Default taken from a new PolarAxis; changes reach the wrapped axis through the "IsVisible"
    /// case.
    /// </summary>
    public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(
        nameof(IsVisible),
        typeof(bool),
        typeof(XamlPolarAxis),
        _defaultPolarAxis.IsVisible);

    /// <summary>
    /// No default value is given, so the command starts as null and the Initialized handler is not
    /// added until this property first changes.
    /// </summary>
    public static readonly BindableProperty InitializedCommandProperty = BindableProperty.Create(
        nameof(InitializedCommand),
        typeof(ICommand),
        typeof(XamlPolarAxis));

    /// <summary>
    /// No default value is given, so the command starts as null and no PropertyChanged handler is
    /// added until this property first changes.
    /// </summary>
    public static readonly BindableProperty PropertyChangedCommandProperty = BindableProperty.Create(
        nameof(PropertyChangedCommand),
        typeof(ICommand),
        typeof(XamlPolarAxis));
}
