/*
 * Defines the ArcTan command pair exchanged with the device. The request carries a sine and a
 * cosine value as two TS32 fields, and the response carries an angle both as a TU32 and as a TD64.
 * Each class writes its fields in declaration order through each field's own ToBinaryStream and
 * parses them back in the same order with Globals.UnPack, so the two methods together fix the wire
 * layout and must be changed as a pair. Request and response share function id 24, the name
 * "ArcTan" and interface id 15.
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
	/// ArcTan_Request
	///</summary>
	[Request]
	public class ArcTan_Request : DeviceRequest<ArcTan_Request>
	{
		///<summary>
		/// Request for sin and cos values
		///</summary>

		public const byte Id = (byte)24;

		private TS32 sin;
		private TS32 cos;

		/// <summary>
		/// The parameterless constructor gives both fields default TS32 values, so ToBinaryStream
		/// finds no null field on a request built without arguments.
		/// </summary>
		public ArcTan_Request() 
		{
			sin = new TS32();
			cos = new TS32();
		}

		/// <summary>
		/// Stores the given values as they are; there is no null check, so a null argument only
		/// surfaces when ToBinaryStream calls into it.
		/// </summary>
		public ArcTan_Request(TS32 sin, TS32 cos) 
		{
			this.sin = sin;
			this.cos = cos;
		}

		//Properties
		public TS32 Sin
		{
			get { return sin; }
			set { sin = value; }
		}
		public TS32 Cos
		{
			get { return cos; }
			set { cos = value; }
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
			get { return "ArcTan"; }
		}
		public override byte Func_InterfaceId
		{
			// Every request and response in these files returns interface id 15, so only Func_Id
			// tells the commands apart.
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
				// Sine is written before cosine, and ParseBinaryStream reads them back in that
				// order; swapping the lines on one side only would swap the two values on the
				// other.
				sin.ToBinaryStream(writer);
				cos.ToBinaryStream(writer);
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
				// Each UnPack call assigns the field through its out parameter, so parsing
				// replaces whatever a constructor or setter put there rather than filling it in.
				Globals.UnPack(reader, out sin);
				Globals.UnPack(reader, out cos);
				// Complete is set only once both reads have returned; an exception from either
				// read goes to the catch, which marks Failed and rethrows.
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
	/// ArcTan_Response
	///</summary>
	[Response]
	public class ArcTan_Response : DeviceResponse<ArcTan_Response>
	{
		///<summary>
		/// Response for sin and cos values
		///</summary>

		public const byte Id = (byte)24;

		private TU32 brimetoAngle;
		private TD64 gonAngle;

		public ArcTan_Response() 
		{
			// Default values here let a response built without arguments be written before its
			// angles are set.
			brimetoAngle = new TU32();
			gonAngle = new TD64();
		}

		public ArcTan_Response(TU32 brimetoAngle, TD64 gonAngle) 
		{
			this.brimetoAngle = brimetoAngle;
			this.gonAngle = gonAngle;
		}

		//Properties
		public TU32 BrimetoAngle
		{
			get { return brimetoAngle; }
			set { brimetoAngle = value; }
		}
		public TD64 GonAngle
		{
			get { return gonAngle; }
			set { gonAngle = value; }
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
			get { return "ArcTan"; }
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
				// The TU32 angle is written first and the TD64 gon angle second, matching the read
				// order in ParseBinaryStream.
				brimetoAngle.ToBinaryStream(writer);
				gonAngle.ToBinaryStream(writer);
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
				// If the stream ends before the TD64, the exception leaves Parsed at FAILED, and
				// brimetoAngle may already hold the new value.
				Globals.UnPack(reader, out brimetoAngle);
				Globals.UnPack(reader, out gonAngle);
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
