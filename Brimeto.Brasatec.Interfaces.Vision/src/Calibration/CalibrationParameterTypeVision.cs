using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Vision.Calibration
{
    /// <summary>
    /// Defines the type of calibration parameters implemented by the vision interface.
    /// Parameter type classes with more specific parameter specific types are dervied from this class.
    /// </summary>
    public class CalibrationParameterTypeVision : CalibrationParameterType
    {
        /// <summary>
        /// Name of the parameter
        /// </summary>
        /// <param name="name"></param>
        public CalibrationParameterTypeVision(string name)
            : base(name)
        {
        }

        /// <summary>
        /// A typed key whose generic argument names the parameter interface returned for camera
        /// information.
        /// </summary>
        public static readonly CalibrationParameterTypeVision<ICalibrationParameterCameraInformation> CameraInformation = new CalibrationParameterTypeVision<ICalibrationParameterCameraInformation>("Camera Information");

    }

    /// <summary>
    /// Defines the type of calibration parameters with a specified interface implemented by the vision interface.
    /// </summary>
    public class CalibrationParameterTypeVision<TCalibrationParameter>:CalibrationParameterTypeVision
        where TCalibrationParameter: ICalibrationParameter
    {
        /// <summary>
        /// Name of the parameter
        /// </summary>
        /// <param name="name"></param>
        public CalibrationParameterTypeVision(string name)
            : base(name)
        {
        }
    }
}
