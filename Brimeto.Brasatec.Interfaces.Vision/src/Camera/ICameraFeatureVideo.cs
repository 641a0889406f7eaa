using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Video;

namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    /// <summary>
    /// Streams video; frames arrive through VideoUpdate.
    /// </summary>
    public interface ICameraFeatureVideo : ICameraFeature
    {
        event EventHandler<VideoStreamingUpdateEventArgs> VideoUpdate;
        event EventHandler<StreamingStateChangedEventArgs> VideoStreamingStateChanged;
        StreamingState VideoStreamingState { get; }
        void StartVideo(IEnumerable<IVideoCaptureParameter> captureParameters);
        IAsyncResult BeginStartVideo(IEnumerable<IVideoCaptureParameter> videoCaptureParameters, AsyncCallback callback, object state);
        void EndStartVideo(IAsyncResult asyncResult);
        void StopVideo();
        IAsyncResult BeginStopVideo(AsyncCallback callback, object state);
        void EndStopVideo(IAsyncResult asyncResult);
        void ChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters);
        IAsyncResult BeginChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters, AsyncCallback callback, object state);
        void EndChangeVideo(IAsyncResult asyncResult);
    }
}
