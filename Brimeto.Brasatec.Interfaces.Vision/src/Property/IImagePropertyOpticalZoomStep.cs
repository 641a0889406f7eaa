namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Optical zoom step of the image.
    /// </summary>
    public interface IImagePropertyOpticalZoomStep : IImageProperty
    {
    }
}
