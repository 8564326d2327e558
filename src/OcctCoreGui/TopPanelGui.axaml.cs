using Avalonia;
using Avalonia.Controls;

namespace OcctCoreGui;

/// <summary>
/// The bar above the viewers: the layout choice. TransitionX is how far the panel has slid left.
/// </summary>
public partial class TopPanelGui : UserControl
{
    public static readonly StyledProperty<double> TransitionXProperty =
        AvaloniaProperty.Register<TopPanelGui, double>(nameof(TransitionX));

    public TopPanelGui()
    {
        InitializeComponent();
    }

    public double TransitionX
    {
        get => GetValue(TransitionXProperty);
        set => SetValue(TransitionXProperty, value);
    }
}
