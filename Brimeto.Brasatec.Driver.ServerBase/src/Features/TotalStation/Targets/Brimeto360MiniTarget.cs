using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Targets
{
    /// <summary>
    /// Brimeto 360 Mini target. It carries the one target ID it is created with; it offers
    /// search-lock and auto-lock, each one only if the instrument supports it.
    /// </summary>
    internal class Brimeto360MiniTarget : DefaultBrimeto360MiniTarget
    {
        public Brimeto360MiniTarget(TSServerSensorBase sensor, int targetId)
            : base(GetSupportedWorkingModes(sensor), GetInitialWorkingMode(sensor), new[] { targetId }, targetId)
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
    }
}
