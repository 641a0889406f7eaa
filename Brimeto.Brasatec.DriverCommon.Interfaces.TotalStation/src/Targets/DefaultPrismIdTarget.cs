namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Generic target with ID.</summary>
    public class DefaultPrismIdTarget : DefaultPrismAdvancedTarget, IPrismIdTarget {
        private readonly IEnumerable<int> _supportedTargetIds;
        private int _targetId;

        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of <code>supportedWorkingModes</code>).</param>
        /// <param name="supportedTargetIds">List of supported target IDs.</param> 
        /// <param name="initialTargetId">Initial target ID (must be part of <code>supportedTargetIds</code>).</param>
        public DefaultPrismIdTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                    WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, 
                                    int initialTargetId)
            : this(
                supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, 
                TargetType.PrismId) {}

        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        /// <param name="supportedTargetIds">List of supported target IDs.</param>
        /// <param name="initialTargetId">Initial target ID (must be part of supportedTargetIds).</param>
        /// <param name="type">Type of target.</param>
        internal DefaultPrismIdTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                      WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, 
                                      int initialTargetId, TargetType type)
            : base(supportedWorkingModes, initialWorkingMode, type) {
            // Must be assigned before TargetId is set, since the setter checks against it.
            _supportedTargetIds = supportedTargetIds;
            // Uses the validating setter, so an initial ID outside supportedTargetIds throws
            // ArgumentException from the constructor.
            this.TargetId = initialTargetId;
        }

        #region IPrismIdTarget Members

        /// <summary>Gets or sets the target ID.</summary>
        /// <exception cref="ArgumentException">Value is not in the list of supported target IDs.</exception>
        public int TargetId {
            get { return _targetId; }
            set {
                // An empty ID list rejects every value, including the initial one at construction.
                if (!_supportedTargetIds.Contains(value)) {
                    throw new ArgumentException("Value is not in list of supported target ID's.", "value");
                }
                _targetId = value;
            }
        }

        /// <summary>Lists the supported target IDs.</summary>
        /// <returns>Enumeration of target IDs.</returns>
        public IEnumerable<int> ListSupportedTargetIds() {
            // Returns the caller's original sequence, not a copy.
            return _supportedTargetIds;
        }

        #endregion
    }
}
