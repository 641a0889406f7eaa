namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Generic plumb pole target with state.</summary>
    public class DefaultPrismAdvancedTarget : DefaultPrismTarget, IPrismAdvancedTarget {
        private readonly IEnumerable<WorkingMode> _supportedWorkingModes;
        private WorkingMode _workingMode;

        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        public DefaultPrismAdvancedTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                          WorkingMode initialWorkingMode)
            : this(supportedWorkingModes, initialWorkingMode, TargetType.PrismAdvanced) {}

        /// <summary>Constructor.</summary>
        /// <param name="supportedWorkingModes">Supported working modes.</param>
        /// <param name="initialWorkingMode">Initial working mode (must be part of supportedWorkingModes).</param>
        /// <param name="type">Type of target.</param>
        internal DefaultPrismAdvancedTarget(IEnumerable<WorkingMode> supportedWorkingModes, 
                                            WorkingMode initialWorkingMode, TargetType type)
            : base(type) {
            // State starts Unknown until SetState is called.
            this.State = TargetState.Unknown;
            // The collection must be assigned before WorkingMode is set, because the setter
            // validates against it; swapping these lines throws a null reference.
            _supportedWorkingModes = supportedWorkingModes;
            // Goes through the validating setter, so an initial mode missing from
            // supportedWorkingModes throws ArgumentException from the constructor.
            this.WorkingMode = initialWorkingMode;
        }

        #region IPrismAdvancedTarget Members

        /// <summary>Gets or sets the current working mode.</summary>
        /// <remarks>New value must be supported by the instrument.</remarks>
        /// <exception cref="ArgumentException">Value is not in the list of supported working modes.</exception>
        public WorkingMode WorkingMode {
            get { return _workingMode; }
            set {
                // The stored sequence is enumerated on each set, so it reflects any later change
                // to the collection passed in.
                if (!_supportedWorkingModes.Contains(value)) {
                    throw new ArgumentException("Value is not in list of supported working modes.", "value");
                }
                _workingMode = value;
            }
        }

        /// <summary>Gets current state of target.</summary>
        public TargetState State { get; private set; }

        /// <summary>Returns the working modes supported by a target.</summary>
        /// <returns>Enumeration of supported working modes.</returns>
        public IEnumerable<WorkingMode> ListSupportedWorkingModes() {
            // Returns the caller's original sequence, not a copy.
            return _supportedWorkingModes;
        }

        #endregion

        #region ITarget Members

        /// <summary>Sets target's state to something different.</summary>
        /// <param name="state">New state.</param>
        /// <remarks>Not all instruments are capable of setting the target state.<br />Use TargetChanged event to always find out the actual state of the target.</remarks>
        public virtual void SetState(TargetState state) {
            // Only updates the local State; nothing is sent to the instrument here.
            this.State = state;
        }

        #endregion

        /// <summary>Verifies if specified working mode is supported by instrument.</summary>
        /// <param name="workingMode">Working mode to be tested.</param>
        /// <returns>True is mode is supported, otherwise False.</returns>
        public bool IsSupported(WorkingMode workingMode) {
            // An empty supported list makes every mode unsupported and makes construction itself
            // throw.
            return this.ListSupportedWorkingModes().Contains(workingMode);
        }
    }
}
