// Stand-in for a 3D viewer: the renderer over a CAD kernel is not rebuilt. It shows which viewer
// it is and the keys the window has handed it and not yet released.
using System.Collections.Generic;
using Avalonia.Controls;
using Avalonia.Input;

namespace OcctCoreGui;

public partial class SingleViewerDisplayerGui : UserControl
{
    readonly List<Key> _heldKeys = new();

    public SingleViewerDisplayerGui()
    {
        InitializeComponent();
    }

    public IReadOnlyList<Key> HeldKeys => _heldKeys;

    public void WindowOnKeyDown(object? sender, KeyEventArgs e, bool markHandled)
    {
        if (!_heldKeys.Contains(e.Key))
            _heldKeys.Add(e.Key);
        ShowKeys(e, markHandled);
    }

    public void WindowOnKeyUp(object? sender, KeyEventArgs e, bool markHandled)
    {
        _heldKeys.Remove(e.Key);
        ShowKeys(e, markHandled);
    }

    void ShowKeys(KeyEventArgs e, bool markHandled)
    {
        KeysTextBlock.Text = _heldKeys.Count == 0 ? "" : "Keys: " + string.Join(" + ", _heldKeys);
        if (markHandled)
            e.Handled = true;
    }
}
