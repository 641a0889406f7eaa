using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Registers the client to the supervisor by name (newer form of RegisterClientToSupervisor); Flags are RegClientFlags.
	/// </summary>
	[Request]
	public class RegisterClientToSupervisor2_Request : DeviceRequest<RegisterClientToSupervisor2_Request>
	{
		public const byte Id = 43;

		private TU32 flags;
		private TU32 reserved;
		private TStringA clientName;

		public RegisterClientToSupervisor2_Request()
		{
			flags = new TU32();
			reserved = new TU32();
			clientName = new TStringA();
		}

		public RegisterClientToSupervisor2_Request(TU32 flags, TU32 reserved, TStringA clientName)
		{
			this.flags = flags;
			this.reserved = reserved;
			this.clientName = clientName;
		}

		public TU32 Flags
		{
			get { return flags; }
			set { flags = value; }
		}

		public TU32 Reserved
		{
			get { return reserved; }
			set { reserved = value; }
		}

		public TStringA ClientName
		{
			get { return clientName; }
			set { clientName = value; }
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
			get { return "RegisterClientToSupervisor2"; }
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
		/// Wire order: flags, reserved, clientName.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				flags.ToBinaryStream(writer);
				reserved.ToBinaryStream(writer);
				clientName.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out flags);
				Globals.UnPack(reader, out reserved);
				Globals.UnPack(reader, out clientName);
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
