/*
 * Code-behind for a user control whose content comes only from its XAML markup, which the
 * constructor loads.
 */
#region Using Directives

using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Styling;
using OcctCoreGui.Interfaces.ViewModels.Monitor.Live;

#endregion

namespace OcctCoreGui.UserControls.Monitor.Live;

/// <inheritdoc />
/// <summary>
///     Interaction logic for LiveMonitoring.axaml
/// </summary>
public class LiveMonitoring : UserControl
{
    /// <summary>
    ///     The default constructor.
    /// </summary>
    public LiveMonitoring()
    {
        // The default argument is true, so every constructed instance loads its markup.
        this.InitializeComponent();
    }

    /// <summary>
    /// Passing false skips the load and leaves the control without its declared content.
    /// </summary>
    public void InitializeComponent(bool loadXaml = true)
    {
        if (loadXaml) AvaloniaXamlLoader.Load(this);
    }
}
