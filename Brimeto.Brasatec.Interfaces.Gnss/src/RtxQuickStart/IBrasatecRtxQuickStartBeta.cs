/*
 * Runs an RTX initialization from a reference position. InitRtxReferencePosition takes the
 * coordinates, CompleteInitialization follows, and CancelInitRtxReferencePosition abandons the
 * process; each comes blocking or as a Begin/End pair. CurrentState holds the
 * RtxInitializationState, and the event reports changes to it.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart
{
    using System;

    public interface IBrasatecRtxQuickStartBeta : Brimeto.Brasatec.IBrasatecInterface
    {
        /// <summary>
        /// RtxInitializationState has alias names with equal values; Converged equals Initialized
        /// and Pinpoint equals Initializable. Comparisons therefore treat each pair as one state,
        /// and a switch cannot list both names of a pair.
        /// </summary>
        Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart.RtxInitializationState CurrentState { get; }

        void InitRtxReferencePosition(Brimeto.Brasatec.Interfaces.Gnss.Coordinates coordinates);

        IAsyncResult BeginInitRtxReferencePosition(Brimeto.Brasatec.Interfaces.Gnss.Coordinates coordinates, AsyncCallback callback, object state);

        IAsyncResult BeginInitRtxReferencePosition(Brimeto.Brasatec.Interfaces.Gnss.Coordinates coordinates, AsyncCallback callback);

        void EndInitRtxReferencePosition(IAsyncResult asyncResult);

        void CompleteInitialization();

        IAsyncResult BeginCompleteInitialization(AsyncCallback callback, object state);

        IAsyncResult BeginCompleteInitialization(AsyncCallback callback);

        void EndCompleteInitialization(IAsyncResult asyncResult);

        void CancelInitRtxReferencePosition();

        IAsyncResult BeginCancelInitRtxReferencePosition(AsyncCallback callback, object state);

        IAsyncResult BeginCancelInitRtxReferencePosition(AsyncCallback callback);

        void EndCancelInitRtxReferencePosition(IAsyncResult asyncResult);

        event EventHandler<RtxInitializationStateChangedEventArgs> RtxInitializationStateChanged;
    }
}
