/*
 * Mock status of a schedule execution that is not running and not infinite. It shows green rings
 * with a check-circle icon, an Ok indicator without animation, sample elapsed and total times, and
 * an error-count label. ScheduleExecution stays null.
 */
using Material.Icons;
using OcctCore.Interfaces.Models.Schedule;
using OcctCoreGui.Interfaces.ViewModels.Execution;
using Avalonia.Media;
using OcctCoreGui.Models.Icons;
using OcctCoreGui.TemplatedControls.Indicators;

namespace OcctCoreGui.Mocks.ViewModels.Execution
{
    public class ScheduleExecutionStatusViewModelMock : ViewModelBaseMock, IScheduleExecutionStatusViewModel
    {
        public  ScheduleExecutionStatusViewModelMock() : base()
        {
            // The second argument is the opacity, so both ring brushes are fully opaque.
            OuterRingBrush = new SolidColorBrush(Avalonia.Media.Colors.Green, 1);
            InnerRingBrush =  new SolidColorBrush(Avalonia.Media.Colors.LightGreen,1);;
            IconKind = MaterialIconKind.CheckCircle;
            IsScheduleExecuting = false;

            IsInfinite = false;
            Elapsed ="12:23:34";
            TotalDuration="25:56:57";
            StatusLabel="356 errors found";

            IndicatorState = StatusIndicatorState.Ok;
            IsIndicatorAnimated = false;

        }
        public IScheduleExecution ScheduleExecution { get; }
        public Brush InnerRingBrush { get; }
        public bool IsInfinite { get; }
        public bool IsScheduleExecuting { get;  }
        public Brush OuterRingBrush { get; }
        public string Elapsed { get; }
        public MaterialIconKind IconKind { get; }
        public string TotalDuration { get;  }
        /// <summary>
        /// The test icon is fixed to Cpu whatever the other properties hold.
        /// </summary>
        public OcctIconKind TestIconKind=> OcctIconKind.Cpu;
        /// <summary>
        /// The title is the enum name "Cpu" and is not translated.
        /// </summary>
        public string TestTitle => OcctIconKind.Cpu.ToString();
        public string StatusLabel { get;  }
        public StatusIndicatorState IndicatorState { get; }
        public bool IsIndicatorAnimated { get; }
    }
}
