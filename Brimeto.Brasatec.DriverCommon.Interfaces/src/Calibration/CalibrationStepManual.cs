using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Implements manual calibration step.
    /// <remarks>Subscribe to calibration state change events to start
    /// the calibration, report progress to the client, check for
    /// user confirmation, etc.</remarks>
    /// </summary>
    public class CalibrationStepManual : CalibrationStep, ICalibrationStepManual
    {
        /// <summary>
        /// Constructs an instance of CalibrationStepManual class.
        /// After creating an instance you need to subscribe to the state change
        /// events to be informed of the calibration progress.
        /// </summary>
        /// <param name="manualAction">Which manual calibration will be executed.</param>
        public CalibrationStepManual(ManualAction manualAction)
            : base(CalibrationStepType.Manual)
        {
            // Without an action, the calibrate phase does nothing, because the field keeps its
            // no-op default.
            ManualAction = manualAction;
        }

        /// <summary>
        /// Constructs an instance of CalibrationStepManual class.
        /// After creating an instance you need to subscribe to the state change
        /// events to be informed of the calibration progress.
        /// </summary>
        /// <param name="manualAction">Which manual calibration will be executed.</param>
        /// <param name="action">Action to driver to execute the calibration procedure.</param>
        public CalibrationStepManual(ManualAction manualAction,
            Action<IEnumerable<ICalibrationParameter>> action)
            : base(CalibrationStepType.Manual)
        {
            ManualAction = manualAction;
            // This replaces the no-op default. Passing null fails only when the calibrate phase is
            // reached.
            _action = action;
        }

        protected override void RunAction(IEnumerable<ICalibrationParameter> parameters)
        {
            _action(parameters);
        }

        protected override void Prepare()
        {
        }

        /// <summary>
        /// Gets which manual calibration will be executed.
        /// </summary>
        public ManualAction ManualAction
        {
            get;
            private set;
        }

        /// <summary>
        /// The no-op default applies to instances built with the single-argument constructor.
        /// </summary>
        private readonly Action<IEnumerable<ICalibrationParameter>> _action = p => { };
    }
}
