/*
 * Service info entry carrying a yes/no flag for whether the laser needs service. The flag is fixed
 * at construction, and the entry is tagged as the LaserNeedsService type.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
    using Brimeto.Brasatec.Interfaces.ServiceInfo;
    using Brimeto.Brasatec.Interfaces.TotalStation.ServiceInfo;

    public class LaserNeedsServiceInfo : ILaserNeedsServiceInfo
    {
        public LaserNeedsServiceInfo(bool value)
        {
            this.Value = value;
        }

        public ServiceInfoType ServiceInfoType
        {
            get
            {
                return ServiceInfoTypeTotalStation.LaserNeedsService;
            }
        }

        public bool Value { get; private set; }
    }
}
