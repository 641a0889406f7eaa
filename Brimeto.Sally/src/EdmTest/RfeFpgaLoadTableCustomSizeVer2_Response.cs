using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Reply to the table load request, carrying one SaraFpgaStatusVer2 status value.
	/// </summary>
	[ResponseAttribute]
	public class RfeFpgaLoadTableCustomSizeVer2_Response : DeviceResponse<RfeFpgaLoadTableCustomSizeVer2_Response>
	{
		/// <summary>
		/// Shared with the request so the pair can be matched.
		/// </summary>
		public const byte Id = 71;

		private SaraFpgaStatusVer2 status;


		/// <summary>
		/// Constructor for RfeFpgaLoadTableCustomSizeVer2_Response 
		/// </summary> 
		public RfeFpgaLoadTableCustomSizeVer2_Response()
			: base()
		{
			// Created eagerly so that ToBinaryStream can be called on a default instance.
			status = new SaraFpgaStatusVer2();
		}
		/// <summary>
		/// Constructor for RfeFpgaLoadTableCustomSizeVer2_Response to initiate
		/// all fields of the Response 
		/// </summary> 
		/// <param name="status">status</param>
		public RfeFpgaLoadTableCustomSizeVer2_Response(
			SaraFpgaStatusVer2 status)
			: base()
		{
			// Stored as given; ToBinaryStream calls a method on it, so it must not be null.
			this.status = status;
		}

		/// <summary>
		/// Gets a New SaraFpgaStatusVer2 value
		/// </summary>
		/// <returns>SaraFpgaStatusVer2</returns>
		public SaraFpgaStatusVer2 Status
		{
			get { return this.status; }
			set { this.status = value; }
		}
		/// <summary>
		/// Returns false because request is not internal 
		/// </summary> 
		/// <returns>false</returns> 
		[System.ComponentModel.DefaultValue(false)]
		public override System.Boolean IsInternal { get { return false; } }

		/// <summary>
		/// Returns the id {@link RfeFpgaLoadTableCustomSizeVer2_Response#Id} 
		/// for this response 
		/// </summary> 
		/// <returns>{@link RfeFpgaLoadTableCustomSizeVer2_Response#Id}</returns> 
		public override byte Func_Id
		{
			get { return RfeFpgaLoadTableCustomSizeVer2_Response.Id; }
		}

		/// <summary>
		/// Returns the name, {@link RfeFpgaLoadTableCustomSizeVer2_Response.Name}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link RfeFpgaLoadTableCustomSizeVer2_Response.Name}</returns> 
		public override string Func_Name
		{
			get { return "RfeFpgaLoadTableCustomSizeVer2"; }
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
				// The whole body is the status value, so the layout depends only on
				// SaraFpgaStatusVer2.
				this.status.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// RfeFpgaLoadTableCustomSizeVer2_Response.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The status reads itself from the stream; how much it consumes is set by its
				// type.
				Globals.UnPack(reader, out this.status);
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
