using Brimeto.Brasatec.Interfaces.Vision.Camera;
// ReSharper disable once CheckNamespace
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision
{
    /// <summary>
    /// Implements the <see cref="ICameraInformation"/> interface
    /// </summary>
    public class CameraInformationBase : CameraInformation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraInformationBase"/> class.
        /// </summary>
        /// <param name="displayName">Display name of the camera</param>
        public CameraInformationBase(string displayName)
            : base(displayName)
        {
        }
    }
}
