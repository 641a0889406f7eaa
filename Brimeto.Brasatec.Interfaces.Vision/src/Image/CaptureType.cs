namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// What an ICapture holds: image properties only, properties with image data, or the id of an image kept on the instrument.
    /// </summary>
    public enum CaptureType
    {
        Image,
        ImageData,
        UniqueId
    }
}
