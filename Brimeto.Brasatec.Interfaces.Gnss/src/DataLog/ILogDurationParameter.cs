namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogParameter"/> of GNSS receiver LogParameterType <see cref="P:LogParameterType.LogDuration"/>. Describes/sets the limit duration of a log entry.
    /// </summary>
    public interface ILogDurationParameter : ILogParameter
    {
        /// <summary>
        /// Limit duration for log. After the duration is completed the logging is finished.
        /// </summary>
        uint Duration { get; set; }
    }
}
