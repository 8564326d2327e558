/*
 * Mock summary line that defaults to "3 Threads" with value "Value". Both are settable, so object
 * initializers can override them, as SummaryViewModelMock does.
 */
using OcctCoreGui.Interfaces.ViewModels.Execution.Summaries;
using OcctCoreGui.Mocks;
using OcctCoreGui.Mocks.ViewModels;

namespace OcctCoreGui.Mocks.ViewModels.Execution.Summaries
{
    public class SummaryLineViewModelMock : ViewModelBaseMock, ISummaryLineViewModel
    {
        public SummaryLineViewModelMock() : base()
        {
            Line = "3 Threads";
            Value = "Value";
        }
        public string Line { get;  set; }
        public string Value { get;  set; }
   
   
    }
}
