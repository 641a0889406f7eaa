/*
 * Observation that reports a MotionState; Stationary and Static are the same value.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IMotionStateObservation : IObservation
  {
    MotionState State { get; }
  }
}
