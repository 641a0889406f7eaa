/*
 * Observation that carries a Coordinates value; IGroundCoordinateObservation extends it.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface ICoordinateObservation : IObservation
  {
    Coordinates Coordinates { get; }
  }
}
