/*
 * Declares three typed service info descriptors for the laser, each built in the static
 * constructor with a display name. The constructor is private, so no instance of this class can be
 * created outside it, and callers use only the static fields.
 */
using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.Interfaces.TotalStation.ServiceInfo
{
  public class ServiceInfoTypeTotalStation: ServiceInfoType
  {
    public static readonly ServiceInfoType<ILaserNeedsServiceInfo> LaserNeedsService;
    public static readonly ServiceInfoType<ILaserLowPowerRuntimeInfo> LaserLowPowerRuntime;
    public static readonly ServiceInfoType<ILaserHighPowerRuntimeInfo> LaserHighPowerRuntime;
    private ServiceInfoTypeTotalStation(string name)
      : base(name)
    {
    }
    static ServiceInfoTypeTotalStation()
    {
      LaserNeedsService = new ServiceInfoType<ILaserNeedsServiceInfo>("Laser needs service");
      LaserLowPowerRuntime = new ServiceInfoType<ILaserLowPowerRuntimeInfo>("Laser low power runtime");
      LaserHighPowerRuntime = new ServiceInfoType<ILaserHighPowerRuntimeInfo>("Laser high power runtime");
    }
  }
}
