using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Receiver ID of a GNSS receiver (SensorPropertyTypeGnss.ReceiverId).
    /// </summary>
    public interface ISensorReceiverIdProperty : ISensorProperty
    {
        int Value { get; }
    }
}
