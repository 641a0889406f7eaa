using System;
using System.ComponentModel;
using Brimeto.Sally.EdmTest;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Response to function 122 with no payload; it only acknowledges the set.
	/// </summary>
	[Response]
	public class SetPreAmpWantedPower_Response : DeviceResponse<SetPreAmpWantedPower_Response>
	{
		public const byte Id = 122;

		#region Constructor

		/// <summary>
		/// Nothing to initialize, since the message has no fields.
		/// </summary>
		public SetPreAmpWantedPower_Response() : base()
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
		override public byte Func_Id { get { return 122; } }
		
		/// <summary>
		/// Returns the function name 
		/// </summary>
		override public String Func_Name { get { return "SetPreAmpWantedPower" ; } }
		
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
			// The body is empty; only the function ID identifies this response.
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
			// Reads nothing, so parsing always succeeds.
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
