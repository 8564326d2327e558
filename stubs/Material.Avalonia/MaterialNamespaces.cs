// Stand-in for the Material.Avalonia theme package, which no registry here serves: it only
// declares the two namespaces that OcctMaterialThemeBase names. The program's control theme is
// Avalonia's Fluent theme, and the Material colours come from the project's own resources.
namespace Material.Colors
{
}

namespace Material.Styles.Themes
{
}
