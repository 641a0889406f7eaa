using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
	/// <summary>
	/// Reply to ClearLocallyStoredTrace; it carries no data.
	/// </summary>
	[Response]
	public class ClearLocallyStoredTrace_Response : DeviceResponse<ClearLocallyStoredTrace_Response>
	{
		public const byte Id = 219;



		public ClearLocallyStoredTrace_Response()
		{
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
			get { return "ClearLocallyStoredTrace"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 2; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		/// <summary>
		/// Wire order: no payload.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			Parsed = ParsedStatus.Complete;
		}
	}
}
