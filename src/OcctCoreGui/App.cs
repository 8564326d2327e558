using Avalonia;
using Avalonia.Themes.Fluent;

namespace OcctCoreGui;

/// <summary>
/// The application: the Fluent control theme under the project's own styles.
/// </summary>
public class App : Application
{
    public override void Initialize()
    {
        Styles.Add(new FluentTheme());
    }
}
