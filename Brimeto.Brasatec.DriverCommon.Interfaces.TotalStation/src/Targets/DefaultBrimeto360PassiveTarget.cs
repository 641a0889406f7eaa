namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Brimeto 360 target used passively, without ID.</summary>
    public class DefaultBrimeto360PassiveTarget : DefaultPrismAdvancedTarget, IBrimeto360PassiveTarget {
        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        public DefaultBrimeto360PassiveTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                              WorkingMode initialWorkingMode)
            : base(supportedWorkingModes, initialWorkingMode, TargetType.Brimeto360Passive) {}
    }
}
