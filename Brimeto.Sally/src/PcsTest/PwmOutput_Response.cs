/*
 * Defines the response for function 36 on interface 15, which carries no payload: ToBinaryStream
 * writes nothing, and ParseBinaryStream reads nothing before marking the response Complete.
 */
using System;
using System.IO;
using System.Runtime.ConstrainedExecution;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.PcsTest;

namespace Brimeto.Sally.PcsTest
{
	[Response]
	public class PwmOutput_Response : DeviceResponse<PwmOutput_Response>
	{
		/// <summary>
		/// Must match the literal returned by Func_Id.
		/// </summary>
		public const byte Id = 36;
		

		public PwmOutput_Response()
		{
		}

		

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 36; }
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
				
				// There is nothing to read, so the response becomes Complete as soon as this line
				// runs.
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
