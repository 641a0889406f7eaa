/*
 * Holds a trunnion axis error as a single angle.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    public class TrunnionAxisError : ITrunnionAxisError
    {
        public TrunnionAxisError(double angle)
        {
            Angle = angle;

        }

        /// <summary>
        /// The setter is public, so callers can replace the angle after construction.
        /// </summary>
        public double Angle
        {
            get;
            set;
        }
    }
}
