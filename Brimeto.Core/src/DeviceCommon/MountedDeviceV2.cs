using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.DeviceCommon
{
	/// <summary>
	/// One mounted device: its type, address, serial number and status (Na when not mounted).
	/// </summary>
	[Data]
	public class MountedDeviceV2 : DeviceValueType
	{
		public const ushort TypeId = 0xB0D8;

		private TU8 deviceType;
		private TU16 address;
		private TU32 serialNumber;
		private CapabilityStatus status;

		public MountedDeviceV2()
		{
			deviceType = new TU8();
			address = new TU16();
			serialNumber = new TU32();
		}

		public MountedDeviceV2(TU8 deviceType, TU16 address, TU32 serialNumber, CapabilityStatus status)
		{
			this.deviceType = deviceType;
			this.address = address;
			this.serialNumber = serialNumber;
			this.status = status;
		}

		public TU8 DeviceType
		{
			get { return deviceType; }
			set { deviceType = value; }
		}

		public TU16 Address
		{
			get { return address; }
			set { address = value; }
		}

		public TU32 SerialNumber
		{
			get { return serialNumber; }
			set { serialNumber = value; }
		}

		public CapabilityStatus Status
		{
			get { return status; }
			set { status = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: deviceType, address, serialNumber, status.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				deviceType.ToBinaryStream(writer);
				address.ToBinaryStream(writer);
				serialNumber.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<CapabilityStatus>(status, writer);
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
				Globals.UnPack(reader, out address);
				Globals.UnPack(reader, out serialNumber);
				status = (CapabilityStatus)CalrivoSerializeRoot.ReadEnum<CapabilityStatus>(reader);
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
