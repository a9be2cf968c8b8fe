namespace BelroLix
{
    /// <summary>
    /// Kind of fuel sensor on the RS-485 line. The numeric value is sent to the device as
    /// "sensor_type".
    /// </summary>
    public enum SensorType
    {
        sensorType,
        idleType,
        stringType,
        sensorType_PMP_201_E
    }
}
