using Brimeto.Brasatec.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Implementation of <see cref="ISensorNumberOfChannelsProperty"/>.
    /// </summary>
    public class SensorNumberOfChannelsProperty : ISensorNumberOfChannelsProperty
    {
        #region ISensorNumberOfChannelsProperty Members

        /// <summary>
        /// Gets the value of the number of channels this sensor property.
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// Gets the sensor property type. This type is what separates the different sensor properties.
        /// </summary>
        public SensorPropertyType SensorPropertyType
        {
            // The property type is fixed and tells this channel-count property apart from other
            // sensor properties, since both hold an int Value.
            get { return SensorPropertyTypeGnss.NumberOfChannels; }
        }

        #endregion
    }
}
