namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Long range prism target.</summary>
    public class DefaultPrismLongRangeTarget : DefaultPrismTarget {
        /// <summary>Constructor.</summary>
        public DefaultPrismLongRangeTarget()
            : base(TargetType.PrismLongRange) {}
    }
}
