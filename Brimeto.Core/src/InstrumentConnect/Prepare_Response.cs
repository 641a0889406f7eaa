using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.InstrumentConnect
{
	/// <summary>
	/// Reply to Prepare: whether the preparation was started.
	/// </summary>
	[Response]
	public class Prepare_Response : DeviceResponse<Prepare_Response>
	{
		public const byte Id = 1;

		private PrepareStatus status;

		public Prepare_Response()
		{
		}

		public Prepare_Response(PrepareStatus status)
		{
			this.status = status;
		}

		public PrepareStatus Status
		{
			get { return status; }
			set { status = value; }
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
			get { return "Prepare"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 252; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		/// <summary>
		/// Wire order: status.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<PrepareStatus>(status, writer);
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
				status = (PrepareStatus)CalrivoSerializeRoot.ReadEnum<PrepareStatus>(reader);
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
