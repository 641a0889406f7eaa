using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonDiagnostics
{
	/// <summary>
	/// One temperature reading: the sensor it comes from and the value in degrees Celsius.
	/// </summary>
	[Data]
	public class Temperature : DeviceValueType
	{
		public const ushort TypeId = 0xB0E8;

		private TU8 sensorId;
		private TD64 value;

		public Temperature()
		{
			sensorId = new TU8();
			value = new TD64();
		}

		public Temperature(TU8 sensorId, TD64 value)
		{
			this.sensorId = sensorId;
			this.value = value;
		}

		public TU8 SensorId
		{
			get { return sensorId; }
			set { sensorId = value; }
		}

		public TD64 Value
		{
			get { return value; }
			set { value = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: sensorId, value.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				sensorId.ToBinaryStream(writer);
				value.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out sensorId);
				Globals.UnPack(reader, out value);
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
