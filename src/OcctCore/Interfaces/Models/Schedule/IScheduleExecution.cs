namespace OcctCore.Interfaces.Models.Schedule
{
    /// <summary>
    /// A running or finished schedule of tests.
    /// </summary>
    public interface IScheduleExecution
    {
    }
}
