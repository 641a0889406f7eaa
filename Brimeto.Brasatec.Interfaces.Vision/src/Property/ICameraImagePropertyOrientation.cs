namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Mounting orientation of the camera.
    /// </summary>
    public interface ICameraImagePropertyOrientation : ICameraProperty, IImageProperty
    {
        string Orientation { get; }
    }
}
