/*
 * Base for a tracking implementation. Subclasses supply the synchronous StartTracking (with or
 * without a TrackingMode), StopTracking and the target and mode support checks. The base offers
 * the Begin/End asynchronous forms by passing those methods to AsyncHelper. It also holds the
 * tracking state, starting at Stopped, and raises TrackingStateChanged whenever a subclass assigns
 * it. Subclasses push measurements to listeners through OnNewTrackingObservations.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Brimeto.Brasatec.Interfaces.TotalStation;
    using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    public abstract class BrasatecTrackingBase : IBrasatecTracking
    {
        public virtual event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;

        public TrackingState TrackingState
        {
            get
            {
                return this._trackingState;
            }

            // Every assignment raises TrackingStateChanged, even when the new value equals the
            // current one. The field is stored before the event, so handlers reading TrackingState
            // see the new value.
            protected set
            {
                this._trackingState = value;
                this.OnTrackingStateChanged(this, new TrackingStateChangedEventArgs(value));
            }
        }

        public virtual event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;

        /// <summary>
        /// Tests membership in ListSupportedTrackingModes, so the subclass's list is enumerated on
        /// each call.
        /// </summary>
        public virtual bool IsSupported(TrackingMode mode)
        {
            return this.ListSupportedTrackingModes().Contains(mode);
        }

        public abstract IEnumerable<TrackingMode> ListSupportedTrackingModes();

        public abstract bool IsTargetSupported(ITarget target);

        public abstract bool IsTargetSupported(ITarget target, TrackingMode speed);

        public virtual IAsyncResult BeginStartTracking(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(this.StartTracking, callback, state);
        }

        public virtual IAsyncResult BeginStartTracking(AsyncCallback callback)
        {
            return this.BeginStartTracking(callback, null);
        }

        public abstract void StartTracking();

        public virtual IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<TrackingMode>(this.StartTracking, speed, callback, state);
        }

        public virtual IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback)
        {
            return this.BeginStartTracking(speed, callback, null);
        }

        public abstract void StartTracking(TrackingMode speed);

        /// <summary>
        /// Ends either BeginStartTracking form, with or without a mode.
        /// </summary>
        public virtual void EndStartTracking(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual IAsyncResult BeginStopTracking(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(this.StopTracking, callback, state);
        }

        public virtual IAsyncResult BeginStopTracking(AsyncCallback callback)
        {
            return this.BeginStopTracking(callback, null);
        }

        public abstract void StopTracking();

        public virtual void EndStopTracking(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Tracking starts out Stopped. The field is set directly, so no event is raised during
        /// construction.
        /// </summary>
        protected BrasatecTrackingBase()
        {
            this._trackingState = TrackingState.Stopped;
        }

        private void OnTrackingStateChanged(object sender, TrackingStateChangedEventArgs e)
        {
            // Copies the delegate to a local before the null check, so an unsubscribe between the
            // check and the call cannot leave a null handler.
            var handler = this.TrackingStateChanged;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Subclasses call this to publish new measurements; this object is passed as the sender.
        /// </summary>
        protected virtual void OnNewTrackingObservations(TrackingObservationsEventArgs e)
        {
            var handler = this.NewTrackingObservations;
            if (handler != null)
                handler(this, e);
        }

        public Brimeto.Brasatec.InterfaceType InterfaceType
        {
            get
            {
                return InterfaceTypeTotalStation.Tracking;
            }
        }

        private TrackingState _trackingState;
    }
}
