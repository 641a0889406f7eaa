using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Acknowledgement only: the response has no payload and is matched to the request by id 70.
	/// </summary>
	[ResponseAttribute]
	public class SetGwAmplitudeSim_Response : DeviceResponse<SetGwAmplitudeSim_Response>
	{
		/// <summary>
		/// Must stay equal to SetGwAmplitudeSim_Request.Id.
		/// </summary>
		public const byte Id = 70;


		/// <summary>
		/// Constructor for SetGwAmplitudeSim_Response 
		/// </summary> 
		public SetGwAmplitudeSim_Response()
			: base()
		{
		}
		/// <summary>
		/// Returns false because request is not internal 
		/// </summary> 
		/// <returns>false</returns> 
		[System.ComponentModel.DefaultValue(false)]
		public override System.Boolean IsInternal { get { return false; } }

		/// <summary>
		/// Returns the id {@link SetGwAmplitudeSim_Response#Id} 
		/// for this response 
		/// </summary> 
		/// <returns>{@link SetGwAmplitudeSim_Response#Id}</returns> 
		public override byte Func_Id
		{
			get { return SetGwAmplitudeSim_Response.Id; }
		}

		/// <summary>
		/// Returns the name, {@link SetGwAmplitudeSim_Response.Name}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link SetGwAmplitudeSim_Response.Name}</returns> 
		public override string Func_Name
		{
			get { return "SetGwAmplitudeSim"; }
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
		/// Returns the default timeout 0*100ms for the response 
		/// </summary> 
		/// <returns>Default time in *100ms</returns> 
		public override TU16 DefaultTimeOut
		{
			// 0 units of 100 ms, the same as the request.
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
			// Writes nothing, because the acknowledgement body is empty.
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
		/// SetGwAmplitudeSim_Response.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// No bytes are consumed, so any payload that is present is left unread in the
				// reader.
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
