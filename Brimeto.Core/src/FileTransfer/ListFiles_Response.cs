#pragma warning disable 1591

namespace Brimeto.Core.FileTransfer {
	
	using System;
	using System.ComponentModel;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	
	
	/// <summary>
	/// Type definition for Response - 'ListFiles'.
	/// </summary>
	[ResponseAttribute()]
	public class ListFiles_Response : DeviceResponse<ListFiles_Response> {
		
		/// <summary>
		/// Same id as ListFiles_Request.
		/// </summary>
		new public const byte Id = 18;
		
		private TArray<TStringA> files;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ListFiles_Response() {
			// An empty array by default, so serializing never meets a missing list.
			this.files = new TArray<TStringA>();
		}
		
		/// <summary>
		/// Custom constructor for the ListFiles_Response'ListFiles'.
		/// </summary>
		public ListFiles_Response(TArray<TStringA> files) {
			this.files = files;
		}
		
		/// <summary>
		/// List of files stored in the parent directory.
		/// </summary>
		public TStringA[] Files {
			get {
				// Converts the internal TArray to a plain array on every read.
				return ((TStringA[])(this.files));
			}
			set {
				// The assigned array is converted back into a TArray.
				this.files = ((TArray<TStringA>)(value));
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
				return 18;
			}
		}
		
		/// <summary>
		/// Device function name.
		/// </summary>
		public override string Func_Name {
			get {
				return "ListFiles";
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
				// The array alone makes up the payload.
				files.ToBinaryStream(writer);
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
				// The file list is the only field to read.
				Globals.UnPack<TArray<TStringA>>(reader, out files);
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
