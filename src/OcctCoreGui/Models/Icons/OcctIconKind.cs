namespace OcctCoreGui.Models.Icons
{
    /// <summary>
    /// The program's own icons, one per kind of device or test.
    /// </summary>
    public enum OcctIconKind
    {
        Other,
        Cpu,
        Gpu,
        Motherboard,
        Storage,
        Memory
    }
}
