using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Trace record sent by the supervisor (and written to the client traffic trace file): a header and the serialised trace data.
	/// </summary>
	[DeviceEvent]
	public class Trace_Event : DeviceEventFromServer<Trace_Event>
	{
		public const byte Id = 1;

		private TraceHeader traceHeader;
		private TBlob traceData;

		public Trace_Event()
		{
			traceHeader = new TraceHeader();
			traceData = new TBlob();
		}

		public Trace_Event(TraceHeader traceHeader, TBlob traceData)
		{
			this.traceHeader = traceHeader;
			this.traceData = traceData;
		}

		public TraceHeader TraceHeader
		{
			get { return traceHeader; }
			set { traceHeader = value; }
		}

		public TBlob TraceData
		{
			get { return traceData; }
			set { traceData = value; }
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
			get { return "Trace"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		/// <summary>
		/// Wire order: traceHeader, traceData.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				traceHeader.ToBinaryStream(writer);
				traceData.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out traceHeader);
				Globals.UnPack(reader, out traceData);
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
