using System;

namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// Contains one combined data set for a level calibration information.
    /// </summary>
    /// <remarks>This object is used as an argument in the LevelManager.LevelCalibrationStatusChanged-event.</remarks>
    public class CalibrationAgeInformation
    {
        /// <summary>
        /// The constructor keeps both values as given and checks no range, so a negative limit or
        /// an unspecified DateTime.Kind is stored unchanged.
        /// </summary>
        public CalibrationAgeInformation(DateTime lastCalibration, int calibrationAgeLimit) {
            LastCalibration = lastCalibration;
            CalibrationAgeLimit = calibrationAgeLimit;
        }

        /// <summary>
        /// Gets the date-time in UTC format, at which the last calibration was made.
        /// </summary>
        public DateTime LastCalibration { get; set; }
        /// <summary>
        /// Gets the configured calibration age limit in days.
        /// </summary>
        public int CalibrationAgeLimit { get; set; }
    } //end of class CalibrationAgeInformation
}//end of namespace Brimeto.Brasatec.Interfaces.Gnss
