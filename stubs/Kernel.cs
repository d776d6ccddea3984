// Stand-in for the chart core's element base, chart and chart view: plain stored values that
// raise PropertyChanged; the engine's measuring and drawing are not here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using LiveChartsCore.Kernel.Sketches;

namespace LiveChartsCore
{
    /// <summary>
    /// A chart: the engine that measures and draws its elements. This plain chart only has a view,
    /// which the elements pass to their events.
    /// </summary>
    public class Chart
    {
        /// <summary>Initializes a chart with a view of its own.</summary>
        public Chart() => View = new ChartView(this);

        /// <summary>Gets the view that shows this chart.</summary>
        public IChartView View { get; }

        private sealed class ChartView(Chart chart) : IChartView
        {
            public Chart CoreChart { get; } = chart;
        }
    }
}

namespace LiveChartsCore.Kernel.Sketches
{
    /// <summary>The control that shows a chart.</summary>
    public interface IChartView
    {
        /// <summary>Gets the chart shown.</summary>
        Chart CoreChart { get; }
    }
}

namespace LiveChartsCore.Kernel
{
    /// <summary>An element a chart measures and draws.</summary>
    public interface IChartElement
    {
        /// <summary>Gets the element that holds this element's state.</summary>
        ChartElement ChartElementSource { get; }
    }

    /// <summary>The base of the chart elements: stores its values and tells their changes.</summary>
    public abstract class ChartElement : IChartElement, INotifyPropertyChanged
    {
        /// <inheritdoc />
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>Gets or sets an object the caller attaches to the element.</summary>
        public object? Tag { get; set => SetProperty(ref field, value); }

        /// <summary>Gets or sets whether the element is shown.</summary>
        public bool IsVisible { get; set => SetProperty(ref field, value); } = true;

        /// <inheritdoc />
        public ChartElement ChartElementSource => this;

        /// <summary>Measures the element and schedules its drawing in the chart.</summary>
        public abstract void Invalidate(Chart chart);

        /// <summary>Removes the paints the element no longer uses from the view (nothing is drawn here).</summary>
        public virtual void RemoveOldPaints(IChartView chart) { }

        /// <summary>Removes the element's drawn shapes from the chart (nothing is drawn here).</summary>
        public virtual void RemoveFromUI(Chart chart) { }

        /// <summary>Stores a value and raises <see cref="PropertyChanged"/> when it changed.</summary>
        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(propertyName);
        }

        /// <summary>Raises <see cref="PropertyChanged"/>.</summary>
        protected void OnPropertyChanged(string? propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>The smallest and largest values seen in a dimension.</summary>
    public class Bounds
    {
        /// <summary>Gets the smallest value.</summary>
        public double Min { get; private set; }

        /// <summary>Gets the largest value.</summary>
        public double Max { get; private set; }

        /// <summary>Gets whether no value was seen yet.</summary>
        public bool IsEmpty { get; private set; } = true;

        /// <summary>Widens the bounds to take the value in.</summary>
        public void AppendValue(double value)
        {
            Min = IsEmpty ? value : Math.Min(Min, value);
            Max = IsEmpty ? value : Math.Max(Max, value);
            IsEmpty = false;
        }
    }
}
