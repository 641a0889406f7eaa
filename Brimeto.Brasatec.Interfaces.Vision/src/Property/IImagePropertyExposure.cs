using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Exposure of the image.
    /// </summary>
    public interface IImagePropertyExposure : IImageProperty
    {
        IExposure Exposure { get; }
    }
}
