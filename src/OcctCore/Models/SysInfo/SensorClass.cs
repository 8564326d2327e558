/*
 * Names what a sensor reports, with fan control and temperature limits as separate kinds.
 */
namespace OcctCore.Models.SysInfo
{
    /// <summary>
    /// What a sensor measures.
    /// </summary>
    public enum SensorClass
    {
        TemperatureSensor,
        FanSensor,
        VoltageSensor,
        PowerSensor,
        FrequencySensor,
        UsageSensor,
        FanControlSensor,
        TemperatureSensorLimit
    }
}
