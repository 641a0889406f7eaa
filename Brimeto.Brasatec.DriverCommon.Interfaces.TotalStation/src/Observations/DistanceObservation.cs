/*
 * Immutable observation carrying a single slope distance, fixed at construction and exposed
 * read-only.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

    public class DistanceObservation : IDistanceObservation
    {
        public DistanceObservation(double slopeDistance)
        {
            this.SlopeDistance = slopeDistance;
        }

        public double SlopeDistance { get; private set; }
    }
}
