/*
 * Builds a new SolidColorBrush for a named color resource used by the graph visuals. Each public
 * factory passes its own fixed key to CreateBrush. CreateBrush looks the key up in the given
 * resource node and falls back to the application's resources. SetColor then applies whatever was
 * found according to its type.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Media;

namespace OcctCoreGui.Theme
{
    partial class ComputexResources
    {
        /// <summary>
        /// Every call returns a fresh brush, because CreateBrush constructs a new one each time, so
        /// callers never share an instance.
        /// </summary>
        public static SolidColorBrush CreateUsageGraphFillBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "UsageGraphFillColor");
        }

        public static SolidColorBrush CreateOtherGraphFillBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "OtherGraphFillColor");
        }

        public static SolidColorBrush CreateTemperatureGraphTitleBgBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "TemperatureGraphTitleBgColor");
        }

        public static SolidColorBrush CreateVoltageGraphTitleBgBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "VoltageGraphTitleBgColor");
        }

        public static SolidColorBrush CreatePowerGraphTitleBgBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "PowerGraphTitleBgColor");
        }

        public static SolidColorBrush CreateCurrentGraphTitleBgBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "CurrentGraphTitleBgColor");
        }

        public static SolidColorBrush CreateFanGraphTitleBgBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "FanGraphTitleBgColor");
        }

        public static SolidColorBrush CreateFrequencyGraphTitleBgBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "FrequencyGraphTitleBgColor");
        }

        public static SolidColorBrush CreateUsageGraphTitleBgBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "UsageGraphTitleBgColor");
        }

        public static SolidColorBrush CreateOtherGraphTitleBgBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "OtherGraphTitleBgColor");
        }

        public static SolidColorBrush CreateTemperatureGraphTitleFgBrush(IResourceNode resources)
        {
            return CreateBrush(resources, "TemperatureGraphTitleFgColor");
        }

        private static SolidColorBrush CreateBrush(IResourceNode resources, string colorKey)
        {
            var brush = new SolidColorBrush();
            object value = null;
            // Short-circuiting means a null resources node skips TryGetResource and goes straight
            // to the application-wide lookup.
            if (resources == null || !resources.TryGetResource(colorKey, null, out value))
            {
                // When Application.Current is null this line does nothing and value stays null, so
                // SetColor throws a NullReferenceException.
                Application.Current?.TryFindResource(colorKey, out value);
            }
            SetColor(brush, value);
            return brush;
        }

        private static void SetColor(SolidColorBrush brush, object value)
        {
            // An unset resource value clears the brush's color property instead of assigning a
            // color.
            if (value is UnsetValueType)
            {
                brush.SetValue(SolidColorBrush.ColorProperty, AvaloniaProperty.UnsetValue);
                return;
            }
            // A binding is attached rather than evaluated once, so the brush's color follows the
            // bound source.
            if (value is IBinding binding)
            {
                brush.Bind(SolidColorBrush.ColorProperty, binding);
                return;
            }
            if (value is Color color)
            {
                brush.Color = color;
                return;
            }
            // Any value that is not unset, a binding or a Color fails here. A null value, such as
            // when no lookup succeeded, throws NullReferenceException; any other type throws
            // InvalidCastException.
            if (value == null) throw new NullReferenceException();
            throw new InvalidCastException();
        }
    }
}
