namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogInfo"/> of GNSS receiver LogInfoType <see cref="P:LoggingInfoType.ElevationMask"/>. Describes the applied elevation mask.
    /// </summary>
    public interface ILogElevationMask : ILogInfo
    {
        /// <summary>
        /// Record Satellites above the elevation mask. Elevation mask range 0° to 90° above horizon of the observer. Type: Double
        /// </summary>
        double ElevationMask { get; }
    }
}
