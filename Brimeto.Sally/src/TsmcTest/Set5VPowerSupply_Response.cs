using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Brimeto.Core.DeviceCommon;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest
{
	/// <summary>
    /// The response for command <see cref="Brimeto.Sally.TsmcTest.Set5VPowerSupply_Request">Set5VPowerSupply_Request</see>.
	/// <para>
    /// Switch the Configurable Power Supply (CPS) 5V output ON/OFF.
	/// </para>
	/// <para>Auto-generated class by Framework Version: 1.0.742.24454T</para>
	/// </summary>
	/// <preliminary/>
	[Response]
	public class Set5VPowerSupply_Response:
		DeviceResponse<Set5VPowerSupply_Response> 
	{

		/// <remarks/>
		public new const byte Id = 1;



		/// <summary>
		/// Constructor for Set5VPowerSupply_Response
		/// <para/>
		/// auto-generated
		/// </summary>
		public Set5VPowerSupply_Response ()
			: base()
		{
		}

		/// <summary>
		/// Set5VPowerSupply_Response Marked as internal.
		/// <para>
		/// It will not be shown for clients.
		/// </para>
		/// <para/>
		/// auto-generated
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal {
			get
			{
				return false;
			}
		}

		///<summary />
		/// <remarks/>
		public override byte Func_Id 
		{
			// Id 1 and interface id 43 match Set5VPowerSupply_Request. Keep both classes equal
			// when changing either.
			get { return Id; }
		}
	
		///<summary />
		/// <remarks/>
		public override string Func_Name 
		{
			get { return "Set5VPowerSupply"; }
		}

		///<summary />
		/// <remarks/>
		public override byte Func_InterfaceId
		{
			get { return 43; }
		}


		/// <summary>
		/// Timeout value used by client.
		/// </summary>
		/// <remarks/>
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return (Brimeto.Types.TU16)(ushort)0;
			}
		}

		/// <summary>
		/// The method is used to convert Set5VPowerSupply_Response from a managed structure into a byte 
		/// stream. Serialization of Set5VPowerSupply_Response
		/// </summary>
		/// <returns>Byte stream for Set5VPowerSupply_Response</returns>
		/// <remarks/>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// This response has no body, so nothing is written to the stream.
			try
			{
	
			}
			catch (Exception)
			{
				throw;
			}
	
		}
		
		/// <summary>
		/// Parses the Set5VPowerSupply_Response binary stream into Set5VPowerSupply_Response.
		/// </summary>
		/// <remarks/>
		/// <param name="count">Length of the streams</param>
		/// <param name="reader">Start postion of stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{



				// Nothing is read, whatever count says. The reader position is left unchanged, and
				// Parsed is always Ok.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
	
				throw;
			}
		}
				
    }
}
