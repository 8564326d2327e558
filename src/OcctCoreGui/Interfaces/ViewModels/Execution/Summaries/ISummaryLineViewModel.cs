namespace OcctCoreGui.Interfaces.ViewModels.Execution.Summaries
{
    /// <summary>
    /// One row of a test summary.
    /// </summary>
    public interface ISummaryLineViewModel
    {
        string Line { get; set; }
        string Value { get; set; }
    }
}
