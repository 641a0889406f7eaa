/*
 * Marks a collimation error as the optical kind. The angle storage and the constructor both come
 * unchanged from CollimationErrorBase.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    public class OpticalCollimationError : CollimationErrorBase, IOpticalCollimationError
    {
        public OpticalCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }
}
