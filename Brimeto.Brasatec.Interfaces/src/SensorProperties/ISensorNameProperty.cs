namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    public interface ISensorNameProperty : ISensorProperty
    {
        string Value { get; }
    }
}
