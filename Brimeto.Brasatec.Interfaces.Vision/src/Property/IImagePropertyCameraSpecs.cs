namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Specifications of the camera sensor.
    /// </summary>
    public interface IImagePropertyCameraSpecs : ICameraProperty, IImageProperty
    {
        double PixelSize { get; }
    }
}
