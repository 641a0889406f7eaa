namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation {
    using System;
    using Brimeto.Brasatec.Interfaces.TotalStation;

    /// <summary>Provides a base implementation for <see cref="IBrasatecServoFocus" /> interfaces.</summary>
    public abstract class BrasatecServoFocusBase : IBrasatecServoFocus {
        #region IBrasatecServoFocus Members

        /// <summary>Moves the internal focusing lens to focus the instrument for taking a measurement at the specified distance.</summary>
        /// <param name="slopeDistance">Slope distance in meters.</param>
        public abstract void SetFocusDistance(double slopeDistance);

        #endregion

        #region IBrasatecServoFocus Members

        /// <summary>Begins an asynchronous operation that moves the internal focusing lens to focus the instrument for taking a measurement at the specified distance.</summary>
        /// <param name="slopeDistance">Slope distance in meters.</param>
        /// <param name="asyncCallback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback asyncCallback, 
                                                          object state) {
            // The slope distance in meters is captured at Begin time and passed unchanged to
            // SetFocusDistance.
            return AsyncHelper.BeginMethod(this.SetFocusDistance, slopeDistance, asyncCallback, state);
        }

        /// <summary>Begins an asynchronous operation that moves the internal focusing lens to focus the instrument for taking a measurement at the specified distance.</summary>
        /// <param name="slopeDistance">Slope distance in meters.</param>
        /// <param name="callback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback callback) {
            // Null state keeps this overload identical to the three-argument form.
            return this.BeginSetFocusDistance(slopeDistance, callback, null);
        }

        /// <summary>Ends a pending asynchronous set focus distance request.</summary>
        /// <param name="asyncResult">Reference to the pending asynchronous request to finish.</param>
        public virtual void EndSetFocusDistance(IAsyncResult asyncResult) {
            // Untyped EndMethod matches the void SetFocusDistance.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region IBrasatecInterface Members

        /// <summary>Get the interface type. Valid interface types are specified in driver constants file(s).</summary>
        public InterfaceType InterfaceType {
            // Constant identifier shared by every derived servo focus driver.
            get { return InterfaceTypeTotalStation.ServoFocus; }
        }

        #endregion
    }
}
