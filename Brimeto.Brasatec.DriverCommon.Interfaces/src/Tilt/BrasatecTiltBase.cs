using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Tilt;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Tilt
{
    /// <summary>
    /// Base class for <see cref="IBrasatecTilt"/> objects.
    /// </summary>
    public abstract class BrasatecTiltBase : IBrasatecTilt
    {
        private StreamingState _streamingState;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the BrasatecTiltBase class.
        /// </summary>
        protected BrasatecTiltBase()
        {
            // Streaming starts as NotSupported until a derived driver sets another state.
            _streamingState = StreamingState.NotSupported;
        }

        #endregion

        #region IBrasatecInterface implementation

        /// <summary>
        /// Gets the type of the interface, as a constant from the <see cref="InterfaceType"/> enum.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.Tilt; }
        }

        #endregion
        
        #region IBrasatecTilt implementation

        /// <summary>
        /// Get list supported tilt states
        /// </summary>
        /// <returns><see cref="TiltState"/> a lis of supported tilt states</returns> 
        public abstract IEnumerable<TiltState> ListSupportedTiltStates();

        /// <summary>
        /// Raised by the StreamingState setter on every assignment, including one that repeats the
        /// current value.
        /// </summary>
        public virtual event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// sets the streaming state
        /// </summary>
        public StreamingState StreamingState
        {
            get
            {
                return _streamingState;
            }
            set
            {
                // The field is updated before the event is raised, so handlers reading
                // StreamingState already see the new value.
                _streamingState = value;
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // The delegate is copied to a local so that an unsubscribe on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            EventHandler<StreamingStateChangedEventArgs> handler = StreamingStateChanged;
            if (handler != null) handler(sender, e);
        }

        /// <summary>
        /// Occurs if the state of the tilt has changed. 
        /// </summary>
        public virtual event EventHandler<TiltStateChangedEventArgs> TiltStateChanged;

        /// <summary>
        /// Occurs when the tilt has changed during streaming. Does not occur, 
        /// if both the thresholds are set to zero (default).
        /// </summary>
        public virtual event EventHandler<TiltChangedEventArgs> TiltChanged;

        /// <summary>
        /// Returns true if <paramref name="tiltState"/> is supported.
        /// </summary>
        /// <param name="tiltState">The tilt state to be checked for support.</param>
        /// <returns>True if <paramref name="tiltState"/> state is supported.</returns>
        public virtual bool IsSupported(TiltState tiltState)
        {
            // Re-enumerates ListSupportedTiltStates on every call.
            return ListSupportedTiltStates().Contains(tiltState);
        }

        /// <summary>
        /// Returns the last Tilt.
        /// </summary>
        /// <returns>The last Tilt. This includes X and Y component..</returns>
        public abstract LevelTilt GetTilt();

        /// <summary>
        /// Initiates an asynchronous operation to return the last Tilt.
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
        public virtual IAsyncResult BeginGetTilt(AsyncCallback callback, object state)
        {
            // Wraps GetTilt, so the async result is whatever the override returns.
            return AsyncHelper.BeginMethod(GetTilt, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous operation to return the last Tilt.
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
        public virtual IAsyncResult BeginGetTilt(AsyncCallback callback)
        {
            return BeginGetTilt(callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous operation to complete and returns the last Tilt.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        /// <returns>The last Tilt. This includes X and Y component.</returns>
        public virtual LevelTilt EndGetTilt(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<LevelTilt>(asyncResult);
        }

        /// <summary>
        /// Starts streaming tilt values. The tilt values will be returned as events.
        /// </summary>
        public abstract void StartStreamingTiltValues();

        /// <summary>
        /// Initiates an asynchronous operation to start streaming tilt values. 
        /// The tilt values will be returned as events.
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An  IAsyncResult that represents the asynchronous call.</returns>
        public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback, object state)
        {
            // Wraps the abstract start method. Exceptions it throws reach the caller through
            // EndStartStreamingTiltValues.
            return AsyncHelper.BeginMethod(StartStreamingTiltValues, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous operation to start streaming tilt values.
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An IAsyncResult that represents the asynchronous call.</returns>
        public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback)
        {
            return BeginStartStreamingTiltValues(callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous start streaming tilt values operation to complete.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        public virtual void EndStartStreamingTiltValues(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stops streaming tilt values. Tilt values will not be returned as events anymore.
        /// </summary>
        public abstract void StopStreamingTiltValues();

        /// <summary>
        /// Initiates an asynchronous operation to stop streaming tilt values. 
        /// Tilt values will not be returned as events anymore.
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete. </param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An  IAsyncResult that represents the asynchronous call.</returns>
        public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback, object state)
        {
            // Wraps the abstract stop method in the same begin/end pattern.
            return AsyncHelper.BeginMethod(StopStreamingTiltValues, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous operation to stop streaming tilt values.
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An IAsyncResult that represents the asynchronous call.</returns>
        public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback)
        {
            return BeginStopStreamingTiltValues(callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous stop streaming tilt values operation to complete.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        public virtual void EndStopStreamingTiltValues(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Helper function that raises the <see cref="TiltStateChanged">TiltStateChanged event</see>.
        /// </summary>
        /// <param name="e">Event arguments passed to the event handler.</param>
        protected virtual void OnTiltStateChanged(TiltStateChangedEventArgs e)
        {
            // Same local copy of the delegate as OnStreamingStateChanged. Derived drivers call
            // this when the tilt state changes.
            EventHandler<TiltStateChangedEventArgs> handler = TiltStateChanged;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Helper function that raises the <see cref="TiltChanged">TiltChanged event</see>.
        /// </summary>
        /// <param name="e">Event arguments passed to the event handler.</param>
        protected virtual void OnTiltChanged(TiltChangedEventArgs e)
        {
            // Derived drivers call this for each streamed reading. Nothing is raised when no
            // handler is attached.
            EventHandler<TiltChangedEventArgs> handler = TiltChanged;
            if (handler != null) handler(this, e);
        }

        #endregion
    }
}
