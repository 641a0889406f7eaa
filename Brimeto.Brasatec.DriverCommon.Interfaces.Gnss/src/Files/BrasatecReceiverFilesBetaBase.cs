/*
 * A base class for receiver file access. Drivers implement import, cancel, delete and list
 * synchronously, and each Begin/End pair wraps one of those. A Begin method passes the abstract
 * method, its arguments, the callback and the state to AsyncHelper.BeginMethod, and the matching
 * End method passes the returned IAsyncResult to AsyncHelper.EndMethod. The two-argument Begin
 * overloads just forward a null state. Subclasses report import progress by calling
 * OnFileImportProgress.
 */
using System;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files
{
	public abstract class BrasatecReceiverFilesBetaBase : IBrasatecReceiverFilesBeta
	{
		#region File Events
		public virtual event EventHandler<FileImportProgressEventArgs> FileImportProgress;
		#endregion

		#region Subclass methods to call when file events occur.
		protected void OnFileImportProgress(int progress)
		{
			// The handler is copied to a local so that an unsubscribe between the check and the
			// call cannot null it; with no subscribers the progress value is dropped.
			var handler = FileImportProgress;
			if (handler != null) handler(this, new FileImportProgressEventArgs(progress));
		}
		#endregion

		#region Implementation of IBrasatecReceiverFilesBeta
		public abstract void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath);
		public abstract void CancelImport();
		public abstract void DeleteFile(IReceiverFileInfo receiverFileInfo);
		public abstract ReceiverFileListContainer ReadFileList();

		public virtual IAsyncResult BeginImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback, object state)
		{
			// Pass the result of this call to EndImportFile. Other methods may override any Begin
			// or End method, so keep each pair consistent when overriding one of them.
			return AsyncHelper.BeginMethod<IReceiverFileInfo, string>(ImportFile, srcFileInfo, destFolderPath, callback, state);
		}
		public virtual IAsyncResult BeginImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback)
		{
			return BeginImportFile(srcFileInfo, destFolderPath, callback, null);
		}
		
		public virtual void EndImportFile(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		public virtual IAsyncResult BeginCancelImport(AsyncCallback callback, object state)
		{
			// Uses the BeginMethod overload that takes no arguments, since CancelImport takes
			// none.
			return AsyncHelper.BeginMethod(CancelImport, callback, state);
		}
		public virtual IAsyncResult BeginCancelImport(AsyncCallback callback)
		{
			return BeginCancelImport(callback, null);
		}
		public virtual void EndCancelImport(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		public virtual IAsyncResult BeginDeleteFile(IReceiverFileInfo receiverFileInfo, AsyncCallback callback, object state)
		{
			return AsyncHelper.BeginMethod<IReceiverFileInfo>(DeleteFile, receiverFileInfo, callback, state);
		}
		public virtual       IAsyncResult BeginDeleteFile      (IReceiverFileInfo receiverFileInfo, AsyncCallback callback)
		{
			return BeginDeleteFile(receiverFileInfo, callback, null);
		}
		public virtual       void         EndDeleteFile(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		public virtual IAsyncResult BeginReadFileList(AsyncCallback callback, object state)
		{
			// The type argument is the result type here, so EndReadFileList must ask for the same
			// ReceiverFileListContainer type.
			return AsyncHelper.BeginMethod<ReceiverFileListContainer>(ReadFileList, callback, state);
		}
		public virtual IAsyncResult BeginReadFileList(AsyncCallback callback)
		{
			return BeginReadFileList(callback, null);
		}
		public virtual ReceiverFileListContainer EndReadFileList(IAsyncResult asyncResult)
		{
			return AsyncHelper.EndMethod<ReceiverFileListContainer>(asyncResult);
		}
		#endregion

		#region Implementation of IBrasatecInterface

		public InterfaceType InterfaceType
		{
			// Reports the beta receiver files interface type, which is fixed for every subclass.
			get { return InterfaceTypeGnss.ReceiverFilesBeta; }
		}
		#endregion
	}
}
