// Stand-in for an iso viewer: the renderer over a CAD kernel is not rebuilt. It draws a plain axis
// gizmo while ShowGizmo is true.
using Avalonia.Controls;

namespace OcctCoreGui;

public partial class IsoViewerGui : UserControl
{
    public IsoViewerGui()
    {
        InitializeComponent();
    }

    public bool ShowGizmo
    {
        get => Gizmo.IsVisible;
        set => Gizmo.IsVisible = value;
    }
}
