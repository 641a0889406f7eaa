/*
 * Holds the horizontal and vertical angle precision of an observation, and only the constructor
 * can set them.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    public class AnglePrecisionObservation : IAnglePrecisionObservation
    {
        /// <summary>
        /// The first argument sets HorizontalAnglePrecision and the second sets
        /// VerticalAnglePrecision.
        /// </summary>
        public AnglePrecisionObservation(double haPrecision, double vaPrecision)
        {
            HorizontalAnglePrecision = haPrecision;
            VerticalAnglePrecision = vaPrecision;
        }

        public double HorizontalAnglePrecision
        {
            get;
            private set;
        }

        public double VerticalAnglePrecision
        {
            get;
            private set;
        }
    }
}
