/*
 * Defines the pair for function 1 on interface 15. The request is empty, while the response
 * returns twelve TU16 readings in three groups, R, S and T. Each group holds currentVert,
 * currentHor, voltageVert and voltageHor in that order. ToBinaryStream writes and
 * ParseBinaryStream reads the twelve fields in exactly this sequence, and the twelve-argument
 * constructor takes them in the same sequence, so all three lists must stay aligned. Parsing marks
 * Complete only after the last field is read, and marks Failed before rethrowing.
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
	public class ReadMotorInfo_Request : DeviceRequest<ReadMotorInfo_Request>
	{
		public const byte Id = 1;
		

		public ReadMotorInfo_Request()
		{
		}

		

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 1; }
		}

		public override string Func_Name
		{
			get { return "ReadMotorInfo"; }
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
				
				// There is no request payload, so parsing reads nothing and is Complete at once.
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
	public class ReadMotorInfo_Response : DeviceResponse<ReadMotorInfo_Response>
	{
		public const byte Id = 1;
		/// <summary>
		/// Fields are declared in stream order: positions 1 to 4 belong to R, 5 to 8 to S and 9 to
		/// 12 to T. For example, the fifth value on the stream is currentVertS and the tenth is
		/// currentHorT.
		/// </summary>
		private TU16 currentVertR;
		private TU16 currentHorR;
		private TU16 voltageVertR;
		private TU16 voltageHorR;
		private TU16 currentVertS;
		private TU16 currentHorS;
		private TU16 voltageVertS;
		private TU16 voltageHorS;
		private TU16 currentVertT;
		private TU16 currentHorT;
		private TU16 voltageVertT;
		private TU16 voltageHorT;

		public ReadMotorInfo_Response()
		{
			currentVertR = new TU16();
			currentHorR = new TU16();
			voltageVertR = new TU16();
			voltageHorR = new TU16();
			currentVertS = new TU16();
			currentHorS = new TU16();
			voltageVertS = new TU16();
			voltageHorS = new TU16();
			currentVertT = new TU16();
			currentHorT = new TU16();
			voltageVertT = new TU16();
			voltageHorT = new TU16();
		}

		/// <summary>
		/// All twelve parameters are positional and of type TU16. Passing two arguments in the
		/// wrong order therefore compiles and silently swaps those readings, because the parameter
		/// order follows the field and stream order.
		/// </summary>
		public ReadMotorInfo_Response(TU16 currentVertR, TU16 currentHorR, TU16 voltageVertR, TU16 voltageHorR, TU16 currentVertS, TU16 currentHorS, TU16 voltageVertS, TU16 voltageHorS, TU16 currentVertT, TU16 currentHorT, TU16 voltageVertT, TU16 voltageHorT)
		{
			this.currentVertR = currentVertR;
			this.currentHorR = currentHorR;
			this.voltageVertR = voltageVertR;
			this.voltageHorR = voltageHorR;
			this.currentVertS = currentVertS;
			this.currentHorS = currentHorS;
			this.voltageVertS = voltageVertS;
			this.voltageHorS = voltageHorS;
			this.currentVertT = currentVertT;
			this.currentHorT = currentHorT;
			this.voltageVertT = voltageVertT;
			this.voltageHorT = voltageHorT;
		}
		
		public TU16 CurrentVertR { get { return currentVertR; } set { currentVertR = value; } }
		public TU16 CurrentHorR { get { return currentHorR; } set { currentHorR = value; } }
		public TU16 VoltageVertR { get { return voltageVertR; } set { voltageVertR = value; } }
		public TU16 VoltageHorR { get { return voltageHorR; } set { voltageHorR = value; } }
		public TU16 CurrentVertS { get { return currentVertS; } set { currentVertS = value; } }
		public TU16 CurrentHorS { get { return currentHorS; } set { currentHorS = value; } }
		public TU16 VoltageVertS { get { return voltageVertS; } set { voltageVertS = value; } }
		public TU16 VoltageHorS { get { return voltageHorS; } set { voltageHorS = value; } }
		public TU16 CurrentVertT { get { return currentVertT; } set { currentVertT = value; } }
		public TU16 CurrentHorT { get { return currentHorT; } set { currentHorT = value; } }
		public TU16 VoltageVertT { get { return voltageVertT; } set { voltageVertT = value; } }
		public TU16 VoltageHorT { get { return voltageHorT; } set { voltageHorT = value; } }

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return 1; }
		}

		public override string Func_Name
		{
			get { return "ReadMotorInfo"; }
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
				// Every field has the same type, so the compiler cannot catch a reordered line
				// here. Each line's position must match the matching UnPack call in
				// ParseBinaryStream.
				currentVertR.ToBinaryStream(writer);
				currentHorR.ToBinaryStream(writer);
				voltageVertR.ToBinaryStream(writer);
				voltageHorR.ToBinaryStream(writer);
				currentVertS.ToBinaryStream(writer);
				currentHorS.ToBinaryStream(writer);
				voltageVertS.ToBinaryStream(writer);
				voltageHorS.ToBinaryStream(writer);
				currentVertT.ToBinaryStream(writer);
				currentHorT.ToBinaryStream(writer);
				voltageVertT.ToBinaryStream(writer);
				voltageHorT.ToBinaryStream(writer);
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
				// Reads mirror the writes one for one. Dropping or inserting a read shifts every
				// later value into the wrong field: skipping the currentHorR read would load its
				// value into voltageVertR and move each later field by one.
				Globals.UnPack(reader, out currentVertR);
				Globals.UnPack(reader, out currentHorR);
				Globals.UnPack(reader, out voltageVertR);
				Globals.UnPack(reader, out voltageHorR);
				Globals.UnPack(reader, out currentVertS);
				Globals.UnPack(reader, out currentHorS);
				Globals.UnPack(reader, out voltageVertS);
				Globals.UnPack(reader, out voltageHorS);
				Globals.UnPack(reader, out currentVertT);
				Globals.UnPack(reader, out currentHorT);
				Globals.UnPack(reader, out voltageVertT);
				Globals.UnPack(reader, out voltageHorT);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				// A failure partway leaves the fields read before it updated and the rest
				// unchanged. Failed signals that state before the exception is rethrown.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
