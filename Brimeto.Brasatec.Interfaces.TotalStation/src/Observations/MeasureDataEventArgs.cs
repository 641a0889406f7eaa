using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  /// A measurement observation has arrived.
  /// </summary>
  public class MeasureDataEventArgs: EventArgs
  {
  private readonly IObservationContainer observation;
    /// <summary>
    /// Rejecting null here means GetObservation never returns null.
    /// </summary>
    public MeasureDataEventArgs(IObservationContainer observation)
    {
      if (observation == null)
      {
        throw new ArgumentNullException(nameof(observation));
      }
      this.observation = observation;
    }

    /// <summary>
    ///     Get the found observation in the event args..
    /// </summary>
    /// <returns>
    ///     The found observation.
    /// </returns>
    public IObservationContainer GetObservation()
    {
      return this.observation;
    }
  }
}
