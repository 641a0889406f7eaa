namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation {
    using System;
    using Brimeto.Brasatec.Interfaces.TotalStation;

    /// <summary>Provides a base implementation for <see cref="IBrasatecReferenceCircle" /> interfaces.</summary>
    public abstract class BrasatecReferenceCircleBase : IBrasatecReferenceCircle {
        #region IBrasatecReferenceCircle Members

        /// <summary>Sets the horizontal angle.</summary>
        /// <param name="horizontalAngle">Horizontal angle to be set in radians.</param>
        public abstract void SetHorizontalAngle(double horizontalAngle);

        #endregion

        #region IBrasatecReferenceCircle Members

        /// <summary>Begins an asynchronous operation that sets the horizontal angle.</summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the set is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <param name="horizontalAngle">Horizontal angle to be set in radians.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, AsyncCallback callback, 
                                                            object state) {
            // The angle in radians is captured now and passed to SetHorizontalAngle when the
            // operation runs.
            return AsyncHelper.BeginMethod(this.SetHorizontalAngle, horizontalAngle, callback, state);
        }

        /// <summary>Begins an asynchronous operation that sets the horizontal angle.</summary>
        /// <param name="horizontalAngle">Horizontal angle to be set in radians.</param> <param name="callback">An optional asynchronous callback, to be called when the set is complete.</param> 
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, AsyncCallback callback) {
            // Null state keeps this overload identical to the three-argument form.
            return this.BeginSetHorizontalAngle(horizontalAngle, callback, null);
        }

        /// <summary>Ends a pending asynchronous set horizontal angle request.</summary>
        /// <param name="asyncResult">Reference to the pending asynchronous request to finish.</param>
        public virtual void EndSetHorizontalAngle(IAsyncResult asyncResult) {
            // Untyped EndMethod matches the void SetHorizontalAngle.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region IBrasatecInterface Members

        /// <summary>Get the interface type. Valid interface types are specified in driver constants file(s).</summary>
        public InterfaceType InterfaceType {
            // Constant identifier shared by every derived reference circle driver.
            get { return InterfaceTypeTotalStation.ReferenceCircle; }
        }

        #endregion
    }
}
