using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.Interfaces.Gnss.SensorProperties
{
    /// <summary>
    /// Number of channels of a GNSS receiver (SensorPropertyTypeGnss.NumberOfChannels).
    /// </summary>
    public interface ISensorNumberOfChannelsProperty : ISensorProperty
    {
        int Value { get; }
    }
}
