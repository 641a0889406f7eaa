#pragma warning disable 1591

namespace Brimeto.Core.FileTransfer {
	
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	/// Type definition for Request - 'CreateFolder'.
	/// </summary>
	[RequestAttribute()]
	public class CreateFolder_Request : DeviceRequest<CreateFolder_Request> {
		
		/// <summary>
		/// Matches Func_Id below and the Id of CreateFolder_Response, which is how request and
		/// reply are paired.
		/// </summary>
		new public const byte Id = 14;
		
		private FileArea fileArea;
		
		private TStringA folderName;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CreateFolder_Request() {
			// A fresh instance starts with no area and an empty name, so serializing it without
			// setting either still writes both fields.
			this.fileArea = FileArea.None;
			this.folderName = new TStringA();
		}
		
		/// <summary>
		/// Custom constructor for the CreateFolder_Request'CreateFolder'.
		/// </summary>
		public CreateFolder_Request(FileArea fileArea, TStringA folderName) {
			// The given name is stored as passed, so changes made to that object later show up in
			// this request.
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
		/// Directory to be created.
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
				return 14;
			}
		}
		
		/// <summary>
		/// Device function name.
		/// </summary>
		public override string Func_Name {
			get {
				return "CreateFolder";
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
				// Field order on the wire is area then name; ParseBinaryStream reads in the same
				// order, and the device must expect it too.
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
				// Read order must mirror ToBinaryStream exactly, otherwise the name is read from
				// the area bytes.
				fileArea = ((FileArea)(CalrivoSerializeRoot.ReadEnum<FileArea>(reader)));
				Globals.UnPack<TStringA>(reader, out folderName);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
				// A failed read marks the message as not parsed before the exception goes on, so
				// it is never taken for a valid one.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
#pragma warning restore 1591
