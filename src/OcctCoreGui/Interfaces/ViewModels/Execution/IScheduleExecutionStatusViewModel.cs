/*
 * A get-only view of a schedule run for the status display. It carries the execution itself, two
 * ring brushes, the elapsed and total duration texts, the current test's icon and title, and the
 * indicator's state and animation. None of these members has a setter.
 */
using Avalonia.Media;
using Material.Icons;
using OcctCore.Interfaces.Models.Schedule;
using OcctCoreGui.Models.Icons;
using OcctCoreGui.TemplatedControls.Indicators;

namespace OcctCoreGui.Interfaces.ViewModels.Execution
{
    /// <summary>
    /// The status ring and texts of a running schedule.
    /// </summary>
    public interface IScheduleExecutionStatusViewModel
    {
        IScheduleExecution ScheduleExecution { get; }
        Brush InnerRingBrush { get; }
        bool IsInfinite { get; }
        bool IsScheduleExecuting { get; }
        Brush OuterRingBrush { get; }
        string Elapsed { get; }
        MaterialIconKind IconKind { get; }
        string TotalDuration { get; }
        OcctIconKind TestIconKind { get; }
        string TestTitle { get; }
        string StatusLabel { get; }
        StatusIndicatorState IndicatorState { get; }
        bool IsIndicatorAnimated { get; }
    }
}
