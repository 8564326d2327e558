using System;

namespace OcctCore.Helpers
{
    /// <summary>
    /// Text forms of values shown in the interface.
    /// </summary>
    public static class Formatters
    {
        /// <summary>
        /// Gives hours, minutes and seconds as hh:mm:ss; the hours are the total hours, so a span
        /// past a day reads 25:56:57.
        /// </summary>
        public static string TimeFormatter(TimeSpan time)
        {
            return $"{(int)time.TotalHours:00}:{time.Minutes:00}:{time.Seconds:00}";
        }
    }
}
