namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Direct reflex target measured with the high power laser pointer.</summary>
    public class DefaultDirectReflexHighPowerLaserTarget : DefaultDirectReflexTarget {
        /// <summary>Constructor.</summary>
        /// <param name="targetSize">Size in meters.</param>
        public DefaultDirectReflexHighPowerLaserTarget(double targetSize)
            : base(TargetType.DirectReflexHighPowerLaserPointer) {
            this.TargetSize = targetSize;
        }

        /// <summary>Gets or sets size of target in meters.</summary>
        public double TargetSize { get; set; }
    }
}
