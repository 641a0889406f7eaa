namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>360 degree prism target.</summary>
    public class DefaultPrism360DegreeTarget : DefaultPrismWithSizeTarget, IPrism360DegreeTarget {
        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        /// <param name="targetSize">Size in meters.</param>
        public DefaultPrism360DegreeTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                            WorkingMode initialWorkingMode, double targetSize)
            : base(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.Big360Degree) {}
    }
}
