using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace OcctCoreGui.UserControls.Monitor.Live
{
    /// <summary>
    /// Shows a sub-section's name, its readings and, while they are visible, its core usage cells
    /// in CoreUsageRowCount rows.
    /// </summary>
    public class LiveMonitoringSubSection : UserControl
    {
        public LiveMonitoringSubSection()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Passing false skips loading the XAML.
        /// </summary>
        public void InitializeComponent(bool loadXaml = true)
        {
            if (loadXaml) AvaloniaXamlLoader.Load(this);
        }
    }
}
