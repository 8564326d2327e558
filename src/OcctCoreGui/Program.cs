using System;
using Avalonia;
using Avalonia.ReactiveUI;

namespace OcctCoreGui;

public static class Program
{
    /// <summary>
    /// Starts the program; the arguments are the paths of the files to open.
    /// </summary>
    [STAThread]
    public static void Main(string[] args) =>
        BuildAvaloniaApp().StartWithClassicDesktopLifetime(args);

    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<App>().UsePlatformDetect().UseReactiveUI();
}
