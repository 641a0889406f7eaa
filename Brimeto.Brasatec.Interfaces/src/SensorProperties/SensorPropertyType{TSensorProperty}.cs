namespace Brimeto.Brasatec.Interfaces.SensorProperties
{
    public class SensorPropertyType<TSensorProperty> : SensorPropertyType
        where TSensorProperty : ISensorProperty
    {
        public SensorPropertyType(string name) : base(name)
        {
        }
    }
}
