namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   Cateye 360 degree target.
  /// </summary>
  public interface ICateye360DegreeTarget : IPrismWithSizeTarget
  {
  }
}
