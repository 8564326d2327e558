/*
 * Checks three things: resources reached through the running application's lookup, the brushes the
 * Material theme override builds from its own colours, and a row of numbered radio buttons that
 * all bind one shared number. The button whose number matches is checked, and a click writes that
 * button's number back through the binding.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Media;
using OcctCoreGui.Helpers;
using OcctCoreGui.TemplatedControls.Buttons;
using OcctCoreGui.Theme.MaterialOverrides;
using ReactiveUI;
using Xunit;

namespace OcctCoreGui.Tests;

public class ThemeStylesTests
{
    static object Find(string key)
    {
        // TryFindResource searches the application's resources and styles, so the key may come
        // from any dictionary or style merged into the application.
        Assert.True(Application.Current!.TryFindResource(key, out var value), key);
        return value!;
    }

    [AvaloniaFact]
    public void TheApplicationsStylesResolveConvertersFontsSizesAndThemeColours()
    {
        Assert.IsType<EnumToBooleanConverter>(Find("EnumToBooleanConverter"));
        Assert.IsType<SensorClassToMaterialIconKindConverter>(Find("SensorClassToMaterialIconKind"));
        Assert.IsType<TextCaseConverter>(Find("TextCaseConverter"));
        Assert.Equal(FontFamily.Default, Find("TitleFont"));
        // This is written as 21d because a boxed int would not equal the boxed double that the
        // resource holds.
        Assert.Equal(21d, Find("Headline2FontSize"));
        Assert.Equal(Color.Parse("#FF747474"), ((ISolidColorBrush)Find("MaterialCheckBoxDisabledBrush")).Color);
        Assert.Equal(Find("MaterialTextAreaInactiveBorderColor"), ((ISolidColorBrush)Find("MaterialTextAreaInactiveBorderBrush")).Color);
        Assert.Equal(Find("TemperatureGraphLineColor"), ((ISolidColorBrush)Find("TemperatureGraphLineBrush")).Color);
    }

    [AvaloniaFact]
    public void MaterialThemeOverridesBuildABrushOfEachOverriddenColour()
    {
        var theme = new OcctMaterialThemeBase();

        var brushes = theme.CreateOverriddenBrushes();

        // Each of the ten brushes must carry the same colour that the theme itself returns for its
        // key.
        Assert.Equal(10, brushes.Count);
        Assert.All(brushes, pair =>
        {
            Assert.True(theme.TryGetResource(pair.Key, null, out var color));
            Assert.Equal(color, pair.Value.Color);
        });
    }

    class Selection : ReactiveObject
    {
        /// <summary>
        /// It starts at 2, so the second button is checked before any click. RaiseAndSetIfChanged
        /// notifies the two-way bindings, so all three buttons see the change.
        /// </summary>
        int _number = 2;

        public int Number
        {
            get => _number;
            set => this.RaiseAndSetIfChanged(ref _number, value);
        }
    }

    [AvaloniaFact]
    public void NumberedRadioButtonsBoundToOneNumberCheckOneAndAClickMovesTheNumber()
    {
        var selection = new Selection();
        var buttons = Enumerable.Range(1, 3).Select(number => new NumberedRadioButton
        {
            Number = number, Width = 30, Height = 22,
            [!NumberedRadioButton.SelectedNumberProperty] = new Binding(nameof(Selection.Number)) { Source = selection, Mode = BindingMode.TwoWay },
        }).ToList();
        var panel = new StackPanel { Orientation = Orientation.Horizontal };
        panel.Children.AddRange(buttons);
        var window = new Window { Content = panel, Width = 200, Height = 100 };
        window.Show();

        Assert.Equal(new[] { false, true, false }, buttons.Select(b => b.Classes.Contains(":checked")));
        // The 30-wide buttons sit side by side from x 0, so x 75 lands on the third one (60 to
        // 90). The 22-high row is centred in the 100-high window, so y 50 falls inside it.
        window.MouseDown(new Point(75, 50), MouseButton.Left);
        window.MouseUp(new Point(75, 50), MouseButton.Left);

        Assert.Equal(3, selection.Number);
        Assert.Equal(new[] { false, false, true }, buttons.Select(b => b.Classes.Contains(":checked")));
    }
}
