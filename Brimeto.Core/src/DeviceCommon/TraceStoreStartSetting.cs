using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
	/// <summary>
	/// One stored trace start setting: a trace channel and the mask switched on for it at start.
	/// </summary>
	[Data]
	public class TraceStoreStartSetting : DeviceValueType
	{
		public const ushort TypeId = 0xB0E5;

		private TU32 channel;
		private TU32 mask;

		public TraceStoreStartSetting()
		{
			channel = new TU32();
			mask = new TU32();
		}

		public TraceStoreStartSetting(TU32 channel, TU32 mask)
		{
			this.channel = channel;
			this.mask = mask;
		}

		public TU32 Channel
		{
			get { return channel; }
			set { channel = value; }
		}

		public TU32 Mask
		{
			get { return mask; }
			set { mask = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: channel, mask.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				channel.ToBinaryStream(writer);
				mask.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out channel);
				Globals.UnPack(reader, out mask);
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
