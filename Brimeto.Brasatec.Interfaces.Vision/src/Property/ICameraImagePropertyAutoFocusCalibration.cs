namespace Brimeto.Brasatec.Interfaces.Vision.Property
{
    /// <summary>
    /// Auto focus calibration of the camera.
    /// </summary>
    public interface ICameraImagePropertyAutoFocusCalibration : ICameraProperty, IImageProperty
    {
    }
}
