using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace OcctCoreGui.UserControls.Monitor.Live
{
    /// <summary>
    /// Draws one rectangle filled from the bound core usage FillBrush.
    /// </summary>
    public class LiveMonitoringCoreUsageRect : UserControl
    {
        public LiveMonitoringCoreUsageRect()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Passing false skips loading the rectangle markup.
        /// </summary>
        public void InitializeComponent(bool loadXaml = true)
        {
            if (loadXaml) AvaloniaXamlLoader.Load(this);
        }
    }
}
