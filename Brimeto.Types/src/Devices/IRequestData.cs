namespace Brimeto.Types.Devices
{
  /// <summary>
  /// Marker: A request message sent to a device; DeviceRequest<T> implements it.
  /// </summary>
  public interface IRequestData
  {
  }
}
