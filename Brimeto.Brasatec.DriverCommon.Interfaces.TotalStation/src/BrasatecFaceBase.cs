namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Brasatec.Interfaces.TotalStation;

    /// <summary>Provides a base implementation for <see cref="IBrasatecFace" /> interfaces.</summary>
    public abstract class BrasatecFaceBase : IBrasatecFace {
        #region IBrasatecFace Members

        /// <summary>Get a list of all supported instrument faces.</summary>
        /// <returns>Enumeration of instrument faces.</returns>
        public abstract IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();

        /// <summary>Get the current instrument face.</summary>
        /// <returns>Current instrument face.</returns>
        public abstract InstrumentFace GetFace();

        #endregion

        #region IBrasatecFace Members

        /// <summary>Change the current face of the instrument.</summary>
        public abstract void ChangeFace();

        #endregion

        #region IBrasatecFace Members

        /// <summary>Begins an asynchronous operation that sets the new instrument face by changing from face-I to face-II or face-II to face-I.</summary>
        /// <param name="callback">Optional asynchronous callback, to be called when the face change is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginChangeFace(AsyncCallback callback, object state) {
            // The synchronous ChangeFace runs through AsyncHelper, so an override of ChangeFace is
            // what both the blocking and the Begin/End paths execute.
            return AsyncHelper.BeginMethod(this.ChangeFace, callback, state);
        }

        /// <summary>Begins an asynchronous operation that sets the new instrument face by changing from face-I to face-II or face-II to face-I.</summary>
        /// <param name="callback">Optional asynchronous callback, to be called when the face change is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginChangeFace(AsyncCallback callback) {
            // Passing null state keeps this overload equivalent to the three-argument form;
            // overriding only the three-argument form changes both.
            return this.BeginChangeFace(callback, null);
        }

        /// <summary>Ends a pending asynchronous face change request.</summary>
        /// <param name="asyncResult">Reference to the pending asynchronous request to finish.</param>
        public virtual void EndChangeFace(IAsyncResult asyncResult) {
            // Must be given the IAsyncResult returned by BeginChangeFace; the untyped EndMethod is
            // used because ChangeFace returns nothing.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region IBrasatecFace Members

        /// <summary>Returns a value indicating whether the specified instrument face is supported by the instrument's firmware.</summary>
        /// <param name="face">Instrument face to be verified.</param>
        /// <returns>True if the function is supported, False otherwise.</returns>
        public virtual bool IsSupported(InstrumentFace face) {
            // Re-enumerates ListSupportedInstrumentFaces on every call, so a derived list that
            // queries the instrument is queried each time; an empty list makes every face
            // unsupported.
            return this.ListSupportedInstrumentFaces().Contains(face);
        }

        #endregion

        #region IBrasatecFace Members

        /// <summary>Begins an asynchronous operation that gets the instrument's current face.</summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the get is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetFace(AsyncCallback callback, object state) {
            // GetFace is bound as a delegate here, so the value returned by EndGetFace is whatever
            // the derived GetFace produced on the worker.
            return AsyncHelper.BeginMethod(this.GetFace, callback, state);
        }

        /// <summary>Begins an asynchronous operation that gets the instrument's current face.</summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the get is complete.</param>
        /// <returns>An <see cref="IAsyncResult" /> that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetFace(AsyncCallback callback) {
            return this.BeginGetFace(callback, null);
        }

        /// <summary>Ends a pending asynchronous get face request.</summary>
        /// <param name="asyncResult">Reference to the pending asynchronous request to finish.</param>
        /// <returns>Returns the instrument's current face.</returns>
        public virtual InstrumentFace EndGetFace(IAsyncResult asyncResult) {
            // The type argument must match GetFace's return type, otherwise the stored result
            // cannot be read back as InstrumentFace.
            return AsyncHelper.EndMethod<InstrumentFace>(asyncResult);
        }

        #endregion

        #region IBrasatecInterface Members

        /// <summary>Get the interface type. Valid interface types are specified in driver constants file(s).</summary>
        public InterfaceType InterfaceType {
            // Fixed per class, so every derived face driver reports the same interface type
            // regardless of its implementation.
            get { return InterfaceTypeTotalStation.Face; }
        }

        #endregion
    }
}
