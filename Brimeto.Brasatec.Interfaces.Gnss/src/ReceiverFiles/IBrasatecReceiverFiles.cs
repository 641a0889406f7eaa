/*
 * Receiver file management. ReadFileList returns a ReceiverFileListContainer. ImportFile copies an
 * IReceiverFileInfo, such as ISurveyLogSession.LogFileInfo, to destFolderPath, and DeleteFile or
 * DeleteAllFiles remove files. Import and delete-all have cancel calls and progress events
 * (FileImportProgress, DeleteFilesProgress). Every call also has a Begin/End pair.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
    public interface IBrasatecReceiverFiles : IBrasatecInterface
    {
        event EventHandler<FileImportProgressEventArgs> FileImportProgress;

        event EventHandler<DeleteFilesProgressEventArgs> DeleteFilesProgress;

        /// <summary>
        /// destFolderPath is a plain string; the source is described by IReceiverFileInfo, whose
        /// members are all settable.
        /// </summary>
        void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath);

        IAsyncResult BeginImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback, object state);

        IAsyncResult BeginImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback);

        void EndImportFile(IAsyncResult asyncResult);

        /// <summary>
        /// CancelImport names no file, and DeleteFile has no matching cancel call.
        /// </summary>
        void CancelImport();

        IAsyncResult BeginCancelImport(AsyncCallback callback, object state);

        IAsyncResult BeginCancelImport(AsyncCallback callback);

        void EndCancelImport(IAsyncResult asyncResult);

        void DeleteFile(IReceiverFileInfo receiverFileInfo);

        IAsyncResult BeginDeleteFile(IReceiverFileInfo receiverFileInfo, AsyncCallback callback, object state);

        IAsyncResult BeginDeleteFile(IReceiverFileInfo receiverFileInfo, AsyncCallback callback);

        void EndDeleteFile(IAsyncResult asyncResult);

        ReceiverFileListContainer ReadFileList();

        IAsyncResult BeginReadFileList(AsyncCallback callback, object state);

        IAsyncResult BeginReadFileList(AsyncCallback callback);

        ReceiverFileListContainer EndReadFileList(IAsyncResult asyncResult);

        void DeleteAllFiles();

        IAsyncResult BeginDeleteAllFiles(AsyncCallback callback, object state);

        IAsyncResult BeginDeleteAllFiles(AsyncCallback callback);

        void EndDeleteAllFiles(IAsyncResult asyncResult);

        /// <summary>
        /// Cancels DeleteAllFiles; like CancelImport, it names no target.
        /// </summary>
        void CancelDeleteAllFiles();

        IAsyncResult BeginCancelDeleteAllFiles(AsyncCallback callback, object state);

        IAsyncResult BeginCancelDeleteAllFiles(AsyncCallback callback);

        void EndCancelDeleteAllFiles(IAsyncResult asyncResult);
    }
}
