using System;
using System.Runtime.CompilerServices;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss
{
    /// <summary>
    /// BRASATEC Api interface to access the Electronic Bubble feature.
    /// </summary>
    public abstract class BrasatecElectronicBubbleBetaBase : IBrasatecElectronicBubbleBeta
    {
        /// <summary>
        /// The initial value is assigned directly, not through the setter, so construction never
        /// raises StreamingStateChanged.
        /// </summary>
        private StreamingState _streamingState = StreamingState.Disconnected;
        /// <summary>
        /// Occurs if the streaming state changes.
        /// </summary>
        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Gets the current streaming state. The initial value SHALL be Disconnected.
        /// </summary>
        public StreamingState StreamingState
        {
            get => _streamingState;
            protected set
            {
                // The field is written before the event is raised, so handlers that read
                // StreamingState see the new value.
                _streamingState = value;
                // This fires on every assignment, even when the value is unchanged, so subclasses
                // should set it only on a real transition.
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Occurs if the Electronic Bubble state has changed (available to not available or vice versa, presentation state has changed).
        /// </summary>
        public virtual event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged;

        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // The null-conditional call reads the delegate once, so a handler removed on another
            // thread between the check and the call cannot cause a NullReferenceException.
            StreamingStateChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Gets the actual Electronic Bubble state.
        /// </summary>
        public ElectronicBubbleState ElectronicBubbleState { get; private set; }

        /// <summary>
        /// Occurs if new TiltValues are received.
        /// Only in the Streaming state!
        /// </summary>
        public virtual event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged;

        /// <summary>
        /// Begins an asynchronous operation to return the current tilt values.
        /// </summary>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that references the operation.
        /// </returns>
        public virtual IAsyncResult BeginGetTiltValues(AsyncCallback asyncCallback, object state)
        {
            // The blocking abstract GetTiltValues runs through AsyncHelper, so a derived class
            // implements only the synchronous form and gets the Begin/End pair for free.
            return AsyncHelper.BeginMethod(GetTiltValues, asyncCallback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation to return the current tilt values.
        /// </summary>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that references the operation.
        /// </returns>
        public virtual IAsyncResult BeginGetTiltValues(AsyncCallback asyncCallback)
        {
            // A null state means the caller reads no AsyncState back from the IAsyncResult.
            return BeginGetTiltValues(asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous operation with the specified <see cref="System.IAsyncResult"/>.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        public virtual TiltValues EndGetTiltValues(IAsyncResult asyncResult)
        {
            // The type argument must match the TiltValues returned by GetTiltValues, because the
            // result is read back as that type.
            return AsyncHelper.EndMethod<TiltValues>(asyncResult);
        }

        /// <summary>
        /// Begins an asynchronous operation to start the Streaming of TiltValues.
        /// </summary>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that references the operation.
        /// </returns>
        public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback asyncCallback, object state)
        {
            // Starting the stream only calls the abstract method; the derived class must set
            // StreamingState itself, since nothing here changes it.
            return AsyncHelper.BeginMethod(StartStreamingTiltValues, asyncCallback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation to start the Streaming of TiltValues.
        /// </summary>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that references the operation.
        /// </returns>
        public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback asyncCallback)
        {
            return BeginStartStreamingTiltValues(asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous operation with the specified <see cref="System.IAsyncResult"/>.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        public virtual void EndStartStreamingTiltValues(IAsyncResult asyncResult)
        {
            // This is the point where an exception thrown by StartStreamingTiltValues would
            // surface to the caller.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Begins an asynchronous operation to stop the Streaming of TiltValues.
        /// </summary>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that references the operation.
        /// </returns>
        public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback, object state)
        {
            // Like start, stopping leaves StreamingState to the derived implementation.
            return AsyncHelper.BeginMethod(StopStreamingTiltValues, asyncCallback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation to stop the Streaming of TiltValues.
        /// </summary>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that references the operation.
        /// </returns>
        public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback)
        {
            return BeginStopStreamingTiltValues(asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous operation with the specified <see cref="System.IAsyncResult"/>.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        public virtual void EndStopStreamingTiltValues(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Begins an asynchronous operation which returns information about the age of the calibration
        /// for the given instrument. The age can be used to trigger a new calibration for example.
        /// </summary>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that references the operation.
        /// </returns>
        public virtual IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback asyncCallback, object state)
        {
            // The limit that this age is measured against is set through SetCalibrationAgeLimit.
            return AsyncHelper.BeginMethod(GetCalibrationAgeInformation, asyncCallback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation which returns information about the age of the calibration
        /// for the given instrument. The age can be used to trigger a new calibration for example.
        /// </summary>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that references the operation.
        /// </returns>
        public virtual IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback asyncCallback)
        {
            return BeginGetCalibrationAgeInformation(asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous operation with the specified <see cref="System.IAsyncResult"/>.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        public virtual CalibrationAgeInformation EndGetCalibrationAgeInformation(IAsyncResult asyncResult)
        {
            // The type argument must match the return type of GetCalibrationAgeInformation.
            return AsyncHelper.EndMethod<CalibrationAgeInformation>(asyncResult);
        }

        /// <summary>
        /// Begins an asynchronous operation which sets the time a instrument calibration is considered valid.
        /// </summary>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that references the operation.
        /// </returns>
        public virtual IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback, object state)
        {
            // The limit is passed through AsyncHelper unchecked; any range check on zero or
            // negative values belongs in the SetCalibrationAgeLimit override.
            return AsyncHelper.BeginMethod<int>(SetCalibrationAgeLimit, calibrationAgeLimit, callback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation which sets the time a instrument calibration is considered valid.
        /// </summary>
        /// <returns>
        /// An <see cref="System.IAsyncResult"/> that references the operation.
        /// </returns>
        public virtual IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback)
        {
            return BeginSetCalibrationAgeLimit(calibrationAgeLimit, callback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous operation with the specified <see cref="System.IAsyncResult"/>.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        public virtual void EndSetCalibrationAgeLimit(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Returns the current tilt values.
        /// </summary>
        public abstract TiltValues GetTiltValues();

        /// <summary>
        /// Initializes a new instance of the <see cref="Brasatec.DriverCommon.Interfaces.Gnss.BrasatecElectronicBubbleBetaBase"/> class.
        /// </summary>
        /// <param name="defaultState">Default state of the electronic bubble.</param>
        public BrasatecElectronicBubbleBetaBase(ElectronicBubbleState defaultState)
        {
            // The private setter is used, so construction raises no ElectronicBubbleStateChanged
            // event and the first call to OnElectronicBubbleStateChanged compares against this
            // default.
            ElectronicBubbleState = defaultState;
        }

        /// <summary>
        /// Starts the Streaming of TiltValues.
        /// </summary>
        public abstract void StartStreamingTiltValues();

        /// <summary>
        /// Stops the Streaming of TiltValues.
        /// </summary>
        public abstract void StopStreamingTiltValues();

        /// <summary>
        /// Called if new tilt values were received/calculated
        /// </summary>
        protected void OnTiltValuesChanged(TiltValues tiltValues)
        {
            // Unlike the other raisers, this reads the field twice, so the handler list can change
            // between the check and the call.
            if (TiltValuesChanged != null)
            {
                TiltValuesChanged(this, new TiltValuesChangedEventArgs(tiltValues));
            }
        }

        /// <summary>
        /// Called if the Electronic Bubble state has changed. Manages the event and the property.
        /// </summary>
        protected void OnElectronicBubbleStateChanged(ElectronicBubbleState bubbleState)
        {
            // The change is computed before the property is overwritten; reversing these lines
            // would make the event never fire. For example, with the state at A, passing A stores
            // A and raises nothing, while passing B stores B and raises once.
            bool stateHasChanged = !(bubbleState == ElectronicBubbleState);
            // The property is stored even when it is unchanged, so handlers see the new value when
            // the event fires.
            ElectronicBubbleState = bubbleState;
            if (stateHasChanged)
            {
                ElectronicBubbleStateChanged?.Invoke(this, new ElectronicBubbleStateChangedEventArgs(bubbleState));
            }
        }

        /// <summary>
        /// Returns information about the age of the calibration for the given instrument.
        /// </summary>
        public abstract CalibrationAgeInformation GetCalibrationAgeInformation();

        /// <summary>
        /// Sets the time a instrument calibration is considered valid.
        /// </summary>
        public abstract void SetCalibrationAgeLimit(int calibrationAgeLimit);

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>The type of the interface.</value>
        public InterfaceType InterfaceType => InterfaceTypeGnss.ElectronicBubbleBeta;
    }
}
