namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    public interface ISensorSerialNumberProperty : ISensorProperty
    {
        string Value { get; }
    }
}
