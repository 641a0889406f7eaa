namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Id of the camera.
    /// </summary>
    public interface ICameraImagePropertyCameraId : ICameraProperty, IImageProperty
    {
    }
}
