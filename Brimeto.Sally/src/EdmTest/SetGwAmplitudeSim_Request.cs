using System;

using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.EdmTest
{
	/// <summary>
	/// Sets the amplitude simulation mode; the payload is a single enum value.
	/// </summary>
	[RequestAttribute]
	public class SetGwAmplitudeSim_Request : DeviceRequest<SetGwAmplitudeSim_Request>
	{
		/// <summary>
		/// Shared with SetGwAmplitudeSim_Response.Id so the response can be matched to this
		/// request.
		/// </summary>
		public const byte Id = 70;

		/// <summary>
		/// Fields for this request
		/// </summary>
		private GwAmplitudeSim mode;


		/// <summary>
		/// Constructor 
		/// </summary> 
		public SetGwAmplitudeSim_Request()
			: base()
		{
			// A default-constructed request switches the simulation off unless Mode is set.
			mode = GwAmplitudeSim.Off;
		}

		/// <summary>
		/// Constructors that takes all the values as arguments. 
		/// </summary>
		/// <param name="mode">Input parameter: mode</param>
		public SetGwAmplitudeSim_Request(
			GwAmplitudeSim mode)
			: base()
		{
			this.mode = mode;

		}

		/// <summary>
		/// Gets a New GwAmplitudeSim value
		/// </summary>
		/// <returns>GwAmplitudeSim</returns>
		public GwAmplitudeSim Mode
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
		/// Returns the id {@link SetGwAmplitudeSim_Request#Id} 
		/// for this request 
		/// </summary> 
		/// <returns>{@link SetGwAmplitudeSim_Request#Id}</returns> 
		public override byte Func_Id
		{
			get { return SetGwAmplitudeSim_Request.Id; }
		}

		/// <summary>
		/// Returns the name, {@link SetGwAmplitudeSim_Request}, 
		/// for this response. 
		/// </summary> 
		/// <returns>{@link SetGwAmplitudeSim}</returns> 
		public override string Func_Name
		{
			get { return "SetGwAmplitudeSim"; }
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
			// A timeout of 0 units of 100 ms; what zero means is left to the code that sends the
			// request.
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
				// The enum is written through the common helper so its wire size matches ReadEnum
				// on the receiving side.
				CalrivoSerializeRoot.WriteEnum<GwAmplitudeSim>(mode, writer);
			}
			catch (System.Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Deserializes the data in the object and output in 
		/// SetGwAmplitudeSim_Request.
		/// </summary> 
		/// <param name="reader">BinaryReader to read from</param> 
		/// 
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Must use the same enum type as WriteEnum, otherwise the reader consumes a
				// different number of bytes.
				this.mode = (GwAmplitudeSim)CalrivoSerializeRoot.ReadEnum<GwAmplitudeSim>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				// Marks the request as unparsed before the exception propagates.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}		

	}
}
