/*
 * Mock core usage cell with a color range from dark grey (66, 66, 66) to red (211, 47, 47), filled
 * solid with the end color at full opacity.
 */
using Avalonia.Media;
using OcctCoreGui.Interfaces.ViewModels.Monitor.Live;

namespace OcctCoreGui.Mocks.ViewModels.Monitor.Live;

public class LiveMonitoringCoreUsageRectViewModelMock : ViewModelBaseMock,ILiveMonitoringCoreUsageRectViewModel
{
    public LiveMonitoringCoreUsageRectViewModelMock()
    {
        StartColor = Color.FromRgb(66, 66, 66);
        EndColor = Color.FromRgb(211, 47, 47);

        // FillBrush reads EndColor, so the colors must be set first.
        FillBrush =  new SolidColorBrush(EndColor, 1); 
    }

    public SolidColorBrush FillBrush { get; set; }
    public Color StartColor { get; set; }
    public Color EndColor { get; set; }
}
