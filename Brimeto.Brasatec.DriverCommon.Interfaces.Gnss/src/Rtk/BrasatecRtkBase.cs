using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces;
using System;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
	/// <summary>
	/// Implementation of IBrasatecRtkSurvey interface.
	/// </summary>
	public abstract class BrasatecRtkBase : IBrasatecRtkSurvey
	{
        /// <summary>
        /// A backing field for the SurveyState property.
        /// </summary>
        private SurveyState _surveyState = SurveyState.NotRunning;

        /// <summary>
        /// The current XFill state.
        /// </summary>
        private XFillState _currentState;

        /// <summary>
        /// The current XFill RTX state.
        /// </summary>
        private XFillRTXState _currentRtxState;

        #region IBrasatecRtkSurvey Members

        /// <summary>
        /// Event that is raised when survey state is changed.
        /// </summary>
        public virtual event EventHandler<SurveyStateChangedEventArgs> SurveyStateChanged;

        /// <summary>
        /// Event that is raised when the reference station information is updated.
        /// </summary>
        public virtual event EventHandler<ReferenceStationUpdateEventArgs> ReferenceStationUpdated;

        /// <summary>
        /// Event that is raised when the state of X-Fill has changed
        /// </summary>
        public virtual event EventHandler<XFillStateChangedEventArgs> XFillStateChanged;

        /// <summary>
        /// Event that is raised when a DatumRTCM message with a base parameters component is received
        /// </summary>
        public virtual event EventHandler<DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate;

        /// <summary>
        /// Event that is raised when a DatumRTCM message with a local grid residuals component is received
        /// </summary>
        public virtual event EventHandler<DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate;

        /// <summary>
        /// Event that is raised when the state of X-Fill RTX has changed
        /// </summary>
        public virtual event EventHandler<XFillRTXStateChangedEventArgs> XFillRTXStateChanged;

        /// <summary>
        /// Event that is raised for correction data received during the survey.
        /// </summary>
        public virtual event EventHandler<CorrectionDataReceivedEventArgs> DataReceived;

        /// <summary>
        /// Gets the last X-Fill state reported through OnXFillUpdate.
        /// </summary>
        public virtual XFillState XFillState
        {
            get { return _currentState; }
        }

        /// <summary>
        /// Gets the last X-Fill RTX state reported through OnXFillRTXUpdate.
        /// </summary>
        public virtual XFillRTXState XFillRTXState
        {
            get { return _currentRtxState; }
        }

        /// <summary>
        /// Gets the current survey settings.
        /// </summary>
        public abstract SurveySettings SurveySettings
		{
			get;
		}

        /// <summary>
        /// Gets the state of the survey.
        /// </summary>
        public virtual SurveyState SurveyState
        {
            // Reads return the last value assigned through the setter, which starts as
            // SurveyState.NotRunning until a derived driver assigns a state.
            get { return _surveyState; }
            protected set
            {
                // The field is written before the event is raised, so handlers that read
                // SurveyState inside the callback see the new value rather than the old one.
                _surveyState = value;
                // This raises the event on every assignment, even when the value equals the
                // current state, so listeners may get repeated notifications for the same state.
                OnSurveyStateChanged(this, new SurveyStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Gets the type of this interface.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // This is a fixed value: every RTK survey implementation reports the same interface
            // type, whatever the receiver model.
            get { return InterfaceTypeGnss.RtkSurvey; }
        }

        /// <summary>
        /// List the supported Link Parameter Types.
        /// </summary>
        public abstract IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes();

        /// <summary>
        /// Check to see if a given Link Parameter Type is supported.
        /// </summary>
        /// <param name="type">The Link Parameter Type to be checked.</param>
        /// <returns>True when the Link Parameter Type is supported. Otherwise, false.</returns>
        public virtual bool IsSupported(LinkParameterType type)
        {
            // This re-enumerates the derived list on every call. An empty list makes every type
            // unsupported; duplicates in the list do not change the result.
            return ListSupportedLinkParameterTypes().Contains(type);
        }

        /// <summary>
        /// Lists all the supported Correction Data Source Types for a given Link Parameter Type.
        /// </summary>
        /// <param name="linkParameterType">Link Parameter Type to be checked.</param>
        /// <returns>Supported Correction Data Source Types.</returns>
        public abstract IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType);

        /// <summary>
        /// Check to see if a given type of Correction Data Source is supported by the current LinkParameter Type.
        /// </summary>
        /// <param name="linkParameterType">The current LinkParameter Type.</param>
        /// <param name="correctionDataSourceType">The target Correction Data Source Type</param>
        /// <returns>True when the Correction Data Source Type is supported. Otherwise, false.</returns>
        public virtual bool IsSupported(LinkParameterType linkParameterType, CorrectionDataSourceType correctionDataSourceType)
        {
            // Support depends on the pair: a data source type counts only if it appears in the
            // list for this particular link parameter type.
            return ListSupportedCorrectionDataSourceTypes(linkParameterType).Contains(correctionDataSourceType);
        }

        /// <summary>
        /// Lists all the supported RTK Features for a given Correction Data Source Type.
        /// </summary>
        /// <param name="correctionDataSourceType">The Correction Data Source Type to be checked.</param>
        /// <returns>A list of RTK features that are supported by the given Correction Data Source Type.</returns>
        public abstract IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType correctionDataSourceType);

        /// <summary>
        /// Check to see if a given RTK Feature is supported by the current Correction Data Source Type.
        /// </summary>
        /// <param name="correctionDataSourceType">The current Correction Data Source Type</param>
        /// <param name="rtkFeatureType">The target RTK Feature Type</param>
        /// <returns>True when the RTK Feature Type is supported. Otherwise, false.</returns>
        public virtual bool IsSupported(CorrectionDataSourceType correctionDataSourceType, RtkFeatureType rtkFeatureType)
        {
            // The feature is checked against the list for the given data source type only, so the
            // same feature can be supported under one source and not another.
            return ListSupportedRtkFeatureTypes(correctionDataSourceType).Contains(rtkFeatureType);
        }

        /// <summary>
        /// Create an instance of the selected Link Parameter.
        /// </summary>
        /// <param name="linkParameterType">The Link Parameter to create.</param>
        /// <returns>The created Link Parameter.</returns>
        public abstract ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType);

        /// <summary>
		/// Create an instance of the appropriate Correction Data Source.
		/// </summary>
		/// <param name="correctionDataSourceType">Type of Correction Data Source to create.</param>
		/// <returns>Newly created correction data source.</returns>
		public abstract ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType);

        /// <summary>
        /// Create an instance of the appropriate RTK Feature.
        /// </summary>
        /// <param name="rtkFeatureType">The RTK Feature Type to create.</param>
        /// <returns>Newly created RTK Feature.</returns>
        public abstract IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType);

        /// <summary>
        /// Start surveying using the provided settings.
        /// 
        /// <b>Synchronous state change notification</b>: When StartSurvey returns successfully, the SurveyState will have been
        /// updated to its new state. Furthermore, this method does not return until the new state has been achieved.
        /// 
        /// <b>Synchronous Error Notification</b>: This method will only return after the new survey state has been established
        /// or after a reasonable amount of time has passed trying to achieve the new state (in which case, the method 
        /// returns without throwing an exception so that the calling application can perform a series of 1-second delays at
        /// a time and query the Survey State for the result. Methods that permit this behavior are "blocking by timeout".
        /// 
        /// <b>Exception Handling</b>: If this method throws a nonrecoverable exception, the survey state becomes invalid and requires the
        /// Brasatec component to release and re-create this interface object.
        /// </summary>
        /// <param name="settings">The survey settings that the receiver should use.</param>
        /// 
        /// \exception ArgumentNullException \c settings is  null.
        /// \exception Exception An operation was cancelled either through cancelStartSurvey, cancelStartCorrectionsOnly, or through the 
        /// GPS receiver, or could not be completed.
        /// \exception NotImplementedException Some of the other exceptions may be thrown in addition to the one listed here. 
        /// However, this exception can be expected in actual use, based on the requirements of each individual GPS receiver model.
        /// \exception NonRecoverableException Some of the other exceptions may be thrown in addition to the one listed here. The message for this
        /// exception can be one of the following:
        /// 
        /// "Internal Rover Receiver and Internal Radio Modem combination is not supported."
        /// 
        /// "Base Station Offset (HI) Mode enabled but Reference Station Height not configured."
        public abstract void StartSurvey(SurveySettings settings);

        /// <summary>
        /// Cancels the start of a GPS survey.  
        /// 
        /// <b>Aynchronous canceling</b>: Although StartSurvey is a blocking operation,  this method is designed to be invoked from another thread
        /// and to leave the interface ready to immediately start another Start Survey operation. Therefore, this method can cancel
        /// a start on a corrections-only survey, as the corrections-only connection is consider a non-fatal component of the StartSurvey
        /// operation (see 3.5.4).
        /// 
        /// <b>Notes on retry loops</b>: Using Brasatec interface methods (such as StartSurvey) from inside retry loops will misrepresent 
        /// the ability to cancel operations that are inside such retry loops. The Brasatec must always wait until a process completes 
        /// or times out before allowing a new process to begin. This can create contention between a retry loop and a command 
        /// to stop the loop. This is inherent, but users should be aware of this contention for application design.
        /// 
        /// <b>Exception handling</b>: If the method throws an exception, client should treat that exception as a recoverable 
        /// error and proceed to attempt another typical operation. If for some reason the exception cannot be recovered from, 
        /// the client should simply release the referenced interface and create a new one using the assembly factory.
        /// 
        /// The client can determine what the current survey state is by accessing the interface's SurveyState property.
        /// 
        /// IMPORTANT: As this is a synchronous method, if a timeout is encountered, this method is not guaranteed to result in a 
        /// state change back to AttemptingSurveyStart and may remain in SurveyingCorrectionsOnly instead.
        /// </summary>
        /// <exception cref="Exception">An operation was cancelled either throughStartCorrectionsOnly.EndCorrectionsOnly() or through the GPS 
        /// receiverPoll().  StartSurvey sets a flag every second indicating whether it should poll the receiver.  When the flag is false, 
        /// StartSurvey issues a CanceledException and terminates.
        /// </exception>
        /// <exception cref="Exception"> StartSurvey could not be completed
        public abstract void CancelStartSurvey();

        /// <summary>
        /// Ends a GPS survey. 
        /// 
        /// <b>Canceling</b>: This method can cancel a start operation that is in progress so that it leaves the SurveyState as Inactive
        /// and becomes available to start another survey.
        /// 
        /// <b>Exception handling</b>: If something goes wrong with ending the survey, this method will still update the SurveyState
        /// interface member to Inactive and complete silently.
        /// </summary>
        public abstract void EndSurvey();

        /// <summary>
        /// Drops the correction source on the given link only. A driver that can do this overrides
        /// it; the base supports no such disconnect.
        /// </summary>
        public virtual void DisconnectCorrectionSource(LinkParameterType linkParameterType)
        {
            throw new OperationNotSupportedException("Disconnecting a correction source is not supported.");
        }

        /// <summary>
        /// Creates a time-dependent datum transformation. The base supports none.
        /// </summary>
        public virtual IDatumTransformationTimeDependent CreateDatumTransformation(bool useLocalSettings)
        {
            throw new OperationNotSupportedException("Datum transformations are not supported.");
        }

        /// <summary>
        /// Creates a vertical adjustment. The base supports none.
        /// </summary>
        public virtual IVerticalAdjustment CreateVerticalAdjustment(bool useLocalSettings)
        {
            throw new OperationNotSupportedException("Vertical adjustments are not supported.");
        }

        /// <summary>
        /// Called when survey state is changed.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">RTK state notification arguments.</param>
        private void OnSurveyStateChanged(object sender, SurveyStateChangedEventArgs e)
        {
            // Copying the delegate to a local first means a handler that unsubscribes on another
            // thread between the null check and the call cannot leave a null delegate to be
            // invoked.
            EventHandler<SurveyStateChangedEventArgs> handler = SurveyStateChanged;

            if (handler != null)
            {
                // Handlers run synchronously on whichever thread assigned SurveyState. An
                // exception thrown by a handler propagates back into that setter's caller.
                handler(sender, e);
            }
        }

        /// <summary>
        /// Called when new reference station update is received.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">Reference station Update event arguments.</param>
        protected void OnReferenceStationUpdate(object sender, ReferenceStationUpdateEventArgs e)
        {
            // Derived drivers call this when reference station data arrives; the local copy guards
            // against a concurrent unsubscribe, as in the other raisers.
            EventHandler<ReferenceStationUpdateEventArgs> handler = ReferenceStationUpdated;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Called when a DatumRtcm message with base station Base Rover Parameters component is received
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">Datum DatumRTCM Base Rover Parameters event arguments.</param>
        protected virtual void OnDatumRTCMParametersUpdate(object sender, DatumRtcmParametersEventArgs e)
        {
            // This is virtual so a driver can filter or enrich the parameters before listeners see
            // them. An override that skips the base call suppresses the event.
            EventHandler<DatumRtcmParametersEventArgs> handler = DatumRTCMParametersUpdate;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Called when a DatumRtcm message with base station local grid residuals component is received
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">Datum DatumRTCM Base Rover Grid Residuals event arguments.</param>
        protected virtual void OnDatumRTCMGridResidualsUpdate(object sender, DatumRtcmGridResidualsEventArgs e)
        {
            // As with the parameters update, an override must call the base method for subscribers
            // to be notified.
            EventHandler<DatumRtcmGridResidualsEventArgs> handler = DatumRTCMGridResidualsUpdate;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Called when the XFill state has changed
        /// </summary>
        /// <param name="xFillState">The current XFill state</param>
        protected void OnXFillUpdate(XFillState xFillState)
        {
            // The previous state is captured before the field is overwritten, so the comparison
            // below can tell whether anything changed.
            var oldState = _currentState;
            _currentState = xFillState;

            // The event fires only on an actual change. Repeated reports of the same X-Fill state
            // are absorbed, and the very first report raises nothing if it equals the field's
            // default value.
            if(_currentState != oldState && XFillStateChanged != null)
                XFillStateChanged(this, new XFillStateChangedEventArgs(xFillState));
        }

        /// <summary>
        /// Called when the XFill RTX state has changed
        /// </summary>
        /// <param name="xFillRtxState">The current XFill RTX state</param>
        protected void OnXFillRTXUpdate(XFillRTXState xFillRtxState)
        {
            // As with OnXFillUpdate, the event fires only on an actual change.
            var oldState = _currentRtxState;
            _currentRtxState = xFillRtxState;

            if (_currentRtxState != oldState && XFillRTXStateChanged != null)
                XFillRTXStateChanged(this, new XFillRTXStateChangedEventArgs(xFillRtxState));
        }

        /// <summary>
        /// Called when there is a new ntrip connection status update
        /// </summary>
        /// <param name="status">The connection status</param>
        protected void OnRtkGprsNtripConnectionProgress(GPRSNtripStartStatus status)
        {
            // Progress can arrive before settings exist or when no correction source is
            // configured; these reports are dropped instead of failing.
            if (SurveySettings == null || SurveySettings.CorrectionDataSource == null)
                return;

            // Only NTRIP sources receive connection status. Any other source type makes the cast
            // yield null, and the update is ignored.
            var ntripSettings = SurveySettings.CorrectionDataSource as CorrectionDataSourceNTRIPSettings;

            if (ntripSettings != null)
                ntripSettings.OnConnectionStatusChanged(new NtripConnectionStatusChangedEventArgs(status));
        }

        /// <summary>
        /// Called when there is a data received event for an ntrip
        /// </summary>
        /// <param name="bytes">The number of bytes received</param>
        protected void OnRtkGprsNtripDataReceived(int bytes)
        {
            // Byte counts that arrive without configured settings or a correction source are
            // discarded.
            if (SurveySettings == null || SurveySettings.CorrectionDataSource == null)
                return;

            // Data-received counts are forwarded only when the configured source is an NTRIP
            // source.
            var ntripSettings = SurveySettings.CorrectionDataSource as CorrectionDataSourceNTRIPSettings;

            // The count is cast to uint without a check, so a negative byte count would wrap to a
            // large unsigned value.
            if (ntripSettings != null)
                ntripSettings.OnDataReceived(new CorrectionDataReceivedEventArgs((uint)bytes));
        }

        /// <summary>
        /// Called when there is a new dial in connection status update
        /// </summary>
        /// <param name="status">The connection status</param>
        protected void OnRtkModemDialInConnectionProgress(GSMModemDialStatus status)
        {
            // Dial-in status that arrives without settings or a correction source is ignored.
            if (SurveySettings == null || SurveySettings.CorrectionDataSource == null)
                return;

            // Despite the variable name, this targets the GSM base source type. Dial-in progress
            // is forwarded only when that is the configured source.
            var ntripSettings = SurveySettings.CorrectionDataSource as CorrectionDataSourceGSMBaseSettings;

            if (ntripSettings != null)
                ntripSettings.OnDialInStatusChanged(new DialInStatusChangedEventArgs(status));
        }

        #endregion

        #region Async Methods

        /// <summary>
        /// Asynchronously starts a GPS survey using the survey configuration.
        /// </summary>
        /// <param name="surveySettings">Receiver configuration.</param>
        /// <param name="asyncCallback">Asynchronous callback.</param>
        /// <param name="state">Async state object.</param>
        /// <returns>Async operation result.</returns>
        public virtual IAsyncResult BeginStartSurvey(SurveySettings surveySettings, AsyncCallback asyncCallback, object state)
        {
            // The blocking StartSurvey runs through AsyncHelper, so an exception it throws is
            // expected to reach the caller from EndStartSurvey rather than from this call.
            return AsyncHelper.BeginMethod(StartSurvey, surveySettings, asyncCallback, state);
        }

        /// <summary>
        /// Asynchronously starts a GPS survey using the survey configuration.
        /// </summary>
        /// <param name="surveySettings">Receiver configuration.</param>
        /// <param name="asyncCallback">Asynchronous callback.</param>
        /// <returns>Async operation result.</returns>
        public virtual IAsyncResult BeginStartSurvey(SurveySettings surveySettings, AsyncCallback asyncCallback)
        {
            // This overload passes a null state object; the callback still receives the
            // IAsyncResult.
            return BeginStartSurvey(surveySettings, asyncCallback, null);
        }

        /// <summary>
        /// Ends async StartSurvey command.
        /// </summary>
        /// <param name="asyncResult">Async operation result.</param>
        public virtual void EndStartSurvey(IAsyncResult asyncResult)
        {
            // Call this once per BeginStartSurvey result to collect the outcome, including any
            // exception raised by StartSurvey.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Asynchronously cancels the start of a GPS survey.  
        /// 
        /// <b>Aynchronous canceling</b>: Although StartSurvey is a blocking operation,  this method is designed to be invoked from another thread
        /// and to leave the interface ready to immediately start another Start Survey operation. Therefore, this method can cancel
        /// a start on a corrections-only survey, as the corrections-only connection is consider a non-fatal component of the StartSurvey
        /// operation (see 3.5.4).
        /// 
        /// <b>Notes on retry loops</b>: Using Brasatec interface methods (such as StartSurvey) from inside retry loops will misrepresent 
        /// the ability to cancel operations that are inside such retry loops. The Brasatec must always wait until a process completes 
        /// or times out before allowing a new process to begin. This can create contention between a retry loop and a command 
        /// to stop the loop. This is inherent, but users should be aware of this contention for application design.
        /// 
        /// <b>Exception handling</b>: If the method throws an exception, client should treat that exception as a recoverable 
        /// error and proceed to attempt another typical operation. If for some reason the exception cannot be recovered from, 
        /// the client should simply release the referenced interface and create a new one using the assembly factory.
        /// 
        /// The client can determine what the current survey state is by accessing the interface's SurveyState property.
        /// 
        /// IMPORTANT: As this is a synchronous method, if a timeout is encountered, this method is not guaranteed to result in a 
        /// state change back to AttemptingSurveyStart and may remain in SurveyingCorrectionsOnly instead.
        /// </summary>
        /// <exception cref="Exception">An operation was cancelled either throughStartCorrectionsOnly.EndCorrectionsOnly() or through the GPS 
        /// receiverPoll().  StartSurvey sets a flag every second indicating whether it should poll the receiver.  When the flag is false, 
        /// StartSurvey issues a CanceledException and terminates.
        /// </exception>
        /// <exception cref="Exception"> StartSurvey could not be completed
        public virtual IAsyncResult BeginCancelStartSurvey(AsyncCallback asyncCallback, object state)
        {
            // CancelStartSurvey is meant to run while StartSurvey blocks on another thread, so
            // this wraps it for asynchronous invocation as well.
            return AsyncHelper.BeginMethod(this.CancelStartSurvey, asyncCallback, state);
        }

        /// <summary>
        /// Asynchronously cancels the start of a GPS survey.  
        /// 
        /// <b>Aynchronous canceling</b>: Although StartSurvey is a blocking operation,  this method is designed to be invoked from another thread
        /// and to leave the interface ready to immediately start another Start Survey operation. Therefore, this method can cancel
        /// a start on a corrections-only survey, as the corrections-only connection is consider a non-fatal component of the StartSurvey
        /// operation (see 3.5.4).
        /// 
        /// <b>Notes on retry loops</b>: Using Brasatec interface methods (such as StartSurvey) from inside retry loops will misrepresent 
        /// the ability to cancel operations that are inside such retry loops. The Brasatec must always wait until a process completes 
        /// or times out before allowing a new process to begin. This can create contention between a retry loop and a command 
        /// to stop the loop. This is inherent, but users should be aware of this contention for application design.
        /// 
        /// <b>Exception handling</b>: If the method throws an exception, client should treat that exception as a recoverable 
        /// error and proceed to attempt another typical operation. If for some reason the exception cannot be recovered from, 
        /// the client should simply release the referenced interface and create a new one using the assembly factory.
        /// 
        /// The client can determine what the current survey state is by accessing the interface's SurveyState property.
        /// 
        /// IMPORTANT: As this is a synchronous method, if a timeout is encountered, this method is not guaranteed to result in a 
        /// state change back to AttemptingSurveyStart and may remain in SurveyingCorrectionsOnly instead.
        /// </summary>
        /// <exception cref="Exception">An operation was cancelled either throughStartCorrectionsOnly.EndCorrectionsOnly() or through the GPS 
        /// receiverPoll().  StartSurvey sets a flag every second indicating whether it should poll the receiver.  When the flag is false, 
        /// StartSurvey issues a CanceledException and terminates.
        /// </exception>
        /// <exception cref="Exception"> StartSurvey could not be completed
        public virtual IAsyncResult BeginCancelStartSurvey(AsyncCallback asyncCallback)
        {
            // This overload has no user state; null is passed through.
            return BeginCancelStartSurvey(asyncCallback, null);
        }

        /// <summary>
        /// Ends an async CancelStartSurvey operation.
        /// </summary>
        /// <param name="asyncResult">Async operation results.</param>
        public virtual void EndCancelStartSurvey(IAsyncResult asyncResult)
        {
            // Any exception from CancelStartSurvey is observed here.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Asynchronously ends a GPS survey. 
        /// 
        /// <b>Canceling</b>: This method can cancel a start operation that is in progress so that it leaves the SurveyState as Inactive
        /// and becomes available to start another survey.
        /// 
        /// <b>Exception handling</b>: If something goes wrong with ending the survey, this method will still update the SurveyState
        /// interface member to Inactive and complete silently.
        /// </summary>
        /// <param name="asyncCallback">Asynchronous callback.</param>
        /// <param name="state">Async state object.</param>
        /// <returns>Async operation results.</returns>
        public virtual IAsyncResult BeginEndSurvey(AsyncCallback asyncCallback, object state)
        {
            // This wraps the blocking EndSurvey for asynchronous callers.
            return AsyncHelper.BeginMethod(EndSurvey, asyncCallback, state);
        }

        /// <summary>
        /// Asynchronously ends a GPS survey. 
        /// 
        /// <b>Canceling</b>: This method can cancel a start operation that is in progress so that it leaves the SurveyState as Inactive
        /// and becomes available to start another survey.
        /// 
        /// <b>Exception handling</b>: If something goes wrong with ending the survey, this method will still update the SurveyState
        /// interface member to Inactive and complete silently.
        /// </summary>
        /// <param name="asyncCallback">Asynchronous callback.</param>
        /// <returns>Async operation results.</returns>
        public virtual IAsyncResult BeginEndSurvey(AsyncCallback asyncCallback)
        {
            // This overload passes a null state object.
            return BeginEndSurvey(asyncCallback, null);
        }

        /// <summary>
        /// Ends an async EndSurvey operation.
        /// </summary>
        /// <param name="asyncResult">Async operation results.</param>
        public virtual void EndEndSurvey(IAsyncResult asyncResult)
        {
            // This collects the result of BeginEndSurvey.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Asynchronously drops the correction source on the given link.
        /// </summary>
        public virtual IAsyncResult BeginDisconnectCorrectionSource(LinkParameterType linkParameterType, AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod(DisconnectCorrectionSource, linkParameterType, asyncCallback, state);
        }

        public virtual IAsyncResult BeginDisconnectCorrectionSource(LinkParameterType linkParameterType, AsyncCallback asyncCallback)
        {
            return BeginDisconnectCorrectionSource(linkParameterType, asyncCallback, null);
        }

        public virtual void EndDisconnectCorrectionSource(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
    }
}
