/*
 * Defines the pair for function 38 on interface 15. The request carries a single TArray of TU16
 * values, and the response carries nothing. The request writes the array through TArray's own
 * ToBinaryStream and reads it back through Globals.UnPack, so those two decide how the element
 * count is framed on the stream. Parsing marks Complete after the array is read, or Failed before
 * rethrowing.
 */
using System;
using System.IO;
using System.Runtime.ConstrainedExecution;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.PcsTest;

namespace Brimeto.Sally.PcsTest
{
	[Request]
	public class SendFpgaSinCosTable_Request : DeviceRequest<SendFpgaSinCosTable_Request>
	{
		public const byte Id = 38;
		private TArray<TU16> sinCosTable;

		public SendFpgaSinCosTable_Request()
		{
			sinCosTable = new TArray<TU16>();
		}

		public SendFpgaSinCosTable_Request(TArray<TU16> sinCosTable)
		{
			this.sinCosTable = sinCosTable;
		}
		
		/// <summary>
		/// The table is stored as TArray&lt;TU16&gt; but exposed as TU16[]. The getter converts the
		/// stored TArray to an array, and the setter converts an assigned array back. TArray's
		/// conversions decide whether elements are shared, so make changes through the setter.
		/// </summary>
		public TU16[] SinCosTable { get { return sinCosTable; } set { sinCosTable = value; } }

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 38; }
		}

		public override string Func_Name
		{
			get { return "SendFpgaSinCosTable"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		
		public override TU16 DefaultTimeOut
		{ get { return 0; } }


		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				sinCosTable.ToBinaryStream(writer);
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// UnPack assigns the field through its out parameter, and Complete is set only
				// after that call returns.
				Globals.UnPack(reader, out sinCosTable);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}

	[Response]
	public class SendFpgaSinCosTable_Response : DeviceResponse<SendFpgaSinCosTable_Response>
	{
		public const byte Id = 38;
		

		public SendFpgaSinCosTable_Response()
		{
		}

		

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 38; }
		}

		public override string Func_Name
		{
			get { return "SendFpgaSinCosTable"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		
		public override TU16 DefaultTimeOut
		{ get { return 0; } }


		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				
				// The response has no payload, so parsing completes without reading.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
