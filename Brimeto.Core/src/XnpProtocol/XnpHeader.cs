using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpProtocol
{
	/// <summary>
	/// The 14-byte XNP transport header; XnpHeadFieldOffset gives the layout.
	/// </summary>
	[Data]
	public class XnpHeader : DeviceValueType
	{
		public const ushort TypeId = 0xB0E1;

		private TU8 coreVersion;
		private TU8 type;
		private TU16 toAddress;
		private TU16 fromAddress;
		private TU16 packageSize;
		private TU16 counter;
		private TU32 checksum;

		public XnpHeader()
		{
			coreVersion = new TU8();
			type = new TU8();
			toAddress = new TU16();
			fromAddress = new TU16();
			packageSize = new TU16();
			counter = new TU16();
			checksum = new TU32();
		}

		public XnpHeader(TU8 coreVersion, TU8 type, TU16 toAddress, TU16 fromAddress, TU16 packageSize, TU16 counter, TU32 checksum)
		{
			this.coreVersion = coreVersion;
			this.type = type;
			this.toAddress = toAddress;
			this.fromAddress = fromAddress;
			this.packageSize = packageSize;
			this.counter = counter;
			this.checksum = checksum;
		}

		public TU8 CoreVersion
		{
			get { return coreVersion; }
			set { coreVersion = value; }
		}

		public TU8 Type
		{
			get { return type; }
			set { type = value; }
		}

		public TU16 ToAddress
		{
			get { return toAddress; }
			set { toAddress = value; }
		}

		public TU16 FromAddress
		{
			get { return fromAddress; }
			set { fromAddress = value; }
		}

		public TU16 PackageSize
		{
			get { return packageSize; }
			set { packageSize = value; }
		}

		public TU16 Counter
		{
			get { return counter; }
			set { counter = value; }
		}

		public TU32 Checksum
		{
			get { return checksum; }
			set { checksum = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: coreVersion, type, toAddress, fromAddress, packageSize, counter, checksum.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				coreVersion.ToBinaryStream(writer);
				type.ToBinaryStream(writer);
				toAddress.ToBinaryStream(writer);
				fromAddress.ToBinaryStream(writer);
				packageSize.ToBinaryStream(writer);
				counter.ToBinaryStream(writer);
				checksum.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out coreVersion);
				Globals.UnPack(reader, out type);
				Globals.UnPack(reader, out toAddress);
				Globals.UnPack(reader, out fromAddress);
				Globals.UnPack(reader, out packageSize);
				Globals.UnPack(reader, out counter);
				Globals.UnPack(reader, out checksum);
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
