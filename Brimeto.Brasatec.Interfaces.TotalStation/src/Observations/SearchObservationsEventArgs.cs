/*
 * Wraps an observation container for search events. The constructor throws ArgumentNullException
 * on null, so GetObservation always returns the non-null container it was given.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <seealso href="https://docs.microsoft.com/en-us/dotnet/api/system.eventargs?view=netframework-4.8">System.EventArgs (MSDN Reference)</seealso>
  public class SearchObservationsEventArgs: EventArgs
  {
  private readonly IObservationContainer observation;
    public SearchObservationsEventArgs(IObservationContainer observation)
    {
      if (observation == null)
      {
        throw new ArgumentNullException(nameof(observation));
      }
      this.observation = observation;
    }

    public IObservationContainer GetObservation()
    {
      return this.observation;
    }
  }
}
