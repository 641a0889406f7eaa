namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    public interface ISensorProperty
    {
        SensorPropertyType SensorPropertyType { get; }
    }
}
