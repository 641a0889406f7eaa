namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogInfo"/> of GNSS receiver LogInfoType <see cref="P:LoggingInfoType.AchievedBaselineLength"/>. Describes the achieved baseline length.
    /// </summary>
    public interface ILogAchievedBaselineLength : ILogInfo
    {
        /// <summary>
        /// Represents the common reference base line length having a value of 0 to infinite.
        /// Type: Double
        /// </summary>
        double BaselineLength { get; }
    }
}
