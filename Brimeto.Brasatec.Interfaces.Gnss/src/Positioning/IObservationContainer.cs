/*
 * Holds a set of observations. HasObservation tests for a type, GetObservation returns one typed
 * through ObservationType<T>, and GetObservations enumerates them all.
 */
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IObservationContainer
  {
    bool HasObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation;

    IEnumerable<IObservation> GetObservations();

    TObservation GetObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation;

    bool HasObservation(ObservationType observationType);
  }
}
