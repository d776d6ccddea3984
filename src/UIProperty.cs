using System;

namespace LiveChartsCore.SkiaSharpView.Maui;

/// <summary>
/// A property of an element: its default value and what runs when it changes.
/// </summary>
/// <typeparam name="T">The type of the value.</typeparam>
internal class UIProperty<T>(T defaultValue, Delegate onChanged)
{
    /// <summary>Gets the default value.</summary>
    public T DefaultValue { get; } = defaultValue;

    /// <summary>Gets what runs when the value changes.</summary>
    public Delegate OnChanged { get; } = onChanged;
}
