using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
	/// <summary>
	/// One capability, by CapabilityId, with its current status.
	/// </summary>
	[Data]
	public class CapabilityV2 : DeviceValueType
	{
		public const ushort TypeId = 0xB0D7;

		private TU16 id;
		private CapabilityStatus status;

		public CapabilityV2()
		{
			id = new TU16();
		}

		public CapabilityV2(TU16 id, CapabilityStatus status)
		{
			this.id = id;
			this.status = status;
		}

		public TU16 Id
		{
			get { return id; }
			set { id = value; }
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
		/// Wire order: id, status.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				id.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out id);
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
