namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>CATEYE 360 degree prism target.</summary>
    public class DefaultCateye360DegreeTarget : DefaultPrismWithSizeTarget, ICateye360DegreeTarget {
        #region Constants and Fields

        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        /// <param name="targetSize">Size in meters.</param>
        public DefaultCateye360DegreeTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                            WorkingMode initialWorkingMode, double targetSize)
            : base(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.Cateye360Degree) {}

        #endregion
    }
}
