using Brimeto.Brasatec.Interfaces.ServiceInfo;

namespace Brimeto.Brasatec.Interfaces.TotalStation.ServiceInfo
{
  /// <summary>
  ///   Whether the laser needs service.
  /// </summary>
  public interface ILaserNeedsServiceInfo : IServiceInfo
  {
    bool Value { get; }
  }
}
