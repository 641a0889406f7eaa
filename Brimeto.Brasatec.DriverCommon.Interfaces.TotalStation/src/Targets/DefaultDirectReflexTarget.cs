namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Direct reflex (reflectorless) target.</summary>
    public class DefaultDirectReflexTarget : DefaultTargetBase, IDirectReflexTarget {
        /// <summary>Constructor.</summary>
        public DefaultDirectReflexTarget()
            : base(TargetType.DirectReflex) {}

        /// <summary>
        /// Lets derived direct reflex targets pass their own TargetType.
        /// </summary>
        internal DefaultDirectReflexTarget(TargetType type)
            : base(type) {}

        #region IDirectReflexTarget Members

        /// <summary>Gets or sets whether the laser pointer is on while this target is set.</summary>
        public bool UseLaserPointer { get; set; }

        #endregion
    }
}
