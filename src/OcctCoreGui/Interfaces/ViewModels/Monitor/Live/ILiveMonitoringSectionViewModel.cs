using System.Collections.Generic;

namespace OcctCoreGui.Interfaces.ViewModels.Monitor.Live
{
    /// <summary>
    /// A section of the live monitoring panel: its sub-sections by number, and the one selected.
    /// </summary>
    public interface ILiveMonitoringSectionViewModel
    {
        /// <summary>
        /// The numbers of the sub-sections, each the index of its sub-section.
        /// </summary>
        List<int> SubSections { get; }
        int SelectedIndex { get; set; }
        ILiveMonitoringSubSectionViewModel SelectedSubSection { get; }
        bool FanControlsIsVisible { get; }
        bool GpuControlsIsVisible { get; }
    }
}
