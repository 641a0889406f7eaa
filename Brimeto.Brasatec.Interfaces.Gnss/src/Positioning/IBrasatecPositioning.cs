/*
 * Position streaming surface. Callers create and fill positioning parameters for supported
 * PositioningParameterType values, pass them in PositioningSettings to StartPositioning, receive
 * NewPositioningObservations events, and finish with StopPositioning. Start and stop also have
 * Begin/End forms.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    public interface IBrasatecPositioning : IBrasatecInterface
    {
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        StreamingState CurrentStreamingState { get; }

        event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;

        IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes();

        bool IsSupported(PositioningParameterType type);

        /// <summary>
        /// Returns the base IPositioningParameter; the settable members live on
        /// IPositioningParameterMotionState and IPositioningParameterRate.
        /// </summary>
        IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType);

        void StartPositioning(PositioningSettings settings);

        IAsyncResult BeginStartPositioning(PositioningSettings settings, AsyncCallback callback, object state);

        IAsyncResult BeginStartPositioning(PositioningSettings settings, AsyncCallback callback);

        void EndStartPositioning(IAsyncResult asyncResult);

        void StopPositioning();

        IAsyncResult BeginStopPositioning(AsyncCallback callback, object state);

        IAsyncResult BeginStopPositioning(AsyncCallback callback);

        void EndStopPositioning(IAsyncResult asyncResult);
    }
}
