using System.Collections.Generic;

namespace OcctCoreGui.Interfaces.ViewModels.Monitor.Live
{
    /// <summary>
    /// The live monitoring panel: one section per kind of device.
    /// </summary>
    public interface ILiveMonitoringViewModel
    {
        List<ILiveMonitoringSectionViewModel> Sections { get; set; }
    }
}
