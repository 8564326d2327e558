/*
 * A user control with no code-side behavior; its content comes entirely from its paired XAML
 * markup, which is loaded when the control is constructed.
 */
#pragma warning disable CS8618, CS0169
using Avalonia.Controls;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Media;
using OcctCoreGui.TemplatedControls.Buttons;
using Avalonia.Markup.Xaml;

namespace OcctCoreGui.UserControls.Monitor.Live
{
    public class LiveMonitoringSection : UserControl
    {
        public LiveMonitoringSection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing false skips loading, leaving the control empty.
        /// </summary>
        public void InitializeComponent(bool loadXaml=true)
        {
            if (loadXaml)
                AvaloniaXamlLoader.Load(this);
        }
    }
}
