/*
 * A display language: names and codes that identify it, its translations in plain and formatted
 * form reachable by key, and an Init that receives a translation table along with the English
 * language.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using OcctCore.Models.Localization;

namespace OcctCore.Interfaces.Models.Localization
{
    /// <summary>
    /// A language the interface can be shown in.
    /// </summary>
    public interface ILanguage
    {
        string Name { get; set; }
        ObservableCollection<string> Codes { get; set; }
        TranslationDictionary Translations { get; set; }
        string ShortLanguageCode { get; set; }
        FormattedTranslations FormattedTranslations { get; set; }
        Translation this[string key] { get; }
        void Init(Dictionary<string, Translation> translations, ILanguage englishLanguage);
    }
}
