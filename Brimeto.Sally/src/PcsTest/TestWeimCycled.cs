/*
 * Defines the TestWeimCycled command pair with function id 33. The request carries a TU16 cycle
 * count. The response reports a TBool result followed by four TU16 values: stopCycle, stopIndex,
 * stopWeimData and stopExpectedData. This is the only pair in these files whose DefaultTimeOut is
 * 30 rather than 0, on both request and response. Both messages write their fields in declaration
 * order and parse them back with Globals.UnPack in the same order, marking Complete only after
 * every field has been read.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core;
using Brimeto.Sally.Mx35Test;

namespace Brimeto.Sally.PcsTest
{
	///<summary>
	/// TestWeimCycled_Request
	///</summary>
	[Request]
	public class TestWeimCycled_Request : DeviceRequest<TestWeimCycled_Request>
	{
		///<summary>
		/// test the WEIM cycled
		///</summary>

		public const byte Id = (byte)33;

		private TU16 numberOfCycles;

		public TestWeimCycled_Request() 
		{
			// Without an argument, the cycle count is a default TU16.
			numberOfCycles = new TU16();
		}

		public TestWeimCycled_Request(TU16 numberOfCycles) 
		{
			this.numberOfCycles = numberOfCycles;
		}

		//Properties
		public TU16 NumberOfCycles
		{
			get { return numberOfCycles; }
			set { numberOfCycles = value; }
		}
		//Device properties
		[DefaultValue(false)]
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
			get { return "TestWeimCycled"; }
		}
		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		public override TU16 DefaultTimeOut
		{
			// Both TestWeimCycled classes return 30, the only non-zero default timeout among the
			// commands in these files.
			get { return (TU16)30; }
		}
		//Pack/Unpack
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				numberOfCycles.ToBinaryStream(writer);
			}
			catch(Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// The cycle count is the whole request payload, and a read failure marks Failed
				// before rethrowing.
				Globals.UnPack(reader, out numberOfCycles);
				Parsed = ParsedStatus.Complete;
			}
			catch(Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}

	///<summary>
	/// TestWeimCycled_Response
	///</summary>
	[Response]
	public class TestWeimCycled_Response : DeviceResponse<TestWeimCycled_Response>
	{
		///<summary>
		/// test the WEIM cycled
		///</summary>

		public const byte Id = (byte)33;

		/// <summary>
		/// These five fields form the response payload in this order: the result first, then the
		/// four TU16 stop values.
		/// </summary>
		private TBool result;
		private TU16 stopCycle;
		private TU16 stopIndex;
		private TU16 stopWeimData;
		private TU16 stopExpectedData;

		public TestWeimCycled_Response() 
		{
			result = new TBool();
			stopCycle = new TU16();
			stopIndex = new TU16();
			stopWeimData = new TU16();
			stopExpectedData = new TU16();
		}

		/// <summary>
		/// Arguments follow the wire order and are stored as given, with no null checks.
		/// </summary>
		public TestWeimCycled_Response(TBool result, TU16 stopCycle, TU16 stopIndex, TU16 stopWeimData, TU16 stopExpectedData) 
		{
			this.result = result;
			this.stopCycle = stopCycle;
			this.stopIndex = stopIndex;
			this.stopWeimData = stopWeimData;
			this.stopExpectedData = stopExpectedData;
		}

		//Properties
		public TBool Result
		{
			get { return result; }
			set { result = value; }
		}
		public TU16 StopCycle
		{
			get { return stopCycle; }
			set { stopCycle = value; }
		}
		public TU16 StopIndex
		{
			get { return stopIndex; }
			set { stopIndex = value; }
		}
		public TU16 StopWeimData
		{
			get { return stopWeimData; }
			set { stopWeimData = value; }
		}
		public TU16 StopExpectedData
		{
			get { return stopExpectedData; }
			set { stopExpectedData = value; }
		}
		//Device properties
		[DefaultValue(false)]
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
			get { return "TestWeimCycled"; }
		}
		public override byte Func_InterfaceId
		{
			get { return 15; }
		}
		public override TU16 DefaultTimeOut
		{
			// Matches the request's timeout of 30.
			get { return (TU16)30; }
		}
		//Pack/Unpack
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The write order must mirror ParseBinaryStream. Because the last four fields are
				// all TU16, moving stopIndex ahead of stopCycle on the write side only would
				// silently swap those two values when they are read back.
				result.ToBinaryStream(writer);
				stopCycle.ToBinaryStream(writer);
				stopIndex.ToBinaryStream(writer);
				stopWeimData.ToBinaryStream(writer);
				stopExpectedData.ToBinaryStream(writer);
			}
			catch(Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// If the stream ends partway, the fields read before that point hold new values
				// and the later ones keep their previous values, while Parsed is set to Failed.
				Globals.UnPack(reader, out result);
				Globals.UnPack(reader, out stopCycle);
				Globals.UnPack(reader, out stopIndex);
				Globals.UnPack(reader, out stopWeimData);
				Globals.UnPack(reader, out stopExpectedData);
				Parsed = ParsedStatus.Complete;
			}
			catch(Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

	}
}
