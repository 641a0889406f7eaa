/*
 * Declares file operations on a receiver: reading the file list into a ReceiverFileListContainer,
 * importing one file into a local folder, cancelling an import and deleting a file.
 * FileImportProgress carries import progress events. Every operation has a blocking form and a
 * Begin/End pair.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
	using System;

	public interface IBrasatecReceiverFilesBeta : IBrasatecInterface
	{
        event EventHandler<FileImportProgressEventArgs> FileImportProgress;

        /// <summary>
        /// The destination is a folder path, not a file path, and the source is an
        /// IReceiverFileInfo, the same type that DeleteFile takes.
        /// </summary>
        void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath);

        IAsyncResult BeginImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback, object state);

        IAsyncResult BeginImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback);

        void EndImportFile(IAsyncResult asyncResult);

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
    }
}
