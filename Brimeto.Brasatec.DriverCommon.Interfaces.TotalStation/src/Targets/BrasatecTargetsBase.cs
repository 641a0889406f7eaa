namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Brasatec.Interfaces.TotalStation;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    /// <summary>Provides a base implementation for <see cref="IBrasatecTargets" /> interfaces.</summary>
    public abstract class BrasatecTargetsBase : IBrasatecTargets {
        #region IBrasatecTargets Members

        /// <summary>Occurs when the target is changed.</summary>
        /// <remarks>In this context changed does mean that either the target type or the target state has been changed.</remarks>
        public virtual event EventHandler<TargetChangedEventArgs> TargetChanged;

        #endregion

        #region IBrasatecTargets Members

        /// <summary>Get a list of supported targets.</summary>
        /// <returns>Target type enumeration.</returns>
        public abstract IEnumerable<TargetType> ListSupportedTargetTypes();

        #endregion

        #region IBrasatecTargets Members

        /// <summary>Verifies if a given target type is supported.</summary>
        /// <param name="type">Type of target to be checked.</param>
        /// <returns>True if type is supported, False otherwise.</returns>
        public virtual bool IsSupported(TargetType type) {
            // Re-enumerates ListSupportedTargetTypes on each call; an empty list makes every type
            // unsupported.
            return this.ListSupportedTargetTypes().Contains(type);
        }

        #endregion

        #region IBrasatecTargets Members

        /// <summary>Gets the current target.</summary>
        /// <returns>Current target.</returns>
        public abstract ITarget GetTarget();

        /// <summary>Sets the target.</summary>
        /// <param name="target">Target to be set.</param>
        public abstract void SetTarget(ITarget target);

        #endregion

        #region IBrasatecTargets Members

        /// <summary>Creates a target based on specified type.</summary>
        /// <param name="targetType">Target type (must be one as provided by ListSupportedTargetTypes ).</param>
        /// <returns>The created target.</returns>
        public abstract ITarget CreateTarget(TargetType targetType);

        #endregion

        #region IBrasatecTargets Members

        /// <summary>Begins an asynchronous operation that gets the instrument's target.</summary>
        /// <param name="callback">Optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetTarget(AsyncCallback callback, object state) {
            return AsyncHelper.BeginMethod(this.GetTarget, callback, state);
        }

        /// <summary>Begins an asynchronous operation that gets the instrument's target.</summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetTarget(AsyncCallback callback) {
            return this.BeginGetTarget(callback, null);
        }

        /// <summary>Ends a pending asynchronous get target request.</summary>
        /// <param name="asyncResult">Reference to the pending asynchronous request to finish.</param>
        /// <returns>Returns the instrument's target.</returns>
        public virtual ITarget EndGetTarget(IAsyncResult asyncResult) {
            return AsyncHelper.EndMethod<ITarget>(asyncResult);
        }

        #endregion

        #region IBrasatecTargets Members

        /// <summary>Begins an asynchronous operation that sets the instrument's target.</summary>
        /// <param name="target">Target of instrument that is to be set it must be created using CreateTarget.</param>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback, object state) {
            // The target reference is captured now and passed to SetTarget when the operation
            // runs.
            return AsyncHelper.BeginMethod(this.SetTarget, target, callback, state);
        }

        /// <summary>Begins an asynchronous operation that sets the instrument's target.</summary>
        /// <param name="target">Target of instrument that is to be set it must be created using CreateTarget.</param>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginSetTarget(ITarget target, AsyncCallback callback) {
            return this.BeginSetTarget(target, callback, null);
        }

        /// <summary>Ends a pending asynchronous set target request.</summary>
        /// <param name="asyncResult">Reference to the pending asynchronous request to finish.</param>
        public virtual void EndSetTarget(IAsyncResult asyncResult) {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        /// <summary>Called to indicate that the target has changed.</summary>
        /// <param name="newTarget">New Target.</param>
        protected virtual void OnTargetChanged(ITarget newTarget) {
            // The event argument is built even when nobody is subscribed.
            TargetChangedEventArgs eventArgs = new TargetChangedEventArgs(newTarget);
            // Local copy so a concurrent unsubscribe cannot null the delegate between check and
            // call.
            EventHandler<TargetChangedEventArgs> handler = TargetChanged;
            if (handler != null) {
                // The sender is always this instance; handlers run on the caller's thread.
                handler(this, eventArgs);
            }
        }

        #region IBrasatecInterface Members

        /// <summary>Get the interface type. Valid interface types are specified in driver constants file(s).</summary>
        public InterfaceType InterfaceType {
            // Constant identifier shared by every derived targets driver.
            get { return InterfaceTypeTotalStation.Target; }
        }

        #endregion
    }
}
