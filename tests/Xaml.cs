using System.Windows.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

// MAUI's XAML loader is not thread-safe, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Wrappers.Tests;

/// <summary>Loads wrappers from markup the way a page declares them.</summary>
internal static class Xaml
{
    private const string Namespaces =
        "xmlns=\"http://schemas.microsoft.com/dotnet/2021/maui\" " +
        "xmlns:x=\"http://schemas.microsoft.com/winfx/2009/xaml\" " +
        "xmlns:lvc=\"clr-namespace:LiveChartsCore.SkiaSharpView.Maui;assembly=LiveChartsCore.SkiaSharpView.Maui\" " +
        "xmlns:geo=\"clr-namespace:LiveChartsCore.SkiaSharpView.Drawing.Geometries;assembly=Stubs\"";

    /// <summary>Loads one element, written without its namespace declarations.</summary>
    public static T Load<T>(string element) where T : BindableObject, new()
    {
        var tag = element.TrimStart().Substring(1).Split(' ', '/', '>')[0];
        return new T().LoadFromXaml(element.Replace("<" + tag + " ", "<" + tag + " " + Namespaces + " "));
    }
}

/// <summary>A command that records what it ran with.</summary>
internal sealed class RecordingCommand(bool canExecute = true) : ICommand
{
    public List<object?> Runs { get; } = [];

    public event EventHandler? CanExecuteChanged { add { } remove { } }

    public bool CanExecute(object? parameter) => canExecute;

    public void Execute(object? parameter) => Runs.Add(parameter);
}
