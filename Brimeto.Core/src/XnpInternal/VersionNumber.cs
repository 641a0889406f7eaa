using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpInternal
{
	/// <summary>
	/// A firmware version: major, minor and build number.
	/// </summary>
	[Data]
	public class VersionNumber : DeviceValueType
	{
		public const ushort TypeId = 0xB0DC;

		private TU8 major;
		private TU8 minor;
		private TU16 build;

		public VersionNumber()
		{
			major = new TU8();
			minor = new TU8();
			build = new TU16();
		}

		public VersionNumber(TU8 major, TU8 minor, TU16 build)
		{
			this.major = major;
			this.minor = minor;
			this.build = build;
		}

		public TU8 Major
		{
			get { return major; }
			set { major = value; }
		}

		public TU8 Minor
		{
			get { return minor; }
			set { minor = value; }
		}

		public TU16 Build
		{
			get { return build; }
			set { build = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: major, minor, build.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				major.ToBinaryStream(writer);
				minor.ToBinaryStream(writer);
				build.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out major);
				Globals.UnPack(reader, out minor);
				Globals.UnPack(reader, out build);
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
