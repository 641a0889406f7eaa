using System;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo
{
    using Brimeto.Brasatec.Interfaces.ServiceInfo;

    /// <summary>
    /// Running time left until the instrument needs service.
    /// </summary>
    public class RuntimeLeftInfo : IRuntimeLeftInfo
    {
        public ServiceInfoType ServiceInfoType
        {
            get
            {
                return ServiceInfoType.RuntimeLeft;
            }
        }

        public TimeSpan Value { get; set; }
    }
}
