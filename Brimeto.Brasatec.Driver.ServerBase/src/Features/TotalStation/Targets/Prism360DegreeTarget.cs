/*
 * Sets up a 360 prism target whose working modes are AimAtTarget plus AutoLock when the wrapper
 * supports it, with AimAtTarget as the initial mode and a target size of 0.0.
 */
using System.Collections.Generic; 
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Targets
{
    internal class Prism360DegreeTarget : DefaultPrism360DegreeTarget
    {
        public Prism360DegreeTarget(TSServerSensorBase sensor)
            : base(GetSupportedWorkingModes(sensor), GetInitialWorkingMode(sensor), GetTargetSize(sensor))
        {
        }

        public static IEnumerable<WorkingMode> GetSupportedWorkingModes(TSServerSensorBase sensor)
        {
            yield return WorkingMode.AimAtTarget;
            if (sensor.Wrapper.SupportAutoLock())
                yield return WorkingMode.AutoLock;
        }

        public static WorkingMode GetInitialWorkingMode(TSServerSensorBase sensor)
        {
            // Always AimAtTarget: it is yielded first unconditionally, and First stops the
            // iterator before the wrapper is queried.
            return GetSupportedWorkingModes(sensor).First();
        }

        public static double GetTargetSize(TSServerSensorBase sensor)
        {
            // The size is fixed at 0.0 and the sensor argument is not used.
            return 0.0;
        }
    }
}
