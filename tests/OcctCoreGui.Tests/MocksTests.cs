/*
 * Checks the design-time mocks. The execution mock must build a status, a four-line log and a
 * seven-line summary with formatted times. The language mock must fall back to the key when a
 * translation's value is empty.
 */
using System.Linq;
using Avalonia.Headless.XUnit;
using OcctCore.Models.Localization;
using OcctCoreGui.Mocks.Models.Localization;
using OcctCoreGui.Mocks.ViewModels.Execution;
using OcctCoreGui.Mocks.ViewModels.Execution.Summaries;
using Xunit;

namespace OcctCoreGui.Tests;

public class MocksTests
{
    [AvaloniaFact]
    public void ExecutionMockBuildsItsStatusLogAndSummary()
    {
        var execution = new ScheduleExecutionViewModelMock();

        // 25:56:57 is the total-hours format, as in the formatter test.
        Assert.Equal("25:56:57", execution.ScheduleExecutionStatusViewModel.TotalDuration);
        Assert.Equal("Cpu", execution.ScheduleExecutionStatusViewModel.TestTitle);
        Assert.Equal(4, execution.Log.Count);
        Assert.All(execution.Log, line => Assert.Equal("07:03:32", line.TimeStr));
        var summary = Assert.IsType<SummaryViewModelMock>(execution.SummaryViewModel);
        Assert.Equal(7, summary.Lines.Count);
        Assert.Equal("1 Thread(s)", summary.Lines.Last().Line);
    }

    [Fact]
    public void LanguageMockFallsBackToTheKeyForAnEmptyTranslation()
    {
        var hello = new Translation { Section = "Main", Key = "Hello", Value = "Bonjour" };
        var language = new LanguageMock
        {
            Translations = new TranslationDictionary { ["Hello"] = hello, ["Bye"] = new Translation { Value = "" } }
        };

        Assert.Same(hello, language["Hello"]);
        var fallback = language["Bye"];
        // The stored "Bye" entry is given only an empty value, yet all three fields come back as
        // the lookup key.
        Assert.Equal(("Bye", "Bye", "Bye"), (fallback.Section, fallback.Key, fallback.Value));
    }
}
