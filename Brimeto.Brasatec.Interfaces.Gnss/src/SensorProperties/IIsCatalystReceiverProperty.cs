using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Whether the GNSS receiver is a Catalyst receiver (SensorPropertyTypeGnss.IsCatalystReceiver).
    /// </summary>
    public interface IIsCatalystReceiverProperty : ISensorProperty
    {
        bool Value { get; }
    }
}
