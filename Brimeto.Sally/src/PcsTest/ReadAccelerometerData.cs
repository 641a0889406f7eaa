/*
 * Defines the pair for function 40 on interface 15. The request is empty, and the response returns
 * two TS32 readings, accPcs then accSrx. The response writes and reads those two values in that
 * order, so both methods must change together. Parsing marks Complete only after both values are
 * read, and marks Failed before rethrowing any error.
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
	public class ReadAccelerometerData_Request : DeviceRequest<ReadAccelerometerData_Request>
	{
		public const byte Id = 40;
		

		public ReadAccelerometerData_Request()
		{
		}

		

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 40; }
		}

		public override string Func_Name
		{
			get { return "ReadAccelerometerData"; }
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
				
				// The request carries no data, so parsing reads nothing and succeeds immediately.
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
	public class ReadAccelerometerData_Response : DeviceResponse<ReadAccelerometerData_Response>
	{
		public const byte Id = 40;
		/// <summary>
		/// Written and read before accSrx. The default constructor starts both fields from a new
		/// TS32.
		/// </summary>
		private TS32 accPcs;
		private TS32 accSrx;

		public ReadAccelerometerData_Response()
		{
			accPcs = new TS32();
			accSrx = new TS32();
		}

		public ReadAccelerometerData_Response(TS32 accPcs, TS32 accSrx)
		{
			this.accPcs = accPcs;
			this.accSrx = accSrx;
		}
		
		public TS32 AccPcs { get { return accPcs; } set { accPcs = value; } }
		public TS32 AccSrx { get { return accSrx; } set { accSrx = value; } }

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 40; }
		}

		public override string Func_Name
		{
			get { return "ReadAccelerometerData"; }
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
				accPcs.ToBinaryStream(writer);
				accSrx.ToBinaryStream(writer);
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
				// The first value read goes to accPcs and the second to accSrx. Both have the same
				// type, so reversing the order in only one method exchanges the two readings
				// without any error.
				Globals.UnPack(reader, out accPcs);
				Globals.UnPack(reader, out accSrx);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				// If the second read throws, accPcs keeps the value just read while accSrx keeps
				// its old one, and Failed records that state.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
