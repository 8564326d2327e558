/*
 * Drives the viewer window headlessly through its view model, keyboard and services, starting a
 * fresh window per test. The tests check that layout changes place viewers and separators with no
 * gaps or overlaps. They check that only complete chords reach the viewers. They check that gizmos
 * and panels follow opened files and view-model values, and that the window service drops a closed
 * window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Threading;
using Splat;
using Xunit;

namespace OcctCoreGui.Tests;

public class ViewerWindowTests
{
    static (ViewerWindowGui Window, OcctViewersDisplayerViewModel ViewModel, IOpenedFilesService Files) Start()
    {
        var files = App.RegisterViewerServices();
        var window = new ViewerWindowGui();
        window.Show();
        // Runs work that Show queued on the dispatcher, so it has finished before the view model
        // is read and cast.
        Dispatcher.UIThread.RunJobs();
        return (window, (OcctViewersDisplayerViewModel)window.ViewModel!, files);
    }

    /// <summary>
    /// Maps the control's top-left corner into relativeTo's coordinates and keeps its size, giving
    /// rectangles that can be compared. The Value access assumes the two controls share a visual
    /// tree.
    /// </summary>
    static Rect BoundsIn(Control control, Visual relativeTo) =>
        new(control.TranslatePoint(default, relativeTo)!.Value, control.Bounds.Size);

    static double Area(Rect rect) => rect.Width * rect.Height;

    static List<SingleViewerDisplayerGui> Viewers(ViewerWindowGui window) =>
        window.ViewersGrid.Children.OfType<SingleViewerDisplayerGui>().ToList();

    [AvaloniaFact]
    public void EachLayoutReachedFromEachOtherArrangesItsViewersWithoutOverlap()
    {
        var (window, viewModel, _) = Start();
        var expected = new Dictionary<ViewerDisplayerLayout, (int Viewers, int Separators)>
        {
            [ViewerDisplayerLayout.Single] = (1, 0),
            [ViewerDisplayerLayout.TwoVertical] = (2, 1),
            [ViewerDisplayerLayout.TwoHorizontal] = (2, 1),
            [ViewerDisplayerLayout.Four] = (4, 2),
        };

        // Walks every ordered pair of distinct layouts, twelve in all, setting the source layout
        // first so that each target is reached from every other one.
        foreach (var from in expected.Keys)
        foreach (var to in expected.Keys.Where(layout => layout != from))
        {
            viewModel.ViewerDisplayerLayoutType = from;
            viewModel.ViewerDisplayerLayoutType = to;
            window.UpdateLayout();

            var viewers = Viewers(window).Select(viewer => BoundsIn(viewer, window.ViewersGrid)).ToList();
            var parts = window.ViewersGrid.Children.Select(child => BoundsIn(child, window.ViewersGrid)).ToList();
            var grid = new Rect(window.ViewersGrid.Bounds.Size);
            Assert.Equal(expected[to].Viewers, viewers.Count);
            Assert.Equal(expected[to].Viewers + expected[to].Separators, parts.Count);
            // The viewers overlap nothing, and with the separators they cover the grid; only the
            // two separators of four viewers cross each other.
            var overlaps = parts.SelectMany((a, i) => parts.Skip(i + 1).Select(b => Area(a.Intersect(b)))).ToList();
            // Rect.Intersect of two rectangles that do not meet is empty, so its area is 0.
            Assert.All(viewers, viewer => Assert.All(parts.Where(part => part != viewer), part => Assert.Equal(0, Area(viewer.Intersect(part)))));
            // The covered area is the sum of the part areas minus the pairwise overlaps, compared
            // to zero decimal places. With four viewers, the square where the two separators cross
            // is counted twice in the sum and removed once by the subtraction.
            Assert.Equal(Area(grid), parts.Sum(Area) - overlaps.Sum(), 0);
            if (to != ViewerDisplayerLayout.Single)
                Assert.False(BoundsIn(window.LeftSideBar, window.BodyPanel).Intersects(BoundsIn(window.ViewersGrid, window.BodyPanel)));
        }
    }

    [AvaloniaFact]
    public void PanAndMultiSelectionChordsReachEveryViewerAndKeyUpReleasesThem()
    {
        var (window, viewModel, _) = Start();
        // Held is a function so that each assertion re-reads the held keys after the latest key
        // event.
        IEnumerable<IReadOnlyList<Key>> Held() => Viewers(window).Select(viewer => viewer.HeldKeys);

        // Ctrl alone is only half of the standard pan chord, so no viewer holds a key yet.
        window.KeyPress(Key.LeftCtrl, RawInputModifiers.Control, PhysicalKey.ControlLeft, null);
        Assert.All(Held(), Assert.Empty);
        window.KeyPress(Key.LeftAlt, RawInputModifiers.Control | RawInputModifiers.Alt, PhysicalKey.AltLeft, null);
        // Alt completes Ctrl+Alt, and each of the four viewers in the starting layout records only
        // the key that completed the chord, not Ctrl.
        Assert.Equal(4, Held().Count(keys => keys.SequenceEqual(new[] { Key.LeftAlt })));
        window.KeyRelease(Key.LeftAlt, RawInputModifiers.Control, PhysicalKey.AltLeft, null);
        window.KeyRelease(Key.LeftCtrl, RawInputModifiers.None, PhysicalKey.ControlLeft, null);
        Assert.All(Held(), Assert.Empty);

        window.KeyPress(Key.LeftAlt, RawInputModifiers.Alt, PhysicalKey.AltLeft, null);
        Assert.All(Held(), Assert.Empty);
        window.KeyRelease(Key.LeftAlt, RawInputModifiers.None, PhysicalKey.AltLeft, null);

        viewModel.ViewerDisplayerLayoutType = ViewerDisplayerLayout.TwoVertical;
        window.KeyPress(Key.LeftShift, RawInputModifiers.Shift, PhysicalKey.ShiftLeft, null);
        Assert.All(Held(), Assert.Empty);
        // With two viewers, Shift+Alt is held by both, and RightAlt counts the same as LeftAlt.
        window.KeyPress(Key.RightAlt, RawInputModifiers.Shift | RawInputModifiers.Alt, PhysicalKey.AltRight, null);
        Assert.Equal(2, Held().Count(keys => keys.SequenceEqual(new[] { Key.RightAlt })));
        window.KeyRelease(Key.RightAlt, RawInputModifiers.Shift, PhysicalKey.AltRight, null);
        window.KeyRelease(Key.LeftShift, RawInputModifiers.None, PhysicalKey.ShiftLeft, null);

        // In Space mode, a bare Space press with no modifiers is enough for both viewers to hold
        // it.
        viewModel.ApplicationSettingsService.MouseControlMode = "Space";
        window.KeyPress(Key.Space, RawInputModifiers.None, PhysicalKey.Space, " ");
        Assert.Equal(2, Held().Count(keys => keys.SequenceEqual(new[] { Key.Space })));
    }

    [Fact]
    public void MouseControlModeSettingGivesItsChordsAndFallsBackToStandard()
    {
        Assert.Equal(MouseChord.Shift | MouseChord.Space, "Space".ToMouseControlMode().MultiSelection());
        Assert.Equal(MouseControlMode.Standard, "Trackball".ToMouseControlMode());
        // An unrecognised name falls back to Standard, and a new settings service starts in a mode
        // whose pan chord is Ctrl+Alt.
        Assert.Equal(MouseChord.Ctrl | MouseChord.Alt, new ApplicationSettingsService().MouseControlMode.ToMouseControlMode().Pan());
    }

    [AvaloniaFact]
    public void IsoViewersShowTheirGizmoWhileFilesAreOpen()
    {
        var (window, _, files) = Start();
        IsoViewerGui[] isoViewers = [window.FirstIsoViewerGui, window.SecondIsoViewerGui, window.ThirdIsoViewerGui, window.FourthIsoViewerGui];
        Assert.All(isoViewers, isoViewer => Assert.False(isoViewer.ShowGizmo));

        // No dispatcher run follows the call, so the gizmos must switch on during Open itself.
        files.Open(["bracket.step"]);

        Assert.All(isoViewers, isoViewer => Assert.True(isoViewer.ShowGizmo));
    }

    [AvaloniaFact]
    public void MeasureResultsAndThePropertiesPanelFollowTheViewModel()
    {
        var (window, viewModel, _) = Start();
        Assert.False(window.MeasureResultsTextBlock.IsVisible);

        viewModel.MeasureResults = "Distance 12.5 mm";
        viewModel.ShowMeasureResults = true;
        var properties = new object();
        viewModel.PropertiesViewModel = properties;
        viewModel.PropertiesGridPosition = new Thickness(80, 40, 0, 0);
        viewModel.PropertiesGridWidth = 200;
        // Height is set on the panel, not on the view model, and is expected to flow back into
        // PropertiesGridHeight.
        window.PropertiesPanel.Height = 150;
        window.UpdateLayout();

        Assert.Equal("Distance 12.5 mm", window.MeasureResultsNumericTextBlock.Text);
        Assert.True(window.MeasureResultsTextBlock.IsVisible && window.MeasureResultsNumericTextBlock.IsVisible);
        Assert.False(BoundsIn(window.MeasureResultsTextBlock, window.BodyPanel).Intersects(BoundsIn(window.ViewersGrid, window.BodyPanel)));
        Assert.Same(properties, window.PropertiesPanel.PropertiesPanelMainPanel.ViewModel);
        Assert.Same(properties, window.PropertiesPanel.DataContext);
        // The panel's left and top come from the 80, 40 margin, its width from PropertiesGridWidth
        // of 200, and its height from the 150 set above.
        Assert.Equal(new Rect(80, 40, 200, 150), BoundsIn(window.PropertiesPanel, window.BodyPanel));
        Assert.Equal(150, viewModel.PropertiesGridHeight);
    }

    [AvaloniaFact]
    public void TheWindowRegistersWithTheWindowServiceAndUnregistersWhenItLeaves()
    {
        var (window, _, files) = Start();
        var windowService = (WindowService)Locator.Current.GetService<IWindowService>()!;
        Assert.Same(window, windowService.ViewerWindow);

        window.Close();
        Dispatcher.UIThread.RunJobs();

        Assert.Null(windowService.ViewerWindow);
        files.Open(["bracket.step"]);
        // The closed window no longer reacts to opened files, so its gizmo stays off.
        Assert.False(window.FirstIsoViewerGui.ShowGizmo);
    }
}
