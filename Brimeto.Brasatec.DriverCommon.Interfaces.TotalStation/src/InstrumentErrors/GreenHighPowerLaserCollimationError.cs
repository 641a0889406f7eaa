/*
 * Marks a collimation error as the green high power laser kind. The angle storage and the
 * constructor both come unchanged from CollimationErrorBase.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    public class GreenHighPowerLaserCollimationError : CollimationErrorBase, IGreenHighPowerLaserCollimationError
    {
        public GreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }
}
