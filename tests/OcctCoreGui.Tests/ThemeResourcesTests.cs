/*
 * Checks the theme's resource dictionary and the static brush builders behind it. Every brush key
 * must resolve to a solid brush of the colour its name points to. A brush is built from whatever
 * colour the dictionary holds when it is looked up, so a wrong-typed, null or missing colour shows
 * up as an exception from the lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using OcctCoreGui.Theme;
using Xunit;

namespace OcctCoreGui.Tests;

public class ThemeResourcesTests
{
    /// <summary>
    /// No theme variant is passed, and the key is the failure message, so a missing resource names
    /// itself in the test output.
    /// </summary>
    static object Get(IResourceNode resources, string key)
    {
        Assert.True(resources.TryGetResource(key, null, out var value), key);
        return value!;
    }

    static Color ColorOf(IResourceNode resources, string key) => Assert.IsType<Color>(Get(resources, key));

    [AvaloniaFact]
    public void OcctResourcesGiveEveryColourAndABrushOfTheColourEachBrushKeyNames()
    {
        var resources = new OcctResources();

        // Keys that end in Color but hold brushes, such as UnderlayColor and GraphBgColor, are not
        // matched by this filter and are checked separately at the end.
        var brushKeys = resources.Keys.Cast<string>().Where(key => key.EndsWith("Brush")).ToList();
        Assert.Equal(85, brushKeys.Count);
        // These three keys break the naming rule: TitleBrush takes TitleFgColor, and
        // SplashLogoBrush is an image brush.
        foreach (var key in brushKeys.Except(new[] { "StampBackgroundBrush", "SplashLogoBrush", "TitleBrush" }))
        {
            // The colour key comes from the brush key: OkColorBrush drops its last five letters to
            // give OkColor, while WarningBrush drops Brush and gains Color to give WarningColor.
            var colorKey = key.EndsWith("ColorBrush") ? key[..^5] : key[..^5] + "Color";
            Assert.Equal(ColorOf(resources, colorKey), Assert.IsAssignableFrom<ISolidColorBrush>(Get(resources, key)).Color);
        }
        Assert.Equal(ColorOf(resources, "TitleFgColor"), ((ISolidColorBrush)Get(resources, "TitleBrush")).Color);
        Assert.Equal(Color.Parse("#4FDD3173"), ((ISolidColorBrush)Get(resources, "UsageGraphFillBrush")).Color);
        Assert.IsType<Bitmap>(Get(resources, "OcctLogo"));
        Assert.IsType<Bitmap>(Assert.IsType<ImageBrush>(Get(resources, "SplashLogoBrush")).Source);
        Assert.Equal(ColorOf(resources, "MaterialPrimaryMidColor"), ((ISolidColorBrush)Get(resources, "UnderlayColor")).Color);
        Assert.Equal(ColorOf(resources, "OkColor"), ((ISolidColorBrush)Get(resources, "GraphBgColor")).Color);
    }

    [AvaloniaFact]
    public void ABrushBuilderFailsOnAMissingNullOrWrongTypedColour()
    {
        var resources = new OcctResources();
        // Each edit breaks one colour in a different way, after the dictionary was created, so the
        // failures below show that brushes are built at lookup time.
        resources["PowerGraphLineColor"] = "Blue";
        resources["OkColor"] = null;
        resources.Remove("GridLinesColor");
        resources["StartOkColor"] = null;
        resources.Remove("UsageGraphFillColor");

        // A string where a Color is expected fails the unboxing cast, a null fails with a null
        // reference, and a removed key is reported as not found.
        Assert.Throws<InvalidCastException>(() => Get(resources, "PowerGraphLineBrush"));
        Assert.Throws<NullReferenceException>(() => Get(resources, "OkColorBrush"));
        Assert.Throws<KeyNotFoundException>(() => Get(resources, "GridLinesBrush"));
        Assert.Throws<NullReferenceException>(() => Get(resources, "StartOkBrush"));
        // A colour missing from the dictionary is taken from the application's resources.
        Assert.Equal(Color.Parse("#4FDD3173"), ((ISolidColorBrush)Get(resources, "UsageGraphFillBrush")).Color);
    }

    [AvaloniaFact]
    public void BrushFactoriesReadTheirColourAndRejectAMissingOrWrongTypedOne()
    {
        var resources = new ResourceDictionary
        {
            ["WarningColor"] = Colors.Orange,
            ["HoverColor"] = Brushes.Red,
            ["OtherGraphFillColor"] = Colors.Teal,
            ["FanGraphTitleBgColor"] = "Teal",
            ["PowerGraphTitleBgColor"] = null,
        };

        Assert.Equal(Colors.Orange, OcctResourceBrushes.BuildWarningBrush(resources).Color);
        Assert.Throws<InvalidCastException>(() => OcctResourceBrushes.BuildHoverBrush(resources));
        Assert.Throws<KeyNotFoundException>(() => OcctResourceBrushes.BuildErrorBrush(resources));
        Assert.Equal(Colors.Teal, OcctResourceBrushes.OtherGraphFill(resources).Color);
        // A null dictionary is reported as a missing key, not as a null reference.
        Assert.Throws<KeyNotFoundException>(() => OcctResourceBrushes.UsageGraphFill(null!));
        Assert.Equal(Colors.Teal, ComputexResources.CreateOtherGraphFillBrush(resources).Color);
        Assert.Throws<InvalidCastException>(() => ComputexResources.CreateFanGraphTitleBgBrush(resources));
        Assert.Throws<NullReferenceException>(() => ComputexResources.CreatePowerGraphTitleBgBrush(resources));
        // The current-graph title brush yields its colour even though the dictionary has no entry
        // for it.
        Assert.Equal(Color.Parse("#95442FDD"), ComputexResources.CreateCurrentGraphTitleBgBrush(resources).Color);
    }
}
