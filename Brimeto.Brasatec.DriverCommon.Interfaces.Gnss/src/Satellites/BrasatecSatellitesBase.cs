using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
	/// Satellite interface implementations must implement.
	/// </summary>
	public abstract class BrasatecSatellitesBase : IBrasatecSatellites
    {
        #region Fields

        /// <summary>
        /// A backing field for the StreamingState property.
        /// </summary>
        private StreamingState _streamingState = StreamingState.ReceiverInactive;

        #endregion

        #region Events

        /// <summary>
        /// Event that is invoked when a satellite update is received.
        /// </summary>
        public virtual event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate;

        /// <summary>
        /// Event that is raised when streaming state is changed.
        /// </summary>
        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        #endregion

        /// <summary>
        /// Call this to notify listeners of StreamingStateChanged.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Streaming state notification arguments.</param>
        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // The delegate is copied to a local so a concurrent unsubscribe cannot null it between
            // the check and the call.
            EventHandler<StreamingStateChangedEventArgs> handler = StreamingStateChanged;

            if (handler != null)
            {
                // Handlers run synchronously on the thread that set CurrentStreamingState, and
                // their exceptions surface in that setter's caller.
                handler(sender, e);
            }
        }

        #region Methods

        /// <summary>
        /// Gets the current streaming state of the interface.
        /// </summary>
        public StreamingState CurrentStreamingState
        {
            // Reads return ReceiverInactive until a derived driver sets a state.
            get { return _streamingState; }
            protected set
            {
                // The field is updated before notification, so handlers reading
                // CurrentStreamingState see the new value.
                _streamingState = value;
                // This raises the event on every assignment, including when the new value equals
                // the current one.
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Gets the type of this interface.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // This is a fixed value shared by every satellites implementation.
            get { return InterfaceTypeGnss.Satellites; }
        }

        /// <summary>
        /// Check to see if a satellite mask parameter type is supported.
        /// </summary>
        /// <param name="saelliteMaskParameterType">Create a satellite mask parameter.</param>
        /// <returns>True if the given type is supported, otherwise false.</returns>
        public virtual bool IsSupported(SatelliteMaskParameterType saelliteMaskParameterType)
        {
            // This re-enumerates the derived list on each call. An empty list means no mask
            // parameter type is supported.
            return ListSupportedSatelliteMaskParameterTypes().Contains(saelliteMaskParameterType);
        }

        /// <summary>
        /// Lists all available types of satellite mask parameter.
        /// </summary>
        /// <returns>A list of all available types supported by this interface.</returns>
        public abstract IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes();

        /// <summary>
        /// Creates a satellite mask parameter of the given type.
        /// </summary>
        /// <param name="satelliteMaskParameterType">The type of the satellite mask parameter to be created.</param>
        /// <returns>The satellite mask parameter created.</returns>
        public abstract ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType);

        /// <summary>
        /// Gets the current satellite mask.
        /// </summary>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public abstract SatelliteMask GetSatelliteMask();

        /// <summary>
        /// Updates the current satellite mask.
        /// </summary>
        /// <param name="satelliteMask">The satellite mask to set the satellite mask to.</param>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public abstract void SetSatelliteMask(SatelliteMask satelliteMask);

        /// <summary>
        /// Starts satellite streaming from the receiver.
        /// 
        /// When satellite streaming is activated, a GnssEventSourceSatellite object can start receiving events from EventManager.
        /// </summary>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public abstract void StartSatelliteStreaming();
        
        /// <summary>
        /// Stops satellite streaming from the receiver.
        /// 
        /// After this method is called, GnssEventSourceSatellite will stop receiving events from EventManager.
        /// </summary>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public abstract void StopSatelliteStreaming();

        /// <summary>
        /// To notify listeners about satellite update.
        /// </summary>
        /// <param name="container">The container to that holds the received satellites.</param>
        protected void OnSatellitesUpdate(ISatelliteContainer container)
        {
            // The event is read twice without a local copy, unlike the other raisers. An
            // unsubscribe on another thread between the check and the call can therefore leave
            // nothing to invoke.
            if (SatellitesUpdate != null)
                this.SatellitesUpdate(this, new SatelliteUpdateEventArgs(container));
        }

        /// <summary>
        /// Sets a particular satellite to be enabled or disabled.
        /// 
        /// You can only enable or disable a satellite that has been streamed from the receiver.
        /// </summary>
        /// <param name="satellite">The satellite to be enabled or disabled.</param>
        /// <param name="enabled"><b>True</b> to enable, <b>false</b> to disable.</param>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public abstract void SetSatelliteEnabled(ISatellite satellite, bool enabled);

        /// <summary>
        /// Check to see if a given SatelliteType is supported.
        /// </summary>
        /// <param name="satelliteType">The satellite type being queried.</param>
        /// <returns><code>true</code>if the satellite type is supported, otherwise <code>false</code>.</returns>
        public virtual bool IsSupported(SatelliteType satelliteType)
        {
            // The result depends entirely on the derived list. An empty list reports every
            // satellite type as unsupported.
            return ListSupportedSatelliteTypes().Contains(satelliteType);
        }

        /// <summary>
        /// Lists all supported satellite types.
        /// </summary>
        /// <returns>An iterable of all supported satellite types.</returns>
        public abstract IEnumerable<SatelliteType> ListSupportedSatelliteTypes();

        #endregion

        #region Async Methods

        /// <summary>
        /// Gets the current satellite mask.
        /// </summary>
        /// <param name="callback">A user-provided callback which is called when the command completes.</param>
        /// <param name="state">A user-provided state that will be included when Callback is invoked.</param>
        /// <returns>A <see cref="System.IAsyncResult"/> instance that represents this operation.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual IAsyncResult BeginGetSatelliteMask(AsyncCallback callback, object state)
        {
            // The method group is assigned to a typed Func so the generic BeginMethod overload
            // that returns a result is chosen.
            Func<SatelliteMask> action = GetSatelliteMask;
            // The mask read on the worker is handed back later through EndGetSatelliteMask.
            return AsyncHelper.BeginMethod(action, callback, state);
        }

        /// <summary>
        /// Gets the current satellite mask.
        /// </summary>
        /// <param name="callback">A user-provided callback which is called when the command completes.</param>
        /// <returns>A <see cref="System.IAsyncResult"/> instance that represents this operation.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual IAsyncResult BeginGetSatelliteMask(AsyncCallback callback)
        {
            // This overload passes a null state object.
            return BeginGetSatelliteMask(callback, null);
        }

        /// <summary>
        /// Terminates a previously started (BeginGetSatelliteMask) call.
        /// </summary>
        /// <param name="asyncResult">The <see cref="System.IAsyncResult"/> instance returned from the original call to BeginGetSatelliteMask.</param>
        /// <returns>Current satellite mask.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual SatelliteMask EndGetSatelliteMask(IAsyncResult asyncResult)
        {
            // The type argument must match the Func result type used in BeginGetSatelliteMask for
            // the mask to be returned.
            return AsyncHelper.EndMethod<SatelliteMask>(asyncResult);
        }

        /// <summary>
        /// Updates the current satellite mask.
        /// </summary>
        /// <param name="satelliteMask">The satellite mask to set the satellite mask to.</param>
        /// <param name="callback">A user-provided callback which is called when the command completes.</param>
        /// <param name="state">A user-provided state that will be included when Callback is invoked.</param>
        /// <returns>A <see cref="System.IAsyncResult"/> instance that represents this operation.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual IAsyncResult BeginSetSatelliteMask(SatelliteMask satelliteMask, AsyncCallback callback, object state)
        {
            // A typed Action is needed so that the overload taking one argument is picked and the
            // mask is forwarded to SetSatelliteMask.
            Action<SatelliteMask> action = SetSatelliteMask;
            // The mask reference is passed as given; it is not copied here before the call runs.
            return AsyncHelper.BeginMethod(action, satelliteMask, callback, state);
        }

        /// <summary>
        /// Updates the current satellite mask.
        /// </summary>
        /// <param name="satelliteMask">The satellite mask to set the satellite mask to.</param>
        /// <param name="callback">A user-provided callback which is called when the command completes.</param>
        /// <returns>A <see cref="System.IAsyncResult"/> instance that represents this operation.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual IAsyncResult BeginSetSatelliteMask(SatelliteMask satelliteMask, AsyncCallback callback)
        {
            // This overload passes a null state object.
            return BeginSetSatelliteMask(satelliteMask, callback, null);
        }

        /// <summary>
        /// Terminates a previously started (BeginSetSatelliteMask) call.
        /// </summary>
        /// <param name="asyncResult">The <see cref="System.IAsyncResult"/> instance returned from the original call to BeginSetSatelliteMask.</param>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual void EndSetSatelliteMask(IAsyncResult asyncResult)
        {
            // Any exception from SetSatelliteMask is observed here.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Starts satellite streaming from the receiver.
        /// 
        /// When satellite streaming is activated, a GnssEventSourceSatellite object can start receiving events from EventManager.
        /// </summary>
        /// <param name="callback">A user-provided callback which is called when the command completes.</param>
        /// <param name="state">A user-provided state that will be included when Callback is invoked.</param>
        /// <returns>A <see cref="System.IAsyncResult"/> instance that represents this operation.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback, object state)
        {
            // The lambda adapts the abstract method to a parameterless Action for BeginMethod.
            Action action = () => StartSatelliteStreaming();
            // StartSatelliteStreaming runs asynchronously; its exceptions reach the caller through
            // EndStartSatelliteStreaming.
            return AsyncHelper.BeginMethod(action, callback, state);
        }

        /// <summary>
        /// Starts satellite streaming from the receiver.
        /// 
        /// When satellite streaming is activated, a GnssEventSourceSatellite object can start receiving events from EventManager.
        /// </summary>
        /// <param name="callback">A user-provided callback which is called when the command completes.</param>
        /// <returns>A <see cref="System.IAsyncResult"/> instance that represents this operation.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback)
        {
            // This overload passes a null state object.
            return BeginStartSatelliteStreaming(callback, null);
        }

        /// <summary>
        /// Terminates a previously started (BeginStartSatelliteStreaming) call.
        /// </summary>
        /// <param name="asyncResult">The <see cref="System.IAsyncResult"/> instance returned from the original call to BeginStartSatelliteStreaming.</param>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual void EndStartSatelliteStreaming(IAsyncResult asyncResult)
        {
            // This collects the outcome of BeginStartSatelliteStreaming.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stops satellite streaming from the receiver.
        /// 
        /// After this method is called, GnssEventSourceSatellite will stop receiving events from EventManager.
        /// </summary>
        /// <param name="callback">A user-provided callback which is called when the command completes.</param>
        /// <param name="state">A user-provided state that will be included when Callback is invoked.</param>
        /// <returns>A <see cref="System.IAsyncResult"/> instance that represents this operation.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback, object state)
        {
            // The lambda adapts StopSatelliteStreaming to a parameterless Action.
            Action action = () => StopSatelliteStreaming();
            // StopSatelliteStreaming runs asynchronously; its exceptions reach the caller through
            // EndStopSatelliteStreaming.
            return AsyncHelper.BeginMethod(action, callback, state);
        }

        /// <summary>
        /// Stops satellite streaming from the receiver.
        /// 
        /// After this method is called, GnssEventSourceSatellite will stop receiving events from EventManager.
        /// </summary>
        /// <param name="callback">A user-provided callback which is called when the command completes.</param>
        /// <returns>A <see cref="System.IAsyncResult"/> instance that represents this operation.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback)
        {
            // This overload passes a null state object.
            return BeginStopSatelliteStreaming(callback, null);
        }

        /// <summary>
        /// Terminates a previously started (BeginStopSatelliteStreaming) call.
        /// </summary>
        /// <param name="asyncResult">The <see cref="System.IAsyncResult"/> instance returned from the original call to BeginStopSatelliteStreaming.</param>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual void EndStopSatelliteStreaming(IAsyncResult asyncResult)
        {
            // This collects the outcome of BeginStopSatelliteStreaming.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Sets a particular satellite to be enabled or disabled.
        /// 
        /// You can only enable or disable a satellite that has been streamed from the receiver.
        /// </summary>
        /// <param name="satellite">The satellite to be enabled or disabled.</param>
        /// <param name="enabled"><b>True</b> to enable, <b>false</b> to disable.</param>
        /// <param name="callback">A user-provided callback which is called when the command completes.</param>
        /// <param name="state">A user-provided state that will be included when Callback is invoked.</param>
        /// <returns>A <see cref="System.IAsyncResult"/> instance that represents this operation.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual IAsyncResult BeginSetSatelliteEnabled(ISatellite satellite, bool enabled, AsyncCallback callback, object state)
        {
            // The two-argument Action type selects the BeginMethod overload that forwards both the
            // satellite and the flag.
            Action<ISatellite, bool> action = SetSatelliteEnabled;
            // The satellite must be one the receiver has already streamed, as SetSatelliteEnabled
            // requires; nothing is checked here.
            return AsyncHelper.BeginMethod(action, satellite, enabled, callback, state);
        }

        /// <summary>
        /// Sets a particular satellite to be enabled or disabled.
        /// 
        /// You can only enable or disable a satellite that has been streamed from the receiver.
        /// </summary>
        /// <param name="satellite">The satellite to be enabled or disabled.</param>
        /// <param name="enabled"><b>True</b> to enable, <b>false</b> to disable.</param>
        /// <param name="callback">A user-provided callback which is called when the command completes.</param>
        /// <returns>A <see cref="System.IAsyncResult"/> instance that represents this operation.</returns>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual IAsyncResult BeginSetSatelliteEnabled(ISatellite satellite, bool enabled, AsyncCallback callback)
        {
            // This overload passes a null state object.
            return BeginSetSatelliteEnabled(satellite, enabled, callback, null);
        }

        /// <summary>
        /// Terminates a previously started (BeginSetSatelliteEnabled) call.
        /// </summary>
        /// <param name="asyncResult">The <see cref="System.IAsyncResult"/> instance returned from the original call to BeginSetSatelliteEnabled.</param>
        /// <exception cref="Brimeto.Brasatec.NotSupportedException">Thrown when interface does not support this feature.</exception>
        /// <exception cref="Brimeto.Brasatec.RecoverableException">Thrown when the method fails in some way that behaves internally consistent with the Brasatec.
        /// In this case the operation can simply be retried again.</exception>
        /// <exception cref="Brimeto.Brasatec.NonRecoverableException">Thrown when the method fails in some way that marks the interface as invalid. A new
        /// Brasatec interface object must be created using the Instrument Factory.</exception>
        public virtual void EndSetSatelliteEnabled(IAsyncResult asyncResult)
        {
            // Any exception from SetSatelliteEnabled is observed here.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        /// <summary>
        /// Restarts the tracking of all satellites. A driver that can do this overrides it; the
        /// base supports no reset.
        /// </summary>
        public virtual void ResetSatelliteTracking()
        {
            throw new OperationNotSupportedException("Resetting the satellite tracking is not supported.");
        }

        public virtual IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(ResetSatelliteTracking, callback, state);
        }

        public virtual IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback)
        {
            return BeginResetSatelliteTracking(callback, null);
        }

        public virtual void EndResetSatelliteTracking(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
