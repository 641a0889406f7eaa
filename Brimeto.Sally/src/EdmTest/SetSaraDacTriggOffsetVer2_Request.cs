using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Sets the trigger offset. Unlike the other Ver2 requests it names no DAC, so the offset is
	/// not tied to a single DAC.
	/// </summary>
	[RequestAttribute]
	public class SetSaraDacTriggOffsetVer2_Request : DeviceRequest<SetSaraDacTriggOffsetVer2_Request>
	{
		/// <summary>
		/// Must match SetSaraDacTriggOffsetVer2_Response.Id. The file name and the class name
		/// differ.
		/// </summary>
		public const byte Id = 75;

		/// <summary>
		/// Fields for this request
		/// </summary>
		private TU16 offset;


		/// <summary>
		/// Constructor 
		/// </summary> 
		public SetSaraDacTriggOffsetVer2_Request()
			: base()
		{
			// The default offset is a zero-valued TU16.
			offset = new TU16();
		}

		/// <summary>
		/// Constructors that takes all the values as arguments. 
		/// </summary>
		/// <param name="offset">Input parameter: offset</param>
		public SetSaraDacTriggOffsetVer2_Request(
			TU16 offset)
			: base()
		{
			this.offset = offset;

		}

		/// <summary>
		/// Gets a New TU16 value
		/// </summary>
		/// <returns>TU16</returns>
		public TU16 Offset
		{
			get { return this.offset; }
			set { this.offset = value; }
		}
		/// <summary>
		/// Returns false because request is not internal 
		/// </summary> 
		/// <returns>false</returns> 
		[System.ComponentModel.DefaultValue(false)]
		public override System.Boolean IsInternal { get { return false; } }

		/// <summary>
		/// Returns the id {@link SetSaraDacTriggOffsetVer2_Request#Id} 
		/// for this request 
		/// </summary> 
		/// <returns>{@link SetSaraDacTriggOffsetVer2_Request#Id}</returns> 
		public override byte Func_Id
		{
			get { return SetSaraDacTriggOffsetVer2_Request.Id; }
		}

		/// <summary>
		/// Returns the name, {@link SetSaraDacTriggOffsetVer2_Request}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link SetSaraDacTriggOffsetVer2}</returns> 
		public override string Func_Name
		{
			get { return "SetSaraDacTriggOffsetVer2"; }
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
				// The whole body is this one TU16.
				offset.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// SetSaraDacTriggOffsetVer2_Request.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Reads back the single TU16 that ToBinaryStream writes.
				Globals.UnPack(reader, out this.offset);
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
