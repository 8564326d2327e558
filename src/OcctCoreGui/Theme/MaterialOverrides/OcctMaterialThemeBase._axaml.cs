#pragma warning disable 1591
namespace OcctCoreGui.Theme.MaterialOverrides
{
    using System;
    using Avalonia;
    using Avalonia.Data;
    using Avalonia.Markup.Xaml.MarkupExtensions;
    using Avalonia.Media;

    public partial class OcctMaterialThemeBase
    {
        /// <summary>
        /// Each builder returns a new brush for one shared Material colour key.
        /// </summary>
        private static object BuildTextBoxBorderBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialTextBoxBorderColor");

        private static object BuildDividerBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialDividerColor");

        private static object BuildSelectionBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialSelectionColor");

        private static object BuildToolForegroundBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialToolForegroundColor");

        private static object BuildToolBackgroundBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialToolBackgroundColor");

        private static object BuildFlatButtonClickBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialFlatButtonClickColor");

        private static object BuildFlatButtonRippleBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialFlatButtonRippleColor");

        private static object BuildToolTipBackgroundBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialToolTipBackgroundColor");

        private static object BuildChipBackgroundBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialChipBackgroundColor");

        private static object BuildSnackbarBackgroundBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialSnackbarBackgroundColor");

        private static object BuildSnackbarMouseOverBrush(IServiceProvider prov)
            => BuildColorBrush(prov, "MaterialSnackbarMouseOverColor");

        /// <summary>
        /// Resolves the colour key through StaticResourceExtension with the caller's service
        /// provider, so the lookup follows that provider's resource scope.
        /// </summary>
        private static SolidColorBrush BuildColorBrush(IServiceProvider prov, string colorKey)
        {
            var brush = new SolidColorBrush();
            var value = new StaticResourceExtension(colorKey).ProvideValue(prov);

            // Each result kind is handled differently; an unknown result type is never turned into
            // a colour silently.
            if (value is UnsetValueType)
            {
                // An unset resource sets the colour to UnsetValue, so the brush keeps its default
                // colour.
                brush.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue);
            }
            else if (value is IBinding binding)
            {
                // A binding result ties the brush colour to that binding instead of a fixed value.
                brush.Bind(SolidColorBrush.ColorProperty, binding, null);
            }
            else if (value is Color color)
            {
                brush.Color = color;
            }
            else
            {
                // A null result and a non-colour result throw different exceptions, so the failing
                // lookup can be told apart.
                if (value == null) throw new NullReferenceException();
                throw new InvalidCastException();
            }

            return brush;
        }
    }
}
#pragma warning restore 1591
