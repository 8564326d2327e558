/*
 * Renders the live monitoring panel from its design-time view model in a headless window and
 * checks the second section's layout, cells and numbered buttons. It then clicks the third button
 * and checks that the selection reaches the view model and the shown sub-section. The first
 * section is checked to stay on index 0.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Media;
using Avalonia.VisualTree;
using OcctCoreGui.Mocks.ViewModels.Monitor.Summary;
using OcctCoreGui.TemplatedControls.Buttons;
using OcctCoreGui.UserControls.Monitor.Live;
using Xunit;

namespace OcctCoreGui.Tests;

public class LiveMonitoringTests
{
    [AvaloniaFact]
    public void EachSectionShowsItsNumbersAndAChosenNumberShowsThatSubSection()
    {
        var viewModel = new LiveMonitoringViewModelMock();
        // SizeToContent lets the window take the panel's natural size, so bounds reflect the
        // layout rather than a fixed window.
        var window = new Window { SizeToContent = SizeToContent.WidthAndHeight, Content = new LiveMonitoring { DataContext = viewModel } };
        window.Show();
        window.UpdateLayout();

        var sections = window.GetVisualDescendants().OfType<LiveMonitoringSection>().ToList();
        Assert.Equal(3, sections.Count);
        var subSection = sections[1].GetVisualDescendants().OfType<LiveMonitoringSubSection>().Single();
        var lastReading = subSection.GetVisualDescendants().OfType<TextBlock>().Last();
        // The bottom of the last text in the sub-section must fall inside the section, so readings
        // are not cut off.
        Assert.InRange(lastReading.TranslatePoint(new Point(0, lastReading.Bounds.Height), sections[1])!.Value.Y, 0, sections[1].Bounds.Height);
        var separator = sections[1].GetVisualDescendants().OfType<Separator>().Single();
        Assert.Equal((sections[1].Bounds.Height, 3d), (separator.Bounds.Height, separator.Bounds.Width));
        Assert.Same(window.FindResource("OcctDarkSeparatorBrush"), separator.Background);
        var cells = subSection.GetVisualDescendants().OfType<LiveMonitoringCoreUsageRect>().ToList();
        // 12 cells in 4 rows means 3 cells per row.
        Assert.Equal(12, cells.Count);
        Assert.Equal(4, subSection.GetVisualDescendants().OfType<UniformGrid>().Single().Rows);
        Assert.All(cells, cell => Assert.Equal(Color.FromRgb(211, 47, 47),
            ((ISolidColorBrush)cell.GetVisualDescendants().OfType<Rectangle>().Single().Fill!).Color));
        var buttons = sections[1].GetVisualDescendants().OfType<NumberedRadioButton>().ToList();
        Assert.Equal(new[] { 0, 1, 2 }, buttons.Select(button => button.Number));

        // Takes a point 5 units into the third button, in window coordinates. The press and
        // release make a click, whose OnClick sets SelectedNumber to 2, and the two-way binding
        // carries that to SelectedIndex.
        var third = buttons[2].TranslatePoint(new Point(5, 5), window)!.Value;
        window.MouseDown(third, MouseButton.Left);
        window.MouseUp(third, MouseButton.Left);
        window.UpdateLayout();

        Assert.Equal(2, viewModel.Sections[1].SelectedIndex);
        Assert.Equal(0, viewModel.Sections[0].SelectedIndex);
        Assert.Equal(new[] { false, false, true }, buttons.Select(button => button.IsChecked));
        // Looked up again, because the shown sub-section may be a new control after the selection
        // changes.
        subSection = sections[1].GetVisualDescendants().OfType<LiveMonitoringSubSection>().Single();
        Assert.Contains(" AMD Ryzen 9 7950X", subSection.GetVisualDescendants().OfType<TextBlock>().Select(text => text.Text));
    }
}
