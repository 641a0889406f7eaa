using System;
using System.Runtime.CompilerServices;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss
{
    /// <summary>
    /// BRASATEC Api interface to send RTX related stuff (like Quick-Start) to the instrument.
    /// </summary>
    public abstract class BrasatecRtxQuickStartBetaBase : IBrasatecRtxQuickStartBeta
    {
        /// <summary>
        /// BRASATEC Api interface to send RTX related stuff (like Quick-Start) to the instrument.
        /// </summary>
        protected BrasatecRtxQuickStartBetaBase()
        {
            // Until the derived class calls OnRtxInitializationStateChanged, the state reports
            // NotInitializable.
            CurrentState = RtxInitializationState.NotInitializable;
        }

        /// <summary>
        /// Interface method to initializes quick start with a RTX reference position.
        /// </summary>
        /// <param name="coordinates">RTX reference position</param>
        public abstract void InitRtxReferencePosition(Coordinates coordinates);

        /// <summary>
        /// Interface method with asynchronous behavior to initializes quick start with a RTX reference position.
        /// </summary>
        /// <param name="coordinates">RTX reference position</param>
        public virtual IAsyncResult BeginInitRtxReferencePosition(Coordinates coordinates, AsyncCallback callback, object state)
        {
            // Coordinates is passed through AsyncHelper to the abstract InitRtxReferencePosition,
            // so any validation belongs in the override.
            return AsyncHelper.BeginMethod<Coordinates>(InitRtxReferencePosition, coordinates, callback, state);
        }

        /// <summary>
        /// Interface method with asynchronous behavior to initializes quick start with a RTX reference position.
        /// </summary>
        /// <param name="coordinates">RTX reference position</param>
        public virtual IAsyncResult BeginInitRtxReferencePosition(Coordinates coordinates, AsyncCallback callback)
        {
            return BeginInitRtxReferencePosition(coordinates, callback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous operation with the specified <see cref="System.IAsyncResult"/>.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        public virtual void EndInitRtxReferencePosition(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Interface method to complete the initialization. 
        /// Ends the initialization period and switches RTX on in case of RTX quick-start.
        /// </summary>
        public abstract void CompleteInitialization();

        /// <summary>
        /// Interface method with asynchronous behavior to complete the initialization. This method ends the initialization period and switches RTX on in case of RTX quick-start.
        /// </summary>
        public virtual IAsyncResult BeginCompleteInitialization(AsyncCallback asyncCallback, object state)
        {
            // CompleteInitialization is expected to follow InitRtxReferencePosition, but this base
            // class does not enforce that order or check CurrentState.
            return AsyncHelper.BeginMethod(CompleteInitialization, asyncCallback, state);
        }

        /// <summary>
        /// Interface method with asynchronous behavior to complete the initialization. This method ends the initialization period and switches RTX on in case of RTX quick-start.
        /// </summary>
        public virtual IAsyncResult BeginCompleteInitialization(AsyncCallback asyncCallback)
        {
            return BeginCompleteInitialization(asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous operation with the specified <see cref="System.IAsyncResult"/>.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        public virtual void EndCompleteInitialization(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Aborts a reference position initialization in progress. A driver that can abort one
        /// overrides this; the base supports no abort.
        /// </summary>
        public virtual void CancelInitRtxReferencePosition()
        {
            throw new OperationNotSupportedException("Cancelling the RTX reference position initialization is not supported.");
        }

        public virtual IAsyncResult BeginCancelInitRtxReferencePosition(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod(CancelInitRtxReferencePosition, asyncCallback, state);
        }

        public virtual IAsyncResult BeginCancelInitRtxReferencePosition(AsyncCallback asyncCallback)
        {
            return BeginCancelInitRtxReferencePosition(asyncCallback, null);
        }

        public virtual void EndCancelInitRtxReferencePosition(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// This backing field is written only under the Synchronized accessors below.
        /// </summary>
        private EventHandler<RtxInitializationStateChangedEventArgs> _rtxInitializationStateChanged;

        /// <summary>
        /// Get current RTX initialization state
        /// </summary>
        public RtxInitializationState CurrentState { get; private set; }

        /// <summary>
        /// Event will be fired every time the BRASATEC interface detects a change of the RTX initialization state.
        /// </summary>
        public virtual event EventHandler<RtxInitializationStateChangedEventArgs> RtxInitializationStateChanged
        {
            // Synchronized locks on the instance, so add and remove are serialized with each other
            // and with any other code that locks this object.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                _rtxInitializationStateChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                _rtxInitializationStateChanged -= value;
            }
        }

        /// <summary>
        /// Call this function to forward RTX initialization state changed event.
        /// </summary>
        /// <param name="state">Current initialization state</param>
        protected virtual void OnRtxInitializationStateChanged(RtxInitializationState state)
        {
            // The state is stored before handlers run, so handlers that read CurrentState see the
            // new value. It is also stored and raised when the value is unchanged.
            CurrentState = state;

            // The field is read twice without the lock, so a concurrent remove between the check
            // and the call can leave it null.
            if (_rtxInitializationStateChanged != null)
            {
                _rtxInitializationStateChanged(this, new RtxInitializationStateChangedEventArgs(state));
            }
        }

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>The type of the interface.</value>
        public InterfaceType InterfaceType => InterfaceTypeGnss.RtxQuickStartBeta;
    }
}
