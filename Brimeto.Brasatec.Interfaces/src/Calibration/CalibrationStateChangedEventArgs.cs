using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Provides information about <see cref="ICalibrationManager.CalibrationStateChanged">ICalibrationManager.CalibrationStateChanged</see> events
    /// </summary>
    public class CalibrationStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Progress is stored as given, without range checking; values outside zero to one hundred
        /// reach handlers unchanged.
        /// </summary>
        public CalibrationStateChangedEventArgs(CalibrationState state, int progress)
        {
            // Both values are set once here and have private setters, so handlers cannot alter
            // what other subscribers see.
            State = state;
            Progress = progress;
        }

        /// <summary>
        /// The new state of the calibration manager
        /// </summary>
        public CalibrationState State { get; private set; }

        /// <summary>
        /// The progress in percent of the application of the captured data during
        /// the execution of <see cref="ICalibrationManager.ApplyCapturedData"/>.
        /// </summary>
        public int Progress { get; private set; }
    }
}
