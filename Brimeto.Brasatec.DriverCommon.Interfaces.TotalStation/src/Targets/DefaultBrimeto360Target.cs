namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Brimeto 360 active target with ID.</summary>
    public class DefaultBrimeto360Target : DefaultPrismIdTarget, IBrimeto360Target {
        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        /// <param name="supportedTargetIds">List of supported target IDs.</param> 
        /// <param name="initialTargetId">Initial target ID (must be part of supportedTargetIds).</param>
        public DefaultBrimeto360Target(IEnumerable<WorkingMode> supportedWorkingModes, 
                                       WorkingMode initialWorkingMode, 
                                       IEnumerable<int> supportedTargetIds, int initialTargetId)
            : base(
                supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, 
                TargetType.Brimeto360) {
            // The ID is checked by video until another mode is chosen.
            this.CheckIdMode = Brimeto360CheckIdMode.Video;
        }

        /// <summary>Gets or sets how the instrument checks the target ID.</summary>
        public Brimeto360CheckIdMode CheckIdMode { get; set; }
    }
}
