using System;
using Avalonia;
using Avalonia.Data;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;

namespace OcctCoreGui.Theme.MaterialOverrides;

public partial class OcctMaterialThemeBase : Styles
{
    /// <summary>
    /// Each builder makes a new brush per call, so brushes are never shared between uses.
    /// </summary>
    private static object BuildSnackbarRippleBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialSnackbarRippleColor");
    }

    private static object BuildTextFieldBoxBackgroundBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialTextFieldBoxBackgroundColor");
    }

    private static object BuildTextFieldBoxHoverBackgroundBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialTextFieldBoxHoverBackgroundColor");
    }

    private static object BuildTextFieldBoxDisabledBackgroundBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialTextFieldBoxDisabledBackgroundColor");
    }

    private static object BuildTextAreaBorderBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialTextAreaBorderColor");
    }

    private static object BuildTextAreaInactiveBorderBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialTextAreaInactiveBorderColor");
    }

    private static object BuildDataGridRowHoverBackgroundBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialDataGridRowHoverBackgroundColor");
    }

    private static object BuildLightBackgroundBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialLightBackgroundColor");
    }

    private static object BuildLightForegroundBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialLightForegroundColor");
    }

    private static object BuildDarkBackgroundBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialDarkBackgroundColor");
    }

    private static object BuildDarkForegroundBrush(IServiceProvider serviceProvider)
    {
        return BuildColorBrush(serviceProvider, "MaterialDarkForegroundColor");
    }

    private static SolidColorBrush BuildColorBrush(IServiceProvider serviceProvider, string colorResourceKey)
    {
        SolidColorBrush brush = new SolidColorBrush();
        // The key is resolved against the calling XAML context, so the named colour must be
        // reachable from where this brush is built.
        object color = new StaticResourceExtension(colorResourceKey).ProvideValue(serviceProvider);
        SetBrushColor(brush, color);
        return brush;
    }

    private static void SetBrushColor(SolidColorBrush brush, object value)
    {
        // An unset result clears the colour so the brush falls back to the property default
        // instead of throwing.
        if (value is UnsetValueType)
        {
            brush.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue);
        }
        else if (value is IBinding binding)
        {
            // A binding keeps the brush tied to the resource, so the colour follows later changes
            // to it, such as a theme switch.
            brush.Bind(SolidColorBrush.ColorProperty, binding);
        }
        else if (value is Color color)
        {
            brush.Color = color;
        }
        else if (value == null)
        {
            // A resource that resolves to null is rejected here rather than leaving the brush with
            // a default colour.
            throw new NullReferenceException();
        }
        else
        {
            // Any other type, such as a brush stored under a colour key, is rejected because only
            // a Color can fill ColorProperty.
            throw new InvalidCastException();
        }
    }
}
