/*
 * Wraps an observation container for motion sensor events. The constructor stores the container
 * without a check, so GetObservations returns null if null was passed in.
 */
using System;

using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.Interfaces.TotalStation.InternalMotionSensor
{
  public class MotionObservationEventArgs: EventArgs
  {
  private readonly IObservationContainer observations;
    public MotionObservationEventArgs(IObservationContainer observations)
    {
      this.observations = observations;
    }

    /// <summary>
    ///   Get the motion observation.
    /// </summary>
    /// <returns>The motion observation.</returns>
    public IObservationContainer GetObservations()
    {
      return this.observations;
    }
  }
}
