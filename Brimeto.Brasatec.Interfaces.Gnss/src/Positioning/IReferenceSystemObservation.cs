/*
 * Observation that carries a ReferenceSystem value.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IReferenceSystemObservation : IObservation
  {
    ReferenceSystem ReferenceSystem { get; }
  }
}
