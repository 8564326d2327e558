using System;
using System.Collections.Generic;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Media;

namespace OcctCoreGui.Theme
{
    /// <summary>
    /// Every accessor resolves its colour key when called, not once at startup.
    /// </summary>
    public static class OcctResourceBrushes
    {
        public static SolidColorBrush FrequencyGraphFill(IResourceNode resources) => FromColorResource(resources, "FrequencyGraphFillColor");

        public static SolidColorBrush UsageGraphFill(IResourceNode resources) => FromColorResource(resources, "UsageGraphFillColor");

        public static SolidColorBrush OtherGraphFill(IResourceNode resources) => FromColorResource(resources, "OtherGraphFillColor");

        public static SolidColorBrush TemperatureGraphTitleBg(IResourceNode resources) => FromColorResource(resources, "TemperatureGraphTitleBgColor");

        public static SolidColorBrush VoltageGraphTitleBg(IResourceNode resources) => FromColorResource(resources, "VoltageGraphTitleBgColor");

        public static SolidColorBrush PowerGraphTitleBg(IResourceNode resources) => FromColorResource(resources, "PowerGraphTitleBgColor");

        public static SolidColorBrush CurrentGraphTitleBg(IResourceNode resources) => FromColorResource(resources, "CurrentGraphTitleBgColor");

        public static SolidColorBrush FanGraphTitleBg(IResourceNode resources) => FromColorResource(resources, "FanGraphTitleBgColor");

        public static SolidColorBrush FrequencyGraphTitleBg(IResourceNode resources) => FromColorResource(resources, "FrequencyGraphTitleBgColor");

        public static SolidColorBrush UsageGraphTitleBg(IResourceNode resources) => FromColorResource(resources, "UsageGraphTitleBgColor");

        public static SolidColorBrush OtherGraphTitleBg(IResourceNode resources) => FromColorResource(resources, "OtherGraphTitleBgColor");

        public static SolidColorBrush TemperatureGraphTitleFg(IResourceNode resources) => FromColorResource(resources, "TemperatureGraphTitleFgColor");

        private static SolidColorBrush FromColorResource(IResourceNode resources, string colorKey)
        {
            // A null resource node is reported the same way as a missing key, so callers see a
            // single exception type for both.
            if (resources == null || !resources.TryGetResource(colorKey, out var value))
            {
                throw new KeyNotFoundException($"Static resource '{colorKey}' not found.");
            }

            // Each call builds a new brush, so callers never share one instance and setting Color
            // on one leaves the others unchanged.
            var brush = new SolidColorBrush();
            switch (value)
            {
                // A binding value is attached rather than read once, so the brush follows later
                // changes to the colour resource, such as a theme switch.
                case IBinding binding:
                    brush.Bind(SolidColorBrush.ColorProperty, binding);
                    break;
                case Color color:
                    brush.Color = color;
                    break;
                // A key that is present but holds null is rejected separately from a missing key.
                case null:
                    throw new NullReferenceException();
                // Any value other than a binding or a Color, including a brush, is rejected.
                default:
                    throw new InvalidCastException();
            }

            return brush;
        }
    }
}
