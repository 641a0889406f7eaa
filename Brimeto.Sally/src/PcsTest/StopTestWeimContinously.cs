/*
 * Defines the StopTestWeimContinously command pair, function id 35 on interface 15 with a default
 * timeout of zero. Neither message has a payload. Writing adds no bytes, and parsing reads none
 * and marks the message Complete. Request and response return the same id, name and interface id,
 * as every pair in these files does.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;
using Brimeto.Sally.Mx35Test;

namespace Brimeto.Sally.PcsTest
{
	///<summary>
	/// StopTestWeimContinously_Request
	///</summary>
	[Request]
	public class StopTestWeimContinously_Request : DeviceRequest<StopTestWeimContinously_Request>
	{
		///<summary>
		/// stop the continously WEIM test
		///</summary>

		public const byte Id = (byte)35;

		/// <summary>
		/// Unlike the start request, the stop request carries no test type, so it needs no
		/// arguments.
		/// </summary>
		public StopTestWeimContinously_Request() 
		{
		}

		//Device properties
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get { return Id; }
		}
		public override string Func_Name
		{
			get { return "StopTestWeimContinously"; }
		}
		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}
		//Pack/Unpack
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Nothing is consumed from the reader, so any bytes it still holds stay there for
				// the caller.
				Parsed = ParsedStatus.Complete;
			}
			catch(Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}

	///<summary>
	/// StopTestWeimContinously_Response
	///</summary>
	[Response]
	public class StopTestWeimContinously_Response : DeviceResponse<StopTestWeimContinously_Response>
	{
		///<summary>
		/// stop the continously WEIM test
		///</summary>

		public const byte Id = (byte)35;

		/// <summary>
		/// The reply has no fields to set up; it is identified only by its id, name and interface
		/// id.
		/// </summary>
		public StopTestWeimContinously_Response() 
		{
		}

		//Device properties
		[DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		public override byte Func_Id
		{
			get { return Id; }
		}
		public override string Func_Name
		{
			get { return "StopTestWeimContinously"; }
		}
		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)0; }
		}
		//Pack/Unpack
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Marked Complete without reading anything from the stream.
				Parsed = ParsedStatus.Complete;
			}
			catch(Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}
}
