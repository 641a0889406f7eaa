using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Property;
using CaptureType = Brimeto.Brasatec.Interfaces.Vision.Image.CaptureType;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// The default implementation of IImageCapture.
    /// </summary>
    public abstract class ImageCaptureBase : ImagePropertyCaptureBase, IImageCapture
    {
        /// <summary>
        /// Initializes a new instance of ImageCaptureBase.
        /// </summary>
        protected ImageCaptureBase(int width, int height, IEnumerable<ICameraProperty> cameraProperties)
            : base(cameraProperties)
        {
            this.Height = height;
            this.Width = width;
        }

        #region IImageCapture Members

        /// <summary>
        /// Gets the width.
        /// </summary>
        /// <value>The width.</value>
        public int Width { get; private set; }

        /// <summary>
        /// Gets the height.
        /// </summary>
        /// <value>The height.</value>
        public int Height { get; private set; }

        /// <summary>
        /// Gets the type of the capture.
        /// </summary>
        public override CaptureType CaptureType
        {
            // Overrides the base capture type because this capture carries image data.
            get { return CaptureType.ImageData; }
        }

        /// <summary>
        /// Gets the stream of the captured image.
        /// </summary>
        public abstract System.IO.Stream Stream { get; }

        /// <summary>
        /// Gets the format of the streamed image.
        /// </summary>
        public abstract ImageFormatType Format { get; }

        #endregion
    }
}
