using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Sets start and end positions for one DAC; the payload is the DAC enum and two TU16 values.
	/// </summary>
	[RequestAttribute]
	public class SetSaraFixStartEndVer2_Request : DeviceRequest<SetSaraFixStartEndVer2_Request>
	{
		/// <summary>
		/// The id that identifies this request on the interface.
		/// </summary>
		public const byte Id = 76;

		/// <summary>
		/// Fields for this request
		/// </summary>
		private RfeFpgaDac dac;
		private TU16 fixStart;
		private TU16 end;


		/// <summary>
		/// Constructor 
		/// </summary> 
		public SetSaraFixStartEndVer2_Request()
			: base()
		{
			// The defaults select DAC_1 with both positions at zero.
			dac = RfeFpgaDac.DAC_1;
			fixStart = new TU16();
			end = new TU16();
		}

		/// <summary>
		/// Constructors that takes all the values as arguments. 
		/// </summary>
		/// <param name="dac">Input parameter: dac</param>
		/// <param name="fixStart">Input parameter: fixStart</param>
		/// <param name="end">Input parameter: end</param>
		public SetSaraFixStartEndVer2_Request(
			RfeFpgaDac dac,
			TU16 fixStart,
			TU16 end)
			: base()
		{
			this.dac = dac;
			// No ordering between fixStart and end is checked here; both values are sent exactly
			// as given.
			this.fixStart = fixStart;
			this.end = end;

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
		public TU16 FixStart
		{
			get { return this.fixStart; }
			set { this.fixStart = value; }
		}
		/// <summary>
		/// Gets a New TU16 value
		/// </summary>
		/// <returns>TU16</returns>
		public TU16 End
		{
			get { return this.end; }
			set { this.end = value; }
		}
		/// <summary>
		/// Returns false because request is not internal 
		/// </summary> 
		/// <returns>false</returns> 
		[System.ComponentModel.DefaultValue(false)]
		public override System.Boolean IsInternal { get { return false; } }

		/// <summary>
		/// Returns the id {@link SetSaraFixStartEndVer2_Request#Id} 
		/// for this request 
		/// </summary> 
		/// <returns>{@link SetSaraFixStartEndVer2_Request#Id}</returns> 
		public override byte Func_Id
		{
			get { return SetSaraFixStartEndVer2_Request.Id; }
		}

		/// <summary>
		/// Returns the name, {@link SetSaraFixStartEndVer2_Request}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link SetSaraFixStartEndVer2}</returns> 
		public override string Func_Name
		{
			get { return "SetSaraFixStartEndVer2"; }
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
				// The order dac, fixStart, end is the wire layout; both positions are TU16, so
				// swapping them would go unnoticed.
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(dac, writer);
				fixStart.ToBinaryStream(writer);
				end.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// SetSaraFixStartEndVer2_Request.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Reads in the write order; fixStart comes before end.
				this.dac = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader);
				Globals.UnPack(reader, out this.fixStart);
				Globals.UnPack(reader, out this.end);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// Fields read before the failure keep their new values.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}		

	}
}
