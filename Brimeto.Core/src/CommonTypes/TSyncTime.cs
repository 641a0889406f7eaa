using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
	/// <summary>
	/// Synchronised time stamp: a FILETIME (100 ns ticks since 1601, UTC) split into its low and high 32-bit words.
	/// </summary>
	[Data]
	public class TSyncTime : DeviceValueType
	{
		public const ushort TypeId = 0xB0D4;

		private TU32 low;
		private TU32 high;

		public TSyncTime()
		{
			low = new TU32();
			high = new TU32();
		}

		public TSyncTime(TU32 low, TU32 high)
		{
			this.low = low;
			this.high = high;
		}

		public TU32 Low
		{
			get { return low; }
			set { low = value; }
		}

		public TU32 High
		{
			get { return high; }
			set { high = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: low, high.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				low.ToBinaryStream(writer);
				high.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out low);
				Globals.UnPack(reader, out high);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
