namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    /// <summary>
    /// The observations of one positioning result, looked up by their ObservationType, so a
    /// GroundCoordinateObservation is not found as a Coordinate.
    /// </summary>
    public class ObservationContainer : IObservationContainer
    {
        private readonly List<IObservation> _observations = new List<IObservation>();

        public void Add(IObservation observation)
        {
            _observations.Add(observation);
        }

        public IEnumerable<IObservation> GetObservations()
        {
            return _observations;
        }

        public bool HasObservation(ObservationType observationType)
        {
            return _observations.Any(o => o.ObservationType == observationType);
        }

        public bool HasObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation
        {
            return HasObservation((ObservationType)observationType);
        }

        /// <summary>
        /// Returns the first observation of the given type, or default (null) when none was added.
        /// </summary>
        public TObservation GetObservation<TObservation>(ObservationType<TObservation> observationType) where TObservation : IObservation
        {
            return _observations.OfType<TObservation>().FirstOrDefault(o => o.ObservationType == observationType);
        }
    }
}
