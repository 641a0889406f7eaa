using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties
{
    /// <summary>
    /// Implementation of <see cref="ISensorSerialNumberProperty"/>: serial number of the sensor.
    /// </summary>
    public class SensorSerialNumberProperty : ISensorSerialNumberProperty
    {
        public string Value { get; set; }

        public SensorPropertyType SensorPropertyType
        {
            get { return SensorPropertyType.SerialNumber; }
        }
    }
}
