#pragma warning disable 1591

namespace Brimeto.Core.FileTransfer {
	
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	/// Type definition for Response - 'CopyFolder'.
	/// </summary>
	[ResponseAttribute()]
	public class CopyFolder_Response : DeviceResponse<CopyFolder_Response> {
		
		/// <summary>
		/// Same id as CopyFolder_Request.
		/// </summary>
		new public const byte Id = 8;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CopyFolder_Response() {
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
			// This reply has no payload.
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
				// Parsing always succeeds because there is nothing to read.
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
