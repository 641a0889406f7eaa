using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties
{
    /// <summary>
    /// Implementation of <see cref="ISensorFirmwareProperty"/>: firmware version of the sensor.
    /// </summary>
    public class SensorFirmwareProperty : ISensorFirmwareProperty
    {
        public string Value { get; set; }

        public SensorPropertyType SensorPropertyType
        {
            get { return SensorPropertyType.Firmware; }
        }
    }
}
