/*
 * Builds a direct-reflex target whose search range limits come from the sensor's wrapper, and
 * whose starting minimum and maximum equal those limits, so the range starts fully open. The
 * helpers are static because they run inside the base constructor call.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Targets
{
    internal class DirectReflexAdvancedTarget : DefaultDirectReflexAdvancedTarget
    {
        public DirectReflexAdvancedTarget(TSServerSensorBase sensor)
            : base(GetSearchRangeMinLimit(sensor), GetSearchRangeMaxLimit(sensor), GetSearchRangeMin(sensor),
                   GetSearchRangeMax(sensor))
        {
        }
        
        private static double GetSearchRangeMinLimit(TSServerSensorBase sensor)
        {
            return sensor.Wrapper.GetDRSearchRangeMinLimit();
        }

        private static double GetSearchRangeMaxLimit(TSServerSensorBase sensor)
        {
            return sensor.Wrapper.GetDRSearchRangeMaxLimit();
        }

        /// <summary>
        /// The limit helper is called again here, so the wrapper is queried twice for each limit
        /// during construction.
        /// </summary>
        private static double GetSearchRangeMin(TSServerSensorBase sensor)
        {
            return GetSearchRangeMinLimit(sensor);
        }

        private static double GetSearchRangeMax(TSServerSensorBase sensor)
        {
            return GetSearchRangeMaxLimit(sensor);
        }

    }
}
