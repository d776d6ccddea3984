namespace LiveChartsCore.SkiaSharpView.Maui;

/// <summary>A cartesian axis declared in XAML.</summary>
public class XamlAxis : BaseXamlAxis<Axis> { }

/// <summary>A date axis declared in XAML: a one-day step, short-date labels.</summary>
public class XamlDateTimeAxis : BaseXamlAxis<DateTimeAxis> { }

/// <summary>A time-span axis declared in XAML: a one-millisecond step, millisecond labels.</summary>
public class XamlTimeSpanAxis : BaseXamlAxis<TimeSpanAxis> { }

/// <summary>A logarithmic axis declared in XAML, base 10.</summary>
public class XamlLogarithmicAxis : BaseXamlAxis<LogarithmicAxis> { }
