/*
 * Sets up an active 360 target for the sensor, offering SearchLock and AutoLock as the wrapper
 * reports support for each, with SearchLock preferred as the initial mode, and target IDs 1 to 8
 * with 1 as the initial ID.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Targets
{
    internal class BrimetoActiveTrack360Target : DefaultBrimetoActiveTrack360Target
    {
        public BrimetoActiveTrack360Target(TSServerSensorBase sensor)
            : base(GetSupportedWorkingModes(sensor), GetInitialWorkingMode(sensor),GetSupportedTargetIds(),GetInitialTargetId())
        {
            // intentionally
        }

        #region Static Helpers

        private static IEnumerable<WorkingMode> GetSupportedWorkingModes(TSServerSensorBase sensor)
        {
            if (sensor.Wrapper.SupportSearchLock())
                yield return WorkingMode.SearchLock;

            if (sensor.Wrapper.SupportAutoLock())
                yield return WorkingMode.AutoLock;
        }

        private static WorkingMode GetInitialWorkingMode(TSServerSensorBase sensor)
        {
            // SearchLock is taken when it is supported; if the wrapper supports neither mode,
            // First throws InvalidOperationException and construction fails.
            return GetSupportedWorkingModes(sensor).First();
        }
        private static IEnumerable<int> GetSupportedTargetIds()
        {
            return new[] { 1, 2, 3, 4, 5, 6, 7, 8 };
        }

        private static int GetInitialTargetId()
        {
            // Always 1, the first entry of the fixed ID list.
            return GetSupportedTargetIds().First();
        }

        #endregion 
    }
}
