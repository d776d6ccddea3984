// Stand-in for the Windows-only WinRT interop attributes some wrappers carry; they mean nothing
// off Windows.
using System;

namespace WinRT
{
    /// <summary>Names the WinRT runtime class of a type.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WinRTRuntimeClassNameAttribute(string runtimeClassName) : Attribute
    {
        /// <summary>Gets the runtime class name.</summary>
        public string RuntimeClassName { get; } = runtimeClassName;
    }

    /// <summary>Names the type that describes a class to WinRT.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class WinRTExposedTypeAttribute(Type typeDetails) : Attribute
    {
        /// <summary>Gets the describing type.</summary>
        public Type TypeDetails { get; } = typeDetails;
    }
}

namespace WinRT.LiveChartsCore_SkiaSharpView_MauiVtableClasses
{
    /// <summary>Describes the series wrappers to WinRT.</summary>
    public sealed class LiveChartsCore_SkiaSharpView_Maui_XamlLineSeries_TModel__TVisual__TLabel_WinRTTypeDetails
    {
    }
}
