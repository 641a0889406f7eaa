using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.CommonTypes
{
	/// <summary>
	/// One capability a device implements, by CapabilityId.
	/// </summary>
	[Data]
	public class Capability : DeviceValueType
	{
		public const ushort TypeId = 0xB0D6;

		private TU16 id;

		public Capability()
		{
			id = new TU16();
		}

		public Capability(TU16 id)
		{
			this.id = id;
		}

		public TU16 Id
		{
			get { return id; }
			set { id = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: id.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				id.ToBinaryStream(writer);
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
