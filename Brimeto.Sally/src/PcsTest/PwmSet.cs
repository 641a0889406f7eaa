/*
 * Defines the pair for function 37 on interface 15. The request carries a TU16 frequency followed
 * by a TU8 amplitude, and the response carries nothing. The request's ToBinaryStream and
 * ParseBinaryStream handle the two fields in that order. Parsing sets Parsed to Complete only
 * after both fields are read, or to Failed before rethrowing.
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
	public class PwmSet_Request : DeviceRequest<PwmSet_Request>
	{
		public const byte Id = 37;
		private TU16 frequency;
		private TU8 amplitude;

		/// <summary>
		/// Without arguments the request starts with frequency 200 and amplitude 95. The second
		/// constructor stores both values exactly as passed.
		/// </summary>
		public PwmSet_Request()
		{
			frequency = new TU16(200);
			amplitude = new TU8(95);
		}

		public PwmSet_Request(TU16 frequency, TU8 amplitude)
		{
			this.frequency = frequency;
			this.amplitude = amplitude;
		}
		
		public TU16 Frequency { get { return frequency; } set { frequency = value; } }
		public TU8 Amplitude { get { return amplitude; } set { amplitude = value; } }

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 37; }
		}

		public override string Func_Name
		{
			get { return "PwmSet"; }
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
				// Frequency goes first and amplitude second. ParseBinaryStream reads them in that
				// order, so swapping the order on only one side misreads both fields.
				frequency.ToBinaryStream(writer);
				amplitude.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out frequency);
				Globals.UnPack(reader, out amplitude);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				// If the amplitude read throws, frequency already holds its new value, and Failed
				// flags that partial state before the rethrow.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	[Response]
	public class PwmSet_Response : DeviceResponse<PwmSet_Response>
	{
		public const byte Id = 37;
		

		public PwmSet_Response()
		{
		}

		

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 37; }
		}

		public override string Func_Name
		{
			get { return "PwmSet"; }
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
				
				// The response has no fields, so it becomes Complete without reading from the
				// stream.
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
