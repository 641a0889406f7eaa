using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Scanner;
using Brimeto.Brasatec.Interfaces.Scanner.Points;
using Brimeto.Brasatec.Interfaces.Utilities.Point;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Scanner
{
  /// <summary>
  /// Abstract base class for the ScanSensor.
  /// </summary>
  public abstract class BrasatecScannerBase : IBrasatecScanner
  {
    private ScanState _scanState;
    /// <summary>
    /// Set only by FireScanStatusUpdateEvent, and only when a ScanProgress handler is attached and
    /// the state is not Idle; otherwise it keeps its old value.
    /// </summary>
    protected IScanEstimate LatestScanEstimate;
    private readonly SensorBase _sensor;

    /// <summary>
    /// Creates a new ScanSensor driver instance.
    /// </summary>
    /// <param name="sensor">The base sensor driver inheriting from this class.</param>
    protected BrasatecScannerBase(SensorBase sensor)
    {
      // Events are raised with this sensor as sender, except ScanStateChanged, which uses the
      // scanner itself.
      _sensor = sensor;
    }

    #region IBrasatecScanner Members

    // inherit documentation from parent
    public abstract void StartScan(IScanParameter scanParameter);

    /// <summary>
    /// Stops the currently active scan job.
    /// </summary>
    public abstract void StopScan();

    /// <summary>
    /// Suspends the currently active scan job.
    /// </summary>
    public abstract void SuspendScan();

    /// <summary>
    /// Resumes a previously suspended scan.
    /// </summary>
    public abstract void ResumeScan();

    /// <summary>
    /// Fired when a set of scan or laser pointer points have been received from the scan engine.
    /// </summary>
    public event EventHandler<ScanDataEventArgs> ScanData;

    /// <summary>
    /// Fired when progress information about the scan job is available.
    /// </summary>
    public event EventHandler<ScanProgressEventArgs> ScanProgress;

    /// <summary>
    /// Fired when the state of the scanning engine changes.
    /// </summary>
    public event EventHandler<ScanStateChangeEventArgs> ScanStateChanged;

    /// <summary>
    /// Fired when the scan job has been completed.
    /// </summary>
    public event EventHandler<ScanCompleteEventArgs> ScanComplete;

    /// <summary>
    /// Fired when a scan file has been created.
    /// </summary>
    public event EventHandler<ScanFileEventArgs> ScanFile;

    /// <summary>
    /// Fired when the instrument has moved since the last scan.
    /// </summary>
    public event EventHandler<EventArgs> InstrumentMovedSinceLastScan;

    /// <summary>
    /// Gets the state of the ScanSensor.
    /// </summary>
    public ScanState ScanningState
    {
      get { return _scanState; }
      protected set
      {
        // Assigning the current state again raises no event, so handlers see only real
        // transitions.
        if (value != _scanState)
        {
          _scanState = value;
          // The event runs synchronously on the thread that sets the state, after the field is
          // updated, so handlers read the new ScanningState.
          if (ScanStateChanged != null)
          {
            ScanStateChanged(this, new ScanStateChangeEventArgs(_scanState));
          }
        }
      }
    }

    /// <summary>
    /// Fires the ScanComplete event.
    /// </summary>
    /// <param name="success">Indicates if the scan job was successfully completed.</param>
    /// <param name="exception">An BRASATEC exception if an error occurred during the scan job.</param>
    public virtual void FireScanCompleteEvent(bool success, BrasatecException exception)
    {
      if (ScanComplete != null)
      {
        // Raised regardless of ScanningState, unlike the data and progress events, so completion
        // is reported even after the state is Idle.
        ScanComplete(_sensor, new ScanCompleteEventArgs(success, exception));
      }
    }

    /// <summary>
    /// Fires the ScanFile event.
    /// </summary>
    /// <param name="scanFileInfo">Information about the created scan file.</param>
    public virtual void FireScanFileEvent(Brimeto.Brasatec.Interfaces.Files.IFileInfo scanFileInfo)
    {
      if (ScanFile != null)
      {
        ScanFile(_sensor, new ScanFileEventArgs(scanFileInfo));
      }
    }

    /// <summary>
    /// Fires the InstrumentMovedSinceLastScan event.
    /// </summary>
    public virtual void FireInstrumentMovedSinceLastScanEvent()
    {
      if (InstrumentMovedSinceLastScan != null)
      {
        InstrumentMovedSinceLastScan(_sensor, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Fires the ScanPoints event.
    /// </summary>
    /// <param name="pointSet">The set of points received from the scanner.</param>
    /// <param name="format">The format in which the points are returned.</param>
    public virtual void FireScanDataEvent(IEnumerable<I3DPoint> pointSet, PointFormatType format)
    {
      // Points that arrive while the state is Idle are dropped and never reach subscribers.
      if (ScanData != null && ScanningState != ScanState.Idle)
      {
        ScanData(_sensor, new ScanDataEventArgs(pointSet, format));
      }
    }

    /// <summary>
    /// Fires the ScanProgress event.
    /// </summary>
    /// <param name="scanEstimate">Information about the progress and estimated completion time of the currently active scan job.</param>
    /// <param name="percentage">The percentage of the scan job that has been completed.</param>
    public virtual void FireScanStatusUpdateEvent(IScanEstimate scanEstimate, double percentage)
    {
      // When there is no subscriber or the state is Idle, the method returns before storing the
      // estimate, so LatestScanEstimate is not updated.
      if (ScanProgress == null || ScanningState == ScanState.Idle)
      {
        return;
      }

      LatestScanEstimate = scanEstimate;

      // A null estimate is allowed; subscribers then get only the percentage.
      ScanProgress(_sensor, scanEstimate != null
        ? new ScanProgressEventArgs(percentage, scanEstimate)
        : new ScanProgressEventArgs(percentage));
    }

    // inherit documentation from parent
    public abstract IScanParameter CreateScanParameter();

    #endregion

    #region Async methods

    /// <summary>
    /// Starts a scan asynchronously.
    /// </summary>
    /// <param name="scanParameter">The scan to be performed.</param>
    /// <param name="callback">The callback function to be executed when the scan job has completed.</param>
    /// <param name="state"></param>
    /// <returns></returns>
    public virtual IAsyncResult BeginStartScan(IScanParameter scanParameter, AsyncCallback callback, object state)
    {
      // StartScan runs through AsyncHelper; call EndStartScan with the returned result to complete
      // the call.
      return AsyncHelper.BeginMethod(new Action<IScanParameter>(StartScan), scanParameter, callback, state);
    }

    /// <summary>
    /// Starts a scan asynchronously.
    /// </summary>
    /// <param name="scanParameter">The scan to be performed.</param>
    /// <param name="callback">The callback function to be executed when the scan job has completed.</param>
    /// <returns></returns>
    public virtual IAsyncResult BeginStartScan(IScanParameter scanParameter, AsyncCallback callback)
    {
      // The overloads without state pass null as the async state.
      return BeginStartScan(scanParameter, callback, null);
    }

    /// <summary>
    /// Finishes an asynchronous start scan command.
    /// </summary>
    /// <param name="asyncResult">The empty result object returned from the BeginStartScan command.</param>
    public virtual void EndStartScan(IAsyncResult asyncResult)
    {
      // EndStartScan completes the asynchronous StartScan call.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Stops the currently active scan job asynchronously.
    /// </summary>
    /// <param name="callback">The callback function to be executed when the scan job has stopped.</param>
    /// <param name="state"></param>
    /// <returns></returns>
    public virtual IAsyncResult BeginStopScan(AsyncCallback callback, object state)
    {
      // StopScan is wrapped the same way as StartScan; EndStopScan completes it.
      return AsyncHelper.BeginMethod(StopScan, callback, state);
    }

    /// <summary>
    /// Stops the currently active scan job asynchronously.
    /// </summary>
    /// <param name="callback">The callback function to be executed when the scan job has stopped.</param>
    /// <returns></returns>
    public virtual IAsyncResult BeginStopScan(AsyncCallback callback)
    {
      return BeginStopScan(callback, null);
    }

    /// <summary>
    /// Finishes an asynchronous stop scan command.
    /// </summary>
    /// <param name="asyncResult">The empty result object returned from the BeginStopScan command.</param>
    public virtual void EndStopScan(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Suspends the currently active scan job asynchronously.
    /// </summary>
    /// <param name="callback">The callback function to be executed when the scan job has been suspended.</param>
    /// <param name="state"></param>
    /// <returns></returns>
    public virtual IAsyncResult BeginSuspendScan(AsyncCallback callback, object state)
    {
      // SuspendScan is wrapped the same way; EndSuspendScan completes it.
      return AsyncHelper.BeginMethod(SuspendScan, callback, state);
    }

    /// <summary>
    /// Suspends the currently active scan job asynchronously.
    /// </summary>
    /// <param name="callback">The callback function to be executed when the scan job has been suspended.</param>
    /// <returns></returns>
    public virtual IAsyncResult BeginSuspendScan(AsyncCallback callback)
    {
      return BeginSuspendScan(callback, null);
    }

    /// <summary>
    /// Finishes an asynchronous suspend scan command.
    /// </summary>
    /// <param name="asyncResult">The empty result object returned from the BeginSuspendScan command.</param>
    public virtual void EndSuspendScan(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Resumes a previously suspended scan job asynchronously.
    /// </summary>
    /// <param name="callback">The callback function to be executed when the scan job has been resumed.</param>
    /// <param name="state"></param>
    /// <returns></returns>
    public virtual IAsyncResult BeginResumeScan(AsyncCallback callback, object state)
    {
      // ResumeScan is wrapped the same way; EndResumeScan completes it.
      return AsyncHelper.BeginMethod(ResumeScan, callback, state);
    }

    /// <summary>
    /// Resumes a previously suspended scan job asynchronously.
    /// </summary>
    /// <param name="callback">The callback function to be executed when the scan job has been resumed.</param>
    /// <returns></returns>
    public virtual IAsyncResult BeginResumeScan(AsyncCallback callback)
    {
      return BeginResumeScan(callback, null);
    }

    /// <summary>
    /// Finishes an asynchronous resume scan command.
    /// </summary>
    /// <param name="asyncResult">The empty result object returned from the BeginResumeScan command.</param>
    public virtual void EndResumeScan(IAsyncResult asyncResult)
    {
      AsyncHelper.EndMethod(asyncResult);
    }

    #endregion

    #region IBrasatecInterface Members

    // inherit documentation from parent
    public InterfaceType InterfaceType
    {
      // The same value for every scanner driver, whatever the concrete subclass.
      get { return InterfaceTypeScanner.Scanner; }
    }

    #endregion
  }
}
