/*
 * Defines the binary request and response messages for interface 14, function ids 32 to 43. Most
 * functions appear as a request class sent to the device and a response class built from its
 * reply. Each class reports its identity through Func_Id, Func_Name and Func_InterfaceId, and a
 * request and its response share one Id constant so the two are matched by function id.
 * ToBinaryStream writes a message's fields in a fixed order and ParseBinaryStream reads them back
 * in that same order. ParseBinaryStream marks Parsed as Complete only after every read succeeds,
 * and marks it Failed before rethrowing an error. Most messages carry no payload; the rest hand
 * encoding to the field types themselves, to Globals.UnPack, or to the CalrivoSerializeRoot enum
 * helpers.
 */
namespace Brimeto.Sally.InstrumentManager
{
	using Brimeto.Types;

	#region SetCameraTransformMode
	/// <summary>
	/// Response for function 32, with no payload. System.Obsolete makes the compiler warn wherever
	/// this class is used, but the class still serializes and parses as before.
	/// </summary>
	[Brimeto.Types.Response()]
	[System.Obsolete()]
	public class SetCameraTransformMode_Response : Brimeto.Types.Devices.DeviceResponse<SetCameraTransformMode_Response>
	{
		/// <summary>
		/// The function id this message is sent and matched under. A request and its response
		/// declare the same value, and Func_Id returns it, so changing one side alone would stop
		/// the pair from matching.
		/// </summary>
		public const byte Id = 32;

		public SetCameraTransformMode_Response() {}

		/// <summary>
		/// DefaultValue only adds metadata for System.ComponentModel consumers such as designers
		/// and serializers. It does not change the getter, which returns false for every class in
		/// this file.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "SetCameraTransformMode";} }
		/// <summary>
		/// Every class in this file returns 14 here. Together with Func_Id this number identifies
		/// the function, so a message moved to another interface needs both values checked.
		/// </summary>
		public override byte Func_InterfaceId { get { return 14; } }
		/// <summary>
		/// Every class in this file returns zero here. How a zero timeout is treated is up to the
		/// code that reads DefaultTimeOut.
		/// </summary>
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		/// <summary>
		/// Writes no bytes, so this response's payload is empty on the wire.
		/// </summary>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				// The bare throw rethrows the caught exception with its original stack trace, so
				// the try/catch adds nothing to the failure path of a write.
				throw;
			}
		}
		/// <summary>
		/// The count argument is not consulted, and no bytes are read, so the reader's position
		/// does not change.
		/// </summary>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// With nothing to read, parsing this message cannot fail and always ends as
				// Complete.
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				// Parsed is set to Failed before the rethrow, so code that catches the exception
				// can still inspect the message and see it was not fully read.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region GetRunningTasks
	/// <summary>
	/// Request for function 33, with an empty payload. The task list comes back in
	/// GetRunningTasks_Response under the same Id.
	/// </summary>
	[Brimeto.Types.Request()]
	public class GetRunningTasks_Request : Brimeto.Types.Devices.DeviceRequest<GetRunningTasks_Request>
	{
		public const byte Id = 33;

		public GetRunningTasks_Request() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "GetRunningTasks";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	[Brimeto.Types.Response()]
	public class GetRunningTasks_Response : Brimeto.Types.Devices.DeviceResponse<GetRunningTasks_Response>
	{
		public const byte Id = 33;

		/// <summary>
		/// Holds the task list for serialization. ImTasks exposes it to callers as a plain array.
		/// </summary>
		Brimeto.Types.TArray<ImTaskType> imTasks;

		/// <summary>
		/// Starts with an empty TArray, so a response built with this constructor can be serialized
		/// before any tasks are assigned.
		/// </summary>
		public GetRunningTasks_Response()
		{
			this.imTasks = new TArray<ImTaskType>();
		}

		/// <summary>
		/// Stores the given TArray as it is. If it is null, ToBinaryStream will throw a
		/// NullReferenceException when it calls imTasks.ToBinaryStream.
		/// </summary>
		public GetRunningTasks_Response(TArray<ImTaskType> imTasks)
		{
			this.imTasks = imTasks;
		}

		/// <summary>
		/// Converts between the array and TArray using TArray's explicit conversion operators in
		/// both directions. The setter replaces the whole field rather than editing its elements.
		/// </summary>
		public ImTaskType[] ImTasks
		{
			get {return (ImTaskType[])imTasks;}
			set {this.imTasks = (TArray<ImTaskType>)value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "GetRunningTasks";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The whole payload is whatever TArray writes for itself. ParseBinaryStream must
				// read it back with the matching UnPack overload.
				imTasks.ToBinaryStream(writer);
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Replaces imTasks with the array decoded from the stream. The count argument is
				// not used to bound this read; the number of bytes consumed depends on how TArray
				// and Globals.UnPack encode the array.
				Globals.UnPack(reader, out imTasks);
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region GetActiveTracking
	/// <summary>
	/// Request for function 34, with an empty payload. The tracking state is returned in
	/// GetActiveTracking_Response.
	/// </summary>
	[Brimeto.Types.Request()]
	public class GetActiveTracking_Request : Brimeto.Types.Devices.DeviceRequest<GetActiveTracking_Request>
	{
		public const byte Id = 34;

		public GetActiveTracking_Request() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "GetActiveTracking";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	[Brimeto.Types.Response()]
	public class GetActiveTracking_Response : Brimeto.Types.Devices.DeviceResponse<GetActiveTracking_Response>
	{
		public const byte Id = 34;

		/// <summary>
		/// Wire order is isActive, then outputRate, then mode. ToBinaryStream and ParseBinaryStream
		/// both follow this order, and changing either one alone would shift every later field.
		/// </summary>
		Brimeto.Types.TBool isActive;
		TrackingRate outputRate;
		TrackingMode mode;

		/// <summary>
		/// Defaults are a fresh TBool, the zero value of TrackingRate, and TrackingMode.IdleAngles.
		/// A zero enum value is legal in C# even when no named member has that value.
		/// </summary>
		public GetActiveTracking_Response()
		{
			this.isActive = new TBool();
			this.outputRate = (TrackingRate)0;
			this.mode = TrackingMode.IdleAngles;
		}

		/// <summary>
		/// Stores the three values as given, with no range check on the enum arguments.
		/// </summary>
		public GetActiveTracking_Response(TBool isActive, TrackingRate outputRate, TrackingMode mode)
		{
			this.isActive = isActive;
			this.outputRate = outputRate;
			this.mode = mode;
		}

		/// <summary>
		/// Exposes the flag as TBool rather than bool, so the value keeps its own binary encoding
		/// when it is written.
		/// </summary>
		public Brimeto.Types.TBool IsActive
		{
			get {return isActive;}
			set {this.isActive = value;}
		}

		public TrackingRate OutputRate
		{
			get {return outputRate;}
			set {this.outputRate = value;}
		}

		public TrackingMode Mode
		{
			get {return mode;}
			set {this.mode = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "GetActiveTracking";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// Writes isActive by casting it to DeviceValueType so its own ToBinaryStream runs,
			// then writes the two enums. That order must match the reads in ParseBinaryStream.
			try
			{
			((Brimeto.Types.Devices.DeviceValueType)isActive).ToBinaryStream(writer);
			// Enum encoding is left to CalrivoSerializeRoot, so the byte width of outputRate here
			// comes from that helper and not from TrackingRate.
			Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<TrackingRate>(this.outputRate, writer);
			// Mode is written last, so it is also the last field ParseBinaryStream reads.
			Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<TrackingMode>(this.mode, writer);
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Each read assigns its field as soon as it succeeds. If a later ReadEnum throws,
				// isActive already holds the new value while outputRate and mode keep their old
				// ones, and Parsed ends as Failed.
				Globals.UnPack(reader, out isActive);
				// ReadEnum reads the enum in the width that WriteEnum used for it, so the size of
				// each enum on the wire depends on CalrivoSerializeRoot, not on these lines.
				this.outputRate = (TrackingRate)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<TrackingRate>(reader);
				// Mode is read last, mirroring the write order, before the parse is marked
				// Complete.
				this.mode = (TrackingMode)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<TrackingMode>(reader);
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region CalibrateTiltOffset
	/// <summary>
	/// Request for function 35. Its only payload is the CalibrationPoints enum.
	/// </summary>
	[Brimeto.Types.Request()]
	public class CalibrateTiltOffset_Request : Brimeto.Types.Devices.DeviceRequest<CalibrateTiltOffset_Request>
	{
		public const byte Id = 35;

		/// <summary>
		/// The only field, and so the entire request payload.
		/// </summary>
		CalibrationPoints numberOfPoints;

		public CalibrateTiltOffset_Request()
		{
			// Defaults to the zero value of CalibrationPoints. C# allows this even if no named
			// member equals zero, so callers normally set NumberOfPoints before sending.
			this.numberOfPoints = (CalibrationPoints)0;
		}

		public CalibrateTiltOffset_Request(CalibrationPoints numberOfPoints)
		{
			this.numberOfPoints = numberOfPoints;
		}

		public CalibrationPoints NumberOfPoints
		{
			get {return numberOfPoints;}
			set {this.numberOfPoints = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "CalibrateTiltOffset";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			// The payload is this single enum, written through CalrivoSerializeRoot so its width
			// matches what ReadEnum expects.
			Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<CalibrationPoints>(this.numberOfPoints, writer);
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Overwrites numberOfPoints with the decoded value. Any extra bytes implied by
				// count are left unread.
				this.numberOfPoints = (CalibrationPoints)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<CalibrationPoints>(reader);
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Response for function 35, with no payload. A reply carries only its function id.
	/// </summary>
	[Brimeto.Types.Response()]
	public class CalibrateTiltOffset_Response : Brimeto.Types.Devices.DeviceResponse<CalibrateTiltOffset_Response>
	{
		public const byte Id = 35;

		public CalibrateTiltOffset_Response() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "CalibrateTiltOffset";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		/// <summary>
		/// Marks the empty reply as parsed without touching the reader.
		/// </summary>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region StopTiltCalibration
	/// <summary>
	/// Request for function 36, with no payload. The function id alone tells the device what to do.
	/// </summary>
	[Brimeto.Types.Request()]
	public class StopTiltCalibration_Request : Brimeto.Types.Devices.DeviceRequest<StopTiltCalibration_Request>
	{
		public const byte Id = 36;

		public StopTiltCalibration_Request() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "StopTiltCalibration";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		/// <summary>
		/// Consumes nothing from the reader. A request is parsed only when the message is being
		/// read back from a stream.
		/// </summary>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Response for function 36, with no payload, matched to its request by Id 36.
	/// </summary>
	[Brimeto.Types.Response()]
	public class StopTiltCalibration_Response : Brimeto.Types.Devices.DeviceResponse<StopTiltCalibration_Response>
	{
		public const byte Id = 36;

		public StopTiltCalibration_Response() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "StopTiltCalibration";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region FireLastMeasurement
	/// <summary>
	/// Request for function 37, with an empty payload in both directions.
	/// </summary>
	[Brimeto.Types.Request()]
	public class FireLastMeasurement_Request : Brimeto.Types.Devices.DeviceRequest<FireLastMeasurement_Request>
	{
		public const byte Id = 37;

		public FireLastMeasurement_Request() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "FireLastMeasurement";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Response for function 37. It writes and reads zero bytes, like its request.
	/// </summary>
	[Brimeto.Types.Response()]
	public class FireLastMeasurement_Response : Brimeto.Types.Devices.DeviceResponse<FireLastMeasurement_Response>
	{
		public const byte Id = 37;

		public FireLastMeasurement_Response() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "FireLastMeasurement";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		/// <summary>
		/// Always completes, because there is no field that could fail to decode.
		/// </summary>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region GetTiltCalibrationOffset
	/// <summary>
	/// Request for function 38, with no payload. The offset comes back in
	/// GetTiltCalibrationOffset_Response.
	/// </summary>
	[Brimeto.Types.Request()]
	public class GetTiltCalibrationOffset_Request : Brimeto.Types.Devices.DeviceRequest<GetTiltCalibrationOffset_Request>
	{
		public const byte Id = 38;

		public GetTiltCalibrationOffset_Request() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "GetTiltCalibrationOffset";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	[Brimeto.Types.Response()]
	public class GetTiltCalibrationOffset_Response : Brimeto.Types.Devices.DeviceResponse<GetTiltCalibrationOffset_Response>
	{
		public const byte Id = 38;

		/// <summary>
		/// The only field of the response. Its binary layout is defined by TiltOffset's own
		/// ToBinaryStream and by the matching Globals.UnPack overload.
		/// </summary>
		TiltOffset offset;

		public GetTiltCalibrationOffset_Response()
		{
			// A default response holds a newly built TiltOffset, so ToBinaryStream can run before
			// Offset is assigned.
			this.offset = new TiltOffset();
		}

		/// <summary>
		/// Stores the given TiltOffset as it is, and writes it unchanged when the response is
		/// serialized.
		/// </summary>
		public GetTiltCalibrationOffset_Response(TiltOffset offset)
		{
			this.offset = offset;
		}

		public TiltOffset Offset
		{
			get {return offset;}
			set {this.offset = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "GetTiltCalibrationOffset";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			// TiltOffset serializes itself, so a change to its layout changes this response's
			// payload too.
			offset.ToBinaryStream(writer);
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads back exactly what TiltOffset.ToBinaryStream wrote. The two must stay in
				// step or the fields will be decoded from the wrong bytes.
				Globals.UnPack(reader, out offset);
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region SetVideoDistanceMode
	/// <summary>
	/// Request for function 39. Its only payload is the VideoDistanceMode enum.
	/// </summary>
	[Brimeto.Types.Request()]
	public class SetVideoDistanceMode_Request : Brimeto.Types.Devices.DeviceRequest<SetVideoDistanceMode_Request>
	{
		public const byte Id = 39;

		VideoDistanceMode mode;

		public SetVideoDistanceMode_Request()
		{
			// Defaults to the zero value of VideoDistanceMode, which need not be a named member.
			this.mode = (VideoDistanceMode)0;
		}

		public SetVideoDistanceMode_Request(VideoDistanceMode mode)
		{
			this.mode = mode;
		}

		public VideoDistanceMode Mode
		{
			get {return mode;}
			set {this.mode = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "SetVideoDistanceMode";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			// Uses the same WriteEnum helper as GetVideoDistanceMode_Response. A mode read from
			// that response therefore has the same encoding when it is sent back here.
			Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<VideoDistanceMode>(this.mode, writer);
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads the enum with the same width WriteEnum produced. Any remaining bytes of
				// count are ignored.
				this.mode = (VideoDistanceMode)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<VideoDistanceMode>(reader);
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Response for function 39, with an empty payload.
	/// </summary>
	[Brimeto.Types.Response()]
	public class SetVideoDistanceMode_Response : Brimeto.Types.Devices.DeviceResponse<SetVideoDistanceMode_Response>
	{
		public const byte Id = 39;

		public SetVideoDistanceMode_Response() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "SetVideoDistanceMode";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region GetVideoDistanceMode
	/// <summary>
	/// Request for function 40, with no payload. The current mode is returned in
	/// GetVideoDistanceMode_Response.
	/// </summary>
	[Brimeto.Types.Request()]
	public class GetVideoDistanceMode_Request : Brimeto.Types.Devices.DeviceRequest<GetVideoDistanceMode_Request>
	{
		public const byte Id = 40;

		public GetVideoDistanceMode_Request() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "GetVideoDistanceMode";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Response for function 40. It carries one VideoDistanceMode, encoded the same way as in
	/// SetVideoDistanceMode_Request.
	/// </summary>
	[Brimeto.Types.Response()]
	public class GetVideoDistanceMode_Response : Brimeto.Types.Devices.DeviceResponse<GetVideoDistanceMode_Response>
	{
		public const byte Id = 40;

		VideoDistanceMode mode;

		public GetVideoDistanceMode_Response()
		{
			// A default response reports the zero value of VideoDistanceMode until Mode is set or
			// a reply is parsed.
			this.mode = (VideoDistanceMode)0;
		}

		public GetVideoDistanceMode_Response(VideoDistanceMode mode)
		{
			this.mode = mode;
		}

		public VideoDistanceMode Mode
		{
			get {return mode;}
			set {this.mode = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "GetVideoDistanceMode";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			// The response payload is this single enum, written through CalrivoSerializeRoot.
			Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<VideoDistanceMode>(this.mode, writer);
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads the mode, then marks the parse Complete on the next line. If this read
				// throws, mode keeps its previous value.
				this.mode = (VideoDistanceMode)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<VideoDistanceMode>(reader);
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region CalculateTrackerCollimationError
	/// <summary>
	/// Request for function 41, with no payload.
	/// </summary>
	[Brimeto.Types.Request()]
	public class CalculateTrackerCollimationError_Request : Brimeto.Types.Devices.DeviceRequest<CalculateTrackerCollimationError_Request>
	{
		public const byte Id = 41;

		public CalculateTrackerCollimationError_Request() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "CalculateTrackerCollimationError";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		/// <summary>
		/// Leaves the reader untouched; the count argument is not used.
		/// </summary>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Response for function 41. It carries no payload, so any result has to be fetched with a
	/// separate request.
	/// </summary>
	[Brimeto.Types.Response()]
	public class CalculateTrackerCollimationError_Response : Brimeto.Types.Devices.DeviceResponse<CalculateTrackerCollimationError_Response>
	{
		public const byte Id = 41;

		public CalculateTrackerCollimationError_Response() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "CalculateTrackerCollimationError";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region StopTrackerCollimationErrorCalc
	/// <summary>
	/// Request for function 42, with no payload in either direction.
	/// </summary>
	[Brimeto.Types.Request()]
	public class StopTrackerCollimationErrorCalc_Request : Brimeto.Types.Devices.DeviceRequest<StopTrackerCollimationErrorCalc_Request>
	{
		public const byte Id = 42;

		public StopTrackerCollimationErrorCalc_Request() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "StopTrackerCollimationErrorCalc";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	/// <summary>
	/// Response for function 42. It writes and reads nothing.
	/// </summary>
	[Brimeto.Types.Response()]
	public class StopTrackerCollimationErrorCalc_Response : Brimeto.Types.Devices.DeviceResponse<StopTrackerCollimationErrorCalc_Response>
	{
		public const byte Id = 42;

		public StopTrackerCollimationErrorCalc_Response() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "StopTrackerCollimationErrorCalc";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
	#region GetTrackerCollimationError
	/// <summary>
	/// Request for function 43, with an empty payload. It is serialized and parsed in the same way
	/// as the other requests without fields.
	/// </summary>
	[Brimeto.Types.Request()]
	public class GetTrackerCollimationError_Request : Brimeto.Types.Devices.DeviceRequest<GetTrackerCollimationError_Request>
	{
		public const byte Id = 43;

		public GetTrackerCollimationError_Request() {}

		[System.ComponentModel.DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return Id; } }
		public override string Func_Name { get { return "GetTrackerCollimationError";} }
		public override byte Func_InterfaceId { get { return 14; } }
		public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
			}
			catch(System.Exception e)
			{
				throw;
			}
		}
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Completes immediately, because this message has no fields to read.
				this.Parsed = ParsedStatus.Complete;
			}
			catch(System.Exception e)
			{
				// Parsed is marked Failed before the rethrow, following the same pattern as every
				// ParseBinaryStream in this file.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
	#endregion
}
