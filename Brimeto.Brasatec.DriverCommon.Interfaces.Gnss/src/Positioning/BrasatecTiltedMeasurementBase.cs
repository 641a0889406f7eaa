/*
 * Gives tilted-measurement drivers a shared base. Subclasses supply the calibration-state query
 * and the synchronous start and stop. Start takes a reduced antenna height as a double. This class
 * wraps start and stop in Begin/End pairs that pass the work to AsyncHelper, and it exposes events
 * for streaming state and new observations. State changes go through the protected
 * CurrentStreamingState setter, which raises StreamingStateChanged. Observations go out through
 * OnNewPositioningObservations.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using System;
    using Brimeto.Brasatec.Interfaces;
    using Brimeto.Brasatec.Interfaces.Gnss;
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public abstract class BrasatecTiltedMeasurementBase : IBrasatecTiltedMeasurementBeta
    {
        /// <summary>
        /// Backing field for CurrentStreamingState. The constructor sets it directly, so
        /// NotInitialized is never announced through the event.
        /// </summary>
        protected StreamingState StreamingState;

        protected BrasatecTiltedMeasurementBase()
        {
            StreamingState = Brimeto.Brasatec.Interfaces.StreamingState.NotInitialized;
        }
        #region IBrasatecTiltedMeasurement implementation

        public abstract TiltSensorCalibrationState GetTiltSensorCalibrationState();

        public virtual event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        public StreamingState CurrentStreamingState
        {
            get { return StreamingState; }
            // Fires the event on every assignment, including one that repeats the current value.
            protected set
            {
                StreamingState = value;
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // The local copy keeps a subscriber removed after the null check from causing a null
            // invocation.
            EventHandler<StreamingStateChangedEventArgs> handler = StreamingStateChanged;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public abstract void StartPositioning(double reducedAntennaHeight);

        public abstract void StopPositioning();

        public virtual event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;

        /// <summary>
        /// The height reaches StartPositioning unchanged. Finish the call with EndStartPositioning
        /// on the returned result.
        /// </summary>
        public virtual IAsyncResult BeginStartPositioning(double reducedAntennaHeight, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StartPositioning, reducedAntennaHeight, callback, state);
        }

        public virtual IAsyncResult BeginStartPositioning(double reducedAntennaHeight, AsyncCallback callback)
        {
            return BeginStartPositioning(reducedAntennaHeight, callback, null);
        }

        public virtual void EndStartPositioning(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual IAsyncResult BeginStopPositioning(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StopPositioning, callback, state);
        }

        public virtual IAsyncResult BeginStopPositioning(AsyncCallback callback)
        {
            return BeginStopPositioning(callback, null);
        }

        public virtual void EndStopPositioning(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        protected virtual void OnNewPositioningObservations(object sender, PositioningObservationEventArgs e)
        {
            EventHandler<PositioningObservationEventArgs> handler = NewPositioningObservations;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public Brimeto.Brasatec.InterfaceType InterfaceType
        {
            get { return InterfaceTypeGnss.TiltedMeasurement; }
        }
    }
}
