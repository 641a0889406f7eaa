using System;

namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Provides information about <see cref="ICalibrationManager.CalibrationStarted">ICalibrationManager.CalibrationStarted</see>
    /// and <see cref="ICalibrationManager.CalibrationCompleted">ICalibrationManager.CalibrationCompleted</see> events.
    /// </summary>
    public class CalibrationTypeEventArgs : EventArgs
    {
        /// <summary>
        /// The calibration type is stored unchecked; the same argument class serves both started
        /// and completed events, so it carries no indication of which one fired.
        /// </summary>
        public CalibrationTypeEventArgs(CalibrationType calibrationType)
        {
            this.CalibrationType = calibrationType;
        }

        /// <summary>
        /// <see cref="CalibrationType"/> for which the <see cref="ICalibrationManager.CalibrationStarted">ICalibrationManager.CalibrationStarted</see>
        /// or <see cref="ICalibrationManager.CalibrationCompleted">ICalibrationManager.CalibrationCompleted</see> event has been raised.
        /// </summary>
        public CalibrationType CalibrationType { get; private set; }
    }
}
