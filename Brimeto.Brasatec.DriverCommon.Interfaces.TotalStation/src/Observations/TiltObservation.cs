/*
 * Immutable tilt observation holding two readings, trunnion and sighting, both set once in the
 * constructor and read-only afterwards.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

    public class TiltObservation : ITiltObservation
    {
        public TiltObservation(double trunnion, double sighting)
        {
            this.Trunnion = trunnion;
            this.Sighting = sighting;
        }

        public double Trunnion { get; private set; }

        public double Sighting { get; private set; }
    }
}
