namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    public interface ISensorFirmwareProperty : ISensorProperty
    {
        string Value { get; }
    }
}
