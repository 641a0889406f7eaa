/*
 * Response for function 44 on interface 12, matched to DisableFpgaCheckSum_Request by id and name.
 * It carries no payload, so ToBinaryStream writes nothing and parsing reads nothing.
 */
using System;
using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Response()]
	public class DisableFpgaCheckSum_Response: DeviceResponse <DisableFpgaCheckSum_Response>
	{
		/// <summary>
		/// Kept equal to Func_Id.
		/// </summary>
		public const byte Id = 44;


		public DisableFpgaCheckSum_Response():base()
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
				return 44;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "DisableFpgaCheckSum";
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
				// No bytes are taken from the reader, so Complete is set as soon as this method
				// runs.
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
