using System;
using Avalonia;
using Avalonia.Data;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.Markup.Xaml;

namespace OcctCoreGui.Theme.MaterialOverrides;

public partial class OcctMaterialThemeBase : Styles
{
/// <summary>
/// Theme styles whose brushes are built from shared named colour resources, so one colour change
/// updates every brush that uses it.
/// </summary>
public OcctMaterialThemeBase()
            {
                AvaloniaXamlLoader.Load(this);
            }

    private static object BuildBodyLightBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialBodyLightColor");

    private static object BuildColumnHeaderBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialColumnHeaderColor");

    private static object BuildCheckBoxOffBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialCheckBoxOffColor");

    private static object BuildCheckBoxDisabledBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialCheckBoxDisabledColor");

    private static object BuildTextBoxBorderBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialTextBoxBorderColor");

    private static object BuildDividerBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialDividerColor");

    private static object BuildSelectionBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialSelectionColor");

    private static object BuildToolForegroundBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialToolForegroundColor");

    private static object BuildToolBackgroundBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialToolBackgroundColor");

    private static object BuildFlatButtonClickBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialFlatButtonClickColor");

    private static object BuildFlatButtonRippleBrush(IServiceProvider services) =>
        BuildColorBrush(services, "MaterialFlatButtonRippleColor");

    /// <summary>
    /// Creates a new brush on every call; brushes are never shared between callers.
    /// </summary>
    private static SolidColorBrush BuildColorBrush(IServiceProvider services, string colorKey)
    {
        var brush = new SolidColorBrush();
        // A missing colorKey is reported by the static resource lookup, not by this method.
        var colorResource = new StaticResourceExtension(colorKey);
        SetBrushColor(brush, colorResource.ProvideValue(services));
        return brush;
    }

    private static void SetBrushColor(SolidColorBrush brush, object value)
    {
        // The lookup can return unset, a binding or a plain value; each needs its own way of
        // setting the colour.
        switch (value)
        {
            // Unset leaves Color unset, so the brush keeps its default colour.
            case UnsetValueType:
                brush.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue);
                return;
            // A binding keeps the brush following a colour that may change later.
            case IBinding binding:
                brush.Bind(SolidColorBrush.ColorProperty, binding);
                return;
            default:
                // Any other value must be a Color; anything else throws InvalidCastException.
                brush.Color = (Color)value;
                return;
        }
    }
}
