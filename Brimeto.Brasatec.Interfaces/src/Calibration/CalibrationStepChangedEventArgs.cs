using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Provides information about changes of the calibration step.
    /// </summary>
    public class CalibrationStepChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The step is stored as given, including null; handlers should not assume a step is
        /// present.
        /// </summary>
        public CalibrationStepChangedEventArgs(ICalibrationStep step)
        {
            Step = step;
        }

        /// <summary>
        /// The new calibration step.
        /// </summary>
        public ICalibrationStep Step { get; private set; }
    }
}
