using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.InstrumentConnect
{
	/// <summary>
	/// Identifies one device of the instrument by device type and serial number (0 matches any serial).
	/// </summary>
	[Data]
	public class DeviceInstance : DeviceValueType
	{
		public const ushort TypeId = 0xB0E6;

		private TU8 type;
		private TU32 serial;

		public DeviceInstance()
		{
			type = new TU8();
			serial = new TU32();
		}

		public DeviceInstance(TU8 type, TU32 serial)
		{
			this.type = type;
			this.serial = serial;
		}

		public TU8 Type
		{
			get { return type; }
			set { type = value; }
		}

		public TU32 Serial
		{
			get { return serial; }
			set { serial = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: type, serial.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				type.ToBinaryStream(writer);
				serial.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out type);
				Globals.UnPack(reader, out serial);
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
