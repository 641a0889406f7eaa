using System;
using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.Interfaces.TotalStation.ServiceInfo
{
  /// <summary>
  ///   Total low power runtime of the laser.
  /// </summary>
  public interface ILaserLowPowerRuntimeInfo : IServiceInfo
  {
    TimeSpan Value { get; }
  }
}
