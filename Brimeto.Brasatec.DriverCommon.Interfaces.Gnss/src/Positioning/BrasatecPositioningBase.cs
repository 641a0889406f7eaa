/*
 * Gives positioning drivers a shared base. Subclasses supply the supported parameter types,
 * parameter creation, and the synchronous start and stop. This class wraps those start and stop
 * methods in Begin/End pairs that hand the work to AsyncHelper. It answers IsSupported from the
 * subclass's list and exposes events for streaming state and new observations. Subclasses change
 * state through the protected CurrentStreamingState setter, which raises StreamingStateChanged,
 * and publish data through OnNewPositioningObservations.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Brasatec.Interfaces;
    using Brimeto.Brasatec.Interfaces.Gnss;
    using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

    public abstract class BrasatecPositioningBase : IBrasatecPositioning
    {
        /// <summary>
        /// Backing field for CurrentStreamingState. Writing it directly, as the constructor does,
        /// changes the state without raising StreamingStateChanged.
        /// </summary>
        protected StreamingState StreamingState;

        protected BrasatecPositioningBase()
        {
            StreamingState = Brimeto.Brasatec.Interfaces.StreamingState.NotInitialized;
        }

        #region IBrasatecPositioning implementation

        public abstract IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes();

        public abstract IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType);

        public virtual event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        public StreamingState CurrentStreamingState
        {
            get { return StreamingState; }
            // Raises StreamingStateChanged on every assignment, even when the new value equals the
            // current one.
            protected set
            {
                StreamingState = value;
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }
        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // Copying the delegate to a local means a subscriber removed between the null check
            // and the call cannot leave a null delegate to invoke.
            EventHandler<StreamingStateChangedEventArgs> handler = StreamingStateChanged;

            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public abstract void StartPositioning(PositioningSettings settings);

        public abstract void StopPositioning();

        public virtual event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;

        public virtual bool IsSupported(PositioningParameterType positioningParameterType)
        {
            // Asks the subclass for its list on each call and searches it, so the answer always
            // matches whatever that list currently returns.
            return ListSupportedPositioningParameterTypes().Contains(positioningParameterType);
        }

        /// <summary>
        /// Pair the returned IAsyncResult with EndStartPositioning to finish the call.
        /// </summary>
        public virtual IAsyncResult BeginStartPositioning(PositioningSettings settings, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StartPositioning, settings, callback, state);
        }

        public virtual IAsyncResult BeginStartPositioning(PositioningSettings settings, AsyncCallback callback)
        {
            return BeginStartPositioning(settings, callback, null);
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

        /// <summary>
        /// Subclasses call this to deliver observations; with no subscribers it does nothing.
        /// </summary>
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
            get { return InterfaceTypeGnss.Positioning; }
        }
    }
}
