// Stand-in for the chart core's source-generator attributes and helpers the wrappers name.
using System;

namespace LiveChartsCore.Generators;

/// <summary>
/// Marks a class as the XAML wrapper of <see cref="BaseType"/>; the wrappers here are already
/// written out, so nothing reads it.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class XamlClassAttribute(Type baseType) : Attribute
{
    /// <summary>Gets the wrapped type.</summary>
    public Type BaseType { get; } = baseType;

    /// <summary>Gets or sets whether the generator declares the wrapper's base type.</summary>
    public bool GenerateBaseTypeDeclaration { get; set; } = true;

    /// <summary>Gets or sets the properties copied through a map method ("Prop{=}Method{,}...").</summary>
    public string? PropertyChangeMap { get; set; }

    /// <summary>Gets or sets the visual type argument used for the defaults.</summary>
    public Type? TVisual { get; set; }

    /// <summary>Gets or sets the text placed at the top of the generated file.</summary>
    public string? FileHeader { get; set; }

    /// <summary>Gets or sets a second type whose properties are mapped.</summary>
    public Type? Map { get; set; }

    /// <summary>Gets or sets the member through which <see cref="Map"/> is reached.</summary>
    public string? MapPath { get; set; }
}

/// <summary>
/// An element that wraps a chart object.
/// </summary>
/// <typeparam name="T">The wrapped type.</typeparam>
public interface IXamlWrapper<out T>
{
    /// <summary>Gets the wrapped object.</summary>
    T WrappedObject { get; }
}

/// <summary>
/// Builds the parameter a wrapper passes to a command from the two arguments of an event.
/// </summary>
public static class CommandParameters
{
    /// <summary>Packs the two event arguments.</summary>
    public static CommandParameters<T1, T2> Create<T1, T2>(T1 sender, T2 args) => new(sender, args);
}

/// <summary>
/// The two arguments of an event, as one command parameter.
/// </summary>
public sealed class CommandParameters<T1, T2>(T1 sender, T2 args)
{
    /// <summary>Gets the first argument of the event.</summary>
    public T1 Sender { get; } = sender;

    /// <summary>Gets the second argument of the event.</summary>
    public T2 Args { get; } = args;
}
