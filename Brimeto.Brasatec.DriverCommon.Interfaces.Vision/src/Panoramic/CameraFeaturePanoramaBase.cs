using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.Panorama;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Panoramic
{
    /// <summary>
    /// Abstract class that implements common functionality required to support panorama.
    /// </summary>
    public abstract class CameraFeaturePanoramaBase : ICameraFeaturePanorama
    {
        /// <summary>
        /// Returns Panoramic to identify support for generating panoramas.
        /// </summary>
        public CameraFeatureType FeatureType { get { return CameraFeatureType.Panoramic; } }
        /// <summary>
        /// Returns the state of the panorama.
        /// </summary>
        public PanoramaState State
        {
            get
            {
                return _state;
            }
            protected set
            {
                // Raise the event only on a real change, so setting the same state twice sends no
                // duplicate notification.
                if(_state != value)
                {
                    // The field is updated before handlers run, so a handler that reads State
                    // already sees the new value.
                    _state = value;
                    // With no subscribers the event is null, and invoking it would throw.
                    if(PanoramaStateChanged != null)
                    {
                        // The event arguments carry the new state, which is the value just stored
                        // in the field.
                        PanoramaStateChanged(this, new PanoramaStateChangedEventArgs(_state));
                    }
                }
            }
        }
        /// <summary>
        ///  PanoramaStateChanged event that notifies when a panorama state has been changed.
        /// </summary>
        public event EventHandler<PanoramaStateChangedEventArgs> PanoramaStateChanged;

        /// <summary>
        /// Provides support for notifying image updates during a panorama.
        /// </summary>
        public event EventHandler<PanoramaUpdateEventArgs> PanoramaImage;
        /// <summary>
        /// Sends the panorama update.
        /// </summary>
        /// <param name="args">The <see cref="Brimeto.Brasatec.Interfaces.Vision.Panorama.PanoramaUpdateEventArgs"/> instance containing the event data.</param>
        protected void FirePanoramaImageUpdate(PanoramaUpdateEventArgs args)
        {
            // With no subscribers the event is null, so the image update is dropped without error.
            if(PanoramaImage != null)
            {
                // Handlers run on the caller's thread, so a slow handler delays the capture loop
                // that raises it.
                PanoramaImage(this, args);
            }
        }
        /// <summary>
        /// Provides support for notifying progress status during a panorama.
        /// </summary>
        public event EventHandler<PanoramaStatusUpdateEventArgs> PanoramaStatusUpdate;

        /// <summary>
        /// Sends the panorama status update.
        /// </summary>
        /// <param name="args">The <see cref="Brimeto.Brasatec.Interfaces.Vision.Panorama.PanoramaStatusUpdateEventArgs"/> instance containing the event data.</param>
        protected void FirePanoramaStatusUpdate(PanoramaStatusUpdateEventArgs args)
        {
            // With no subscribers the event is null, so the status update is dropped without
            // error.
            if (PanoramaStatusUpdate != null)
            {
                PanoramaStatusUpdate(this, args);
            }
        }

        /// <summary>
        /// Provides the event for notifying panorama completion.
        /// </summary>
        public event EventHandler<PanoramaCompleteEventArgs> PanoramaComplete;


        /// <summary>
        /// Fires the panorama complete event.
        /// </summary>
        /// <param name="success">Indicates the status of the panorama completion.</param>
        /// <param name="exception">The exception that occured, if not successful.</param>
        public virtual void FirePanoramaCompleteEvent(bool success, BrasatecException exception)
        {
            // With no subscribers the event is null, so completion is not reported and no error is
            // raised.
            if (PanoramaComplete != null)
            {
                // Pass success false with an exception, or success true with no exception; both
                // values go to subscribers as given.
                PanoramaComplete(this, new PanoramaCompleteEventArgs(success, exception));
            }
        }

        /// <summary>
        /// Starts a panorama asynchronously.
        /// </summary>
        /// <param name="captureParameters">The combination of azimuths and inclinations over which to capture. 
        /// <para>Typically a single azimuth value will be supplied, and a series of inclinations starting with 90 (zenith) and decreasing towards the nadir (0).</para></param>
        /// <param name="callback">The completion callback.</param>
        /// <param name="state">The additional user defined data to be passed back to the completion callback.</param>
        /// <returns>The asynchronous result.</returns>
        /// <exception cref="Brimeto.Brasatec.BrasatecException">Thrown if there was some other communication issue</exception>
        /// <exception cref="System.Exception">Thrown if there was some other communication issue</exception>
        /// <exception cref="System.TimeoutException">Thrown if the call timed out.</exception>
        public virtual IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback, object state)
        {
            // The abstract StartPanorama does the work; this only wraps it in the asynchronous
            // begin/end pattern.
            return AsyncHelper.BeginMethod<IEnumerable<IPanoramicCaptureParameter>>(StartPanorama, captureParameters, callback, state);
        }
        /// <summary>
        /// Starts a panorama asynchronously.
        /// </summary>
        /// <param name="captureParameters">The combination of azimuths and inclinations over which to capture. 
        /// <para>Typically a single azimuth value will be supplied, and a series of inclinations starting with 90 (zenith) and decreasing towards the nadir (0).</para></param>
        /// <param name="callback">The completion callback.</param>
        /// <returns>The asynchronous result.</returns>
        /// <exception cref="Brimeto.Brasatec.BrasatecException">Thrown if there was some other communication issue</exception>
        /// <exception cref="System.Exception">Thrown if there was some other communication issue</exception>
        /// <exception cref="System.TimeoutException">Thrown if the call timed out.</exception>
        public virtual IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback)
        {
            // Overload that passes no user state to the callback.
            return BeginStartPanorama(captureParameters, callback, null);
        }

        /// <summary>
        /// Ends the start panorama.
        /// </summary>
        /// <param name="asyncResult">The result of the call to <see cref="BeginStartPanorama(System.Collections.Generic.IEnumerable{IPanoramicCaptureParameter},AsyncCallback,object)">BeginStartPanorama</see>.</param>
        /// <exception cref="System.Exception">Thrown if there was some other communication issue</exception>
        public virtual void EndStartPanorama(IAsyncResult asyncResult)
        {
             // Pair every Begin with this End; any exception thrown by StartPanorama surfaces
             // here.
             AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Starts a panorama.
        /// </summary>
        /// <param name="captureParameters">The combination of azimuths and inclinations over which to capture.
        /// <para>Typically a single azimuth value will be supplied, and a series of inclinations starting with 90 (zenith) and decreasing towards the nadir (0)</para></param>
        public abstract void StartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);

        /// <summary>
        /// Estimates a panorama.
        /// </summary>
        /// <param name="captureParameters">The combination of azimuths and inclinations over which to capture.
        /// <para>Typically a single azimuth value will be supplied, and a series of inclinations starting with 90 (zenith) and decreasing towards the nadir (0)</para></param>
        /// <returns>The panorama estimate.</returns>
        /// <exception cref="System.Exception">Thrown if there was some other communication issue</exception>
        /// <exception cref="System.TimeoutException">Thrown if the call timed out.</exception>
        public abstract IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);
        /// <summary>
        /// Stops the panorama.
        /// <para>Sends a request to stop panorama. The request will try to cancel the panorama by restoring the camera to back to its state prior to the panorama being taken.</para>
        /// </summary>
        /// <exception cref="Brimeto.Brasatec.BrasatecException">Thrown if there was some other communication issue</exception>
        /// <exception cref="System.Exception">Thrown if there was some other communication issue</exception>
        /// <exception cref="System.TimeoutException">Thrown if the call timed out.</exception>
        public abstract void StopPanorama();

        /// <summary>
        /// Begins the stop panorama.
        /// </summary>
        /// <param name="callback">The completion callback.</param>
        /// <param name="state">The additional user defined data that will be sent to the completion callback.</param>
        /// <returns>The asynchronous result.</returns>
        public virtual IAsyncResult BeginStopPanorama(AsyncCallback callback, object state)
        {
            // The abstract StopPanorama does the work; this only wraps it in the asynchronous
            // begin/end pattern.
            return AsyncHelper.BeginMethod(StopPanorama, callback, state);
        }
        /// <summary>
        /// Begins the stop panorama.
        /// </summary>
        /// <param name="callback">The completion callback.</param>
        /// <returns>The asynchronous result.</returns>
        public virtual IAsyncResult BeginStopPanorama(AsyncCallback callback)
        {
            // Overload that passes no user state to the callback.
            return BeginStopPanorama(callback, null);
        }

        /// <summary>
        /// Ends the stop panorama.
        /// </summary>
        /// <param name="asyncResult">The result of the call to <see cref="BeginStopPanorama(AsyncCallback,object)">BeginStopPanorama</see>.</param>
        public virtual void EndStopPanorama(System.IAsyncResult asyncResult)
        {
            // Pair every Begin with this End; any exception thrown by StopPanorama surfaces here.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Change this only through the State setter so that subscribers are notified.
        /// </summary>
        private PanoramaState _state;
    }
}
