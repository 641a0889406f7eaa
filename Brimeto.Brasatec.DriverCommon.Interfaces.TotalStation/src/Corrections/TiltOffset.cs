/*
 * Holds a tilt offset as two values, trunnion and sighting, which only the constructor can set.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Corrections
{
    public class TiltOffset : ITiltOffset
    {
        /// <summary>
        /// The arguments come in trunnion, sighting order, and the order of the two assignments
        /// makes no difference.
        /// </summary>
        public TiltOffset(double trunnion, double sighting)
        {
            Sighting = sighting;
            Trunnion = trunnion;
        }

        public double Trunnion
        {
            get;
            private set;
        }

        public double Sighting
        {
            get;
            private set;
        }
    }
}
