namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Digital zoom step of the image.
    /// </summary>
    public interface IImagePropertyDigitalZoomStep : IImageProperty
    {
    }
}
