using System.Collections.Generic;

namespace OcctCore.Models.Localization
{
    /// <summary>
    /// A language's translations by key.
    /// </summary>
    public class TranslationDictionary : Dictionary<string, Translation>
    {
    }
}
