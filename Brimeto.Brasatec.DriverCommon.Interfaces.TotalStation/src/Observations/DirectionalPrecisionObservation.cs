/*
 * Holds one directional precision value, which only the constructor can set.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    public class DirectionalPrecisionObservation : IDirectionalPrecisionObservation
    {
        public DirectionalPrecisionObservation(double directionalPrecision)
        {
            DirectionalPrecision = directionalPrecision;
        }

        public double DirectionalPrecision
        {
            get;
            private set;
        }
    }
}
