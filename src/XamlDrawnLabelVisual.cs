/*
 * A MAUI bindable view that lets a drawn label visual be declared and data-bound from XAML. Each
 * mirrored setter only writes to the bindable store, and the OnPropertyChanged override then sends
 * the changed name through a switch. That switch copies the stored value onto either the wrapped
 * visual or its label geometry. The getters of mirrored properties read back from those wrapped
 * objects, so they report what the chart actually uses. Command properties are wired on their
 * first change by attaching one handler to the matching event, and chart lifecycle calls are
 * forwarded unchanged to the wrapped visual.
 */
#pragma warning disable
using System.Runtime.CompilerServices;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.Painting;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using LiveChartsCore.VisualElements;
using DrawnLabelVisual = LiveChartsCore.SkiaSharpView.VisualElements.DrawnLabelVisual;
using LabelGeometry = LiveChartsCore.SkiaSharpView.Drawing.Geometries.LabelGeometry;
using Paint = LiveChartsCore.Painting.Paint;
using TypeConverterAttribute = System.ComponentModel.TypeConverterAttribute;

namespace LiveChartsCore.SkiaSharpView.Maui
{
    /// <summary>
    /// A XAML wrapper for the <see cref="DrawnLabelVisual" />.
    /// </summary>
    [XamlClass(typeof(DrawnLabelVisual), Map = typeof(LabelGeometry), MapPath = "DrawnLabel")]
    [global::WinRT.WinRTExposedType(typeof(global::WinRT.LiveChartsCore_SkiaSharpView_MauiVtableClasses.LiveChartsCore_SkiaSharpView_Maui_XamlLineSeries_TModel__TVisual__TLabel_WinRTTypeDetails))]
    [global::WinRT.WinRTRuntimeClassName("Microsoft.UI.Xaml.Data.INotifyPropertyChanged")]
    public class XamlDrawnLabelVisual : global::LiveChartsCore.SkiaSharpView.Maui.Handlers.EmptyContentView, global::LiveChartsCore.Kernel.IChartElement, global::System.ComponentModel.INotifyPropertyChanged, global::LiveChartsCore.VisualElements.IInternalInteractable, global::LiveChartsCore.VisualElements.IInteractable, global::LiveChartsCore.Generators.IXamlWrapper<global::LiveChartsCore.SkiaSharpView.VisualElements.DrawnLabelVisual>
    {
        /// <summary>
        /// The wrapped visual that every mirrored value, event subscription and chart call ends up
        /// on; it is created with the wrapper and, being readonly, is never swapped for another
        /// instance.
        /// </summary>
        private readonly DrawnLabelVisual _baseType = new();
        /// <summary>
        /// Names of command properties whose event handler is already attached; without this check
        /// each later assignment of the same command would attach another handler and run the
        /// command once more per event.
        /// </summary>
        private HashSet<string> _setCommands = new();

        /// <summary>
        /// Bindable defaults are read from these shared instances so that an unset property reports
        /// the same value the wrapped label starts with.
        /// </summary>
        private static readonly LabelGeometry _defaultDrawnLabel = new();
        private static readonly DrawnLabelVisual _defaultDrawnLabelVisual = new();

        /// <summary>
        /// Every label-level getter and mapping case goes through here: a null drawn element throws
        /// the exception shown, and a drawn element of another type makes the cast throw, so those
        /// members only work while the visual holds a label geometry.
        /// </summary>
        private LabelGeometry DrawnLabel => (LabelGeometry)_baseType.DrawnElement ?? throw new Exception("Drawn element not found");

        #region Bindable properties

        /// <summary>
        /// C# runs static initializers in textual order, so the two default instances declared
        /// above already exist when these Create calls read their defaults; moving those fields
        /// below this block would make the calls read null. OneWay mode means values flow from the
        /// binding source into the wrapper only.
        /// </summary>
        public static readonly BindableProperty EasingProperty = BindableProperty.Create("Easing", typeof(Func<float, float>), typeof(XamlDrawnLabelVisual), _defaultDrawnLabelVisual.Easing, BindingMode.OneWay);
        public static readonly BindableProperty AnimationSpeedProperty = BindableProperty.Create("AnimationSpeed", typeof(TimeSpan), typeof(XamlDrawnLabelVisual), _defaultDrawnLabelVisual.AnimationSpeed, BindingMode.OneWay);
        public static readonly BindableProperty ZIndexProperty = BindableProperty.Create("ZIndex", typeof(int), typeof(XamlDrawnLabelVisual), _defaultDrawnLabelVisual.ZIndex, BindingMode.OneWay);
        public static readonly BindableProperty TagProperty = BindableProperty.Create("Tag", typeof(object), typeof(XamlDrawnLabelVisual), _defaultDrawnLabelVisual.Tag, BindingMode.OneWay);
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create("IsVisible", typeof(bool), typeof(XamlDrawnLabelVisual), _defaultDrawnLabelVisual.IsVisible, BindingMode.OneWay);
        /// <summary>
        /// From here on, defaults are read from the label geometry rather than the visual, matching
        /// the object each property is copied onto in the mapping switch.
        /// </summary>
        public static readonly BindableProperty OpacityProperty = BindableProperty.Create("Opacity", typeof(float), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.Opacity, BindingMode.OneWay);
        public static readonly BindableProperty TransformOriginProperty = BindableProperty.Create("TransformOrigin", typeof(LvcPoint), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.TransformOrigin, BindingMode.OneWay);
        public static readonly BindableProperty TranslateTransformProperty = BindableProperty.Create("TranslateTransform", typeof(LvcPoint), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.TranslateTransform, BindingMode.OneWay);
        public static readonly BindableProperty RotateTransformProperty = BindableProperty.Create("RotateTransform", typeof(float), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.RotateTransform, BindingMode.OneWay);
        public static readonly BindableProperty ScaleTransformProperty = BindableProperty.Create("ScaleTransform", typeof(LvcPoint), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.ScaleTransform, BindingMode.OneWay);
        public static readonly BindableProperty SkewTransformProperty = BindableProperty.Create("SkewTransform", typeof(LvcPoint), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.SkewTransform, BindingMode.OneWay);
        public static readonly BindableProperty DropShadowProperty = BindableProperty.Create("DropShadow", typeof(LvcDropShadow), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.DropShadow, BindingMode.OneWay);
        public static readonly BindableProperty TextSizeProperty = BindableProperty.Create("TextSize", typeof(float), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.TextSize, BindingMode.OneWay);
        public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(LvcColor), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.Background, BindingMode.OneWay);
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create("Padding", typeof(Padding), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.Padding, BindingMode.OneWay);
        public static readonly BindableProperty MaxWidthProperty = BindableProperty.Create("MaxWidth", typeof(float), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.MaxWidth, BindingMode.OneWay);
        public static readonly BindableProperty HasTransformProperty = BindableProperty.Create("HasTransform", typeof(bool), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.HasTransform, BindingMode.OneWay);
        public static readonly BindableProperty ClippingBoundsProperty = BindableProperty.Create("ClippingBounds", typeof(LvcRectangle), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.ClippingBounds, BindingMode.OneWay);
        public static readonly BindableProperty VerticalAlignProperty = BindableProperty.Create("VerticalAlign", typeof(Align), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.VerticalAlign, BindingMode.OneWay);
        public static readonly BindableProperty HorizontalAlignProperty = BindableProperty.Create("HorizontalAlign", typeof(Align), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.HorizontalAlign, BindingMode.OneWay);
        public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(string), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.Text, BindingMode.OneWay);
        public static readonly BindableProperty XProperty = BindableProperty.Create("X", typeof(float), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.X, BindingMode.OneWay);
        public static readonly BindableProperty YProperty = BindableProperty.Create("Y", typeof(float), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.Y, BindingMode.OneWay);
        public static readonly BindableProperty PaintProperty = BindableProperty.Create("Paint", typeof(Paint), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.Paint, BindingMode.OneWay);
        public static readonly BindableProperty IsValidProperty = BindableProperty.Create("IsValid", typeof(bool), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.IsValid, BindingMode.OneWay);
        public static readonly BindableProperty RemoveOnCompletedProperty = BindableProperty.Create("RemoveOnCompleted", typeof(bool), typeof(XamlDrawnLabelVisual), _defaultDrawnLabel.RemoveOnCompleted, BindingMode.OneWay);
        /// <summary>
        /// Commands default to null and pass no per-property callbacks, so their changes reach the
        /// wrapper only through the OnPropertyChanged override.
        /// </summary>
        public static readonly BindableProperty PointerDownCommandProperty = BindableProperty.Create(nameof(PointerDownCommand), typeof(global::System.Windows.Input.ICommand), typeof(XamlDrawnLabelVisual), null, BindingMode.OneWay, null, null, null, null);
        public static readonly BindableProperty PropertyChangedCommandProperty = BindableProperty.Create(nameof(PropertyChangedCommand), typeof(global::System.Windows.Input.ICommand), typeof(XamlDrawnLabelVisual), null, BindingMode.OneWay, null, null, null, null);
        #endregion

        /// <summary>
        /// Implemented explicitly, so the wrapped visual is reachable only through the IXamlWrapper
        /// interface, not as a public member.
        /// </summary>
        DrawnLabelVisual IXamlWrapper<DrawnLabelVisual>.WrappedObject => _baseType;

        /// <summary>
        /// Read-only pass-throughs with no bindable counterpart, so they cannot be set or bound
        /// from XAML.
        /// </summary>
        public LabelGeometry Label => _baseType.Label;
        public IDrawnElement DrawnElement => _baseType.DrawnElement;
        ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;
        /// <summary>
        /// Setting stores the value in the bindable store, and MAUI raises a change only when the
        /// new value differs from the stored one. The mapping switch then copies it across. If the
        /// wrapped value was changed some other way while the store already holds the same value,
        /// assigning that value again copies nothing.
        /// </summary>
        public Func<float, float> Easing { get => _baseType.Easing; set { SetValue(EasingProperty, value); } }
        public TimeSpan AnimationSpeed { get => _baseType.AnimationSpeed; set { SetValue(AnimationSpeedProperty, value); } }
        public int ZIndex { get => _baseType.ZIndex; set { SetValue(ZIndexProperty, value); } }
        public object Tag { get => _baseType.Tag; set { SetValue(TagProperty, value); } }
        public bool IsVisible { get => _baseType.IsVisible; set { SetValue(IsVisibleProperty, value); } }
        /// <summary>
        /// A label-level property: both get and set depend on DrawnLabel and fail when there is no
        /// label geometry.
        /// </summary>
        public float Opacity { get => DrawnLabel.Opacity; set { SetValue(OpacityProperty, value); } }
        /// <summary>
        /// Attribute text written in XAML is turned into an LvcPoint by PointTypeConverter before
        /// it reaches the setter; the same applies to the other point-typed transforms below.
        /// </summary>
        [TypeConverter(typeof(PointTypeConverter))]
        public LvcPoint TransformOrigin { get => DrawnLabel.TransformOrigin; set { SetValue(TransformOriginProperty, value); } }
        [TypeConverter(typeof(PointTypeConverter))]
        public LvcPoint TranslateTransform { get => DrawnLabel.TranslateTransform; set { SetValue(TranslateTransformProperty, value); } }
        public float RotateTransform { get => DrawnLabel.RotateTransform; set { SetValue(RotateTransformProperty, value); } }
        [TypeConverter(typeof(PointTypeConverter))]
        public LvcPoint ScaleTransform { get => DrawnLabel.ScaleTransform; set { SetValue(ScaleTransformProperty, value); } }
        [TypeConverter(typeof(PointTypeConverter))]
        public LvcPoint SkewTransform { get => DrawnLabel.SkewTransform; set { SetValue(SkewTransformProperty, value); } }
        public LvcDropShadow DropShadow { get => DrawnLabel.DropShadow; set { SetValue(DropShadowProperty, value); } }
        public float TextSize { get => DrawnLabel.TextSize; set { SetValue(TextSizeProperty, value); } }
        /// <summary>
        /// Lets XAML give the background as text, which HexToLvcColorTypeConverter turns into an
        /// LvcColor.
        /// </summary>
        [TypeConverter(typeof(HexToLvcColorTypeConverter))]
        public LvcColor Background { get => DrawnLabel.Background; set { SetValue(BackgroundProperty, value); } }
        /// <summary>
        /// Attribute text is parsed into a Padding by PaddingTypeConverter.
        /// </summary>
        [TypeConverter(typeof(PaddingTypeConverter))]
        public Padding Padding { get => DrawnLabel.Padding; set { SetValue(PaddingProperty, value); } }
        public float MaxWidth { get => DrawnLabel.MaxWidth; set { SetValue(MaxWidthProperty, value); } }
        public bool HasTransform { get => DrawnLabel.HasTransform; set { SetValue(HasTransformProperty, value); } }
        public LvcRectangle ClippingBounds { get => DrawnLabel.ClippingBounds; set { SetValue(ClippingBoundsProperty, value); } }
        public Align VerticalAlign { get => DrawnLabel.VerticalAlign; set { SetValue(VerticalAlignProperty, value); } }
        public Align HorizontalAlign { get => DrawnLabel.HorizontalAlign; set { SetValue(HorizontalAlignProperty, value); } }
        public string Text { get => DrawnLabel.Text; set { SetValue(TextProperty, value); } }
        public float X { get => DrawnLabel.X; set { SetValue(XProperty, value); } }
        public float Y { get => DrawnLabel.Y; set { SetValue(YProperty, value); } }
        /// <summary>
        /// Lets XAML give the paint as text, which HexToPaintTypeConverter turns into a Paint.
        /// </summary>
        [TypeConverter(typeof(HexToPaintTypeConverter))]
        public Paint Paint { get => DrawnLabel.Paint; set { SetValue(PaintProperty, value); } }
        public bool IsValid { get => DrawnLabel.IsValid; set { SetValue(IsValidProperty, value); } }
        public bool RemoveOnCompleted { get => DrawnLabel.RemoveOnCompleted; set { SetValue(RemoveOnCompletedProperty, value); } }
        /// <summary>
        /// Subscriptions are stored on the wrapped visual's event, so handlers run whenever that
        /// visual raises it, including through InvokePointerDown below.
        /// </summary>
        public event VisualElementHandler PointerDown { add => _baseType.PointerDown += value; remove => _baseType.PointerDown -= value; }
        /// <summary>
        /// The command lives only in the bindable store; the wrapped visual never sees it, and it
        /// acts only through the handler attached in the mapping switch.
        /// </summary>
        public new global::System.Windows.Input.ICommand PointerDownCommand { get => (global::System.Windows.Input.ICommand)base.GetValue(PointerDownCommandProperty); set { SetValue(PointerDownCommandProperty, value); } }
        /// <summary>
        /// Subscribers are attached to the wrapped visual's event, so they receive the
        /// notifications that visual raises rather than changes made to the wrapper's bindable
        /// store.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler? PropertyChanged { add { _baseType.PropertyChanged += value; } remove { _baseType.PropertyChanged -= value; } }
        public new global::System.Windows.Input.ICommand PropertyChangedCommand { get => (global::System.Windows.Input.ICommand)base.GetValue(PropertyChangedCommandProperty); set { SetValue(PropertyChangedCommandProperty, value); } }

        /// <summary>
        /// Forwarded so the chart measures and draws the wrapped visual, which holds the values
        /// copied from the bindable store.
        /// </summary>
        public void Invalidate(Chart chart)
        {
            _baseType.Invalidate(chart);
        }
        /// <summary>
        /// The hit box comes from the wrapped visual, because that object holds the laid-out label.
        /// </summary>
        public LvcRectangle GetHitBox()
        {
            return _baseType.GetHitBox();
        }

        /// <summary>
        /// Forwarded to the wrapped visual, which owns the paints.
        /// </summary>
        public void RemoveOldPaints(global::LiveChartsCore.Kernel.Sketches.IChartView chart)
        {
            _baseType.RemoveOldPaints(chart);
        }

        /// <summary>
        /// Forwarded so the wrapped visual removes its own drawn elements from the chart.
        /// </summary>
        public void RemoveFromUI(Chart chart)
        {
            _baseType.RemoveFromUI(chart);
        }

        /// <summary>
        /// The cast is needed because InvokePointerDown is reachable only through the interface;
        /// raising it on the wrapped visual fires every PointerDown handler, including the one
        /// wired for PointerDownCommand.
        /// </summary>
        void IInternalInteractable.InvokePointerDown(VisualElementEventArgs args)
        {
            ((IInternalInteractable)_baseType).InvokePointerDown(args);
        }

        /// <summary>
        /// The base call runs first so MAUI's own handling of the change completes, then the new
        /// value is copied onto the wrapped objects. Names not matched by the switch, such as
        /// changes to inherited view properties, fall through with no effect.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            MapChangeToBaseType(propertyName);
        }

        private void MapChangeToBaseType(string? propertyName = null)
        {
            // Each case string must equal the name given to BindableProperty.Create above; if one
            // is renamed without the other, changes to that property stop reaching the wrapped
            // objects without any error.
            switch (propertyName)
            {
                case "Easing":
                    // The null-forgiving operator only quiets nullable analysis; a null easing is
                    // copied onto the visual unchanged.
                    _baseType.Easing = (Func<float, float>)GetValue(EasingProperty)!;
                    return;
                case "AnimationSpeed":
                    _baseType.AnimationSpeed = (TimeSpan)GetValue(AnimationSpeedProperty)!;
                    return;
                case "ZIndex":
                    // The stored object is unboxed, so the value in the bindable store must be of
                    // the property's declared type for this cast to succeed; the same holds for
                    // each value-type case below.
                    _baseType.ZIndex = (int)GetValue(ZIndexProperty)!;
                    return;
                case "Tag":
                    // Tag is typed as object, so no cast is needed and any stored value, null
                    // included, is copied as is.
                    _baseType.Tag = GetValue(TagProperty)!;
                    return;
                case "IsVisible":
                    _baseType.IsVisible = (bool)GetValue(IsVisibleProperty)!;
                    return;
                case "Opacity":
                    // From this case on, values go to the label geometry through DrawnLabel, so
                    // these cases throw when the visual has no label geometry.
                    DrawnLabel.Opacity = (float)GetValue(OpacityProperty)!;
                    return;
                case "TransformOrigin":
                    DrawnLabel.TransformOrigin = (LvcPoint)GetValue(TransformOriginProperty)!;
                    return;
                case "TranslateTransform":
                    DrawnLabel.TranslateTransform = (LvcPoint)GetValue(TranslateTransformProperty)!;
                    return;
                case "RotateTransform":
                    DrawnLabel.RotateTransform = (float)GetValue(RotateTransformProperty)!;
                    return;
                case "ScaleTransform":
                    DrawnLabel.ScaleTransform = (LvcPoint)GetValue(ScaleTransformProperty)!;
                    return;
                case "SkewTransform":
                    DrawnLabel.SkewTransform = (LvcPoint)GetValue(SkewTransformProperty)!;
                    return;
                case "DropShadow":
                    DrawnLabel.DropShadow = (LvcDropShadow)GetValue(DropShadowProperty)!;
                    return;
                case "TextSize":
                    DrawnLabel.TextSize = (float)GetValue(TextSizeProperty)!;
                    return;
                case "Background":
                    DrawnLabel.Background = (LvcColor)GetValue(BackgroundProperty)!;
                    return;
                case "Padding":
                    DrawnLabel.Padding = (Padding)GetValue(PaddingProperty)!;
                    return;
                case "MaxWidth":
                    DrawnLabel.MaxWidth = (float)GetValue(MaxWidthProperty)!;
                    return;
                case "HasTransform":
                    DrawnLabel.HasTransform = (bool)GetValue(HasTransformProperty)!;
                    return;
                case "ClippingBounds":
                    DrawnLabel.ClippingBounds = (LvcRectangle)GetValue(ClippingBoundsProperty)!;
                    return;
                case "VerticalAlign":
                    DrawnLabel.VerticalAlign = (Align)GetValue(VerticalAlignProperty)!;
                    return;
                case "HorizontalAlign":
                    DrawnLabel.HorizontalAlign = (Align)GetValue(HorizontalAlignProperty)!;
                    return;
                case "Text":
                    // Text is copied as a reference, and null is passed on unchanged.
                    DrawnLabel.Text = (string)GetValue(TextProperty)!;
                    return;
                case "X":
                    DrawnLabel.X = (float)GetValue(XProperty)!;
                    return;
                case "Y":
                    DrawnLabel.Y = (float)GetValue(YProperty)!;
                    return;
                case "Paint":
                    DrawnLabel.Paint = (Paint)GetValue(PaintProperty)!;
                    return;
                case "IsValid":
                    DrawnLabel.IsValid = (bool)GetValue(IsValidProperty)!;
                    return;
                case "RemoveOnCompleted":
                    DrawnLabel.RemoveOnCompleted = (bool)GetValue(RemoveOnCompletedProperty)!;
                    return;
                case "PointerDownCommand":
                    // Here break and return both leave the method, since nothing follows the
                    // switch. On a repeat assignment only the bindable value changes, and the
                    // existing handler picks it up.
                    if (_setCommands.Contains(nameof(PointerDownCommand))) break;
                    _setCommands.Add(nameof(PointerDownCommand));
                    // The handler reads PointerDownCommand each time it fires rather than
                    // capturing it. Replacing the command needs no rewiring, and setting it to
                    // null makes the handler do nothing. It is never detached.
                    this.PointerDown += (obj, args) =>
                    {
                        // Sender and event arguments are bundled into one object that serves as
                        // both the CanExecute and the Execute parameter.
                        var cParams = CommandParameters.Create(obj, args);
                        // Execute runs only when a command is set and its CanExecute accepts the
                        // same parameters, so a disabled command is skipped silently.
                        if (PointerDownCommand is null || !PointerDownCommand.CanExecute(cParams)) return;
                        PointerDownCommand.Execute(cParams);
                    };
                    return;
                case "PropertyChangedCommand":
                    // Same one-time wiring as for PointerDownCommand: a repeat assignment only
                    // updates the bindable value read by the existing handler.
                    if (_setCommands.Contains(nameof(PropertyChangedCommand))) break;
                    _setCommands.Add(nameof(PropertyChangedCommand));
                    // Because PropertyChanged forwards to the wrapped visual, this command runs
                    // for changes the wrapped visual reports, not for changes to the wrapper's
                    // bindable store.
                    this.PropertyChanged += (obj, args) =>
                    {
                        var cParams = CommandParameters.Create(obj, args);
                        // The command is read when the event fires, so setting it to null later
                        // stops execution without removing the handler.
                        if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(cParams)) return;
                        PropertyChangedCommand.Execute(cParams);
                    };
                    return;
            }
        }
    }
}
