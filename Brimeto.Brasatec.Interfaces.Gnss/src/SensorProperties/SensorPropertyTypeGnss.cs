using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// The static keys are created with the generic SensorPropertyType&lt;T&gt;, so the property
    /// interface a key returns is fixed by its type argument.
    /// </summary>
    public class SensorPropertyTypeGnss : SensorPropertyType
    {
        /// <summary>
        /// Connected GNSS receivers return their number of channels
        /// </summary>
        public static readonly SensorPropertyType<ISensorNumberOfChannelsProperty> NumberOfChannels = new SensorPropertyType<ISensorNumberOfChannelsProperty>("Number of channels");

        /// <summary>
        /// The sensor returns its receiver ID
        /// </summary>
        public static readonly SensorPropertyType<ISensorReceiverIdProperty> ReceiverId = new SensorPropertyType<ISensorReceiverIdProperty>("Receiver ID");

        /// <summary>
        /// Connected GNSS receivers return information is it a Catalyst receiver
        /// </summary>
        public static readonly SensorPropertyType<IIsCatalystReceiverProperty> IsCatalystReceiver =
            new SensorPropertyType<IIsCatalystReceiverProperty>("Is Catalyst Receiver");

        /// <summary>
        /// The constructor is protected, so new instances come only from subclasses.
        /// </summary>
        protected SensorPropertyTypeGnss(string name) : base(name)
        {}
    }
}
