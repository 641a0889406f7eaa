/*
 * Marks a collimation error as the tracker kind. The angle storage and the constructor both come
 * unchanged from CollimationErrorBase.
 */
using Brimeto.Brasatec.Interfaces.TotalStation.Corrections;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    public class TrackerCollimationError : CollimationErrorBase, ITrackerCollimationError
    {
        public TrackerCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }
}
