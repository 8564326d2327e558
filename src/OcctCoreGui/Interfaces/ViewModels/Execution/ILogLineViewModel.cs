using System;
using Avalonia.Media;
using Material.Icons;
using OcctCore.Interfaces.Models.Logging;

namespace OcctCoreGui.Interfaces.ViewModels.Execution
{
    /// <summary>
    /// One log line as the execution view shows it.
    /// </summary>
    public interface ILogLineViewModel
    {
        MaterialIconKind IconKind { get; }
        Brush IconBrush { get; }
        string LineStr { get; }
        string TimeStr { get; }
        TimeSpan Time { get; }
        ILogLine LogLine { get; }
    }
}
