namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogParameter"/> of GNSS receiver LogParameterType <see cref="P:LogParameterType.LogDiagnostic"/>.
    /// </summary>
    public interface ILogDiagnosticParameter : ILogParameter
    {
        /// <summary>
        /// Diagnostics data option
        /// </summary>
        bool Diagnostics
        {
            // Turns on recording of diagnostics data for the log.
            get; set;
        }

        /// <summary>
        /// Corrections data option
        /// </summary>
        bool Corrections
        {
            get; set;
        }

        /// <summary>
        /// Position interval in seconds
        /// </summary>
        double PositionInterval
        {
            // Given in seconds as a double, so sub-second intervals such as 0.2 s are allowed.
            get; set;
        }
    }
}
