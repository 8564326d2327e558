using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Styling;
using Avalonia.Themes.Fluent;
using CompiledAvaloniaXaml;
using OcctCoreGui.Helpers;
using Splat;

namespace OcctCoreGui;

/// <summary>
/// The application: the Fluent control theme under the project's own styles, the services, and
/// the viewer window with the files named on the command line.
/// </summary>
public class App : Application
{
    public override void Initialize()
    {
        RequestedThemeVariant = ThemeVariant.Dark;
        Styles.Add(new FluentTheme());
        Styles.Add(AvaloniaResources.BuildBaseStyles(null!));
        Styles.Add(AvaloniaResources.BuildTemplatedControls(null!));
    }

    public override void OnFrameworkInitializationCompleted()
    {
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            var openedFiles = RegisterViewerServices();
            desktop.MainWindow = new ViewerWindowGui { Icon = new WindowIcon(ApplicationIconHelper.GetIconResourceStream()) };
            openedFiles.Open(desktop.Args ?? []);
        }
        base.OnFrameworkInitializationCompleted();
    }

    /// <summary>
    /// Registers the services the viewer window resolves when it is built.
    /// </summary>
    public static IOpenedFilesService RegisterViewerServices()
    {
        var openedFiles = new OpenedFilesService();
        Locator.CurrentMutable.RegisterConstant<IMenuBarService>(new MenuBarService());
        Locator.CurrentMutable.RegisterConstant<IWindowService>(new WindowService());
        Locator.CurrentMutable.RegisterConstant<IOpenedFilesService>(openedFiles);
        return openedFiles;
    }
}
