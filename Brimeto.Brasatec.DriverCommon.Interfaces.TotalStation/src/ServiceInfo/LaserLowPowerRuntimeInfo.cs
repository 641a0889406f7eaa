/*
 * Service info entry reporting the laser's low-power runtime as a TimeSpan. The value is fixed at
 * construction, and the entry tags itself as the LaserLowPowerRuntime service info type.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    using System;

    using Brimeto.Brasatec.Interfaces.ServiceInfo;
    using Brimeto.Brasatec.Interfaces.TotalStation.ServiceInfo;

    public class LaserLowPowerRuntimeInfo : ILaserLowPowerRuntimeInfo
    {
        public LaserLowPowerRuntimeInfo(TimeSpan value)
        {
            this.Value = value;
        }

        public ServiceInfoType ServiceInfoType
        {
            get
            {
                return ServiceInfoTypeTotalStation.LaserLowPowerRuntime;
            }
        }

        public TimeSpan Value { get; private set; }
    }
}
