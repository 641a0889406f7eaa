namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Target the instrument measures to.
  /// </summary>
  public interface ITarget
  {
    TargetType TargetType { get; }
  }
}
