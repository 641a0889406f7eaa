#pragma warning disable 1591

namespace Brimeto.Core.FileTransfer {
	
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	/// Type definition for Request - 'ValidateFile'.
	/// </summary>
	[RequestAttribute()]
	public class ValidateFile_Request : DeviceRequest<ValidateFile_Request> {
		
		/// <summary>
		/// Matches Func_Id; no reply type for this function appears alongside it here.
		/// </summary>
		new public const byte Id = 19;
		
		private FileArea fileArea;
		
		private TStringA fileName;
		
		private TU32 checksum;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ValidateFile_Request() {
			// A default request carries area None, an empty name and a new TU32 for the checksum.
			this.fileArea = FileArea.None;
			this.fileName = new TStringA();
			this.checksum = new TU32();
		}
		
		/// <summary>
		/// Custom constructor for the ValidateFile_Request'ValidateFile'.
		/// </summary>
		public ValidateFile_Request(FileArea fileArea, TStringA fileName, TU32 checksum) {
			// The checksum is sent as given and is not worked out here from the file's contents.
			this.fileArea = fileArea;
			this.fileName = fileName;
			this.checksum = checksum;
		}
		
		/// <summary>
		/// Area for the file or folder.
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
		/// Name of the file to validate.
		/// </summary>
		public TStringA FileName {
			get {
				return this.fileName;
			}
			set {
				this.fileName = value;
			}
		}
		
		/// <summary>
		/// Checksum of the file.
		/// </summary>
		public TU32 Checksum {
			get {
				return this.checksum;
			}
			set {
				this.checksum = value;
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
				return 19;
			}
		}
		
		/// <summary>
		/// Device function name.
		/// </summary>
		public override string Func_Name {
			get {
				return "ValidateFile";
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
				// The layout is area, name, then the checksum; the parse side reads these three in
				// the same order.
				CalrivoSerializeRoot.WriteEnum<FileArea>(fileArea, writer);
				((DeviceValueType)(fileName)).ToBinaryStream(writer);
				((DeviceValueType)(checksum)).ToBinaryStream(writer);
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
				// Reads mirror the write order, with the checksum last.
				fileArea = ((FileArea)(CalrivoSerializeRoot.ReadEnum<FileArea>(reader)));
				Globals.UnPack<TStringA>(reader, out fileName);
				Globals.UnPack<TU32>(reader, out checksum);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
				// If the stream ends before the checksum, the message is marked failed even though
				// the area and name were already read.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
#pragma warning restore 1591
