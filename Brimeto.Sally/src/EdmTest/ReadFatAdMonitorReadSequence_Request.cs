using System;
using System.ComponentModel;
using Brimeto.Sally.EdmTest;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Request for function 120 on interface 21. It carries no fields.
	/// </summary>
	[Request]
	public class ReadFatAdMonitorReadSequence_Request : DeviceRequest<ReadFatAdMonitorReadSequence_Request>
	{
		/// <summary>
		/// Paired with ReadFatAdMonitorReadSequence_Response by this shared Id.
		/// </summary>
		public const byte Id = 120;

		#region Constructor

		public ReadFatAdMonitorReadSequence_Request() : base()
		{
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
			// The body is empty; the function and interface IDs alone identify the call.
			try {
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
			// With nothing to read, parsing always succeeds and never consumes bytes.
			try {
				Parsed = ParsedStatus.Complete;
			}
			catch ( Exception ex ) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
