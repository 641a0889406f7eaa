namespace Brimeto.Types.Devices
{
  /// <summary>
  /// Marker: Any protocol function (request, response or event).
  /// </summary>
  public interface IFunctionBase
  {
  }
}
