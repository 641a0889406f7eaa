/*
 * Holds a fixed set of observations and lets callers fetch one by observation type. The
 * constructor copies the given sequence into a private list, so later changes to the source list
 * are not seen here.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    using System.Collections.Generic;
    using System.Linq;

    using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

    public class ObservationContainer : IObservationContainer
    {
        public ObservationContainer(IEnumerable<IObservation> observations)
        {
            this._observations = new List<IObservation>(observations);
        }

        /// <summary>
        /// Returns the first stored observation assignable to T, in insertion order. Returns
        /// default(T) when none matches, which is null for interface and class types.
        /// </summary>
        public T GetObservation<T>() where T : IObservation
        {
            foreach (var observation in this._observations)
            {
                if (observation is T)
                {
                    return (T)observation;
                }
            }

            return default(T);
        }

        public bool HasObservation<T>() where T : IObservation
        {
            return this._observations.OfType<T>().Any();
        }

        public int Count
        {
            get
            {
                return this._observations.Count;
            }
        }

        private readonly List<IObservation> _observations;
    }
}
