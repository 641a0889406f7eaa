namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Brimeto 360 target used passively, without ID.
  /// </summary>
  public interface IBrimeto360PassiveTarget : IPrismAdvancedTarget
  {
  }
}
