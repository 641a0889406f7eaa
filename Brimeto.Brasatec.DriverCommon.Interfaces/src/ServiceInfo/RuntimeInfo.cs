using System;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo
{
    using Brimeto.Brasatec.Interfaces.ServiceInfo;

    /// <summary>
    /// Total running time of the instrument.
    /// </summary>
    public class RuntimeInfo : IRuntimeInfo
    {
        public ServiceInfoType ServiceInfoType
        {
            get
            {
                return ServiceInfoType.Runtime;
            }
        }

        public TimeSpan Value { get; set; }
    }
}
