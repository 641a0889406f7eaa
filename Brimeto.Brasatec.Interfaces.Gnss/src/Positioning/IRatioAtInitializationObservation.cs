/*
 * Observation that carries a single Ratio value as a double.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IRatioAtInitializationObservation : IObservation
  {
    double Ratio { get; }
  }
}
