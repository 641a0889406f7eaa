/*
 * Request message for function 44 on interface 12, named DisableFpgaCheckSum, with an empty
 * payload: nothing is written, and parsing only marks the message Complete.
 */
using System;
using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Request()]
	public class DisableFpgaCheckSum_Request: DeviceRequest <DisableFpgaCheckSum_Request>
	{
		/// <summary>
		/// Kept equal to Func_Id; the response class uses the same 44.
		/// </summary>
		public const byte Id = 44;


		public DisableFpgaCheckSum_Request():base()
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
				// A new zero TU16 is created on each read of this property.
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
