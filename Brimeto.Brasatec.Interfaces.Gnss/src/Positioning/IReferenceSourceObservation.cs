/*
 * Reference-system observation that adds the source's Coordinates.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IReferenceSourceObservation : IReferenceSystemObservation, IObservation
  {
    Coordinates Coordinates { get; }
  }
}
