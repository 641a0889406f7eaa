using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;

namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    /// <summary>
    /// Takes panoramas: a series of images over a frame, reported image by image.
    /// </summary>
    public interface ICameraFeaturePanorama : ICameraFeature
    {
        PanoramaState State { get; }
        event EventHandler<PanoramaStateChangedEventArgs> PanoramaStateChanged;
        event EventHandler<PanoramaUpdateEventArgs> PanoramaImage;
        event EventHandler<PanoramaStatusUpdateEventArgs> PanoramaStatusUpdate;
        event EventHandler<PanoramaCompleteEventArgs> PanoramaComplete;
        void StartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);
        IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback, object state);
        IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback);
        void EndStartPanorama(IAsyncResult asyncResult);
        IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);
        void StopPanorama();
        IAsyncResult BeginStopPanorama(AsyncCallback callback, object state);
        IAsyncResult BeginStopPanorama(AsyncCallback callback);
        void EndStopPanorama(IAsyncResult asyncResult);
    }
}
