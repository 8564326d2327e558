using OcctCore.Models.VersionUpdate;

namespace OcctCore.Helpers
{
    /// <summary>
    /// Facts about the running build.
    /// </summary>
    public static class VersionHelper
    {
        /// <summary>
        /// The edition this build runs as; only the tests may change it.
        /// </summary>
        public static OcctEdition Edition { get; internal set; } = OcctEdition.Standard;
    }
}
