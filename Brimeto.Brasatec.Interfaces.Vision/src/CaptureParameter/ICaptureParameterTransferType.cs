using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <remarks>Experimental API</remarks>
    public interface ICaptureParameterTransferType : IImageCaptureParameter, IPanoramicCaptureParameter, ICaptureParameter
    {
        /// <summary>
        /// Set to one of the values ListAllImageTransferTypes returns.
        /// </summary>
        ImageTransferType ImageTransferType { get; set; }

        /// <returns>
        /// All image transfer types which can be send to the <see cref="ICameraCapture.CreateCaptureParameter()" />method
        /// </returns>
        IEnumerable<ImageTransferType> ListAllImageTransferTypes();
    }
}
