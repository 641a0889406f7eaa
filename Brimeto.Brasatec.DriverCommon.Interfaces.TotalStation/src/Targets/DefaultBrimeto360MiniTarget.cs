namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>360 degree ID target under Mini 360.</summary>
    public class DefaultBrimeto360MiniTarget : DefaultPrismIdTarget, IBrimeto360MiniTarget {
        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of <code>supportedWorkingModes</code>).</param>
        /// <param name="supportedTargetIds">List of supported target IDs.</param> 
        /// <param name="initialTargetId">Initial target ID (must be part of <code>supportedTargetIds</code>).</param>
        public DefaultBrimeto360MiniTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                           WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, 
                                           int initialTargetId)
            : base(
                supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, 
                TargetType.Brimeto360Mini) {}
    }
}
