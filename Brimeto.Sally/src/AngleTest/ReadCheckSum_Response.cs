/*
 * Response for function 45 on interface 12 carrying two TU16 values, FromWeim and Calculated.
 * ToBinaryStream writes FromWeim and then Calculated, and ParseBinaryStream unpacks them in that
 * order. Parsed becomes Complete once both are read, or Failed if either unpack throws.
 */
using System;
using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Response()]
	public class ReadCheckSum_Response: DeviceResponse <ReadCheckSum_Response>
	{
		public const byte Id = 45;

		TU16 fromWeim;

		TU16 calculated;

		/// <summary>
		/// Both values start as default TU16 instances until they are parsed or set.
		/// </summary>
		public ReadCheckSum_Response():base()
		{
			fromWeim = new TU16();
			calculated = new TU16();
		}

		public ReadCheckSum_Response(TU16 fromWeim, TU16 calculated)
		{
			this.fromWeim = fromWeim;
			this.calculated = calculated;

		}

		public TU16 FromWeim
		{
			get{ return fromWeim;}
			set{ fromWeim = value;}
		}

		public TU16 Calculated
		{
			get{ return calculated;}
			set{ calculated = value;}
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
				return 45;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "ReadCheckSum";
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
				// Write order sets the wire layout that ParseBinaryStream mirrors.
				fromWeim.ToBinaryStream(writer);
				calculated.ToBinaryStream(writer);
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
				// The read order must mirror ToBinaryStream; swapping these lines would silently
				// exchange the two values, since both have the same type.
				Globals.UnPack( reader, out fromWeim );
				Globals.UnPack( reader, out calculated );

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
