/*
 * Declares a read-only view of a test's settings and result for the summary panel, as formatted
 * strings, counts, an icon and a collection of lines. Only TestResult can be set from outside.
 */
using System.Collections.ObjectModel;
using OcctCore.Interfaces.Models.Localization;
using OcctCore.Models.Tests;
using OcctCoreGui.Models.Icons;

namespace OcctCoreGui.Interfaces.ViewModels.Execution.Summaries
{
    /// <summary>
    /// The settings and result of the test a schedule ran.
    /// </summary>
    public interface ISummaryViewModel
    {
        ITranslator? Translator { get; }
        /// <summary>
        /// Nullable, so a summary may carry no result.
        /// </summary>
        TestResult? TestResult { get; set; }
        string MemoryUsed { get; }
        int Cycle { get; }
        int Iters { get; }
        int ThreadCount { get; }
        string DataSet { get; }
        string InstructionSet { get; }
        string LoadType { get; }
        string Mode { get; }
        string Threads { get; }
        ReadOnlyObservableCollection<ISummaryLineViewModel> Lines { get; }
        OcctIconKind TestIcon { get; }
        string TestName { get; }
    }
}
