/*
 * Observation that reports which RTXPositionType applies.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IRTXPositionTypeObservation : IObservation
  {
    RTXPositionType RtxPositionType { get; }
  }
}
