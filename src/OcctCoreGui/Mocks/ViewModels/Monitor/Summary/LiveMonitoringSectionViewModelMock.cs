/*
 * Builds a design-time section with three sample sub-sections whose numbers are their list
 * indices. It keeps SelectedSubSection in step with SelectedIndex, so bound views follow a
 * selection.
 */
using System.Collections.Generic;
using System.Linq;
using OcctCoreGui.Interfaces.ViewModels.Monitor.Live;
using ReactiveUI;

namespace OcctCoreGui.Mocks.ViewModels.Monitor.Summary
{
    public class LiveMonitoringSectionViewModelMock : ViewModelBaseMock, ILiveMonitoringSectionViewModel
    {
        private int _selectedIndex;

        public LiveMonitoringSectionViewModelMock()
        {
            SubSectionViewModels = new List<ILiveMonitoringSubSectionViewModel>();
            SubSectionViewModels.Add(new LiveMonitoringSubSectionViewModelMock());
            SubSectionViewModels.Add(new LiveMonitoringSubSectionViewModelMock() { Name = " Intel Core i9 14900K" });
            SubSectionViewModels.Add(new LiveMonitoringSubSectionViewModelMock() { Name = " AMD Ryzen 9 7950X" });
            // Gives 0, 1 and 2 for the three sub-sections, so each number doubles as an index into
            // SubSectionViewModels.
            SubSections = Enumerable.Range(0, SubSectionViewModels.Count).ToList();

            FanControlsIsVisible = true;
            GpuControlsIsVisible = true;
        }

        public List<ILiveMonitoringSubSectionViewModel> SubSectionViewModels { get; }
        public List<int> SubSections { get; }

        /// <summary>
        /// Choosing another number makes SelectedSubSection follow.
        /// </summary>
        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                this.RaiseAndSetIfChanged(ref _selectedIndex, value);
                // SelectedSubSection is computed, not stored, so its change must be raised by
                // hand. It is raised even when the index did not change.
                this.RaisePropertyChanged(nameof(SelectedSubSection));
            }
        }

        /// <summary>
        /// SelectedIndex must stay between 0 and Count - 1, or the list indexer throws.
        /// </summary>
        public ILiveMonitoringSubSectionViewModel SelectedSubSection => SubSectionViewModels[SelectedIndex];
        public bool FanControlsIsVisible { get; }
        public bool GpuControlsIsVisible { get; }
    }
}
