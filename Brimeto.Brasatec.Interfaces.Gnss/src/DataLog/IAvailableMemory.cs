namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogInfo"/> of GNSS receiver LogInfoType <see cref="P:LoggingInfoType.AvailableMemory"/>. Describes the available file system memory on the GNSS receiver
    /// </summary>
    public interface IAvailableMemory : ILogInfo
    {
        /// <summary>
        /// The available memory available on the file system in bytes.
        /// </summary>
        ulong Bytes { get; }
    }
}
