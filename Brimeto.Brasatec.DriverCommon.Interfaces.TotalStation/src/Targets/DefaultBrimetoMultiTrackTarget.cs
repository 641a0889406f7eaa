namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Brimeto MultiTrack active target with ID.</summary>
    public class DefaultBrimetoMultiTrackTarget : DefaultPrismIdTarget, IBrimetoMultiTrackTarget {
        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        /// <param name="supportedTargetIds">List of supported target IDs.</param> 
        /// <param name="initialTargetId">Initial target ID (must be part of supportedTargetIds).</param>
        public DefaultBrimetoMultiTrackTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                              WorkingMode initialWorkingMode, 
                                              IEnumerable<int> supportedTargetIds, int initialTargetId)
            : base(
                supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, 
                TargetType.BrimetoMultiTrack) {
            // The ID is checked by the guide light until another mode is chosen.
            this.CheckIdMode = BrimetoMultiTrackCheckIdMode.GuideLight;
        }

        /// <summary>Gets or sets how the instrument checks the target ID.</summary>
        public BrimetoMultiTrackCheckIdMode CheckIdMode { get; set; }
    }
}
