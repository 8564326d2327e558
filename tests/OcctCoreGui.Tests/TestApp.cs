using Avalonia;
using Avalonia.Headless;
using Avalonia.Media;
using Avalonia.ReactiveUI;
using OcctCoreGui;
using OcctCoreGui.Tests;

[assembly: AvaloniaTestApplication(typeof(TestApp))]

namespace OcctCoreGui.Tests;

/// <summary>
/// Runs the program's own application class on the headless platform, measuring text with Skia
/// and a bundled font, so that layouts are as high as on screen.
/// </summary>
public static class TestApp
{
    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<App>().UseReactiveUI().UseSkia().WithInterFont()
            .With(new FontManagerOptions { DefaultFamilyName = "fonts:Inter#Inter" })
            .UseHeadless(new AvaloniaHeadlessPlatformOptions { UseHeadlessDrawing = false });
}
