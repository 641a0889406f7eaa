#pragma warning disable 1591

namespace Brimeto.Core.FileTransfer {
	
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	/// Type definition for Response - 'DeleteFile'.
	/// </summary>
	[ResponseAttribute()]
	public class DeleteFile_Response : DeviceResponse<DeleteFile_Response> {
		
		/// <summary>
		/// Matches Func_Id below; the two must stay equal because both name the same device
		/// function.
		/// </summary>
		new public const byte Id = 13;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DeleteFile_Response() {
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
				// Same value as the Id constant, shared with DeleteFile on the request side so a
				// reply pairs with its request.
				return 13;
			}
		}
		
		/// <summary>
		/// Device function name.
		/// </summary>
		public override string Func_Name {
			get {
				return "DeleteFile";
			}
		}
		
		/// <summary>
		/// Interface on which the function is defined.
		/// </summary>
		public override byte Func_InterfaceId {
			get {
				// Every message in this group uses interface 16; a different value would route the
				// reply to another interface.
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
			// The reply carries no payload, so nothing is written; the rethrow keeps any exception
			// unchanged for the caller.
			try {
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
				// With no fields to read, parsing always succeeds and the count argument is
				// ignored.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
#pragma warning restore 1591
