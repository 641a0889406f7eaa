using System;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// Default implementation of IImageFormatJpeg interface.
    /// </summary>
    public class ImageFormatJpeg : IImageFormatJpeg
    {
        private double _quality;

        /// <summary>
        /// Initializes a new instance of the ImageFormatJpeg class.
        /// </summary>
        /// <param name="defaultQuality">The default quality.</param>
        public ImageFormatJpeg(double defaultQuality)
        {
            // The default bypasses the 0 to 1 check in the Quality setter.
            _quality = defaultQuality;
        }

        #region IImageFormatJpeg Members

        /// <summary>
        /// Gets or sets the quality.
        /// </summary>
        public double Quality
        {
            get { return _quality; }
            set
            {
                // Quality ranges from 0 to 1 inclusive; 0.8 is accepted, 1.2 throws.
                if (value < 0.0)
                    throw new ArgumentException("Quality must not be smaller then 0.");
                if (value > 1.0)
                    throw new ArgumentException("Quality must not be bigger then 1.");

                _quality = value;
            }
        }

        /// <summary>
        /// Gets the type of the format.
        /// </summary>
        public ImageFormatType FormatType
        {
            get { return ImageFormatType.Jpeg; }
        }

        #endregion
    }
}
