using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.XnpInternal
{
	/// <summary>
	/// The synchronised time of one unit: its device type, sync status and time.
	/// </summary>
	[Data]
	public class UnitSyncTime : DeviceValueType
	{
		public const ushort TypeId = 0xB0DE;

		private TU8 deviceType;
		private SyncStatus status;
		private TSyncTime time;

		public UnitSyncTime()
		{
			deviceType = new TU8();
			time = new TSyncTime();
		}

		public UnitSyncTime(TU8 deviceType, SyncStatus status, TSyncTime time)
		{
			this.deviceType = deviceType;
			this.status = status;
			this.time = time;
		}

		public TU8 DeviceType
		{
			get { return deviceType; }
			set { deviceType = value; }
		}

		public SyncStatus Status
		{
			get { return status; }
			set { status = value; }
		}

		public TSyncTime Time
		{
			get { return time; }
			set { time = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: deviceType, status, time.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				deviceType.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<SyncStatus>(status, writer);
				time.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out deviceType);
				status = (SyncStatus)CalrivoSerializeRoot.ReadEnum<SyncStatus>(reader);
				Globals.UnPack(reader, out time);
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
