namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    public interface ISensorModelProperty : ISensorProperty
    {
        string Value { get; }
    }
}
