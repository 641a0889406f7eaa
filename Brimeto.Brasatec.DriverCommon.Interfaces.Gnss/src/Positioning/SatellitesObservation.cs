/*
 * Carries a satellite count, and optionally a tracked-satellite count, both fixed at construction
 * and tagged Satellites.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public class SatellitesObservation : ISatellitesObservation
    {
        public SatellitesObservation(int numberOfSatellites)
        {
            NumberOfSatellites = numberOfSatellites;
        }
        
        public ObservationType ObservationType
        {
            get { return ObservationType.Satellites; }
        }
        
        public int NumberOfSatellites { get; private set; }

        /// <summary>
        /// Number of satellites tracked; zero unless given to the constructor.
        /// </summary>
        public int NumberOfTrackedSatellites { get; private set; }

        /// <summary>
        /// Chains to the one-argument constructor so NumberOfSatellites is set there; this
        /// constructor then adds the tracked count.
        /// </summary>
        public SatellitesObservation(int numberOfSatellites, int numberOfTrackedSatellites)
            : this(numberOfSatellites)
        {
            NumberOfTrackedSatellites = numberOfTrackedSatellites;
        }
    }
}
