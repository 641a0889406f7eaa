using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Unlocks an access level with the key worked out from GetUnlockAccessCode.
	/// </summary>
	[Request]
	public class UnlockAccessLevel_Request : DeviceRequest<UnlockAccessLevel_Request>
	{
		public const byte Id = 16;

		private InstrumentAccessLevel accessLevel;
		private TU32 key;

		public UnlockAccessLevel_Request()
		{
			key = new TU32();
		}

		public UnlockAccessLevel_Request(InstrumentAccessLevel accessLevel, TU32 key)
		{
			this.accessLevel = accessLevel;
			this.key = key;
		}

		public InstrumentAccessLevel AccessLevel
		{
			get { return accessLevel; }
			set { accessLevel = value; }
		}

		public TU32 Key
		{
			get { return key; }
			set { key = value; }
		}

		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return Id; }
		}

		public override string Func_Name
		{
			get { return "UnlockAccessLevel"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		/// <summary>
		/// Wire order: accessLevel, key.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<InstrumentAccessLevel>(accessLevel, writer);
				key.ToBinaryStream(writer);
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
				accessLevel = (InstrumentAccessLevel)CalrivoSerializeRoot.ReadEnum<InstrumentAccessLevel>(reader);
				Globals.UnPack(reader, out key);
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
