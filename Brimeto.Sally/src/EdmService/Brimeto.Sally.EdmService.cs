/*
 * Defines request and response messages for device functions 28 to 35 on interface 44; most come
 * as a request/response pair that shares one function number and name. Each class turns its fields
 * into a binary payload in ToBinaryStream and fills them back in ParseBinaryStream, reading in
 * exactly the order it writes, so the two methods must be changed together. Numeric fields go
 * through DeviceValueType and Globals.UnPack, and enum fields go through CalrivoSerializeRoot.
 * Parsing sets the inherited Parsed status to Complete on success, or to Failed before rethrowing.
 * Messages without fields write nothing and mark themselves complete without reading.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Sally.Edm;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.EdmService
{
	/// <summary>
	/// Request for function 28. Its payload is two TS32 values, BaPower first and
	/// ExcpectedReferenceAmplitude second.
	/// </summary>
	[Request]
	public class FatImmediateChangeOutputPower_Request : DeviceRequest<FatImmediateChangeOutputPower_Request>
	{
		/// <summary>
		/// Id repeats the number that Func_Id returns. If one is changed, change the other too,
		/// since both expose the same function number.
		/// </summary>
		public const byte Id = 28;

		private TS32 baPower;

		private TS32 excpectedReferenceAmplitude;

		/// <summary>
		/// The DefaultValue attribute records false for component-model tooling. The override
		/// itself always returns false for this message.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal => false;

		public TS32 BaPower
		{
			get
			{
				return baPower;
			}
			set
			{
				baPower = value;
			}
		}

		public TS32 ExcpectedReferenceAmplitude
		{
			get
			{
				return excpectedReferenceAmplitude;
			}
			set
			{
				excpectedReferenceAmplitude = value;
			}
		}

		public override byte Func_Id => 28;

		public override string Func_Name => "FatImmediateChangeOutputPower";

		/// <summary>
		/// Every message in this namespace reports interface 44. A pair is told apart by Func_Id,
		/// not by the interface.
		/// </summary>
		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		/// <summary>
		/// Starts both fields as fresh TS32 instances, so a request built without arguments can
		/// still be serialized.
		/// </summary>
		public FatImmediateChangeOutputPower_Request()
		{
			baPower = new TS32();
			excpectedReferenceAmplitude = new TS32();
		}

		/// <summary>
		/// Stores the given values as they are, with no checks. They are written out unchanged by
		/// ToBinaryStream.
		/// </summary>
		public FatImmediateChangeOutputPower_Request(TS32 baPower, TS32 excpectedReferenceAmplitude)
		{
			this.baPower = baPower;
			this.excpectedReferenceAmplitude = excpectedReferenceAmplitude;
		}

		/// <summary>
		/// Writes BaPower and then ExcpectedReferenceAmplitude. A peer that reads them in the other
		/// order would put the power into the amplitude field.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)baPower).ToBinaryStream(writer);
				((DeviceValueType)excpectedReferenceAmplitude).ToBinaryStream(writer);
			}
			catch (Exception)
			{
				// Rethrows unchanged, so any writer error reaches the caller with its original
				// stack.
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Reads the fields in the same order that ToBinaryStream writes them.
				Globals.UnPack<TS32>(reader, out baPower);
				Globals.UnPack<TS32>(reader, out excpectedReferenceAmplitude);
				// Reached only after both values unpack without an exception.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Marks the message as failed before rethrowing, so a caller that catches the
				// exception can still check Parsed. A field that was unpacked before the failing
				// call keeps the value it read.
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Reply to function 28. It has no payload, so receiving it only confirms the command.
	/// </summary>
	[Response]
	public class FatImmediateChangeOutputPower_Response : DeviceResponse<FatImmediateChangeOutputPower_Response>
	{
		public const byte Id = 28;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 28;

		public override string Func_Name => "FatImmediateChangeOutputPower";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		public FatImmediateChangeOutputPower_Response()
		{
		}

		/// <summary>
		/// The try block is empty, so nothing is written and the payload is zero bytes long.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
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
				// Nothing is read, so parsing always succeeds and leaves the reader where it was.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Request for function 29. It sends three TU32 values in the order FirstLevel, SecondLevel,
	/// ChangePosition.
	/// </summary>
	[Request]
	public class DafneTargetPulseTrigLevelsSet_Request : DeviceRequest<DafneTargetPulseTrigLevelsSet_Request>
	{
		public const byte Id = 29;

		private TU32 firstLevel;

		private TU32 secondLevel;

		private TU32 changePosition;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public TU32 FirstLevel
		{
			get
			{
				return firstLevel;
			}
			set
			{
				firstLevel = value;
			}
		}

		public TU32 SecondLevel
		{
			get
			{
				return secondLevel;
			}
			set
			{
				secondLevel = value;
			}
		}

		public TU32 ChangePosition
		{
			get
			{
				return changePosition;
			}
			set
			{
				changePosition = value;
			}
		}

		public override byte Func_Id => 29;

		public override string Func_Name => "DafneTargetPulseTrigLevelsSet";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		/// <summary>
		/// Fresh TU32 instances ensure that every field has something to write even when no setter
		/// is called.
		/// </summary>
		public DafneTargetPulseTrigLevelsSet_Request()
		{
			firstLevel = new TU32();
			secondLevel = new TU32();
			changePosition = new TU32();
		}

		/// <summary>
		/// Stores the parameters in their declared order, which is also the order on the wire.
		/// </summary>
		public DafneTargetPulseTrigLevelsSet_Request(TU32 firstLevel, TU32 secondLevel, TU32 changePosition)
		{
			this.firstLevel = firstLevel;
			this.secondLevel = secondLevel;
			this.changePosition = changePosition;
		}

		/// <summary>
		/// Example: with FirstLevel 100, SecondLevel 200 and ChangePosition 50, the payload holds
		/// 100, then 200, then 50. Swapping any two lines here without doing the same in
		/// ParseBinaryStream would swap those values at the receiver.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)firstLevel).ToBinaryStream(writer);
				((DeviceValueType)secondLevel).ToBinaryStream(writer);
				((DeviceValueType)changePosition).ToBinaryStream(writer);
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
				// Reads first, second and change position in the order written above.
				Globals.UnPack<TU32>(reader, out firstLevel);
				Globals.UnPack<TU32>(reader, out secondLevel);
				Globals.UnPack<TU32>(reader, out changePosition);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Reply to function 29. It carries no payload.
	/// </summary>
	[Response]
	public class DafneTargetPulseTrigLevelsSet_Response : DeviceResponse<DafneTargetPulseTrigLevelsSet_Response>
	{
		public const byte Id = 29;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 29;

		public override string Func_Name => "DafneTargetPulseTrigLevelsSet";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		public DafneTargetPulseTrigLevelsSet_Response()
		{
		}

		/// <summary>
		/// Writes nothing; the reply is acknowledgement only.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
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
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Request for function 30. It asks for the levels and sends no payload.
	/// </summary>
	[Request]
	public class DafneTargetPulseTrigLevelsGet_Request : DeviceRequest<DafneTargetPulseTrigLevelsGet_Request>
	{
		public const byte Id = 30;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 30;

		public override string Func_Name => "DafneTargetPulseTrigLevelsGet";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		public DafneTargetPulseTrigLevelsGet_Request()
		{
		}

		/// <summary>
		/// Nothing to write, since the request has no fields.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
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
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Reply to function 30. It uses the same three-field layout as the function 29 request:
	/// FirstLevel, SecondLevel, ChangePosition.
	/// </summary>
	[Response]
	public class DafneTargetPulseTrigLevelsGet_Response : DeviceResponse<DafneTargetPulseTrigLevelsGet_Response>
	{
		public const byte Id = 30;

		private TU32 firstLevel;

		private TU32 secondLevel;

		private TU32 changePosition;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public TU32 FirstLevel
		{
			get
			{
				return firstLevel;
			}
			set
			{
				firstLevel = value;
			}
		}

		public TU32 SecondLevel
		{
			get
			{
				return secondLevel;
			}
			set
			{
				secondLevel = value;
			}
		}

		public TU32 ChangePosition
		{
			get
			{
				return changePosition;
			}
			set
			{
				changePosition = value;
			}
		}

		public override byte Func_Id => 30;

		public override string Func_Name => "DafneTargetPulseTrigLevelsGet";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		/// <summary>
		/// Default instances let a reply be serialized before its values are filled in.
		/// </summary>
		public DafneTargetPulseTrigLevelsGet_Response()
		{
			firstLevel = new TU32();
			secondLevel = new TU32();
			changePosition = new TU32();
		}

		public DafneTargetPulseTrigLevelsGet_Response(TU32 firstLevel, TU32 secondLevel, TU32 changePosition)
		{
			this.firstLevel = firstLevel;
			this.secondLevel = secondLevel;
			this.changePosition = changePosition;
		}

		/// <summary>
		/// Writes the three values in the same order as the function 29 request. Keep the two
		/// layouts matched if the levels are meant to round-trip.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)firstLevel).ToBinaryStream(writer);
				((DeviceValueType)secondLevel).ToBinaryStream(writer);
				((DeviceValueType)changePosition).ToBinaryStream(writer);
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
				// Reads in the written order. A throw on any of the three sets Parsed to Failed in
				// the catch below.
				Globals.UnPack<TU32>(reader, out firstLevel);
				Globals.UnPack<TU32>(reader, out secondLevel);
				Globals.UnPack<TU32>(reader, out changePosition);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Request for function 31. It has no payload; the nine values come back in the response.
	/// </summary>
	[Request]
	public class DafneTargetPulseTrigLevelsInRunMode_Request : DeviceRequest<DafneTargetPulseTrigLevelsInRunMode_Request>
	{
		public const byte Id = 31;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 31;

		public override string Func_Name => "DafneTargetPulseTrigLevelsInRunMode";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		public DafneTargetPulseTrigLevelsInRunMode_Request()
		{
		}

		/// <summary>
		/// Writes nothing.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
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
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Reply to function 31. It carries three groups of three TU32 values, prefixed dr, prism and
	/// scan. Each group is ordered first level, second level, change position, so that each group
	/// matches the function 30 layout.
	/// </summary>
	[Response]
	public class DafneTargetPulseTrigLevelsInRunMode_Response : DeviceResponse<DafneTargetPulseTrigLevelsInRunMode_Response>
	{
		public const byte Id = 31;

		private TU32 drFirstLevel;

		private TU32 drSecondLevel;

		private TU32 drChangePosition;

		private TU32 prismFirstLevel;

		private TU32 prismSecondLevel;

		private TU32 prismChangePosition;

		private TU32 scanFirstLevel;

		private TU32 scanSecondLevel;

		private TU32 scanChangePosition;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public TU32 DrFirstLevel
		{
			get
			{
				return drFirstLevel;
			}
			set
			{
				drFirstLevel = value;
			}
		}

		public TU32 DrSecondLevel
		{
			get
			{
				return drSecondLevel;
			}
			set
			{
				drSecondLevel = value;
			}
		}

		public TU32 DrChangePosition
		{
			get
			{
				return drChangePosition;
			}
			set
			{
				drChangePosition = value;
			}
		}

		public TU32 PrismFirstLevel
		{
			get
			{
				return prismFirstLevel;
			}
			set
			{
				prismFirstLevel = value;
			}
		}

		public TU32 PrismSecondLevel
		{
			get
			{
				return prismSecondLevel;
			}
			set
			{
				prismSecondLevel = value;
			}
		}

		public TU32 PrismChangePosition
		{
			get
			{
				return prismChangePosition;
			}
			set
			{
				prismChangePosition = value;
			}
		}

		public TU32 ScanFirstLevel
		{
			get
			{
				return scanFirstLevel;
			}
			set
			{
				scanFirstLevel = value;
			}
		}

		public TU32 ScanSecondLevel
		{
			get
			{
				return scanSecondLevel;
			}
			set
			{
				scanSecondLevel = value;
			}
		}

		public TU32 ScanChangePosition
		{
			get
			{
				return scanChangePosition;
			}
			set
			{
				scanChangePosition = value;
			}
		}

		public override byte Func_Id => 31;

		public override string Func_Name => "DafneTargetPulseTrigLevelsInRunMode";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		/// <summary>
		/// Starts all nine fields as new TU32 instances so that serialization never meets an unset
		/// field.
		/// </summary>
		public DafneTargetPulseTrigLevelsInRunMode_Response()
		{
			drFirstLevel = new TU32();
			drSecondLevel = new TU32();
			drChangePosition = new TU32();
			prismFirstLevel = new TU32();
			prismSecondLevel = new TU32();
			prismChangePosition = new TU32();
			scanFirstLevel = new TU32();
			scanSecondLevel = new TU32();
			scanChangePosition = new TU32();
		}

		/// <summary>
		/// Parameters follow the wire order: the whole dr group, then prism, then scan.
		/// </summary>
		public DafneTargetPulseTrigLevelsInRunMode_Response(TU32 drFirstLevel, TU32 drSecondLevel, TU32 drChangePosition, TU32 prismFirstLevel, TU32 prismSecondLevel, TU32 prismChangePosition, TU32 scanFirstLevel, TU32 scanSecondLevel, TU32 scanChangePosition)
		{
			this.drFirstLevel = drFirstLevel;
			this.drSecondLevel = drSecondLevel;
			this.drChangePosition = drChangePosition;
			this.prismFirstLevel = prismFirstLevel;
			this.prismSecondLevel = prismSecondLevel;
			this.prismChangePosition = prismChangePosition;
			this.scanFirstLevel = scanFirstLevel;
			this.scanSecondLevel = scanSecondLevel;
			this.scanChangePosition = scanChangePosition;
		}

		/// <summary>
		/// Example: the dr values fill slots 1 to 3, prism slots 4 to 6 and scan slots 7 to 9.
		/// Inserting a field in the middle shifts every later slot for any reader.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)drFirstLevel).ToBinaryStream(writer);
				((DeviceValueType)drSecondLevel).ToBinaryStream(writer);
				((DeviceValueType)drChangePosition).ToBinaryStream(writer);
				((DeviceValueType)prismFirstLevel).ToBinaryStream(writer);
				((DeviceValueType)prismSecondLevel).ToBinaryStream(writer);
				((DeviceValueType)prismChangePosition).ToBinaryStream(writer);
				((DeviceValueType)scanFirstLevel).ToBinaryStream(writer);
				((DeviceValueType)scanSecondLevel).ToBinaryStream(writer);
				((DeviceValueType)scanChangePosition).ToBinaryStream(writer);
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
				// Reads the nine values in the slot order written above. A failure partway leaves
				// the earlier groups updated and the rest unchanged.
				Globals.UnPack<TU32>(reader, out drFirstLevel);
				Globals.UnPack<TU32>(reader, out drSecondLevel);
				Globals.UnPack<TU32>(reader, out drChangePosition);
				Globals.UnPack<TU32>(reader, out prismFirstLevel);
				Globals.UnPack<TU32>(reader, out prismSecondLevel);
				Globals.UnPack<TU32>(reader, out prismChangePosition);
				Globals.UnPack<TU32>(reader, out scanFirstLevel);
				Globals.UnPack<TU32>(reader, out scanSecondLevel);
				Globals.UnPack<TU32>(reader, out scanChangePosition);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Command 32 chooses the measuring mode. Its payload is a single enum written by
	/// CalrivoSerializeRoot.
	/// </summary>
	[Request]
	public class MeasureProcessSet_Request : DeviceRequest<MeasureProcessSet_Request>
	{
		/// <summary>
		/// Matches Func_Id below.
		/// </summary>
		public const byte Id = 32;

		private MeasureMode measureMode;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public MeasureMode MeasureMode
		{
			get
			{
				return measureMode;
			}
			set
			{
				measureMode = value;
			}
		}

		public override byte Func_Id => 32;

		public override string Func_Name => "MeasureProcessSet";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		/// <summary>
		/// A request created without arguments asks for MeasureMode.Prism.
		/// </summary>
		public MeasureProcessSet_Request()
		{
			measureMode = MeasureMode.Prism;
		}

		public MeasureProcessSet_Request(MeasureMode measureMode)
		{
			this.measureMode = measureMode;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The encoding of the enum is left to CalrivoSerializeRoot. The reader below must
				// use the matching ReadEnum for the same type.
				CalrivoSerializeRoot.WriteEnum<MeasureMode>(measureMode, writer);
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
				// ReadEnum's result is cast back to MeasureMode. The value is not checked here
				// against the defined members.
				measureMode = (MeasureMode)CalrivoSerializeRoot.ReadEnum<MeasureMode>(reader);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Reply to function 32. It carries no payload.
	/// </summary>
	[Response]
	public class MeasureProcessSet_Response : DeviceResponse<MeasureProcessSet_Response>
	{
		public const byte Id = 32;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 32;

		public override string Func_Name => "MeasureProcessSet";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		public MeasureProcessSet_Response()
		{
		}

		/// <summary>
		/// Writes nothing.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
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
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Request for function 33. It sends one DafneAverageLevel through CalrivoSerializeRoot.
	/// </summary>
	[Request]
	public class DafneAverageLevelSet_Request : DeviceRequest<DafneAverageLevelSet_Request>
	{
		public const byte Id = 33;

		private DafneAverageLevel level;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public DafneAverageLevel Level
		{
			get
			{
				return level;
			}
			set
			{
				level = value;
			}
		}

		public override byte Func_Id => 33;

		public override string Func_Name => "DafneAverageLevelSet";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		public DafneAverageLevelSet_Request()
		{
			// The default level is Average_1Pulse.
			level = DafneAverageLevel.Average_1Pulse;
		}

		public DafneAverageLevelSet_Request(DafneAverageLevel level)
		{
			this.level = level;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Uses the same enum writer as the measure-mode request. The DafneAverageLevelGet
				// reply reads it back the same way.
				CalrivoSerializeRoot.WriteEnum<DafneAverageLevel>(level, writer);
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
				// The cast converts ReadEnum's result to DafneAverageLevel, and the message is
				// marked complete only after that succeeds.
				level = (DafneAverageLevel)CalrivoSerializeRoot.ReadEnum<DafneAverageLevel>(reader);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Reply to function 33. It carries no payload.
	/// </summary>
	[Response]
	public class DafneAverageLevelSet_Response : DeviceResponse<DafneAverageLevelSet_Response>
	{
		public const byte Id = 33;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 33;

		public override string Func_Name => "DafneAverageLevelSet";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		public DafneAverageLevelSet_Response()
		{
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Marks itself complete without reading anything.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Request for function 34. It asks for the current average level and sends no payload.
	/// </summary>
	[Request]
	public class DafneAverageLevelGet_Request : DeviceRequest<DafneAverageLevelGet_Request>
	{
		public const byte Id = 34;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 34;

		public override string Func_Name => "DafneAverageLevelGet";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		public DafneAverageLevelGet_Request()
		{
		}

		/// <summary>
		/// Writes nothing.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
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
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Reply to function 34. Its layout is the same single enum as the function 33 request.
	/// </summary>
	[Response]
	public class DafneAverageLevelGet_Response : DeviceResponse<DafneAverageLevelGet_Response>
	{
		public const byte Id = 34;

		private DafneAverageLevel level;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public DafneAverageLevel Level
		{
			get
			{
				return level;
			}
			set
			{
				level = value;
			}
		}

		public override byte Func_Id => 34;

		public override string Func_Name => "DafneAverageLevelGet";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		public DafneAverageLevelGet_Response()
		{
			// Starts at Average_1Pulse, the same default as the set request.
			level = DafneAverageLevel.Average_1Pulse;
		}

		public DafneAverageLevelGet_Response(DafneAverageLevel level)
		{
			this.level = level;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Writes the level with the same enum writer as DafneAverageLevelSet_Request.
				CalrivoSerializeRoot.WriteEnum<DafneAverageLevel>(level, writer);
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
				// Reads one enum value and converts it to DafneAverageLevel. A read failure sets
				// Failed and rethrows.
				level = (DafneAverageLevel)CalrivoSerializeRoot.ReadEnum<DafneAverageLevel>(reader);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Request for function 35. It has no payload and uses the same interface and timeout values as
	/// the other messages.
	/// </summary>
	[Request]
	public class SrxAdcSampleNoise_Request : DeviceRequest<SrxAdcSampleNoise_Request>
	{
		public const byte Id = 35;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => 35;

		public override string Func_Name => "SrxAdcSampleNoise";

		public override byte Func_InterfaceId => 44;

		public override TU16 DefaultTimeOut => 0;

		public SrxAdcSampleNoise_Request()
		{
		}

		/// <summary>
		/// Writes nothing, so the request is just the function number.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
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
				// No fields are read, so parsing always marks the request complete.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
