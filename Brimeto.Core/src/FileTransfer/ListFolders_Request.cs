#pragma warning disable 1591

namespace Brimeto.Core.FileTransfer {
	
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	/// Type definition for Request - 'ListFolders'.
	/// </summary>
	[RequestAttribute()]
	public class ListFolders_Request : DeviceRequest<ListFolders_Request> {
		
		/// <summary>
		/// Matches Func_Id and ListFolders_Response.Id.
		/// </summary>
		new public const byte Id = 17;
		
		private FileArea fileArea;
		
		private TStringA folderName;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ListFolders_Request() {
			// A default instance serializes as area None with an empty folder name.
			this.fileArea = FileArea.None;
			this.folderName = new TStringA();
		}
		
		/// <summary>
		/// Custom constructor for the ListFolders_Request'ListFolders'.
		/// </summary>
		public ListFolders_Request(FileArea fileArea, TStringA folderName) {
			// The caller's objects are stored as they are.
			this.fileArea = fileArea;
			this.folderName = folderName;
		}
		
		/// <summary>
		/// File area, from which the folder has to be searched.
		/// </summary>
		public FileArea FileArea {
			get {
				return this.fileArea;
			}
			set {
				this.fileArea = value;
			}
		}
		
		/// <summary>
		/// Directory to search in.
		/// </summary>
		public TStringA FolderName {
			get {
				return this.folderName;
			}
			set {
				this.folderName = value;
			}
		}
		
		/// <summary>
		/// If true, the DeviceMessage becomes internal, meaning that the user cannot access it by normal means.
		/// </summary>
		[DefaultValueAttribute(false)]
		public override bool IsInternal {
			get {
				return false;
			}
		}
		
		/// <summary>
		/// Unique device function identifier.
		/// </summary>
		public override byte Func_Id {
			get {
				return 17;
			}
		}
		
		/// <summary>
		/// Device function name.
		/// </summary>
		public override string Func_Name {
			get {
				return "ListFolders";
			}
		}
		
		/// <summary>
		/// Interface on which the function is defined.
		/// </summary>
		public override byte Func_InterfaceId {
			get {
				return 16;
			}
		}
		
		/// <summary>
		/// Default time (in seconds) a <see cref="ICommunication"> will wait for response.  This value 
		/// can be overriden using the <see cref="IDevice.TimeOut"> parameter.
		/// </summary>
		public override TU16 DefaultTimeOut {
			get {
				return ((TU16)(((ushort)(30))));
			}
		}
		
		/// <summary>
		/// Serialize the message to the given binary stream.
		/// </summary>
		/// <param name="writer">Binary writer to write serialized data.</param>
		public override void ToBinaryStream(BinaryWriter writer) {
			try {
				// The layout is area then folder name, the same as the other single-folder
				// requests.
				CalrivoSerializeRoot.WriteEnum<FileArea>(fileArea, writer);
				((DeviceValueType)(folderName)).ToBinaryStream(writer);
			}
			catch (Exception) {
				throw;
			}
		}
		
		/// <summary>
		/// Parses the binary stream and assigns property values.
		/// </summary>
		/// <param name="reader">Binary reader containing the serialized data.</param>
		/// <param name="count">Number of bytes to read from the stream.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count) {
			try {
				// Read order mirrors the write order.
				fileArea = ((FileArea)(CalrivoSerializeRoot.ReadEnum<FileArea>(reader)));
				Globals.UnPack<TStringA>(reader, out folderName);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
				// The failure is recorded before the exception is passed on.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
#pragma warning restore 1591
