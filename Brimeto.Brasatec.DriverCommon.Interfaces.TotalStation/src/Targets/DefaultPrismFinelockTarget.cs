namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Prism target measured in fine lock mode.</summary>
    public class DefaultPrismFinelockTarget : DefaultPrismTarget {
        /// <summary>Constructor.</summary>
        public DefaultPrismFinelockTarget()
            : base(TargetType.PrismFineLock) {}
    }
}
