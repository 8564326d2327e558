using System;
using System.Collections.Generic;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Media;

namespace OcctCoreGui.Theme
{
    /// <summary>
    /// Brushes of the theme resources, each taking its colour from a colour resource.
    /// </summary>
    internal static class OcctResourceBrushes
    {
        /// <summary>
        /// Each call returns a new brush; callers never share an instance.
        /// </summary>
        public static SolidColorBrush BuildOkLightBrush(IResourceNode resources) => BuildBrush(resources, "OkLightColor");

        public static SolidColorBrush BuildStartOkBrush(IResourceNode resources) => BuildBrush(resources, "StartOkColor");

        public static SolidColorBrush BuildStartOkTextBrush(IResourceNode resources) => BuildBrush(resources, "StartOkTextColor");

        public static SolidColorBrush BuildWarningBrush(IResourceNode resources) => BuildBrush(resources, "WarningColor");

        public static SolidColorBrush BuildWarningLightBrush(IResourceNode resources) => BuildBrush(resources, "WarningLightColor");

        public static SolidColorBrush BuildErrorBrush(IResourceNode resources) => BuildBrush(resources, "ErrorColor");

        public static SolidColorBrush BuildErrorLightBrush(IResourceNode resources) => BuildBrush(resources, "ErrorLightColor");

        public static SolidColorBrush BuildBenchmarkBarFgBrush(IResourceNode resources) => BuildBrush(resources, "BenchmarkBarFgColor");

        public static SolidColorBrush BuildHoverBrush(IResourceNode resources) => BuildBrush(resources, "HoverColor");

        public static SolidColorBrush BuildSelectedBrush(IResourceNode resources) => BuildBrush(resources, "SelectedColor");

        private static SolidColorBrush BuildBrush(IResourceNode resources, string colorKey)
        {
            var brush = new SolidColorBrush();
            // A missing key throws KeyNotFoundException naming the key, so a theme lacking one
            // colour fails at build time instead of painting with a default brush.
            if (!resources.TryGetResource(colorKey, out object value))
            {
                throw new KeyNotFoundException($"Static resource '{colorKey}' not found.");
            }
            SetColor(brush, value);
            return brush;
        }

        private static void SetColor(SolidColorBrush brush, object value)
        {
            // The unset sentinel is checked before the binding and colour cases, so an unset
            // resource clears the brush colour rather than falling through to the cast error.
            if (value is UnsetValueType)
            {
                brush.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue);
                return;
            }
            if (value is IBinding binding)
            {
                // A binding resource is attached instead of read once, so the brush follows later
                // changes of the bound colour.
                brush.Bind(SolidColorBrush.ColorProperty, binding);
                return;
            }
            if (value is Color color)
            {
                brush.Color = color;
                return;
            }
            // Only a null resource value reaches this check; any other type that is neither a
            // Color nor a binding throws InvalidCastException below.
            if (value == null)
            {
                throw new NullReferenceException();
            }
            throw new InvalidCastException();
        }
    }
}
