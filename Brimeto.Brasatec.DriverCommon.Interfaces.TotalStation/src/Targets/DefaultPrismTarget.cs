/*
 * Plain prism target; its public constructor always sets the type to Prism, and derived targets
 * reach the base through the internal one.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Generic plumb pole target.</summary>
    public class DefaultPrismTarget : DefaultTargetBase, IPrismTarget {
        #region Constants and Fields

        /// <summary>Constructor.</summary>
        public DefaultPrismTarget()
            : base(TargetType.Prism) {}

        /// <summary>
        /// Derived classes such as DefaultPrismAdvancedTarget pass their own TargetType here.
        /// </summary>
        internal DefaultPrismTarget(TargetType type)
            : base(type) {}

        #endregion
    }
}
