namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// Selects what a capture or download sends back: pixels at full or thumbnail size, or only an
    /// ID.
    /// </summary>
    public enum ImageTransferType
    {
        /// <summary>
        /// The full resolution image will be transmit (e.g. 2048x1536)
        /// </summary>
        FullImage,
        /// <summary>
        /// The thumbnail resolution image will be transmit (e.g. 160x120)
        /// </summary>
        Thumbnail,
        /// <summary>
        /// The image will be saved on the remote computer with his unique Id.
        /// </summary>
        UniqueId
    }
}
