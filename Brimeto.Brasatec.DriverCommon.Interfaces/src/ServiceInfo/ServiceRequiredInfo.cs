namespace Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo
{
    using Brimeto.Brasatec.Interfaces.ServiceInfo;

    /// <summary>
    /// Flag reporting whether the instrument needs service.
    /// </summary>
    public class ServiceRequiredInfo : IServiceRequiredInfo
    {
        public ServiceInfoType ServiceInfoType
        {
            get
            {
                return ServiceInfoType.ServiceRequired;
            }
        }

        public bool Value { get; set; }
    }
}
