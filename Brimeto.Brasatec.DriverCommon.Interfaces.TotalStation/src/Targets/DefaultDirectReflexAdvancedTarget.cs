namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Direct reflex target with weak signal and search range settings.</summary>
    public class DefaultDirectReflexAdvancedTarget : DefaultDirectReflexTarget {
        /// <summary>Constructor.</summary>
        /// <param name="searchRangeMinLimit">Smallest distance the search range may start at, in meters.</param>
        /// <param name="searchRangeMaxLimit">Largest distance the search range may end at, in meters.</param>
        /// <param name="searchRangeMin">Initial start of the search range in meters.</param>
        /// <param name="searchRangeMax">Initial end of the search range in meters.</param>
        public DefaultDirectReflexAdvancedTarget(double searchRangeMinLimit, double searchRangeMaxLimit, 
                                                 double searchRangeMin, double searchRangeMax)
            : base(TargetType.DirectReflexAdvanced) {
            this.DRSearchRangeMinLimit = searchRangeMinLimit;
            this.DRSearchRangeMaxLimit = searchRangeMaxLimit;
            this.DRSearchRangeMin = searchRangeMin;
            this.DRSearchRangeMax = searchRangeMax;
        }

        /// <summary>Gets or sets whether weak signals are measured too.</summary>
        public bool UseWeakSignal { get; set; }

        /// <summary>Gets or sets the start of the search range in meters.</summary>
        public double DRSearchRangeMin { get; set; }

        /// <summary>Gets or sets the end of the search range in meters.</summary>
        public double DRSearchRangeMax { get; set; }

        /// <summary>Gets the smallest start of the search range in meters.</summary>
        public double DRSearchRangeMinLimit { get; private set; }

        /// <summary>Gets the largest end of the search range in meters.</summary>
        public double DRSearchRangeMaxLimit { get; private set; }
    }
}
