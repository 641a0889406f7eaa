namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Prism target measured in long range fine lock mode.</summary>
    public class DefaultPrismFinelockLongRangeTarget : DefaultPrismTarget {
        /// <summary>Constructor.</summary>
        public DefaultPrismFinelockLongRangeTarget()
            : base(TargetType.PrismFineLockLongRange) {}
    }
}
