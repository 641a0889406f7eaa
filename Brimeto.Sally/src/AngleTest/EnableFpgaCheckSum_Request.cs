/*
 * Request for function 43 on interface 12 that sends six boolean flags: angle, row, acc, motor,
 * status and time. The parameterless constructor gives each a default TBool, and the other
 * constructor takes all six as given. ToBinaryStream writes the flags in field order, and
 * ParseBinaryStream unpacks them in that same order. The two sequences must change together, or
 * every later flag is read into the wrong field.
 */
using System;
using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Request()]
	public class EnableFpgaCheckSum_Request: DeviceRequest <EnableFpgaCheckSum_Request>
	{
		/// <summary>
		/// Kept equal to Func_Id; the matching response uses 43 as well.
		/// </summary>
		public const byte Id = 43;

		TBool angle;

		TBool row;

		TBool acc;

		TBool motor;

		TBool status;

		TBool time;

		public EnableFpgaCheckSum_Request():base()
		{
			angle = new TBool();
			row = new TBool();
			acc = new TBool();
			motor = new TBool();
			status = new TBool();
			time = new TBool();
		}

		/// <summary>
		/// Takes the six flags in wire order; the base constructor is still called implicitly.
		/// </summary>
		public EnableFpgaCheckSum_Request(TBool angle, TBool row, TBool acc, TBool motor, TBool status, TBool time)
		{
			this.angle = angle;
			this.row = row;
			this.acc = acc;
			this.motor = motor;
			this.status = status;
			this.time = time;

		}

		public TBool Angle
		{
			get{ return angle;}
			set{ angle = value;}
		}

		public TBool Row
		{
			get{ return row;}
			set{ row = value;}
		}

		public TBool Acc
		{
			get{ return acc;}
			set{ acc = value;}
		}

		public TBool Motor
		{
			get{ return motor;}
			set{ motor = value;}
		}

		public TBool Status
		{
			get{ return status;}
			set{ status = value;}
		}

		public TBool Time
		{
			get{ return time;}
			set{ time = value;}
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
				// This order is the wire layout, and ParseBinaryStream reads the same six in the
				// same sequence.
				angle.ToBinaryStream(writer);
				row.ToBinaryStream(writer);
				acc.ToBinaryStream(writer);
				motor.ToBinaryStream(writer);
				status.ToBinaryStream(writer);
				time.ToBinaryStream(writer);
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
				Globals.UnPack( reader, out angle );
				Globals.UnPack( reader, out row );
				Globals.UnPack( reader, out acc );
				Globals.UnPack( reader, out motor );
				Globals.UnPack( reader, out status );
				Globals.UnPack( reader, out time );

				// Reached only when all six unpack calls succeed. A throw partway leaves the
				// earlier fields already overwritten and Parsed set to Failed.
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
