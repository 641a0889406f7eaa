/*
 * Service info entry reporting the laser's high-power runtime as a TimeSpan. The value is fixed at
 * construction, and the entry tags itself as the LaserHighPowerRuntime service info type.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    using System;

    using Brimeto.Brasatec.Interfaces.ServiceInfo;
    using Brimeto.Brasatec.Interfaces.TotalStation.ServiceInfo;

    public class LaserHighPowerRuntimeInfo : ILaserHighPowerRuntimeInfo
    {
        public LaserHighPowerRuntimeInfo(TimeSpan value)
        {
            this.Value = value;
        }

        public ServiceInfoType ServiceInfoType
        {
            get
            {
                return ServiceInfoTypeTotalStation.LaserHighPowerRuntime;
            }
        }

        public TimeSpan Value { get; private set; }
    }
}
