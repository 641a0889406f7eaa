using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Status reply to the mode request.
	/// </summary>
	[ResponseAttribute]
	public class SetSaraModeVer2_Response : DeviceResponse<SetSaraModeVer2_Response>
	{
		/// <summary>
		/// Shared with SetSaraModeVer2_Request.Id.
		/// </summary>
		public const byte Id = 73;

		private SaraFpgaStatusVer2 status;


		/// <summary>
		/// Constructor for SetSaraModeVer2_Response 
		/// </summary> 
		public SetSaraModeVer2_Response()
			: base()
		{
			// Created eagerly so that ToBinaryStream can be called on a default instance.
			status = new SaraFpgaStatusVer2();
		}
		/// <summary>
		/// Constructor for SetSaraModeVer2_Response to initiate
		/// all fields of the Response 
		/// </summary> 
		/// <param name="status">status</param>
		public SetSaraModeVer2_Response(
			SaraFpgaStatusVer2 status)
			: base()
		{
			// Stored as given and must not be null.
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
		/// Returns the id {@link SetSaraModeVer2_Response#Id} 
		/// for this response 
		/// </summary> 
		/// <returns>{@link SetSaraModeVer2_Response#Id}</returns> 
		public override byte Func_Id
		{
			get { return SetSaraModeVer2_Response.Id; }
		}

		/// <summary>
		/// Returns the name, {@link SetSaraModeVer2_Response.Name}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link SetSaraModeVer2_Response.Name}</returns> 
		public override string Func_Name
		{
			get { return "SetSaraModeVer2"; }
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
				// The body is just the status value.
				this.status.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// SetSaraModeVer2_Response.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Consumes one status value from the reader.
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
