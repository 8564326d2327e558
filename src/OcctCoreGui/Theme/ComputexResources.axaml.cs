/*
 * Code-behind for a resource dictionary: its constructor fills the dictionary from the paired XAML
 * markup through AvaloniaXamlLoader.
 */
using Avalonia.Controls;
using Avalonia.Markup.Xaml;


namespace OcctCoreGui.Theme
{

    public partial class ComputexResources : ResourceDictionary
    {
        public ComputexResources()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Loads ComputexResources.axaml into this dictionary.
        /// </summary>
        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }
    }
}
