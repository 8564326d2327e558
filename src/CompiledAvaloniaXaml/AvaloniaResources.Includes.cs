/*
 * Supplies the builders that AvaloniaResources assembles its resources and styles from: base
 * dictionaries and a base style, an include for one templated control's style, and one Build per
 * converter and font entry. Each builder takes the service provider of the context it is called
 * in. Four builders use that provider; the rest ignore it. Each converter builder returns a new
 * converter per call, while all four font builders return FontFamily.Default.
 */
using System;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Media;
using OcctCoreGui.Helpers;
using OcctCoreGui.Theme;
using OcctCoreGui.Theme.MaterialOverrides;

namespace CompiledAvaloniaXaml
{
    /// <summary>
    /// The dictionaries and styles that AvaloniaResources includes, and the entries of its common
    /// and font resources.
    /// </summary>
    public partial class AvaloniaResources
    {
        /// <summary>
        /// Needs no context, so the provider is ignored; the same holds for IncludeBaseResources2
        /// and IncludeBaseStyle1.
        /// </summary>
        private static object IncludeBaseResources1(IServiceProvider sp) => new OcctResources();

        private static object IncludeBaseResources2(IServiceProvider sp) => new ComputexResources();

        /// <summary>
        /// Passes the provider on, so the common resources are built within the caller's context
        /// rather than a fresh one.
        /// </summary>
        private static object IncludeBaseResources3(IServiceProvider sp) => BuildCommonResources(sp);

        private static object IncludeBaseResources4(IServiceProvider sp) => BuildComputexFontResources(sp);

        // Loaded now, while the styles being built are its parents, so that its brushes, built on
        // first lookup, find the Material colours of the base style added below.
        private static object IncludeBaseResources5(IServiceProvider sp) =>
            AvaloniaXamlLoader.Load(sp, new Uri("avares://OcctCoreGui/Theme/MaterialOverrides/OcctMaterialPredefinedBaseColors.axaml"));

        private static object IncludeBaseStyle1(IServiceProvider sp) => new OcctMaterialThemeBase();

        /// <summary>
        /// StyleInclude takes its base URI from the provider's IUriContext, but the source here is
        /// an absolute avares URI, so that base does not change which file is found.
        /// </summary>
        private static object IncludeTemplatedControlStyle1(IServiceProvider sp) =>
            new StyleInclude(sp) { Source = new Uri("avares://OcctCoreGui/TemplatedControls/Buttons/NumberedRadioButton.axaml") };

        private static class XamlClosure_148
        {
            /// <summary>
            /// Each converter closure returns a new converter per call, so two lookups of one entry
            /// can yield two separate instances.
            /// </summary>
            public static object Build(IServiceProvider sp) => new EnumToBooleanConverter();
        }

        private static class XamlClosure_149
        {
            public static object Build(IServiceProvider sp) => new IntToStringConverter();
        }

        private static class XamlClosure_150
        {
            public static object Build(IServiceProvider sp) => new DeviceTypeToOcctIconConverter();
        }

        private static class XamlClosure_151
        {
            public static object Build(IServiceProvider sp) => new SensorClassToMaterialIconKindConverter();
        }

        private static class XamlClosure_152
        {
            public static object Build(IServiceProvider sp) => new BooleanVisibilityToOpacityConverter();
        }

        private static class XamlClosure_153
        {
            public static object Build(IServiceProvider sp) => new TemplateDictionaryConverter();
        }

        private static class XamlClosure_154
        {
            public static object Build(IServiceProvider sp) => new StabilityCertificateLevelToImageConverter();
        }

        private static class XamlClosure_155
        {
            public static object Build(IServiceProvider sp) => new TextCaseConverter();
        }

        // No font files ship with the project: each font is the platform's default family.
        private static class XamlClosure_156
        {
            /// <summary>
            /// All four font closures return the same FontFamily.Default, so pointing one font key
            /// at a real family means changing only that key's closure.
            /// </summary>
            public static object Build(IServiceProvider sp) => FontFamily.Default;
        }

        private static class XamlClosure_157
        {
            public static object Build(IServiceProvider sp) => FontFamily.Default;
        }

        private static class XamlClosure_158
        {
            public static object Build(IServiceProvider sp) => FontFamily.Default;
        }

        private static class XamlClosure_159
        {
            public static object Build(IServiceProvider sp) => FontFamily.Default;
        }
    }
}
