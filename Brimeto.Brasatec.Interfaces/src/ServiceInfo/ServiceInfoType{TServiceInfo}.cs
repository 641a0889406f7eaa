namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    public class ServiceInfoType<TServiceInfo> : ServiceInfoType
        where TServiceInfo : IServiceInfo
    {
        public ServiceInfoType(string name) : base(name)
        {
        }
    }
}
