namespace OcctCore.Models.Localization
{
    /// <summary>
    /// One translated text with the section and key it is filed under.
    /// </summary>
    public class Translation
    {
        public string Section { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
