using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Sets the table size for one DAC; the payload is the DAC enum followed by a TU16.
	/// </summary>
	[RequestAttribute]
	public class SetSaraTableSizeVer2_Request : DeviceRequest<SetSaraTableSizeVer2_Request>
	{
		/// <summary>
		/// Must match SetSaraTableSizeVer2_Response.Id.
		/// </summary>
		public const byte Id = 72;

		/// <summary>
		/// Fields for this request
		/// </summary>
		private RfeFpgaDac dac;
		private TU16 size;


		/// <summary>
		/// Constructor 
		/// </summary> 
		public SetSaraTableSizeVer2_Request()
			: base()
		{
			// The defaults target DAC_1 with size 0.
			dac = RfeFpgaDac.DAC_1;
			size = new TU16();
		}

		/// <summary>
		/// Constructors that takes all the values as arguments. 
		/// </summary>
		/// <param name="dac">Input parameter: dac</param>
		/// <param name="size">Input parameter: size</param>
		public SetSaraTableSizeVer2_Request(
			RfeFpgaDac dac,
			TU16 size)
			: base()
		{
			this.dac = dac;
			this.size = size;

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
		/// Gets a New TU16 value
		/// </summary>
		/// <returns>TU16</returns>
		public TU16 Size
		{
			get { return this.size; }
			set { this.size = value; }
		}
		/// <summary>
		/// Returns false because request is not internal 
		/// </summary> 
		/// <returns>false</returns> 
		[System.ComponentModel.DefaultValue(false)]
		public override System.Boolean IsInternal { get { return false; } }

		/// <summary>
		/// Returns the id {@link SetSaraTableSizeVer2_Request#Id} 
		/// for this request 
		/// </summary> 
		/// <returns>{@link SetSaraTableSizeVer2_Request#Id}</returns> 
		public override byte Func_Id
		{
			get { return SetSaraTableSizeVer2_Request.Id; }
		}

		/// <summary>
		/// Returns the name, {@link SetSaraTableSizeVer2_Request}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link SetSaraTableSizeVer2}</returns> 
		public override string Func_Name
		{
			get { return "SetSaraTableSizeVer2"; }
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
				// The DAC selector goes first so the receiver knows which DAC the size applies to;
				// keep this order in step with ParseBinaryStream.
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(dac, writer);
				size.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// SetSaraTableSizeVer2_Request.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The enum is read before the size, mirroring the write order.
				this.dac = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader);
				Globals.UnPack(reader, out this.size);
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
