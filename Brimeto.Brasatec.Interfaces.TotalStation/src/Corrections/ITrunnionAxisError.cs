using Brimeto.Brasatec.Interfaces.Corrections;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Corrections
{
  /// <summary>
  ///   Trunnion axis error as a single angle.
  /// </summary>
  public interface ITrunnionAxisError : IInstrumentError
  {
    double Angle { get; }
  }
}
