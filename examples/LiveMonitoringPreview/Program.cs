// Does a XAML previewer's part for the live-monitoring controls: starts Avalonia with the
// program's styles and shows LiveMonitoring with its design data, LiveMonitoringViewModelMock.
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.ReactiveUI;
using OcctCoreGui;
using OcctCoreGui.Mocks.ViewModels.Monitor.Summary;
using OcctCoreGui.UserControls.Monitor.Live;

namespace LiveMonitoringPreview;

public class PreviewApp : App
{
    public override void OnFrameworkInitializationCompleted()
    {
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            desktop.MainWindow = new Window
            {
                Title = "LiveMonitoring preview",
                SizeToContent = SizeToContent.WidthAndHeight,
                Content = new LiveMonitoring { DataContext = new LiveMonitoringViewModelMock() },
            };
    }
}

public static class Program
{
    [STAThread]
    public static void Main(string[] args) =>
        AppBuilder.Configure<PreviewApp>().UsePlatformDetect().UseReactiveUI().StartWithClassicDesktopLifetime(args);
}
