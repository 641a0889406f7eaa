using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Header of a trace record: when it was taken and the Type_Id of the value type in the trace data.
	/// </summary>
	[Data]
	public class TraceHeader : DeviceValueType
	{
		public const ushort TypeId = 0xB0E2;

		private TSyncTime timestamp;
		private TU16 dataTypeId;

		public TraceHeader()
		{
			timestamp = new TSyncTime();
			dataTypeId = new TU16();
		}

		public TraceHeader(TSyncTime timestamp, TU16 dataTypeId)
		{
			this.timestamp = timestamp;
			this.dataTypeId = dataTypeId;
		}

		public TSyncTime Timestamp
		{
			get { return timestamp; }
			set { timestamp = value; }
		}

		public TU16 DataTypeId
		{
			get { return dataTypeId; }
			set { dataTypeId = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: timestamp, dataTypeId.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				timestamp.ToBinaryStream(writer);
				dataTypeId.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out timestamp);
				Globals.UnPack(reader, out dataTypeId);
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
