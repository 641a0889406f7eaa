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
    /// The response for command <see cref="Brimeto.Sally.TsmcTest.Set1V8PowerSupply_Request">Set1V8PowerSupply_Request</see>.
	/// <para>
    /// Switch the Configurable Power Supply (CPS) 1.8V output ON/OFF.
	/// </para>
	/// <para>Auto-generated class by Framework Version: 1.0.742.24454T</para>
	/// </summary>
	/// <preliminary/>
	[Response]
	public class Set1V8PowerSupply_Response:
		DeviceResponse<Set1V8PowerSupply_Response> 
	{

		/// <remarks/>
		public new const byte Id = 2;



		/// <summary>
		/// Constructor for Set1V8PowerSupply_Response
		/// <para/>
		/// auto-generated
		/// </summary>
		public Set1V8PowerSupply_Response ()
			: base()
		{
		}

		/// <summary>
		/// Set1V8PowerSupply_Response Marked as internal.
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
			// Id 2 and interface id 43 match Set1V8PowerSupply_Request. Keep both classes equal
			// when changing either.
			get { return Id; }
		}
	
		///<summary />
		/// <remarks/>
		public override string Func_Name 
		{
			get { return "Set1V8PowerSupply"; }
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
		/// The method is used to convert Set1V8PowerSupply_Response from a managed structure into a byte 
		/// stream. Serialization of Set1V8PowerSupply_Response
		/// </summary>
		/// <returns>Byte stream for Set1V8PowerSupply_Response</returns>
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
		/// Parses the Set1V8PowerSupply_Response binary stream into Set1V8PowerSupply_Response.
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
