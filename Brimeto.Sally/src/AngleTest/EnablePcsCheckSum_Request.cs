/*
 * Request for function 13 on interface 12 whose whole payload is one boolean, On. ToBinaryStream
 * writes it, and ParseBinaryStream reads it back. Parsing sets Parsed to Complete, or to Failed on
 * an exception before rethrowing.
 */
using System;
using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Request()]
	public class EnablePcsCheckSum_Request: DeviceRequest <EnablePcsCheckSum_Request>
	{
		/// <summary>
		/// Kept equal to Func_Id; the response uses the same 13.
		/// </summary>
		public const byte Id = 13;

		TBool on;

		public EnablePcsCheckSum_Request():base()
		{
			// Without an argument, On is a default-constructed TBool, unlike CosSinToFpga, which
			// builds its TBool with true.
			on = new TBool();
		}

		public EnablePcsCheckSum_Request(TBool on)
		{
			this.on = on;

		}

		public TBool On
		{
			get{ return on;}
			set{ on = value;}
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
				return 13;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "EnablePcsCheckSum";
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
				on.ToBinaryStream(writer);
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
				Globals.UnPack( reader, out on );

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
