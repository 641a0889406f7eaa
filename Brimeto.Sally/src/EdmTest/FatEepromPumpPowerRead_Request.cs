using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Request with an empty payload: the command id alone asks the device for the stored pump
	/// power values.
	/// </summary>
	[RequestAttribute]
	public class FatEepromPumpPowerRead_Request : DeviceRequest<FatEepromPumpPowerRead_Request>
	{
		/// <summary>
		/// Must equal FatEepromPumpPowerRead_Response.Id, since a request and its response are
		/// paired by this shared id.
		/// </summary>
		public const byte Id = 67;

		/// <summary>
		/// Constructor 
		/// </summary> 
		public FatEepromPumpPowerRead_Request() : base()
		{
		}
		/// <summary>
		/// Returns false because request is not internal 
		/// </summary> 
		/// <returns>false</returns> 
		[System.ComponentModel.DefaultValue(false)]
		public override System.Boolean IsInternal { get { return false; } }

		/// <summary>
		/// Returns the id {@link FatEepromPumpPowerRead_Request#Id} 
		/// for this request 
		/// </summary> 
		/// <returns>{@link FatEepromPumpPowerRead_Request#Id}</returns> 
		public override byte Func_Id
		{
			get { return FatEepromPumpPowerRead_Request.Id; }
		}

		/// <summary>
		/// Returns the name, {@link FatEepromPumpPowerRead_Request}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link FatEepromPumpPowerRead}</returns> 
		public override string Func_Name
		{
			get { return "FatEepromPumpPowerRead"; }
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
		/// Returns the default timeout 2*100ms for the request 
		/// </summary> 
		/// <returns>Default time in *100ms</returns> 
		public override TU16 DefaultTimeOut
		{
			// Counted in units of 100 ms, so 2 gives 200 ms before the request is treated as
			// unanswered.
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
			// Nothing is written, so the serialized request body is zero bytes long.
			try
			{
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// FatEepromPumpPowerRead_Request.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// With no fields to read, parsing always succeeds and leaves the reader where it
				// was.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// Marked as failed before rethrowing so callers can see that parsing stopped
				// partway.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}		

	}
}
