using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Helper class arranging one or more calibration steps.
    /// It also guarantees that all steps will be aborted on an exception.
    /// </summary>
    public class CalibrationRunner
    {
        private readonly ICalibrationStep[] _steps;
        private readonly OnCalibrationChangedDelegate _handler;

        /// <summary>
        /// Constructs a new CalibrationRunner from given calibration steps.
        /// </summary>
        /// <param name="handler">Called on every step changed event.</param>
        /// <param name="steps">Steps to run.</param>
        public CalibrationRunner(OnCalibrationChangedDelegate handler, params ICalibrationStep[] steps)
        {
            _steps = steps;
            _handler = handler;
        }

        /// <summary>
        /// Gets the steps as IEnumerable.
        /// </summary>
        public IEnumerable<ICalibrationStep> Steps
        {
            get { return _steps; }
        }

        /// <summary>
        /// Resets the calibration steps to their default state.
        /// </summary>
        private void Reset()
        {
            // The cast to CalibrationStep throws InvalidCastException if any step implements
            // ICalibrationStep some other way, because Reset is only defined on the base class.
            foreach (CalibrationStep step in _steps)
            {
                step.Reset();
            }
        }

        /// <summary>
        /// Runs the calibration steps arranged in this instance.
        /// </summary>
        /// <param name="parameters">Parameters which must be passed to all steps.</param>
        /// <returns>The resulting calibration state.</returns>
        public CalibrationState RunSteps(ICalibrationParameter[] parameters)
        {
            // Every step starts from Initial with its confirm and cancel flags cleared, so flags
            // left over from an earlier run cannot auto-confirm or auto-cancel this one.
            Reset();

            CalibrationState calibrationState = CalibrationState.Calibrated;

            try
            {
                foreach (CalibrationStep step in _steps)
                {
                    // The handler is attached only while this step runs, so the callback receives
                    // progress from the active step alone.
                    step.StateChanged += CalibrationStepOnStateChanged;

                    // Run blocks until the step is confirmed or canceled, so the steps execute
                    // strictly one after another.
                    calibrationState = step.Run(parameters);

                    step.StateChanged -= CalibrationStepOnStateChanged;

                    // The first step that does not reach Calibrated stops the sequence, and later
                    // steps never run.
                    if (calibrationState != CalibrationState.Calibrated)
                        break;
                }
            }
            catch
            {
                // On an exception all steps go back to Initial before it is rethrown, so no step
                // is left in Calibrate or Prepare.
                Reset();
                throw;
            }

            // A canceled sequence also resets every step, so callers only ever see a failed run as
            // Initial states plus the returned value.
            if (calibrationState != CalibrationState.Calibrated)
                Reset();

            return calibrationState;
        }

        /// <summary>
        /// Runs a single calibration step.
        /// </summary>
        /// <param name="calibrationStep">Step to execute.</param>
        /// <param name="parameters">Parameters which must passed to the step.</param>
        /// <returns>The resulting calibration state.</returns>
        public CalibrationState RunSingleStep(CalibrationStep calibrationStep,
                                              ICalibrationParameter[] parameters)
        {
            // This resets all steps of the runner, not only the one being run.
            Reset();
            CalibrationState calibrationState = CalibrationState.Calibrated;

            try
            {
                // The step passed in does not have to belong to this runner, but its events still
                // go to the same handler.
                calibrationStep.StateChanged += CalibrationStepOnStateChanged;

                calibrationState = calibrationStep.Run(parameters);

                calibrationStep.StateChanged -= CalibrationStepOnStateChanged;
            }
            catch
            {
                Reset();
                throw;
            }

            if (calibrationState != CalibrationState.Calibrated)
                Reset();

            return calibrationState;
        }

        private void CalibrationStepOnStateChanged(object sender, CalibrationStateChangedEventArgs e)
        {
            // The sender is always the step that raised StateChanged, so the cast holds for events
            // coming from CalibrationStep.
            _handler((ICalibrationStep) sender);
        }

        /// <summary>
        /// Delegate for calibration changed event.
        /// </summary>
        /// <param name="step">Step, that changed it's state.</param>
        public delegate void OnCalibrationChangedDelegate(ICalibrationStep step);
    }
}
