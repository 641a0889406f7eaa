using System;

namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface for BRASATEC Scanners.
    /// </summary>
    public interface IBrasatecScanner : IBrasatecInterface
    {
        /// <summary>
        /// Occurs when [scan data is available].
        /// </summary>
        event EventHandler<ScanDataEventArgs> ScanData;

        /// <summary>
        /// Occurs when [scan progress is available].
        /// </summary>
        event EventHandler<ScanProgressEventArgs> ScanProgress;

        /// <summary>
        /// Occurs when [scanning state changed].
        /// </summary>
        event EventHandler<ScanStateChangeEventArgs> ScanStateChanged;

        /// <summary>
        /// Occurs when [scan file created].
        /// </summary>
        event EventHandler<ScanFileEventArgs> ScanFile;

        /// <summary>
        /// Occurs when [instrument moved since last scan].
        /// </summary>
        event EventHandler<EventArgs> InstrumentMovedSinceLastScan;

        /// <summary>
        /// Gets the scanning state.
        /// </summary>
        /// <value>The scanning state.</value>
        ScanState ScanningState { get; }

        /// <summary>
        /// Starts the scan.
        /// </summary>
        /// <param name="scanParameter">The scan parameter.</param>
        void StartScan(IScanParameter scanParameter);

        /// <summary>
        /// Begins to start the scan.
        /// </summary>
        /// <param name="scanParameter">The scan parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        IAsyncResult BeginStartScan(IScanParameter scanParameter, AsyncCallback callback, object state);

        /// <summary>
        /// Begins to start the scan.
        /// </summary>
        /// <param name="scanParameter">The scan parameter.</param>
        /// <param name="callback">The callback to be called after async start is completed.</param>
        /// <returns></returns>
        IAsyncResult BeginStartScan(IScanParameter scanParameter, AsyncCallback callback);

        /// <summary>
        /// Ends to start the scan.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        void EndStartScan(IAsyncResult asyncResult);

        /// <summary>
        /// Stops the scanning.
        /// </summary>
        void StopScan();

        /// <summary>
        /// Begins to stop the scan.
        /// </summary>
        /// <param name="callback">The callback to be called after async stop is completed.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        IAsyncResult BeginStopScan(AsyncCallback callback, object state);

        /// <summary>
        /// Begins to stop the scan.
        /// </summary>
        /// <param name="callback">The callback to be called after async stop is completed.</param>
        /// <returns></returns>
        IAsyncResult BeginStopScan(AsyncCallback callback);

        /// <summary>
        /// Ends to stop the scan.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        void EndStopScan(IAsyncResult asyncResult);

        /// <summary>
        /// Suspends the scanning.
        /// </summary>
        void SuspendScan();

        /// <summary>
        /// Begins to suspend the scan.
        /// </summary>
        /// <param name="callback">The callback to be called after async suspend is completed.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        IAsyncResult BeginSuspendScan(AsyncCallback callback, object state);

        /// <summary>
        /// Begins to suspend the scan.
        /// </summary>
        /// <param name="callback">The callback to be called after async suspend is completed.</param>
        /// <returns></returns>
        IAsyncResult BeginSuspendScan(AsyncCallback callback);

        /// <summary>
        /// Ends to suspend the scan.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        void EndSuspendScan(IAsyncResult asyncResult);

        /// <summary>
        /// Resumes the scanning.
        /// </summary>
        void ResumeScan();

        /// <summary>
        /// Begins to resume the scan.
        /// </summary>
        /// <param name="callback">The callback to be called after async resume is completed.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        IAsyncResult BeginResumeScan(AsyncCallback callback, object state);

        /// <summary>
        /// Begins to resume the scan.
        /// </summary>
        /// <param name="callback">The callback to be called after async resume is completed.</param>
        /// <returns></returns>
        IAsyncResult BeginResumeScan(AsyncCallback callback);

        /// <summary>
        /// Ends to resume the scan.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        void EndResumeScan(IAsyncResult asyncResult);

        /// <summary>
        /// Creates a scan parameter.
        /// </summary>
        /// <returns></returns>
        IScanParameter CreateScanParameter();

    }
}
