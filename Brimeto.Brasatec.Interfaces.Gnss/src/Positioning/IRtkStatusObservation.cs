/*
 * Observation that reports a single RTKErrorStatus value.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IRtkStatusObservation : IObservation
  {
    RTKErrorStatus RTKErrorStatus { get; }
  }
}
