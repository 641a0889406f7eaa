namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation {
    using System;
    using Brimeto.Brasatec.Interfaces.TotalStation;

    /// <summary>Provides a base implementation for <see cref="IBrasatecReticle" /> interfaces.</summary>
    public abstract class BrasatecReticleBase : IBrasatecReticle {
        #region IBrasatecReticle Members

        /// <summary>Sets the reticle illumination brightness level.</summary>
        /// <param name="level">The intensity level of the reticle.</param>
        /// <example>Firmware may use an intensity level range of 1 to 5 (low to high);<br />an intensity level value of 0 turns off the reticle.</example>
        public abstract void SetReticleBrightness(int level);

        /// <summary>Returns the current reticle illumination brightness level.</summary>
        /// <returns>The value is -1 if the reticle light is switched off.</returns>
        public abstract int GetReticleBrightness();

        #endregion

        #region IBrasatecReticle Members

        /// <summary>Begins an asynchronous operation that sets the reticle illumination brightness level.</summary>
        /// <param name="level">The intensity level of the reticle.</param>
        /// <param name="callback">Optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback, object state) {
            // The level is passed through unchecked; any range rule for the brightness belongs to
            // the derived SetReticleBrightness.
            return AsyncHelper.BeginMethod(this.SetReticleBrightness, level, callback, state);
        }

        /// <summary>Begins an asynchronous operation that sets the reticle illumination brightness level.</summary>
        /// <param name="level">The intensity level of the reticle.</param>
        /// <param name="callback">Optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback) {
            return this.BeginSetReticleBrightness(level, callback, null);
        }

        /// <summary>Ends a pending asynchronous set reticle illumination request.</summary>
        /// <param name="asyncResult">Reference to the pending asynchronous request to finish.</param>
        public virtual void EndSetReticleBrightness(IAsyncResult asyncResult) {
            // Untyped EndMethod matches the void SetReticleBrightness.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region IBrasatecReticle Members

        /// <summary>Begins an asynchronous operation that gets the current reticle illumination brightness level.</summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the get is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetReticleBrightness(AsyncCallback callback, object state) {
            // Runs the derived GetReticleBrightness, which by its contract returns -1 when the
            // reticle is off.
            return AsyncHelper.BeginMethod(this.GetReticleBrightness, callback, state);
        }

        /// <summary>Begins an asynchronous operation that gets the current reticle illumination brightness level.</summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the get is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetReticleBrightness(AsyncCallback callback) {
            return this.BeginGetReticleBrightness(callback, null);
        }

        /// <summary>Ends a pending asynchronous get reticle illumination request.</summary>
        /// <param name="asyncResult">Reference to the pending asynchronous request to finish.</param>
        /// <returns>Returns the reticle illumination brightness level.<br />The value is -1 if the reticle is off.</returns>
        /// <example>Firmware may use an intensity level range of 1 to 5 (low to high);<br />an intensity level value of 0 turns off the reticle.</example>.
        public virtual int EndGetReticleBrightness(IAsyncResult asyncResult) {
            // Returns the int from GetReticleBrightness unchanged, so a switched-off reticle still
            // reads as -1 here.
            return AsyncHelper.EndMethod<int>(asyncResult);
        }

        #endregion

        #region IBrasatecInterface Members

        /// <summary>Get the interface type. Valid interface types are specified in driver constants file(s).</summary>
        public InterfaceType InterfaceType {
            // Constant identifier shared by every derived reticle driver.
            get { return InterfaceTypeTotalStation.Reticle; }
        }

        #endregion
    }
}
