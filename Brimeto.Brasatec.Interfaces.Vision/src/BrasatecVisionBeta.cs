/*
 * Declares two beta service contracts that both extend IBrasatecInterface. The first lists cameras
 * and hands out ICamera objects. The second builds typed download parameters and starts downloads,
 * reporting images through an event.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.Download;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;
using Brimeto.Brasatec.Interfaces.Vision.Video;

namespace Brimeto.Brasatec.Interfaces.Vision
{
    public interface IBrasatecVisionBeta : IBrasatecInterface
    {
        ICollection<ICameraInformation> ListAvailableCameras();

        bool HasCamera(ICameraInformation cameraInformation);

        ICamera GetCamera(ICameraInformation cameraId);
    }

    public interface IBrasatecVisionDownloadBeta : IBrasatecInterface
    {
        event EventHandler<ImageUpdateEventArgs> DownloadImageUpdate;

        IEnumerable<DownloadParameterType> ListSupportedDownloadParameterTypes();

        bool IsSupported(DownloadParameterType downloadParameterType);

        /// <summary>
        /// Takes a DownloadParameterType, which IsSupported can check beforehand; the returned
        /// parameter is the kind of object DownloadImages consumes.
        /// </summary>
        IDownloadParameter CreateImageDownloadParameter(DownloadParameterType type);

        void DownloadImages(IEnumerable<IDownloadParameter> parameter);
    }
}
