namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Prism target.
  /// </summary>
  public interface IPrismTarget : ITarget
  {
  }
}
