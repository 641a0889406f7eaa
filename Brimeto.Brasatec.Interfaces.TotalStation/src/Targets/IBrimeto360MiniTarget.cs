namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Brimeto 360 Mini target.
  /// </summary>
  public interface IBrimeto360MiniTarget : IPrismIdTarget
  {
  }
}
