/*
 * Shows one, two or four 3D viewer panes in a window and rebuilds the pane grid each time the view
 * model's layout value changes. The constructor sets up a view model, loads the markup, then
 * subscribes to the layout, so the grid is built at once and again on every later change.
 * Activation adds the property-panel and measurement bindings. Bind registers the window with the
 * shared window service and links the opened-files stream to gizmo visibility; detaching from the
 * visual tree undoes both. Key presses are tracked in a mouse state and forwarded to the panes in
 * the grid.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.ReactiveUI;
using OcctCore;
using ReactiveUI;
using Splat;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Input;

namespace OcctCoreGui;

public partial class ViewerWindowGui : ReactiveWindow<IOcctViewersDisplayerViewModel>
{
    /// <summary>
    /// Resolved from the Splat locator when the window is created, so these services must be
    /// registered before any ViewerWindowGui is built, or later calls on them fail.
    /// </summary>
    readonly IMenuBarService _menuBarService = Locator.Current.GetService<IMenuBarService>()!;
    readonly IWindowService _windowService = Locator.Current.GetService<IWindowService>()!;
    readonly IOpenedFilesService _openedFilesService = Locator.Current.GetService<IOpenedFilesService>()!;

    /// <summary>
    /// Keeps track of held keys across KeyDown and KeyUp, so the current combination can be
    /// compared with the configured pan and multi-selection gestures.
    /// </summary>
    readonly MouseState _mouseState = new();

    /// <summary>
    /// Kept apart from the activation disposables because it is created in the constructor and
    /// ended only on detach.
    /// </summary>
    IDisposable? _openedFilesSubscription;

    public ViewerWindowGui()
    {
        // A new view model with a fresh Guid is created only when none is set yet.
        ViewModel ??= new OcctViewersDisplayerViewModel(Guid.NewGuid());

        InitializeComponent();

        // WhenAnyValue emits the current layout immediately, so this runs during construction as
        // well as on each change. It must come after InitializeComponent because it uses the named
        // controls.
        ViewModel.WhenAnyValue(x => x.ViewerDisplayerLayoutType)
            .Subscribe(layout =>
            {
                // Both panels are emptied first because the same named controls (grid, separators,
                // side bar, text blocks) are added again below, and an Avalonia control can have
                // only one parent at a time.
                BodyPanel.Children.Clear();
                ViewersGrid.Children.Clear();
                switch (layout)
                {
                    case ViewerDisplayerLayout.Single:
                    {
                        // One track each way, so the viewer fills the grid whatever layout came before.
                        ViewersGrid.RowDefinitions = RowDefinitions.Parse("*");
                        ViewersGrid.ColumnDefinitions = ColumnDefinitions.Parse("*");
                        // Pane views are created anew on every layout change and take their data
                        // from the view model's displayer properties.
                        var control = new SingleViewerDisplayerGui { DataContext = ViewModel.FirstViewerDisplayer };
                        ViewersGrid.Children.Add(control);
                        break;
                    }
                    case ViewerDisplayerLayout.TwoHorizontal:
                    case ViewerDisplayerLayout.TwoVertical:
                    {
                        // TwoVertical places the panes side by side: "*,2,*" gives two equal star
                        // columns with a 2-pixel column between them for the separator.
                        if (layout == ViewerDisplayerLayout.TwoVertical)
                        {
                            ViewersGrid.RowDefinitions = RowDefinitions.Parse("*");
                            ViewersGrid.ColumnDefinitions = ColumnDefinitions.Parse("*,2,*");
                            Grid.SetColumn(VerticalSeparator, 1);
                            Grid.SetColumnSpan(VerticalSeparator, 1);
                        }
                        else
                        {
                            // TwoHorizontal stacks the panes: the rows become "*,2,*", and the
                            // separator moves to row 1 and spans from column 0.
                            ViewersGrid.RowDefinitions = RowDefinitions.Parse("*,2,*");
                            ViewersGrid.ColumnDefinitions = ColumnDefinitions.Parse("*");
                            Grid.SetColumn(VerticalSeparator, 0);
                            Grid.SetColumnSpan(VerticalSeparator, 3);
                            Grid.SetRow(VerticalSeparator, 1);
                            Grid.SetRowSpan(VerticalSeparator, 1);
                        }

                        var firstViewer = new SingleViewerDisplayerGui { DataContext = ViewModel.FirstViewerDisplayer };
                        ViewersGrid.Children.Add(firstViewer);
                        Grid.SetColumn(firstViewer, 0);
                        Grid.SetRow(firstViewer, 0);

                        var secondViewer = new SingleViewerDisplayerGui { DataContext = ViewModel.SecondViewerDisplayer };
                        ViewersGrid.Children.Add(secondViewer);
                        // The second pane goes to column 2, row 0 when side by side, or to column
                        // 0, row 2 when stacked. Track 1 always holds the separator.
                        Grid.SetColumn(secondViewer, layout == ViewerDisplayerLayout.TwoVertical ? 2 : 0);
                        Grid.SetRow(secondViewer, layout == ViewerDisplayerLayout.TwoVertical ? 0 : 2);

                        // The separator is added after the panes, so at equal z-index it is drawn
                        // over them.
                        ViewersGrid.Children.Add(VerticalSeparator);
                        break;
                    }
                    case ViewerDisplayerLayout.Four:
                    {
                        // Three-track rows and columns with the separators at index 1, whatever
                        // layout came before.
                        ViewersGrid.RowDefinitions = RowDefinitions.Parse("*,2,*");
                        ViewersGrid.ColumnDefinitions = ColumnDefinitions.Parse("*,2,*");
                        Grid.SetColumn(VerticalSeparator, 1);
                        Grid.SetColumnSpan(VerticalSeparator, 1);
                        Grid.SetRow(VerticalSeparator, 0);
                        // The vertical separator spans all three rows, crossing both the top and
                        // the bottom pair of panes.
                        Grid.SetRowSpan(VerticalSeparator, 3);
                        var firstViewer = new SingleViewerDisplayerGui { DataContext = ViewModel.FirstViewerDisplayer };
                        ViewersGrid.Children.Add(firstViewer);
                        Grid.SetColumn(firstViewer, 0);
                        Grid.SetRow(firstViewer, 0);

                        var secondViewer = new SingleViewerDisplayerGui { DataContext = ViewModel.SecondViewerDisplayer };
                        ViewersGrid.Children.Add(secondViewer);
                        Grid.SetColumn(secondViewer, 2);
                        Grid.SetRow(secondViewer, 0);

                        var thirdViewer = new SingleViewerDisplayerGui { DataContext = ViewModel.ThirdViewerDisplayer };
                        ViewersGrid.Children.Add(thirdViewer);
                        Grid.SetColumn(thirdViewer, 0);
                        Grid.SetRow(thirdViewer, 2);

                        var fourthViewer = new SingleViewerDisplayerGui { DataContext = ViewModel.FourthViewerDisplayer };
                        ViewersGrid.Children.Add(fourthViewer);
                        Grid.SetColumn(fourthViewer, 2);
                        Grid.SetRow(fourthViewer, 2);

                        ViewersGrid.Children.Add(VerticalSeparator);
                        ViewersGrid.Children.Add(HorizontalSeparator);
                        break;
                    }
                }

                // The side bar and the measurement text blocks are added back only for the
                // multi-pane layouts. In Single, the body holds only the grid.
                if (layout == ViewerDisplayerLayout.Single)
                    BodyPanel.Children.Add(ViewersGrid);
                else if (layout == ViewerDisplayerLayout.TwoVertical || layout == ViewerDisplayerLayout.TwoHorizontal)
                {
                    BodyPanel.Children.Add(LeftSideBar);
                    // Left offsets move with the top panel's TransitionX. For example, with
                    // TransitionX 20 the side bar sits at -70 and the text blocks at 80.
                    Canvas.SetLeft(LeftSideBar, -50 - TopPanel.TransitionX);

                    BodyPanel.Children.Add(ViewersGrid);

                    BodyPanel.Children.Add(MeasureResultsNumericTextBlock);
                    Canvas.SetLeft(MeasureResultsNumericTextBlock, 100 - TopPanel.TransitionX);

                    BodyPanel.Children.Add(MeasureResultsTextBlock);
                    Canvas.SetLeft(MeasureResultsTextBlock, 100 - TopPanel.TransitionX);
                }
                else if (layout == ViewerDisplayerLayout.Four)
                {
                    // In the four-pane layout the side bar sits at left 0 in row 1 across three
                    // columns. Z-index 199 keeps it above siblings with a lower z-index. These
                    // Grid settings take effect only if BodyPanel is a Grid.
                    BodyPanel.Children.Add(LeftSideBar);
                    Canvas.SetLeft(LeftSideBar, 0);
                    Grid.SetRow(LeftSideBar, 1);
                    Grid.SetColumnSpan(LeftSideBar, 3);
                    LeftSideBar.SetValue(Grid.ZIndexProperty, 199);

                    BodyPanel.Children.Add(ViewersGrid);
                    Grid.SetRow(ViewersGrid, 1);

                    BodyPanel.Children.Add(MeasureResultsNumericTextBlock);
                    Canvas.SetLeft(MeasureResultsNumericTextBlock, 100);
                    Grid.SetRow(MeasureResultsNumericTextBlock, 1);

                    BodyPanel.Children.Add(MeasureResultsTextBlock);
                    Canvas.SetLeft(MeasureResultsTextBlock, 100 - TopPanel.TransitionX);
                    Grid.SetRow(MeasureResultsTextBlock, 1);
                }
            });

        // Bindings made here are disposed on deactivation and made again on each activation.
        this.WhenActivated(disposables =>
        {
            this.Bind(ViewModel, viewModel => viewModel.PropertiesViewModel, window => window.PropertiesPanel.PropertiesPanelMainPanel.ViewModel).DisposeWith(disposables);
            this.Bind(ViewModel, viewModel => viewModel.PropertiesViewModel, window => window.PropertiesPanel.DataContext).DisposeWith(disposables);

            // Margin and Height are two-way, so changes on the panel flow back to the view model,
            // while Width only follows the view model.
            this.Bind(ViewModel, viewModel => viewModel.PropertiesGridPosition, window => window.PropertiesPanel.Margin).DisposeWith(disposables);
            this.OneWayBind(ViewModel, viewModel => viewModel.PropertiesGridWidth, window => window.PropertiesPanel.Width).DisposeWith(disposables);
            this.Bind(ViewModel, viewModel => viewModel.PropertiesGridHeight, window => window.PropertiesPanel.Height).DisposeWith(disposables);

            // Both measurement text blocks show the same MeasureResults text and share one
            // visibility flag.
            this.OneWayBind(ViewModel, viewModel => viewModel.MeasureResults, window => window.MeasureResultsTextBlock.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, viewModel => viewModel.MeasureResults, window => window.MeasureResultsNumericTextBlock.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, viewModel => viewModel.ShowMeasureResults, window => window.MeasureResultsTextBlock.IsVisible).DisposeWith(disposables);
            this.OneWayBind(ViewModel, viewModel => viewModel.ShowMeasureResults, window => window.MeasureResultsNumericTextBlock.IsVisible).DisposeWith(disposables);
        });

        Bind();
    }

    void Bind()
    {
        // The window is registered at construction, and the registration is undone only in
        // DetachedFromVisualTreeHandler.
        _windowService.RegisterViewerWindow(this);

        // Released when the window leaves, so the shared service does not keep a closed window alive.
        _openedFilesSubscription = _openedFilesService.OpenedFiles
            .Subscribe(_ =>
            {
                // The emitted value is ignored. Each emission copies HasOpenedFiles to the gizmo
                // of all four iso viewers, whichever layout is showing.
                FirstIsoViewerGui.ShowGizmo = ViewModel!.HasOpenedFiles;
                SecondIsoViewerGui.ShowGizmo = ViewModel.HasOpenedFiles;
                ThirdIsoViewerGui.ShowGizmo = ViewModel.HasOpenedFiles;
                FourthIsoViewerGui.ShowGizmo = ViewModel.HasOpenedFiles;
            });
    }

    /// <summary>
    /// Reverses Bind by unregistering the window and ending the opened-files subscription.
    /// </summary>
    void DetachedFromVisualTreeHandler(object? sender, VisualTreeAttachmentEventArgs e)
    {
        _windowService.UnregisterViewerWindow();
        _openedFilesSubscription?.Dispose();
    }

    void InputElement_OnKeyDown(object? sender, KeyEventArgs e)
    {
        // The mode is read on every key press, so a change to the setting applies at once.
        var mouseControlMode = ViewModel!.ApplicationSettingsService.MouseControlMode.ToMouseControlMode();
        // Because && binds tighter than ||, an Alt key is exempt only when Alt is the only
        // modifier, while any Shift or Ctrl key is always exempt. Exempt keys still update the
        // mouse state but are not forwarded.
        var isKeyException = e.KeyModifiers == KeyModifiers.Alt && e.Key == Key.LeftAlt || e.KeyModifiers == KeyModifiers.Alt && e.Key == Key.RightAlt || e.Key == Key.LeftShift || e.Key == Key.RightShift || e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl;

        // Press is recorded before the comparison, so the combination includes the key just
        // pressed.
        _mouseState.Press(e);

        var processPan = mouseControlMode.Pan() == _mouseState.ToMouseState();
        var processMultiSelect = mouseControlMode.MultiSelection() == _mouseState.ToMouseState();
        // The key is forwarded to every pane currently in the grid when the combination matches
        // either the pan or the multi-selection gesture.
        if (!isKeyException && (processPan || processMultiSelect))
            foreach (var viewerDisplayerGui in ViewersGrid.Children.OfType<SingleViewerDisplayerGui>())
                viewerDisplayerGui.WindowOnKeyDown(sender, e, false);
    }

    void InputElement_OnKeyUp(object? sender, KeyEventArgs e)
    {
        // Forwarding is skipped when another handler already marked the event handled. The key is
        // still released from the mouse state either way, after any forwarding.
        if (!e.Handled)
            foreach (var viewerDisplayerGui in ViewersGrid.Children.OfType<SingleViewerDisplayerGui>())
                viewerDisplayerGui.WindowOnKeyUp(sender, e, false);

        _mouseState.Release(e);
    }
}
