/*
 * Holds the slope distance precision of an observation as one value, which only the constructor
 * can set.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    public class DistancePrecisionObservation : IDistancePrecisionObservation
    {
        public DistancePrecisionObservation(double slopeDistancePrecision)
        {
            SlopeDistancePrecision = slopeDistancePrecision;
        }

        public double SlopeDistancePrecision
        {
            get;
            private set;
        }
    }
}
