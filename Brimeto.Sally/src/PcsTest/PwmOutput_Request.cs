/*
 * Defines only the request side of the PwmOutput command, function id 36 on interface 15. It
 * carries a single TBool enable flag, which the parameterless constructor sets to true. The flag
 * is written with its own ToBinaryStream and read back with Globals.UnPack, and the request is
 * marked Complete only after that read returns.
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
	/// PwmOutput_Request
	///</summary>
	[Request]
	public class PwmOutput_Request : DeviceRequest<PwmOutput_Request>
	{
		///<summary>
		/// switch the PWM output on
		///</summary>

		public const byte Id = (byte)36;

		private TBool enable;

		public PwmOutput_Request() 
		{
			// Defaults to true, so a request created without arguments carries an enabled flag;
			// pass a TBool holding false to send the opposite.
			enable = new TBool(true);
		}

		public PwmOutput_Request(TBool enable) 
		{
			this.enable = enable;
		}

		//Properties
		public TBool Enable
		{
			get { return enable; }
			set { enable = value; }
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
			get { return "PwmOutput"; }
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
				enable.ToBinaryStream(writer);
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
				// The flag is the whole payload; a failed read sets Failed and rethrows instead of
				// leaving the request Complete.
				Globals.UnPack(reader, out enable);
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
