/*
 * Moves files between the receiver and the host: it lists the receiver's files, copies one to a
 * local folder with progress and cancellation, and deletes files. ReadFileList asks the device for
 * the list and blocks. Meanwhile ProcessReceiverFileListUpdateEvent collects entries into a shared
 * list and signals the wait event on the last one. Free memory arrives separately through
 * Fire_DataLoggingInfoUpdateEvent.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Brasatec.Driver.ServerBase.Server.Gnss;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
  internal class BrasatecReceiverFilesBeta : BrasatecReceiverFilesBetaBase
  {
    private readonly GnssServerSensorBase _sensor;
    /// <summary>
    /// Set by the entry marked Last. ReadFileList resets it before and after each read, so a stale
    /// signal cannot end the next wait early.
    /// </summary>
    private readonly AutoResetEvent _receiverFileListCompleted = new AutoResetEvent(false);
    private IList<IReceiverFileInfo> _receiverFileList;
    private ulong _availableMemory;
    private readonly Operation _fileTransferOperation;

    public BrasatecReceiverFilesBeta(GnssServerSensorBase sensor)
    {
      _sensor = sensor;
      // One Operation is reused for every import. Its Cancelled flag is how CancelImport reaches
      // ProgressHandler.
      _fileTransferOperation = new Operation(ProgressHandler) {ProgressReportType = EvreMex.ProgressReportTypes.NORMAL};
    }

    private IList<IReceiverFileInfo> ReceiverFileList
    {
      get { return _receiverFileList ?? (_receiverFileList = new List<IReceiverFileInfo>()); }
    }

    #region IReceiverFiles

    public override void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath)
    {
      // Cleared before and after each transfer, so a cancel request left from an earlier import
      // does not stop this one.
      _fileTransferOperation.Cancelled = false;
      
      try
      {
        _sensor.Wrapper.TransferReceiverFile(srcFileInfo.FileName, destFolderPath + @"\", _fileTransferOperation, srcFileInfo.Size);
      }
      catch (Server.CarpoException exception)
      {
        throw CarpoExceptionMapper.MapException(exception);
      }
      finally
      {
        _fileTransferOperation.Cancelled = false;
      }
    }

    public override void CancelImport()
    {
      _fileTransferOperation.Cancelled = true;
    }

    public override void DeleteFile(IReceiverFileInfo receiverFileInfo)
    {
      try
      {
        _sensor.Wrapper.DeleteFile(receiverFileInfo.FileName);
      }
      catch (Server.CarpoException exception)
      {
        throw CarpoExceptionMapper.MapException(exception);
      }
    }

    public override ReceiverFileListContainer ReadFileList()
    {
      try
      {
        ReceiverFileList.Clear();

        _receiverFileListCompleted.Reset();

        _sensor.Wrapper.ReadReceiverFileList();
        // Waits at most 20000 ms. The wait result is not checked, so after a timeout the entries
        // gathered so far are returned with the last known free memory.
        _receiverFileListCompleted.WaitOne(20000, false);

        return new ReceiverFileListContainer(ReceiverFileList, _availableMemory);
      }
      catch (Server.CarpoException exception)
      {
        throw CarpoExceptionMapper.MapException(exception);
      }
      finally
      {
        _receiverFileListCompleted.Reset();
      }
    }


    public void ProcessReceiverFileListUpdateEvent(GnssReceiverFile gnssReceiverFile)
    {
      // An entry with an empty name, zero size and zero creation time carries no file and is
      // skipped, but its Last flag still counts. Created is a number of seconds added to the fixed
      // base date below.
      if (!string.IsNullOrEmpty(gnssReceiverFile.File) || gnssReceiverFile.Size != 0 || gnssReceiverFile.Created != 0)
      {
        var receiverFileInfo = new ReceiverFileInfo
                                 {
                                   FileName = gnssReceiverFile.File,
                                   Size = gnssReceiverFile.Size,
                                   Created = new DateTime(1980, 1, 6, 0, 0, 0).AddSeconds(gnssReceiverFile.Created)
                                 };

        ReceiverFileList.Add(receiverFileInfo);
      }

      if (gnssReceiverFile.Last)
        _receiverFileListCompleted.Set();
    }

    public void Fire_DataLoggingInfoUpdateEvent(GnssDataLoggingInfo dataLoggingInfo)
    {
      _availableMemory = dataLoggingInfo.FreeMem;
    }
    
    /// <summary>
    /// Forwards transfer progress to OnFileImportProgress. Returns false once CancelImport has set
    /// the Cancelled flag.
    /// </summary>
    private bool ProgressHandler(int arg)
    {
      OnFileImportProgress(arg);

      return !_fileTransferOperation.Cancelled;
    }
    #endregion
  }
}
