/*
 * Mock ILanguage with settable properties and an Init that does nothing. Its indexer returns the
 * stored translation, or, when that value is empty, a translation whose section, key and value are
 * all the key.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using OcctCore.Interfaces.Models.Localization;
using OcctCore.Models.Localization;

namespace OcctCoreGui.Mocks.Models.Localization
{
    public class LanguageMock : ILanguage
    {       
        public string Name { get; set; }

        public ObservableCollection<string> Codes { get; set; }

        public TranslationDictionary Translations 
        { 
            get; set ; 
        }
        public string ShortLanguageCode { get; set; }
        public FormattedTranslations FormattedTranslations { get; set; }

        public Translation this[string key]
        {
            get
            {
                var tr = Translations[key];
                // An empty or null value is replaced by the key, so key "Start" shows as "Start"
                // rather than blank.
                if (!string.IsNullOrEmpty(tr.Value))
                {
                    return tr;
                }
                else return new Translation() { Section = key, Key = key,Value = key };
            }
        }        

        public void Init(Dictionary<string, Translation> translations, ILanguage englishLanguage)
        {
        }
    }
}
