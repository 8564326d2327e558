namespace OcctCore.Interfaces.Models.Localization
{
    /// <summary>
    /// Gives the texts of the current language.
    /// </summary>
    public interface ITranslator
    {
    }
}
