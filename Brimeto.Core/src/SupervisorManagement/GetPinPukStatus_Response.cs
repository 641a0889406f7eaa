using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.SupervisorManagement
{
	/// <summary>
	/// Reply to GetPinPukStatus; it gives the status and the PIN or PUK tries left.
	/// </summary>
	[Response]
	public class GetPinPukStatus_Response : DeviceResponse<GetPinPukStatus_Response>
	{
		public const byte Id = 2;

		private PinPukStatus status;
		private TU8 triesRemaining;

		public GetPinPukStatus_Response()
		{
			triesRemaining = new TU8();
		}

		public GetPinPukStatus_Response(PinPukStatus status, TU8 triesRemaining)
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
			get { return "GetPinPukStatus"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 248; }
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
