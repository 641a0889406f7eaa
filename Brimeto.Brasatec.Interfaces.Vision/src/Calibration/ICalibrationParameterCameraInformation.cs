using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Calibration parameter about the camera.
    /// </summary>
    public interface ICalibrationParameterCameraInformation : ICalibrationParameter
    {
    }
}
