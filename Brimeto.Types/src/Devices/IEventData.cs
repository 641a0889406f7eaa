namespace Brimeto.Types.Devices
{
  /// <summary>
  /// Marker: An event message from a device or a client; DeviceEvent implements it.
  /// </summary>
  public interface IEventData
  {
  }
}
