/*
 * Provides a base for a camera's video feature, where subclasses supply synchronous start, stop
 * and change operations and the base offers each as a Begin/End asynchronous pair through
 * AsyncHelper. It tracks the streaming state and raises a state-changed event when a subclass
 * assigns a new state. Subclasses publish frame updates through a protected raiser.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Video;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Video
{
    public abstract class CameraFeatureVideoBase : ICameraFeatureVideo
    {

        public abstract void StartVideo(IEnumerable<IVideoCaptureParameter> captureParameters);

        public abstract void StopVideo();

        public abstract void ChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters);

        public event EventHandler<VideoStreamingUpdateEventArgs> VideoUpdate;

        public event EventHandler<StreamingStateChangedEventArgs> VideoStreamingStateChanged;

        public StreamingState VideoStreamingState
        {
            get
            {
                return _streamingState;
            }

            protected set
            {
                // Assigning the current value returns early, so listeners see each transition
                // once; for example, setting Stopped while already Stopped raises nothing.
                if (value == _streamingState)
                {
                    return;
                }

                _streamingState = value;

                if (VideoStreamingStateChanged != null)
                {
                    VideoStreamingStateChanged(this, new StreamingStateChangedEventArgs(_streamingState));
                }
            }
        }

        public virtual IAsyncResult BeginStartVideo(IEnumerable<IVideoCaptureParameter> videoCaptureParameters, AsyncCallback callback, object state)
        {
            // Runs the subclass's StartVideo through AsyncHelper with the given parameters;
            // callers finish the operation by passing the returned IAsyncResult to EndStartVideo.
            return AsyncHelper.BeginMethod<IEnumerable<IVideoCaptureParameter>>(StartVideo, videoCaptureParameters, callback, state);
        }

        public virtual void EndStartVideo(IAsyncResult asyncResult)
        {
            // Hands the result back to AsyncHelper, which completes the operation begun by
            // BeginStartVideo.
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual IAsyncResult BeginStopVideo(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StopVideo, callback, state);
        }

        public virtual void EndStopVideo(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual IAsyncResult BeginChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<IEnumerable<IVideoCaptureParameter>>(ChangeVideo, captureParameters, callback, state);
        }

        public virtual void EndChangeVideo(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public CameraFeatureType FeatureType
        {
            get { return CameraFeatureType.Video; }
        }

        protected void OnVideoUpdate(VideoStreamingUpdateEventArgs eventArgs)
        {
            // With no subscribers the event is null, so the check skips raising it.
            if (VideoUpdate != null)
            {
                VideoUpdate(this, eventArgs);
            }
        }

        /// <summary>
        /// Because the state starts as Stopped, a subclass's first assignment of Stopped raises no
        /// event.
        /// </summary>
        private StreamingState _streamingState = StreamingState.Stopped;
    }
}
