/*
 * Lists the prism working modes a sensor supports and picks the first one as the starting mode.
 * Normal is always yielded first, and Longrange and Quick follow only when the wrapper reports
 * search-lock or auto-lock support.
 */
using System.Collections.Generic;
using System.Linq;

using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Targets
{
    internal class PrismAdvancedTarget : DefaultPrismAdvancedTarget
    {
        public PrismAdvancedTarget(TSServerSensorBase sensor)
            : base(GetSupportedWorkingModes(sensor), GetInitialWorkingMode(sensor))
        {
        }
        
        /// <summary>
        /// This is a lazy iterator, so the wrapper support checks run again on every enumeration
        /// rather than once.
        /// </summary>
        public static IEnumerable<WorkingMode> GetSupportedWorkingModes(TSServerSensorBase sensor)
        {
            // manual measurements are always supported
            yield return WorkingMode.Normal;
            if (sensor.Wrapper.SupportSearchLock())
               yield return WorkingMode.Longrange;
            if (sensor.Wrapper.SupportAutoLock())
                yield return WorkingMode.Quick;
        }

        /// <summary>
        /// First stops after the first yield, so this always returns Normal and never calls
        /// SupportSearchLock or SupportAutoLock.
        /// </summary>
        public static WorkingMode GetInitialWorkingMode(TSServerSensorBase sensor)
        {
            return GetSupportedWorkingModes(sensor).First();
        }
    }
}
