namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Calibration of the camera.
    /// </summary>
    public interface ICameraImagePropertyCalibration : ICameraProperty, IImageProperty
    {
    }
}
