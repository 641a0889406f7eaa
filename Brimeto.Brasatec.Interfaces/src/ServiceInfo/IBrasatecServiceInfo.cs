namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    public interface IBrasatecServiceInfo : IBrasatecInterface
    {
        TServiceInfo GetServiceInfo<TServiceInfo>() where TServiceInfo : IServiceInfo;
    }
}
