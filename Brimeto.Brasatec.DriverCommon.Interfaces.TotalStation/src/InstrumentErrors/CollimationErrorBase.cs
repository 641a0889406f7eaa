/*
 * Holds the horizontal and vertical angles that all the collimation error classes share. The
 * constructor is protected, so only derived classes can create instances, and the angles cannot
 * change afterwards.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    public abstract class CollimationErrorBase : ICollimationError
    {
        /// <summary>
        /// Derived constructors pass both angles straight through, in horizontal, vertical order.
        /// </summary>
        protected CollimationErrorBase(double horizontalAngle, double verticalAngle)
        {
            VerticalAngle = verticalAngle;
            HorizontalAngle = horizontalAngle;
        }

        public double HorizontalAngle
        {
            get;
            private set;
        }

        public double VerticalAngle
        {
            get;
            private set;
        }
    }
}
