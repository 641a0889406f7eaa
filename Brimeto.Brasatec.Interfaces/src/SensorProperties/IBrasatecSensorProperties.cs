namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    public interface IBrasatecSensorProperties : IBrasatecInterface
    {
        TSensorProperty GetProperty<TSensorProperty>() where TSensorProperty : ISensorProperty;
    }
}
