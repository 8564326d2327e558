namespace OcctCore.Models.Localization
{
    /// <summary>
    /// The translations of a language that take format arguments.
    /// </summary>
    public class FormattedTranslations
    {
    }
}
