using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Download;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Implementation of <see cref="IDownloadParameterTransferType"/> to transfer an image from the Camera, no additional files like
    /// e.g. EDM observations are included. 
    /// </summary>
    public class CaptureDownloadParameterTransferType : ICaptureParameterTransferType, IDownloadParameterTransferType
    {

        /// <summary>
        /// Specifies how an image is transferred
        /// </summary>
        private readonly IEnumerable<ImageTransferType> _supportedTransferTypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureDownloadParameterTransferType"/> class.
        /// </summary>
        /// <param name="supportedTransferTypes">Supported image transfer types.</param>
        /// <param name="defaultTransferType">The default image transfer type.</param>
        public CaptureDownloadParameterTransferType(IEnumerable<ImageTransferType> supportedTransferTypes,
            ImageTransferType defaultTransferType)
        {
            // The sequence is kept by reference and is not copied, so later changes by the caller
            // show up in ListAllImageTransferTypes.
            _supportedTransferTypes = supportedTransferTypes;
            // The default is not checked against the supported types, and the ImageTransferType
            // setter accepts any value.
            ImageTransferType = defaultTransferType;
        }

        /// <summary>
        /// Gets or sets the image transfer type.
        /// </summary>
        public ImageTransferType ImageTransferType { get; set; }

        /// <summary>
        /// List all supported image transfer types
        /// </summary>
        /// <returns>Iterator of supported image transfer types</returns>
        public IEnumerable<ImageTransferType> ListAllImageTransferTypes()
        {
            return _supportedTransferTypes;
        }

        /// <summary>
        /// Gets the download parameter type.
        /// </summary>
        /// <value>The download parameter type.</value>
        public DownloadParameterType DownloadParameterType
        {
            // The same object also reports itself as the capture parameter type DownloadOptions
            // below, so it serves both roles.
            get { return DownloadParameterType.TransferType; }
        }

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type.</value>
        public CaptureParameterType Type
        {
            get { return CaptureParameterType.DownloadOptions; }
        }
    }
}
