/*
 * Defines the GetFpgaVersion command pair with function id 30. The request is empty, and the
 * response carries a single TU32 version value. The response writes that value through TU32's
 * ToBinaryStream and reads it back with Globals.UnPack, which replaces the field, and only then
 * marks itself Complete. If reading fails, the response is marked Failed and the exception is
 * rethrown to the caller.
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
	/// GetFpgaVersion_Request
	///</summary>
	[Request]
	public class GetFpgaVersion_Request : DeviceRequest<GetFpgaVersion_Request>
	{
		///<summary>
		/// gets the FPGA version
		///</summary>

		public const byte Id = (byte)30;

		/// <summary>
		/// The request has no payload; ToBinaryStream writes no bytes, and ParseBinaryStream only
		/// sets the Complete status.
		/// </summary>
		public GetFpgaVersion_Request() 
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
			get { return "GetFpgaVersion"; }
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
	/// GetFpgaVersion_Response
	///</summary>
	[Response]
	public class GetFpgaVersion_Response : DeviceResponse<GetFpgaVersion_Response>
	{
		///<summary>
		/// gets the FPGA version
		///</summary>

		public const byte Id = (byte)30;

		private TU32 version;

		public GetFpgaVersion_Response() 
		{
			// A default TU32 keeps the field non-null, so a response created without arguments can
			// still be written.
			version = new TU32();
		}

		public GetFpgaVersion_Response(TU32 version) 
		{
			this.version = version;
		}

		//Properties
		public TU32 Version
		{
			get { return version; }
			set { version = value; }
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
			get { return "GetFpgaVersion"; }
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
				version.ToBinaryStream(writer);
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
				// The version is the whole payload. A stream that cannot supply it ends in the
				// catch, which sets Failed before rethrowing, so Complete is never set on a
				// partial read.
				Globals.UnPack(reader, out version);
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
