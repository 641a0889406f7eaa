/*
 * Observation that carries a single Rms value as a double.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IRmsObservation : IObservation
  {
    double Rms { get; }
  }
}
