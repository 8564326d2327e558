using Avalonia;
using Avalonia.Headless;
using Avalonia.ReactiveUI;
using OcctCoreGui;
using OcctCoreGui.Tests;

[assembly: AvaloniaTestApplication(typeof(TestApp))]

namespace OcctCoreGui.Tests;

/// <summary>
/// Runs the program's own application class on the headless platform.
/// </summary>
public static class TestApp
{
    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<App>().UseReactiveUI().UseHeadless(new AvaloniaHeadlessPlatformOptions());
}
