namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System;
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Generic plumb pole target with size definition.</summary>
    public class DefaultPrismWithSizeTarget : DefaultPrismAdvancedTarget, IPrismWithSizeTarget {
        #region Constants and Fields

        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        /// <param name="targetSize">Size in meters.</param>
        public DefaultPrismWithSizeTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                          WorkingMode initialWorkingMode, double targetSize)
            : this(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.PrismWithSize) {}

        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        /// <param name="targetSize">Size in meters.</param>
        /// <param name="type">Type of target.</param>
        /// <exception cref="ArgumentException">targetSize is smaller than 0.0.</exception>
        internal DefaultPrismWithSizeTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                            WorkingMode initialWorkingMode, double targetSize, TargetType type)
            : base(supportedWorkingModes, initialWorkingMode, type) {
            // Zero is accepted; only negative sizes are rejected, and only here, since the public
            // TargetSize setter does no check.
            if (targetSize < 0.0) {
                throw new ArgumentException(
                    "The size of the target must not be smaller than 0.0.",
                    "targetSize");
            }
            // Assigned after the base constructor has already validated the working mode.
            this.TargetSize = targetSize;
        }

        #endregion

        #region IPrismWithSizeTarget Members

        /// <summary>Gets or sets size of target in meters.</summary>
        public double TargetSize { get; set; }

        #endregion
    }
}
