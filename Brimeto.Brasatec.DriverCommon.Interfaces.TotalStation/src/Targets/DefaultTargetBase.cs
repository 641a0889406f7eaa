namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Provides a base implementation for <see cref="ITarget" />.</summary>
    public abstract class DefaultTargetBase : ITarget {
        /// <summary>Constructor.</summary>
        /// <param name="type">Type of target.</param>
        protected DefaultTargetBase(TargetType type) {

            // The type is fixed at construction; the private setter keeps it from changing for the
            // target's lifetime.
            this.TargetType = type;
        }

        #region ITarget Members

        /// <summary>Gets the target type.</summary>
        public TargetType TargetType { get; private set; }

        #endregion
    }
}
