using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.SupervisorManagement;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Reply to UnlockWithPuk; it gives the PIN/PUK status after the try and the tries left.
	/// </summary>
	[Response]
	public class UnlockWithPuk_Response : DeviceResponse<UnlockWithPuk_Response>
	{
		public const byte Id = 46;

		private PinPukStatus status;
		private TU8 triesRemaining;

		public UnlockWithPuk_Response()
		{
			triesRemaining = new TU8();
		}

		public UnlockWithPuk_Response(PinPukStatus status, TU8 triesRemaining)
		{
			this.status = status;
			this.triesRemaining = triesRemaining;
		}

		public PinPukStatus Status
		{
			get { return status; }
			set { status = value; }
		}

		public TU8 TriesRemaining
		{
			get { return triesRemaining; }
			set { triesRemaining = value; }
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
		/// Wire order: status, triesRemaining.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			CalrivoSerializeRoot.WriteEnum<PinPukStatus>(status, writer);
			triesRemaining.ToBinaryStream(writer);
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				status = (PinPukStatus)CalrivoSerializeRoot.ReadEnum<PinPukStatus>(reader);
				Globals.UnPack(reader, out triesRemaining);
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
