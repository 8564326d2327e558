using Avalonia;
using Avalonia.Markup.Xaml;
using Avalonia.Styling;
using Material.Colors;
using Material.Styles.Themes;

namespace OcctCoreGui.Theme.MaterialOverrides;

public partial class OcctMaterialThemeBase
    : Avalonia.Styling.Styles
{
   /// <summary>
   /// Style sheet for the Material theme overrides; its content comes from the paired XAML file.
   /// </summary>
   public OcctMaterialThemeBase()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Loads the paired XAML into this instance; it must run before the styles are used.
    /// </summary>
    private void InitializeComponent()
    {
AvaloniaXamlLoader.Load(this);
    }
}
