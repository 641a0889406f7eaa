namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Reflective Foil sticker target.</summary>
    public class DefaultReflectiveFoilStickerTarget : DefaultPrismWithSizeTarget, IReflectiveFoilStickerTarget {
        #region Constants and Fields

        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        /// <param name="targetSize">Size in meters.</param>
        public DefaultReflectiveFoilStickerTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                          WorkingMode initialWorkingMode, double targetSize)
            : base(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.ReflectiveFoilSticker) {}

        #endregion
    }
}
