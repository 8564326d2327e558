namespace OcctCore.Models.SysInfo
{
    /// <summary>
    /// The kind of hardware device a sensor or reading belongs to.
    /// </summary>
    public enum DeviceType
    {
        Cpu,
        Gpu,
        Motherboard,
        Storage,
        Memory,
        Network,
        Voltage
    }
}
