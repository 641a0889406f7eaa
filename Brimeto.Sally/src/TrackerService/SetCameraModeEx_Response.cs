using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Brimeto.Core.DeviceCommon;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TrackerService
{
	/// <summary>
    /// The response for command <see cref="Brimeto.Sally.TrackerService.SetCameraModeEx_Request">SetCameraModeEx_Request</see>.
	/// <para>
    /// Set a user specified camera shutter and gain setting.
	/// </para>
	/// <para>Auto-generated class by Framework Version: 1.0.742.24454T</para>
	/// </summary>
	/// <preliminary/>
	[Response]
	public class SetCameraModeEx_Response:
		DeviceResponse<SetCameraModeEx_Response> 
	{

		/// <remarks/>
		public new const byte Id = 30;



		/// <summary>
		/// Constructor for SetCameraModeEx_Response
		/// <para/>
		/// auto-generated
		/// </summary>
		public SetCameraModeEx_Response ()
			: base()
		{
		}

		/// <summary>
		/// SetCameraModeEx_Response Marked as internal.
		/// <para>
		/// It will not be shown for clients.
		/// </para>
		/// <para/>
		/// auto-generated
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal {
			get
			{
				return false;
			}
		}

		///<summary />
		/// <remarks/>
		public override byte Func_Id 
		{
			// Id 30, the name and interface id 45 match SetCameraModeEx_Request. The pair is kept
			// in step through these values.
			get { return Id; }
		}
	
		///<summary />
		/// <remarks/>
		public override string Func_Name 
		{
			get { return "SetCameraModeEx"; }
		}

		///<summary />
		/// <remarks/>
		public override byte Func_InterfaceId
		{
			get { return 45; }
		}


		/// <summary>
		/// Timeout value used by client.
		/// </summary>
		/// <remarks/>
		public override Brimeto.Types.TU16 DefaultTimeOut
		{
			get
			{
				return (Brimeto.Types.TU16)(ushort)0;
			}
		}

		/// <summary>
		/// The method is used to convert SetCameraModeEx_Response from a managed structure into a byte 
		/// stream. Serialization of SetCameraModeEx_Response
		/// </summary>
		/// <returns>Byte stream for SetCameraModeEx_Response</returns>
		/// <remarks/>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// This response has no body, so nothing is written to the stream.
			try
			{
	
			}
			catch (Exception)
			{
				throw;
			}
	
		}
		
		/// <summary>
		/// Parses the SetCameraModeEx_Response binary stream into SetCameraModeEx_Response.
		/// </summary>
		/// <remarks/>
		/// <param name="count">Length of the streams</param>
		/// <param name="reader">Start postion of stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{



				// Nothing is read, whatever count says. The reader position is left where it was,
				// and Parsed is always Ok.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
	
				throw;
			}
		}
				
    }
}
