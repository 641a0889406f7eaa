using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Tilt
{
    /// <summary></summary>
    public interface IBrasatecTilt : IBrasatecInterface
    {
        /// <summary></summary>
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
        /// <summary></summary>
        StreamingState StreamingState { get; }

        /// <summary></summary>
        event EventHandler<TiltStateChangedEventArgs> TiltStateChanged;
        /// <summary></summary>
        event EventHandler<TiltChangedEventArgs> TiltChanged;

        /// <summary></summary>
        IEnumerable<TiltState> ListSupportedTiltStates();
        /// <summary></summary>
        bool IsSupported(TiltState tiltType);

        /// <summary>
        /// Fetches the latest reported tilt values from the instrument.  Only applicable
        /// if streaming is not enabled.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">The instrument rejected the request.</exception>
        /// <exception cref="System.TimeoutException">Timeout expired while trying to contact the device.</exception>
        /// <exception cref="Brimeto.Brasatec.Core.Exceptions.CommunicationException">Communications issue contacting the device.</exception>
        LevelTilt GetTilt();

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginGetTilt(AsyncCallback callback, object state);

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginGetTilt(AsyncCallback callback);

        /// <summary>
        /// 
        /// </summary>
        LevelTilt EndGetTilt(IAsyncResult asyncResult);

        /// <summary>
        /// 
        /// </summary>
        void StartStreamingTiltValues();

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback, object state);
        
        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback);
        
        /// <summary>
        /// 
        /// </summary>
        void EndStartStreamingTiltValues(IAsyncResult asyncResult);

        /// <summary>
        /// 
        /// </summary>
        void StopStreamingTiltValues();
        
        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback, object state);
        
        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback);
        
        /// <summary>
        /// 
        /// </summary>
        void EndStopStreamingTiltValues(IAsyncResult asyncResult);
    }
}
