using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Turns one DAC on or off; the payload is the DAC enum followed by a TBool.
	/// </summary>
	[RequestAttribute]
	public class SetSaraDacEnableVer2_Request : DeviceRequest<SetSaraDacEnableVer2_Request>
	{
		/// <summary>
		/// Must match SetSaraDacEnableVer2_Response.Id.
		/// </summary>
		public const byte Id = 74;

		/// <summary>
		/// Fields for this request
		/// </summary>
		private RfeFpgaDac dac;
		private TBool enable;


		/// <summary>
		/// Constructor 
		/// </summary> 
		public SetSaraDacEnableVer2_Request()
			: base()
		{
			dac = RfeFpgaDac.DAC_1;
			// Keeps the TBool default, so a default-constructed request sends whatever value TBool
			// starts with.
			enable = new TBool();
		}

		/// <summary>
		/// Constructors that takes all the values as arguments. 
		/// </summary>
		/// <param name="dac">Input parameter: dac</param>
		/// <param name="enable">Input parameter: enable</param>
		public SetSaraDacEnableVer2_Request(
			RfeFpgaDac dac,
			TBool enable)
			: base()
		{
			this.dac = dac;
			this.enable = enable;

		}

		/// <summary>
		/// Gets a New RfeFpgaDac value
		/// </summary>
		/// <returns>RfeFpgaDac</returns>
		public RfeFpgaDac Dac
		{
			get { return this.dac; }
			set { this.dac = value; }
		}
		/// <summary>
		/// Gets a New TBool value
		/// </summary>
		/// <returns>TBool</returns>
		public TBool Enable
		{
			get { return this.enable; }
			set { this.enable = value; }
		}
		/// <summary>
		/// Returns false because request is not internal 
		/// </summary> 
		/// <returns>false</returns> 
		[System.ComponentModel.DefaultValue(false)]
		public override System.Boolean IsInternal { get { return false; } }

		/// <summary>
		/// Returns the id {@link SetSaraDacEnableVer2_Request#Id} 
		/// for this request 
		/// </summary> 
		/// <returns>{@link SetSaraDacEnableVer2_Request#Id}</returns> 
		public override byte Func_Id
		{
			get { return SetSaraDacEnableVer2_Request.Id; }
		}

		/// <summary>
		/// Returns the name, {@link SetSaraDacEnableVer2_Request}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link SetSaraDacEnableVer2}</returns> 
		public override string Func_Name
		{
			get { return "SetSaraDacEnableVer2"; }
		}

		/// <summary>
		/// Returns the interface id, 21, for this request. 
		/// </summary> 
		/// <returns>21</returns> 
		public override byte Func_InterfaceId
		{
			get { return 21; }
		}

		/// <summary>
		/// Returns the default timeout 0*100ms for the request 
		/// </summary> 
		/// <returns>Default time in *100ms</returns> 
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		/// <summary>
		/// Serializes the data in the object and puts it into the binary writer.
		/// This data will be sent over the binary writer stream.
		/// </summary>
		/// <param name="writer">BinaryWriter to write out binary data to</param>
		/// 
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// DAC first, then the flag; keep this order in step with ParseBinaryStream.
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(dac, writer);
				enable.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// SetSaraDacEnableVer2_Request.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Mirrors the write order, enum before flag.
				this.dac = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader);
				Globals.UnPack(reader, out this.enable);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// Marks a failed parse before rethrowing.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}		

	}
}
