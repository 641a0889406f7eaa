using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Targets
{
    /// <summary>
    /// Brimeto 360 target used without ID. Manual aiming is always offered and is the initial mode;
    /// search-lock and auto-lock only if the instrument supports them.
    /// </summary>
    internal class Brimeto360PassiveTarget : DefaultBrimeto360PassiveTarget
    {
        public Brimeto360PassiveTarget(TSServerSensorBase sensor)
            : base(GetSupportedWorkingModes(sensor), GetInitialWorkingMode(sensor))
        {
        }

        private static IEnumerable<WorkingMode> GetSupportedWorkingModes(TSServerSensorBase sensor)
        {
            yield return WorkingMode.Manual;

            if (sensor.Wrapper.SupportSearchLock())
                yield return WorkingMode.SearchLock;

            if (sensor.Wrapper.SupportAutoLock())
                yield return WorkingMode.AutoLock;
        }

        private static WorkingMode GetInitialWorkingMode(TSServerSensorBase sensor)
        {
            return GetSupportedWorkingModes(sensor).First();
        }
    }
}
