using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Variables
{
	/// <summary>
	/// One variable on the wire: its type code, its variable id and its serialised value.
	/// </summary>
	[Data]
	public class TVariable : DeviceValueType
	{
		public const ushort TypeId = 0xB0D5;

		private TU8 type;
		private TU16 id;
		private TBlob data;

		public TVariable()
		{
			type = new TU8();
			id = new TU16();
			data = new TBlob();
		}

		public TVariable(TU8 type, TU16 id, TBlob data)
		{
			this.type = type;
			this.id = id;
			this.data = data;
		}

		public TU8 Type
		{
			get { return type; }
			set { type = value; }
		}

		public TU16 Id
		{
			get { return id; }
			set { id = value; }
		}

		public TBlob Data
		{
			get { return data; }
			set { data = value; }
		}

		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Wire order: type, id, data.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				type.ToBinaryStream(writer);
				id.ToBinaryStream(writer);
				data.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out id);
				Globals.UnPack(reader, out data);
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
