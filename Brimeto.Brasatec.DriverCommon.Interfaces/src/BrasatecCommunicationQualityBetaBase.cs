using System;
using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.DriverCommon.Interfaces
{
    /// <summary>
    /// Helper class to implement Beta version of BrasatecCommunicationQuality inteface.
    /// Implements the Asynchronous Programming Model pattern (APM).
    /// </summary>
    public abstract class BrasatecCommunicationQualityBetaBase : IBrasatecCommunicationQualityBeta
    {
        #region IBrasatecCommunicationQualityBeta Members

        /// <summary>
        /// Synchronous method that the driver must implement.
        /// </summary>
        public abstract void CheckCommunicationQuality(double timeout);

        /// <summary>
        /// Starts an asynchronous version of the communication quality check method. 
        /// </summary>
        public virtual IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback, object state)
        {
            // Runs the synchronous CheckCommunicationQuality through AsyncHelper; exceptions are
            // expected to surface from EndCheckCommunicationQuality.
            return AsyncHelper.BeginMethod<double>(CheckCommunicationQuality, timeout, callback, state);
        }

        /// <summary>
        /// Starts an asynchronous version of the communication quality check method. 
        /// </summary>
        public virtual IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback)
        {
            // The null state means callers using this overload get no state object in the
            // IAsyncResult.
            return BeginCheckCommunicationQuality(timeout, callback, null);
        }

        /// <summary>
        /// Ends an asynchronous version of the communication quality check method. 
        /// </summary>
        public virtual void EndCheckCommunicationQuality(IAsyncResult asyncResult)
        {
            // Must be given the IAsyncResult returned by the matching Begin call.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region IBrasatecInterface Members

        /// <summary>
        /// This returns the interface type.
        /// </summary>
        public Brimeto.Brasatec.InterfaceType InterfaceType
        {
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.CommunicationQuality; }
        }

        #endregion
    }
}
