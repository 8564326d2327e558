/*
 * Declares what a schedule's execution screen binds to: the execution itself, which can be swapped
 * through its setter, a log exposed as a read-only observable collection that views can watch but
 * not edit, a summary and a status, flags for showing buttons, and commands. Because it extends
 * IDisposable, its owner is expected to dispose an implementation.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Windows.Input;
using OcctCore.Interfaces.Models.Schedule;
using OcctCoreGui.Interfaces.ViewModels.Execution.Summaries;
using ReactiveUI;

namespace OcctCoreGui.Interfaces.ViewModels.Execution
{
    /// <summary>
    /// A schedule's execution screen: its status, log, summary and commands.
    /// </summary>
    public interface IScheduleExecutionViewModel : IDisposable
    {
        ReadOnlyObservableCollection<ILogLineViewModel> Log { get; }
        ISummaryViewModel SummaryViewModel { get; }
        ICommand CopyToClipboardCommand { get; }
        IScheduleExecution ScheduleExecution { get; set; }
        IScheduleExecutionStatusViewModel ScheduleExecutionStatusViewModel { get; }
        bool IsScheduleExecuting { get; }
        string? ReportSaveDirectory { get; set; }
        bool ShowSaveReportButton { get; }
        bool ShowOpenStabilityCertificateButton { get; }
        /// <summary>
        /// Typed as ReactiveCommand&lt;Unit, Unit&gt; rather than ICommand, so callers can also use
        /// its reactive members.
        /// </summary>
        ReactiveCommand<Unit, Unit> OpenStabilityCertificateCommand { get; }
        ICommand RetryUploadCommand { get; }
        ICommand StopCommand { get; }
        ICommand GoBackCommand { get; }
        bool ShowButtons { get; set; }
        void SaveReport(string filename);
        void OpenStabilityCertificate();
        string ReportFilterExtension { get; }
        string ReportFilterName { get; }
        bool ShowRetryButton { get; }
    }
}
