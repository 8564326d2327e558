namespace OcctCoreGui.TemplatedControls.Indicators
{
    /// <summary>
    /// The state a status indicator shows.
    /// </summary>
    public enum StatusIndicatorState
    {
        Ok
    }
}
