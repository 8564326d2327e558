// Points each deferred entry of dv.ayk (the compiled OcctResources.axaml) at the builder of
// ThemeBrushes, OcctResourceBrushes or ComputexResources that reads the colour its key names.

global using XamlClosure_581 = CompiledAvaloniaXaml.ThemeBrushes.OcctLogoBuilder;
global using XamlClosure_582 = CompiledAvaloniaXaml.ThemeBrushes.CollabLogoBuilder;
global using XamlClosure_583 = CompiledAvaloniaXaml.ThemeBrushes.SplashImageBuilder;
global using XamlClosure_584 = CompiledAvaloniaXaml.ThemeBrushes.StampBackgroundBrushBuilder;
global using XamlClosure_585 = CompiledAvaloniaXaml.ThemeBrushes.SplashLogoBrushBuilder;
global using XamlClosure_586 = CompiledAvaloniaXaml.ThemeBrushes.MaterialPrimaryLightColorBuilder;
global using XamlClosure_588 = CompiledAvaloniaXaml.ThemeBrushes.MaterialPrimaryLightForegroundColorBuilder;
global using XamlClosure_590 = CompiledAvaloniaXaml.ThemeBrushes.MaterialPrimaryMidBrush;
global using XamlClosure_592 = CompiledAvaloniaXaml.ThemeBrushes.PrimaryMidForegroundBrushBuilder;
global using XamlClosure_594 = CompiledAvaloniaXaml.ThemeBrushes.PrimaryDarkBrushBuilder;
global using XamlClosure_596 = CompiledAvaloniaXaml.ThemeBrushes.PrimaryDarkForegroundBrushBuilder;
global using XamlClosure_598 = CompiledAvaloniaXaml.ThemeBrushes.SecondaryLightBrushBuilder;
global using XamlClosure_600 = CompiledAvaloniaXaml.ThemeBrushes.SecondaryLightForegroundBrushBuilder;
global using XamlClosure_602 = CompiledAvaloniaXaml.ThemeBrushes.SecondaryMidBrushBuilder;
global using XamlClosure_604 = CompiledAvaloniaXaml.ThemeBrushes.SecondaryMidForegroundBrushBuilder;
global using XamlClosure_606 = CompiledAvaloniaXaml.ThemeBrushes.SecondaryDarkBrushBuilder;
global using XamlClosure_608 = CompiledAvaloniaXaml.ThemeBrushes.SecondaryDarkForegroundBrushBuilder;
global using XamlClosure_610 = CompiledAvaloniaXaml.ThemeBrushes.SplashBgBrushBuilder;
global using XamlClosure_612 = CompiledAvaloniaXaml.ThemeBrushes.TitleBgBrushBuilder;
global using XamlClosure_614 = CompiledAvaloniaXaml.ThemeBrushes.BrushColorSetters;
global using XamlClosure_616 = CompiledAvaloniaXaml.ThemeBrushes.Depth2BgBrushFactory;
global using XamlClosure_618 = CompiledAvaloniaXaml.ThemeBrushes.Depth3BgBrushFactory;
global using XamlClosure_620 = CompiledAvaloniaXaml.ThemeBrushes.Depth4BgBrushFactory;
global using XamlClosure_622 = CompiledAvaloniaXaml.ThemeBrushes.SplashFgBrushFactory;
global using XamlClosure_624 = CompiledAvaloniaXaml.ThemeBrushes.TitleFgBrushFactory;
global using XamlClosure_626 = CompiledAvaloniaXaml.ThemeBrushes.Depth1FgBrushFactory;
global using XamlClosure_628 = CompiledAvaloniaXaml.ThemeBrushes.Depth2FgBrushFactory;
global using XamlClosure_630 = CompiledAvaloniaXaml.ThemeBrushes.Depth3FgBrushFactory;
global using XamlClosure_632 = CompiledAvaloniaXaml.ThemeBrushes.Depth4FgBrushFactory;
global using XamlClosure_634 = CompiledAvaloniaXaml.ThemeBrushes.PrimaryBgBrushFactory;
global using XamlClosure_636 = CompiledAvaloniaXaml.ThemeBrushes.PrimaryFgBrushFactory;
global using XamlClosure_638 = CompiledAvaloniaXaml.ThemeBrushes.PrimaryDarkColorBuilder;
global using XamlClosure_640 = CompiledAvaloniaXaml.ThemeBrushes.OcctSeparatorColorBuilder;
global using XamlClosure_642 = CompiledAvaloniaXaml.ThemeBrushes.OcctDarkSeparatorColorBuilder;
global using XamlClosure_644 = CompiledAvaloniaXaml.ThemeBrushes.TableGroupBgColorBuilder;
global using XamlClosure_646 = CompiledAvaloniaXaml.ThemeBrushes.TableGroupFgColorBuilder;
global using XamlClosure_648 = CompiledAvaloniaXaml.ThemeBrushes.TableRowEvenBgColorBuilder;
global using XamlClosure_650 = CompiledAvaloniaXaml.ThemeBrushes.TableRowEvenFgColorBuilder;
global using XamlClosure_652 = CompiledAvaloniaXaml.ThemeBrushes.TableRowOddBgColorBuilder;
global using XamlClosure_654 = CompiledAvaloniaXaml.ThemeBrushes.TableRowOddFgColorBuilder;
global using XamlClosure_656 = CompiledAvaloniaXaml.ThemeBrushes.GridLinesColorBuilder;
global using XamlClosure_658 = CompiledAvaloniaXaml.ThemeBrushes.TemperatureGraphLineColorBuilder;
global using XamlClosure_660 = CompiledAvaloniaXaml.ThemeBrushes.LineColorSetterHost;
global using XamlClosure_662 = CompiledAvaloniaXaml.ThemeBrushes.PowerLineBrushBuilder;
global using XamlClosure_664 = CompiledAvaloniaXaml.ThemeBrushes.CurrentLineBrushBuilder;
global using XamlClosure_666 = CompiledAvaloniaXaml.ThemeBrushes.FanLineBrushBuilder;
global using XamlClosure_668 = CompiledAvaloniaXaml.ThemeBrushes.FrequencyLineBrushBuilder;
global using XamlClosure_670 = CompiledAvaloniaXaml.ThemeBrushes.UsageLineBrushBuilder;
global using XamlClosure_672 = CompiledAvaloniaXaml.ThemeBrushes.OtherLineBrushBuilder;
global using XamlClosure_674 = CompiledAvaloniaXaml.ThemeBrushes.TemperatureFillBrushBuilder;
global using XamlClosure_676 = CompiledAvaloniaXaml.ThemeBrushes.VoltageFillBrushBuilder;
global using XamlClosure_678 = CompiledAvaloniaXaml.ThemeBrushes.PowerFillBrushBuilder;
global using XamlClosure_680 = CompiledAvaloniaXaml.ThemeBrushes.CurrentFillBrushBuilder;
global using XamlClosure_682 = CompiledAvaloniaXaml.ThemeBrushes.FanFillBrushBuilder;
global using XamlClosure_684 = CompiledAvaloniaXaml.ThemeBrushes.FrequencyGraphFillColorBuilder;
global using XamlClosure_686 = CompiledAvaloniaXaml.ThemeBrushes.UsageGraphFillFactory;
global using XamlClosure_688 = CompiledAvaloniaXaml.ThemeBrushes.OtherGraphFillFactory;
global using XamlClosure_690 = CompiledAvaloniaXaml.ThemeBrushes.TemperatureGraphTitleBgFactory;
global using XamlClosure_692 = CompiledAvaloniaXaml.ThemeBrushes.VoltageGraphTitleBgFactory;
global using XamlClosure_694 = CompiledAvaloniaXaml.ThemeBrushes.PowerGraphTitleBgFactory;
global using XamlClosure_696 = CompiledAvaloniaXaml.ThemeBrushes.CurrentGraphTitleBgFactory;
global using XamlClosure_698 = CompiledAvaloniaXaml.ThemeBrushes.FanGraphTitleBgFactory;
global using XamlClosure_700 = CompiledAvaloniaXaml.ThemeBrushes.FrequencyGraphTitleBgFactory;
global using XamlClosure_702 = CompiledAvaloniaXaml.ThemeBrushes.UsageGraphTitleBgFactory;
global using XamlClosure_704 = CompiledAvaloniaXaml.ThemeBrushes.OtherGraphTitleBgFactory;
global using XamlClosure_706 = CompiledAvaloniaXaml.ThemeBrushes.TemperatureGraphTitleFgFactory;
global using XamlClosure_708 = CompiledAvaloniaXaml.ThemeBrushes.VoltageGraphTitleBrush;
global using XamlClosure_710 = CompiledAvaloniaXaml.ThemeBrushes.PowerGraphTitleBrush;
global using XamlClosure_712 = CompiledAvaloniaXaml.ThemeBrushes.CurrentGraphTitleBrush;
global using XamlClosure_714 = CompiledAvaloniaXaml.ThemeBrushes.FanGraphTitleBrush;
global using XamlClosure_716 = CompiledAvaloniaXaml.ThemeBrushes.FrequencyGraphTitleBrush;
global using XamlClosure_718 = CompiledAvaloniaXaml.ThemeBrushes.UsageGraphTitleBrush;
global using XamlClosure_720 = CompiledAvaloniaXaml.ThemeBrushes.OtherGraphTitleBrush;
global using XamlClosure_722 = CompiledAvaloniaXaml.ThemeBrushes.TitleColorBuilder;
global using XamlClosure_724 = CompiledAvaloniaXaml.ThemeBrushes.DropDownFlyoutBackgroundBrush;
global using XamlClosure_726 = CompiledAvaloniaXaml.ThemeBrushes.HintBrush;
global using XamlClosure_728 = CompiledAvaloniaXaml.ThemeBrushes.OkBrush;
global using XamlClosure_730 = CompiledAvaloniaXaml.ThemeBrushes.OkLightBrush;
global using XamlClosure_732 = CompiledAvaloniaXaml.ThemeBrushes.StartOkFactory;
global using XamlClosure_734 = CompiledAvaloniaXaml.ThemeBrushes.StartOkTextFactory;
global using XamlClosure_736 = CompiledAvaloniaXaml.ThemeBrushes.WarningFactory;
global using XamlClosure_738 = CompiledAvaloniaXaml.ThemeBrushes.WarningLightFactory;
global using XamlClosure_740 = CompiledAvaloniaXaml.ThemeBrushes.ErrorFactory;
global using XamlClosure_742 = CompiledAvaloniaXaml.ThemeBrushes.ErrorLightFactory;
global using XamlClosure_744 = CompiledAvaloniaXaml.ThemeBrushes.BenchmarkBarFgFactory;
global using XamlClosure_746 = CompiledAvaloniaXaml.ThemeBrushes.HoverFactory;
global using XamlClosure_748 = CompiledAvaloniaXaml.ThemeBrushes.SelectedFactory;

using System;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using Avalonia.Platform;
using OcctCoreGui.Theme;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// Builds the brush for the MaterialPrimaryLightColor resource by passing that key and
        /// ApplyColorResource to BuildColorResourceBrush. Each colour builder in this file that
        /// calls BuildColorResourceBrush passes that same setter and differs only in the key, so a
        /// new colour entry is one more class of this shape with its own key string.
        /// </summary>
        internal class MaterialPrimaryLightColorBuilder
        {
            /// <summary>
            /// The key is a plain string, so renaming the colour resource means changing this text
            /// by hand; the compiler cannot catch a mismatch.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "MaterialPrimaryLightColor", ApplyColorResource);
        }

        /// <summary>
        /// Same shape as the builder above, for the foreground colour paired with the light primary
        /// colour; keep the two keys in step if either is renamed.
        /// </summary>
        internal class MaterialPrimaryLightForegroundColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "MaterialPrimaryLightForegroundColor", ApplyColorResource);
        }

        /// <summary>
        /// The title brush is the title text colour, as each graph's title brush is its title
        /// foreground.
        /// </summary>
        internal class TitleColorBuilder
        {
            /// <summary>
            /// Reads TitleFgColor rather than a key of its own, so the title brush always follows
            /// the title text colour: changing TitleFgColor changes both.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "TitleFgColor", ApplyColorResource);
        }

        internal partial class OkLightBrush
        {
            /// <summary>
            /// A setter named for its own entry that forwards the brush and value to
            /// ApplyColorResource unchanged, so the OK light brush gets its colour exactly as the
            /// other colour brushes do.
            /// </summary>
            private class OkLightSetters
            {
                public static void ApplyColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        internal partial class FrequencyGraphFillColorBuilder
        {
            /// <summary>
            /// The same forwarding setter, for the frequency graph fill. Any change in behaviour
            /// belongs in ApplyColorResource, which both setters shown here share.
            /// </summary>
            private class FrequencyGraphFillColorSetters
            {
                /// <summary>
                /// Differs from OkLightSetters.ApplyColor only in its name and in the class that
                /// holds it.
                /// </summary>
                public static void ApplyFrequencyGraphFillColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        /// <summary>
        /// From here to OtherGraphTitleBgFactory, each factory uses FilledDictionary to find the
        /// dictionary that holds the entry. It passes that dictionary to a ComputexResources
        /// creator, so the creator receives the dictionary instead of the service provider.
        /// </summary>
        internal class UsageGraphFillFactory
        {
            /// <summary>
            /// FilledDictionary is resolved before the creator runs. A provider with no
            /// IRootObjectProvider therefore throws a NullReferenceException here, and a root that
            /// is not an IResourceNode throws an InvalidCastException.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreateUsageGraphFillBrush(FilledDictionary(serviceProvider));
        }

        internal class OtherGraphFillFactory
        {
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreateOtherGraphFillBrush(FilledDictionary(serviceProvider));
        }

        /// <summary>
        /// There is one title background factory per graph kind, eight in all, and each calls the
        /// creator whose name matches its own.
        /// </summary>
        internal class TemperatureGraphTitleBgFactory
        {
            /// <summary>
            /// Which colour the temperature title background uses is decided in
            /// ComputexResources.CreateTemperatureGraphTitleBgBrush; this factory only supplies the
            /// dictionary.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreateTemperatureGraphTitleBgBrush(FilledDictionary(serviceProvider));
        }

        internal class VoltageGraphTitleBgFactory
        {
            /// <summary>
            /// The creator gets the dictionary alone, not the provider, so it never sees the
            /// parents or the target property that the provider carries.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreateVoltageGraphTitleBgBrush(FilledDictionary(serviceProvider));
        }

        internal class PowerGraphTitleBgFactory
        {
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreatePowerGraphTitleBgBrush(FilledDictionary(serviceProvider));
        }

        internal class CurrentGraphTitleBgFactory
        {
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreateCurrentGraphTitleBgBrush(FilledDictionary(serviceProvider));
        }

        internal class FanGraphTitleBgFactory
        {
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreateFanGraphTitleBgBrush(FilledDictionary(serviceProvider));
        }

        internal class FrequencyGraphTitleBgFactory
        {
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreateFrequencyGraphTitleBgBrush(FilledDictionary(serviceProvider));
        }

        internal class UsageGraphTitleBgFactory
        {
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreateUsageGraphTitleBgBrush(FilledDictionary(serviceProvider));
        }

        internal class OtherGraphTitleBgFactory
        {
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreateOtherGraphTitleBgBrush(FilledDictionary(serviceProvider));
        }

        /// <summary>
        /// This is the only title foreground factory in this file. The voltage through other title
        /// brushes map to the GraphTitleBrush classes instead.
        /// </summary>
        internal class TemperatureGraphTitleFgFactory
        {
            public static object Build(IServiceProvider serviceProvider) => ComputexResources.CreateTemperatureGraphTitleFgBrush(FilledDictionary(serviceProvider));
        }

        /// <summary>
        /// From here to SelectedFactory, the same pattern calls OcctResourceBrushes rather than
        /// ComputexResources, again with the dictionary that holds the entry.
        /// </summary>
        internal class StartOkFactory
        {
            /// <summary>
            /// The provider is used only to reach the dictionary. The brush itself comes wholly
            /// from the OcctResourceBrushes builder, so its colours are defined there, not here.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) => OcctResourceBrushes.BuildStartOkBrush(FilledDictionary(serviceProvider));
        }

        internal class StartOkTextFactory
        {
            public static object Build(IServiceProvider serviceProvider) => OcctResourceBrushes.BuildStartOkTextBrush(FilledDictionary(serviceProvider));
        }

        internal class WarningFactory
        {
            /// <summary>
            /// Warning and WarningLight, like Error and ErrorLight below, come from separate
            /// OcctResourceBrushes builders; this code does not derive one variant from the other.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) => OcctResourceBrushes.BuildWarningBrush(FilledDictionary(serviceProvider));
        }

        internal class WarningLightFactory
        {
            public static object Build(IServiceProvider serviceProvider) => OcctResourceBrushes.BuildWarningLightBrush(FilledDictionary(serviceProvider));
        }

        internal class ErrorFactory
        {
            public static object Build(IServiceProvider serviceProvider) => OcctResourceBrushes.BuildErrorBrush(FilledDictionary(serviceProvider));
        }

        internal class ErrorLightFactory
        {
            public static object Build(IServiceProvider serviceProvider) => OcctResourceBrushes.BuildErrorLightBrush(FilledDictionary(serviceProvider));
        }

        internal class BenchmarkBarFgFactory
        {
            public static object Build(IServiceProvider serviceProvider) => OcctResourceBrushes.BuildBenchmarkBarFgBrush(FilledDictionary(serviceProvider));
        }

        internal class HoverFactory
        {
            public static object Build(IServiceProvider serviceProvider) => OcctResourceBrushes.BuildHoverBrush(FilledDictionary(serviceProvider));
        }

        internal class SelectedFactory
        {
            /// <summary>
            /// The last of the OcctResourceBrushes factories. Each factory calls FilledDictionary
            /// anew, so each build finds the dictionary of the context it runs in.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) => OcctResourceBrushes.BuildSelectedBrush(FilledDictionary(serviceProvider));
        }

        /// <summary>
        /// The image builders ignore the provider and go through LoadImage with a file name under
        /// the Assets folder. Each call decodes a new Bitmap, so nothing is shared between two
        /// builds of one entry.
        /// </summary>
        internal class OcctLogoBuilder
        {
            public static object Build(IServiceProvider serviceProvider) => LoadImage("OcctLogo.png");
        }

        internal class CollabLogoBuilder
        {
            public static object Build(IServiceProvider serviceProvider) => LoadImage("CollabLogo.png");
        }

        internal class SplashImageBuilder
        {
            /// <summary>
            /// Returns the Bitmap itself, like the two builders above and unlike the two below, so
            /// this entry suits image sources rather than brush properties.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) => LoadImage("SplashImage.png");
        }

        /// <summary>
        /// Wraps the decoded bitmap in an ImageBrush so the entry can fill a brush-typed property
        /// such as a Background, where a bare Bitmap would not fit.
        /// </summary>
        internal class StampBackgroundBrushBuilder
        {
            public static object Build(IServiceProvider serviceProvider) => new ImageBrush(LoadImage("StampBackground.png"));
        }

        /// <summary>
        /// The same wrapping as the stamp background; only the file name differs.
        /// </summary>
        internal class SplashLogoBrushBuilder
        {
            public static object Build(IServiceProvider serviceProvider) => new ImageBrush(LoadImage("SplashLogo.png"));
        }

        /// <summary>
        /// The dictionary whose deferred entry is being built: the root of the context it was
        /// added with.
        /// </summary>
        private static IResourceNode FilledDictionary(IServiceProvider serviceProvider) =>
            (IResourceNode)((IRootObjectProvider)serviceProvider.GetService(typeof(IRootObjectProvider))!).RootObject;

        private static Bitmap LoadImage(string fileName) =>
            new(AssetLoader.Open(new Uri($"avares://OcctCoreGui/Assets/{fileName}")));
    }
}
