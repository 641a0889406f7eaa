namespace Brimeto.Types.Devices
{
  /// <summary>
  /// Marker: A persistent or transient protocol variable; VariableType implements it.
  /// </summary>
  public interface IVariableType
  {
  }
}
