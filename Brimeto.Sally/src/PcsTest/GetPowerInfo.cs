/*
 * Defines the request and response pair for function 41 on interface 15, and neither class carries
 * a payload. Both ToBinaryStream methods write nothing to the writer, and both ParseBinaryStream
 * methods take nothing from the reader before setting Parsed.
 */
using System;
using System.IO;
using System.Runtime.ConstrainedExecution;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.PcsTest;

namespace Brimeto.Sally.PcsTest
{
	[Request]
	public class GetPowerInfo_Request : DeviceRequest<GetPowerInfo_Request>
	{
		/// <summary>
		/// Kept equal to the value Func_Id returns and to GetPowerInfo_Response.Id, so the request
		/// and response report the same function.
		/// </summary>
		public const byte Id = 41;
		

		public GetPowerInfo_Request()
		{
		}

		

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 41; }
		}

		public override string Func_Name
		{
			get { return "GetPowerInfo"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		
		public override TU16 DefaultTimeOut
		{ get { return 0; } }


		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				
				// With nothing to read, parsing marks the request Complete at once without
				// touching the reader.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	[Response]
	public class GetPowerInfo_Response : DeviceResponse<GetPowerInfo_Response>
	{
		public const byte Id = 41;
		

		public GetPowerInfo_Response()
		{
		}

		

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 41; }
		}

		public override string Func_Name
		{
			get { return "GetPowerInfo"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		
		public override TU16 DefaultTimeOut
		{ get { return 0; } }


		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				
				// As with the request, there are no fields. Complete is set immediately, and the
				// only statement the catch can see fail is this assignment.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
