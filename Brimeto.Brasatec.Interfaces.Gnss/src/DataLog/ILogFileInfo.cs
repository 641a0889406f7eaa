using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogInfo"/> of GNSS receiver LogInfoType <see cref="P:LoggingInfoType.LogFileInfo"/>. Describes the currently (for reading) opened file on the GNSS receiver
    /// </summary>
    public interface ILogFileInfo : ILogInfo
    {
        /// <summary>
        /// Describes the currently processed (recorded or read) file on the GNSS receiver
        /// </summary>
        IReceiverFileInfo ReceiverFileInfo { get; }
    }
}
