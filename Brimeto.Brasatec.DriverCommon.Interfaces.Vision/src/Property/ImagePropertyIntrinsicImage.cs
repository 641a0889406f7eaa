using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Describes the relationship between the view and the raw pixel size.
    /// </summary>
    public class ImagePropertyIntrinsicImage : IImagePropertyIntrinsicImage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePropertyIntrinsicImage" /> class.
        /// </summary>
        /// <param name="sourceColumnInPixel">The source column in pixel.</param>
        /// <param name="sourceRowInPixel">The source row in pixel.</param>
        /// <param name="sourceWidthInPixel">Width of the source in pixel.</param>
        /// <param name="sourceHeightInPixel">Height of the source in pixel.</param>
        /// <param name="imageWidth">Width of the image.</param>
        /// <param name="imageHeight">Height of the image.</param>
        public ImagePropertyIntrinsicImage(int sourceColumnInPixel, int sourceRowInPixel, int sourceWidthInPixel, int sourceHeightInPixel, int imageWidth, int imageHeight)
        {
            // The assignment order does not matter, because each value goes to its own property.
            ImageHeight = imageHeight;
            ImageWidth = imageWidth;
            SourceHeightInPixel = sourceHeightInPixel;
            SourceWidthInPixel = sourceWidthInPixel;
            SourceRowInPixel = sourceRowInPixel;
            // The source rectangle is given as a column, row, width and height on the raw sensor.
            // The image size is the output size, and neither is checked.
            SourceColumnInPixel = sourceColumnInPixel;
        }

        /// <summary>
        /// Gets the image property type.
        /// </summary>
        public ImagePropertyType ImagePropertyType
        {
            // Image-only property, with no camera property type.
            get { return ImagePropertyType.IntrinsicImage; }
        }

        /// <summary>
        /// Gets the width of the image.
        /// </summary>
        /// <value>
        /// The width of the image.
        /// </value>
        public int ImageWidth { get; private set; }

        /// <summary>
        /// Gets the height of the image.
        /// </summary>
        /// <value>
        /// The height of the image.
        /// </value>
        public int ImageHeight { get; private set; }

        /// <summary>
        /// Gets the source column in pixel.
        /// </summary>
        /// <value>
        /// The source column in pixel.
        /// </value>
        public int SourceColumnInPixel { get; private set; }

        /// <summary>
        /// Gets the source row in pixel.
        /// </summary>
        /// <value>
        /// The source row in pixel.
        /// </value>
        public int SourceRowInPixel { get; private set; }

        /// <summary>
        /// Gets the width of the source in pixel.
        /// </summary>
        /// <value>
        /// The width of the source in pixel.
        /// </value>
        public int SourceWidthInPixel { get; private set; }

        /// <summary>
        /// Gets the height of the source in pixel.
        /// </summary>
        /// <value>
        /// The height of the source in pixel.
        /// </value>
        public int SourceHeightInPixel { get; private set; }
    }
}
