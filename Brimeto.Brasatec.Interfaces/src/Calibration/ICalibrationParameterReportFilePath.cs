namespace Brimeto.Brasatec.Interfaces.Calibration
{
    /// <summary>
    /// Calibration parameter holding the path of the calibration report file.
    /// </summary>
    public interface ICalibrationParameterReportFilePath : ICalibrationParameter
    {
        /// <summary>
        /// Gets or sets the report file path.
        /// </summary>
        string ReportFilePath { get; set; }
    }
}
