/*
 * Holds the viewer window's state as observable properties: the layout, four fixed viewers, the
 * properties panel's contents, position and size, and the measure results. Each settable property
 * goes through RaiseAndSetIfChanged, which stores the value and notifies bindings only when it
 * differs. HasOpenedFiles is derived from a service found through Splat's locator.
 */
using System;
using Avalonia;
using ReactiveUI;
using Splat;

namespace OcctCoreGui;

/// <summary>
/// How the viewer window arranges its viewers: one, two side by side, two stacked, or four.
/// </summary>
public enum ViewerDisplayerLayout
{
    Single,
    TwoVertical,
    TwoHorizontal,
    Four
}

/// <summary>
/// What the viewer window shows: its layout and viewers, the measure results and the properties
/// panel.
/// </summary>
public interface IOcctViewersDisplayerViewModel : IReactiveObject
{
    ViewerDisplayerLayout ViewerDisplayerLayoutType { get; set; }
    SingleViewerDisplayerViewModel FirstViewerDisplayer { get; }
    SingleViewerDisplayerViewModel SecondViewerDisplayer { get; }
    SingleViewerDisplayerViewModel ThirdViewerDisplayer { get; }
    SingleViewerDisplayerViewModel FourthViewerDisplayer { get; }
    object? PropertiesViewModel { get; set; }
    Thickness PropertiesGridPosition { get; set; }
    double PropertiesGridWidth { get; }
    double PropertiesGridHeight { get; set; }
    string MeasureResults { get; }
    bool ShowMeasureResults { get; }
    bool HasOpenedFiles { get; }
    ApplicationSettingsService ApplicationSettingsService { get; }
}

/// <summary>
/// One viewer of the window's grid.
/// </summary>
public record SingleViewerDisplayerViewModel(string Name);

public class OcctViewersDisplayerViewModel : ReactiveObject, IOcctViewersDisplayerViewModel
{
    /// <summary>
    /// An IOpenedFilesService must be registered with Splat's locator before construction. The
    /// null-forgiving operator does not check this, and without a registration, reading
    /// HasOpenedFiles throws.
    /// </summary>
    readonly IOpenedFilesService _openedFilesService = Locator.Current.GetService<IOpenedFilesService>()!;
    /// <summary>
    /// Starts in the four-viewer layout.
    /// </summary>
    ViewerDisplayerLayout _viewerDisplayerLayoutType = ViewerDisplayerLayout.Four;
    object? _propertiesViewModel;
    /// <summary>
    /// Thickness(60, 10, 0, 0) means left 60, top 10, right 0 and bottom 0. The panel starts 60
    /// units from the left and 10 from the top.
    /// </summary>
    Thickness _propertiesGridPosition = new(60, 10, 0, 0);
    double _propertiesGridWidth = 260;
    double _propertiesGridHeight = 300;
    string _measureResults = "";
    bool _showMeasureResults;

    public OcctViewersDisplayerViewModel(Guid id)
    {
        Id = id;
    }

    public Guid Id { get; }

    public ViewerDisplayerLayout ViewerDisplayerLayoutType
    {
        get => _viewerDisplayerLayoutType;
        set => this.RaiseAndSetIfChanged(ref _viewerDisplayerLayoutType, value);
    }

    /// <summary>
    /// Each viewer record is created once with the object and never replaced, so these properties
    /// raise no change notifications.
    /// </summary>
    public SingleViewerDisplayerViewModel FirstViewerDisplayer { get; } = new("Viewer 1");
    public SingleViewerDisplayerViewModel SecondViewerDisplayer { get; } = new("Viewer 2");
    public SingleViewerDisplayerViewModel ThirdViewerDisplayer { get; } = new("Viewer 3");
    public SingleViewerDisplayerViewModel FourthViewerDisplayer { get; } = new("Viewer 4");

    public object? PropertiesViewModel
    {
        get => _propertiesViewModel;
        set => this.RaiseAndSetIfChanged(ref _propertiesViewModel, value);
    }

    public Thickness PropertiesGridPosition
    {
        get => _propertiesGridPosition;
        set => this.RaiseAndSetIfChanged(ref _propertiesGridPosition, value);
    }

    /// <summary>
    /// Settable here, although the interface exposes only a getter, so code holding the interface
    /// cannot change the width.
    /// </summary>
    public double PropertiesGridWidth
    {
        get => _propertiesGridWidth;
        set => this.RaiseAndSetIfChanged(ref _propertiesGridWidth, value);
    }

    public double PropertiesGridHeight
    {
        get => _propertiesGridHeight;
        // For example, setting 300 while the height is still 300 raises nothing. Setting 320
        // stores it and raises PropertyChanged for PropertiesGridHeight.
        set => this.RaiseAndSetIfChanged(ref _propertiesGridHeight, value);
    }

    public string MeasureResults
    {
        get => _measureResults;
        set => this.RaiseAndSetIfChanged(ref _measureResults, value);
    }

    public bool ShowMeasureResults
    {
        get => _showMeasureResults;
        set => this.RaiseAndSetIfChanged(ref _showMeasureResults, value);
    }

    /// <summary>
    /// Read from the opened-files service each time, so it is current when the service notifies.
    /// </summary>
    public bool HasOpenedFiles => _openedFilesService.Files.Count > 0;

    /// <summary>
    /// Each view model gets its own settings object, whose mouse control mode starts as the name of
    /// the standard mode.
    /// </summary>
    public ApplicationSettingsService ApplicationSettingsService { get; } = new();
}
