using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Files
{
    /// <summary>
    /// This interface provides operation for file transfer between the Host (PC) and the Peer (instrument).
    /// 
    /// <image url="File_Communication.png" />
    /// </summary>
    public interface IBrasatecInstrumentFiles : IBrasatecInterface
    {
        /// <summary>
        /// Event holding the progress of download
        /// </summary>
        event EventHandler<ProgressEventArgs> FileDownloadProgress;

        /// <summary>
        /// Event holding the progress of the upload
        /// </summary>
        event EventHandler<ProgressEventArgs> FileUploadProgress;

        /// <summary>
        /// Event holding the progress of the in instrument file copy
        /// </summary>
        event EventHandler<ProgressEventArgs> FileCopyProgress;

        /// <summary>
        /// Event holding the progress the file deletion
        /// </summary>
        event EventHandler<ProgressEventArgs> DeleteFilesProgress;

        /// <summary>
        /// Event holding the progress of the read files
        /// </summary>
        event EventHandler<ProgressEventArgs> ReadFileListProgress;

        /// <summary>
        /// This event is triggered when the instrument file system has changed
        /// </summary>
        event EventHandler<EventArgs> FileSystemChanged;

        /// <summary>
        /// Gets the file system information.
        /// </summary>
        /// <returns>A reference to <see cref="FileSystemInformation"/> for information of the file system.</returns>
        FileSystemInformation FileSystemInformation { get; }

        #region Download file extensions
        /// <summary>
        /// Downloads a file from the instrument.
        /// </summary>
        /// <param name="srcFileInfo">File to download on the instrument.</param>
        /// <param name="destFolderPath">Local folder to download the file to.</param>
        void DownloadFile(IFileInfo srcFileInfo, String destFolderPath);

        /// <summary>
        /// Begins downloading a file from the instrument.
        /// </summary>
        /// <param name="srcFileInfo">File to download on the instrument.</param>
        /// <param name="destFolderPath">Local folder to download the file to.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginDownloadFile(IFileInfo srcFileInfo, String destFolderPath, AsyncCallback callback, object state);
        
        /// <summary>
        /// Begins downloading a file from the instrument.
        /// </summary>
        /// <param name="srcFileInfo">File to download on the instrument.</param>
        /// <param name="destFolderPath">Local folder to download the file to.</param>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginDownloadFile(IFileInfo srcFileInfo, String destFolderPath, AsyncCallback callback);
        
        /// <summary>
        /// Ends a download file that was started with BeginDownloadFile.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndDownloadFile(IAsyncResult asyncResult);
   

        #endregion

        #region Cancel download extensions
        /// <summary>
        /// Cancels the download of the specified file on the instrument.
        /// </summary>
        /// <param name="srcFileInfo">File that should be cancelled.</param>
        void CancelDownload(IFileInfo srcFileInfo);

        /// <summary>
        /// Begins cancelling the download of the specified file on the instrument.
        /// </summary>
        /// <param name="srcFileInfo">File that should be cancelled.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginCancelDownload(IFileInfo srcFileInfo, AsyncCallback callback, object state);

        /// <summary>
        /// Begins cancelling the download of the specified file on the instrument.
        /// </summary>
        /// <param name="srcFileInfo">File that should be cancelled.</param>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginCancelDownload(IFileInfo srcFileInfo, AsyncCallback callback);

        /// <summary>
        /// Ends a board file "Cancel download" that was started with BeginCancelDownload.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndCancelDownload(IAsyncResult asyncResult);
  

        #endregion

        #region Delete file extensions
        /// <summary>
        /// Deletes a file from the on-board instrument file system.
        /// Instead of FileInfo parameter a StorageMedium parameter could be used at this point. 
        /// Use of FileInfo parameter is to work with offline data (FileSystemInformation
        /// extracted from binary dump) and use host brasatec application.
        /// </summary>
        /// <param name="fileInfo">File to be deleted on the instrument.</param>
        void DeleteFile(IFileInfo fileInfo);

        /// <summary>
        /// Begins deleting a file from the on-board instrument file system.
        /// </summary>
        /// <param name="fileInfo">File to be deleted on the instrument.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginDeleteFile(IFileInfo fileInfo, AsyncCallback callback, object state);

        /// <summary>
        /// Begins deleting a file from the on-board instrument file system.
        /// </summary>
        /// <param name="fileInfo">File to be deleted on the instrument.</param>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginDeleteFile(IFileInfo fileInfo, AsyncCallback callback);

        /// <summary>
        /// Ends the delete file that was started with BeginDeleteFile.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndDeleteFile(IAsyncResult asyncResult);
        #endregion

        #region Read file list extensions
        /// <summary>
        /// Gets the file list of the current working directory.
        /// </summary>

        /// <returns>A list of file informations.</returns>
        IEnumerable<IFileInfo> ReadFileList();

        /// <summary>
        /// Begins the gets the file list of the current working directory.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginReadFileList(AsyncCallback callback, object state);

        /// <summary>
        /// Begins the gets the file list of the current working directory.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginReadFileList(AsyncCallback callback);

        /// <summary>
        /// Ends gets the file list of the current working directory that was started with BeginReadFileList.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        /// <returns>A list of file informations.</returns>
        IEnumerable<IFileInfo> EndReadFileList(IAsyncResult asyncResult);
        #endregion 

 
        #region Delete all files extensions
        /// <summary>
        /// Deletes all files on the instrument.
        /// </summary>

        void DeleteAllFiles();

        /// <summary>
        /// Begins deleting all files on the instrument.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginDeleteAllFiles(AsyncCallback callback, object state);

        /// <summary>
        /// Begins deleting all files on the instrument.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginDeleteAllFiles(AsyncCallback callback);

        /// <summary>
        /// Ends deleting all files on the instrument that was started with BeginDeleteAllFiles.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndDeleteAllFiles(IAsyncResult asyncResult);
        #endregion
        
        #region Cancel delete all files extensions
        /// <summary>
        /// Cancels the deleting of all files on the instrument.
        /// </summary>
        void CancelDeleteAllFiles();
        /// <summary>
        /// Begins cancelling the deleting of all files on the instrument.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginCancelDeleteAllFiles(AsyncCallback callback, object state);

        /// <summary>
        /// Begins cancelling the deleting of all files on the instrument.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginCancelDeleteAllFiles(AsyncCallback callback);

        /// <summary>
        /// Ends cancelling the deleting of all files on the instrument that was started with BeginCancelDeleteAllFiles.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndCancelDeleteAllFiles(IAsyncResult asyncResult);
        #endregion

        #region Upload file extension
        /// <summary>
        /// Uploads a file to the instrument.
        /// </summary>
        /// <param name="srcFile">File to be uploaded.</param>
        /// <param name="destFileInfo">Destination file path.</param>
        void UploadFile(String srcFile, IFileInfo destFileInfo);

        /// <summary>
        /// Begins uploading a file to the instrument.
        /// </summary>
        /// <param name="srcFile">File to be uploaded.</param>
        /// <param name="destFileInfo">Destination file path.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginUploadFile(String srcFile, IFileInfo destFileInfo, AsyncCallback callback, object state);

        /// <summary>
        /// Begins uploading a file to the instrument.
        /// </summary>
        /// <param name="srcFile">File to be uploaded.</param>
        /// <param name="destFileInfo">Destination file path.</param>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginUploadFile(String srcFile, IFileInfo destFileInfo, AsyncCallback callback);

        /// <summary>
        /// Ends uploading a file to the instrument that was started with BeginUploadFile.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndUploadFile(IAsyncResult asyncResult);
        #endregion

        #region Cancel upload extension
        /// <summary>
        /// Cancels the uploading a file to the instrument.
        /// </summary>
        void CancelUpload();

        /// <summary>
        /// Begins cancelling the uploading a file to the instrument.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginCancelUpload(AsyncCallback callback, object state);

        /// <summary>
        /// Begins cancelling the uploading a file to the instrument.
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginCancelUpload(AsyncCallback callback);

        /// <summary>
        /// Ends the cancelling uploading a file to the instrument that was started with BeginCancelUpload.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndCancelUpload(IAsyncResult asyncResult);
        #endregion

        #region Copy file extension
        /// <summary>
        /// Copies a file on the instrument.
        /// Instead of FileInfo parameter a StorageMedium parameter could be used at this point. 
        /// Use of FileInfo parameter is to work with offline data (FileSystemInformation
        /// extracted from binary dump) and use host brasatec application.
        /// </summary>
        /// <param name="srcFileInfo">Source file.</param>
        /// <param name="destFileInfo">Destination file path.</param>
        void CopyFile(IFileInfo srcFileInfo, IFileInfo destFileInfo);

        /// <summary>
        /// Begins copying a file on the instrument.
        /// </summary>
        /// <param name="srcFileInfo">Source file.</param>
        /// <param name="destFileInfo">Destination file path.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginCopyFile(IFileInfo srcFileInfo, IFileInfo destFileInfo, AsyncCallback callback, object state);

        /// <summary>
        /// Begins copying a file on the instrument.
        /// </summary>
        /// <param name="srcFileInfo">Source file.</param>
        /// <param name="destFileInfo">Destination file path.</param>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginCopyFile(IFileInfo srcFileInfo, IFileInfo destFileInfo, AsyncCallback callback);

        /// <summary>
        /// Ends copying a file on the instrument that was started with BeginCopyFile.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndCopyFile(IAsyncResult asyncResult);
        #endregion

        #region Cancel copy extension
        /// <summary>
        /// Cancels the copying of a file on the instrument.
        /// </summary>
        void CancelCopy();

        /// <summary>
        /// Begins cancelling the copying of a file on the instrument
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginCancelCopy(AsyncCallback callback, object state);

        /// <summary>
        /// Begins cancelling the copying of a file on the instrument
        /// </summary>
        /// <param name="callback">The callback.</param>
        /// <returns>>An System.IAsyncResult that represents the asynchronous operation.</returns>
        IAsyncResult BeginCancelCopy(AsyncCallback callback);

        /// <summary>
        /// Ends the cancelling the copying of a file on the instrument that was started with BeginCancelCopy.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndCancelCopy(IAsyncResult asyncResult);
        #endregion

        #region Operations on files
        /// <summary>
        /// Rename a file on the instrument
        /// </summary>
        void Rename(IFileInfo srcFileInfo, string newName);

        /// <summary>
        /// Moves deeper into the folder, previously obtained with CurrentFolder() 
        /// or by StepInto(..), into the folder given by the folderInfo parameter .
        /// </summary>
        /// <param name="folderInfo"></param>
        void StepInto(IFolderInfo folderInfo);

        /// <summary>
        /// Moves back into the folder, most recently set by StepInto(..).
        /// If no folder was ever set by StepInto(..) a call to StepBack() will not do anything.
        /// </summary>
        void StepBack();

        /// <summary>
        /// File or folder in the current folder. 
        /// </summary>
        /// <returns>File or Folder in current folder</returns>
        IFolderInfo CurrentFolder();
        #endregion
    }
}
