/*
 * Mock execution view model built from the status mock, four identical log line mocks and a
 * summary mock, with buttons shown. The save report and stability certificate buttons always show
 * and the retry button does not. All commands, the schedule execution and the report directory
 * start null. SaveReport, OpenStabilityCertificate and Dispose do nothing.
 */
using System.Collections.ObjectModel;
using System.Reactive;
using System.Windows.Input;
using OcctCore.Interfaces.Models.Schedule;
using OcctCoreGui.Interfaces.ViewModels.Execution;
using ReactiveUI;
using OcctCoreGui.Interfaces.ViewModels.Execution.Summaries;
using OcctCoreGui.Mocks.ViewModels.Execution.Summaries;

namespace OcctCoreGui.Mocks.ViewModels.Execution
{
    public class ScheduleExecutionViewModelMock : ViewModelBaseMock, IScheduleExecutionViewModel
    {
        public  ScheduleExecutionViewModelMock() : base()
        {
            ScheduleExecutionStatusViewModel = new ScheduleExecutionStatusViewModelMock();
            IsScheduleExecuting = false;
            var temp = new ObservableCollection<ILogLineViewModel>();
            temp.Add(new LogLineViewModelMock());
            temp.Add(new LogLineViewModelMock());
            temp.Add(new LogLineViewModelMock());
            temp.Add(new LogLineViewModelMock());
            // The log is a read-only view over the local collection, and nothing keeps that
            // collection, so the four lines cannot be changed afterwards.
            Log = new ReadOnlyObservableCollection<ILogLineViewModel>(temp);


            SummaryViewModel = new SummaryViewModelMock();
            ShowButtons = true;
        }
        public ReadOnlyObservableCollection<ILogLineViewModel> Log { get; }
        public ISummaryViewModel SummaryViewModel { get; }

        public ICommand CopyToClipboardCommand { get; }
        public IScheduleExecution ScheduleExecution { get; set; }
        public IScheduleExecutionStatusViewModel ScheduleExecutionStatusViewModel { get; }
        public bool IsScheduleExecuting { get;  }
        public string? ReportSaveDirectory { get;  set; }
        public bool ShowSaveReportButton => true;
        public bool ShowOpenStabilityCertificateButton => true;
        public ReactiveCommand<Unit, Unit> OpenStabilityCertificateCommand { get; }
        public ICommand RetryUploadCommand { get; }
        public ICommand StopCommand { get;  }
        public ICommand GoBackCommand { get;  }
        public bool ShowButtons { get; set; }
        public void SaveReport(string filename) { }
        public void OpenStabilityCertificate() { }
        /// <summary>
        /// The report filter pairs extension "png" with the name below.
        /// </summary>
        public string ReportFilterExtension => "png";
        public string ReportFilterName => "OCCT Report file";
        public bool ShowRetryButton { get; }
        public void Dispose(){ }
    }
}
