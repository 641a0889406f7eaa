using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision;
using Brimeto.Brasatec.Interfaces.Vision.Camera;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
    /// <summary>
    /// Vision feature of a total station with one built-in camera. The callback passes the
    /// instrument's image, panorama and angle events to that camera.
    /// </summary>
    internal class BrasatecVision : IBrasatecVisionBeta
    {
        private readonly Camera _camera;

        public BrasatecVision(TSServerSensorBase sensor)
        {
            _camera = new Camera(sensor);
        }

        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeVision.Vision; }
        }

        public ICollection<ICameraInformation> ListAvailableCameras()
        {
            return new List<ICameraInformation> { _camera.CameraInfo };
        }

        public bool HasCamera(ICameraInformation cameraInformation)
        {
            return cameraInformation != null && cameraInformation.Equals(_camera.CameraInfo);
        }

        public ICamera GetCamera(ICameraInformation cameraId)
        {
            if (!HasCamera(cameraId))
            {
                throw new ArgumentException(@"The camera is not available.", "cameraId");
            }

            return _camera;
        }

        public void FireIdleAngles(double horizontalAngle, double verticalAngle)
        {
            _camera.FireIdleAngles(horizontalAngle, verticalAngle);
        }

        /// <summary>
        /// video is true for stream frames and false for still images.
        /// </summary>
        public void FireVideoUpdate(byte[] buffer, bool video)
        {
            _camera.FireImageUpdate(buffer, video);
        }

        public void FirePanoramaComplete(int error)
        {
            _camera.FirePanoramaComplete(error);
        }
    }
}
