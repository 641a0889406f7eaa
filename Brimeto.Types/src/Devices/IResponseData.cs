namespace Brimeto.Types.Devices
{
  /// <summary>
  /// Marker: A response message received from a device; DeviceResponse<T> implements it.
  /// </summary>
  public interface IResponseData
  {
  }
}
