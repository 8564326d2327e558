/*
 * Loads the compiled XAML into this dictionary, then builds solid brushes from its colour entries
 * and stores them under brush keys. Each colour is looked up here first, then in the application's
 * resources.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Media;
using Avalonia.Markup.Xaml;

namespace OcctCoreGui.Theme {
    public class OcctResources : ResourceDictionary {
        public OcctResources() {
            // The compiled XAML (dv.ayk) must fill the dictionary first, because Initialize reads
            // the colours it defines.
            CompiledAvaloniaXaml.dv.ayk(null, this);
            Initialize();
        }

        /// <summary>
        /// Setting an existing key replaces it, so any XAML entry with one of these names is
        /// overwritten by the new brush.
        /// </summary>
        private void Initialize() {
            this["VoltageGraphTitleFgBrush"] = new SolidColorBrush(GetColor("VoltageGraphTitleFgColor"));
            this["PowerGraphTitleFgBrush"] = new SolidColorBrush(GetColor("PowerGraphTitleFgColor"));
            this["CurrentGraphTitleFgBrush"] = new SolidColorBrush(GetColor("CurrentGraphTitleFgColor"));
            this["FanGraphTitleFgBrush"] = new SolidColorBrush(GetColor("FanGraphTitleFgColor"));
            this["FrequencyGraphTitleFgBrush"] = new SolidColorBrush(GetColor("FrequencyGraphTitleFgColor"));
            this["UsageGraphTitleFgBrush"] = new SolidColorBrush(GetColor("UsageGraphTitleFgColor"));
            this["OtherGraphTitleFgBrush"] = new SolidColorBrush(GetColor("OtherGraphTitleFgColor"));

            // These keys end in "Color" but receive brushes, so anything reading them gets a
            // SolidColorBrush.
            this["UnderlayColor"] = new SolidColorBrush(GetColor("MaterialPrimaryMidColor"));
            this["DropDownLikeFlyoutBackgroundBrush"] = new SolidColorBrush(GetColor("DropDownLikeFlyoutBackgroundColor"));
            this["HintBrush"] = new SolidColorBrush(GetColor("HintColor"));
            this["GraphBgColor"] = new SolidColorBrush(GetColor("OkColor"));
        }

        private Color GetColor(string key) {
            if (!TryGetResource(key, null, out var value))
                Application.Current?.TryFindResource(key, out value);
            // If neither source has the key, value stays null and the unboxing cast throws, as it
            // does for a value that is not a Color.
            return (Color)value!;
        }
    }
}
