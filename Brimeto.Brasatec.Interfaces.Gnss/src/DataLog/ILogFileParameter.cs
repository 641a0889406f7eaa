using System.IO;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// An <see cref="T:ILogParameter"/> of GNSS receiver LogParameterType <see cref="P:LogParameterType.LogFile"/>.
    /// </summary>
    public interface ILogFileParameter : ILogParameter
    {
        /// <summary>
        /// The File Path of the file to open for reading or to create/write the file
        /// </summary>
        string FilePath
        {
            // FilePath and FileName are set separately, so callers must not put the name inside
            // the path as well.
            get; set;
        }
        /// <summary>
        /// The File Name of the file to open for reading or to create/write the file
        /// </summary>
        string FileName
        {
            get; set;
        }
    }
}
