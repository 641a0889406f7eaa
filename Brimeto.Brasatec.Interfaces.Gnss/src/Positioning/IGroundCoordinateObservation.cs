/*
 * Coordinate observation that also says how the ground position was derived.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IGroundCoordinateObservation : ICoordinateObservation, IObservation
  {
    GroundPositionType GroundPositionType { get; }
  }
}
