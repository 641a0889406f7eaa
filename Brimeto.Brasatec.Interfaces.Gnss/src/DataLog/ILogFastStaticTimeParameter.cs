namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogParameter"/> of GNSS receiver LogParameterType <see cref="P:LogParameterType.LogFastStaticTime"/>.
    /// </summary>
    public interface ILogFastStaticTimeParameter : ILogParameter
    {
        /// <summary>
        /// Seconds used in GPS for 4SV
        /// </summary>
        uint Time4SV
        {
            // Seconds for the measurement when 4 satellites are tracked; the 5 and 6 satellite
            // fields below work the same way.
            get; set;
        }

        /// <summary>
        /// Seconds used in GPS for 5SV
        /// </summary>
        uint Time5SV
        {
            get; set;
        }

        /// <summary>
        /// Seconds used in GPS for 6SV
        /// </summary>
        uint Time6SV
        {
            get; set;
        }

    }
}
