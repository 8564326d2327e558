using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Data;
using Avalonia.Markup.Xaml;
using Avalonia.Media;

namespace OcctCoreGui.Theme.MaterialOverrides;

public partial class OcctMaterialThemeBase : global::Avalonia.Styling.Styles
{
    private static readonly string[] OverriddenBrushColorKeys =
    {
        "MaterialToolTipBackgroundColor",
        "MaterialChipBackgroundColor",
        "MaterialSnackbarBackgroundColor",
        "MaterialSnackbarMouseOverColor",
        "MaterialSnackbarRippleColor",
        "MaterialTextFieldBoxBackgroundColor",
        "MaterialTextFieldBoxHoverBackgroundColor",
        "MaterialTextFieldBoxDisabledBackgroundColor",
        "MaterialTextAreaBorderColor",
        "MaterialTextAreaInactiveBorderColor",
    };

    /// <summary>
    /// Loads the paired XAML first, so the colour resources exist before brushes are created.
    /// </summary>
    public OcctMaterialThemeBase() =>
        AvaloniaXamlLoader.Load(this);

    /// <summary>
    /// Builds a fresh brush per key on each call; keys are unique, so the indexer never overwrites
    /// an entry.
    /// </summary>
    internal IReadOnlyDictionary<string, SolidColorBrush> CreateOverriddenBrushes()
    {
        var brushes = new Dictionary<string, SolidColorBrush>();
        foreach (var colorKey in OverriddenBrushColorKeys)
            brushes[colorKey] = CreateColorBrush(colorKey);
        return brushes;
    }

    private SolidColorBrush CreateColorBrush(string colorKey)
    {
        var brush = new SolidColorBrush();

        // A missing key throws, so every name in the list must be defined in the loaded theme
        // resources.
        if (!TryGetResource(colorKey, out var value))
            throw new KeyNotFoundException($"Static resource '{colorKey}' not found.");

        // A resource may be unset, a binding or a plain colour; anything else is rejected rather
        // than leaving the brush silently at its default colour.
        switch (value)
        {
            case UnsetValueType:
                brush.ClearValue(SolidColorBrush.ColorProperty);
                break;
            // A bound colour keeps following its source, so the brush updates when the theme
            // colour changes.
            case IBinding binding:
                brush.Bind(SolidColorBrush.ColorProperty, binding);
                break;
            case Color color:
                brush.Color = color;
                break;
            default:
                throw new InvalidCastException($"Resource '{colorKey}' is not a color.");
        }

        return brush;
    }
}
