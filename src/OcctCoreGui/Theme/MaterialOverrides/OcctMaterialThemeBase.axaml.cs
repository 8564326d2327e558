/*
 * Loads the theme's axaml into this Styles, then registers 26 brush resources that are built
 * lazily, each a SolidColorBrush whose Color comes from the Material colour resource it names.
 * AddCompiledBrushes sets up a XAML runtime context rooted at this object, with its resource
 * dictionary as the innermost parent. That context lets the StaticResourceExtension inside each
 * builder resolve the colour when the brush is first looked up. BuildColorBrush and SetBrushColor
 * accept an unset value, a binding or a Color, and reject anything else. CreateOverriddenBrushes
 * instead builds fresh brushes right away for a fixed list of colour keys, reading each colour
 * through TryGetResource when it is called.
 */
using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;
using Material.Colors;
using Material.Styles.Themes;

namespace OcctCoreGui.Theme.MaterialOverrides;

public partial class OcctMaterialThemeBase : Styles
{
    /// <summary>
    /// These are colour keys, not brush keys; CreateOverriddenBrushes keys its result by these same
    /// strings. Each of the ten also has a matching deferred brush in AddCompiledBrushes, with
    /// "Color" in the key replaced by "Brush".
    /// </summary>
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

   public OcctMaterialThemeBase()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Load runs first so the brush entries are added to the dictionary that Load has filled from
    /// the axaml.
    /// </summary>
    private void InitializeComponent()
    {
AvaloniaXamlLoader.Load(this);
        AddCompiledBrushes();
    }

    /// <summary>
    /// Adds the brushes of OcctMaterialThemeBase.axaml to its resources, each built on first lookup
    /// from the Material colour its key names.
    /// </summary>
    private void AddCompiledBrushes()
    {
        // The cast throws InvalidCastException if Resources is not a ResourceDictionary.
        var resources = (ResourceDictionary)Resources;
        // The context has no parent service provider and no extra namespace objects; the string
        // passed is the base URI of this theme's axaml.
        var context = new XamlIlContext.Context<Styles>(null, Array.Empty<object>(),
            "avares://OcctCoreGui/Theme/MaterialOverrides/OcctMaterialThemeBase.axaml");
        context.RootObject = this;
        context.IntermediateRoot = this;
        // This object is pushed before its dictionary, so the dictionary is the innermost parent a
        // static resource lookup starts from.
        context.PushParent(this);
        context.PushParent(resources);
        // Each builder is bound to a key ending in "Brush" and reads the colour key with the same
        // prefix ending in "Color". For example, MaterialDividerBrush reads MaterialDividerColor.
        var builders = new Dictionary<string, Func<IServiceProvider, object>>
        {
            ["MaterialBodyLightBrush"] = BuildBodyLightBrush,
            ["MaterialColumnHeaderBrush"] = BuildColumnHeaderBrush,
            ["MaterialCheckBoxOffBrush"] = BuildCheckBoxOffBrush,
            ["MaterialCheckBoxDisabledBrush"] = BuildCheckBoxDisabledBrush,
            ["MaterialTextBoxBorderBrush"] = BuildTextBoxBorderBrush,
            ["MaterialDividerBrush"] = BuildDividerBrush,
            ["MaterialSelectionBrush"] = BuildSelectionBrush,
            ["MaterialToolForegroundBrush"] = BuildToolForegroundBrush,
            ["MaterialToolBackgroundBrush"] = BuildToolBackgroundBrush,
            ["MaterialFlatButtonClickBrush"] = BuildFlatButtonClickBrush,
            ["MaterialFlatButtonRippleBrush"] = BuildFlatButtonRippleBrush,
            ["MaterialToolTipBackgroundBrush"] = BuildToolTipBackgroundBrush,
            ["MaterialChipBackgroundBrush"] = BuildChipBackgroundBrush,
            ["MaterialSnackbarBackgroundBrush"] = BuildSnackbarBackgroundBrush,
            ["MaterialSnackbarMouseOverBrush"] = BuildSnackbarMouseOverBrush,
            ["MaterialSnackbarRippleBrush"] = BuildSnackbarRippleBrush,
            ["MaterialTextFieldBoxBackgroundBrush"] = BuildTextFieldBoxBackgroundBrush,
            ["MaterialTextFieldBoxHoverBackgroundBrush"] = BuildTextFieldBoxHoverBackgroundBrush,
            ["MaterialTextFieldBoxDisabledBackgroundBrush"] = BuildTextFieldBoxDisabledBackgroundBrush,
            ["MaterialTextAreaBorderBrush"] = BuildTextAreaBorderBrush,
            ["MaterialTextAreaInactiveBorderBrush"] = BuildTextAreaInactiveBorderBrush,
            ["MaterialDataGridRowHoverBackgroundBrush"] = BuildDataGridRowHoverBackgroundBrush,
            ["MaterialLightBackgroundBrush"] = BuildLightBackgroundBrush,
            ["MaterialLightForegroundBrush"] = BuildLightForegroundBrush,
            ["MaterialDarkBackgroundBrush"] = BuildDarkBackgroundBrush,
            ["MaterialDarkForegroundBrush"] = BuildDarkForegroundBrush,
        };
        // AddDeferred stores a factory rather than a brush, so each builder runs only on the first
        // lookup of its key, using the context captured here.
        foreach (var (key, builder) in builders)
            resources.AddDeferred(key, XamlIlRuntimeHelpers.DeferredTransformationFactoryV2<object>(builder, context));
        // The two pops balance the two pushes above, in reverse order.
        context.PopParent();
        context.PopParent();
    }

    /// <summary>
    /// Each Build* method differs only in the colour key it hands to BuildColorBrush.
    /// </summary>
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
    /// The ten builders from here through BuildTextAreaInactiveBorderBrush read the same ten colour
    /// keys listed in OverriddenBrushColorKeys.
    /// </summary>
    private static object BuildToolTipBackgroundBrush(IServiceProvider prov)
        => BuildColorBrush(prov, "MaterialToolTipBackgroundColor");

    private static object BuildChipBackgroundBrush(IServiceProvider prov)
        => BuildColorBrush(prov, "MaterialChipBackgroundColor");

    private static object BuildSnackbarBackgroundBrush(IServiceProvider prov)
        => BuildColorBrush(prov, "MaterialSnackbarBackgroundColor");

    private static object BuildSnackbarMouseOverBrush(IServiceProvider prov)
        => BuildColorBrush(prov, "MaterialSnackbarMouseOverColor");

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

    /// <summary>
    /// This builder and the four after it have deferred brushes but no entry in
    /// OverriddenBrushColorKeys, so CreateOverriddenBrushes never returns them.
    /// </summary>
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

    /// <summary>
    /// The colour is resolved through the service provider passed in at lookup time, so it is found
    /// by walking the parent stack set up in AddCompiledBrushes.
    /// </summary>
    private static SolidColorBrush BuildColorBrush(IServiceProvider serviceProvider, string colorResourceKey)
    {
        SolidColorBrush brush = new SolidColorBrush();
        object color = new StaticResourceExtension(colorResourceKey).ProvideValue(serviceProvider);
        SetBrushColor(brush, color);
        return brush;
    }

    /// <summary>
    /// Checks run in a fixed order. Unset leaves Color explicitly unset. A binding ties Color to
    /// the binding's source, so the brush follows later changes. A Color is copied in once. Null
    /// throws NullReferenceException, and any other type throws InvalidCastException.
    /// </summary>
    private static void SetBrushColor(SolidColorBrush brush, object value)
    {
        if (value is UnsetValueType)
        {
            brush.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue);
        }
        else if (value is IBinding binding)
        {
            brush.Bind(SolidColorBrush.ColorProperty, binding);
        }
        else if (value is Color color)
        {
            brush.Color = color;
        }
        else if (value == null)
        {
            throw new NullReferenceException();
        }
        else
        {
            throw new InvalidCastException();
        }
    }

    /// <summary>
    /// Each call builds new brushes, so two calls never share a brush instance. If any key is
    /// missing, the KeyNotFoundException from CreateColorBrush escapes and no dictionary is
    /// returned.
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

        // The lookup passes null as the theme variant. A missing key throws KeyNotFoundException,
        // with the key in the message.
        if (!TryGetResource(colorKey, null, out var value))
            throw new KeyNotFoundException($"Static resource '{colorKey}' not found.");

        // Unlike SetBrushColor, the unset case here clears any local Color value instead of
        // setting UnsetValue. A null resource value matches no case and ends in the default
        // branch.
        switch (value)
        {
            case UnsetValueType:
                brush.ClearValue(SolidColorBrush.ColorProperty);
                break;
            case IBinding binding:
                brush.Bind(SolidColorBrush.ColorProperty, binding);
                break;
            case Color color:
                brush.Color = color;
                break;
            default:
                // Any value other than unset, a binding or a Color lands here, with the key named
                // in the message. For example, a resource holding a brush instead of a colour
                // would throw.
                throw new InvalidCastException($"Resource '{colorKey}' is not a color.");
        }

        return brush;
    }
}
