/*
 * Design-time reading with a fixed sample name and value. Its setters go beyond the interface's
 * getters, so a designer or test can replace both.
 */
using OcctCoreGui.Interfaces.ViewModels.Monitor.Live;

namespace OcctCoreGui.Mocks.ViewModels.Monitor.Live;

public class LiveMonitoringReadingViewModelMock : ViewModelBaseMock, ILiveMonitoringReadingViewModel
{
    public LiveMonitoringReadingViewModelMock()
    {
        Name = "Package temperature";
        Value = "54 °C";
    }

    public string Name { get; set; }
    public string Value { get; set; }
}
