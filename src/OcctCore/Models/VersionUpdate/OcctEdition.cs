namespace OcctCore.Models.VersionUpdate
{
    /// <summary>
    /// The editions the program is built as.
    /// </summary>
    public enum OcctEdition
    {
        Standard,
        Cm
    }
}
