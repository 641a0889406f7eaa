/*
 * Response for function 43 on interface 12, paired with EnableFpgaCheckSum_Request by id and name.
 * Unlike the request, it carries no flags, so both stream methods touch no data and parsing only
 * sets Parsed to Complete.
 */
using System;
using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Response()]
	public class EnableFpgaCheckSum_Response: DeviceResponse <EnableFpgaCheckSum_Response>
	{
		/// <summary>
		/// Kept equal to Func_Id.
		/// </summary>
		public const byte Id = 43;


		public EnableFpgaCheckSum_Response():base()
		{
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 43;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "EnableFpgaCheckSum";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override TU16 DefaultTimeOut
		{
			get
			{
				return new TU16( (ushort)0 );
			}
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch(Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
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
}
