using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Carries four TS32 values returned for the pump power read request with the same id.
	/// </summary>
	[ResponseAttribute]
	public class FatEepromPumpPowerRead_Response : DeviceResponse<FatEepromPumpPowerRead_Response>
	{
		/// <summary>
		/// Must match FatEepromPumpPowerRead_Request.Id so the response is routed to that request.
		/// </summary>
		public const byte Id = 67;

		private TS32 pa1Kw;
		private TS32 ba1Kw;
		private TS32 pa2Kw;
		private TS32 ba2Kw;


		/// <summary>
		/// Constructor for FatEepromPumpPowerRead_Response 
		/// </summary> 
		public FatEepromPumpPowerRead_Response()
			: base()
		{
			// Each field gets its own instance so serialization never dereferences null on a
			// default-constructed response.
			pa1Kw = new TS32();
			ba1Kw = new TS32();
			pa2Kw = new TS32();
			ba2Kw = new TS32();

		}
		/// <summary>
		/// Constructor for FatEepromPumpPowerRead_Response to initiate
		/// all fields of the Response 
		/// </summary> 
		/// <param name="pa1Kw">pa1Kw</param>
		/// <param name="ba1Kw">ba1Kw</param>
		/// <param name="pa2Kw">pa2Kw</param>
		/// <param name="ba2Kw">ba2Kw</param>
		public FatEepromPumpPowerRead_Response(
			TS32 pa1Kw,
			TS32 ba1Kw,
			TS32 pa2Kw,
			TS32 ba2Kw)
			: base()
		{
			// Arguments are stored as given, and ToBinaryStream calls a method on each one, so
			// none may be null.
			this.pa1Kw = pa1Kw;
			this.ba1Kw = ba1Kw;
			this.pa2Kw = pa2Kw;
			this.ba2Kw = ba2Kw;
		}

		/// <summary>
		/// Gets a New TS32 value
		/// </summary>
		/// <returns>TS32</returns>
		public TS32 Pa1Kw
		{
			get { return this.pa1Kw; }
			set { this.pa1Kw = value; }
		}
		/// <summary>
		/// Gets a New TS32 value
		/// </summary>
		/// <returns>TS32</returns>
		public TS32 Ba1Kw
		{
			get { return this.ba1Kw; }
			set { this.ba1Kw = value; }
		}
		/// <summary>
		/// Gets a New TS32 value
		/// </summary>
		/// <returns>TS32</returns>
		public TS32 Pa2Kw
		{
			get { return this.pa2Kw; }
			set { this.pa2Kw = value; }
		}
		/// <summary>
		/// Gets a New TS32 value
		/// </summary>
		/// <returns>TS32</returns>
		public TS32 Ba2Kw
		{
			get { return this.ba2Kw; }
			set { this.ba2Kw = value; }
		}
		/// <summary>
		/// Returns false because request is not internal 
		/// </summary> 
		/// <returns>false</returns> 
		[System.ComponentModel.DefaultValue(false)]
		public override System.Boolean IsInternal { get { return false; } }

		/// <summary>
		/// Returns the id {@link FatEepromPumpPowerRead_Response#Id} 
		/// for this response 
		/// </summary> 
		/// <returns>{@link FatEepromPumpPowerRead_Response#Id}</returns> 
		public override byte Func_Id
		{
			get { return FatEepromPumpPowerRead_Response.Id; }
		}

		/// <summary>
		/// Returns the name, {@link FatEepromPumpPowerRead_Response.Name}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link FatEepromPumpPowerRead_Response.Name}</returns> 
		public override string Func_Name
		{
			get { return "FatEepromPumpPowerRead"; }
		}

		/// <summary>
		/// Returns the interface id, 21, for this response. 
		/// </summary> 
		/// <returns>21</returns> 
		public override byte Func_InterfaceId
		{
			get { return 21; }
		}

		/// <summary>
		/// Returns the default timeout 2*100ms for the response 
		/// </summary> 
		/// <returns>Default time in *100ms</returns> 
		public override TU16 DefaultTimeOut
		{
			// 2 units of 100 ms, the same timeout as the request.
			get { return (TU16)(ushort)2; }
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
				// The write order is the wire order and must stay in step with ParseBinaryStream:
				// pa1, ba1, pa2, ba2.
				pa1Kw.ToBinaryStream(writer);
				ba1Kw.ToBinaryStream(writer);
				pa2Kw.ToBinaryStream(writer);
				ba2Kw.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// FatEepromPumpPowerRead_Response.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Reads in the same order as ToBinaryStream. Reordering either method mixes up the
				// values without raising any error.
				Globals.UnPack(reader, out pa1Kw);
				Globals.UnPack(reader, out ba1Kw);
				Globals.UnPack(reader, out pa2Kw);
				Globals.UnPack(reader, out ba2Kw);
				// Reached only after all four values were read; a short stream throws before this
				// line.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// Fields read before the failure keep their new values, so callers should check
				// Parsed rather than trust the fields.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}	
		
	}
}
