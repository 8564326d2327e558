// Stand-in for the properties panel: the properties of a CAD object are not rebuilt.
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.ReactiveUI;

namespace OcctCoreGui;

public partial class PropertiesPanelGui : UserControl
{
    public PropertiesPanelGui()
    {
        InitializeComponent();
    }
}

/// <summary>
/// Shows its view model as text.
/// </summary>
public class PropertiesPanelMainPanel : ReactiveUserControl<object>
{
    public PropertiesPanelMainPanel()
    {
        Content = new TextBlock { [!TextBlock.TextProperty] = new Binding() };
    }
}
