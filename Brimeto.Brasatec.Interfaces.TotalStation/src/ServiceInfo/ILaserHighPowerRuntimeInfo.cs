using System;
using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.Interfaces.TotalStation.ServiceInfo
{
  /// <summary>
  ///   Total high power runtime of the laser.
  /// </summary>
  public interface ILaserHighPowerRuntimeInfo : IServiceInfo
  {
    TimeSpan Value { get; }
  }
}
