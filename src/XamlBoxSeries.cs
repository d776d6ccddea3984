/*
 * Exposes a box-plot series to XAML in .NET MAUI by wrapping one BoxSeries instance and forwarding
 * everything to it. Each styling or data property has a BindableProperty whose default comes from
 * a shared BoxSeries that is never changed. A public setter only calls SetValue; OnPropertyChanged
 * then passes the property name to MapChangeToBaseType, which copies the stored value into the
 * wrapped series, and the getter reads it back from there. Events, methods and the ISeries and
 * ICartesianSeries members go straight to the wrapped instance. Each Command property attaches one
 * handler to the matching wrapped event the first time it changes, and that handler looks up the
 * current command whenever the event fires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.VisualStates;
using Microsoft.Maui.Controls;

namespace LiveChartsCore.SkiaSharpView.Maui;

/// <inheritdoc cref="LiveChartsCore.IInternalSeries" />
[XamlClass(typeof(BoxSeries<,,>), TVisual=typeof(BoxGeometry))]
public class XamlBoxSeries<TModel, TVisual, TLabel>
        : XamlSeries, IBoxSeries, IXamlWrapper<BoxSeries<TModel, TVisual, TLabel>>
    where TVisual : BaseBoxGeometry, new() where TLabel : LiveChartsCore.Drawing.BaseLabelGeometry, new()
{
    /// <summary>
    /// The one wrapped series this object stands for. Every property getter, event accessor and
    /// forwarded method reaches this instance, so its state is what the chart actually uses. It is
    /// readonly and created with the wrapper, so event subscriptions made on it stay valid for the
    /// wrapper's whole life.
    /// </summary>
    private readonly BoxSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Static fields exist once per closed generic type, so all wrappers with the same type
    /// arguments share this instance. It is only read while the BindableProperty fields below are
    /// created, to take their default values. As a result GetValue on an untouched property agrees
    /// with the getter, which reads a fresh wrapped series that has the same defaults.
    /// </summary>
    private static readonly BoxSeries<TModel, TVisual, TLabel> _defaultBoxSeries = new();
    /// <summary>
    /// Holds the names of the command properties whose forwarding handler has already been attached
    /// to the wrapped series. Without it, every new command assignment would add another handler,
    /// and one event would run the command several times. Nothing removes entries, so once
    /// attached, a handler stays for the wrapper's lifetime.
    /// </summary>
    private HashSet<string> _setCommands = new();

    /// <summary>
    /// Identifies the <see cref="PointMeasuredCommand"/> property.
    /// </summary>
    public static readonly BindableProperty PointMeasuredCommandProperty =
        BindableProperty.Create(nameof(PointMeasuredCommand),
                    typeof(ICommand),
                    typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
                    defaultValue: default(ICommand),
                    defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// Identifies the <see cref="PointCreatedCommand"/> property.
    /// </summary>
    public static readonly BindableProperty PointCreatedCommandProperty =
        BindableProperty.Create(nameof(PointCreatedCommand),
                    typeof(ICommand),
                    typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
                    defaultValue: default(ICommand),
                    defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// Identifies the <see cref="DataPointerDownCommand"/> property.
    /// </summary>
    public static readonly BindableProperty DataPointerDownCommandProperty =
        BindableProperty.Create(nameof(DataPointerDownCommand),
                    typeof(ICommand),
                    typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
                    defaultValue: default(ICommand),
                    defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// Identifies the <see cref="ChartPointPointerHoverCommand"/> property.
    /// </summary>
    public static readonly BindableProperty ChartPointPointerHoverCommandProperty =
        BindableProperty.Create(nameof(ChartPointPointerHoverCommand),
                    typeof(ICommand),
                    typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
                    defaultValue: default(ICommand),
                    defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// Identifies the <see cref="ChartPointPointerHoverLostCommand"/> property.
    /// </summary>
    public static readonly BindableProperty ChartPointPointerHoverLostCommandProperty =
        BindableProperty.Create(nameof(ChartPointPointerHoverLostCommand),
                    typeof(ICommand),
                    typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
                    defaultValue: default(ICommand),
                    defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// Identifies the <see cref="ChartPointPointerDownCommand"/> property.
    /// </summary>
    public static readonly BindableProperty ChartPointPointerDownCommandProperty =
        BindableProperty.Create(nameof(ChartPointPointerDownCommand),
                    typeof(ICommand),
                    typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
                    defaultValue: default(ICommand),
                    defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// Identifies the <see cref="PropertyChangedCommand"/> property.
    /// </summary>
    public static readonly BindableProperty PropertyChangedCommandProperty =
        BindableProperty.Create(nameof(PropertyChangedCommand),
                    typeof(ICommand),
                    typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
                    defaultValue: default(ICommand),
                    defaultBindingMode: BindingMode.OneWay);

    /// <inheritdoc cref="CoreBoxSeries{TModel, TVisual, TDrawingContext, TLabel}.MaxBarWidth" />
    public static readonly BindableProperty MaxBarWidthProperty =
        BindableProperty.Create(
            nameof(MaxBarWidth),
            typeof(double),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.MaxBarWidth);

    /// <inheritdoc cref="CoreBoxSeries{TModel, TVisual, TDrawingContext, TLabel}.Padding" />
    public static readonly BindableProperty PaddingProperty =
        BindableProperty.Create(
            nameof(Padding),
            typeof(double),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.Padding);

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Stroke" />
    public static readonly BindableProperty StrokeProperty =
        BindableProperty.Create(
            nameof(Stroke),
            typeof(Paint),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.Stroke);

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Fill" />
    public static readonly BindableProperty FillProperty =
        BindableProperty.Create(
            nameof(Fill),
            typeof(Paint),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.Fill);

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesXAt" />
    public static readonly BindableProperty ScalesXAtProperty =
        BindableProperty.Create(
            nameof(ScalesXAt),
            typeof(int),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.ScalesXAt);

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesYAt" />
    public static readonly BindableProperty ScalesYAtProperty =
        BindableProperty.Create(
            nameof(ScalesYAt),
            typeof(int),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.ScalesYAt);

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsPosition" />
    public static readonly BindableProperty DataLabelsPositionProperty =
        BindableProperty.Create(
            nameof(DataLabelsPosition),
            typeof(DataLabelsPosition),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.DataLabelsPosition);

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsTranslate" />
    public static readonly BindableProperty DataLabelsTranslateProperty =
        BindableProperty.Create(
            nameof(DataLabelsTranslate),
            typeof(LvcPoint?),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.DataLabelsTranslate);

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.XToolTipLabelFormatter" />
    public static readonly BindableProperty XToolTipLabelFormatterProperty =
        BindableProperty.Create(
            nameof(XToolTipLabelFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.XToolTipLabelFormatter);

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.YToolTipLabelFormatter" />
    public static readonly BindableProperty YToolTipLabelFormatterProperty =
        BindableProperty.Create(
            nameof(YToolTipLabelFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.YToolTipLabelFormatter);

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ClippingMode" />
    public static readonly BindableProperty ClippingModeProperty =
        BindableProperty.Create(
            nameof(ClippingMode),
            typeof(ClipMode),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.ClippingMode);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.SeriesProperties" />
    public static readonly BindableProperty SeriesPropertiesProperty =
        BindableProperty.Create(
            nameof(SeriesProperties),
            typeof(SeriesProperties),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.SeriesProperties);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Name" />
    public static readonly BindableProperty SeriesNameProperty =
        BindableProperty.Create(
            nameof(SeriesName),
            typeof(string),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.Name);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Values" />
    public static readonly BindableProperty ValuesProperty =
        BindableProperty.Create(
            nameof(Values),
            typeof(object),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.Values);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Pivot" />
    public static readonly BindableProperty PivotProperty =
        BindableProperty.Create(
            nameof(Pivot),
            typeof(double),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.Pivot);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Mapping" />
    public static readonly BindableProperty MappingProperty =
        BindableProperty.Create(
            nameof(Mapping),
            typeof(Func<TModel, int, Coordinate>),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.Mapping);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GeometrySvg" />
    public static readonly BindableProperty GeometrySvgProperty =
        BindableProperty.Create(
            nameof(GeometrySvg),
            typeof(string),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.GeometrySvg);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ZIndex" />
    public static readonly BindableProperty ZIndexProperty =
        BindableProperty.Create(
            nameof(ZIndex),
            typeof(int),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.ZIndex);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsFormatter" />
    public static readonly BindableProperty DataLabelsFormatterProperty =
        BindableProperty.Create(
            nameof(DataLabelsFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.DataLabelsFormatter);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsHoverable" />
    public static readonly BindableProperty IsHoverableProperty =
        BindableProperty.Create(
            nameof(IsHoverable),
            typeof(bool),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.IsHoverable);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsVisibleAtLegend" />
    public static readonly BindableProperty IsVisibleAtLegendProperty =
        BindableProperty.Create(
            nameof(IsVisibleAtLegend),
            typeof(bool),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.IsVisibleAtLegend);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPadding" />
    public static readonly BindableProperty DataPaddingProperty =
        BindableProperty.Create(
            nameof(DataPadding),
            typeof(LvcPoint),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.DataPadding);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.AnimationsSpeed" />
    public static readonly BindableProperty AnimationsSpeedProperty =
        BindableProperty.Create(
            nameof(AnimationsSpeed),
            typeof(TimeSpan?),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.AnimationsSpeed);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.EasingFunction" />
    public static readonly BindableProperty EasingFunctionProperty =
        BindableProperty.Create(
            nameof(EasingFunction),
            typeof(Func<float, float>),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.EasingFunction);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureShapeSize" />
    public static readonly BindableProperty MiniatureShapeSizeProperty =
        BindableProperty.Create(
            nameof(MiniatureShapeSize),
            typeof(double),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.MiniatureShapeSize);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureStrokeThickness" />
    public static readonly BindableProperty MiniatureStrokeThicknessProperty =
        BindableProperty.Create(
            nameof(MiniatureStrokeThickness),
            typeof(double),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.MiniatureStrokeThickness);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ShowDataLabels" />
    public static readonly BindableProperty ShowDataLabelsProperty =
        BindableProperty.Create(
            nameof(ShowDataLabels),
            typeof(bool),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.ShowDataLabels);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPaint" />
    public static readonly BindableProperty DataLabelsPaintProperty =
        BindableProperty.Create(
            nameof(DataLabelsPaint),
            typeof(Paint),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.DataLabelsPaint);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsSize" />
    public static readonly BindableProperty DataLabelsSizeProperty =
        BindableProperty.Create(
            nameof(DataLabelsSize),
            typeof(double),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.DataLabelsSize);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsRotation" />
    public static readonly BindableProperty DataLabelsRotationProperty =
        BindableProperty.Create(
            nameof(DataLabelsRotation),
            typeof(double),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.DataLabelsRotation);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPadding" />
    public static readonly BindableProperty DataLabelsPaddingProperty =
        BindableProperty.Create(
            nameof(DataLabelsPadding),
            typeof(LiveChartsCore.Drawing.Padding),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.DataLabelsPadding);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsMaxWidth" />
    public static readonly BindableProperty DataLabelsMaxWidthProperty =
        BindableProperty.Create(
            nameof(DataLabelsMaxWidth),
            typeof(double),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.DataLabelsMaxWidth);

    /// <inheritdoc cref="ChartElement.Tag" />
    public static readonly BindableProperty TagProperty =
        BindableProperty.Create(
            nameof(Tag),
            typeof(object),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.Tag);

    /// <inheritdoc cref="ChartElement.IsVisible" />
    public static readonly BindableProperty IsVisibleProperty =
        BindableProperty.Create(
            nameof(IsVisible),
            typeof(bool),
            typeof(XamlBoxSeries<TModel, TVisual, TLabel>),
            defaultValue: _defaultBoxSeries.IsVisible);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointMeasured" />
    public event Action<ChartPoint<TModel, TVisual, TLabel>>? PointMeasured
    {
        // The handler is attached directly to the wrapped series' event, so it receives the typed
        // ChartPoint that series raises. This wrapper keeps no handler list of its own.
        add => _baseType.PointMeasured += value;
        // Removal also acts on the wrapped event, so it only detaches handlers that were added
        // through this property or directly on the wrapped series.
        remove => _baseType.PointMeasured -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointMeasured" />        
    public ICommand? PointMeasuredCommand
    {
        // Unlike the other property getters, this one reads the bindable store, because the
        // wrapped series has no command property. The cast returns null when no command is set.
        get => (ICommand)GetValue(PointMeasuredCommandProperty);
        // SetValue raises OnPropertyChanged with this property's name. The first time that
        // happens, MapChangeToBaseType hooks PointMeasured so that later measurements run the
        // command.
        set => SetValue(PointMeasuredCommandProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointCreated" />
    public event Action<ChartPoint<TModel, TVisual, TLabel>>? PointCreated
    {
        // Subscribes directly on the wrapped series, next to any handler that PointCreatedCommand
        // may have installed there.
        add => _baseType.PointCreated += value;
        remove => _baseType.PointCreated -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointCreated" />        
    public ICommand? PointCreatedCommand
    {
        // The value comes from the bindable store; the forwarding handler reads it here each time
        // the event fires.
        get => (ICommand)GetValue(PointCreatedCommandProperty);
        // The first assignment makes MapChangeToBaseType attach the forwarding handler. Later
        // assignments only replace the stored command.
        set => SetValue(PointCreatedCommandProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPointerDown" />
    public event ChartPointsHandler<TModel, TVisual, TLabel>? DataPointerDown
    {
        // The handler gets the chart view and the typed points raised by the wrapped series.
        add => _baseType.DataPointerDown += value;
        remove => _baseType.DataPointerDown -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPointerDown" />        
    public ICommand? DataPointerDownCommand
    {
        // Read from the bindable store, since nothing on the wrapped series holds it.
        get => (ICommand)GetValue(DataPointerDownCommandProperty);
        // Setting it once is enough to hook DataPointerDown. The handler wraps chart and points
        // into one command parameter.
        set => SetValue(DataPointerDownCommandProperty, value);
    }

    /// <inheritdoc cref="ChartElement.ChartPointPointerHover" />
    public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHover
    {
        // Hover notifications come from the wrapped series, which the chart calls through the
        // forwarded ISeries members below.
        add => _baseType.ChartPointPointerHover += value;
        remove => _baseType.ChartPointPointerHover -= value;
    }

    /// <inheritdoc cref="ChartElement.ChartPointPointerHover" />        
    public ICommand? ChartPointPointerHoverCommand
    {
        // The hover handler reads this getter at event time, so a null value makes it do nothing.
        get => (ICommand)GetValue(ChartPointPointerHoverCommandProperty);
        set => SetValue(ChartPointPointerHoverCommandProperty, value);
    }

    /// <inheritdoc cref="ChartElement.ChartPointPointerHoverLost" />
    public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHoverLost
    {
        // Attached to the wrapped series' hover-lost event, the counterpart of the hover event
        // above.
        add => _baseType.ChartPointPointerHoverLost += value;
        remove => _baseType.ChartPointPointerHoverLost -= value;
    }

    /// <inheritdoc cref="ChartElement.ChartPointPointerHoverLost" />        
    public ICommand? ChartPointPointerHoverLostCommand
    {
        // Taken from the bindable store when the hover-lost event fires.
        get => (ICommand)GetValue(ChartPointPointerHoverLostCommandProperty);
        set => SetValue(ChartPointPointerHoverLostCommandProperty, value);
    }

    /// <inheritdoc cref="ChartElement.ChartPointPointerDown" />
    public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerDown
    {
        // The pointer-down event on a single point is forwarded like the other point events.
        add => _baseType.ChartPointPointerDown += value;
        remove => _baseType.ChartPointPointerDown -= value;
    }

    /// <inheritdoc cref="ChartElement.ChartPointPointerDown" />        
    public ICommand? ChartPointPointerDownCommand
    {
        // Taken from the bindable store; the pointer-down handler checks it for null before use.
        get => (ICommand)GetValue(ChartPointPointerDownCommandProperty);
        set => SetValue(ChartPointPointerDownCommandProperty, value);
    }

    /// <inheritdoc cref="ChartElement.PropertyChanged" />
    public event PropertyChangedEventHandler? PropertyChanged
    {
        // This event is the wrapped series' property notification, not the bindable object's own.
        // Handlers added through this type therefore see the wrapped series' changes.
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }

    /// <inheritdoc cref="ChartElement.PropertyChanged" />        
    public ICommand? PropertyChangedCommand
    {
        // The command receives the sender and arguments of the wrapped series' notification,
        // combined into one parameter.
        get => (ICommand)GetValue(PropertyChangedCommandProperty);
        // Assigning it hooks the wrapped PropertyChanged event once, through MapChangeToBaseType.
        set => SetValue(PropertyChangedCommandProperty, value);
    }

    /// <inheritdoc cref="ChartElement.Invalidate(Chart)" />
    public void Invalidate(Chart chart) => _baseType.Invalidate(chart);
    
    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.GetBounds(Chart, ICartesianAxis, ICartesianAxis)" />
    public SeriesBounds GetBounds(Chart chart, ICartesianAxis secondaryAxis, ICartesianAxis primaryAxis) =>
        _baseType.GetBounds(chart, secondaryAxis, primaryAxis);
    
    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetMiniatureGeometry(ChartPoint)" />
    public LiveChartsCore.Drawing.IDrawnElement? GetMiniatureGeometry(ChartPoint point) =>
        _baseType.GetMiniatureGeometry(point);
    
    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetPrimaryToolTipText(ChartPoint)" />
    public string? GetPrimaryToolTipText(ChartPoint point) =>
        _baseType.GetPrimaryToolTipText(point);
    
    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetSecondaryToolTipText(ChartPoint)" />
    public string? GetSecondaryToolTipText(ChartPoint point) =>
        _baseType.GetSecondaryToolTipText(point);
    
    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.SoftDeleteOrDispose(IChartView)" />
    public void SoftDeleteOrDispose(IChartView chart) =>
        _baseType.SoftDeleteOrDispose(chart);
    
    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetStackGroup" />
    public int GetStackGroup() =>
        _baseType.GetStackGroup();

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.RestartAnimations" />
    public void RestartAnimations() =>
        _baseType.RestartAnimations();

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetDataLabelText(ChartPoint)" />
    public string GetDataLabelText(ChartPoint point) =>
        _baseType.GetDataLabelText(point);
    
    /// <inheritdoc cref="ChartElement.RemoveFromUI(Chart)" />
    public void RemoveFromUI(Chart chart) =>
        _baseType.RemoveFromUI(chart);
    
    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ConvertToTypedChartPoint(ChartPoint)" />
    public ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point) =>
        _baseType.ConvertToTypedChartPoint(point);

    /// <inheritdoc cref="ChartElement.RemoveOldPaints(IChartView)" />
    public void RemoveOldPaints(IChartView chart) =>
        _baseType.RemoveOldPaints(chart);
    
    /// <summary>
    /// Explicit interface members stay off the public surface of the XAML type. The cast to ISeries
    /// reaches BoxSeries' own implementation, even if that one is also explicit.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.Fetch(Chart chart) =>
        ((ISeries)_baseType).Fetch(chart);
    
    /// <summary>
    /// Hit testing runs entirely on the wrapped series with the caller's pointer position, strategy
    /// and purpose.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor) =>
        ((ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);
    
    /// <summary>
    /// The chart calls this on the wrapper; forwarding lets the wrapped series raise its
    /// ChartPointPointerHover event.
    /// </summary>
    void ISeries.OnPointerEnter(ChartPoint point) =>
        ((ISeries)_baseType).OnPointerEnter(point);
    
    /// <summary>
    /// Forwards pointer-leave, which lets the wrapped series raise its hover-lost notification.
    /// </summary>
    void ISeries.OnPointerLeft(ChartPoint point) =>
        ((ISeries)_baseType).OnPointerLeft(point);
    
    /// <summary>
    /// Pointer-down handling stays in the wrapped series, so the DataPointerDown event and its
    /// command handler fire from there.
    /// </summary>
    void ISeries.OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer) =>
        ((ISeries)_baseType).OnDataPointerDown(chart, points, pointer);
    
    /// <inheritdoc />
    protected override ISeries WrappedSeries => _baseType;
    /// <summary>
    /// Gives XAML wrapper infrastructure the same instance that WrappedSeries returns, typed as the
    /// concrete BoxSeries.
    /// </summary>
    BoxSeries<TModel, TVisual, TLabel> IXamlWrapper<BoxSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;

    /// <inheritdoc cref="LiveChartsCore.Kernel.Sketches.ICartesianSeries.XToolTipLabelFormatter" />
    Func<ChartPoint, string>? ICartesianSeries.XToolTipLabelFormatter
    {
        // This explicit property works with the untyped delegate through the wrapped series'
        // ICartesianSeries view. It does not touch the bindable store, so
        // GetValue(XToolTipLabelFormatterProperty) keeps its old value.
        get => ((ICartesianSeries)_baseType).XToolTipLabelFormatter;
        // A formatter set this way skips SetValue and OnPropertyChanged entirely.
        set => ((ICartesianSeries)_baseType).XToolTipLabelFormatter = value;
    }

    /// <inheritdoc cref="LiveChartsCore.Kernel.Sketches.ICartesianSeries.YToolTipLabelFormatter" />
    Func<ChartPoint, string>? ICartesianSeries.YToolTipLabelFormatter
    {
        get => ((ICartesianSeries)_baseType).YToolTipLabelFormatter;
        // Writes go straight to the wrapped series, so bindings on YToolTipLabelFormatterProperty
        // are not notified.
        set => ((ICartesianSeries)_baseType).YToolTipLabelFormatter = value;
    }

    /// <inheritdoc cref="LiveChartsCore.IInternalSeries.SeriesProperties" />
    SeriesProperties IInternalSeries.SeriesProperties { get => ((IInternalSeries)_baseType).SeriesProperties; set => ((IInternalSeries)_baseType).SeriesProperties = value; }

    /// <inheritdoc cref="ISeries.Values" />
    IEnumerable ISeries.Values { get => ((ISeries)_baseType).Values; set => ((ISeries)_baseType).Values = value; }

    /// <inheritdoc cref="ISeries.SeriesId" />
    int ISeries.SeriesId { get => ((ISeries)_baseType).SeriesId; set => ((ISeries)_baseType).SeriesId = value; }

    /// <summary>
    /// Read-only pass-through; the wrapped series decides whether pointer-down needs a
    /// closest-point search.
    /// </summary>
    bool ISeries.RequiresFindClosestOnPointerDown => ((ISeries)_baseType).RequiresFindClosestOnPointerDown;

    /// <inheritdoc cref="ISeries.DataLabelsFormatter" />
    Func<ChartPoint, string>? ISeries.DataLabelsFormatter
    {
        // The explicit ISeries formatter is read from the wrapped series' interface view.
        get => ((ISeries)_baseType).DataLabelsFormatter;
        // Assigned on the wrapped series without going through DataLabelsFormatterProperty.
        set => ((ISeries)_baseType).DataLabelsFormatter = value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataFactory"/>
    public DataFactory<TModel> DataFactory => _baseType.DataFactory;

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.VisualStates" />
    public VisualStatesDictionary VisualStates => _baseType.VisualStates;

    /// <summary>
    /// Reports whatever element the wrapped series names as its source, so chart code that resolves
    /// this wrapper reaches the same element.
    /// </summary>
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;

    /// <inheritdoc cref="CoreBoxSeries{TModel, TVisual, TDrawingContext, TLabel}.MaxBarWidth" />
    public double MaxBarWidth
    {
        // Getters read the wrapped series rather than GetValue. A value becomes visible here only
        // after OnPropertyChanged has copied it. Example: assigning 30 stores 30, the MaxBarWidth
        // case sets _baseType.MaxBarWidth to 30, and then this returns 30.
        get => _baseType.MaxBarWidth;
        // Only stores the value; the copy into the wrapped series happens in MapChangeToBaseType.
        set => SetValue(MaxBarWidthProperty, value);
    }

    /// <inheritdoc cref="CoreBoxSeries{TModel, TVisual, TDrawingContext, TLabel}.Padding" />
    public double Padding
    {
        // Read from the wrapped series, as with every mapped property.
        get => _baseType.Padding;
        // Stored and then copied by the Padding case. The name is the series' own double, not a
        // layout padding.
        set => SetValue(PaddingProperty, value);
    }

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Stroke" />
    [System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public Paint? Stroke
    {
        // The type converter above turns a XAML string into a Paint. A null value is allowed and
        // is copied as null.
        get => _baseType.Stroke;
        // The Stroke case casts the stored value to a nullable Paint, so null passes through
        // unchanged.
        set => SetValue(StrokeProperty, value);
    }

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Fill" />
    [System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public Paint? Fill
    {
        // Same conversion and null handling as Stroke.
        get => _baseType.Fill;
        // Copied by the Fill case after SetValue stores it.
        set => SetValue(FillProperty, value);
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesXAt" />
    public int ScalesXAt
    {
        // An index into the chart's X axes, copied unchanged to the wrapped series.
        get => _baseType.ScalesXAt;
        // The int is stored and then copied by the ScalesXAt case.
        set => SetValue(ScalesXAtProperty, value);
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesYAt" />
    public int ScalesYAt
    {
        // An index into the chart's Y axes, read from the wrapped series.
        get => _baseType.ScalesYAt;
        // Copied by the ScalesYAt case.
        set => SetValue(ScalesYAtProperty, value);
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsPosition" />
    public DataLabelsPosition DataLabelsPosition
    {
        // The enum value is read from the wrapped series.
        get => _baseType.DataLabelsPosition;
        // Copied by the DataLabelsPosition case.
        set => SetValue(DataLabelsPositionProperty, value);
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsTranslate" />
    [System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
    public LvcPoint? DataLabelsTranslate
    {
        // Nullable point, read from the wrapped series. PointTypeConverter parses the XAML text
        // into this type.
        get => _baseType.DataLabelsTranslate;
        // Null is stored and copied as null by the nullable cast in its case.
        set => SetValue(DataLabelsTranslateProperty, value);
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.XToolTipLabelFormatter" />
    public new Func<ChartPoint, string>? XToolTipLabelFormatter
    {
        // Hides the base member of the same name. The wrapped series' typed formatter is cast to
        // the untyped delegate shape exposed here.
        get => (Func<ChartPoint, string>?)_baseType.XToolTipLabelFormatter;
        // The stored untyped delegate is cast to the typed form when its case copies it.
        set => SetValue(XToolTipLabelFormatterProperty, value);
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.YToolTipLabelFormatter" />
    public new Func<ChartPoint, string>? YToolTipLabelFormatter
    {
        // Hides the base member and casts the wrapped series' formatter to the untyped delegate
        // shape.
        get => (Func<ChartPoint, string>?)_baseType.YToolTipLabelFormatter;
        // Copied by the YToolTipLabelFormatter case.
        set => SetValue(YToolTipLabelFormatterProperty, value);
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ClippingMode" />
    public ClipMode ClippingMode
    {
        // The clip mode enum is read from the wrapped series.
        get => _baseType.ClippingMode;
        // Copied by the ClippingMode case.
        set => SetValue(ClippingModeProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.SeriesProperties" />
    public SeriesProperties SeriesProperties
    {
        // Read through the wrapped series' public property; writes go through IInternalSeries in
        // its case.
        get => _baseType.SeriesProperties;
        // Stored and then copied by the SeriesProperties case.
        set => SetValue(SeriesPropertiesProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Name" />
    public string? SeriesName
    {
        // Exposed as SeriesName but backed by the wrapped series' Name.
        get => _baseType.Name;
        // The SeriesName case copies this value into _baseType.Name.
        set => SetValue(SeriesNameProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Values" />
    [System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.ValuesTypeConverter))]
    public object? Values
    {
        // Returns the wrapped series' values, not the raw object that was stored.
        get => _baseType.Values;
        // ValuesTypeConverter turns XAML text into a value. The stored object then goes to
        // ValuesMap instead of a direct assignment.
        set => SetValue(ValuesProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Pivot" />
    public double Pivot
    {
        // Read from the wrapped series.
        get => _baseType.Pivot;
        // Copied as a double by the Pivot case.
        set => SetValue(PivotProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Mapping" />
    public Func<TModel, int, Coordinate>? Mapping
    {
        // A delegate from a model and its index to a Coordinate, read from the wrapped series.
        get => _baseType.Mapping;
        // Copied by the Mapping case; null is allowed and stays null.
        set => SetValue(MappingProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GeometrySvg" />
    public string? GeometrySvg
    {
        // The SVG text is read from the wrapped series.
        get => _baseType.GeometrySvg;
        // Copied as a string by the GeometrySvg case.
        set => SetValue(GeometrySvgProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ZIndex" />
    public int ZIndex
    {
        // Drawing order value, read from the wrapped series.
        get => _baseType.ZIndex;
        // Copied by the ZIndex case.
        set => SetValue(ZIndexProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsFormatter" />
    public new Func<ChartPoint, string>? DataLabelsFormatter
    {
        // Hides the base member and casts the wrapped series' formatter to the untyped delegate.
        get => (Func<ChartPoint, string>?)_baseType.DataLabelsFormatter;
        // Copied by the DataLabelsFormatter case, which casts it to the typed delegate.
        set => SetValue(DataLabelsFormatterProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsHoverable" />
    public bool IsHoverable
    {
        // Read from the wrapped series, which uses it during hover handling.
        get => _baseType.IsHoverable;
        // Copied by the IsHoverable case.
        set => SetValue(IsHoverableProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsVisibleAtLegend" />
    public bool IsVisibleAtLegend
    {
        // Read from the wrapped series.
        get => _baseType.IsVisibleAtLegend;
        // Copied by the IsVisibleAtLegend case.
        set => SetValue(IsVisibleAtLegendProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPadding" />
    [System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
    public LvcPoint DataPadding
    {
        // PointTypeConverter parses XAML text into this non-nullable point.
        get => _baseType.DataPadding;
        // Copied by the DataPadding case.
        set => SetValue(DataPaddingProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.AnimationsSpeed" />
    public TimeSpan? AnimationsSpeed
    {
        // A null speed is allowed and copied as null.
        get => _baseType.AnimationsSpeed;
        // Copied by the AnimationsSpeed case.
        set => SetValue(AnimationsSpeedProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.EasingFunction" />
    public Func<float, float>? EasingFunction
    {
        // Read from the wrapped series.
        get => _baseType.EasingFunction;
        // Copied by the EasingFunction case.
        set => SetValue(EasingFunctionProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureShapeSize" />
    public double MiniatureShapeSize
    {
        // Read from the wrapped series.
        get => _baseType.MiniatureShapeSize;
        // Copied by the MiniatureShapeSize case.
        set => SetValue(MiniatureShapeSizeProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureStrokeThickness" />
    public double MiniatureStrokeThickness
    {
        // Read from the wrapped series.
        get => _baseType.MiniatureStrokeThickness;
        // Copied by the MiniatureStrokeThickness case.
        set => SetValue(MiniatureStrokeThicknessProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ShowDataLabels" />
    public bool ShowDataLabels
    {
        // Read from the wrapped series.
        get => _baseType.ShowDataLabels;
        // Copied by the ShowDataLabels case.
        set => SetValue(ShowDataLabelsProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPaint" />
    [System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public Paint? DataLabelsPaint
    {
        // HexToPaintTypeConverter lets XAML give this paint as text.
        get => _baseType.DataLabelsPaint;
        // Copied by the DataLabelsPaint case; null stays null.
        set => SetValue(DataLabelsPaintProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsSize" />
    public double DataLabelsSize
    {
        // Read from the wrapped series.
        get => _baseType.DataLabelsSize;
        // Copied by the DataLabelsSize case.
        set => SetValue(DataLabelsSizeProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsRotation" />
    public double DataLabelsRotation
    {
        // Read from the wrapped series.
        get => _baseType.DataLabelsRotation;
        // Copied by the DataLabelsRotation case.
        set => SetValue(DataLabelsRotationProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPadding" />
    [System.ComponentModel.TypeConverter(typeof(LiveChartsCore.SkiaSharpView.TypeConverters.PaddingTypeConverter))]
    public LiveChartsCore.Drawing.Padding DataLabelsPadding
    {
        // PaddingTypeConverter parses XAML text into the library's Padding type, not the MAUI
        // Thickness.
        get => _baseType.DataLabelsPadding;
        // Copied by the DataLabelsPadding case.
        set => SetValue(DataLabelsPaddingProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsMaxWidth" />
    public double DataLabelsMaxWidth
    {
        // Read from the wrapped series.
        get => _baseType.DataLabelsMaxWidth;
        // Copied by the DataLabelsMaxWidth case.
        set => SetValue(DataLabelsMaxWidthProperty, value);
    }

    /// <inheritdoc cref="ChartElement.Tag" />
    public new object? Tag
    {
        // Hides the inherited Tag; the value lives on the wrapped series.
        get => _baseType.Tag;
        // Copied by the Tag case, which passes any object through.
        set => SetValue(TagProperty, value);
    }

    /// <inheritdoc cref="ChartElement.IsVisible" />
    public new bool IsVisible
    {
        // Hides the inherited IsVisible, so chart code that reads this type sees the wrapped
        // series' flag.
        get => _baseType.IsVisible;
        // Copied by the IsVisible case.
        set => SetValue(IsVisibleProperty, value);
    }

    /// <inheritdoc cref="BindableObject.OnPropertyChanged"/>
    protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        // Raises the bindable object's own change notification before the value is mapped.
        base.OnPropertyChanged(propertyName);
        // This call is what makes a SetValue reach the chart. Without it, getters and the wrapped
        // series would keep their old values.
        MapChangeToBaseType(propertyName);
    }

    /// <summary>
    /// Turns one change notification into an assignment on the wrapped series. Each case reads the
    /// current value with GetValue rather than taking it as an argument. A null name, or a name
    /// with no case, changes nothing.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        // The cases use nameof, and each BindableProperty was created with the same nameof.
        // Renaming a property on one side only would make its case silently stop matching.
        switch (propertyName)
        {
            // Each value case follows this pattern: cast the stored object to the wrapped
            // property's type and assign it.
            case nameof(MaxBarWidth):
                _baseType.MaxBarWidth = (double)GetValue(MaxBarWidthProperty);
                break;

            // Example: Padding = 4 stores 4.0, and this case sets _baseType.Padding to 4.0.
            case nameof(Padding):
                _baseType.Padding = (double)GetValue(PaddingProperty);
                break;

            // A nullable cast, so a cleared stroke reaches the wrapped series as null.
            case nameof(Stroke):
                _baseType.Stroke = (Paint?)GetValue(StrokeProperty);
                break;

            // Same nullable Paint handling as Stroke.
            case nameof(Fill):
                _baseType.Fill = (Paint?)GetValue(FillProperty);
                break;

            // A non-nullable cast; the bindable default comes from the default series, so GetValue
            // always returns an int here.
            case nameof(ScalesXAt):
                _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
                break;

            // Same as ScalesXAt, for the Y axis index.
            case nameof(ScalesYAt):
                _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
                break;

            // The enum value is copied unchanged.
            case nameof(DataLabelsPosition):
                _baseType.DataLabelsPosition = (DataLabelsPosition)GetValue(DataLabelsPositionProperty);
                break;

            // A nullable cast, so an unset translation stays null on the wrapped series.
            case nameof(DataLabelsTranslate):
                _baseType.DataLabelsTranslate = (LvcPoint?)GetValue(DataLabelsTranslateProperty);
                break;

            // Casts the stored untyped delegate to the typed formatter the wrapped series holds.
            case nameof(XToolTipLabelFormatter):
                _baseType.XToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(XToolTipLabelFormatterProperty);
                break;

            // The same delegate cast as the X formatter.
            case nameof(YToolTipLabelFormatter):
                _baseType.YToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(YToolTipLabelFormatterProperty);
                break;

            // The clip mode enum is copied unchanged.
            case nameof(ClippingMode):
                _baseType.ClippingMode = (ClipMode)GetValue(ClippingModeProperty);
                break;

            // Assigned through the IInternalSeries view, the same path the explicit
            // IInternalSeries.SeriesProperties member uses.
            case nameof(SeriesProperties):
                ((IInternalSeries)_baseType).SeriesProperties = (SeriesProperties)GetValue(SeriesPropertiesProperty);
                break;

            // The bindable name differs from the target: SeriesName is copied into _baseType.Name.
            case nameof(SeriesName):
                _baseType.Name = (string?)GetValue(SeriesNameProperty);
                break;

            // The only case that is not a direct assignment. The raw object goes to ValuesMap,
            // which is defined outside this class.
            case nameof(Values):
                ValuesMap(GetValue(ValuesProperty));
                break;

            // A double is copied directly.
            case nameof(Pivot):
                _baseType.Pivot = (double)GetValue(PivotProperty);
                break;

            // Null is allowed; the mapping delegate is copied as stored.
            case nameof(Mapping):
                _baseType.Mapping = (Func<TModel, int, Coordinate>?)GetValue(MappingProperty);
                break;

            // The SVG string is copied as stored, including null.
            case nameof(GeometrySvg):
                _baseType.GeometrySvg = (string?)GetValue(GeometrySvgProperty);
                break;

            // The int drawing order is copied unchanged.
            case nameof(ZIndex):
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                break;

            // Casts the stored untyped delegate to the typed formatter the wrapped series holds.
            case nameof(DataLabelsFormatter):
                _baseType.DataLabelsFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(DataLabelsFormatterProperty);
                break;

            // The bool is copied unchanged.
            case nameof(IsHoverable):
                _baseType.IsHoverable = (bool)GetValue(IsHoverableProperty);
                break;

            // The bool is copied unchanged.
            case nameof(IsVisibleAtLegend):
                _baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty);
                break;

            // A non-nullable point, copied unchanged.
            case nameof(DataPadding):
                _baseType.DataPadding = (LvcPoint)GetValue(DataPaddingProperty);
                break;

            // A nullable TimeSpan; null passes through.
            case nameof(AnimationsSpeed):
                _baseType.AnimationsSpeed = (TimeSpan?)GetValue(AnimationsSpeedProperty);
                break;

            // Null is allowed and copied as stored.
            case nameof(EasingFunction):
                _baseType.EasingFunction = (Func<float, float>?)GetValue(EasingFunctionProperty);
                break;

            // The double is copied unchanged.
            case nameof(MiniatureShapeSize):
                _baseType.MiniatureShapeSize = (double)GetValue(MiniatureShapeSizeProperty);
                break;

            // The double is copied unchanged.
            case nameof(MiniatureStrokeThickness):
                _baseType.MiniatureStrokeThickness = (double)GetValue(MiniatureStrokeThicknessProperty);
                break;

            // The bool is copied unchanged.
            case nameof(ShowDataLabels):
                _baseType.ShowDataLabels = (bool)GetValue(ShowDataLabelsProperty);
                break;

            // A nullable Paint; clearing it passes null to the wrapped series.
            case nameof(DataLabelsPaint):
                _baseType.DataLabelsPaint = (Paint?)GetValue(DataLabelsPaintProperty);
                break;

            // The double is copied unchanged.
            case nameof(DataLabelsSize):
                _baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty);
                break;

            // The double is copied unchanged.
            case nameof(DataLabelsRotation):
                _baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty);
                break;

            // The library Padding value is copied unchanged.
            case nameof(DataLabelsPadding):
                _baseType.DataLabelsPadding = (LiveChartsCore.Drawing.Padding)GetValue(DataLabelsPaddingProperty);
                break;

            // The double is copied unchanged.
            case nameof(DataLabelsMaxWidth):
                _baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty);
                break;

            // Any object, including null, is copied unchanged.
            case nameof(Tag):
                _baseType.Tag = (object?)GetValue(TagProperty);
                break;

            // Copied to the wrapped series' IsVisible, which the new IsVisible getter reads.
            case nameof(IsVisible):
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                break;

            // Command cases hook an event once instead of copying a value. Example: assigning CmdA
            // attaches the handler. Assigning CmdB later exits at the check below, and the next
            // PointMeasured runs CmdB, because the handler reads the property when it fires.
            case nameof(PointMeasuredCommand):
                // PropertyName equals nameof(PointMeasuredCommand), because the property was
                // created with that name.
                if (_setCommands.Contains(PointMeasuredCommandProperty.PropertyName)) break;
                // The name is recorded before subscribing, so a second change, even to null, skips
                // the subscription.
                _setCommands.Add(PointMeasuredCommandProperty.PropertyName);

                // The measured point itself is the command parameter.
                _baseType.PointMeasured += (ChartPoint<TModel, TVisual, TLabel> point) =>
                {
                    // Setting the command to null, or a command whose CanExecute returns false,
                    // makes the handler return without running anything.
                    if (PointMeasuredCommand is null || !PointMeasuredCommand.CanExecute(point)) return;
                    PointMeasuredCommand.Execute(point);
                };

                break;

            // Same one-time hook as PointMeasuredCommand, on the point-created event.
            case nameof(PointCreatedCommand):
                // Skips the hook if it is already in place.
                if (_setCommands.Contains(PointCreatedCommandProperty.PropertyName)) break;
                // Records the name before subscribing.
                _setCommands.Add(PointCreatedCommandProperty.PropertyName);

                // The created point is passed as the command parameter.
                _baseType.PointCreated += (ChartPoint<TModel, TVisual, TLabel> point) =>
                {
                    // Reads the current command; null or a refusal ends the handler.
                    if (PointCreatedCommand is null || !PointCreatedCommand.CanExecute(point)) return;
                    PointCreatedCommand.Execute(point);
                };

                break;

            // One-time hook on the data pointer-down event, which carries several points.
            case nameof(DataPointerDownCommand):
                // Skips the hook if it is already in place.
                if (_setCommands.Contains(DataPointerDownCommandProperty.PropertyName)) break;
                // Records the name before subscribing.
                _setCommands.Add(DataPointerDownCommandProperty.PropertyName);

                // The wrapped series supplies the chart view and every point that was hit.
                _baseType.DataPointerDown += (IChartView chart, IEnumerable<ChartPoint<TModel, TVisual, TLabel>> points) =>
                {
                    // Chart and points are bundled into one object, and the same object goes to
                    // CanExecute and Execute.
                    var cp = CommandParameters.Create(chart, points);
                    // Reads the current command; null or a refusal ends the handler.
                    if (DataPointerDownCommand is null || !DataPointerDownCommand.CanExecute(cp)) return;
                    DataPointerDownCommand.Execute(cp);
                };

                break;

            // One-time hook on the hover event of a single point.
            case nameof(ChartPointPointerHoverCommand):
                // Skips the hook if it is already in place.
                if (_setCommands.Contains(ChartPointPointerHoverCommandProperty.PropertyName)) break;
                // Records the name before subscribing.
                _setCommands.Add(ChartPointPointerHoverCommandProperty.PropertyName);

                // The event supplies the chart view and the hovered point.
                _baseType.ChartPointPointerHover += (IChartView chart,ChartPoint<TModel, TVisual, TLabel> point) =>
                {
                    // Chart and point are combined into one parameter that both command calls
                    // receive.
                    var cp = CommandParameters.Create(chart, point);
                    // Reads the current command; null or a refusal ends the handler.
                    if (ChartPointPointerHoverCommand is null || !ChartPointPointerHoverCommand.CanExecute(cp)) return;
                    ChartPointPointerHoverCommand.Execute(cp);
                };

                break;

            // One-time hook on the hover-lost event.
            case nameof(ChartPointPointerHoverLostCommand):
                // Skips the hook if it is already in place.
                if (_setCommands.Contains(ChartPointPointerHoverLostCommandProperty.PropertyName)) break;
                // Records the name before subscribing.
                _setCommands.Add(ChartPointPointerHoverLostCommandProperty.PropertyName);

                // Receives the chart view and the point the pointer left.
                _baseType.ChartPointPointerHoverLost += (IChartView chart,ChartPoint<TModel, TVisual, TLabel> point) =>
                {
                    // Chart and point are combined into one parameter.
                    var cp = CommandParameters.Create(chart, point);
                    // Reads the current command; null or a refusal ends the handler.
                    if (ChartPointPointerHoverLostCommand is null || !ChartPointPointerHoverLostCommand.CanExecute(cp)) return;
                    ChartPointPointerHoverLostCommand.Execute(cp);
                };

                break;

            // One-time hook on the pointer-down event of a single point.
            case nameof(ChartPointPointerDownCommand):
                // Skips the hook if it is already in place.
                if (_setCommands.Contains(ChartPointPointerDownCommandProperty.PropertyName)) break;
                // Records the name before subscribing.
                _setCommands.Add(ChartPointPointerDownCommandProperty.PropertyName);

                // Receives the chart view and the pressed point.
                _baseType.ChartPointPointerDown += (IChartView chart,ChartPoint<TModel, TVisual, TLabel> point) =>
                {
                    // Chart and point are combined into one parameter.
                    var cp = CommandParameters.Create(chart, point);
                    // Reads the current command; null or a refusal ends the handler.
                    if (ChartPointPointerDownCommand is null || !ChartPointPointerDownCommand.CanExecute(cp)) return;
                    ChartPointPointerDownCommand.Execute(cp);
                };

                break;

            // One-time hook on the wrapped series' PropertyChanged, not the bindable object's own
            // notification.
            case nameof(PropertyChangedCommand):
                // Skips the hook if it is already in place.
                if (_setCommands.Contains(PropertyChangedCommandProperty.PropertyName)) break;
                // Records the name before subscribing.
                _setCommands.Add(PropertyChangedCommandProperty.PropertyName);

                // Sender and arguments come from the wrapped series. Changes copied in by
                // MapChangeToBaseType can raise this too.
                _baseType.PropertyChanged += (object? sender, PropertyChangedEventArgs e) =>
                {
                    // Sender and event arguments are combined into one command parameter.
                    var cp = CommandParameters.Create(sender, e);
                    // Reads the current command; null or a refusal ends the handler.
                    if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(cp)) return;
                    PropertyChangedCommand.Execute(cp);
                };

                break;

        }
    }
}
