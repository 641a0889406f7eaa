/*
 * Observation that carries a single int Epoch number.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IEpochObservation : IObservation
  {
    int Epoch { get; }
  }
}
