using System;
using System.ComponentModel;
using Brimeto.Sally.EdmTest;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Response to function 120. It has the same single-TU8 layout as the 119 response.
	/// </summary>
	[Response]
	public class ReadFatAdMonitorReadSequence_Response : DeviceResponse<ReadFatAdMonitorReadSequence_Response>
	{
		/// <summary>
		/// Must equal the request's Id and Func_Id.
		/// </summary>
		public const byte Id = 120;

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
		public ReadFatAdMonitorReadSequence_Response() : base()
		{
			// Initialized so ToBinaryStream always has a value to write.
			readMask = new TU8(); 
		}

		public ReadFatAdMonitorReadSequence_Response( TU8 readMask ) : base()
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
		override public byte Func_Id { get { return 120; } }
		
		/// <summary>
		/// Returns the function name 
		/// </summary>
		override public String Func_Name { get { return "ReadFatAdMonitorReadSequence" ; } }
		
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
			// Write order must match ParseBinaryStream; there is only one field.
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
			// Reads exactly one TU8. Any trailing bytes in the stream are left unread.
			try {
				//--- ReadMask
				Globals.UnPack(reader, out readMask);

				Parsed = ParsedStatus.Complete;
			}
			catch ( Exception ex ) {
				// Parsed is marked Failure before the exception is rethrown.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
