/*
 * Defines the request and response pair for the accelerometer settings call, function 39 on
 * interface 15. The request carries an enable flag, four enum settings and a delay, and the
 * response carries one TU32 value. In both classes ToBinaryStream writes the fields and
 * ParseBinaryStream reads them back in the same sequence. ParseBinaryStream sets the inherited
 * Parsed status to Complete only after every field is read, and sets it to Failed before
 * rethrowing any exception.
 */
using System;
using System.IO;
using System.Runtime.ConstrainedExecution;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.PcsTest;

namespace Brimeto.Sally.PcsTest
{
	/// <summary>
	/// Request for AccelerometerSettings (id 39, interface 15). Its six fields are written in a
	/// fixed order. The four enums go through CalrivoSerializeRoot, so their size on the wire is set
	/// there.
	/// </summary>
	[Request]
	public class AccelerometerSettings_Request : DeviceRequest<AccelerometerSettings_Request>
	{
		/// <summary>
		/// Must stay equal to the literal returned by Func_Id below. The two are written
		/// separately, so changing only one makes them disagree.
		/// </summary>
		public const byte Id = 39;
		private TBool enable;
		private AadSampleRate sampleRate;
		private AadOddSampleSize oddSampleSize;
		private AadEvenSampleSize evenSampleSize;
		private TU16 sampleDelay;
		private AadSource source;

		public AccelerometerSettings_Request()
		{
			enable = new TBool();
			// sampleRate and source start from their enum zero value through the literal 0, which
			// compiles whether or not the enum names a zero member. The two size fields start from
			// the named SizeNone member instead.
			sampleRate = 0;
			oddSampleSize = AadOddSampleSize.SizeNone;
			evenSampleSize = AadEvenSampleSize.SizeNone;
			sampleDelay = new TU16();
			source = 0;
		}

		public AccelerometerSettings_Request(TBool enable, AadSampleRate sampleRate, AadOddSampleSize oddSampleSize, AadEvenSampleSize evenSampleSize, TU16 sampleDelay, AadSource source)
		{
			this.enable = enable;
			this.sampleRate = sampleRate;
			this.oddSampleSize = oddSampleSize;
			this.evenSampleSize = evenSampleSize;
			this.sampleDelay = sampleDelay;
			this.source = source;
		}
		
		public TBool Enable { get { return enable; } set { enable = value; } }
		public AadSampleRate SampleRate { get { return sampleRate; } set { sampleRate = value; } }
		public AadOddSampleSize OddSampleSize { get { return oddSampleSize; } set { oddSampleSize = value; } }
		public AadEvenSampleSize EvenSampleSize { get { return evenSampleSize; } set { evenSampleSize = value; } }
		public TU16 SampleDelay { get { return sampleDelay; } set { sampleDelay = value; } }
		public AadSource Source { get { return source; } set { source = value; } }

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 39; }
		}

		public override string Func_Name
		{
			get { return "AccelerometerSettings"; }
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
				enable.ToBinaryStream(writer);
				// ParseBinaryStream reads these values in the same sequence. Any reordering,
				// insertion or removal here must be made there too, or every later field is
				// decoded from the wrong position.
				CalrivoSerializeRoot.WriteEnum<AadSampleRate>(sampleRate, writer);
				CalrivoSerializeRoot.WriteEnum<AadOddSampleSize>(oddSampleSize, writer);
				CalrivoSerializeRoot.WriteEnum<AadEvenSampleSize>(evenSampleSize, writer);
				sampleDelay.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<AadSource>(source, writer);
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
				Globals.UnPack(reader, out enable);
				sampleRate = (AadSampleRate)CalrivoSerializeRoot.ReadEnum<AadSampleRate>(reader);
				oddSampleSize = (AadOddSampleSize)CalrivoSerializeRoot.ReadEnum<AadOddSampleSize>(reader);
				evenSampleSize = (AadEvenSampleSize)CalrivoSerializeRoot.ReadEnum<AadEvenSampleSize>(reader);
				Globals.UnPack(reader, out sampleDelay);
				source = (AadSource)CalrivoSerializeRoot.ReadEnum<AadSource>(reader);
				// Reached only when all six reads succeed, so Complete means every field holds a
				// freshly read value.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				// If a read throws partway, fields read before it keep their new values and later
				// fields keep their previous ones. Failed marks that mixed state, and the bare
				// throw keeps the original stack trace.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	[Response]
	public class AccelerometerSettings_Response : DeviceResponse<AccelerometerSettings_Response>
	{
		public const byte Id = 39;
		/// <summary>
		/// The response's only field, written by ToBinaryStream and read back by ParseBinaryStream.
		/// The parameterless constructor starts it from a new TU32.
		/// </summary>
		private TU32 controlCodeToFpga;

		public AccelerometerSettings_Response()
		{
			controlCodeToFpga = new TU32();
		}

		public AccelerometerSettings_Response(TU32 controlCodeToFpga)
		{
			this.controlCodeToFpga = controlCodeToFpga;
		}
		
		public TU32 ControlCodeToFpga { get { return controlCodeToFpga; } set { controlCodeToFpga = value; } }

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 39; }
		}

		public override string Func_Name
		{
			get { return "AccelerometerSettings"; }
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
				controlCodeToFpga.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out controlCodeToFpga);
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
