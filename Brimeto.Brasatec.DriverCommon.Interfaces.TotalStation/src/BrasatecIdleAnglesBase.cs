namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation {
    using System;
    using Brimeto.Brasatec.Interfaces;
    using Brimeto.Brasatec.Interfaces.TotalStation;

    /// <summary>Provides a base implementation for <see cref="IBrasatecIdleAngles" /> interfaces.</summary>
    public abstract class BrasatecIdleAnglesBase : IBrasatecIdleAngles {
        /// <summary>
        /// Backing field for CurrentStreamingState; written directly only in the constructor so
        /// that initialisation raises no StreamingStateChanged event.
        /// </summary>
        private StreamingState _streamingState;

        #region Constructors and Destructors

        /// <summary>Constructor.</summary>
        protected BrasatecIdleAnglesBase() {
            // Starts as Off without going through the property setter, so no event fires before
            // any subscriber can attach.
            _streamingState = StreamingState.Off;
        }

        #endregion

        #region IBrasatecIdleAngles Members

        /// <summary>Get a rough estimate of the current idle angle readings.</summary>
        /// <remarks> This function is primarily intended as a help for the user to manually locate a target, because this measurement will not be very accurate in terms of distance and angle.</remarks>
        /// <returns>Idle angles.</returns>
        public abstract SphericalAngles GetIdleAngles();

        #endregion

        /// <summary>Occurs when state of the streaming changes.</summary>
        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>Current state of the idle angle stream.</summary>
        /// <value>Various semi-immediate streaming information.</value>
        public StreamingState CurrentStreamingState {
            get { return _streamingState; }
            protected set {
                // The field is updated before the event is raised, so handlers that read
                // CurrentStreamingState see the new value.
                _streamingState = value;
                // Raised on every assignment, including when the value is unchanged; derived
                // classes setting the same state twice produce two events.
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        #region IBrasatecIdleAngles Members

        /// <summary>Occurs when new idle angle measurements are available.</summary>
        public virtual event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;

        /// <summary>Begins an asynchronous operation that gets the idle angles (i.e., a rough estimate of the current angle readings that can be measured in idle mode).</summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the get is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetIdleAngles(AsyncCallback callback, object state) {
            // GetIdleAngles gives only a rough reading, so asynchronous callers get the same
            // low-accuracy angles as the synchronous call.
            return AsyncHelper.BeginMethod(this.GetIdleAngles, callback, state);
        }

        /// <summary>Begins an asynchronous operation that gets the idle angles (i.e., a rough estimate of the current angle readings that can be measured in idle mode).</summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the get is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetIdleAngles(AsyncCallback callback) {
            return this.BeginGetIdleAngles(callback, null);
        }

        /// <summary>Ends a pending asynchronous get idle angles request.</summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        /// <returns>Returns the idle angles in degrees.</returns>
        public virtual SphericalAngles EndGetIdleAngles(IAsyncResult asyncResult) {
            // The type argument must match GetIdleAngles' return type for the stored result to be
            // read back.
            return AsyncHelper.EndMethod<SphericalAngles>(asyncResult);
        }

        #endregion

        #region IBrasatecIdleAngles Members

        /// <summary>Begins an asynchronous operation that start the streaming of idle angle measurements.</summary>
        /// <param name="asyncCallback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback, object state) {
            // Starting the stream here does not change CurrentStreamingState; the derived
            // StartStreamingIdleAngles is responsible for setting it.
            return AsyncHelper.BeginMethod(this.StartStreamingIdleAngles, asyncCallback, state);
        }

        /// <summary>Begins an asynchronous operation that start the streaming of idle angle measurements.</summary>
        /// <param name="asyncCallback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback) {
            return this.BeginStartStreamingIdleAngles(asyncCallback, null);
        }

        /// <summary>Ends a pending asynchronous start streaming of idle angle request.</summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        public virtual void EndStartStreamingIdleAngles(IAsyncResult asyncResult) {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region IBrasatecIdleAngles Members

        /// <summary>Start the streaming of idle angle measurements.</summary>
        public abstract void StartStreamingIdleAngles();

        /// <summary>Begins an asynchronous operation that stops the streaming of idle angle measurements.</summary>
        /// <param name="asyncCallback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback, object state) {
            // As with starting, the derived StopStreamingIdleAngles must update
            // CurrentStreamingState itself.
            return AsyncHelper.BeginMethod(this.StopStreamingIdleAngles, asyncCallback, state);
        }

        /// <summary>Begins an asynchronous operation that stops the streaming of idle angle measurements.</summary>
        /// <param name="asyncCallback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback) {
            return this.BeginStopStreamingIdleAngles(asyncCallback, null);
        }

        /// <summary>Ends a pending asynchronous stop streaming of idle angle request.</summary>
        /// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        public virtual void EndStopStreamingIdleAngles(IAsyncResult asyncResult) {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>Stop the streaming of idle angle measurements that was previously initiated by a call to StartStreamingIdleAngles.</summary>
        public abstract void StopStreamingIdleAngles();

        #endregion

        /// <summary>Called to indicate that the streaming state has changed.</summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Additional Event Arguments.</param>
        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e) {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a null dereference.
            EventHandler<StreamingStateChangedEventArgs> handler = this.StreamingStateChanged;
            if (handler != null) {
                // Handlers run synchronously on the thread that set CurrentStreamingState, and an
                // exception from a handler propagates out of the setter.
                handler(sender, e);
            }
        }

        /// <summary>Called to indicate that new idle angle measurements are available.</summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Additional event arguments.</param>
        protected virtual void OnIdleAnglesChanged(object sender, IdleAnglesEventArgs e) {
            // Same local copy as for the streaming event, so a concurrent unsubscribe cannot null
            // the delegate between check and call.
            EventHandler<IdleAnglesEventArgs> handler = this.IdleAnglesChanged;
            if (handler != null) {
                // Derived streaming code calls this for each new reading; handlers run on that
                // caller's thread.
                handler(sender, e);
            }
        }

        #region IBrasatecInterface Members

        /// <summary>Get the interface type. Valid interface types are specified in driver constants file(s).</summary>
        public Brimeto.Brasatec.InterfaceType InterfaceType {
            get { return InterfaceTypeTotalStation.IdleAngles; }
        }

        #endregion
    }
}
