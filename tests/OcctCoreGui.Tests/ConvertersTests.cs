/*
 * Tests the value converters by calling Convert and ConvertBack directly, with no binding. The
 * tests pin down how each converter treats matching, unknown, null and wrongly typed inputs: which
 * fall back to a default, which return null or a binding marker, and which throw. Only the image
 * test runs under Avalonia's headless platform.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Avalonia.Controls.Templates;
using Avalonia.Data;
using Avalonia.Headless.XUnit;
using Avalonia.Media.Imaging;
using Material.Icons;
using OcctCore.Models.StabilityCertificate;
using OcctCore.Models.SysInfo;
using OcctCoreGui.Helpers;
using OcctCoreGui.Models.Icons;
using Xunit;

namespace OcctCoreGui.Tests;

public class ConvertersTests
{
    /// <summary>
    /// The invariant culture keeps number and text conversions independent of the machine's
    /// settings.
    /// </summary>
    static readonly CultureInfo Culture = CultureInfo.InvariantCulture;

    [Fact]
    public void EnumToBooleanChecksTheParameterAndWritesItBackOnlyWhenChecked()
    {
        var converter = new EnumToBooleanConverter();

        Assert.Equal(true, converter.Convert(DeviceType.Gpu, typeof(bool), DeviceType.Gpu, Culture));
        Assert.Equal(false, converter.Convert(DeviceType.Cpu, typeof(bool), DeviceType.Gpu, Culture));
        // A null value gives null, not false.
        Assert.Null(converter.Convert(null, typeof(bool), DeviceType.Gpu, Culture));
        Assert.Equal(DeviceType.Gpu, converter.ConvertBack(true, typeof(DeviceType), DeviceType.Gpu, Culture));
        // DoNothing leaves the source enum untouched when a button is unchecked. Only a checked
        // button writes its parameter back.
        Assert.Same(BindingOperations.DoNothing, converter.ConvertBack(false, typeof(DeviceType), DeviceType.Gpu, Culture));
    }

    [Fact]
    public void IntToStringParsesTextAndGivesMinusOneForBadText()
    {
        var converter = new IntToStringConverter();

        Assert.Equal("42", converter.Convert(42, typeof(string), null!, Culture));
        Assert.Equal(17, converter.ConvertBack("17", typeof(int), null!, Culture));
        // Text that does not parse gives -1 instead of throwing.
        Assert.Equal(-1, converter.ConvertBack("seventeen", typeof(int), null!, Culture));
    }

    [Fact]
    public void DeviceTypeMapsToItsIconAndFallsBackToOther()
    {
        var converter = new DeviceTypeToOcctIconConverter();

        Assert.Equal(OcctIconKind.Memory, converter.Convert(DeviceType.Memory, typeof(object), null!, Culture));
        // Device types with no icon of their own map to Other, and so does null.
        Assert.Equal(OcctIconKind.Other, converter.Convert(DeviceType.Voltage, typeof(object), null!, Culture));
        Assert.Equal(OcctIconKind.Other, converter.Convert(null!, typeof(object), null!, Culture));
        // A value of the wrong type is cast rather than checked, so a string throws
        // InvalidCastException.
        Assert.Throws<InvalidCastException>(() => converter.Convert("Cpu", typeof(object), null!, Culture));
    }

    [Fact]
    public void SensorClassMapsToItsIconAndFallsBackToTheFan()
    {
        var converter = new SensorClassToMaterialIconKindConverter();

        Assert.Equal(MaterialIconKind.FanSpeed1, converter.Convert(SensorClass.FanControlSensor, typeof(object), null!, Culture));
        // Unlike the device type converter, this one lets both an undefined enum value and a
        // string fall back to Fan without throwing.
        Assert.Equal(MaterialIconKind.Fan, converter.Convert((SensorClass)99, typeof(object), null!, Culture));
        Assert.Equal(MaterialIconKind.Fan, converter.Convert("TemperatureSensor", typeof(object), null!, Culture));
    }

    [Fact]
    public void BooleanVisibilityGivesOpacityAndZeroForNonBooleans()
    {
        var converter = new BooleanVisibilityToOpacityConverter();

        Assert.Equal(1, converter.Convert(true, typeof(double), null!, Culture));
        Assert.Equal(0, converter.Convert(false, typeof(double), null!, Culture));
        // Only a real bool counts. The string "true" is not parsed and gives 0.
        Assert.Equal(0, converter.Convert("true", typeof(double), null!, Culture));
    }

    [Fact]
    public void TemplateDictionaryLooksUpStringAndNumberKeys()
    {
        var template = new FuncDataTemplate<object>((_, _) => null);
        // Keys are strings, and an int is looked up by its text, so 3 finds "3". A double of 3.0
        // gives null, and a missing key throws.
        var converter = new TemplateDictionaryConverter { ["3"] = template };

        Assert.Same(template, converter.Convert("3", typeof(object), null!, Culture));
        Assert.Same(template, converter.Convert(3, typeof(object), null!, Culture));
        Assert.Null(converter.Convert(3.0, typeof(object), null!, Culture));
        Assert.Throws<KeyNotFoundException>(() => converter.Convert("4", typeof(object), null!, Culture));
    }

    /// <summary>
    /// Runs under the headless Avalonia platform, which is needed to load the bitmap.
    /// </summary>
    [AvaloniaFact]
    public void StabilityCertificateLevelGivesItsPicture()
    {
        var converter = new StabilityCertificateLevelToImageConverter();

        Assert.IsType<Bitmap>(converter.Convert(StabilityCertificateLevel.Platinum, typeof(object), null, Culture));
        Assert.Null(converter.Convert("Gold", typeof(object), null, Culture));
        // A string gives null, but a level outside the enum throws ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => converter.Convert((StabilityCertificateLevel)9, typeof(object), null, Culture));
    }

    [Fact]
    public void TextCaseFollowsTheParameterAndReportsAnythingElseAsABindingError()
    {
        var converter = TextCaseConverter.Instance;

        // The parameter picks the case: "SQL" gives upper case, "lower" gives lower case and
        // "title" capitalises each word.
        Assert.Equal("SELECT", converter.Convert("select", typeof(string), "SQL", Culture));
        Assert.Equal("mixed", converter.Convert("MiXed", typeof(string), "lower", Culture));
        Assert.Equal("Live Monitoring", converter.Convert("live monitoring", typeof(string), "title", Culture));
        // An unknown parameter, or a target type other than string, yields a BindingNotification
        // of type Error instead of an exception.
        var unknown = Assert.IsType<BindingNotification>(converter.Convert("text", typeof(string), "camel", Culture));
        Assert.Equal(BindingErrorType.Error, unknown.ErrorType);
        Assert.IsType<BindingNotification>(converter.Convert("text", typeof(int), "upper", Culture));
    }
}
