using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpInternal
{
	/// <summary>
	/// One sub-part of a device firmware: its name, version and revision.
	/// </summary>
	[Data]
	public class FirmwarePart : DeviceValueType
	{
		public const ushort TypeId = 0xB0DD;

		private TStringA name;
		private VersionNumber version;
		private TU32 revision;

		public FirmwarePart()
		{
			name = new TStringA();
			version = new VersionNumber();
			revision = new TU32();
		}

		public FirmwarePart(TStringA name, VersionNumber version, TU32 revision)
		{
			this.name = name;
			this.version = version;
			this.revision = revision;
		}

		public TStringA Name
		{
			get { return name; }
			set { name = value; }
		}

		public VersionNumber Version
		{
			get { return version; }
			set { version = value; }
		}

		public TU32 Revision
		{
			get { return revision; }
			set { revision = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: name, version, revision.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				name.ToBinaryStream(writer);
				version.ToBinaryStream(writer);
				revision.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out name);
				Globals.UnPack(reader, out version);
				Globals.UnPack(reader, out revision);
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
