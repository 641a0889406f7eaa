/*
 * Sets up a prism-id target whose working modes come from the wrapper's lock capabilities and
 * whose target ids are fixed at 1 to 8; the static helpers compute the base constructor's
 * arguments, and the first entry of each list is the initial value.
 */
using System.Collections.Generic;
using System.Linq;

using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Targets
{
    internal class PrismIdTarget : DefaultPrismIdTarget
    {
        public PrismIdTarget(TSServerSensorBase sensor)
            : base(GetSupportedWorkingModes(sensor), GetInitialWorkingMode(sensor), GetSupportedTargetIds(), GetInitialTargetId())
        {
        }

        /// <summary>
        /// An iterator, so the wrapper is queried each time the sequence is enumerated;
        /// TargetDetection comes first when search lock is supported.
        /// </summary>
        public static IEnumerable<WorkingMode> GetSupportedWorkingModes(TSServerSensorBase sensor)
        {
            if (sensor.Wrapper.SupportSearchLock())
            {
                yield return WorkingMode.TargetDetection;
            }
            if (sensor.Wrapper.SupportAutoLock())
            {
                yield return WorkingMode.Tracking;
            }
        }

        public static WorkingMode GetInitialWorkingMode(TSServerSensorBase sensor)
        {
            // Enumerates the modes separately from the list given to the base class, and First
            // throws if the wrapper supports neither lock, which makes construction fail.
            return GetSupportedWorkingModes(sensor).First();
        }

        public static IEnumerable<int> GetSupportedTargetIds()
        {
            return new[] { 1, 2, 3, 4, 5, 6, 7, 8 };
        }

        public static int GetInitialTargetId()
        {
            // Always 1, the first id of the fixed list.
            return GetSupportedTargetIds().First();
        }
    }
}
