namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Serial number of the camera.
    /// </summary>
    public interface ICameraImagePropertySerialNumber : ICameraProperty, IImageProperty
    {
        string SerialNumber { get; }
    }
}
