namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
  /// <summary>
  ///   360 degree prism target.
  /// </summary>
  public interface IPrism360DegreeTarget : IPrismWithSizeTarget
  {
  }
}
