namespace Brimeto.Types.Devices
{
  /// <summary>
  /// Marker: A protocol data structure; DeviceValueType implements it.
  /// </summary>
  public interface IValueType
  {
  }
}
