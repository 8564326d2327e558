using Avalonia.Controls;


namespace OcctCoreGui.Theme
{

    public partial class ComputexResources : ResourceDictionary
    {
        public ComputexResources()
        {
            // Fills the dictionary from its XAML; skipping this leaves it empty.
            this.InitializeComponent();
        }
    }
}
