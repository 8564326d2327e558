/*
 * Avalonia value converters for bindings. They map enums to selection state, icons, certificate
 * images and opacity, parse integers, pick data templates by key and change text case.
 * EnumToBooleanConverter and IntToStringConverter also convert back. The others throw
 * NotSupportedException from ConvertBack, so they suit one-way bindings only.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Data.Converters;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using Avalonia.Platform;
using OcctCore;
using OcctCore.Models.StabilityCertificate;
using OcctCore.Models.SysInfo;
using OcctCoreGui.Models.Icons;
using Material.Icons;


namespace OcctCoreGui.Helpers
{
    /// <summary>
    /// Binds a radio-style control to an enum. The control is checked when the bound value equals
    /// the parameter, and checking it writes the parameter back to the source.
    /// </summary>
    public class EnumToBooleanConverter : IValueConverter
    {
        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // A null value gives null rather than false. A boxed enum only equals another value of
            // the same enum, so a parameter given as a name string never matches.
            return value?.Equals(parameter);
        }

        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // Only true writes the parameter back. False or null returns DoNothing, so unchecking
            // one option leaves the source for the newly checked option to set.
            return value != null && value.Equals(true) ? parameter : BindingOperations.DoNothing;
        }
    }

    public class IntToStringConverter : IValueConverter
    {
        public object? Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            return value?.ToString();
        }

        public object ConvertBack(object? value, Type targetType, object parameter, CultureInfo culture)
        {
            // Text that is not a whole number, including null or empty, gives -1 instead of a
            // binding error: "12" gives 12 and "1.5" gives -1.
            if (!int.TryParse((string?)value, out int result))
                return -1;
            return result;
        }
    }

    public class DeviceTypeToOcctIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object param, CultureInfo culture)
        {
            // Null gives the Other icon, the same as any device type without its own case.
            if (value == null)
                return OcctIconKind.Other;

            switch ((DeviceType)value)
            {
                case DeviceType.Cpu:
                    return OcctIconKind.Cpu;
                case DeviceType.Gpu:
                    return OcctIconKind.Gpu;
                case DeviceType.Motherboard:
                    return OcctIconKind.Motherboard;
                case DeviceType.Storage:
                    return OcctIconKind.Storage;
                case DeviceType.Memory:
                    return OcctIconKind.Memory;
                // Network and Voltage fall through to the shared Other icon.
                case DeviceType.Network:
                case DeviceType.Voltage:
                    return OcctIconKind.Other;
            }
            return OcctIconKind.Other;
        }

        public object ConvertBack(object value, Type targetType, object param, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class SensorClassToMaterialIconKindConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object param, CultureInfo culture)
        {
            // Anything that is not a SensorClass, including null, falls back to the Fan icon, the
            // same as an unlisted class.
            if (value is not SensorClass sensorClass)
                return MaterialIconKind.Fan;

            return sensorClass switch
            {
                SensorClass.TemperatureSensor => MaterialIconKind.Temperature,
                SensorClass.FanSensor => MaterialIconKind.Fan,
                SensorClass.VoltageSensor => MaterialIconKind.FlashOutline,
                SensorClass.PowerSensor => MaterialIconKind.LightningBoltOutline,
                SensorClass.FrequencySensor => MaterialIconKind.SineWave,
                SensorClass.UsageSensor => MaterialIconKind.Percent,
                SensorClass.FanControlSensor => MaterialIconKind.FanSpeed1,
                SensorClass.TemperatureSensorLimit => MaterialIconKind.ThermometerAlert,
                _ => MaterialIconKind.Fan,
            };
        }

        public object ConvertBack(object value, Type targetType, object param, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Turns a bool into opacity 1 or 0; a non-bool gives 0, as false does.
    /// </summary>
    public class BooleanVisibilityToOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object param, CultureInfo culture)
        {
            if (value is not bool boolVal)
                return 0;

            return boolVal ? 1 : 0;
        }

        public object ConvertBack(object value, Type targetType, object param, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Holds data templates keyed by string and looks one up from the bound value.
    /// </summary>
    public class TemplateDictionaryConverter : Dictionary<string, IDataTemplate>, IValueConverter
    {
        /// <summary>
        /// A string is used as the key directly and an int by its text, so 3 looks up "3". A
        /// missing key throws KeyNotFoundException from the indexer, and any other value type gives
        /// null.
        /// </summary>
        public object? Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value switch
            {
                string key => this[key],
                int key => this[key.ToString()],
                _ => null
            };

        public object? ConvertBack(object? value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }

    public class StabilityCertificateLevelToImageConverter : IValueConverter
    {
        public object? Convert(object value, Type targetType, object? param, CultureInfo culture)
        {
            // A value that is not a level gives null. A level outside the four listed throws
            // ArgumentOutOfRangeException.
            if (value is not StabilityCertificateLevel certificate)
                return null;

            // Each call opens the asset, decodes a new bitmap and closes the asset again.
            var uri = certificate switch
            {
                StabilityCertificateLevel.Bronze => new Uri("avares://OCCTCoreGui/Assets/stability.certificate.bronze.png"),
                StabilityCertificateLevel.Silver => new Uri("avares://OCCTCoreGui/Assets/stability.certificate.silver.png"),
                StabilityCertificateLevel.Gold => new Uri("avares://OCCTCoreGui/Assets/stability.certificate.gold.png"),
                StabilityCertificateLevel.Platinum => new Uri("avares://OCCTCoreGui/Assets/stability.certificate.platinum.png"),
                _ => throw new ArgumentOutOfRangeException()
            };
            using var stream = AssetLoader.Open(uri);
            return new Bitmap(stream);
        }

        public object ConvertBack(object? value, Type targetType, object? param, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }


    [SuppressMessage("ReSharper", "NotResolvedInText")]
    public class TextCaseConverter : IValueConverter
    {
        /// <summary>
        /// Shared instance, so markup can reference the converter without creating its own.
        /// </summary>
        public static readonly TextCaseConverter Instance = new TextCaseConverter();

        public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // Needs a string value, a string parameter and a target type that can hold a string.
            // For example, "cpu test" with "title" gives "Cpu Test".
            if (value is string inString && parameter is string inParam && typeof(string).IsAssignableTo(targetType))
            {
                switch (inParam)
                {
                    // The parameter is matched case-sensitively: "SQL" upper-cases like "upper",
                    // while "Upper" falls through to the error.
                    case "upper":
                    case "SQL":
                        // ToUpper and ToLower without arguments follow the current thread culture,
                        // not the culture argument passed in.
                        return inString.ToUpper();
                    case "lower":
                        return inString.ToLower();
                    case "title":
                        // Title case always uses en-US rules with user overrides off. ToTitleCase
                        // leaves fully upper-case words alone, so "CPU test" gives "CPU Test".
                        var textInfo = new CultureInfo("en-US", false).TextInfo;
                        return textInfo.ToTitleCase(inString);
                }
            }

            // Non-string input, an unknown parameter or a target that cannot hold text gives a
            // binding error, not the input unchanged.
            return new BindingNotification(new InvalidCastException(), BindingErrorType.Error);
        }

        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
    

}
