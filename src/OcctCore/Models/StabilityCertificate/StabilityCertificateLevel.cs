namespace OcctCore.Models.StabilityCertificate
{
    /// <summary>
    /// The level a stability certificate was earned at.
    /// </summary>
    public enum StabilityCertificateLevel
    {
        Bronze,
        Silver,
        Gold,
        Platinum
    }
}
