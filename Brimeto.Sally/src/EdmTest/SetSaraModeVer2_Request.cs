using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Sets the output mode of one DAC as two consecutive enum values.
	/// </summary>
	[RequestAttribute]
	public class SetSaraModeVer2_Request : DeviceRequest<SetSaraModeVer2_Request>
	{
		/// <summary>
		/// Must match SetSaraModeVer2_Response.Id.
		/// </summary>
		public const byte Id = 73;

		/// <summary>
		/// Fields for this request
		/// </summary>
		private RfeFpgaDac dac;
		private RfeFpgaDacMode mode;


		/// <summary>
		/// Constructor 
		/// </summary> 
		public SetSaraModeVer2_Request()
			: base()
		{
			// The defaults select DAC_1 in the Ac mode.
			dac = RfeFpgaDac.DAC_1;
			mode = RfeFpgaDacMode.Ac;
		}

		/// <summary>
		/// Constructors that takes all the values as arguments. 
		/// </summary>
		/// <param name="dac">Input parameter: dac</param>
		/// <param name="mode">Input parameter: mode</param>
		public SetSaraModeVer2_Request(
			RfeFpgaDac dac,
			RfeFpgaDacMode mode)
			: base()
		{
			this.dac = dac;
			this.mode = mode;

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
		/// Gets a New RfeFpgaDacMode value
		/// </summary>
		/// <returns>RfeFpgaDacMode</returns>
		public RfeFpgaDacMode Mode
		{
			get { return this.mode; }
			set { this.mode = value; }
		}
		/// <summary>
		/// Returns false because request is not internal 
		/// </summary> 
		/// <returns>false</returns> 
		[System.ComponentModel.DefaultValue(false)]
		public override System.Boolean IsInternal { get { return false; } }

		/// <summary>
		/// Returns the id {@link SetSaraModeVer2_Request#Id} 
		/// for this request 
		/// </summary> 
		/// <returns>{@link SetSaraModeVer2_Request#Id}</returns> 
		public override byte Func_Id
		{
			get { return SetSaraModeVer2_Request.Id; }
		}

		/// <summary>
		/// Returns the name, {@link SetSaraModeVer2_Request}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link SetSaraModeVer2}</returns> 
		public override string Func_Name
		{
			get { return "SetSaraModeVer2"; }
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
				// Two enums are written in a row, DAC first then mode. Swapping them would give a
				// stream that still parses but means something else.
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDac>(dac, writer);
				CalrivoSerializeRoot.WriteEnum<RfeFpgaDacMode>(mode, writer);
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// SetSaraModeVer2_Request.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Each ReadEnum must name the same type that was written at that position.
				this.dac = (RfeFpgaDac)CalrivoSerializeRoot.ReadEnum<RfeFpgaDac>(reader);
				this.mode = (RfeFpgaDacMode)CalrivoSerializeRoot.ReadEnum<RfeFpgaDacMode>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// If mode fails to read, dac keeps its new value.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}		

	}
}
