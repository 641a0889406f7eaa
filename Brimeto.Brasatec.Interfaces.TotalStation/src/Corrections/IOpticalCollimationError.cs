namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
  /// <summary>
  ///   Collimation error of the optical line of sight.
  /// </summary>
  public interface IOpticalCollimationError : ICollimationError
  {
  }
}
