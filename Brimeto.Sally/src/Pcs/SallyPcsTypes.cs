/*
 * Defines the request and response message classes for functions on interface 3, each pairing a
 * function number with a binary body. A request or response is identified by Func_Id and
 * Func_InterfaceId, and every class here reports interface 3 and IsInternal false. ToBinaryStream
 * writes the fields in a fixed order, and ParseBinaryStream reads them back in the same order with
 * Globals.UnPack, CalrivoSerializeRoot.ReadEnum or nothing at all. It then sets Parsed to
 * Complete, or to Failed before rethrowing. Responses share their request's Id and name;
 * ScanStart_Response is the only one whose body carries data.
 */
namespace Brimeto.Sally.Pcs
{
	using System;
	using Brimeto.Sally;
	using Brimeto.Sally.SurveyingCommon;
	using Brimeto.Sally.Pcs;
	using Brimeto.Types;
	using Brimeto.Types.Devices;
	using Brimeto.Core.CommonTypes;
	

#region STRUCTURES

	#endregion
#region ENUMS

	#endregion
#region OBJECTS

	#endregion
#region REQUESTS


    /// <summary>
    /// Request for function 15, with an empty body. ToBinaryStream writes no bytes and
    /// ParseBinaryStream reads none, so the message is fully described by its function and
    /// interface numbers.
    /// </summary>
    [Request]
	public class StopAngleOutput_Request : DeviceRequest<StopAngleOutput_Request>
	{
		public StopAngleOutput_Request()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		/// The same value as Func_Id, but readable without an instance. The constant, Func_Id and
		/// StopAngleOutput_Response.Id all hold 15 and must be changed together, or a request and
		/// its response will no longer pair up by number.
		/// </summary>
		public const byte Id = 15;
		
		public override byte Func_Id
		{
		    get { return (byte)15; }
		}
		
		public override string Func_Name
		{
		    get { return "StopAngleOutput"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		/// <summary>
		/// Returns zero, as do all classes in this file except the SwitchFace pair, which return 3.
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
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
		/// Takes nothing from the reader and marks the message Complete at once, because the body
		/// has no fields.
		/// </summary>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Request for function 16, whose body is one TArray of ScanSweep entries. The array's own
    /// ToBinaryStream and the matching UnPack call decide how the entries and their count are laid
    /// out.
    /// </summary>
    [Request]
	public class ScanStoreSweeps_Request : DeviceRequest<ScanStoreSweeps_Request>
	{
		private TArray<ScanSweep> scanSweepArray;

		public ScanStoreSweeps_Request()
			: base()
		{
			// The default constructor starts with an empty array rather than leaving the field
			// unset, so a request built without arguments still has an array to write.
			scanSweepArray = new TArray<ScanSweep>();
		}
		
		public ScanStoreSweeps_Request(TArray<ScanSweep> scanSweepArray)
			: base()
		{
			this.scanSweepArray = scanSweepArray;
        }

        /// <summary>
        /// Exposes the field as a plain ScanSweep array. Every get and set passes through the
        /// explicit conversions between TArray and array, so callers never handle the TArray
        /// wrapper directly.
        /// </summary>
        public ScanSweep[] ScanSweepArray
        {
            get { return (ScanSweep[])scanSweepArray; }
            set { scanSweepArray = (TArray<ScanSweep>)value; }
        }
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 16;
		
		public override byte Func_Id
		{
		    get { return (byte)16; }
		}
		
		public override string Func_Name
		{
		    get { return "ScanStoreSweeps"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The whole body is the array's serialized form, so this single call is the only
				// write.
				scanSweepArray.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Replaces whatever array the constructor set with the one decoded from the
				// stream. The Parsed status changes only after the decode returns.
				Globals.UnPack<TArray<ScanSweep>>(reader, out scanSweepArray);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Any exception from UnPack leaves Parsed as Failed, so callers can see the status
				// even after they catch. The bare throw rethrows the same exception with its
				// original stack trace.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Request for function 18, with one TSyncTime body field, the desired start time. Its
    /// response, ScanStart_Response, answers with a TSyncTime of its own.
    /// </summary>
    [Request]
	public class ScanStart_Request : DeviceRequest<ScanStart_Request>
	{
		private TSyncTime desiredStartTime;

		public ScanStart_Request()
			: base()
		{
			// The default constructor gives the field a fresh TSyncTime so that ToBinaryStream
			// always has a value to write.
			desiredStartTime = new TSyncTime();
		}
		
		public ScanStart_Request(TSyncTime desiredStartTime)
			: base()
		{
			this.desiredStartTime = desiredStartTime;
        }

        public TSyncTime DesiredStartTime
        {
            get { return desiredStartTime; }
            set { desiredStartTime = value; }
        }
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 18;
		
		public override byte Func_Id
		{
		    get { return (byte)18; }
		}
		
		public override string Func_Name
		{
		    get { return "ScanStart"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The time is the entire body; this write and the UnPack in ParseBinaryStream must
				// stay symmetric.
				desiredStartTime.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Decodes the one time value. Nothing else is read, so any bytes beyond it stay in
				// the reader.
				Globals.UnPack<TSyncTime>(reader, out desiredStartTime);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Request for function 19, carrying two SpeedParam values, one for the horizontal axis and one
    /// for the vertical.
    /// </summary>
    [Request]
	public class CommandSpeed_Request : DeviceRequest<CommandSpeed_Request>
	{
		private SpeedParam horizontalParam;
		private SpeedParam verticalParam;

		public CommandSpeed_Request()
			: base()
		{
			// Both parameters start as new SpeedParam instances so that a default request can be
			// serialized without further setup.
			horizontalParam = new SpeedParam();
			verticalParam = new SpeedParam();
		}
		
		public CommandSpeed_Request(SpeedParam horizontalParam, SpeedParam verticalParam)
			: base()
		{
			this.horizontalParam = horizontalParam;
			this.verticalParam = verticalParam;
        }

        public SpeedParam HorizontalParam
        {
            get { return horizontalParam; }
            set { horizontalParam = value; }
        }

        public SpeedParam VerticalParam
        {
            get { return verticalParam; }
            set { verticalParam = value; }
        }
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 19;
		
		public override byte Func_Id
		{
		    get { return (byte)19; }
		}
		
		public override string Func_Name
		{
		    get { return "CommandSpeed"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The horizontal parameter is written before the vertical one. ParseBinaryStream
				// reads them in this same order, so swapping either side alone would exchange the
				// two axes when the message is decoded.
				horizontalParam.ToBinaryStream(writer);
				verticalParam.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Mirrors the write order, horizontal first and then vertical. Each UnPack
				// consumes exactly one SpeedParam from the reader.
				Globals.UnPack<SpeedParam>(reader, out horizontalParam);
				Globals.UnPack<SpeedParam>(reader, out verticalParam);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Request for function 1, whose body is three TD64 values: speed, acceleration and accuracy.
    /// </summary>
    [Request]
	public class SwitchFace_Request : DeviceRequest<SwitchFace_Request>
	{
		private TD64 speed;
		private TD64 acceleration;
		private TD64 accuracy;

		public SwitchFace_Request()
			: base()
		{
			// All three values start as new TD64 instances, so a request built with the default
			// constructor serializes its default values.
			speed = new TD64();
			acceleration = new TD64();
			accuracy = new TD64();
		}
		
		public SwitchFace_Request(TD64 speed, TD64 acceleration, TD64 accuracy)
			: base()
		{
			this.speed = speed;
			this.acceleration = acceleration;
			this.accuracy = accuracy;
        }

        public TD64 Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public TD64 Acceleration
        {
            get { return acceleration; }
            set { acceleration = value; }
        }

        public TD64 Accuracy
        {
            get { return accuracy; }
            set { accuracy = value; }
        }
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 1;
		
		public override byte Func_Id
		{
		    get { return (byte)1; }
		}
		
		public override string Func_Name
		{
		    get { return "SwitchFace"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		/// <summary>
		/// The only non-zero DefaultTimeOut in this file; SwitchFace_Response returns the same 3.
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)3; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The field order, speed, acceleration and accuracy, is the wire order. It is also
				// the parameter order of the three-argument constructor.
				speed.ToBinaryStream(writer);
				acceleration.ToBinaryStream(writer);
				accuracy.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads the three values in the same order they were written. A failure on any one
				// of them stops the parse, and the fields decoded before it keep their new values.
				Globals.UnPack<TD64>(reader, out speed);
				Globals.UnPack<TD64>(reader, out acceleration);
				Globals.UnPack<TD64>(reader, out accuracy);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Request for function 2, whose body is five TD64 values: two angles followed by the speed,
    /// acceleration and accuracy values that SwitchFace_Request also carries.
    /// </summary>
    [Request]
	public class RelativePosToAngle_Request : DeviceRequest<RelativePosToAngle_Request>
	{
		private TD64 horAngle;
		private TD64 vertAngle;
		private TD64 speed;
		private TD64 acceleration;
		private TD64 accuracy;

		public RelativePosToAngle_Request()
			: base()
		{
			// All five fields start as new TD64 instances, so a default request still has a value
			// to write for each one.
			horAngle = new TD64();
			vertAngle = new TD64();
			speed = new TD64();
			acceleration = new TD64();
			accuracy = new TD64();
		}
		
		public RelativePosToAngle_Request(TD64 horAngle, TD64 vertAngle, TD64 speed, TD64 acceleration, TD64 accuracy)
			: base()
		{
			this.horAngle = horAngle;
			this.vertAngle = vertAngle;
			this.speed = speed;
			this.acceleration = acceleration;
			this.accuracy = accuracy;
        }

        public TD64 HorAngle
        {
            get { return horAngle; }
            set { horAngle = value; }
        }

        public TD64 VertAngle
        {
            get { return vertAngle; }
            set { vertAngle = value; }
        }

        public TD64 Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public TD64 Acceleration
        {
            get { return acceleration; }
            set { acceleration = value; }
        }

        public TD64 Accuracy
        {
            get { return accuracy; }
            set { accuracy = value; }
        }
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 2;
		
		public override byte Func_Id
		{
		    get { return (byte)2; }
		}
		
		public override string Func_Name
		{
		    get { return "RelativePosToAngle"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The horizontal and vertical angles come first, then speed, acceleration and
				// accuracy. ParseBinaryStream below depends on this exact sequence.
				horAngle.ToBinaryStream(writer);
				vertAngle.ToBinaryStream(writer);
				speed.ToBinaryStream(writer);
				acceleration.ToBinaryStream(writer);
				accuracy.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Decodes in write order. Because all five are TD64, a mismatch in order would not
				// fail; it would assign values to the wrong fields without raising any error.
				Globals.UnPack<TD64>(reader, out horAngle);
				Globals.UnPack<TD64>(reader, out vertAngle);
				Globals.UnPack<TD64>(reader, out speed);
				Globals.UnPack<TD64>(reader, out acceleration);
				Globals.UnPack<TD64>(reader, out accuracy);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Request for function 7, with an empty body, like StopAngleOutput_Request and
    /// StopLockOutput_Request.
    /// </summary>
    [Request]
	public class StopCommandSpeed_Request : DeviceRequest<StopCommandSpeed_Request>
	{
		public StopCommandSpeed_Request()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 7;
		
		public override byte Func_Id
		{
		    get { return (byte)7; }
		}
		
		public override string Func_Name
		{
		    get { return "StopCommandSpeed"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads nothing and marks the message Complete at once.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Request for function 4, whose body is a single LockMode enum value.
    /// </summary>
    [Request]
	public class SetLockMode_Request : DeviceRequest<SetLockMode_Request>
	{
		private Brimeto.Sally.SurveyingCommon.LockMode lockMode;

		public SetLockMode_Request()
			: base()
		{
			// With no argument, the request defaults to LockMode.Off.
			lockMode = Brimeto.Sally.SurveyingCommon.LockMode.Off;
		}
		
		public SetLockMode_Request(Brimeto.Sally.SurveyingCommon.LockMode lockMode)
			: base()
		{
			this.lockMode = lockMode;
        }

        public Brimeto.Sally.SurveyingCommon.LockMode LockMode
        {
            get { return lockMode; }
            set { lockMode = value; }
        }
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 4;
		
		public override byte Func_Id
		{
		    get { return (byte)4; }
		}
		
		public override string Func_Name
		{
		    get { return "SetLockMode"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The enum is written through the generic CalrivoSerializeRoot helper rather than
				// a ToBinaryStream method of its own. That helper therefore fixes how many bytes
				// the value takes on the wire.
				CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.SurveyingCommon.LockMode>(lockMode, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// ReadEnum is the counterpart of WriteEnum above. Its result is cast back to
				// LockMode before it is stored.
				lockMode = (Brimeto.Sally.SurveyingCommon.LockMode)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.SurveyingCommon.LockMode>(reader);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Request for function 9, whose body is a TSyncTime for the first measurement followed by two
    /// TU32 values, a measure duration and a period time.
    /// </summary>
    [Request]
	public class StartLockOutput_Request : DeviceRequest<StartLockOutput_Request>
	{
		private TSyncTime firstMeasureTime;
		private TU32 measureDuration;
		private TU32 periodTime;

		public StartLockOutput_Request()
			: base()
		{
			// The default constructor creates all three fields so that ToBinaryStream can write
			// them without null checks.
			firstMeasureTime = new TSyncTime();
			measureDuration = new TU32();
			periodTime = new TU32();
		}
		
		public StartLockOutput_Request(TSyncTime firstMeasureTime, TU32 measureDuration, TU32 periodTime)
			: base()
		{
			this.firstMeasureTime = firstMeasureTime;
			this.measureDuration = measureDuration;
			this.periodTime = periodTime;
        }

        public TSyncTime FirstMeasureTime
        {
            get { return firstMeasureTime; }
            set { firstMeasureTime = value; }
        }

        public TU32 MeasureDuration
        {
            get { return measureDuration; }
            set { measureDuration = value; }
        }

        public TU32 PeriodTime
        {
            get { return periodTime; }
            set { periodTime = value; }
        }
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 9;
		
		public override byte Func_Id
		{
		    get { return (byte)9; }
		}
		
		public override string Func_Name
		{
		    get { return "StartLockOutput"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The wire order is the time first and then the two TU32 values, duration before
				// period. Because both counts share a type, swapping them on one side only would
				// go undetected.
				firstMeasureTime.ToBinaryStream(writer);
				measureDuration.ToBinaryStream(writer);
				periodTime.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads the fields back in write order, with the TSyncTime first and then the two
				// TU32 values.
				Globals.UnPack<TSyncTime>(reader, out firstMeasureTime);
				Globals.UnPack<TU32>(reader, out measureDuration);
				Globals.UnPack<TU32>(reader, out periodTime);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Request for function 10, with an empty body. Its serialize and parse methods follow the same
    /// no-field pattern as StopCommandSpeed_Request.
    /// </summary>
    [Request]
	public class StopLockOutput_Request : DeviceRequest<StopLockOutput_Request>
	{
		public StopLockOutput_Request()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 10;
		
		public override byte Func_Id
		{
		    get { return (byte)10; }
		}
		
		public override string Func_Name
		{
		    get { return "StopLockOutput"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// With no fields to read, parsing always ends in Complete.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

	#endregion

#region RESPONSES


    /// <summary>
    /// Response for function 15 on interface 3, matching StopAngleOutput_Request by Id. Its body is
    /// empty in both directions.
    /// </summary>
    [Brimeto.Types.Response]
	public class StopAngleOutput_Response : DeviceResponse<StopAngleOutput_Response>
	{
		public StopAngleOutput_Response()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 15;
		
		public override byte Func_Id
		{
		    get { return (byte)15; }
		}
		
		public override string Func_Name
		{
		    get { return "StopAngleOutput"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Marks the response Complete without taking any bytes from the reader.
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Response for function 16. Although ScanStoreSweeps_Request carries an array of sweeps, this
    /// response body is empty.
    /// </summary>
    [Brimeto.Types.Response]
	public class ScanStoreSweeps_Response : DeviceResponse<ScanStoreSweeps_Response>
	{
		public ScanStoreSweeps_Response()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 16;
		
		public override byte Func_Id
		{
		    get { return (byte)16; }
		}
		
		public override string Func_Name
		{
		    get { return "ScanStoreSweeps"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Response for function 18. It is the only response in this file with a body, a single
    /// TSyncTime start time.
    /// </summary>
    [Brimeto.Types.Response]
	public class ScanStart_Response : DeviceResponse<ScanStart_Response>
	{
		private TSyncTime startTime;

		public ScanStart_Response()
			: base()
		{
			// The default constructor fills the field with a new TSyncTime, so a response built
			// before parsing still serializes a time.
			startTime = new TSyncTime();
		}
		
		public ScanStart_Response(TSyncTime startTime)
			: base()
		{
			this.startTime = startTime;
        }

        public TSyncTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 18;
		
		public override byte Func_Id
		{
		    get { return (byte)18; }
		}
		
		public override string Func_Name
		{
		    get { return "ScanStart"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// Writes the start time as the entire body, the same layout that ScanStart_Request
				// uses for its desired start time.
				startTime.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Decodes the start time from the stream and only then marks the response
				// Complete. A failed decode marks it Failed and rethrows.
				Globals.UnPack<TSyncTime>(reader, out startTime);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Response for function 19. Its body is empty, although CommandSpeed_Request carries two
    /// SpeedParam values.
    /// </summary>
    [Brimeto.Types.Response]
	public class CommandSpeed_Response : DeviceResponse<CommandSpeed_Response>
	{
		public CommandSpeed_Response()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 19;
		
		public override byte Func_Id
		{
		    get { return (byte)19; }
		}
		
		public override string Func_Name
		{
		    get { return "CommandSpeed"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Response for function 1. It has an empty body and, like its request, a DefaultTimeOut of 3.
    /// </summary>
    [Brimeto.Types.Response]
	public class SwitchFace_Response : DeviceResponse<SwitchFace_Response>
	{
		public SwitchFace_Response()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 1;
		
		public override byte Func_Id
		{
		    get { return (byte)1; }
		}
		
		public override string Func_Name
		{
		    get { return "SwitchFace"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)3; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Response for function 2, with an empty body. The five values of RelativePosToAngle_Request
    /// are not echoed back.
    /// </summary>
    [Brimeto.Types.Response]
	public class RelativePosToAngle_Response : DeviceResponse<RelativePosToAngle_Response>
	{
		public RelativePosToAngle_Response()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 2;
		
		public override byte Func_Id
		{
		    get { return (byte)2; }
		}
		
		public override string Func_Name
		{
		    get { return "RelativePosToAngle"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Response for function 7, with an empty body like its request.
    /// </summary>
    [Brimeto.Types.Response]
	public class StopCommandSpeed_Response : DeviceResponse<StopCommandSpeed_Response>
	{
		public StopCommandSpeed_Response()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 7;
		
		public override byte Func_Id
		{
		    get { return (byte)7; }
		}
		
		public override string Func_Name
		{
		    get { return "StopCommandSpeed"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Response for function 4. The LockMode value is not returned, so the body is empty.
    /// </summary>
    [Brimeto.Types.Response]
	public class SetLockMode_Response : DeviceResponse<SetLockMode_Response>
	{
		public SetLockMode_Response()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 4;
		
		public override byte Func_Id
		{
		    get { return (byte)4; }
		}
		
		public override string Func_Name
		{
		    get { return "SetLockMode"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

    /// <summary>
    /// Response for function 9. The time and the two TU32 values of StartLockOutput_Request are not
    /// echoed, so the body is empty.
    /// </summary>
    [Brimeto.Types.Response]
	public class StartLockOutput_Response : DeviceResponse<StartLockOutput_Response>
	{
		public StartLockOutput_Response()
			: base()
		{
		}
		
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		public const byte Id = 9;
		
		public override byte Func_Id
		{
		    get { return (byte)9; }
		}
		
		public override string Func_Name
		{
		    get { return "StartLockOutput"; }
		}
		
		public override byte Func_InterfaceId
		{
		    get { return (byte)3; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return (TU16)(ushort)0; }
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		
	}

	#endregion
}
