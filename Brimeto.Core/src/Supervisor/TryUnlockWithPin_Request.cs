using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Tries to unlock the SIM of the instrument with a PIN.
	/// </summary>
	[Request]
	public class TryUnlockWithPin_Request : DeviceRequest<TryUnlockWithPin_Request>
	{
		public const byte Id = 45;

		private TStringA pin;

		public TryUnlockWithPin_Request()
		{
			pin = new TStringA();
		}

		public TryUnlockWithPin_Request(TStringA pin)
		{
			this.pin = pin;
		}

		public TStringA Pin
		{
			get { return pin; }
			set { pin = value; }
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
			get { return "TryUnlockWithPin"; }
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
		/// Wire order: pin.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			pin.ToBinaryStream(writer);
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out pin);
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
