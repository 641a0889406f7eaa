using System;
using System.ComponentModel;
using Brimeto.Sally.EdmTest;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Response to function 119. Its body is one TU8 read mask.
	/// </summary>
	[Response]
	public class ReadSrxAdMonitorReadSequence_Response : DeviceResponse<ReadSrxAdMonitorReadSequence_Response>
	{
		/// <summary>
		/// Must equal the request's Id and Func_Id for the pair to match.
		/// </summary>
		public const byte Id = 119;

		#region Properties

		#region Property ReadMask
		private TU8 readMask;
		/// <summary>
		/// Get/set ReadMask field
		/// </summary>
		public TU8 ReadMask { get{ return readMask; } set { readMask = value; } }
		#endregion
		#endregion Properties


		#region Constructor
		public ReadSrxAdMonitorReadSequence_Response() : base()
		{
			// Initialized so ToBinaryStream never works on an unset field.
			readMask = new TU8(); 
		}

		public ReadSrxAdMonitorReadSequence_Response( TU8 readMask ) : base()
		{
			this.readMask = readMask; 
		}
		#endregion Constructor

		/// <summary>
		/// This command does not apply for internal use.
		/// </summary>
		[DefaultValue(false)]
		override public Boolean IsInternal { get { return false; } }
		
		/// <summary>
		/// Returns the function ID
		/// </summary>
		override public byte Func_Id { get { return 119; } }
		
		/// <summary>
		/// Returns the function name 
		/// </summary>
		override public String Func_Name { get { return "ReadSrxAdMonitorReadSequence" ; } }
		
		/// <summary>
		/// Returns the interface ID 
		/// </summary>
		override public byte Func_InterfaceId { get { return 21; } }
		
		/// <summary>
		/// Returns the default time out 
		/// </summary>
		override public TU16 DefaultTimeOut { get { return new TU16( 0 ); } }
		
		/// <summary>
		/// Converts the request to its binary representation and 
		/// adds it to the input stream.
		/// </summary>
		/// <param name="writer">Stream to add the binary representation of the request to.</param>
		override public void ToBinaryStream(BinaryWriter writer)
		{
			// The only field in the body. Its width is whatever TU8 writes.
			try {
				//--- ReadMask
				readMask.ToBinaryStream(writer);
			}
			catch ( Exception ex ) {
				throw;
			}
		}

		/// <summary>
		/// Converts the response from its binary representation and 
		/// sets the properties of the object accordingly.
		/// </summary>
		/// <param name="reader">Holds the binary representation of the response.</param>
		override public void ParseBinaryStream(BinaryReader reader, int count)
		{
			// UnPack replaces readMask with the value read from the stream. The count argument is
			// not consulted.
			try {
				//--- ReadMask
				Globals.UnPack(reader, out readMask);

				Parsed = ParsedStatus.Complete;
			}
			catch ( Exception ex ) {
				// The failure status is recorded before the exception propagates to the caller.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
