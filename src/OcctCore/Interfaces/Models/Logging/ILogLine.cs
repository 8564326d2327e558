namespace OcctCore.Interfaces.Models.Logging
{
    /// <summary>
    /// One line of a test log.
    /// </summary>
    public interface ILogLine
    {
    }
}
