/*
 * Builds SolidColorBrush objects whose Color comes from a named color resource, looked up through
 * the caller's service provider. Each builder class pairs one resource key with a setter. Its
 * Build method passes both to BuildColorResourceBrush, which creates the brush, resolves the key
 * with StaticResourceExtension and hands the result to the setter. Each setter forwards to
 * ApplyColorResource, which decides how the resolved value reaches the brush. Each Build call
 * returns a new brush, and no state is kept between calls.
 */
using System;
using Avalonia;
using Avalonia.Data;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeBrushes
    {
        /// <summary>
        /// Returns a new brush on each call. Nothing here catches an exception thrown while
        /// resolving the key or applying it, so such a failure leaves the caller with no brush.
        /// </summary>
        private static SolidColorBrush BuildColorResourceBrush(IServiceProvider serviceProvider, string colorKey, Action<SolidColorBrush, object> applyColor)
        {
            var brush = new SolidColorBrush();
            var colorResource = new StaticResourceExtension(colorKey);
            // ProvideValue runs before the setter, so the setter gets the raw resolved value. That
            // value may be an unset marker, a binding or a Color, and ApplyColorResource handles
            // each of these.
            applyColor(brush, colorResource.ProvideValue(serviceProvider));
            return brush;
        }

        /// <summary>
        /// The order of the type checks matters. Unset and binding values are handled before Color,
        /// so only a value that is really a Color is assigned directly. Anything else fails: null
        /// throws NullReferenceException, and any other type, such as a brush stored under a color
        /// key, throws InvalidCastException.
        /// </summary>
        private static void ApplyColorResource(SolidColorBrush brush, object value)
        {
            if (value is UnsetValueType)
            {
                // Writing UnsetValue at LocalValue priority clears the local Color instead of
                // storing a color, so the property falls back to its default.
                brush.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue, BindingPriority.LocalValue);
                return;
            }
            if (value is IBinding binding)
            {
                // Binding keeps the brush's Color tied to the binding's source instead of taking a
                // one-time copy. Null is passed as the anchor.
                brush.Bind(SolidColorBrush.ColorProperty, binding, null);
                return;
            }
            if (value is Color color)
            {
                brush.Color = color;
                return;
            }
            // This point is reached only when the value is not unset, not a binding and not a
            // Color, so null gets its own exception type.
            if (value == null) throw new NullReferenceException();
            throw new InvalidCastException();
        }

        /// <summary>
        /// The builders below differ only in the resource key and the name of the setter. Each
        /// nested setter only calls ApplyColorResource, so all of them handle unset, binding and
        /// Color values the same way.
        /// </summary>
        private class PowerGraphLineColorBuilder
        {
            /// <summary>
            /// For example, a resource "PowerGraphLineColor" that resolves to a Color gives a brush
            /// with that fixed color, while one that resolves to a binding gives a brush whose
            /// Color follows the binding.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "PowerGraphLineColor", PowerGraphLineColorSetters.ApplyPowerGraphLineColor);

            private class PowerGraphLineColorSetters
            {
                public static void ApplyPowerGraphLineColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        private class CurrentGraphLineColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "CurrentGraphLineColor", CurrentGraphLineColorSetters.ApplyCurrentGraphLineColor);

            private class CurrentGraphLineColorSetters
            {
                public static void ApplyCurrentGraphLineColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        private class FanGraphLineColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "FanGraphLineColor", FanGraphLineColorSetters.ApplyFanGraphLineColor);

            private class FanGraphLineColorSetters
            {
                public static void ApplyFanGraphLineColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        private class FrequencyGraphLineColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "FrequencyGraphLineColor", FrequencyGraphLineColorSetters.ApplyFrequencyGraphLineColor);

            private class FrequencyGraphLineColorSetters
            {
                public static void ApplyFrequencyGraphLineColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        private class UsageGraphLineColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "UsageGraphLineColor", UsageGraphLineColorSetters.ApplyUsageGraphLineColor);

            private class UsageGraphLineColorSetters
            {
                public static void ApplyUsageGraphLineColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        private class OtherGraphLineColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "OtherGraphLineColor", OtherGraphLineColorSetters.ApplyOtherGraphLineColor);

            private class OtherGraphLineColorSetters
            {
                public static void ApplyOtherGraphLineColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        /// <summary>
        /// The fill builders work the same way as the line builders. Only their resource keys
        /// differ.
        /// </summary>
        private class TemperatureGraphFillColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "TemperatureGraphFillColor", TemperatureGraphFillColorSetters.ApplyTemperatureGraphFillColor);

            private class TemperatureGraphFillColorSetters
            {
                public static void ApplyTemperatureGraphFillColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        private class VoltageGraphFillColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "VoltageGraphFillColor", VoltageGraphFillColorSetters.ApplyVoltageGraphFillColor);

            private class VoltageGraphFillColorSetters
            {
                public static void ApplyVoltageGraphFillColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        private class PowerGraphFillColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "PowerGraphFillColor", PowerGraphFillColorSetters.ApplyPowerGraphFillColor);

            private class PowerGraphFillColorSetters
            {
                public static void ApplyPowerGraphFillColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        private class CurrentGraphFillColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "CurrentGraphFillColor", CurrentGraphFillColorSetters.ApplyCurrentGraphFillColor);

            private class CurrentGraphFillColorSetters
            {
                public static void ApplyCurrentGraphFillColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        private class FanGraphFillColorBuilder
        {
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "FanGraphFillColor", FanGraphFillColorSetters.ApplyFanGraphFillColor);

            private class FanGraphFillColorSetters
            {
                public static void ApplyFanGraphFillColor(SolidColorBrush brush, object value) => ApplyColorResource(brush, value);
            }
        }

        internal partial class FrequencyGraphFillColorBuilder
        {
            /// <summary>
            /// This builder is internal and partial rather than private, so code in the same
            /// assembly can reach it. Its setter class is not declared inside the class body shown
            /// here.
            /// </summary>
            public static object Build(IServiceProvider serviceProvider) =>
                BuildColorResourceBrush(serviceProvider, "FrequencyGraphFillColor", FrequencyGraphFillColorSetters.ApplyFrequencyGraphFillColor);
        }
    }
}
