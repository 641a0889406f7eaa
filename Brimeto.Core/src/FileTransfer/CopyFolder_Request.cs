#pragma warning disable 1591

namespace Brimeto.Core.FileTransfer {
	
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	/// Type definition for Request - 'CopyFolder'.
	/// </summary>
	[RequestAttribute()]
	public class CopyFolder_Request : DeviceRequest<CopyFolder_Request> {
		
		/// <summary>
		/// Matches Func_Id and CopyFolder_Response.Id.
		/// </summary>
		new public const byte Id = 8;
		
		private FileArea fromFileArea;
		
		private TStringA fromFolderName;
		
		private FileArea toFileArea;
		
		private TStringA toFolderName;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CopyFolder_Request() {
			// All four fields have defaults, so a request built with the empty constructor still
			// serializes.
			this.fromFileArea = FileArea.None;
			this.fromFolderName = new TStringA();
			this.toFileArea = FileArea.None;
			this.toFolderName = new TStringA();
		}
		
		/// <summary>
		/// Custom constructor for the CopyFolder_Request'CopyFolder'.
		/// </summary>
		public CopyFolder_Request(FileArea fromFileArea, TStringA fromFolderName, FileArea toFileArea, TStringA toFolderName) {
			// Source and destination are stored as given, with no check that they differ.
			this.fromFileArea = fromFileArea;
			this.fromFolderName = fromFolderName;
			this.toFileArea = toFileArea;
			this.toFolderName = toFolderName;
		}
		
		/// <summary>
		/// File area, from which the folder has to be searched.
		/// </summary>
		public FileArea FromFileArea {
			get {
				return this.fromFileArea;
			}
			set {
				this.fromFileArea = value;
			}
		}
		
		/// <summary>
		/// Directory to copy.
		/// </summary>
		public TStringA FromFolderName {
			get {
				return this.fromFolderName;
			}
			set {
				this.fromFolderName = value;
			}
		}
		
		/// <summary>
		/// File area, in which the destination folder has to be searched.
		/// </summary>
		public FileArea ToFileArea {
			get {
				return this.toFileArea;
			}
			set {
				this.toFileArea = value;
			}
		}
		
		/// <summary>
		/// Directory to copy to.
		/// </summary>
		public TStringA ToFolderName {
			get {
				return this.toFolderName;
			}
			set {
				this.toFolderName = value;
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
				return 8;
			}
		}
		
		/// <summary>
		/// Device function name.
		/// </summary>
		public override string Func_Name {
			get {
				return "CopyFolder";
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
				// The write order is source area, source name, destination area, destination name;
				// the parse side must follow it.
				CalrivoSerializeRoot.WriteEnum<FileArea>(fromFileArea, writer);
				((DeviceValueType)(fromFolderName)).ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<FileArea>(toFileArea, writer);
				((DeviceValueType)(toFolderName)).ToBinaryStream(writer);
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
				// Reads mirror the write order field by field.
				fromFileArea = ((FileArea)(CalrivoSerializeRoot.ReadEnum<FileArea>(reader)));
				Globals.UnPack<TStringA>(reader, out fromFolderName);
				toFileArea = ((FileArea)(CalrivoSerializeRoot.ReadEnum<FileArea>(reader)));
				Globals.UnPack<TStringA>(reader, out toFolderName);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
				// Marks the message as not parsed before rethrowing.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
#pragma warning restore 1591
