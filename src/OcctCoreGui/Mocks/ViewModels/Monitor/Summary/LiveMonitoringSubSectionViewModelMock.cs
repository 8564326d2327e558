/*
 * Mock CPU subsection for live monitoring: a device name, four LiveMonitoringReadingViewModelMock
 * readings and twelve core usage cells over four rows. Both lists are settable.
 * IsCoreUsageRectsVisible and CoreUsageRowCount are fixed in the constructor, so replacing or
 * changing the cell list later updates neither.
 */
using System.Collections.Generic;
using System.Linq;
using OcctCore.Models.SysInfo;
using OcctCoreGui.Interfaces.ViewModels.Monitor.Live;
using OcctCoreGui.Mocks.ViewModels.Monitor.Live;

namespace OcctCoreGui.Mocks.ViewModels.Monitor.Summary
{
    public class LiveMonitoringSubSectionViewModelMock : ViewModelBaseMock, ILiveMonitoringSubSectionViewModel
    {
        public LiveMonitoringSubSectionViewModelMock()
        {
            Name = " Intel Core i7 14700K";
            DeviceType = DeviceType.Cpu;

            Readings = new List<ILiveMonitoringReadingViewModel>();
            Readings.Add(new LiveMonitoringReadingViewModelMock());
            Readings.Add(new LiveMonitoringReadingViewModelMock());
            Readings.Add(new LiveMonitoringReadingViewModelMock());
            Readings.Add(new LiveMonitoringReadingViewModelMock());

            CoreUsageRects = new List<ILiveMonitoringCoreUsageRectViewModel>();
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            CoreUsageRects.Add(new LiveMonitoringCoreUsageRectViewModelMock());
            // This must come after the Add calls. With twelve cells it is true, but evaluated
            // earlier it would be false.
            IsCoreUsageRectsVisible = CoreUsageRects.Any();

            // Four rows for twelve cells. The count is set directly, not derived from the number
            // of cells.
            CoreUsageRowCount = 4;
        }

        public List<ILiveMonitoringReadingViewModel> Readings { get; set; }

        public DeviceType DeviceType { get; }

        public string Name { get; set; }
        public List<ILiveMonitoringCoreUsageRectViewModel> CoreUsageRects { get; set; }
        public bool IsCoreUsageRectsVisible { get; }
        public int CoreUsageRowCount { get; }
    }
}
