#pragma warning disable 1591

namespace Brimeto.Core.FileTransfer {
	
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	/// Type definition for Request - 'MoveFolder'.
	/// </summary>
	[RequestAttribute()]
	public class MoveFolder_Request : DeviceRequest<MoveFolder_Request> {
		
		/// <summary>
		/// Matches Func_Id and MoveFolder_Response.Id; together with interface 16 it picks out the
		/// device function.
		/// </summary>
		new public const byte Id = 15;
		
		private FileArea fromFileArea;
		
		private TStringA fromFolderName;
		
		private FileArea toFileArea;
		
		private TStringA toFolderName;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public MoveFolder_Request() {
			// Both areas start as None and both names empty, so a default request still serializes
			// all four fields.
			this.fromFileArea = FileArea.None;
			this.fromFolderName = new TStringA();
			this.toFileArea = FileArea.None;
			this.toFolderName = new TStringA();
		}
		
		/// <summary>
		/// Custom constructor for the MoveFolder_Request'MoveFolder'.
		/// </summary>
		public MoveFolder_Request(FileArea fromFileArea, TStringA fromFolderName, FileArea toFileArea, TStringA toFolderName) {
			// The arguments are stored by reference and are not checked; source and destination
			// may be the same.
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
		/// Directory to move.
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
		/// Directory to move to.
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
				return 15;
			}
		}
		
		/// <summary>
		/// Device function name.
		/// </summary>
		public override string Func_Name {
			get {
				return "MoveFolder";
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
				// The wire layout is source area, source name, destination area, destination name;
				// the parse side reads them in this order.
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
				// Reads follow the write order exactly; swapping a pair would shift every later
				// field.
				fromFileArea = ((FileArea)(CalrivoSerializeRoot.ReadEnum<FileArea>(reader)));
				Globals.UnPack<TStringA>(reader, out fromFolderName);
				toFileArea = ((FileArea)(CalrivoSerializeRoot.ReadEnum<FileArea>(reader)));
				Globals.UnPack<TStringA>(reader, out toFolderName);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
				// Marks the message as failed before rethrowing, so fields read before the error
				// are not trusted as a whole.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
#pragma warning restore 1591
