#pragma warning disable 1591

namespace Brimeto.Core.FileTransfer {
	
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	/// Type definition for Request - 'CopyFile'.
	/// </summary>
	[RequestAttribute()]
	public class CopyFile_Request : DeviceRequest<CopyFile_Request> {
		
		/// <summary>
		/// Matches Func_Id and CopyFile_Response.Id.
		/// </summary>
		new public const byte Id = 1;
		
		private FileArea fromFileArea;
		
		private TStringA fromFileName;
		
		private FileArea toFileArea;
		
		private TStringA toFileName;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CopyFile_Request() {
			// Defaults are area None and empty names for both source and destination.
			this.fromFileArea = FileArea.None;
			this.fromFileName = new TStringA();
			this.toFileArea = FileArea.None;
			this.toFileName = new TStringA();
		}
		
		/// <summary>
		/// Custom constructor for the CopyFile_Request'CopyFile'.
		/// </summary>
		public CopyFile_Request(FileArea fromFileArea, TStringA fromFileName, FileArea toFileArea, TStringA toFileName) {
			// Stored by reference, with no check on either name.
			this.fromFileArea = fromFileArea;
			this.fromFileName = fromFileName;
			this.toFileArea = toFileArea;
			this.toFileName = toFileName;
		}
		
		/// <summary>
		/// File area, from which the file has to be searched.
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
		/// File to copy.
		/// </summary>
		public TStringA FromFileName {
			get {
				return this.fromFileName;
			}
			set {
				this.fromFileName = value;
			}
		}
		
		/// <summary>
		/// File area, in which the destination file has to be searched.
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
		/// File to copy to.
		/// </summary>
		public TStringA ToFileName {
			get {
				return this.toFileName;
			}
			set {
				this.toFileName = value;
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
				return 1;
			}
		}
		
		/// <summary>
		/// Device function name.
		/// </summary>
		public override string Func_Name {
			get {
				return "CopyFile";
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
				// The layout is the same as CopyFolder: source area, source name, destination
				// area, destination name.
				CalrivoSerializeRoot.WriteEnum<FileArea>(fromFileArea, writer);
				((DeviceValueType)(fromFileName)).ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<FileArea>(toFileArea, writer);
				((DeviceValueType)(toFileName)).ToBinaryStream(writer);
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
				// Must read in the same order as ToBinaryStream writes.
				fromFileArea = ((FileArea)(CalrivoSerializeRoot.ReadEnum<FileArea>(reader)));
				Globals.UnPack<TStringA>(reader, out fromFileName);
				toFileArea = ((FileArea)(CalrivoSerializeRoot.ReadEnum<FileArea>(reader)));
				Globals.UnPack<TStringA>(reader, out toFileName);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
				// The failure is recorded, then the exception goes on.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
#pragma warning restore 1591
