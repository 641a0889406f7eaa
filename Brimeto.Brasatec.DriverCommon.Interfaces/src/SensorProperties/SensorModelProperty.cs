using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.SensorProperties
{
    /// <summary>
    /// Implementation of <see cref="ISensorModelProperty"/>: model of the sensor.
    /// </summary>
    public class SensorModelProperty : ISensorModelProperty
    {
        public string Value { get; set; }

        public SensorPropertyType SensorPropertyType
        {
            get { return SensorPropertyType.Model; }
        }
    }
}
