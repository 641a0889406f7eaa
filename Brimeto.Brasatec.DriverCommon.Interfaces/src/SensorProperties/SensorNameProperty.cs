using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties
{
    /// <summary>
    /// Implementation of <see cref="ISensorNameProperty"/>: name of the sensor.
    /// </summary>
    public class SensorNameProperty : ISensorNameProperty
    {
        public string Value { get; set; }

        public SensorPropertyType SensorPropertyType
        {
            get { return SensorPropertyType.Name; }
        }
    }
}
