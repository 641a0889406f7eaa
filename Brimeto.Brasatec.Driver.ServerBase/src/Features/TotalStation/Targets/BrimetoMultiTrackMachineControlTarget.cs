using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Targets
{
    /// <summary>
    /// Brimeto MultiTrack machine control target. It offers search-lock and auto-lock, each one
    /// only if the instrument supports it, and target IDs 1 to 8.
    /// </summary>
    internal class BrimetoMultiTrackMachineControlTarget : DefaultBrimetoMultiTrackMachineControlTarget
    {
        public BrimetoMultiTrackMachineControlTarget(TSServerSensorBase sensor)
            : base(GetSupportedWorkingModes(sensor), GetInitialWorkingMode(sensor), GetSupportedTargetIds(), GetInitialTargetId())
        {
        }

        private static IEnumerable<WorkingMode> GetSupportedWorkingModes(TSServerSensorBase sensor)
        {
            if (sensor.Wrapper.SupportSearchLock())
                yield return WorkingMode.SearchLock;

            if (sensor.Wrapper.SupportAutoLock())
                yield return WorkingMode.AutoLock;
        }

        private static WorkingMode GetInitialWorkingMode(TSServerSensorBase sensor)
        {
            return GetSupportedWorkingModes(sensor).First();
        }

        private static IEnumerable<int> GetSupportedTargetIds()
        {
            return new[] { 1, 2, 3, 4, 5, 6, 7, 8 };
        }

        private static int GetInitialTargetId()
        {
            return GetSupportedTargetIds().First();
        }
    }
}
