/*
 * Models download requests: each IDownloadParameter reports its kind through
 * DownloadParameterType, and each enum value corresponds to one of the two derived interfaces
 * below.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Interfaces.Vision.Download
{
    public enum DownloadParameterType
    {
        Guids, TransferType
    }

    public interface IDownloadParameter
    {
        DownloadParameterType DownloadParameterType { get; }
    }

    public interface IDownloadParameterGuids : IDownloadParameter
    {
        /// <summary>
        /// Exposed as a read-only sequence alongside Guids, which is an ICollection and so can be
        /// added to.
        /// </summary>
        IEnumerable<System.Guid> DownloadedGuids { get; }
        ICollection<System.Guid> Guids { get; }
    }

    public interface IDownloadParameterTransferType : IDownloadParameter
    {
        ImageTransferType ImageTransferType { get; set; }

        /// <returns>
        /// All image transfer types which can be send to the <see cref="ICameraCapture.CreateCaptureParameter()" />method
        /// </returns>
        IEnumerable<ImageTransferType> ListAllImageTransferTypes();
    }
}
