/*
 * Exposes an AngularTicksVisual to .NET MAUI XAML as a bindable view by keeping a private instance
 * and mirroring each bindable property onto it. Property setters only write to the bindable store.
 * The OnPropertyChanged override then reads the stored value back and assigns it to the wrapped
 * visual, and property getters read from the visual, not from the store. Events, chart calls and
 * the hit box are forwarded to the same visual. The two command properties live only in the
 * bindable store: the first time each is set, a handler is attached to the visual's matching event
 * that runs whatever command is current.
 */
#pragma warning disable
using LiveChartsCore.Generators;
using Microsoft.Maui.Controls;
using System.Runtime.CompilerServices;

namespace LiveChartsCore.SkiaSharpView.Maui;

[XamlClass(typeof(SkiaSharpView.VisualElements.AngularTicksVisual))]
public class XamlAngularTicks : Handlers.EmptyContentView, LiveChartsCore.Kernel.IChartElement, System.ComponentModel.INotifyPropertyChanged,
    LiveChartsCore.VisualElements.IInternalInteractable, LiveChartsCore.VisualElements.IInteractable, IXamlWrapper<SkiaSharpView.VisualElements.AngularTicksVisual>
{
    /// <summary>
    /// The visual that does all measuring, drawing and event raising; every getter, event accessor
    /// and chart method reads from or delegates to this one instance, so changes made directly on
    /// it show through this wrapper.
    /// </summary>
    private readonly SkiaSharpView.VisualElements.AngularTicksVisual _baseType = new();
    /// <summary>
    /// Remembers which command properties have already had an event handler attached, so repeated
    /// assignments of a command never stack extra subscriptions on the wrapped visual.
    /// </summary>
    private HashSet<string> _setCommands = [];
    /// <summary>
    /// A separate, shared instance created with new(), used only to supply the default value of
    /// each bindable property below; reference-type defaults such as the paints are therefore
    /// shared by every wrapper's store until a value is set.
    /// </summary>
    private static readonly SkiaSharpView.VisualElements.AngularTicksVisual _defaultAngularTicksVisual = new();

    /// <summary>
    /// Each name string must match a case label in MapChangeToBaseType exactly; a property whose
    /// name is not matched there is stored but never reaches the wrapped visual.
    /// </summary>
    public static readonly BindableProperty LabelsPaintProperty = BindableProperty.Create(
        "LabelsPaint", typeof(LiveChartsCore.Painting.Paint), typeof(XamlAngularTicks), _defaultAngularTicksVisual.LabelsPaint,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty StrokeProperty = BindableProperty.Create(
        "Stroke", typeof(LiveChartsCore.Painting.Paint), typeof(XamlAngularTicks), _defaultAngularTicksVisual.Stroke,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty OuterOffsetProperty = BindableProperty.Create(
        "OuterOffset", typeof(double), typeof(XamlAngularTicks), _defaultAngularTicksVisual.OuterOffset,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty LabelsOuterOffsetProperty = BindableProperty.Create(
        "LabelsOuterOffset", typeof(double), typeof(XamlAngularTicks), _defaultAngularTicksVisual.LabelsOuterOffset,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty TicksLengthProperty = BindableProperty.Create(
        "TicksLength", typeof(double), typeof(XamlAngularTicks), _defaultAngularTicksVisual.TicksLength,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty LabelsSizeProperty = BindableProperty.Create(
        "LabelsSize", typeof(double), typeof(XamlAngularTicks), _defaultAngularTicksVisual.LabelsSize,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty LabelerProperty = BindableProperty.Create(
        "Labeler", typeof(Func<double, string>), typeof(XamlAngularTicks), _defaultAngularTicksVisual.Labeler,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty XProperty = BindableProperty.Create(
        "X", typeof(double), typeof(XamlAngularTicks), _defaultAngularTicksVisual.X,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty YProperty = BindableProperty.Create(
        "Y", typeof(double), typeof(XamlAngularTicks), _defaultAngularTicksVisual.Y,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty RotationProperty = BindableProperty.Create(
        "Rotation", typeof(double), typeof(XamlAngularTicks), _defaultAngularTicksVisual.Rotation,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty TranslateProperty = BindableProperty.Create(
        "Translate", typeof(LiveChartsCore.Drawing.LvcPoint), typeof(XamlAngularTicks), _defaultAngularTicksVisual.Translate,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty LocationUnitProperty = BindableProperty.Create(
        "LocationUnit", typeof(LiveChartsCore.Measure.MeasureUnit), typeof(XamlAngularTicks), _defaultAngularTicksVisual.LocationUnit,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty ScalesXAtProperty = BindableProperty.Create(
        "ScalesXAt", typeof(int), typeof(XamlAngularTicks), _defaultAngularTicksVisual.ScalesXAt,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty ScalesYAtProperty = BindableProperty.Create(
        "ScalesYAt", typeof(int), typeof(XamlAngularTicks), _defaultAngularTicksVisual.ScalesYAt,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty ZIndexProperty = BindableProperty.Create(
        "ZIndex", typeof(int), typeof(XamlAngularTicks), _defaultAngularTicksVisual.ZIndex,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty TagProperty = BindableProperty.Create(
        "Tag", typeof(object), typeof(XamlAngularTicks), _defaultAngularTicksVisual.Tag,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(
        "IsVisible", typeof(bool), typeof(XamlAngularTicks), _defaultAngularTicksVisual.IsVisible,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    /// <summary>
    /// The command properties have a null default because the wrapped visual has no corresponding
    /// value to copy.
    /// </summary>
    public static readonly BindableProperty PointerDownCommandProperty = BindableProperty.Create(
        "PointerDownCommand", typeof(System.Windows.Input.ICommand), typeof(XamlAngularTicks), null,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    public static readonly BindableProperty PropertyChangedCommandProperty = BindableProperty.Create(
        "PropertyChangedCommand", typeof(System.Windows.Input.ICommand), typeof(XamlAngularTicks), null,
        BindingMode.OneWay, propertyChanged: default, propertyChanging: default, coerceValue: default, validateValue: default);

    /// <summary>
    /// Gives wrapper-aware code direct access to the underlying visual.
    /// </summary>
    SkiaSharpView.VisualElements.AngularTicksVisual IXamlWrapper<SkiaSharpView.VisualElements.AngularTicksVisual>.WrappedObject { get => _baseType; }

    /// <summary>
    /// Lets a XAML attribute string be turned into a Paint through HexToPaintTypeConverter before
    /// SetValue receives it.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint LabelsPaint { get => _baseType.LabelsPaint; set => SetValue(LabelsPaintProperty, value); }

    [System.ComponentModel.TypeConverter(typeof(SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint Stroke { get => _baseType.Stroke; set => SetValue(StrokeProperty, value); }
    public double OuterOffset { get => _baseType.OuterOffset; set => SetValue(OuterOffsetProperty, value); }
    public double LabelsOuterOffset { get => _baseType.LabelsOuterOffset; set => SetValue(LabelsOuterOffsetProperty, value); }
    public double TicksLength { get => _baseType.TicksLength; set => SetValue(TicksLengthProperty, value); }
    public double LabelsSize { get => _baseType.LabelsSize; set => SetValue(LabelsSizeProperty, value); }
    public Func<double, string> Labeler { get => _baseType.Labeler; set => SetValue(LabelerProperty, value); }
    public double X { get => _baseType.X; set => SetValue(XProperty, value); }
    public double Y { get => _baseType.Y; set => SetValue(YProperty, value); }
    public double Rotation { get => _baseType.Rotation; set => SetValue(RotationProperty, value); }

    /// <summary>
    /// PointTypeConverter turns the XAML string form into an LvcPoint.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(SkiaSharpView.TypeConverters.PointTypeConverter))]
    public LiveChartsCore.Drawing.LvcPoint Translate { get => _baseType.Translate; set => SetValue(TranslateProperty, value); }
    public LiveChartsCore.Measure.MeasureUnit LocationUnit { get => _baseType.LocationUnit; set => SetValue(LocationUnitProperty, value); }
    public int ScalesXAt { get => _baseType.ScalesXAt; set => SetValue(ScalesXAtProperty, value); }
    public int ScalesYAt { get => _baseType.ScalesYAt; set => SetValue(ScalesYAtProperty, value); }
    public int ZIndex { get => _baseType.ZIndex; set => SetValue(ZIndexProperty, value); }
    /// <summary>
    /// Forwarded through an explicit cast, so the chart sees the wrapped visual's own element
    /// source.
    /// </summary>
    LiveChartsCore.Kernel.ChartElement LiveChartsCore.Kernel.IChartElement.ChartElementSource { get => ((LiveChartsCore.Kernel.IChartElement)_baseType).ChartElementSource; }
    /// <summary>
    /// Tag is copied as a plain object, so any value, including null, is passed to the visual
    /// unchanged.
    /// </summary>
    public object Tag { get => _baseType.Tag; set => SetValue(TagProperty, value); }
    public bool IsVisible { get => _baseType.IsVisible; set => SetValue(IsVisibleProperty, value); }
    /// <summary>
    /// Unlike the mirrored properties, both the getter and setter use the bindable store, because
    /// the handler attached in MapChangeToBaseType reads this property each time it fires.
    /// </summary>
    public System.Windows.Input.ICommand PointerDownCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(PointerDownCommandProperty);
        set => SetValue(PointerDownCommandProperty, value);
    }
    public System.Windows.Input.ICommand PropertyChangedCommand
    {
        get => (System.Windows.Input.ICommand)GetValue(PropertyChangedCommandProperty);
        set => SetValue(PropertyChangedCommandProperty, value);
    }

    /// <summary>
    /// Handlers are attached to the wrapped visual's event, so they run whenever the visual raises
    /// it, alongside any command handler.
    /// </summary>
    public event LiveChartsCore.Kernel.Events.VisualElementHandler PointerDown
    {
        add { _baseType.PointerDown += value; }
        remove { _baseType.PointerDown -= value; }
    }
    /// <summary>
    /// Because the class lists INotifyPropertyChanged in its base list, subscribers through that
    /// interface get this forwarding event, so they receive the wrapped visual's notifications
    /// rather than the view's.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    {
        add { _baseType.PropertyChanged += value; }
        remove { _baseType.PropertyChanged -= value; }
    }
    /// <summary>
    /// These members pass the chart straight to the wrapped visual, so measuring, invalidation, hit
    /// testing and cleanup all act on the visual's state.
    /// </summary>
    public LiveChartsCore.Drawing.LvcSize Measure(Chart chart) => _baseType.Measure(chart);
    public void Invalidate(Chart chart) => _baseType.Invalidate(chart);
    public LiveChartsCore.Drawing.LvcRectangle GetHitBox() => _baseType.GetHitBox();
    public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);
    public void RemoveOldPaints(LiveChartsCore.Kernel.Sketches.IChartView chart) => _baseType.RemoveOldPaints(chart);
    /// <summary>
    /// Raising pointer-down on the visual fires both handlers added through PointerDown and the
    /// command handler added when PointerDownCommand was first set.
    /// </summary>
    void LiveChartsCore.VisualElements.IInternalInteractable.InvokePointerDown(LiveChartsCore.Kernel.Events.VisualElementEventArgs args) =>
        ((LiveChartsCore.VisualElements.IInternalInteractable)_baseType).InvokePointerDown(args);

    /// <inheritdoc cref="OnPropertyChanged(string?)"/>
    protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        // The base call runs first so normal bindable notifications happen before the value is
        // copied into the visual. When a value is set, for example OuterOffset to 5, the stored 5
        // is read back here and assigned to the visual, after which the getter returns 5.
        base.OnPropertyChanged(propertyName);
        MapChangeToBaseType(propertyName);
    }
    /// <summary>
    /// Names with no case, such as properties of the base view, fall through with no effect on the
    /// visual. Each case re-reads the current stored value instead of taking it as an argument.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        switch (propertyName)
        {
            case "LabelsPaint":
                // The casts match the types declared in the BindableProperty definitions; a stored
                // value of another type would throw here.
                _baseType.LabelsPaint = (LiveChartsCore.Painting.Paint)GetValue(LabelsPaintProperty);
                return;
            case "Stroke":
                _baseType.Stroke = (LiveChartsCore.Painting.Paint)GetValue(StrokeProperty);
                return;
            case "OuterOffset":
                _baseType.OuterOffset = (double)GetValue(OuterOffsetProperty);
                return;
            case "LabelsOuterOffset":
                _baseType.LabelsOuterOffset = (double)GetValue(LabelsOuterOffsetProperty);
                return;
            case "TicksLength":
                _baseType.TicksLength = (double)GetValue(TicksLengthProperty);
                return;
            case "LabelsSize":
                _baseType.LabelsSize = (double)GetValue(LabelsSizeProperty);
                return;
            case "Labeler":
                _baseType.Labeler = (Func<double, string>)GetValue(LabelerProperty);
                return;
            case "X":
                _baseType.X = (double)GetValue(XProperty);
                return;
            case "Y":
                _baseType.Y = (double)GetValue(YProperty);
                return;
            case "Rotation":
                _baseType.Rotation = (double)GetValue(RotationProperty);
                return;
            case "Translate":
                _baseType.Translate = (LiveChartsCore.Drawing.LvcPoint)GetValue(TranslateProperty);
                return;
            case "LocationUnit":
                _baseType.LocationUnit = (LiveChartsCore.Measure.MeasureUnit)GetValue(LocationUnitProperty);
                return;
            case "ScalesXAt":
                _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
                return;
            case "ScalesYAt":
                _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
                return;
            case "ZIndex":
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                return;
            case "Tag":
                _baseType.Tag = GetValue(TagProperty);
                return;
            case "IsVisible":
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                return;
            case "PointerDownCommand":
                // Only the first assignment attaches a handler; later assignments just change the
                // stored command, which the handler reads when it runs.
                if (_setCommands.Contains("PointerDownCommand")) return;
                _setCommands.Add("PointerDownCommand");
                // The lambda reads PointerDownCommand at the moment the event fires, so rebinding
                // to another command takes effect without resubscribing, and setting it to null
                // makes the handler do nothing.
                _baseType.PointerDown += (sender, args) =>
                {
                    // The sender and event arguments are bundled into one object that is passed to
                    // both CanExecute and Execute.
                    var parameters = CommandParameters.Create(sender, args);
                    // The comparison with true treats a null command and a CanExecute result of
                    // false the same way: the command is skipped.
                    if (PointerDownCommand?.CanExecute(parameters) != true) return;
                    PointerDownCommand.Execute(parameters);
                };
                return;
            case "PropertyChangedCommand":
                // Uses the same one-time subscription as the pointer command, so the handler is
                // attached at most once per wrapper instance.
                if (_setCommands.Contains("PropertyChangedCommand")) return;
                _setCommands.Add("PropertyChangedCommand");
                // This handler sees every property change the wrapped visual raises, including
                // those caused by the copying in this method.
                _baseType.PropertyChanged += (sender, e) =>
                {
                    var parameters = CommandParameters.Create(sender, e);
                    // As with the pointer command, a missing command or a false CanExecute result
                    // leaves the change unhandled.
                    if (PropertyChangedCommand?.CanExecute(parameters) != true) return;
                    PropertyChangedCommand.Execute(parameters);
                };
                return;
        }
    }
}
