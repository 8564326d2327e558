using Avalonia;
using Avalonia.Styling;
using Avalonia.Themes.Fluent;
using CompiledAvaloniaXaml;

namespace OcctCoreGui;

/// <summary>
/// The application: the Fluent control theme under the project's own styles.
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
}
