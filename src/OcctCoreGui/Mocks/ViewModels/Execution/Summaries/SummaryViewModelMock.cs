/*
 * Mock test summary for a CPU test. It holds fixed settings (memory, cycles, iterations, threads,
 * data set, instruction set, load type and mode) plus seven summary lines. Translator and
 * TestResult start null. The lines carry their own sample values, independent of the scalar
 * properties: for example, a "1 Thread(s)" line sits beside ThreadCount 6.
 */
using System.Collections.ObjectModel;
using OcctCore.Interfaces.Models.Localization;
using OcctCoreGui.Interfaces.ViewModels.Execution.Summaries;
using OcctCore.Models.Tests;
using OcctCoreGui.Mocks.Models.Localization;
using OcctCoreGui.Mocks.ViewModels.Execution.Summaries;
using OcctCoreGui.Models.Icons;

namespace OcctCoreGui.Mocks.ViewModels.Execution.Summaries
{
    public class SummaryViewModelMock : ViewModelBaseMock, ISummaryViewModel
    {
        public SummaryViewModelMock() : base()
        {
            MemoryUsed = "8192 MB";
            Cycle = 3;
            Iters = 4;
            ThreadCount = 6;
            DataSet = "Small";
            InstructionSet = "AVX2";
            LoadType = "Steady";
            Mode = "Extreme";
            Threads = "Advanced";
            // Each initializer overrides the SummaryLineViewModelMock defaults. The cycle and
            // thread lines keep only the count as Value, so "1 Cycle(s)" has value "1".
            var temp = new ObservableCollection<ISummaryLineViewModel>(){
                new SummaryLineViewModelMock () { Line="SSE",Value="SSE" },
                new SummaryLineViewModelMock () { Line="Large",Value="Large" },
                new SummaryLineViewModelMock () { Line="Normal",Value="Normal" },
                new SummaryLineViewModelMock () { Line="Variable",Value="Variable" },
                new SummaryLineViewModelMock () { Line="224MB",Value="224MB" },
                new SummaryLineViewModelMock () { Line="1 Cycle(s)",Value="1" },
                new SummaryLineViewModelMock () { Line="1 Thread(s)",Value="1" },
            };
            // Wrapped read-only, so a view can observe the lines but not add or remove them.
            Lines = new ReadOnlyObservableCollection<ISummaryLineViewModel>(temp);
            TestIcon = OcctIconKind.Cpu;
            TestName = "Cpu";
        }

        public ITranslator? Translator { get; }
        public TestResult? TestResult { get; set; }
        public string MemoryUsed { get; }
        public int Cycle { get; }
        public int Iters { get; }
        public int ThreadCount { get; }
        public string DataSet { get; }
        public string InstructionSet { get; }
        public string LoadType { get; }
        public string Mode { get; }
        public string Threads { get; }
        public ReadOnlyObservableCollection<ISummaryLineViewModel> Lines { get; }
        public OcctIconKind TestIcon { get; }
        public string TestName { get; }
    }
}
