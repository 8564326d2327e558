/*
 * Mock live monitoring view with a settable list of three new LiveMonitoringSectionViewModelMock
 * sections created in the constructor.
 */
using System.Collections.Generic;
using OcctCoreGui.Interfaces.ViewModels.Monitor.Live;

namespace OcctCoreGui.Mocks.ViewModels.Monitor.Summary
{
    public class LiveMonitoringViewModelMock : ViewModelBaseMock, ILiveMonitoringViewModel
    {
        public LiveMonitoringViewModelMock()
        {
            // Each Add creates a separate instance, so the three sections share no state.
            Sections = new List<ILiveMonitoringSectionViewModel>();
            Sections.Add(new LiveMonitoringSectionViewModelMock());
            Sections.Add(new LiveMonitoringSectionViewModelMock());
            Sections.Add(new LiveMonitoringSectionViewModelMock());
        }

        public List<ILiveMonitoringSectionViewModel> Sections { get; set; }
    }
}
