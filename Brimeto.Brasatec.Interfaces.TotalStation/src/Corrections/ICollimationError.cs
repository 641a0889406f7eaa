using Brimeto.Brasatec.Interfaces.Corrections;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
  /// <summary>
  ///   Collimation error as a horizontal and a vertical angle.
  /// </summary>
  public interface ICollimationError : IInstrumentError
  {
    double HorizontalAngle { get; }
    double VerticalAngle { get; }
  }
}
