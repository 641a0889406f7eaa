namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation {
    using System;
    using Brimeto.Brasatec.Interfaces.TotalStation;

    /// <summary>Provides a base implementation for <see cref="IBrasatecHorizontalAngleAdjustment" /> interfaces.</summary>
    public abstract class BrasatecHorizontalAngleAdjustmentBase : IBrasatecHorizontalAngleAdjustment {
        #region IBrasatecHorizontalAxisAngleAdjustment Members

        /// <summary>Set the horizontal angle offset that is applied to any horizontal angle measurements.</summary>
        /// <param name="horizontalAngleOffset">Horizontal angle offset in radians.</param>
        public abstract void SetHorizontalAngleOffset(double horizontalAngleOffset);

        #endregion

        #region IBrasatecHorizontalAxisAngleAdjustment Members

        /// <summary>Returns the current horizontal angle axis offset.</summary>
        /// <returns>Horizontal angle offset in radians.</returns>
        public abstract double GetHorizontalAngleOffset();

        #endregion

        #region IBrasatecInterface Members

        /// <summary>Get the interface type. Valid interface types are specified in driver constants file(s).</summary>
        public InterfaceType InterfaceType {
            // Constant identifier for this interface, shared by all derived horizontal angle
            // adjustment drivers.
            get { return InterfaceTypeTotalStation.HorizontalAngleAdjustment; }
        }

        #endregion

        #region IBrasatecHorizontalAngleAdjustment Members

        /// <summary>Begins an asynchronous operation that sets the horizontal angle offset that is applied to any horizontal angle measurements.</summary>
        /// <param name="horizontalAngleOffset">Horizontal angle offset in radians.</param>
        /// <param name="callback">Optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, 
                                                                  AsyncCallback callback, object state) {
            // The offset is captured at Begin time and handed to SetHorizontalAngleOffset later,
            // so the value is in radians exactly as given to this call.
            return AsyncHelper.BeginMethod(this.SetHorizontalAngleOffset, horizontalAngleOffset, callback, state);
        }

        /// <summary>Begins an asynchronous operation that sets the horizontal angle offset that is applied to any horizontal angle measurements.</summary>
        /// <param name="horizontalAngleOffset">Horizontal angle offset in radians.</param>
        /// <param name="callback">Optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, 
                                                                  AsyncCallback callback) {
            // Delegates with null state so the two-argument and three-argument overloads share one
            // code path.
            return this.BeginSetHorizontalAngleOffset(horizontalAngleOffset, callback, null);
        }

        /// <summary>Ends a pending asynchronous set horizontal angle offset request.</summary>
        /// <param name="asyncResult">Reference to the pending asynchronous request to finish.</param>
        public virtual void EndSetHorizontalAngleOffset(IAsyncResult asyncResult) {
            // Untyped EndMethod matches the void SetHorizontalAngleOffset; pair it only with a
            // result from BeginSetHorizontalAngleOffset.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region IBrasatecHorizontalAngleAdjustment Members

        /// <summary>Begins an asynchronous operation that gets the horizontal angle offset that is applied to any horizontal angle measurements.</summary>
        /// <param name="callback">Optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback, object state) {
            // Runs the derived GetHorizontalAngleOffset; the result is read back in
            // EndGetHorizontalAngleOffset.
            return AsyncHelper.BeginMethod(this.GetHorizontalAngleOffset, callback, state);
        }

        /// <summary>Begins an asynchronous operation that gets the horizontal angle offset that is applied to any horizontal angle measurements.</summary>
        /// <param name="callback">Optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback) {
            return this.BeginGetHorizontalAngleOffset(callback, null);
        }

        /// <summary>Ends a pending asynchronous get horizontal angle offset request.</summary>
        /// <param name="asyncResult">Reference to the pending asynchronous request to finish.</param>
        /// <returns>Function returns the offset in radians.</returns>
        public virtual double EndGetHorizontalAngleOffset(IAsyncResult asyncResult) {
            // Reads back a double in radians, matching GetHorizontalAngleOffset's return type.
            return AsyncHelper.EndMethod<double>(asyncResult);
        }

        #endregion
    }
}
