using System;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Tilt;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Tilt
{
    /// <summary>
    /// Base class for <c>IBrasatecInterface</c> objects that contains the Tilt Compensator property.
    /// </summary>
    public abstract class BrasatecTiltCompensatorBase : IBrasatecTiltCompensator
    {
        #region IBrasatecInterface implementation

        /// <summary>
        /// Gets the type of the interface, as a constant from the <c>Brimeto.Brasatec.Interfaces.InterfaceType</c> enum.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Constant tag for the compensator interface. It is separate from the Tilt interface
            // type.
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.TiltCompensator; }
        }

        #endregion

        #region Compensator Implementatin

        /// <summary>
        /// Gets a Boolean value indicating if the compensator is active.
        /// </summary>
        public abstract bool IsCompensatorEnabled { get; }

        /// <summary>
        /// Activates the compensator. 
        /// </summary>
        public abstract void EnableCompensator();

        /// <summary>
        /// Initiates an asynchronous operation to enables the compensator.
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete. </param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An  IAsyncResult that represents the asynchronous call.</returns>
        public virtual IAsyncResult BeginEnableCompensator(AsyncCallback callback, object state)
        {
            // Wraps EnableCompensator. Completion must be observed through EndEnableCompensator.
            return AsyncHelper.BeginMethod(EnableCompensator, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous operation to enable the compensator.
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete. </param>
        /// <returns>An IAsyncResult that represents the asynchronous call.</returns>
        public virtual IAsyncResult BeginEnableCompensator(AsyncCallback callback)
        {
            // Convenience overload. It passes null as the caller state.
            return BeginEnableCompensator(callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous enable compensator operation to complete. 
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request. </param>
        public virtual void EndEnableCompensator(IAsyncResult asyncResult)
        {
            // Completes the enable call. Pass the IAsyncResult from BeginEnableCompensator.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Deactivates the compensator.
        /// </summary>
        public abstract void DisableCompensator();

        /// <summary>
        /// Initiates an asynchronous operation to disable the compensator.
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete. </param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An  IAsyncResult that represents the asynchronous call.</returns>
        public virtual IAsyncResult BeginDisableCompensator(AsyncCallback callback, object state)
        {
            // Wraps DisableCompensator in the same begin/end pattern as the enable call.
            return AsyncHelper.BeginMethod(DisableCompensator, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous operation to disable the compensator.
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete. </param>
        /// <returns>An IAsyncResult that represents the asynchronous call.</returns>
        public virtual IAsyncResult BeginDisableCompensator(AsyncCallback callback)
        {
            return BeginDisableCompensator(callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous disable compensator operation to complete. 
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request. </param>
        public virtual void EndDisableCompensator(IAsyncResult asyncResult)
        {
            // Completes the disable call. Pass the IAsyncResult from BeginDisableCompensator.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
    }
}
