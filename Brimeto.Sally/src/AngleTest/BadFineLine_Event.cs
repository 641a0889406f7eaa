/*
 * A server event with function id 4 on interface 12, named "BadFineLine". It carries two signed
 * values, a SensorRow and a FineData record. ToBinaryStream writes the four fields in declaration
 * order and ParseBinaryStream reads them in that same order, so both methods must change together.
 */
using Brimeto.Types;
using Brimeto.Sally.AngleTest;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[DeviceEvent]
	public class BadFineLine_Event
    : DeviceEventFromServer<BadFineLine_Event>
	{
		public const byte Id = 4;

		private TS32 cosTrig;
		private TS32 sinTrig;
		private SensorRow line;
		private FineData dataFromLine;

		/// <summary>
		/// Gives every field a fresh default instance, so each one has an object to write before
		/// any parse or setter runs.
		/// </summary>
		public BadFineLine_Event()
		{
			this.cosTrig = new TS32();
			this.sinTrig = new TS32();
			this.line = new SensorRow();
			this.dataFromLine = new FineData();
		}
		
		public BadFineLine_Event(TS32 cosTrig, TS32 sinTrig, SensorRow line, FineData dataFromLine)
		{
			this.cosTrig = cosTrig;
			this.sinTrig = sinTrig;
			this.line = line;
			this.dataFromLine = dataFromLine;
		}

		public TS32 CosTrig
		{
			get {
				return this.cosTrig;
			}
			set {
				this.cosTrig = value;
			}
		}

		public TS32 SinTrig
		{
			get {
				return this.sinTrig;
			}
			set {
				this.sinTrig = value;
			}
		}

		public SensorRow Line
		{
			get {
				return this.line;
			}
			set {
				this.line = value;
			}
		}

		public FineData DataFromLine
		{
			get {
				return this.dataFromLine;
			}
			set {
				this.dataFromLine = value;
			}
		}

		/// <summary>
		/// Same value as the Id constant.
		/// </summary>
		public override byte Func_Id
		{
			get {
				return 4;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get {
				return false;
			}
		}

		public override string Func_Name
		{
			get {
				return "BadFineLine";
			}
		}

		public override byte Func_InterfaceId
		{
			get {
				return 12;
			}
		}

		/// <summary>
		/// Writes cosTrig, sinTrig, line, then dataFromLine. Moving one here without the same
		/// change in ParseBinaryStream would misalign every later field on read.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this.cosTrig.ToBinaryStream(writer);
				this.sinTrig.ToBinaryStream(writer);
				this.line.ToBinaryStream(writer);
				this.dataFromLine.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parsed becomes Complete only after all four reads succeed. Any exception marks it Failed
		/// and is rethrown, and fields read before the failure keep their new values.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TS32>(reader, out this.cosTrig);
				Globals.UnPack<TS32>(reader, out this.sinTrig);
				Globals.UnPack<SensorRow>(reader, out this.line);
				Globals.UnPack<FineData>(reader, out this.dataFromLine);
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
