using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Implements automatic calibration step.
    /// </summary>
    public class CalibrationStepAutomatic : CalibrationStep, ICalibrationStepAutomatic
    {
        /// <summary>
        /// Constructs an instance of CalibrationStepAutomatic class.
        /// After creating an instance you need to subscribe to the state change
        /// events to be informed of the calibration progress and start the calibration
        /// by calling its Run method.
        /// </summary>
        /// <param name="automaticAction">Which automatic calibration will be executed.</param>
        /// <param name="action">Action to driver to execute the calibration procedure.</param>
        public CalibrationStepAutomatic(AutomaticAction automaticAction,
                                        Action<IEnumerable<ICalibrationParameter>> action) :
                                            base(CalibrationStepType.Automatic)
        {
            // Runs the supplied driver action with the calibration parameters once the step is
            // confirmed. There is no preparation work.
            AutomaticAction = automaticAction;
            _action = action;
        }

        /// <summary>
        /// Gets which automatic calibration will be executed.
        /// </summary>
        public AutomaticAction AutomaticAction
        {
            get;
            private set;
        }

        private readonly Action<IEnumerable<ICalibrationParameter>> _action;
        protected override void RunAction(IEnumerable<ICalibrationParameter> parameters)
        {
            // A null action given to the constructor fails here with a NullReferenceException,
            // which Run turns into a reset to Initial.
            _action(parameters);
        }

        protected override void Prepare()
        {
        }
    }
}
