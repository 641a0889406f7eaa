/*
 * Defines the ClearFpgaTest command pair, function id 32 on interface 15 with a default timeout of
 * zero. Neither message has a payload. Writing either one adds no bytes to the stream, and parsing
 * reads none and marks the message Complete straight away, so the exchange consists only of the
 * command's identity.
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
	/// ClearFpgaTest_Request
	///</summary>
	[Request]
	public class ClearFpgaTest_Request : DeviceRequest<ClearFpgaTest_Request>
	{
		///<summary>
		/// clear the FPGA test register
		///</summary>

		public const byte Id = (byte)32;

		/// <summary>
		/// With no fields there is nothing to initialize, and an instance is ready to send as soon
		/// as it is created.
		/// </summary>
		public ClearFpgaTest_Request() 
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
			get { return "ClearFpgaTest"; }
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
				// Nothing is read from the reader, so any bytes still in it are left unconsumed
				// and the request counts as Complete.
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
	/// ClearFpgaTest_Response
	///</summary>
	[Response]
	public class ClearFpgaTest_Response : DeviceResponse<ClearFpgaTest_Response>
	{
		///<summary>
		/// clear the FPGA test register
		///</summary>

		public const byte Id = (byte)32;

		/// <summary>
		/// The response is as empty as the request; it is identified only by its id, name and
		/// interface id.
		/// </summary>
		public ClearFpgaTest_Response() 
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
			get { return "ClearFpgaTest"; }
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
				// No data is read, so a reply of this kind is Complete as soon as it is parsed and
				// carries nothing beyond the command identity.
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
