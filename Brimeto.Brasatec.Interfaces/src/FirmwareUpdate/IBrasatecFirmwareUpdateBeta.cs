using System;

namespace Brimeto.Brasatec.Interfaces.FirmwareUpdate
{
    /// <summary>
    /// The interface for updating the firmware on the instrument.
    /// </summary>
    public interface IBrasatecFirmwareUpdateBeta : IBrasatecInterface
    {
        /// <summary>
        /// Occurs when the progress of the firmware update has been changed.
        /// </summary>
        event EventHandler<ProgressEventArgs> Progress;

        /// <summary>
        /// Start firmware update. This method blocks until the firmware
        /// update has been finished. Canceling the firmware update could
        /// result in an undefined instrument state.
        /// </summary>
        /// <param name="firmwareFile">
        /// The firmware file including path.
        /// </param>
        void FirmwareUpdate(string firmwareFile);

        /// <summary>
        /// Asynchronously starts the firmware update. Canceling the supported service by using <see cref="CancelFirmwareUpdate"/> could
        /// result in an undefined instrument state.
        /// </summary>
        /// <param name="firmwareFile">The firmware file including path.</param>
        /// <param name="callback">The callback.</param>
        /// <returns>
        /// Returns the firmware status as updating.
        /// </returns>
        IAsyncResult BeginFirmwareUpdate(string firmwareFile, AsyncCallback callback);

        /// <summary>
        /// Asynchronously starts the firmware update. Canceling the supported service by using <see cref="CancelFirmwareUpdate"/> could
        /// result in an undefined instrument state.
        /// </summary>
        /// <param name="firmwareFile">The firmware file including path.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>
        /// Returns the firmware status as updating.
        /// </returns>
        IAsyncResult BeginFirmwareUpdate(string firmwareFile, AsyncCallback callback, object state);

        /// <summary>
        /// Ends the firmware update in the asynchronous case.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        void EndFirmwareUpdate(IAsyncResult asyncResult);


        /// <summary>
        /// Cancels an ongoing firmware update. 
        /// </summary>
        void CancelFirmwareUpdate();

        /// <summary>
        /// Cancel an ongoing firmware update. 
        /// </summary>
        /// 
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>Returns the firmware status as cancelling.</returns>
        IAsyncResult BeginCancelFirmwareUpdate(AsyncCallback callback, object state);

        /// <summary>
        /// Cancel an ongoing firmware update. 
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <returns>Returns the firmware status as idle.</returns>
        IAsyncResult BeginCancelFirmwareUpdate(AsyncCallback callback);

        /// <summary>
        /// Ends the canceling of the firmware update in the asynchronous case.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        void EndCancelFirmwareUpdate(IAsyncResult asyncResult);
    }
}
