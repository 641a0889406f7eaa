#pragma warning disable 1591

namespace Brimeto.Core.FileTransfer {
	
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	/// Type definition for Response - 'ListFolders'.
	/// </summary>
	[ResponseAttribute()]
	public class ListFolders_Response : DeviceResponse<ListFolders_Response> {
		
		/// <summary>
		/// Same id as ListFolders_Request.
		/// </summary>
		new public const byte Id = 17;
		
		private TArray<TStringA> folders;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ListFolders_Response() {
			// Starts with an empty array, so serializing a reply that was never filled writes an
			// empty list instead of failing.
			this.folders = new TArray<TStringA>();
		}
		
		/// <summary>
		/// Custom constructor for the ListFolders_Response'ListFolders'.
		/// </summary>
		public ListFolders_Response(TArray<TStringA> folders) {
			// The array is stored by reference, so the caller shares it with this reply.
			this.folders = folders;
		}
		
		/// <summary>
		/// List of folders contained in the parent directory.
		/// </summary>
		public TStringA[] Folders {
			get {
				// Converts the internal TArray to a plain array on every read.
				return ((TStringA[])(this.folders));
			}
			set {
				// Setting the list converts the plain array back into a TArray.
				this.folders = ((TArray<TStringA>)(value));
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
				// The whole payload is the single array, using TArray's own format.
				folders.ToBinaryStream(writer);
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
				// The reply holds nothing but the array, so the array is read straight from the
				// stream.
				Globals.UnPack<TArray<TStringA>>(reader, out folders);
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
