namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    public interface IServiceInfo
    {
        ServiceInfoType ServiceInfoType { get; }
    }
}
