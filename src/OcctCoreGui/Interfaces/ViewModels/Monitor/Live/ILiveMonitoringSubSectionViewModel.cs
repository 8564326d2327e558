using System.Collections.Generic;
using OcctCore.Models.SysInfo;

namespace OcctCoreGui.Interfaces.ViewModels.Monitor.Live
{
    /// <summary>
    /// One device of a section: its name, readings and per-core usage cells.
    /// </summary>
    public interface ILiveMonitoringSubSectionViewModel
    {
        List<ILiveMonitoringReadingViewModel> Readings { get; set; }
        DeviceType DeviceType { get; }
        string Name { get; set; }
        List<ILiveMonitoringCoreUsageRectViewModel> CoreUsageRects { get; set; }
        bool IsCoreUsageRectsVisible { get; }
        int CoreUsageRowCount { get; }
    }
}
