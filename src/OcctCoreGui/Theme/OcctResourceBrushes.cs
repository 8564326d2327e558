/*
 * Each call creates a new SolidColorBrush by looking up a named colour resource in the given
 * resource node and then either copying that value into the brush's Color or binding Color to it.
 * The Build* accessors go through BuildBrush and SetColor, and the graph accessors go through
 * FromColorResource. Both paths throw KeyNotFoundException when the key is absent, but only the
 * SetColor path accepts an unset value. Nothing is cached, so two calls with the same key return
 * two distinct brushes.
 */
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
    /// Every accessor resolves its colour key when called, not once at startup.
    /// </summary>
    public static class OcctResourceBrushes
    {
        /// <summary>
        /// The Build* accessors differ only in the colour key, and a key that cannot be found from
        /// the node passed in makes the call throw.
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

        /// <summary>
        /// The brush is created before the lookup, so a missing key leaves it unused. Unlike
        /// FromColorResource, this method does not check resources for null first.
        /// </summary>
        private static SolidColorBrush BuildBrush(IResourceNode resources, string colorKey)
        {
            var brush = new SolidColorBrush();
            // TryGetResource signals absence by returning false. A key that is present but holds
            // null still returns true and reaches SetColor's null case.
            if (!resources.TryGetResource(colorKey, null, out object value))
            {
                throw new KeyNotFoundException($"Static resource '{colorKey}' not found.");
            }
            SetColor(brush, value);
            return brush;
        }

        /// <summary>
        /// This dispatches on the runtime type of the value. The null test comes after the type
        /// tests because is-patterns never match null, and it comes before the final throw so that
        /// null is told apart from a value of the wrong type.
        /// </summary>
        private static void SetColor(SolidColorBrush brush, object value)
        {
            // An unset value sets Color back to unset instead of failing, which leaves the brush
            // with the property's default colour.
            if (value is UnsetValueType)
            {
                brush.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue);
                return;
            }
            // With a binding, the brush's Color follows the bound value whenever it changes,
            // instead of being copied once.
            if (value is IBinding binding)
            {
                brush.Bind(SolidColorBrush.ColorProperty, binding);
                return;
            }
            // A plain Color is copied in, so later changes to the resource entry do not reach this
            // brush.
            if (value is Color color)
            {
                brush.Color = color;
                return;
            }
            if (value == null)
            {
                throw new NullReferenceException();
            }
            throw new InvalidCastException();
        }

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

        /// <summary>
        /// The lookup matches BuildBrush, except that a null resources node is reported as a
        /// missing key. An unset value gets no special case here and falls to the default branch,
        /// which throws InvalidCastException.
        /// </summary>
        private static SolidColorBrush FromColorResource(IResourceNode resources, string colorKey)
        {
            if (resources == null || !resources.TryGetResource(colorKey, null, out var value))
            {
                throw new KeyNotFoundException($"Static resource '{colorKey}' not found.");
            }

            var brush = new SolidColorBrush();
            switch (value)
            {
                case IBinding binding:
                    brush.Bind(SolidColorBrush.ColorProperty, binding);
                    break;
                case Color color:
                    brush.Color = color;
                    break;
                // This branch is reached only when the key exists with a null value, because an
                // absent key has already thrown above.
                case null:
                    throw new NullReferenceException();
                default:
                    throw new InvalidCastException();
            }

            return brush;
        }
    }
}
