namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Brimeto Active Track 360 Target.</summary>
    public class DefaultBrimetoActiveTrack360Target : DefaultPrismIdTarget, IBrimetoActiveTrack360Target {
        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        /// <param name="supportedTargetIds">List of supported target IDs.</param> 
        /// <param name="initialTargetId">Initial target ID (must be part of supportedTargetIds).</param>
        public DefaultBrimetoActiveTrack360Target(IEnumerable<WorkingMode> supportedWorkingModes, 
                                                  WorkingMode initialWorkingMode, 
                                                  IEnumerable<int> supportedTargetIds, int initialTargetId)
            : base(
                supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, 
                TargetType.BrimetoActiveTrack360) {}
    }
}
