namespace OcctCore.Models.Tests
{
    /// <summary>
    /// The outcome of a finished test.
    /// </summary>
    public class TestResult
    {
    }
}
