namespace OcctCoreGui.Interfaces.ViewModels.Monitor.Live
{
    /// <summary>
    /// One sensor reading of a sub-section.
    /// </summary>
    public interface ILiveMonitoringReadingViewModel
    {
        string Name { get; }
        string Value { get; }
    }
}
