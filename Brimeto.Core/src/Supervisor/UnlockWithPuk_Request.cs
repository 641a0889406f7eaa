using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Unlocks a PUK-locked SIM of the instrument with the PUK.
	/// </summary>
	[Request]
	public class UnlockWithPuk_Request : DeviceRequest<UnlockWithPuk_Request>
	{
		public const byte Id = 46;

		private TStringA puk;

		public UnlockWithPuk_Request()
		{
			puk = new TStringA();
		}

		public UnlockWithPuk_Request(TStringA puk)
		{
			this.puk = puk;
		}

		public TStringA Puk
		{
			get { return puk; }
			set { puk = value; }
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
			get { return "UnlockWithPuk"; }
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
		/// Wire order: puk.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			puk.ToBinaryStream(writer);
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack(reader, out puk);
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
