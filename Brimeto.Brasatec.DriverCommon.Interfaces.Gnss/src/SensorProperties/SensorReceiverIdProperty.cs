using Brimeto.Brasatec.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Implementation of <see cref="ISensorReceiverIdProperty"/>.
    /// </summary>
    public class SensorReceiverIdProperty : ISensorReceiverIdProperty
    {
        #region ISensorProperty Members

        /// <summary>
        /// Gets the value of the receiver ID sensor property.
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// Gets the sensor property type. This type is what separates the different sensor properties.
        /// </summary>
        public SensorPropertyType SensorPropertyType
        {
            // The fixed type is all that distinguishes this receiver ID from the channel count,
            // because both carry a plain int Value.
            get { return SensorPropertyTypeGnss.ReceiverId; }
        }

        #endregion
    }
}
