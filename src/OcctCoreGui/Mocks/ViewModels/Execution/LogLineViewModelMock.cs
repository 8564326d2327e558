/*
 * Mock log line with fixed sample data: a green check-circle icon, a long repeated sentence and a
 * time of 25412 seconds. LogLine stays null.
 */
using System;
using Avalonia.Media;
using Material.Icons;
using OcctCore.Helpers;
using OcctCore.Interfaces.Models.Logging;
using OcctCoreGui.Interfaces.ViewModels.Execution;

namespace OcctCoreGui.Mocks.ViewModels.Execution
{
    public class LogLineViewModelMock : ViewModelBaseMock, ILogLineViewModel
    {
        public LogLineViewModelMock()
        {
            IconBrush = SolidColorBrush.Parse("#00FF00");
            IconKind = MaterialIconKind.CheckCircle;
            LineStr = "this is a test line ! this is a test line ! this is a test line ! this is a test line !this is a test line !";
            Time  = TimeSpan.FromSeconds(25412);
            // TimeStr is derived from Time, so Time must be set first. 25412 seconds is 7 h 3 min
            // 32 s.
            TimeStr = Formatters.TimeFormatter(Time);
        }

        public MaterialIconKind IconKind { get; }
        public Brush IconBrush { get; }
        public string LineStr { get; }
        public string TimeStr { get; }
        public TimeSpan Time { get; }
        public ILogLine LogLine { get; }
    }
}
