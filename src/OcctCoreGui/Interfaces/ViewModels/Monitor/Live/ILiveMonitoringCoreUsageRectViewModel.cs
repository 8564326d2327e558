using Avalonia.Media;

namespace OcctCoreGui.Interfaces.ViewModels.Monitor.Live
{
    /// <summary>
    /// One core's usage cell, filled between the start colour (idle) and the end colour (full).
    /// </summary>
    public interface ILiveMonitoringCoreUsageRectViewModel
    {
        SolidColorBrush FillBrush { get; set; }
        Color StartColor { get; set; }
        Color EndColor { get; set; }
    }
}
